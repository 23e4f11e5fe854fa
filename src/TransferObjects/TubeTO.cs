using System;
using System.Windows.Media;
using Elvarel.ObjectModel.DataTypes;
using Elvarel.ObjectModel.Runs;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Elvarel.Infrastructure.TransferObjects
{
    /// <summary>
    /// Transfer object for the tube related data
    /// </summary>
    [Serializable]
    public class TubeTO : TransferObjectBase
    {
        /// <summary>
        /// The class is marked Serializable, so every field type here must be serializable too, or
        /// serializing a tube fails.
        /// </summary>
        private RgbColor tubeColor;
        private CurveStyle tubeCurveStyle;
        private int tubePosition;
        private string sampleId;
        private string assayProfileName;
        private string assayProfileNameShort;
        private string sampleType;
        private string sampleTypeToolTip;
        private bool verifySelected;
        private UpstreamStatus currentStreamStatus;

        /// <summary>
        /// Initializes the <see cref="TubeTO"/>
        /// </summary>
        public TubeTO()
        {
        }

        /// <summary>
        /// Accessor to get or set the current upstreamStatus of the transfer object
        /// </summary>
        public UpstreamStatus CurrentStreamStatus
        {
            get
            {
                return this.currentStreamStatus;
            }
            set
            {
                if (this.currentStreamStatus != value)
                {
                    this.currentStreamStatus = value;
                    this.OnPropertyChanged("CurrentStreamStatus");
                }
            }
        }

        /// <summary>
        /// Gets or sets the position of the tube
        /// </summary>
        public int TubePosition
        {
            get
            {
                return tubePosition;
            }
            set
            {
                if (this.tubePosition != value)
                {
                    this.tubePosition = value;
                    this.OnPropertyChanged("TubePosition");
                }
            }
        }

        /// <summary>
        /// Gets or sets the identification of the sample in this tube
        /// </summary>
        public string SampleId 
        {
            get
            {
                return this.sampleId;
            }
            set
            {
                if (this.sampleId != value)
                {
                    this.sampleId = value;
                    this.OnPropertyChanged("SampleId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the name of the profile of the sample in this tube 
        /// </summary>
        public string AssayProfileName
        {
            get
            {
                return assayProfileName;
            }
            set
            {
                if (this.assayProfileName != value)
                {
                    this.assayProfileName = value;
                    this.OnPropertyChanged("AssayProfileName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the short name of the profile of the sample in this tube 
        /// </summary>
        public virtual string AssayProfileNameShort
        {
            // Virtual, so a subclass may change how the short name is stored or announced.
            get
            {
                return assayProfileNameShort;
            }
            set
            {
                if (this.assayProfileNameShort != value)
                {
                    this.assayProfileNameShort = value;
                    this.OnPropertyChanged("AssayProfileNameShort");
                }
            }
        }

        /// <summary>
        /// Gets or sets the type of the sample in this tube 
        /// </summary>
        public string SampleType
        {
            get
            {
                return sampleType;
            }
            set
            {
                if (this.sampleType != value)
                {
                    this.sampleType = value;
                    this.OnPropertyChanged("SampleType");
                }
            }
        }

        /// <summary>
        /// Gets or sets the color associated with the tube
        /// </summary>
        public RgbColor TubeColor
        {
			get
			{
				return tubeColor;
			}
			set
			{
				// Compared by reference. Assigning a different RgbColor with the same channel
				// values still replaces it and raises TubeColor.
				if (!ReferenceEquals(tubeColor, value))
				{
					tubeColor = value;
					OnPropertyChanged("TubeColor");
				}
			}
        }

        /// <summary>
        /// Gets the brush for this tube
        /// </summary>
        public Brush TubeBrush
        {
            get
            {
                // Builds a new brush on every read from the current TubeColor, alpha first as
                // FromArgb expects. Setting TubeColor raises no TubeBrush notification, so views
                // bound to TubeBrush need their own refresh.
                return new SolidColorBrush(Color.FromArgb(tubeColor.Alpha, tubeColor.Red, tubeColor.Green, tubeColor.Blue));
            }
        }

        /// <summary>
        /// Gets or Sets the curve style associated with the tube
        /// </summary>
        public CurveStyle TubeCurveStyle
        {
            get
            {
                return tubeCurveStyle;
            }
            set
            {
                if (this.tubeCurveStyle != value)
                {
                    this.tubeCurveStyle = value;
                    this.OnPropertyChanged("TubeCurveStyle");
                }
            }
        }

        /// <summary>
        /// Gets or sets whether the tube is selected or not
        /// </summary>
        public bool IsSelected
        {
            get
            {
                // The backing field name differs from the property, but the notification uses
                // "IsSelected" to match the property.
                return verifySelected;
            }
            set
            {
                if (this.verifySelected != value)
                {
                    this.verifySelected = value;
                    this.OnPropertyChanged("IsSelected");
                }
            }
        }

        /// <summary>
        /// Gets or Sets Tool tip for sample type name
        /// </summary>
        public string SampleTypeToolTip
        {
            get
            {
                return sampleTypeToolTip;
            }
            set
            {
                if (this.sampleTypeToolTip != value)
                {
                    this.sampleTypeToolTip = value;
                    this.OnPropertyChanged("SampleTypeToolTip");
                }
            }
        }

        /// <summary>
        /// Empties the <see cref="TubeTO">TubeTO</see> object
        /// </summary>
        /// <param name="position">The position to assign this tube to</param>
        /// <param name="emptyTubeLabel">The label shown as sample type of the empty tube</param>
        public void SetEmpty(int position, string emptyTubeLabel)
        {
            // Each assignment goes through its setter, so only the properties that actually change
            // raise notifications. Profile names and sample ID become empty strings, not null.
            // Sample type and its tooltip both show the label. TubeCurveStyle and
            // CurrentStreamStatus keep their previous values.
            this.AssayProfileName = string.Empty;
            this.AssayProfileNameShort = string.Empty;
            this.SampleId = string.Empty;
            this.SampleType = emptyTubeLabel;
            this.SampleTypeToolTip = emptyTubeLabel;
            this.TubePosition = position;
            this.TubeColor = new RgbColor(101, 115, 131);
            this.IsSelected = false;
        }

        /// <summary>
        /// Gets a copy of this instance as a TubeTO object.
        /// </summary>
        /// <returns>A new instance containing copies of all objects</returns>
        public TubeTO DeepClone()
        {
            // Casts the inherited Clone result; throws InvalidCastException if Clone returns any
            // other type.
            return (TubeTO)this.Clone();
        }
	}
}
