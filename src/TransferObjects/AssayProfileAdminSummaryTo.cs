using Elvarel.ObjectModel.DataTypes;
using Elvarel.ObjectModel.Plugin;
using Ralsatra.ApplicationFramework.Foundation.Model;
using Ralsatra.ApplicationFramework.Foundation.Utility.Collections;
using System.Collections.Generic;

namespace Elvarel.Infrastructure.TransferObjects
{
    /// <summary>
    /// Transfer Object for the AssayProfileAdmin use case.
    /// </summary>
    public class AssayProfileAdminSummaryTo : ObjectModelBase
    {
        private AssayProfileKey assayProfileKey;
        /// <summary>
        /// Assigned only in the constructor and exposed without a setter, so it is never null.
        /// Callers change its contents in place.
        /// </summary>
        private IRalsatraObservableList<string> rotorTypeNames;
        private PluginKey pluginKey;
        private string applicationVersion;

        /// <summary>
        /// Initializes a new instance of the <see cref="AssayProfileAdminSummaryTo">AssayProfileAdminSummaryTo</see> class.
        /// </summary>
        public AssayProfileAdminSummaryTo()
        {
            // Starts empty, wrapping a new list that nothing else holds.
            this.rotorTypeNames = new RalsatraObservableList<string>(new List<string>());
        }

        /// <summary>
        /// Accessor to get/set the PluginKey
        /// </summary>
        public PluginKey PluginKey
        {
            get { return this.pluginKey; }
            set
            {
                // Notifies only when != reports a difference between the old and new key.
                if (this.pluginKey != value)
                {
                    this.pluginKey = value;
                    this.OnPropertyChanged("PluginKey");
                }
            }
        }

        /// <summary>
        /// Gets or sets the assay profile key
        /// </summary>
        public AssayProfileKey AssayProfileKey
        {
            get { return this.assayProfileKey; }
            set
            {
                if (this.assayProfileKey != value)
                {
                    this.assayProfileKey = value;
                    OnPropertyChanged("AssayProfileKey");
                }
            }
        }

        /// <summary>
        /// Gets the rotor type names.
        /// </summary>
        /// <value>The rotor type names.</value>
        public IRalsatraObservableList<string> RotorTypeNames
        {
            get { return rotorTypeNames; }
        }

        /// <summary>
        /// Accessor to get/set the application version
        /// </summary>
        public string ApplicationVersion
        {
            get { return applicationVersion; }
            set
            {
                if (this.applicationVersion != value)
                {
                    this.applicationVersion = value;
                    this.OnPropertyChanged("ApplicationVersion");
                }
            }
        }

        /// <summary>
        /// Gets a copy of this instance as a <see cref="AssayProfileAdminSummaryTo">AssayProfileAdminSummaryTo</see> object.
        /// </summary>
        /// <returns>A new instance containing copies of all objects</returns>
        public AssayProfileAdminSummaryTo DeepClone()
        {
            // Both clone methods cast the inherited result; either throws InvalidCastException if
            // the base returns a different type.
            return (AssayProfileAdminSummaryTo)this.Clone();
        }

        /// <summary>
        /// Gets a copy of this instance as a <see cref="AssayProfileAdminSummaryTo">AssayProfileAdminSummaryTo</see> object, without persistence information.
        /// </summary>
        /// <returns>A new instance containing copies of all objects</returns>
        public AssayProfileAdminSummaryTo DeepCloneWithoutPersistenceInformation()
        {
            return (AssayProfileAdminSummaryTo)this.CloneWithoutPersistenceInformation();
        }
    }
}
