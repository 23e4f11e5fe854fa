/*
 * Holds an experiment's name and an observable list of assay profile keys, with a space-separated
 * text of the assay names derived from that list on each read. The list instance is created once
 * and exposed read-only, so callers change its contents rather than replacing it.
 */
using System.Linq;
using Ralsatra.ApplicationFramework.Foundation.Model;
using Ralsatra.ApplicationFramework.Foundation.Utility.Collections;
using Elvarel.ObjectModel.DataTypes;

namespace Elvarel.Infrastructure.TransferObjects
{
    /// <summary>
    /// The experiment transfer object.
    /// </summary>
    public class ExperimentTO : ObjectModelBase
    {
        #region Constructors

        public ExperimentTO()
        {
            this.assays = new RalsatraObservableList<AssayProfileKey>();
        }

        #endregion

        #region Members

        private string name;
        /// <summary>
        /// Assigned only in the constructor, so the reference bound by the UI stays the same for
        /// the object's lifetime.
        /// </summary>
        private readonly IRalsatraObservableList<AssayProfileKey> assays;

        #endregion

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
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
                    this.OnPropertyChanged("Name");
                }
            }
        }
        public string AssayString
        {
            get
            {
                // Appends each name followed by one space. Names "A" and "B" give "A B " with a
                // trailing space, and an empty list gives an empty string. Changes to the list
                // raise no notification for this property.
                return assays
                    .Aggregate(string.Empty,
                               (current, assay) =>
                               current + assay.AssayProfileName +
                               " ");
            }
        }

        /// <summary>
        /// Gets the available assays.
        /// </summary>
        public IRalsatraObservableList<AssayProfileKey> Assays
        {
            get
            {
                return this.assays;
            }
        }
    }
}
