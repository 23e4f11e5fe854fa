using System;
using System.Collections.Generic;

using Ralsatra.ApplicationFramework.Foundation.Model;
using Ralsatra.ApplicationFramework.Foundation.Utility.Collections;

using Elvarel.ObjectModel.DataTypes;

namespace Elvarel.Infrastructure.TransferObjects
{
    /// <summary>
    /// Represents the Selected Criteria of Assay Result Messages
    /// </summary>
    public class AssayAdvancedFilterTO : TransferObjectBase
    {
        #region Members
        /// <summary>
        /// Setting a Filter flag never changes any value or list here, so entered criteria are kept
        /// while their flag is off. The status lists are readonly and created in the constructor,
        /// so they are never null and callers edit their contents instead of replacing them.
        /// </summary>
        private readonly IRalsatraObservableList<AssayReleaseStatus> releaseStatuses;
        private readonly IRalsatraObservableList<AssayStatus> assayStatuses;
        private DateTime startDate;
        private DateTime endDate;
        private bool filterAssays;
        /// <summary>
        /// Not readonly, but nothing assigns it after the constructor, so it always stays the list
        /// created there.
        /// </summary>
        private IList<string> assayNames;

        private bool filterExperimentStatus;
        private bool filterExperiment;
        private string experimentName;
        private bool filterSample;
        private IList<string> sampleIds;
        private bool filterOperator;
        private string operatorName;
        private bool filterInstrumentSerialNumber;
        private string instrumentSerialNumber;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="AssayAdvancedFilterTO" /> class.
        /// </summary>
        public AssayAdvancedFilterTO()
        {
            // Every collection is created here so callers can add to them without null checks. The
            // name and id lists are plain List instances and raise no change events from this
            // object when edited.
            this.releaseStatuses = new RalsatraObservableList<AssayReleaseStatus>();
            this.assayStatuses = new RalsatraObservableList<AssayStatus>();
            this.assayNames = new List<string>();
            this.sampleIds = new List<string>();
        }

        #region Properties

        /// <summary>
        /// Gets or sets the start date.
        /// </summary>
        /// <value>The start date.</value>
        public DateTime StartDate
        {
            // Defaults to DateTime.MinValue until set.
            get
            {
                return this.startDate;
            }

            set
            {
                // Only a real change raises PropertyChanged, so assigning the same value twice
                // notifies once. DateTime equality compares ticks only, so values with equal ticks
                // but a different Kind count as unchanged.
                if (this.startDate != value)
                {
                    this.startDate = value;
                    this.OnPropertyChanged(nameof(this.StartDate));
                }
            }
        }

        /// <summary>
        /// Gets or sets the end date.
        /// </summary>
        /// <value>The end date.</value>
        public DateTime EndDate
        {
            get
            {
                return this.endDate;
            }

            set
            {
                // No ordering against StartDate is enforced here, so an end before the start is
                // accepted.
                if (this.endDate != value)
                {
                    this.endDate = value;
                    this.OnPropertyChanged(nameof(this.EndDate));
                }
            }
        }
        /// <summary>
        /// Gets or sets a value indicating whether the filter criteria will be performed on Assays or not
        /// </summary>
        /// <value><c>true</c> if [filter assays]; otherwise, <c>false</c>.</value>
        public bool FilterAssays
        {
            get
            {
                return this.filterAssays;
            }

            set
            {
                if (this.filterAssays != value)
                {
                    this.filterAssays = value;
                    this.OnPropertyChanged(nameof(this.FilterAssays));
                }
            }
        }

        /// <summary>
        /// Gets the assay names.
        /// </summary>        
        public IList<string> AssayNames
        {
            get
            {
                // The same list instance is always returned, and edits to it go straight into this
                // filter.
                return this.assayNames;
            }
        }

