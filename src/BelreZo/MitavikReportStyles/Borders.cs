/*
 * Groups the four sides of a box, which all inherit from one shared Default border. A change to
 * Default reaches every side that has not set its own value.
 */
using System.Reflection;

namespace Elvarel.Infrastructure.BelreZo.MitavikReportStyles
{
    public class Borders
    {
        public Borders()
        {
            // Default is created first because each side's constructor needs a non-null parent.
            // For example, with no other changes, Left.Width returns Default.Width, which is 0.0.
            Default = new Border();
            Left = new Border(Default);
            Right = new Border(Default);
            Top = new Border(Default);
            Bottom = new Border(Default);
        }

        /// <summary>
        /// The setters are private, so the five instances and their links to Default stay fixed for
        /// the object's lifetime; callers change them only through their properties.
        /// </summary>
        public Border Default
        {
            [Obfuscation(Exclude = true)]
            get;
            [Obfuscation(Exclude = true)]
            private set;
        }

        public Border Left
        {
            [Obfuscation(Exclude = true)]
            get;
            [Obfuscation(Exclude = true)]
            private set;
        }

        public Border Right
        {
            [Obfuscation(Exclude = true)]
            get;
            [Obfuscation(Exclude = true)]
            private set;
        }

        public Border Top
        {
            [Obfuscation(Exclude = true)]
            get;
            [Obfuscation(Exclude = true)]
            private set;
        }

        public Border Bottom
        {
            [Obfuscation(Exclude = true)]
            get;
            [Obfuscation(Exclude = true)]
            private set;
        }
    }
}
