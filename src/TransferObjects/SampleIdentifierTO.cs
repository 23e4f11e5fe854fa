using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Elvarel.Infrastructure.TransferObjects
{
    /// <summary>
    /// Used to identify samples
    /// </summary>
    public class SampleIdentifierTO
    {
        /// <summary>
        /// This class does not derive from TransferObjectBase and raises no change notifications.
        /// Views bound to it do not refresh when SampleId or FirstTubePosition changes later. The
        /// default constructor leaves SampleId null and FirstTubePosition 0.
        /// </summary>
        private string sampleId;
        private int firstTubePosition;

        /// <summary>
        /// Initializes the transfer object that has tube position and sample ID
        /// </summary>
        public SampleIdentifierTO()
        {
        }

        /// <summary>
        /// Initializes the object with the sample ID and position
        /// </summary>
        /// <param name="sampleId">Sample ID</param>
        /// <param name="firstTubePosition">Tube position of the sample</param>
        public SampleIdentifierTO(string sampleId, int firstTubePosition)
        {
            // Goes through the setters, which only store the value, so this is the same as
            // assigning the fields.
            SampleId = sampleId;
            FirstTubePosition = firstTubePosition;
        }

        /// <summary>
        /// Sample ID
        /// </summary>
        public string SampleId
        {
            get
            {
                return sampleId;
            }
            set
            {
                // The inequality checks only skip a redundant assignment; they have no other
                // effect.
                if (sampleId != value)
                {
                    sampleId = value;
                }
            }
        }

        /// <summary>
        /// First tube position with the sample ID
        /// </summary>
        public int FirstTubePosition
        {
            get
            {
                return firstTubePosition;
            }
            set
            {
                if (firstTubePosition != value)
                {
                    firstTubePosition = value;
                }
            }
        }
    }
}
