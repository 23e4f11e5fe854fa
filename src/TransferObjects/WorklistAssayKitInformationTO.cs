/*
 * Holds the kit details of one worklist assay for display, and raises a property-change
 * notification only when a value really changes. The two static Create methods are the usual way
 * to build an instance. One copies the expiry date, lot number and material number from a worklist
 * assay's kit and builds the kit barcode from them. The other makes an empty kit entry from an
 * assay profile alone. KitExpiryDateIsEmpty is kept beside the nullable date so a view can test
 * for a missing date, and each Create branch sets it explicitly. DeepClone hands the copying to
 * the base class Clone.
 */
using System;
using System.Globalization;
using Ralsatra.ApplicationFramework.Foundation.Model;

using Elvarel.ObjectModel.DataTypes;
using Elvarel.ObjectModel.Plugin;
using Elvarel.ObjectModel.Profiles.Assay;
using Elvarel.ObjectModel.Worklists;
using Elvarel.ObjectModel.Worklists.PluginData;

namespace Elvarel.Infrastructure.TransferObjects
{
    /// <summary>
    /// This class to store Workflow assay Kit Information
    /// </summary>
    public class WorklistAssayKitInformationTO : TransferObjectBase
    {
        #region Members

        /// <summary>
        /// Null means the kit has no expiry date; the KitExpiryDate setter and the Create methods
        /// keep kitExpiryDateIsEmpty in line with that case.
        /// </summary>
        private DateTime? kitExpiryDate;
        private string lotNumber;
        private string materialNumber;
        private WorklistAssayPluginData worklistAssayPluginData;
        private PluginKey pluginKey;
        private AssayProfileKey assayProfileKey;
        private int assayProfileId;
        /// <summary>
        /// Material number, two-digit year, two-digit month, two-digit day and lot number joined
        /// with no separators. It is set to empty when there is no kit, and stays null when the kit
        /// has no expiry date.
        /// </summary>
        private string kitBarcode;
        private bool kitExpiryDateIsEmpty;
        #endregion

        #region Ctor

        /// <summary>
        /// Initializes a new instance of the <see cref="WorklistAssayKitInformationTO" /> class.
        /// </summary>
        public WorklistAssayKitInformationTO()
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the kit expiry date.
        /// </summary>
        /// <value>The kit expiry date.</value>
        public DateTime? KitExpiryDate
        {
            get
            {
                return this.kitExpiryDate;
            }

            set
            {
                // Only a real change is stored and announced. Assigning null to a new instance,
                // whose date is already null, does nothing at all, and does not touch the empty
                // flag either.
                if (this.kitExpiryDate != value)
                {
                    this.kitExpiryDate = value;

                    // Clearing the date marks it empty by writing the backing field directly, so
                    // no KitExpiryDateIsEmpty notification is raised here. A non-null value leaves
                    // the flag unchanged, which is why Create sets the flag to false itself.
                    if (!this.KitExpiryDate.HasValue)
                    {
                        this.kitExpiryDateIsEmpty = true;
                    }

                    this.OnPropertyChanged(nameof(this.KitExpiryDate));
                }
            }
        }

        /// <summary>
        /// Gets or sets the lot number.
        /// </summary>
        /// <value>The lot number.</value>
        public string LotNumber
        {
            get
            {
                return this.lotNumber;
            }

            set
            {
                if (this.lotNumber != value)
                {
                    this.lotNumber = value;
                    this.OnPropertyChanged(nameof(this.LotNumber));
                }
            }
        }

        /// <summary>
        /// Gets or sets the material number.
        /// </summary>
        /// <value>The material number.</value>
        public string MaterialNumber
        {
            get
            {
                return this.materialNumber;
            }

            set
            {
                if (this.materialNumber != value)
                {
                    this.materialNumber = value;
                    this.OnPropertyChanged(nameof(this.MaterialNumber));
                }
            }
        }

        /// <summary>
        /// Gets or sets the KitBarcode.
        /// </summary>
        /// <value>The KitBarcode.</value>
        public string KitBarcode
        {
            get
            {
                return this.kitBarcode;
            }

            set
            {
                if (this.kitBarcode != value)
                {
                    this.kitBarcode = value;
                    this.OnPropertyChanged(nameof(this.KitBarcode));
                }
            }
        }

        /// <summary>
        /// Gets or sets the workflow assay plugin data.
        /// </summary>
        /// <value>The assay plugin data.</value>
        public WorklistAssayPluginData WorklistAssayPluginData
        {
            get
            {
                return this.worklistAssayPluginData;
            }

            set
            {
                if (this.worklistAssayPluginData != value)
                {
                    this.worklistAssayPluginData = value;
                    this.OnPropertyChanged(nameof(this.WorklistAssayPluginData));
                }
            }
        }

