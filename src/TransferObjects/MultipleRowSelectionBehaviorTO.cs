/*
 * Holds one selection flag for a row header and notifies listeners when it is assigned.
 */
using System;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Elvarel.Infrastructure.TransferObjects
{
    [Serializable]
    public class MultipleRowSelectionBehaviorTO : TransferObjectBase
    {

        #region Constructors

        public MultipleRowSelectionBehaviorTO()
        {
        }

        #endregion

        private bool verifyResultRowHeaderSelected;

        public bool IsResultRowHeaderSelected
        {
            get
            {
                return this.verifyResultRowHeaderSelected;
            }
            set
            {
                // Unlike the compare-first setters elsewhere, this notifies on every assignment,
                // even when the value is unchanged.
                this.verifyResultRowHeaderSelected = value;
                this.OnPropertyChanged("IsResultRowHeaderSelected");
            }
        }

    }
}
