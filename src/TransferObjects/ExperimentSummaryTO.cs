namespace Elvarel.Infrastructure.TransferObjects
{
    using System;
    using System.Collections.Generic;

    using Elvarel.ObjectModel.Experiments;

    using Ralsatra.ApplicationFramework.Foundation.Model;

    /// <summary>
    /// The experiment summary transfer object.
    /// </summary>
    [Serializable]
    public class ExperimentSummaryTO : TransferObjectBase
    {
        #region Constructors

        /// <summary>
        ///  Initializes a new instance of the <see cref="ExperimentSummaryTO" /> class.
        /// </summary>
        public ExperimentSummaryTO()
        {
            // The list is created here and the field is readonly, so ExperimentAssays is never
            // null and always returns the same instance. Callers fill it in place.
            this.experimentAssays = new List<Assay>();
        }

        #endregion

        #region Members

        private string operatorName;

        private string instrumentName;

        private string experimentName;

        private readonly List<Assay> experimentAssays;

        #endregion

        /// <summary>
        /// Gets or sets the instrument name.
        /// </summary>
        public string InstrumentName
        {
            get
            {
                return this.instrumentName;
            }

            set
            {
                if (this.instrumentName != value)
                {
                    this.instrumentName = value;
                    this.OnPropertyChanged("InstrumentName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the operator name.
        /// </summary>
        public string OperatorName
        {
            get
            {
                return this.operatorName;
            }

            set
            {
                if (this.operatorName != value)
                {
                    this.operatorName = value;
                    this.OnPropertyChanged("OperatorName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the name of the experiment.
        /// </summary>
        public string ExperimentName
        {
            get
            {
                return this.experimentName;
            }

            set
            {
                if (this.experimentName != value)
                {
                    this.experimentName = value;
                    this.OnPropertyChanged("ExperimentName");
                }
            }
        }

        /// <summary>
        /// Gets the experiment assays.
        /// </summary>
        public List<Assay> ExperimentAssays
        {
            get
            {
                // This returns the live list. Adding or removing assays raises no property change
                // notification.
                return this.experimentAssays;
            }
        }

        /// <summary>
        /// Returns a deep clone of the current instance.
        /// </summary>
        /// <returns>
        /// The deep clone of the current instance.
        /// </returns>
        public ExperimentSummaryTO DeepClone()
        {
            // The copy depth comes from the base Clone. The cast assumes the clone has this
            // runtime type.
            return (ExperimentSummaryTO)this.Clone();
        }
    }
}
