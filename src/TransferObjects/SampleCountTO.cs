using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Elvarel.Infrastructure.TransferObjects
{
    /// <summary>
    /// Holds the number of samples and the associated ID
    /// </summary>
    public class SampleCountTO : TransferObjectBase
    {
        /// <summary>
        /// Id and NumberOfSamples notify only on a real change, so repeating the current value is
        /// silent.
        /// </summary>
        private int id;
        /// <summary>
        /// A long, so counts beyond the int range of Id still fit.
        /// </summary>
        private long numberOfSamples;        

        /// <summary>
        /// Standard constructor
        /// </summary>
        public SampleCountTO()
        {

        }

        /// <summary>
        /// The ID of the sample count
        /// </summary>
        public int Id
        {
            get
            {
                return id;
            }
            set
            {
                if (this.id != value)
                {
                    this.id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// The sample count
        /// </summary>
        public long NumberOfSamples
        {
            get
            {
                return this.numberOfSamples;
            }
            set
            {
                if (this.numberOfSamples != value)
                {
                    this.numberOfSamples = value;
                    this.OnPropertyChanged("NumberOfSamples");
                }
            }
        }
    }
}
