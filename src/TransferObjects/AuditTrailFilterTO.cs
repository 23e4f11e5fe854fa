using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Elvarel.ObjectModel.AuditTrail;
using Elvarel.ObjectModel.DataTypes;
using Ralsatra.ApplicationFramework.Foundation.Model;
using Ralsatra.ApplicationFramework.Foundation.Utility.Collections;
using Ralsatra.ApplicationFramework.Internationalization;
using Ralsatra.ApplicationFramework.Internationalization.PublicResources;

namespace Elvarel.Infrastructure.TransferObjects
{
    /// <summary>
    /// Filter settings for the audit log view. Because the class is Serializable, every field
    /// except enumTranslator is written when an instance is serialized. Any added field must be
    /// serializable too, or be marked NonSerialized.
    /// </summary>
    [Serializable]
    public class AuditTrailFilterTO: TransferObjectBase
    {
        #region Fields
        /// <summary>
        /// Date and time bounds are kept in separate nullable fields. Each one can be null
        /// independently of the others.
        /// </summary>
        DateTime? dateFrom;
        DateTime? dateTo;
        DateTime? timeFrom;
        DateTime? timeTo;
        /// <summary>
        /// These selection flags are independent of each other. Setting one does not clear the
        /// rest, so any combination, including none or all, can be stored.
        /// </summary>
        bool verifyAllUsersSelected;
        bool verifyThisUsersSelected;
        bool verifySpecificUserSelected;
        string userName;
        bool verifyThisComputerSelected;
        bool verifyAllSignedActionsSelected;
        bool verifyAllMessageIdSelected;
        int? messageId;
        bool verifyAllExperimentSelected;
        string experimentName;
        RalsatraObservableCollection<ContextTypeInfo> contextInformation;
        /// <summary>
        /// Excluded from serialization. An instance rebuilt from serialized data holds null here
        /// until the field is assigned again.
        /// </summary>
        [NonSerialized]
        EnumTranslator<AuditTrailContext> enumTranslator;
        #endregion

        #region Properties
        
        /// <summary>
        /// Gets or sets the date from.
        /// </summary>
        /// <value>
        /// The date from.
        /// </value>
        public DateTime? DateFrom
        {
            get
            {
                return this.dateFrom;
            }
            set
            {
                // Nullable comparison counts null to value and value to null as a change. Two
                // nulls, or two equal values, raise nothing.
                if (this.dateFrom != value)
                {
                    this.dateFrom = value;
                    OnPropertyChanged("DateFrom");
                }
            }
        }

