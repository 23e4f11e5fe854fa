#region Using Directives
using System.Collections.Generic;
using Ralsatra.ApplicationFramework.Foundation;
using System.Xml.Serialization;
using Elvarel.Infrastructure.RexFile.ThirdLevel;
#endregion

namespace Elvarel.Infrastructure.RexFile.SecondLevel
{
    /// <summary>
    /// RotorGene REX cycle settings
    /// </summary>
    public class ProfileNode
    {
        # region field members
        /// <summary>
        /// Keeps the three step kinds in file order. On reading, the element name decides which
        /// node type is created.
        /// </summary>
        private List<object> runProfileEntries;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="T:ProfileNode" /> class.
        /// </summary>
        public ProfileNode() : base()
        {
            // Created here because the property has no setter, so XmlSerializer adds to this list
            // in place.
            this.runProfileEntries = new List<object>();
        }

        /// <summary/>
        [XmlElement("MeltCycle", typeof(MeltCycleNode))] 
        [XmlElement("Cycle", typeof(CycleNode))]
        [XmlElement("HoldCycle", typeof(HoldCycleNode))]
        public List<object> RunProfileEntries { get { return this.runProfileEntries; } }
    }    
}