        /// <summary>
        /// Gets or sets the plugin key.
        /// </summary>
        /// <value>The plugin key.</value>
        public PluginKey PluginKey
        {
            get
            {
                return this.pluginKey;
            }

            // The setter is protected, so outside code can only read this value; the static Create
            // methods can set it because they are members of this class.
            protected set
            {
                if (this.pluginKey != value)
                {
                    this.pluginKey = value;
                    this.OnPropertyChanged(nameof(this.PluginKey));
                }
            }
        }

        /// <summary>
        /// Gets the Name of the Assay.
        /// </summary>
        /// <value>The Name of the Assay.</value>
        public string Name
        {
            // Derived from AssayProfileKey rather than stored, so it has no backing field and
            // raises no change notification of its own. It needs AssayProfileKey to be set first,
            // which both Create methods do.
            get { return this.AssayProfileKey.AssayProfileName; }
        }

        /// <summary>
        /// Gets or sets the assay profile key.
        /// </summary>
        /// <value>The assay profile key.</value>
        public AssayProfileKey AssayProfileKey
        {
            get
            {
                return this.assayProfileKey;
            }

            protected set
            {
                if (this.assayProfileKey != value)
                {
                    this.assayProfileKey = value;
                    this.OnPropertyChanged(nameof(this.AssayProfileKey));
                }
            }
        }

