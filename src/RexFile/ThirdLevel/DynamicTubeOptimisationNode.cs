/*
 * Holds two optional take-off values for dynamic tube optimisation. Both stay null until set, and
 * their virtual properties can be overridden by derived classes.
 */
#define CODE_ANALYSIS

using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Xml.Serialization;

namespace Elvarel.Infrastructure.RexFile.ThirdLevel
{
    /// <summary>
    /// This attribute is kept in the compiled assembly only because CODE_ANALYSIS is defined at the
    /// top of the file.
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1704", Justification = "AB: Using names based on interface specification.")]
    public class DynamicTubeOptimisationNode
    {
        private double? _minTakeoffPoint;
        private double? _setValue;

        public DynamicTubeOptimisationNode()
        {
        }

        /// <summary>
        /// The element name differs in case from the property: MinTakeOffPoint versus
        /// MinTakeoffPoint.
        /// </summary>
        [XmlElement(ElementName = "MinTakeOffPoint")]
        public virtual double? MinTakeoffPoint
        {
            get { return _minTakeoffPoint; }
            set { _minTakeoffPoint = value; }
        }
        [XmlElement(ElementName = "TakeOffSetValue")]
        public virtual double? TakeoffSetValue
        {
            get { return _setValue; }
            set { _setValue = value; }
        }
    } // DynamicTubeOptimisationNode
} // namespace Elvarel.Infrastructure.RexFile.ThirdLevel
