/*
 * Holds the editable administrative data of an assay profile: names, a three-part profile version,
 * the assay type, a comment, verification flags, and lists of allowed kit material numbers and
 * assay parameter set names. Each scalar setter stores a new value and raises a property-change
 * notification only when the value differs. The sample input volume and eluate volume setters also
 * recompute the derived concentration factor, and switching the concentration-factor flag off
 * clears all three of those values. The NotNull attributes on the version properties and the
 * SelfValidation methods at the end supply the validation rules, so validation results depend on
 * the values set through these properties.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Ralsatra.ApplicationFramework.Foundation.Model;
using Ralsatra.ApplicationFramework.Foundation.Utility.Collections;
using Ralsatra.ApplicationFramework.Internationalization;
using Elvarel.Infrastructure.Resources;
using Elvarel.ObjectModel.DataTypes;
using Elvarel.ObjectModel.Profiles.Assay;

namespace Elvarel.Infrastructure.TransferObjects
{
    /// <summary>
    /// Serializable allows instances to be serialized, and HasSelfValidation makes the validation
    /// block also run the methods marked SelfValidation below alongside the attribute validators.
    /// </summary>
    [Serializable]
    [HasSelfValidation]
    public class AssayProfileAdministrativeTO : TransferObjectBase
    {
        /// <summary>
        /// Backing field for AssayProfileFullName.
        /// </summary>
        private string name;
        private string shortName;

        /// <summary>
        /// The three version parts are nullable so that an empty entry can be held and reported by
        /// the NotNull validators. The range checks below accept values from 0 to 99.
        /// </summary>
        private int? profileMajorVersion;
        private int? profileMinorVersion;
        private int? profileMaintenanceVersion;

        private string assayTypeName;
        private RalsatraVersion assayTypeVersion;
        /// <summary>
        /// The fields named verify... back the Is... flag properties of the same meaning.
        /// </summary>
        private bool verifyQuantitative;
        private bool verifyConcentrationFactorDefined;
        /// <summary>
        /// These three fields are cleared together when IsConcentrationFactorDefined is switched
        /// off. The setters of the first two recompute the third.
        /// </summary>
        private double? sampleInputVolume;
        private double? eluateVolume;
        private double? computedConcFactor;
        private bool verifyQIAsymphonySpasUsedUpfront;
        private bool verifySampleSplitOverTubes;
        private bool verifyKitIdentificationEntered;

        private string comment;
        private IRalsatraObservableList<AssayKitMaterialNumber> allowedKitMaterialNumbers;
        private IRalsatraObservableList<AssayParameterSetName> assayParameterSetNames;

        /// <summary>
        /// Both lists are created here and have private setters, so they are never null after
        /// construction. Callers change their contents and do not replace them.
        /// </summary>
        public AssayProfileAdministrativeTO()  
        {
            AssayParameterSetNames = new RalsatraObservableList<AssayParameterSetName>();
            AllowedKitMaterialNumbers = new RalsatraObservableList<AssayKitMaterialNumber>();
        }

        public IRalsatraObservableList<AssayKitMaterialNumber> AllowedKitMaterialNumbers
        {
            get { return this.allowedKitMaterialNumbers; }
            private set { this.allowedKitMaterialNumbers = value; }
        }

        public IRalsatraObservableList<AssayParameterSetName> AssayParameterSetNames
        {
            get { return this.assayParameterSetNames; }
            private set { this.assayParameterSetNames = value; }
        }

        public string AssayProfileFullName
        {
            get
            {
                return this.name;
            }
            set
            {
                // The new value is stored and a notification raised only on a real change, so
                // assigning the same name twice raises a single event. All the simple setters
                // below follow this pattern.
                if (this.name != value)
                {
                    this.name = value;
                    base.OnPropertyChanged("AssayProfileFullName");
                }
            }
        }

        public string ShortName
        {
            get
            {
                return this.shortName;
            }

            set
            {
                if (this.shortName != value)
                {
                    this.shortName = value;
                    base.OnPropertyChanged("ShortName");
                }
            }
        }

        /// <summary>
        /// A null major version fails this attribute validator.
        /// AssayProfileProfileMajorVersionLimit checks the 0–99 range.
        /// </summary>
        [NotNullValidator(MessageTemplateResourceName = "AssayProfileEditor_ProfileMajorVersion_InputStringFormat", MessageTemplateResourceType = typeof(ErrorMessages))]
        public virtual int? ProfileMajorVersion
        {
            get
            {
                return this.profileMajorVersion;
            }
            set
            {
                if (this.profileMajorVersion != value)
                {
                    this.profileMajorVersion = value;
                    base.OnPropertyChanged("ProfileMajorVersion");
                }
            }
        }

        [NotNullValidator(MessageTemplateResourceName = "AssayProfileEditor_ProfileMinorVersion_InputStringFormat", MessageTemplateResourceType = typeof(ErrorMessages))]
        public virtual int? ProfileMinorVersion
        {
            get
            {
                return this.profileMinorVersion;
            }
            set
            {
                if (this.profileMinorVersion != value)
                {
                    this.profileMinorVersion = value;
                    base.OnPropertyChanged("ProfileMinorVersion");
                }
            }
        }

        [NotNullValidator(MessageTemplateResourceName = "AssayProfileEditor_ProfileMaintenanceVersion_InputStringFormat", MessageTemplateResourceType = typeof(ErrorMessages))]
        public virtual int? ProfileMaintenanceVersion
        {
            get
            {
                return this.profileMaintenanceVersion;
            }
            set
            {
                if (this.profileMaintenanceVersion != value)
                {
                    this.profileMaintenanceVersion = value;
                    base.OnPropertyChanged("ProfileMaintenanceVersion");
                }
            }
        }
         
        public string AssayTypeName
        {
            get
            {
                return this.assayTypeName;
            }
            set
            {
                if (this.assayTypeName != value)
                {
                    this.assayTypeName = value;
                    base.OnPropertyChanged("AssayTypeName");
                }
            }
        }

        public RalsatraVersion AssayTypeVersion
        {
            get
            {
                return this.assayTypeVersion;
            }
            set
            {
                if (this.assayTypeVersion != value)
                {
                    this.assayTypeVersion = value;
                    base.OnPropertyChanged("AssayTypeVersion");
                }
            }
        }

        public string Comment
        {
            get
            {
                return this.comment;
            }
            set
            {
                if (this.comment != value)
                {
                    this.comment = value;
                    base.OnPropertyChanged("Comment");
                }
            }
        }

        public bool IsQuantitative 
        {
            get
            {
                return this.verifyQuantitative;
            }
            set
            {
                if (this.verifyQuantitative != value)
                {
                    this.verifyQuantitative = value;
                    base.OnPropertyChanged("IsQuantitative");
                }
            }
        }
        public bool IsConcentrationFactorDefined
        {
            get
            {
                return this.verifyConcentrationFactorDefined;
            }
            set
            {
                if (this.verifyConcentrationFactorDefined != value)
                {
                    this.verifyConcentrationFactorDefined = value;
                    base.OnPropertyChanged("IsConcentrationFactorDefined");
                    // Turning the flag off writes null straight to the backing fields. This skips
                    // the volume setters, so no recomputation runs and no per-field events fire
                    // from them.
                    if (!this.verifyConcentrationFactorDefined)
                    {
                        this.sampleInputVolume = null;
                        this.eluateVolume = null;
                        this.computedConcFactor = null;
                    }
                    // These notifications are raised on every change of the flag, in both
                    // directions, so bound views refresh the three values whether they were just
                    // cleared or just became relevant.
                    base.OnPropertyChanged("SampleInputVolume");
                    base.OnPropertyChanged("EluateVolume");
                    base.OnPropertyChanged("ComputedConcFactor");
                }
            }
        }

        /// <summary>
        /// Sets ComputedConcFactor
        /// </summary>
        public double? ComputedConcFactor
        {
            get
            {
                return this.computedConcFactor;
            }
            // This value is normally written by the SampleInputVolume and EluateVolume setters,
            // but the public setter also accepts a direct assignment.
            set
            {
                if (this.computedConcFactor != value)
                {
                    this.computedConcFactor = value;
                    base.OnPropertyChanged("ComputedConcFactor");
                }
            }
        }

        public double? SampleInputVolume
        {
            get
            {
                return this.sampleInputVolume;
            }
            set
            {
                // Equals on the boxed nullable values treats two nulls as equal and a null and a
                // number as different, so the assignment stops only when nothing changed.
                if (Equals(this.sampleInputVolume, value))
                    return;

                this.sampleInputVolume = value;
                base.OnPropertyChanged("SampleInputVolume");
                // The factor is computed only when both volumes are present and the base class's
                // string indexer returns null for both property names. Otherwise the factor is
                // reset to null rather than left stale. Example: sample 200 and eluate 50 give 200
                // / 50 = 4.
                if (this.SampleInputVolume != null &&
                    this.EluateVolume != null &&
                    this["SampleInputVolume"] == null &&
                    this["EluateVolume"] == null)
                {
                    // The factor is assigned through the ComputedConcFactor property, so its
                    // change event fires only if the quotient differs from the stored one.
                    this.ComputedConcFactor = this.SampleInputVolume / this.EluateVolume;
                }
                else
                {
                    this.ComputedConcFactor = null;
                }
            }
        }

        public double? EluateVolume
        {
            get
            {
                return this.eluateVolume;
            }
            set
            {
                // This setter mirrors SampleInputVolume, so changing either volume recomputes the
                // same quotient, sample divided by eluate.
                if (Equals(this.eluateVolume, value) == false)
                {
                    this.eluateVolume = value;
                    base.OnPropertyChanged("EluateVolume"); 
                    // The eluate's new value is already stored before this check, so the indexer
                    // and the division see the current pair of volumes.
                    if (this.SampleInputVolume != null &&
                        this.EluateVolume != null &&
                        this["SampleInputVolume"] == null &&        // no errors
                        this["EluateVolume"] == null)
                    {
                        this.ComputedConcFactor = this.SampleInputVolume / this.EluateVolume;
                    }
                    else
                    {
                        this.ComputedConcFactor = null;
                    }
                }
            }
        }

        public bool IsQIAsymphonySpasUsedUpfront
        {
            get
            {
                return this.verifyQIAsymphonySpasUsedUpfront;
            }
            set
            {
                if (this.verifyQIAsymphonySpasUsedUpfront != value)
                {
                    this.verifyQIAsymphonySpasUsedUpfront = value;
                    base.OnPropertyChanged("IsQIAsymphonySpasUsedUpfront");
                }
            }
        }

        public bool IsSampleSplitOverTubes
        {
            get
            {
                return this.verifySampleSplitOverTubes;
            }
            set
            {
                if (this.verifySampleSplitOverTubes != value)
                {
                    this.verifySampleSplitOverTubes = value;
                    base.OnPropertyChanged("IsSampleSplitOverTubes");
                }
            }
        }

        public bool IsKitIdentificationEntered
        {
            get
            {
                return this.verifyKitIdentificationEntered;
            }
            set
            {
                if (this.verifyKitIdentificationEntered != value)
                {
                    this.verifyKitIdentificationEntered = value;
                    base.OnPropertyChanged("IsKitIdentificationEntered");
                }
            }
        }

        #region Validation Check

        [SelfValidation]
        public void AssayProfileProfileMajorVersionLimit(ValidationResults results)
        {
            // With a null version both lifted comparisons are false and nothing is added here,
            // which makes the .Value read below safe. A missing value is reported only by the
            // NotNull attribute. Example: 100 fails because 100 > 99, while 0 and 99 pass.
            if (this.ProfileMajorVersion < 0 || this.ProfileMajorVersion > 99)
            {
                RalsatraMessage MajorVersionMessage = new RalsatraMessage(
                    ErrorMessages.MessageKeys.AssayProfile_ProfileMajorVersionLimit,
                    this.ProfileMajorVersion.Value);

                // The result is tied to the ProfileMajorVersion property name, so it can be shown
                // against that field.
                results.AddResult(new ValidationResult(MajorVersionMessage, this, "ProfileMajorVersion", string.Empty, null));
            }
        }

        [SelfValidation]
        public void AssayProfileProfileMinorVersionLimit(ValidationResults results)
        {
            // This uses the same 0–99 rule and null handling as the major version, reported
            // against ProfileMinorVersion.
            if (this.ProfileMinorVersion < 0 || this.ProfileMinorVersion > 99)
            {
                RalsatraMessage MinorVersionMessage = new RalsatraMessage(
                    ErrorMessages.MessageKeys.AssayProfile_ProfileMinorVersionLimit,
                    this.ProfileMinorVersion.Value);

                results.AddResult(new ValidationResult(MinorVersionMessage, this, "ProfileMinorVersion", string.Empty, null));
            }
        }

        [SelfValidation]
        public void AssayProfileProfileMaintenanceVersionLimit(ValidationResults results)
        {
            // This uses the same 0–99 rule and null handling, reported against
            // ProfileMaintenanceVersion.
            if (this.ProfileMaintenanceVersion < 0 || this.ProfileMaintenanceVersion > 99)
            {
                RalsatraMessage MaintenanceVersionMessage = new RalsatraMessage(
                    ErrorMessages.MessageKeys.AssayProfile_ProfileMaintenanceVersionLimit,
                    this.ProfileMaintenanceVersion.Value);

                results.AddResult(new ValidationResult(MaintenanceVersionMessage, this, "ProfileMaintenanceVersion", string.Empty, null));
            }
        }

        [SelfValidation]
        public void SampleVolumeValidationCheck(ValidationResults results)
        {
            // Sample volume rules apply only while a concentration factor is defined. With the
            // flag off, the cleared null volume produces no error.
            if (IsConcentrationFactorDefined)
            {
                if (!SampleInputVolume.HasValue)
                {
                    RalsatraMessage SampleVolumeRequiredMessage = new RalsatraMessage(
                    ErrorMessages.MessageKeys.AssayProfile_SampleVolumeRequired);

                    results.AddResult(new ValidationResult(SampleVolumeRequiredMessage, this, "SampleInputVolume", string.Empty, null));
                }
            }
            // The range check runs only for a present value, so one call adds at most one of the
            // two messages. Example: 0.5 is below 1 and adds the min/max message, while 1 and
            // 999999999 both pass.
            if (IsConcentrationFactorDefined)
            {
                if (SampleInputVolume != null)
                {
                    if (SampleInputVolume < 1 || SampleInputVolume > 999999999)
                    {
                        RalsatraMessage SampleVolumeValidationMessage = new RalsatraMessage(
                        ErrorMessages.MessageKeys.AssayProfile_SampleVolumeMinMaxLimit);

                        results.AddResult(new ValidationResult(SampleVolumeValidationMessage, this, "SampleInputVolume", string.Empty, null));
                    }
                }
            }
        }

        [SelfValidation]
        public void EluateVolumeValidationCheck(ValidationResults results)
        {
            // These are the same two rules as for the sample volume, reported against
            // EluateVolume: a value is required while the flag is on, and a present value must lie
            // from 1 to 999999999.
            if (IsConcentrationFactorDefined)
            {
                if (!EluateVolume.HasValue)
                {
                    RalsatraMessage ElutateVolumeRequiredMessage = new RalsatraMessage(
                    ErrorMessages.MessageKeys.AssayProfile_EluateVolumeRequired);

                    results.AddResult(new ValidationResult(ElutateVolumeRequiredMessage, this, "EluateVolume", string.Empty, null));
                }
            }
            if (IsConcentrationFactorDefined)
            {
                if (EluateVolume != null)
                {
                    if (EluateVolume < 1 || EluateVolume > 999999999)
                    {
                        RalsatraMessage EluateVolumeValidationMessage = new RalsatraMessage(
                        ErrorMessages.MessageKeys.AssayProfile_EluateVolumeMinMaxLimit);

                        results.AddResult(new ValidationResult(EluateVolumeValidationMessage, this, "EluateVolume", string.Empty, null));
                    }
                }
            }
        }

        [SelfValidation]
        public void AssayParameterSetNamesValidationCheck(ValidationResults results)
        {
            // Parameter set names are validated only when IsQIAsymphonySpasUsedUpfront is set.
            // Each entry runs its own Validate, and all its results are merged into this object's
            // results. An empty list adds nothing.
            if (IsQIAsymphonySpasUsedUpfront)
            {
                foreach (AssayParameterSetName selectedAssayParameterSetName in AssayParameterSetNames)
                {
                    results.AddAllResults(selectedAssayParameterSetName.Validate());
                }
            }
        }
        #endregion

        /// <summary>
        /// This returns the base Clone result cast to this type. The cast throws an
        /// InvalidCastException if Clone yields an object of another type.
        /// </summary>
        public AssayProfileAdministrativeTO DeepClone()
        {
            return (AssayProfileAdministrativeTO)this.Clone();
        }
    }
}
