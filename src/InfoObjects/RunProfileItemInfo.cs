/*
 * Models one run profile entry as a tree node: a description, an optional value and unit, a header
 * flag and an observable list of child entries of the same type. Name joins the three text parts
 * into one display string.
 */
namespace Elvarel.Infrastructure.InfoObjects
{
    using System;
    using System.Text;
    using Ralsatra.ApplicationFramework.Foundation.Model;
    using Ralsatra.ApplicationFramework.Foundation.Utility.Collections;

    [Serializable]
    public class RunProfileItemInfo : TransferObjectBase
    {
        #region Private Fields

        private string description;
        private string itemValue;
        private string unit;
        private bool verifyHeader;
        private RalsatraObservableList<RunProfileItemInfo> childItems;

        #endregion Private Fields

        #region Constructors

        public RunProfileItemInfo()
        {
            // The child list is created here and ChildItems has no setter, so an instance built by
            // this constructor never has a null list; children are added to and removed from this
            // same list.
            this.childItems = new RalsatraObservableList<RunProfileItemInfo>();
        }

        #endregion Constructors

        #region Public Properties

        public string Description
        {
            get
            {
                return this.description;
            }

            set
            {
                if (this.description != value)
                {
                    this.description = value;
                    this.OnPropertyChanged("Description");
                }
            }
        }

        public string Value
        {
            get
            {
                return this.itemValue;
            }

            set
            {
                if (this.itemValue != value)
                {
                    this.itemValue = value;
                    this.OnPropertyChanged("Value");
                }
            }
        }

        public string Unit
        {
            get
            {
                return this.unit;
            }

            set
            {
                if (this.unit != value)
                {
                    this.unit = value;
                    this.OnPropertyChanged("Unit");
                }
            }
        }

        public bool IsHeader
        {
            get
            {
                return this.verifyHeader;
            }

            // Unlike the other setters, this one always assigns and raises no change notification.
            set
            {
                this.verifyHeader = value;
            }
        }

        public RalsatraObservableList<RunProfileItemInfo> ChildItems
        {
            get
            {
                return this.childItems;
            }
        }

        /// <summary>
        /// Computed on every read; it raises no notification of its own when Description, Value or
        /// Unit change.
        /// </summary>
        public string Name
        {
            get
            {
                var nameBuilder = new StringBuilder();
                nameBuilder.Append(this.Description);

                // Value and Unit are each added after one space only when non-empty: Description
                // "Speed", Value "3000" and an empty Unit give "Speed 3000", while a null
                // Description with Value "5" gives " 5".
                if (!string.IsNullOrEmpty(this.Value))
                {
                    nameBuilder.Append(" ");
                    nameBuilder.Append(this.Value);
                }

                if (!string.IsNullOrEmpty(this.Unit))
                {
                    nameBuilder.Append(" ");
                    nameBuilder.Append(this.Unit);
                }

                return nameBuilder.ToString();
            }
        }

        #endregion Public Properties
    }
}
