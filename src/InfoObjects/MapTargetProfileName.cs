/*
 * Holds a serializable pair of a target name and an integer index, built on TransferObjectBase so
 * that bound views learn of changes through OnPropertyChanged.
 */
namespace Elvarel.Infrastructure.InfoObjects
{
    using System;
    using Ralsatra.ApplicationFramework.Foundation.Model;

    [Serializable]
    public class MapTargetProfileName : TransferObjectBase
    {
        #region Private Fields

        private string targetName;
        private int targetNameIndex;

        #endregion Private Fields

        #region Constructors

        public MapTargetProfileName()
        {
        }

        #endregion Constructors

        #region Public Properties

        public string TargetName
        {
            get
            {
                return this.targetName;
            }

            set
            {
                // Assigning an equal value raises no notification; strings compare by value here,
                // so a new but equal string counts as unchanged.
                if (this.targetName != value)
                {
                    this.targetName = value;
                    this.OnPropertyChanged("TargetName");
                }
            }
        }

        public int TargetNameIndex
        {
            get
            {
                return this.targetNameIndex;
            }

            set
            {
                // As with TargetName, only a real change of the index raises TargetNameIndex.
                if (this.targetNameIndex != value)
                {
                    this.targetNameIndex = value;
                    this.OnPropertyChanged("TargetNameIndex");
                }
            }
        }

        #endregion Public Properties
    }
}
