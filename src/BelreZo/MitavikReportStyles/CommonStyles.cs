/*
 * Holds the style settings shared by report elements: a border set and a visibility flag, which
 * defaults to true.
 */
using System.Reflection;

namespace Elvarel.Infrastructure.BelreZo.MitavikReportStyles
{
    public class CommonStyles
    {
        public CommonStyles()
        {
            Border = new Borders();
            Visible = true;
        }

        /// <summary>
        /// Created once in the constructor and never replaced, so callers change borders by setting
        /// properties on the existing sides.
        /// </summary>
        public Borders Border
        {
            [Obfuscation(Exclude = true)]
            get;
            [Obfuscation(Exclude = true)]
            private set;
        }

        public bool Visible
        {
            [Obfuscation(Exclude = true)]
            get;
            [Obfuscation(Exclude = true)]
            set;
        }
    }
}