        /// <summary>
        /// Gets the release statuses.
        /// </summary>
        public IRalsatraObservableList<AssayReleaseStatus> ReleaseStatuses
        {
            get
            {
                return this.releaseStatuses;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the filter criteria will be performed on Experiments statuses or not
        /// </summary>
        /// <value><c>true</c> if [filter experiment status]; otherwise, <c>false</c>.</value>
        public bool FilterExperimentStatus
        {
            get
            {
                return this.filterExperimentStatus;
            }

            set
            {
                if (this.filterExperimentStatus != value)
                {
                    this.filterExperimentStatus = value;
                    this.OnPropertyChanged(nameof(this.FilterExperimentStatus));
                }
            }
        }

        /// <summary>
        /// Gets the assay statuses.
        /// </summary>
        public IRalsatraObservableList<AssayStatus> AssayStatuses
        {
            get
            {
                return this.assayStatuses;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the filter criteria will be performed on the Experiment Name or not
        /// </summary>
        /// <value><c>true</c> if [filter experiment]; otherwise, <c>false</c>.</value>
        public bool FilterExperiment
        {
            get
            {
                return this.filterExperiment;
            }

            set
            {
                if (this.filterExperiment != value)
                {
                    this.filterExperiment = value;
                    this.OnPropertyChanged(nameof(this.FilterExperiment));
                }
            }
        }

        /// <summary>
        /// Gets or sets the name of the experiment.
        /// </summary>
        /// <value>The name of the experiment.</value>
        public string ExperimentName
        {
            get
            {
                return this.experimentName;
            }

            set
            {
                // String comparison is ordinal and case-sensitive, and null differs from empty, so
                // changing null to an empty string or changing only the letter case raises
                // PropertyChanged.
                if (this.experimentName != value)
                {
                    this.experimentName = value;
                    this.OnPropertyChanged(nameof(this.ExperimentName));
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the filter criteria will be performed on Sample Id or not.
        /// </summary>
        /// <value><c>true</c> if [filter sample]; otherwise, <c>false</c>.</value>
        public bool FilterSample
        {
            get
            {
                return this.filterSample;
            }

            set
            {
                if (this.filterSample != value)
                {
                    this.filterSample = value;
                    this.OnPropertyChanged(nameof(this.FilterSample));
                }
            }
        }

        /// <summary>
        /// Gets the sample ids.
        /// </summary>
        /// <value>The sample ids.</value>
        public IList<string> SampleIds
        {
            get
            {
                return this.sampleIds;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the filter criteria will be performed on Operator Names or not
        /// </summary>
        /// <value><c>true</c> if [filter operator]; otherwise, <c>false</c>.</value>
        public bool FilterOperator
        {
            get
            {
                return this.filterOperator;
            }

            set
            {
                if (this.filterOperator != value)
                {
                    this.filterOperator = value;
                    this.OnPropertyChanged(nameof(this.FilterOperator));
                }
            }
        }

        /// <summary>
        /// Gets or sets the name of the operator.
        /// </summary>
        /// <value>The name of the operator.</value>
        public string OperatorName
        {
            get
            {
                return this.operatorName;
            }

            set
            {
                // Same ordinal, null-sensitive comparison as ExperimentName.
                if (this.operatorName != value)
                {
                    this.operatorName = value;
                    this.OnPropertyChanged(nameof(this.OperatorName));
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the filter criteria will be performed on Instrument Serial Numbers or not
        /// </summary>
        /// <value><c>true</c> if [filter instrument serial number]; otherwise, <c>false</c>.</value>
        public bool FilterInstrumentSerialNumber
        {
            get
            {
                return this.filterInstrumentSerialNumber;
            }

            set
            {
                if (this.filterInstrumentSerialNumber != value)
                {
                    this.filterInstrumentSerialNumber = value;
                    this.OnPropertyChanged(nameof(this.FilterInstrumentSerialNumber));
                }
            }
        }

        /// <summary>
        /// Gets or sets the instrument serial number.
        /// </summary>
        /// <value>The instrument serial number.</value>
        public string InstrumentSerialNumber
        {
            get
            {
                return this.instrumentSerialNumber;
            }

            set
            {
                if (this.instrumentSerialNumber != value)
                {
                    this.instrumentSerialNumber = value;
                    this.OnPropertyChanged(nameof(this.InstrumentSerialNumber));
                }
            }
        }
        #endregion Properties
    }
}