        /// <summary>
        /// Gets or sets the assay profile Id.
        /// </summary>
        /// <value>The assay profile id.</value>
        public int AssayProfileId
        {
            get
            {
                return this.assayProfileId;
            }

            set
            {
                if (this.assayProfileId != value)
                {
                    this.assayProfileId = value;
                    this.OnPropertyChanged(nameof(this.AssayProfileId));
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="WorklistAssayKitInformationTO" />
        /// kit expiry date is empty.
        /// </summary>
        /// <value><c>true</c> if kit expiry date is empty; otherwise, <c>false</c>.</value>
        public bool KitExpiryDateIsEmpty
        {
            get { return this.kitExpiryDateIsEmpty; }
            set
            {
                if (this.kitExpiryDateIsEmpty != value)
                {
                    this.kitExpiryDateIsEmpty = value;
                    this.OnPropertyChanged(nameof(this.KitExpiryDateIsEmpty));
                }
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Method that creates the WorklistAssayKitInformationTO from an WorklistAssay
        /// </summary>
        /// <param name="worklistAssay">WorklistAssay to create WorklistAssayKitInformationTOs for</param>
        /// <param name="assayProfile">The assay profile.</param>
        /// <returns>WorklistAssayKitInformationTOs for a worklist assay</returns>
        public static WorklistAssayKitInformationTO Create(WorklistAssay worklistAssay, AssayProfile assayProfile)
        {
            // worklistAssay must not be null because it is read at once. The object initializer
            // can assign the protected AssayProfileKey because this method is a member of the
            // class.
            WorklistAssayKitInformationTO worklistAssayKitInformationTO = new WorklistAssayKitInformationTO
            {
                WorklistAssayPluginData = worklistAssay.WorklistAssayPluginData,
                AssayProfileKey = worklistAssay.AssayProfileKey
            };

            // Without a profile, PluginKey keeps its default value and AssayProfileId stays 0.
            if (assayProfile != null)
            {
                worklistAssayKitInformationTO.PluginKey = assayProfile.PluginKey;
                worklistAssayKitInformationTO.AssayProfileId = assayProfile.Id;
            }

            if (worklistAssay.AssayKit != null)
            {
                DateTime? date = worklistAssay.AssayKit.ExpiryDate;
                // When the kit has a date, it is copied and the flag cleared. Otherwise the flag
                // is set here, because assigning null to the date would be a no-op in the setter
                // and would leave the flag false.
                if (date != null)
                {
                    worklistAssayKitInformationTO.KitExpiryDate = worklistAssay.AssayKit.ExpiryDate;
                    worklistAssayKitInformationTO.KitExpiryDateIsEmpty = false;
                }
                else
                {
                    worklistAssayKitInformationTO.KitExpiryDateIsEmpty = true;
                }

                // Null lot and material numbers become empty strings, so the barcode concatenation
                // and any display get text rather than null.
                if (worklistAssay.AssayKit.LotNumber == null)
                {
                    worklistAssayKitInformationTO.LotNumber = string.Empty;
                }
                else
                {
                    worklistAssayKitInformationTO.LotNumber = worklistAssay.AssayKit.LotNumber;
                }

                if (worklistAssay.AssayKit.MaterialNumber == null)
                {
                    worklistAssayKitInformationTO.MaterialNumber = string.Empty;
                }
                else
                {
                    worklistAssayKitInformationTO.MaterialNumber = worklistAssay.AssayKit.MaterialNumber;
                }

                // After the coercion above, neither string can be null here. In practice only a
                // missing expiry date skips SetKitBarCode, and KitBarcode then remains null.
                if (worklistAssayKitInformationTO.LotNumber != null && worklistAssayKitInformationTO.MaterialNumber != null &&
                    worklistAssayKitInformationTO.KitExpiryDate != null)
                {
                    SetKitBarCode(worklistAssayKitInformationTO);
                }
            }
            else
            {
                // No kit: every kit field is set to empty, and the flag is set explicitly, since
                // assigning a null date on a new instance raises nothing and changes nothing.
                worklistAssayKitInformationTO.KitExpiryDate = null;
                worklistAssayKitInformationTO.LotNumber = string.Empty;
                worklistAssayKitInformationTO.MaterialNumber = string.Empty;
                worklistAssayKitInformationTO.KitBarcode = string.Empty;
                worklistAssayKitInformationTO.KitExpiryDateIsEmpty = true;
            }

            return worklistAssayKitInformationTO;
        }

        /// <summary>
        /// Builds the barcode as MaterialNumber + yy + MM + dd + LotNumber. For example, material
        /// "M100" and lot "L9" with year 2031, month 4 and day 12 give "31", "04" and "12", so
        /// KitBarcode becomes "M100310412L9".
        /// </summary>
        private static void SetKitBarCode(WorklistAssayKitInformationTO worklistAssayKitInformationTO)
        {
            DateTime? expiryDate = worklistAssayKitInformationTO.KitExpiryDate;
            if (expiryDate != null)
            {
                // Invariant culture keeps the digits as plain ASCII numerals whatever the user's
                // locale is.
                string month = Convert.ToString(expiryDate.Value.Month, CultureInfo.InvariantCulture);
                string day = Convert.ToString(expiryDate.Value.Day, CultureInfo.InvariantCulture);
                string year = Convert.ToString(expiryDate.Value.Year, CultureInfo.InvariantCulture);

                // Month is 1 to 12 and day is 1 to 31, so each text has one or two digits, and a
                // single leading zero always makes it two.
                if (month.Length != 2)
                {
                    month = month.Insert(0, "0");
                }

                if (day.Length != 2)
                {
                    day = day.Insert(0, "0");
                }

                // Drops the first two characters, which for a four-digit year leaves the last two,
                // so 2031 becomes "31".
                year = year.Substring(2);

                worklistAssayKitInformationTO.KitBarcode = worklistAssayKitInformationTO.MaterialNumber + year +
                                    month + day + worklistAssayKitInformationTO.LotNumber;
            }
        }

        /// <summary>
        /// Creates the specified assay profile.
        /// </summary>
        /// <param name="assayProfile">The assay profile.</param>
        /// <returns>The work list assay kit to information</returns>
        public static WorklistAssayKitInformationTO Create(AssayProfile assayProfile)
        {
            // Builds a kit entry with no kit data for a profile alone; assayProfile must not be
            // null. KitExpiryDate = null changes nothing on a new instance, so the flag is set to
            // true explicitly, and KitBarcode is empty rather than null.
            WorklistAssayKitInformationTO worklistAssayKitInformationTO = new WorklistAssayKitInformationTO
            {
                AssayProfileKey = assayProfile.AssayProfileKey,
                AssayProfileId = assayProfile.Id,
                KitExpiryDate = null,
                LotNumber = string.Empty,
                MaterialNumber = string.Empty,
                PluginKey = assayProfile.PluginKey,
                WorklistAssayPluginData = null,
                KitBarcode = string.Empty,
                KitExpiryDateIsEmpty = true,
            };

            return worklistAssayKitInformationTO;
        }

        /// <summary>
        /// Method that deep clones this WorklistAssayKitInformationTO
        /// </summary>
        /// <returns>Newly cloned worklist assay kit</returns>
        public WorklistAssayKitInformationTO DeepClone()
        {
            // The cast throws InvalidCastException if the base Clone does not return a
            // WorklistAssayKitInformationTO. How deep the copy goes is decided by the base class.
            return (WorklistAssayKitInformationTO)base.Clone();
        }
        #endregion
    }
}
