/*
 * Holds three temperature trace strings, serialized under the element names Tmp2, Tmp4 and
 * TmpSample.
 */
#region Using Directives
using System.Xml.Serialization;
using Ralsatra.ApplicationFramework.Foundation;
#endregion

namespace Elvarel.Infrastructure.RexFile.SecondLevel
{
    /// <summary>
    /// RotorGene REX temperature trace settings
    /// </summary>
    public class TracesNode
    {
        # region field members
        private string chamberTemperature;
        private string ambientTemperature;
        private string calculatedSampleTemperature;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="T:TracesNode" /> class.
        /// </summary>
        public TracesNode() : base()
        {
            // Starting at string.Empty means each element is written even when unset. Because the
            // setters skip null or empty input, a property once given text can never be cleared
            // back to empty.
            this.chamberTemperature = string.Empty;
            this.ambientTemperature = string.Empty;
            this.calculatedSampleTemperature = string.Empty;
        }

        /// <summary/>
        [XmlElement(ElementName = "Tmp2")]
        public string ChamberTemperature
        {
            get { return this.chamberTemperature; }
            // Reading an empty Tmp2 element therefore leaves the field at its previous value
            // instead of overwriting it.
            set { if (!string.IsNullOrEmpty(value)) this.chamberTemperature = value; }
        }

        /// <summary/>
        [XmlElement(ElementName = "Tmp4")]
        public string AmbientTemperature
        {
            get { return this.ambientTemperature; }
            set { if (!string.IsNullOrEmpty(value)) this.ambientTemperature = value; }
        }

        /// <summary/>
        [XmlElement(ElementName = "TmpSample")]
        public string CalculatedSampleTemperature
        {
            get { return this.calculatedSampleTemperature; }
            set { if (!string.IsNullOrEmpty(value)) this.calculatedSampleTemperature = value; }
        }
    }
}
