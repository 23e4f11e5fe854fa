/*
 * Holds the normalization settings read from and written to XML. XmlElement attributes map each
 * property to an element spelled with Normalise, or DynamicTubeOptimisation for the nested node,
 * while Algorithm keeps its own name. The constructor sets nothing, so strings and the nested
 * DynamicTubeOptimisationNode start null and numbers start at 0. Every setter stores its value
 * unchecked, so whatever the XML holds is written back unchanged.
 */
#region Using Directives
using System.Xml.Serialization;
using Elvarel.Infrastructure.RexFile.ThirdLevel;
using Ralsatra.ApplicationFramework.Foundation;
#endregion

namespace Elvarel.Infrastructure.RexFile.SecondLevel
{
    /// <summary>
    /// RotorGene REX normalization settings
    /// </summary>
    public class NormalizationSettingsNode
    {
        # region field members
        /// <summary>
        /// Flag-like settings are held as strings rather than bool, so any text read from XML
        /// round-trips as is.
        /// </summary>
        private string normalizeEnabled;
        private int normalizeIgnoreFirst;
        private string normalizeSlopeCorrection;
        /// <summary>
        /// The NTC percentage and minimum efficiency stay 0.0 when their elements are absent from
        /// the input.
        /// </summary>
        private double normalizeNTCPercentage;
        private double normalizeMinimumReactionEfficiency;
        private string normalizeMinimumReactionEfficiencyOn;
        private string normalizeDynamicTube;
        private int algorithm;
        /// <summary>
        /// Null unless set, in which case the serializer omits the DynamicTubeOptimisation element
        /// on output; code reading DynamicTubeOptimization must allow for null when the input
        /// lacked it.
        /// </summary>
        private DynamicTubeOptimisationNode dynamicTubeOptimisation;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="T:NormalizationSettingsNode" /> class.
        /// </summary>
        public NormalizationSettingsNode() : base() { }

        /// <summary/>
        [XmlElement(ElementName = "NormaliseEnabled")]
        public string NormalizeEnabled
        {
            get { return this.normalizeEnabled; }
            set { this.normalizeEnabled = value; }
        }

        /// <summary/>
        [XmlElement(ElementName = "NormaliseIgnoreFirst")]
        public int NormalizeIgnoreFirst
        {
            get { return this.normalizeIgnoreFirst; }
            set { this.normalizeIgnoreFirst = value; }
        }

        /// <summary/>
        [XmlElement(ElementName = "NormaliseSlopeCorrection")]
        public string NormalizeSlopeCorrection
        {
            get { return this.normalizeSlopeCorrection; }
            set { this.normalizeSlopeCorrection = value; }
        }

        /// <summary/>
        [XmlElement(ElementName = "NormaliseNTCPercentage")]
        public double NormalizeNTCPercentage
        {
            get { return this.normalizeNTCPercentage; }
            set { this.normalizeNTCPercentage = value; }
        }

        /// <summary/>
        [XmlElement(ElementName = "NormaliseMinimumReactionEfficiency")]
        public double NormalizeMinimumReactionEfficiency
        {
            get { return this.normalizeMinimumReactionEfficiency; }
            set { this.normalizeMinimumReactionEfficiency = value; }
        }

        /// <summary/>
        [XmlElement(ElementName = "NormaliseMinimumReactionEffOn")]
        public string NormalizeMinimumReactionEfficiencyOn
        {
            // The element name shortens Efficiency to Eff, so the property name and the XML name
            // differ in more than spelling.
            get { return this.normalizeMinimumReactionEfficiencyOn; }
            set { this.normalizeMinimumReactionEfficiencyOn = value; }
        }

        /// <summary/>
        [XmlElement(ElementName = "NormaliseDynamicTube")]
        public string NormalizeDynamicTube
        {
            get { return this.normalizeDynamicTube; }
            set { this.normalizeDynamicTube = value; }
        }

        /// <summary/>
        public int Algorithm
        {
            get { return this.algorithm; }
            set { this.algorithm = value; }
        }

        /// <summary/>
        [XmlElement(ElementName = "DynamicTubeOptimisation")]
        public DynamicTubeOptimisationNode DynamicTubeOptimization
        {
            get { return this.dynamicTubeOptimisation; }
            set { this.dynamicTubeOptimisation = value; }
        }
    }
}