        /// <summary>
        /// Gets or sets the date to.
        /// </summary>
        /// <value>
        /// The date to.
        /// </value>
        public DateTime? DateTo
        {
            get
            {
                return this.dateTo;
            }
            set
            {
                if (this.dateTo != value)
                {
                    this.dateTo = value;
                    OnPropertyChanged("DateTo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the time from.
        /// </summary>
        /// <value>
        /// The time from.
        /// </value>
        public DateTime? TimeFrom
        {
            get
            {
                return this.timeFrom;
            }
            set
            {
                if (this.timeFrom != value)
                {
                    this.timeFrom = value;
                    OnPropertyChanged("TimeFrom");
                }
            }
        }

        /// <summary>
        /// Gets or sets the time to.
        /// </summary>
        /// <value>
        /// The time to.
        /// </value>
        public DateTime? TimeTo
        {
            get
            {
                return this.timeTo;
            }
            set
            {
                if (this.timeTo != value)
                {
                    this.timeTo = value;
                    OnPropertyChanged("TimeTo");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [verify all users selected].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [verify all users selected]; otherwise, <c>false</c>.
        /// </value>
        public bool IsAllUsersSelected 
        {
            get
            {
                return verifyAllUsersSelected;
            }
            set
            {
                // The flag is stored as given. No other user selection flag is adjusted to match.
                if (verifyAllUsersSelected != value)
                {
                    verifyAllUsersSelected = value;
                    OnPropertyChanged("IsAllUsersSelected"); 
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [verify this users selected].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [verify this users selected]; otherwise, <c>false</c>.
        /// </value>
        public bool IsThisUsersSelected 
        {
            get
            {
                return verifyThisUsersSelected;
            }
            set
            {
                if (verifyThisUsersSelected != value)
                {
                    verifyThisUsersSelected = value;
                    OnPropertyChanged("IsThisUsersSelected");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [verify this specific user selected].
        /// </summary>
        /// <value>
        /// <c>true</c> if [verify this specific user selected]; otherwise, <c>false</c>.
        /// </value>
        public bool IsSpecificUserSelected
        {
            get { return verifySpecificUserSelected; }
            set 
            {
                if (verifySpecificUserSelected != value)
                {
                    verifySpecificUserSelected = value;
                    OnPropertyChanged("IsSpecificUserSelected");
                }
            }
        }

        /// <summary>
        /// Gets or sets the name of the user.
        /// </summary>
        /// <value>
        /// The name of the user.
        /// </value>
        public string UserName
        {
            get { return userName; }
            set 
            {
                // The comparison is ordinal and case-sensitive. Null and an empty string count as
                // different values, so moving between them notifies.
                if (userName != value)
                {
                    userName = value;
                    OnPropertyChanged("UserName");
                }
            }
        }
       
        /// <summary>
        /// Gets or sets a value indicating whether [verify this computer selected].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [verify this computer selected]; otherwise, <c>false</c>.
        /// </value>
        public bool IsThisComputerSelected
        {
            get { return verifyThisComputerSelected; }
            set 
            {
                if (verifyThisComputerSelected != value)
                {
                    verifyThisComputerSelected = value;
                    OnPropertyChanged("IsThisComputerSelected"); 
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [verify all signed actions selected].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [verify all signed actions selected]; otherwise, <c>false</c>.
        /// </value>
        public bool IsAllSignedActionsSelected
        {
            get { return verifyAllSignedActionsSelected; }
            set
            {
                if (verifyAllSignedActionsSelected != value)
                {
                    verifyAllSignedActionsSelected = value;
                    OnPropertyChanged("IsAllSignedActionsSelected");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [verify all message id selected].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [verify all message id selected]; otherwise, <c>false</c>.
        /// </value>
        public bool IsAllMessageIdSelected
        {
            get { return verifyAllMessageIdSelected; }
            set
            {
                if (verifyAllMessageIdSelected != value)
                {
                    verifyAllMessageIdSelected = value;
                    OnPropertyChanged("IsAllMessageIdSelected");
                }
            }
        }

        /// <summary>
        /// Gets or sets the message id.
        /// </summary>
        /// <value>
        /// The message id.
        /// </value>
        public int? MessageId
        {
            get { return messageId; }
            set
            {
                // Null and a number count as different, so clearing the id notifies just like
                // changing it.
                if (messageId != value)
                {
                    messageId = value;
                    OnPropertyChanged("MessageId");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [verify all experiment selected].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [verify all experiment selected]; otherwise, <c>false</c>.
        /// </value>
        public bool IsAllExperimentSelected
        {
            get { return verifyAllExperimentSelected; }
            set
            {
                if (verifyAllExperimentSelected != value)
                {
                    verifyAllExperimentSelected = value;
                    OnPropertyChanged("IsAllExperimentSelected");
                }
            }
        }

        /// <summary>
        /// Gets or sets the name of the experiment.
        /// </summary>
        /// <value>
        /// The name of the experiment.
        /// </value>
        public string ExperimentName 
        {
            get { return experimentName; }
            set
            {
                // Same ordinal, case-sensitive comparison as UserName. Null and empty differ here
                // too.
                if (experimentName != value)
                {
                    experimentName = value;
                    OnPropertyChanged("ExperimentName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the contextual information.
        /// </summary>
        /// <value>
        /// The contextual information.
        /// </value>
        [SuppressMessage("Microsoft.Usage", "CA2227", Justification="XY: Property is set by xaml code.")]
        public RalsatraObservableCollection<ContextTypeInfo> ContextInformation
        {
            get 
            { 
            return this.contextInformation; 
            }
            set
            {
            // Only replacing the whole collection goes through this setter. Adding, removing or
            // editing items inside it raises nothing on this object.
            if (this.contextInformation != value)
            {
                this.contextInformation = value;
                OnPropertyChanged("ContextInformation");
            }
            }
        }
        #endregion

        /// <summary>
        /// Deep copy method to return a deep copy of the current instance without any reference sharing.
        /// </summary>
        /// <returns>
        /// Returns Deep copy of the current instance without any reference sharing.
        /// </returns>
        public AuditTrailFilterTO DeepClone()
        {
            // Casts the result of the base Clone. An InvalidCastException follows if Clone returns
            // an object of another type.
            return (AuditTrailFilterTO)Clone();
        }

        /// <summary>
        /// Selects all context.
        /// </summary>
        public void SelectAllContext()
        {
            // Throws NullReferenceException when ContextInformation is null. An empty collection
            // leaves nothing to change. Only the items' flags are set, and no notification is
            // raised on this object itself.
            foreach (ContextTypeInfo contextTypeInfo in ContextInformation)
            {
                contextTypeInfo.IsContextSelected = true;
            }
        }
    }
}
