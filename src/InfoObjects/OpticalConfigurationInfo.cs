/*
 * Describes a named optical configuration with a selection flag as a serializable
 * TransferObjectBase whose setters raise OnPropertyChanged only on a real change, and adds clone
 * methods that return the concrete type.
 */
namespace Elvarel.Infrastructure.InfoObjects
{
    using System;
    using Ralsatra.ApplicationFramework.Foundation.Model;

    [Serializable]
    public class OpticalConfigurationInfo : TransferObjectBase
    {
        #region Private Fields

        private string name;
        private bool verifySelected;

        #endregion Private Fields

        #region Constructors

        public OpticalConfigurationInfo()
        {
        }

        #endregion Constructors

        #region Public Properties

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

        /// <summary>
        /// The backing field is verifySelected, but the notification names the property
        /// "IsSelected", so bindings to IsSelected are refreshed.
        /// </summary>
        public bool IsSelected
        {
            get
            {
                return this.verifySelected;
            }

            set
            {
                if (this.verifySelected != value)
                {
                    this.verifySelected = value;
                    this.OnPropertyChanged("IsSelected");
                }
            }
        }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Hides the inherited DeepClone and returns base.Clone cast to this type, so callers need
        /// no cast; how deep the copy goes depends on the base Clone.
        /// </summary>
        public new OpticalConfigurationInfo DeepClone()
        {
            return (OpticalConfigurationInfo)base.Clone();
        }

        /// <summary>
        /// Same pattern as DeepClone, but over the base CloneWithoutPersistenceInformation.
        /// </summary>
        public new OpticalConfigurationInfo DeepCloneWithoutPersistenceInformation()
        {
            return (OpticalConfigurationInfo)base.CloneWithoutPersistenceInformation();
        }

        #endregion Public Methods
    }
}
