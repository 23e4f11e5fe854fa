/*
 * Holds a mutable set of text formatting values. Color is black, the family is Calibri and the
 * size is 10. FontWeight and FontStyle stay null, and IsBold and IsUnderlined are false, until
 * assigned.
 */
using System.Drawing;
using System.Reflection;

namespace Elvarel.Infrastructure.BelreZo.MitavikReportStyles
{
    public class Font
    {
        private Color _color;
        private string _fontFamily;
        private string _fontWeight;
        private double _fontSize;
        private bool _isBold;
        private string _fontStyle;
        private bool _isUnderlined;

        /// <summary>
        /// FontWeight, FontStyle, IsBold and IsUnderlined are left at their type defaults here, so
        /// a new Font is not bold, not underlined, and has no weight or style string.
        /// </summary>
        public Font()
        {
            Color = Color.Black;
            FontFamily = "Calibri";
            FontSize = 10;
        }

        public Color Color
        {
            [Obfuscation(Exclude = true)]
            get
            {
                return _color;
            }
            [Obfuscation(Exclude = true)]
            set
            {
                _color = value;
            }
        }

        public string FontFamily
        {
            [Obfuscation(Exclude = true)]
            get
            {
                return _fontFamily;
            }
            [Obfuscation(Exclude = true)]
            set
            {
                _fontFamily = value;
            }
        }

        /// <summary>
        /// Stored separately from IsBold; setting one never updates the other, so both must be kept
        /// consistent by whoever reads them.
        /// </summary>
        public string FontWeight
        {
            [Obfuscation(Exclude = true)]
            get
            {
                return _fontWeight;
            }
            [Obfuscation(Exclude = true)]
            set
            {
                _fontWeight = value;
            }
        }

        /// <summary>
        /// Stored as given: no range check is made, so zero or negative sizes are accepted.
        /// </summary>
        public double FontSize
        {
            [Obfuscation(Exclude = true)]
            get
            {
                return _fontSize;
            }
            [Obfuscation(Exclude = true)]
            set
            {
                _fontSize = value;
            }
        }

        public bool IsBold
        {
            [Obfuscation(Exclude = true)]
            get
            {
                return _isBold;
            }
            [Obfuscation(Exclude = true)]
            set
            {
                _isBold = value;
            }
        }

        public string FontStyle
        {
            [Obfuscation(Exclude = true)]
            get
            {
                return _fontStyle;
            }
            [Obfuscation(Exclude = true)]
            set
            {
                _fontStyle = value;
            }
        }

        /// <summary>
        /// Like every property here, it is a plain field with no change notification, so readers
        /// see the new value only when they read it again.
        /// </summary>
        public bool IsUnderlined
        {
            [Obfuscation(Exclude = true)]
            get
            {
                return _isUnderlined;
            }
            [Obfuscation(Exclude = true)]
            set
            {
                _isUnderlined = value;
            }
        }
    }
}
