using System;
using Ralsatra.ApplicationFramework.Foundation.Model;
using Elvarel.ObjectModel.Worklists.PluginData;
using Elvarel.ObjectModel.Plugin;

namespace Elvarel.Infrastructure.TransferObjects
{
    /// <summary>
    /// Transfer object for the <see cref="Elvarel.ObjectModel.Worklists.WorklistAssay">WorklistAssay</see> class
    /// </summary>
    public class WorklistAssaySummaryTO : TransferObjectBase
    {
        /// <summary>
        /// Only KitExpiryDate, PluginKey and WorklistAssayPluginData raise change notifications.
        /// Name, ShortName, NumberOfSamples, MaterialNumber and LotNumber store silently.
        /// </summary>
        private string name;
        private string shortName;
        private long numberOfSamples;
        /// <summary>
        /// Holds the expiry date as a TimeSpan with the same tick count as the DateTime. For
        /// example, DateTime.MinValue is stored as TimeSpan.Zero.
        /// </summary>
        private TimeSpan? expiryTimeSpan;
        private string materialNumber;
        private string lotNumber;
        private PluginKey pluginKey;
        private WorklistAssayPluginData worklistAssayPluginData;

        /// <summary>
        /// Creates a new instance of the <see cref="WorklistAssaySummaryTO">WorklistAssaySummaryTO</see> class
        /// </summary>
        public WorklistAssaySummaryTO()
        {
        }

        /// <summary>
        /// Accessor to get or set the name of the assay
        /// </summary>
        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                this.name = value;
            }
        }

        /// <summary>
        /// Accessor to get or set the short name of the assay
        /// </summary>
        public string ShortName
        {
            get
            {
                return this.shortName;
            }

            set
            {
                this.shortName = value;
            }
        }

        /// <summary>
        /// Accessor to get/set the number of samples associated with the assay
        /// </summary>
        public long NumberOfSamples
        {
            get
            {
                return this.numberOfSamples;
            }

            set
            {
                this.numberOfSamples = value;
            }
        }

        /// <summary>
        /// Returns the kit expiry date stored as a timespan
        /// </summary>
        public virtual TimeSpan? ExpiryTimeSpan
        {
            // The private setter leaves KitExpiryDate as the only way to change this from outside.
            // A change raises KitExpiryDate, never ExpiryTimeSpan.
            get
            {
                return this.expiryTimeSpan;
            }
            private set
            {
                expiryTimeSpan = value;
            }
        }

        /// <summary>
        /// Accessor to get/set the material number of the associated assay plugin's kit
        /// </summary>
        public string MaterialNumber
        {
            get
            {
                return this.materialNumber;
            }

            set
            {
                this.materialNumber = value;
            }
        }

        /// <summary>
        /// Accessor to get or set the kit expiry date of the associated assay plugin's kit
        /// </summary>
        public DateTime? KitExpiryDate
        {
            get
            {
                // A null span gives a null date. The rebuilt DateTime always has Kind Unspecified,
                // whatever Kind was assigned.
                return this.ExpiryTimeSpan.HasValue ? new DateTime(this.ExpiryTimeSpan.Value.Ticks) : (DateTime?)null;
            }
            set
            {
                // Compares against the round-tripped getter value. Null to null raises nothing,
                // and neither does a date that differs only in Kind.
                if (KitExpiryDate != value)
                {
                    this.ExpiryTimeSpan = value.HasValue ? new TimeSpan(value.Value.Ticks) : (TimeSpan?)null;
                    this.OnPropertyChanged("KitExpiryDate");
                }
            }
        }

        /// <summary>
        /// Accessor to get/set the Lot number of the kit
        /// </summary>
        public string LotNumber
        {
            get
            {
                return this.lotNumber;
            }

            set
            {
                this.lotNumber = value;
            }
        }

        /// <summary>
        /// Property that stores the Plugin Key related to this WorklistAssaySummary.
        /// </summary>
        public PluginKey PluginKey
        {
            get { return this.pluginKey; }
            set
            {
                if (this.pluginKey != value)
                {
                    this.pluginKey = value;
                    this.OnPropertyChanged("PluginKey");
                }
            }
        }
        
        /// <summary>
        /// Property that stores the worklist assay plugin data. 
        /// </summary>
        public WorklistAssayPluginData WorklistAssayPluginData
        {
            get
            {
                return this.worklistAssayPluginData;
            }
            set
            {
                // Compared by reference, so an equal but separate plugin data instance still
                // replaces the old one and notifies.
                if (!ReferenceEquals(this.worklistAssayPluginData, value))
                {
                    this.worklistAssayPluginData = value;
                    this.OnPropertyChanged("WorklistAssayPluginData");
                }
            }
        }
    }
}
