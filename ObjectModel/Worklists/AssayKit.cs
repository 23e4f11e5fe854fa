/*
 * Serializable object-model class for an assay kit: an optional expiry date, plus its lot and
 * material numbers as text.
 */
using System;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Elvarel.ObjectModel.Worklists
{
    [Serializable]
    public class AssayKit : ObjectModelBase
    {
        public DateTime? ExpiryDate { get; set; }

        public string LotNumber { get; set; }

        public string MaterialNumber { get; set; }
    }
}
