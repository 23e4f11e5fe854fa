/*
 * Holds one cycler slot's data for display and selection, filled either as an empty placeholder
 * for a position or from an InstrumentBase. Nearly every setter stores the value and raises
 * PropertyChanged only when the value differs. The derived flags IsSelectable, IsEditable and
 * IsRemovable are computed on each read from the cycler state and the three compatibility flags.
 * Setters of those inputs also raise change notifications for the derived flags that depend on
 * them. The state field is nullable and the getter maps null to None, but IsEditable and
 * IsRemovable read the field directly and so treat "never set" separately from None.
 */
namespace Elvarel.Infrastructure.TransferObjects
{
    using System;

    using Ralsatra.ApplicationFramework.Foundation.Model;
    using Ralsatra.ApplicationFramework.Internationalization;

    using Elvarel.Infrastructure.Utility;
    using Elvarel.ObjectModel.DataTypes;
    using Elvarel.ObjectModel.Instrument;

    [Serializable]
    public class CyclerTO : TransferObjectBase
    {
        #region Constructors

        /// <summary>
        /// Instances come from the two factory methods, or from derived classes, since the
        /// constructor is not public.
        /// </summary>
        protected CyclerTO()
        {
        }

        /// <summary>
        /// Builds a placeholder for a position with no instrument. The state field stays null, so
        /// IsEditable and IsRemovable return true. The compatibility flags stay false, so
        /// IsSelectable returns false. Assigning null to already-null fields inside the initializer
        /// raises no notifications, because each setter skips equal values.
        /// </summary>
        public static CyclerTO CreateEmpty(int position)
        {
            return new CyclerTO
                   {
                       CyclerName = null,
                       CyclerState = null,
                       SerialNumber = null,
                       Position = position,
                       VerificationComment = null,
                       VerificationStatus = CalibrationStatus.UNKNOWN,
                       NextVerification = null,
                       OpticalConfiguration = string.Empty,
                       OpticalConfigurationId = 0
                   };
        }

        /// <summary>
        /// Copies identity, position, activation and calibration data from the instrument; a null
        /// instrument or null CalibrationInformation throws. CyclerState, CyclerType,
        /// DistributionChannel, OpticalConfiguration and the compatibility flags are not copied and
        /// keep their defaults, so IsSelectable is false until the caller sets them.
        /// </summary>
        public static CyclerTO Create(InstrumentBase instrument)
        {
            return new CyclerTO
                   {
                       IsActivated = instrument.IsActivated,
                       CyclerName = instrument.Name,
                       SerialNumber = instrument.SerialNumber,
                       Position = instrument.Position,
                       VerificationStatus = instrument.CalibrationInformation.CalibrationStatus,
                       VerificationComment = instrument.CalibrationInformation.CalibrationComment,
                       NextVerification = instrument.CalibrationInformation.NextCalibration,
                       OpticalConfigurationId = instrument.OpticalConfigurationId
                   };
        }

        #endregion

        #region Members

        private int position;

        private string cyclerName;

        private string serialNumber;

        private CyclerType cyclerType;

        private int distributionChannel;

        private bool activated;

        private CalibrationStatus verificationStatus;

        private DateTime? nextVerification;

        private string verificationComment;

        private InstrumentState? cyclerState;

        private int opticalConfigurationId;

        private string opticalConfiguration;

        private bool cyclerOpticalConfigurationCompatibility;

        private bool cyclerDistributionChannelCompatibility;

        private bool cyclerTypeCompatibility;

        #endregion

        /// <summary>
        ///     Gets a value indicating whether is selectable.
        /// </summary>
        public bool IsSelectable
        {
            get
            {
                // Selectable requires state Activated or Loaded and all three compatibility flags
                // true. For example, state Loaded with optical and distribution compatible but
                // type incompatible gives false. An unset state reads as None and never matches.
                if ((this.CyclerState == InstrumentState.Activated || this.CyclerState == InstrumentState.Loaded)
                    && (this.CyclerOpticalConfigurationCompatibility && this.CyclerDistributionChannelCompatibility && this.CyclerTypeCompatibility))
                    return true;
                return false;
            }
        }

        /// <summary>
        ///     Gets or sets a value indicating whether is activated.
        /// </summary>
        public bool IsActivated
        {
            get
            {
                return this.activated;
            }

            set
            {
                // The same compare-then-notify pattern is used by the other setters: assigning the
                // current value raises nothing.
                if (this.activated != value)
                {
                    this.activated = value;
                    this.OnPropertyChanged("IsActivated");
                }
            }
        }

        private bool selected;

