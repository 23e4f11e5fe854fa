using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Elvarel.Infrastructure.Reporting.RawReportItems.Tablix
{
    /// <summary>
    /// table in body for layout report template file
    /// </summary>
    [SerializableAttribute()]
    public class TablixHierarchy
    {
        /// <summary>
        /// The root of a row or column hierarchy. The member list is created once and filled
        /// through the getter during deserialization.
        /// </summary>
        private readonly List<TablixMember> tablixMembers;

        /// <summary>
        /// table in body for layout report template file
        /// </summary>
        public TablixHierarchy()
        {
            this.tablixMembers = new List<TablixMember>();
        }

        /// <summary>
        /// Gets the list of TablixMember objects on the row
        /// </summary>
        public List<TablixMember> TablixMembers
        {
            get { return this.tablixMembers; }
        }
    }
}
