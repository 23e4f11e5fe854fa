/*
 * Holds the per-tube display settings shared by chart series: tube position, acquisition setup
 * key, curve color, sample and assay labels, tooltip settings and highlighting. Both constructors
 * are protected, so instances exist only through subclasses such as CurveDataTO. Subclasses pass
 * either just the identity pair or the full set of values. Every property has a private setter, so
 * all values are fixed once the constructor returns. A static constructor fills DefaultColor
 * before any instance constructor runs.
 */
using System.Windows.Media;
using Elvarel.ObjectModel.Profiles.Assay.Run;
using Ralsatra.ApplicationFramework.Foundation.Model;
namespace Elvarel.Infrastructure.TransferObjects
{
    public class ChartDataTO : TransferObjectBase
    {
        /// <summary>
        /// Opaque mid-gray (alpha 255, each channel 120), used by the short constructor when no
        /// curve color is given.
        /// </summary>
        public static readonly Color DefaultColor;
        private int tubePosition;
        private AcquisitionSetupKey acquisitionSetupKey;
        private Color color;
        private string sampleId;
        private string assayProfileName;
        private string sampleType;
        private bool useAutomaticToolTip;
        private object toolTip;
        private bool enableHighlighting;

        /// <summary>
        /// Identity-only form: labels become empty strings rather than null, tooltips and
        /// highlighting are off, and the color falls back to DefaultColor, so callers may read any
        /// string property without a null check.
        /// </summary>
        protected ChartDataTO(int tubePosition, AcquisitionSetupKey acquisitionSetupKey)
        {
            TubePosition = tubePosition;
            AcquisitionSetupKey = acquisitionSetupKey;
            Color = DefaultColor;
            SampleId = string.Empty;
            SampleType = string.Empty;
            AssayProfileName = string.Empty;
            UseAutomaticToolTip = false;
            ToolTip = null;
            EnableHighlighting = false;
        }

        /// <summary>
        /// Stores each argument as given, with no validation; a null sampleId, sampleType or
        /// assayProfileName stays null here, unlike in the short constructor.
        /// </summary>
        protected ChartDataTO(int tubePosition, AcquisitionSetupKey acquisitionSetupKey, Color curveColor, string sampleId, string sampleType, string assayProfileName, bool useAutomaticToolTip, object toolTip, bool enableHighlighting)
        {
            TubePosition = tubePosition;
            AcquisitionSetupKey = acquisitionSetupKey;
            Color = curveColor;
            SampleId = sampleId;
            SampleType = sampleType;
            AssayProfileName = assayProfileName;
            UseAutomaticToolTip = useAutomaticToolTip;
            ToolTip = toolTip;
            EnableHighlighting = enableHighlighting;
        }

        public int TubePosition
        {
            get
            {
                return tubePosition;
            }
            private set
            {
                tubePosition = value;
            }
        }
        public AcquisitionSetupKey AcquisitionSetupKey
        {
            get
            {
                return acquisitionSetupKey;
            }
            private set
            {
                acquisitionSetupKey = value;
            }
        }
        public Color Color
        {
            get
            {
                return color;
            }
            private set
            {
                color = value;
            }
        }
        public string SampleId
        {
            get
            {
                return sampleId;
            }
            private set
            {
                sampleId = value;
            }
        }
        public string AssayProfileName
        {
            get
            {
                return assayProfileName;
            }
            private set
            {
                assayProfileName = value;
            }
        }
        public string SampleType
        {
            get
            {
                return sampleType;
            }
            private set
            {
                sampleType = value;
            }
        }
        /// <summary>
        /// Stored separately from ToolTip, so a true value here may come with a null ToolTip
        /// object.
        /// </summary>
        public bool UseAutomaticToolTip
        {
            get
            {
                return useAutomaticToolTip;
            }
            private set
            {
                useAutomaticToolTip = value;
            }
        }
        public object ToolTip
        {
            get
            {
                return toolTip;
            }
            private set
            {
                toolTip = value;
            }
        }
        public bool EnableHighlighting
        {
            get
            {
                return enableHighlighting;
            }
            private set
            {
                enableHighlighting = value;
            }
        }
        /// <summary>
        /// Runs once before the first ChartDataTO or subclass instance is created, so the short
        /// constructor always copies this gray rather than an unset value.
        /// </summary>
        static ChartDataTO()
        {
            DefaultColor = new Color
            {
                A = 255,
                R = 120,
                G = 120,
                B = 120
            };
        }
    }
}