        /// <summary>
        ///     Gets or sets a value indicating whether selected.
        /// </summary>
        public bool Selected
        {
            get
            {
                return this.selected;
            }
            set
            {
                if (this.selected != value)
                {
                    this.selected = value;
                    this.OnPropertyChanged("Selected");
                }
            }
        }

        /// <summary>
        ///     Gets or sets the position.
        /// </summary>
        public int Position
        {
            get
            {
                return this.position;
            }
            set
            {
                if (this.position != value)
                {
                    this.position = value;
                    this.OnPropertyChanged("Position");
                }
            }
        }

        /// <summary>
        ///     Gets or sets the name of the cycler.
        /// </summary>
        public string CyclerName
        {
            get
            {
                return this.cyclerName;
            }
            set
            {
                if (this.cyclerName != value)
                {
                    this.cyclerName = value;
                    this.OnPropertyChanged("CyclerName");
                }
            }
        }

        /// <summary>
        ///     Gets or sets the serial number.
        /// </summary>
        public string SerialNumber
        {
            get
            {
                return this.serialNumber;
            }
            set
            {
                if (this.serialNumber != value)
                {
                    this.serialNumber = value;
                    this.OnPropertyChanged("SerialNumber");
                }
            }
        }

        /// <summary>
        ///     Gets or sets the verification status.
        /// </summary>
        public CalibrationStatus VerificationStatus
        {
            get
            {
                return this.verificationStatus;
            }
            set
            {
                if (this.verificationStatus != value)
                {
                    this.verificationStatus = value;
                    this.OnPropertyChanged("VerificationStatus");
                }
            }
        }

        /// <summary>
        ///     Gets or sets the next verification date.
        /// </summary>
        public DateTime? NextVerification
        {
            get
            {
                return this.nextVerification;
            }
            set
            {
                if (this.nextVerification != value)
                {
                    this.nextVerification = value;
                    this.OnPropertyChanged("NextVerification");
                }
            }
        }

        /// <summary>
        ///     Gets or sets the verification comment.
        /// </summary>
        public string VerificationComment
        {
            get
            {
                return this.verificationComment;
            }
            set
            {
                if (this.verificationComment != value)
                {
                    this.verificationComment = value;
                    this.OnPropertyChanged("VerificationComment");
                }
            }
        }

        /// <summary>
        ///     Gets or sets the state of the cycler.
        /// </summary>
        public InstrumentState? CyclerState
        {
            get
            {
                // A null field is reported as None, so callers of the getter never see null even
                // though the type is nullable.
                if (!this.cyclerState.HasValue)
                    return InstrumentState.None;
                return this.cyclerState;
            }
            set
            {
                // The comparison uses the raw field, so assigning None while the field is null
                // counts as a change. After that, IsEditable and IsRemovable switch from true to
                // false, because None is not in their lists.
                if (this.cyclerState != value)
                {
                    this.cyclerState = value;
                    this.OnPropertyChanged("CyclerState");
                    // These three properties are computed from the state, so their bindings must
                    // be told to re-read whenever the state changes.
                    this.OnPropertyChanged("IsSelectable");
                    this.OnPropertyChanged("IsEditable");
                    this.OnPropertyChanged("IsRemovable");
                }
            }
        }

        /// <summary>
        ///     Gets or sets the optical configuration.
        /// </summary>
        public string OpticalConfiguration
        {
            get
            {
                return this.opticalConfiguration;
            }
            set
            {
                if (this.opticalConfiguration != value)
                {
                    this.opticalConfiguration = value;
                    this.OnPropertyChanged("OpticalConfiguration");
                }
            }
        }

        /// <summary>
        ///     Gets or sets the type of the cycler.
        /// </summary>
        public CyclerType CyclerType
        {
            get
            {
                return this.cyclerType;
            }
            set
            {
                if (this.cyclerType != value)
                {
                    this.cyclerType = value;
                    // The translation is refreshed only when the type actually changes. An
                    // instance whose type was never assigned a different value keeps
                    // EnumCyclerType null. It is set before the CyclerType notification, so
                    // listeners reacting to CyclerType already see the new text.
                    this.EnumCyclerType = new EnumTranslator<CyclerType>().Translate(cyclerType).Translation.ToStringUI();
                    this.OnPropertyChanged("CyclerType");
                }
            }
        }

        private string enumCyclerType;

        /// <summary>
        ///     Gets the translated cycler type.
        /// </summary>
        public string EnumCyclerType
        {
            get
            {
                return this.enumCyclerType;
            }

            // Only the CyclerType setter writes this value, and it raises no notification of its
            // own.
            private set
            {
                this.enumCyclerType = value;
            }
        }

