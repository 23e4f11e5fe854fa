/*
 * Models a repeated cycle as a repeat count, defaulting to 1, and an ordered list of normal cycle
 * points.
 */
using System.Windows;
using Elvarel.Infrastructure.RexFile.FourthLevel;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Elvarel.Infrastructure.RexFile.ThirdLevel
{
    public class CycleNode
    {
        private int _repeatCount;
        private List<NormalCyclePointNode> _normalCyclePoint;

        public CycleNode()
        {
            _repeatCount = 1;
            _normalCyclePoint = new List<NormalCyclePointNode>();
        }

        public int RepeatCount
        {
            set { _repeatCount = value; }
            get { return _repeatCount; }
        }

        /// <summary>
        /// The property is get-only: XmlSerializer fills the existing list by adding items to it,
        /// which is why the constructor must create it.
        /// </summary>
        [XmlElement(ElementName = "")]
        public List<NormalCyclePointNode> NormalCyclePoint
        {
            get { return _normalCyclePoint; }
        }
    } // CycleNode
} // Elvarel.Infrastructure.RexFile.ThirdLevel
