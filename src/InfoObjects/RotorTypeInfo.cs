/*
 * Carries a single rotor name as a serializable TransferObjectBase.
 */
namespace Elvarel.Infrastructure.InfoObjects
{
    using System;
    using Ralsatra.ApplicationFramework.Foundation.Model;

    [Serializable]
    public class RotorTypeInfo : TransferObjectBase
    {
        #region Private Fields

        private string rotorName;

        #endregion Private Fields

        #region Constructors

        public RotorTypeInfo()
        {
        }

        #endregion Constructors

        #region Public Properties

        public string RotorName
        {
            get
            {
                return this.rotorName;
            }

            set
            {
                // Setting the same name again is skipped, so RotorName is raised only on a real
                // change, including to or from null.
                if (this.rotorName != value)
                {
                    this.rotorName = value;
                    this.OnPropertyChanged("RotorName");
                }
            }
        }

        #endregion Public Properties
    }
}