        /// <summary>
        ///     Gets or sets the distribution channel.
        /// </summary>
        public int DistributionChannel
        {
            get
            {
                return this.distributionChannel;
            }
            set
            {
                if (this.distributionChannel != value)
                {
                    this.distributionChannel = value;
                    this.OnPropertyChanged("DistributionChannel");
                }
            }
        }

        /// <summary>
        ///     Gets or sets the optical configuration id.
        /// </summary>
        public int OpticalConfigurationId
        {
            get
            {
                return this.opticalConfigurationId;
            }
            set
            {
                if (this.opticalConfigurationId != value)
                {
                    this.opticalConfigurationId = value;
                    this.OnPropertyChanged("OpticalConfigurationId");
                }
            }
        }

        /// <summary>
        ///     Gets or sets a value indicating whether cycler optical configuration compatibility.
        /// </summary>
        public bool CyclerOpticalConfigurationCompatibility
        {
            get
            {
                return this.cyclerOpticalConfigurationCompatibility;
            }
            set
            {
                if (this.cyclerOpticalConfigurationCompatibility != value)
                {
                    this.cyclerOpticalConfigurationCompatibility = value;
                    this.OnPropertyChanged("CyclerOpticalConfigurationCompatibility");
                    // IsSelectable depends on this flag, so its bindings are refreshed too.
                    this.OnPropertyChanged("IsSelectable");
                }
            }
        }

        /// <summary>
        ///     Gets or sets a value indicating whether cycler distribution channel compatibility.
        /// </summary>
        public bool CyclerDistributionChannelCompatibility
        {
            get
            {
                return this.cyclerDistributionChannelCompatibility;
            }
            set
            {
                if (this.cyclerDistributionChannelCompatibility != value)
                {
                    this.cyclerDistributionChannelCompatibility = value;
                    this.OnPropertyChanged("CyclerDistributionChannelCompatibility");
                    // IsSelectable depends on this flag, so its bindings are refreshed too.
                    this.OnPropertyChanged("IsSelectable");
                }
            }
        }

        public bool CyclerTypeCompatibility
        {
            get
            {
                return this.cyclerTypeCompatibility;
            }
            set
            {
                if (this.cyclerTypeCompatibility != value)
                {
                    this.cyclerTypeCompatibility = value;
                    this.OnPropertyChanged("CyclerTypeCompatibility");
                    // IsSelectable depends on this flag, so its bindings are refreshed too.
                    this.OnPropertyChanged("IsSelectable");
                }
            }
        }

        private bool loadingConfirmed;

        public bool LoadingConfirmed
        {
            get
            {
                return this.loadingConfirmed;
            }
            set
            {
                if (this.loadingConfirmed != value)
                {
                    this.loadingConfirmed = value;
                    this.OnPropertyChanged("LoadingConfirmed");
                    this.OnPropertyChanged("IsSelectable");
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether is editable.
        /// </summary>
        public bool IsEditable
        {
            get
            {
                // Editable when the state was never set, or is Activated or InvalidCalibration.
                // Loaded, None and Offline give false.
                if (!this.cyclerState.HasValue || this.cyclerState == InstrumentState.Activated || this.cyclerState == InstrumentState.InvalidCalibration)
                    return true;
                return false;
            }
        }

        /// <summary>
        /// Backing field for IsPreferred.
        /// </summary>
        private bool verifyPreferred;

        /// <summary>
        /// Gets or sets a value indicating whether is preferred.
        /// </summary>
        public bool IsPreferred
        {
            get
            {
                return this.verifyPreferred;
            }
            set
            {
                if (this.verifyPreferred != value)
                {
                    this.verifyPreferred = value;
                    this.OnPropertyChanged("IsPreferred");
                }
            }
        }

        /// <summary>
        ///     Gets a value indicating whether is removable.
        /// </summary>
        public bool IsRemovable
        {
            get
            {
                // Same cases as IsEditable plus Offline. An Offline cycler can therefore be
                // removed but not edited, while Loaded is neither.
                if (!this.cyclerState.HasValue || this.cyclerState == InstrumentState.Activated || this.cyclerState == InstrumentState.InvalidCalibration || this.cyclerState == InstrumentState.Offline)
                    return true;
                return false;
            }
        }

        /// <summary>
        /// Returns a deep clone of the current instance.
        /// </summary>
        /// <returns>
        /// The deep clone of the current instance.
        /// </returns>
        public CyclerTO DeepClone()
        {
            // The cast requires the base class Clone to return a CyclerTO; any other type throws
            // InvalidCastException.
            return (CyclerTO)this.Clone();
        }
    }
}
