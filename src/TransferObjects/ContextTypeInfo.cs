/*
 * Serializable, bindable record of one audit-trail context: the context value, its display text
 * and whether it is selected. Each setter compares the new value with the stored one and raises
 * OnPropertyChanged under the property's own name only when they differ, so assigning the same
 * value twice notifies once.
 */
using System;
using Elvarel.ObjectModel.AuditTrail;
using Ralsatra.ApplicationFramework.Foundation.Model;
namespace Elvarel.Infrastructure.TransferObjects
{
    [Serializable]
    public class ContextTypeInfo : TransferObjectBase
    {
        private AuditTrailContext context;

        private bool verifyContextSelected;

        private string contextString;

        public ContextTypeInfo()
        {
        }

        public AuditTrailContext Context
        {
            get
            {
                return context;
            }
            set
            {
                if (context != value)
                {
                    context = value;
                    OnPropertyChanged("Context");
                }
            }
        }

        public string ContextString
        {
            get
            {
                return contextString;
            }
            set
            {
                if (contextString != value)
                {
                    contextString = value;
                    OnPropertyChanged("ContextString");
                }
            }
        }

        /// <summary>
        /// Backed by the field verifyContextSelected; the string passed to OnPropertyChanged must
        /// stay "IsContextSelected" or bound listeners will not see updates.
        /// </summary>
        public bool IsContextSelected
        {
            get
            {
                return verifyContextSelected;
            }
            set
            {
                if (verifyContextSelected != value)
                {
                    verifyContextSelected = value;
                    OnPropertyChanged("IsContextSelected");
                }
            }
        }
    }
}
