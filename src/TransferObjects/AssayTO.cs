/*
 * Holds the displayable state of one assay as a bindable object. Its setters raise
 * OnPropertyChanged with the property's own name, so a bound view refreshes one column at a time.
 * Most setters raise the event only when the value actually changes, but the three lock properties
 * raise it on every assignment. RunDateString and NameAndVersion are built on their first read and
 * cached in fields, while PluginOutdatedTooltip is rebuilt on every read.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Ralsatra.ApplicationFramework.Internationalization;
using Elvarel.Infrastructure.Resources;
using Elvarel.ObjectModel.DataTypes;

namespace Elvarel.Infrastructure.TransferObjects
{
    /// <summary>
    /// One row of a multiple-row selection list. IsSelected tracks this row's own check state
    /// alongside the behaviour inherited from the base class.
    /// </summary>
    public class AssayTO : MultipleRowSelectionBehaviorTO
    {
        #region Fields

        private int id;
        private string experimentName;
        private AssayStatus status;
        private string name;
        private RalsatraVersion version;
        private RalsatraVersion runOnPluginVersion;
        private long numberOfSamples;
        private string operatorName;
        private string operatorFullName;
        private DateTime runDate;
        private AssayReleaseStatus releaseStatus;
        private bool isSelected;
        private bool hasBeenEdited;
        /// <summary>
        /// Starts as true in the constructor, so a new instance counts as valid until a caller sets
        /// it otherwise.
        /// </summary>
        private bool isStateValid;
        private bool hasSamplesToRelease;
        private bool isLocked;
        private string lockOwnerUserName;
        private bool currentUserHasLock;
        /// <summary>
        /// Cache behind NameAndVersion. An empty string means the text has not been built yet.
        /// </summary>
        private string nameAndVersion;
        private bool isPluginOutdated;
        private AssayFailedFlag failedFlag;
        private string pluginName;
        /// <summary>
        /// Three-state value exposed as-is through VerifyLimitedExport, with no change
        /// notification.
        /// </summary>
        private bool? limitedExport;
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="TransferObjects.AssayTO"/> class.
        /// </summary>
        public AssayTO()
        {
            isStateValid = true;
            // The empty string is the "not built yet" marker for the NameAndVersion cache.
            nameAndVersion = string.Empty;
            // Starts as empty rather than null, so a view bound to LockOwnerUserName shows blank
            // text before any lock information is set.
            lockOwnerUserName = string.Empty;
            // The empty string is the "not formatted yet" marker for the RunDateString cache.
            runDateString = string.Empty;
        }
        #endregion

        #region Properties

            public int Id 
            {
                get 
                { 
                return this.id; 
                }
                set 
                { 
                // Skipping equal values avoids raising PropertyChanged when the same id is
                // assigned again. The same guard appears in most setters below.
                if (this.id != value)
                {
                    this.id = value;
                    OnPropertyChanged("Id");
                }
                }
            }

            public string ExperimentName
            {
                get
                {
                return this.experimentName;
                }
                set
                {
                // String != compares contents, not references, so assigning an equal string with a
                // different reference raises nothing.
                if (this.experimentName != value)
                {
                    this.experimentName = value;
                    OnPropertyChanged("ExperimentName");
                }
                }
            }

            /// <summary>
            /// Unlike the other settable properties, this setter raises no PropertyChanged. A bound
            /// view therefore does not update when the value is replaced.
            /// </summary>
            public bool? VerifyLimitedExport
            {
                get { return limitedExport; }
                set { limitedExport = value; }
            }

            public AssayStatus Status
            {
                get
                {
                return this.status;
                }
                set
                {
                if (this.status != value)
                {
                    this.status = value;
                    OnPropertyChanged("Status");
                }
                }
            }
            /// <summary>
            /// Suppresses the code-analysis naming rule CA1726 for the word "Flag" in FailedFlag.
            /// </summary>
            [SuppressMessage("Microsoft.Naming", "CA1726:UsePreferredTerms", MessageId = "Flag", Justification = "XY: Flag is fine in the Elvarel terminology.")]
            public AssayFailedFlag FailedFlag
            {
                get
                {
                return this.failedFlag;
                }
                set
                {
                if (this.failedFlag != value)
                {
                    this.failedFlag = value;
                    OnPropertyChanged("FailedFlag");
                }
                }
            }

            public string Name
            {
                get
                {
                return this.name;
                }
                set
                {
                if (this.name != value)
                {
                    this.name = value;
                    OnPropertyChanged("Name");
                }
                }
            }

            public string PluginName
            {
                get 
                { 
                    return pluginName; 
                }
                set
                {
                    if (this.pluginName != value)
                    {
                        this.pluginName = value;
                        OnPropertyChanged("PluginName");
                    }
                }
            }

            public RalsatraVersion Version
            {
                get
                {
                return this.version;
                }
                set
                {
                if (this.version != value)
                {
                    this.version = value;
                    OnPropertyChanged("Version");
                }
                }
            }

            public RalsatraVersion RunOnPluginVersion
            {
                get
                {
                return this.runOnPluginVersion;
                }
                set
                {
                if (this.runOnPluginVersion != value)
                {
                    this.runOnPluginVersion = value;
                    OnPropertyChanged("RunOnPluginVersion");
                }
                }
            }

            /// <summary>
            /// Sample count stored as a long. The guard raises "NumberOfSamples" only when the
            /// count differs from the stored one.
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
                    OnPropertyChanged("NumberOfSamples");
                }
                }
            }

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
                    OnPropertyChanged("OperatorName");
                }
                }
            }

            public string OperatorFullName
            {
                get
                {
                return this.operatorFullName;
                }
                set
                {
                if (this.operatorFullName != value)
                {
                    this.operatorFullName = value;
                    OnPropertyChanged("OperatorFullName");
                }
                }
            }

            /// <summary>
            /// Assigning a new RunDate does not clear runDateString. Once RunDateString has been
            /// read, it keeps the text built from the earlier date.
            /// </summary>
            public DateTime RunDate
            {
                get
                {
                return this.runDate;
                }
                set
                {
                    if (this.runDate != value)
                    {
                        this.runDate = value;
                        OnPropertyChanged("RunDate");
                    }
                }
            }

            /// <summary>
            /// Cache behind RunDateString, filled on its first read and never reset by this class.
            /// </summary>
            private string runDateString;
            /// <summary>
            /// Gets the RunDateString
            /// </summary>
            public string RunDateString
            {
                get
                {
                    // Formats only while the cache is null or empty, so the conversion and culture
                    // lookup run once per instance.
                    if(string.IsNullOrEmpty(this.runDateString))
                    {
                        // ToLocalTime converts a Utc or Unspecified value to local time and leaves
                        // a Local value unchanged. For example, a Utc value of 10:00 on a machine
                        // at +02:00 becomes 12:00, then is rendered in CurrentCulture's default
                        // date-time pattern.
                        this.runDateString = this.runDate.ToLocalTime().ToString(CultureInfo.CurrentCulture);
                    }
                    return this.runDateString;
                }
            }
            public AssayReleaseStatus ReleaseStatus
            {
                get
                {
                return this.releaseStatus;
                }
                set
                {
                if (this.releaseStatus != value)
                {
                    this.releaseStatus = value;
                    OnPropertyChanged("ReleaseStatus");
                }
                }
            }

            public bool IsSelected
            {
                get
                {
                    return this.isSelected;
                }
                set
                {
                if (this.isSelected != value)
                {
                    this.isSelected = value;
                    OnPropertyChanged("IsSelected");
                }
                }
            }

            /// <summary>
            /// Read-only text combining Name and Version. It raises no PropertyChanged of its own,
            /// and later changes to Name or Version do not alter the cached string.
            /// </summary>
            public string NameAndVersion
            {
                get
                {
                    if (string.IsNullOrEmpty(this.nameAndVersion))
                    {
                        // Formats the localized AssayNameAndVersion label with Name and Version in
                        // CurrentUICulture. Whatever this returns on first read is kept, unless it
                        // is empty, in which case the next read formats again.
                        this.nameAndVersion = StringFormatter.Format(CultureInfo.CurrentUICulture, Labels.AssayNameAndVersion_lbl, this.Name, this.Version);
                    }
                    return this.nameAndVersion;
                }
            }

            public bool IsPluginOutdated
            {
                get
                {
                    return this.isPluginOutdated;
                }
                set
                {
                    if (this.isPluginOutdated != value)
                    {
                        this.isPluginOutdated = value;
                        OnPropertyChanged("IsPluginOutdated");
                    }
                }
            }

            /// <summary>
            /// Rebuilt on each read, so it follows the current PluginName and RunOnPluginVersion.
            /// Setting IsPluginOutdated raises only "IsPluginOutdated", not a notification for this
            /// property.
            /// </summary>
            public string PluginOutdatedTooltip
            {
                get
                {
                    if (this.IsPluginOutdated)
                    {
                        // Fills the localized outdated-plugin message with the plugin's name and
                        // the plugin version the assay was run on.
                        return StringFormatter.Format(CultureInfo.CurrentUICulture, Messages.Assay_OutdatedPlugin_Tooltip_msg, this.PluginName, this.RunOnPluginVersion);
                    }
                    // When the plugin is not outdated, the tooltip text is empty rather than null.
                    return string.Empty;
                }
            }

            public bool HasBeenEdited
            {
                get 
                { 
                    return this.hasBeenEdited; 
                }    
                set
                {
                    // Writes the value first and notifies second, so handlers reading
                    // HasBeenEdited during the event see the new value.
                    if (value != this.hasBeenEdited)
                    {
                        this.hasBeenEdited = value;
                        OnPropertyChanged("HasBeenEdited");
                    }
                }
            }

            /// <summary>
            /// Defaults to true from the constructor; the other flags here default to false.
            /// </summary>
            public bool IsStateValid
            {
                get 
                { 
                return this.isStateValid; 
                }    
                set
                {
                    if (value != this.isStateValid)
                    {
                        this.isStateValid = value;
                        OnPropertyChanged("IsStateValid");
                    }
                }
            }

            public bool HasSamplesToRelease
            {
                get 
                { 
                return this.hasSamplesToRelease; 
                }
                set
                {
                    if (value != this.hasSamplesToRelease)
                    {
                        this.hasSamplesToRelease = value;
                        OnPropertyChanged("HasSamplesToRelease");
                    }
                }
            }

            /// <summary>
            /// This setter has no equality guard, so every assignment raises "IsLocked", even when
            /// the value is unchanged.
            /// </summary>
            public bool IsLocked
            {
                get { return this.isLocked; }
                // Writes without comparing, so assigning the same lock state still notifies bound
                // views.
                set
                {
                this.isLocked = value;
                OnPropertyChanged("IsLocked");
                }
            }

            /// <summary>
            /// User name shown for the lock holder. Like IsLocked, it notifies on every assignment,
            /// and it starts as an empty string from the constructor.
            /// </summary>
            public string LockOwnerUserName
            {
                get
                {
                return this.lockOwnerUserName;
                }
                set
                {
                this.lockOwnerUserName = value;
                OnPropertyChanged("LockOwnerUserName");
                }
            }

            /// <summary>
            /// Set independently of IsLocked and LockOwnerUserName. This class does not derive it
            /// from them or keep the three consistent.
            /// </summary>
            public bool CurrentUserHasLock
            {
                get
                {
                return this.currentUserHasLock;
                }
                // No equality guard: each assignment raises "CurrentUserHasLock" regardless of the
                // previous value.
                set
                {
                this.currentUserHasLock = value;
                OnPropertyChanged("CurrentUserHasLock");
                }
            }
        #endregion
    }
}
