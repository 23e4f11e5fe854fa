/*
 * Stores one border edge's color, style and width, with fallback to a shared default Border. Each
 * field is nullable. When a field is null, its getter returns the value from the default Border
 * instead. A Border built with no arguments has every field set, so it never needs a fallback. A
 * Border built from a default starts with every field null and inherits until a value is assigned.
 */
using System;
using System.Drawing;
using System.Reflection;
using Elvarel.Infrastructure.BelreZo.QiaReportStyles;

namespace Elvarel.Infrastructure.BelreZo.MitavikReportStyles
{
    public class Border
    {
        private Border _defaultValues;
        private Color? _color;
        private BorderStyle? _style;
        private double? _width;

        public Border()
        {
            _color = Color.Empty;
            _style = BorderStyle.None;
            _width = 0.0;
        }

        /// <summary>
        /// Leaves all three fields null, so every getter falls back to defaultValues until its
        /// setter is called.
        /// </summary>
        public Border(Border defaultValues)
        {
            // The check is required because the getters dereference _defaultValues whenever a
            // field is unset.
            if (defaultValues == null)
            {
                throw new ArgumentNullException("defaultValues", "Default Values can't be null");
            }
            _defaultValues = defaultValues;
        }

        public Color Color
        {
            [Obfuscation(Exclude = true)]
            get
            {
                // For example, a side border whose Color was never assigned returns the default's
                // Color, and a later change to the default shows through.
                return _color ?? _defaultValues.Color;
            }

            [Obfuscation(Exclude = true)]
            set
            {
                _color = value;
            }
        }

        public BorderStyle Style
        {
            [Obfuscation(Exclude = true)]
            get
            {
                return _style ?? _defaultValues.Style;
            }
            [Obfuscation(Exclude = true)]
            set
            {
                _style = value;
            }
        }

        public double Width
        {
            [Obfuscation(Exclude = true)]
            get
            {
                return _width ?? _defaultValues.Width;
            }
            [Obfuscation(Exclude = true)]
            set
            {
                _width = value;
            }
        }

        /// <summary>
        /// True only for a border made from defaults with none of its properties set. A
        /// parameterless Border is never empty, because its constructor fills all three fields.
        /// </summary>
        [Obfuscation(Exclude = true)]
        public bool IsEmpty
        {
            get
            {
                return (_color == null) &&
                    (_style == null) &&
                    (_width == null);
            }
        }
    }
}
