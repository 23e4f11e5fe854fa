/*
 * Image styles extend the common styles with settings for showing an image: padding, a click
 * action, a MIME type, sizing mode, source kind and a source value string. The constructor creates
 * a fresh Padding and an Action of type None, and picks proportional fitting. MimeType and Source
 * start at their enum defaults, and Value starts null. No property checks the others, so the MIME
 * type, source kind and value must be set to agree with one another.
 */
using System.Reflection;
using Elvarel.Infrastructure.BelreZo.QiaReportStyles;

namespace Elvarel.Infrastructure.BelreZo.MitavikReportStyles
{
    public class ImageStyles : CommonStyles
    {
        private Padding _padding;
        private Action _action;
        private MIMEType _mimeType;
        private Sizing _sizing;
        private ImageSource _source;
        private string _value;

        public ImageStyles()
        {
            // Padding has a private setter, so the instance made here stays for the object's
            // lifetime and callers edit it in place.
            Padding = new Padding();
            // Unlike Padding, Action has a public setter, so a caller can replace it, including
            // with null.
            Action = new Action();
            // Set explicitly because the enum's default value would otherwise be used, as it is
            // for MimeType and Source.
            Sizing = Sizing.FitProportional;
        }

        public Padding Padding
        {
            [Obfuscation(Exclude = true)]
            get
            {
                return _padding;
            }
            [Obfuscation(Exclude = true)]
            private set
            {
                _padding = value;
            }
        }

        public Action Action
        {
            [Obfuscation(Exclude = true)]
            get
            {
                return _action;
            }
            [Obfuscation(Exclude = true)]
            set
            {
                _action = value;
            }
        }

        public MIMEType MimeType
        {
            [Obfuscation(Exclude = true)]
            get
            {
                return _mimeType;
            }
            [Obfuscation(Exclude = true)]
            set
            {
                _mimeType = value;
            }
        }

        public Sizing Sizing
        {
            [Obfuscation(Exclude = true)]
            get
            {
                return _sizing;
            }
            [Obfuscation(Exclude = true)]
            set
            {
                _sizing = value;
            }
        }

        public ImageSource Source
        {
            [Obfuscation(Exclude = true)]
            get
            {
                return _source;
            }
            [Obfuscation(Exclude = true)]
            set
            {
                _source = value;
            }
        }

        /// <summary>
        /// Kept as a raw string whose meaning the code does not tie to Source; it is null until
        /// assigned.
        /// </summary>
        public string Value
        {
            [Obfuscation(Exclude = true)]
            get
            {
                return _value;
            }
            [Obfuscation(Exclude = true)]
            set
            {
                this._value = value;
            }
        }
    }
}
