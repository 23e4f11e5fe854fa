/*
 * Models one paragraph of a text box as a list of text runs plus indent, spacing, list and style
 * settings. The base constructor sets both spacings to 0.1in and creates a new Style. The other
 * two constructors chain to it, so the run list exists before they add to it.
 */
using System.Collections.Generic;
using Elvarel.Infrastructure.RawReportItems;

namespace Elvarel.Infrastructure.Reporting.RawReportItems.TextBoxElements
{
    [System.Serializable]
    public class Paragraph
    {
        private readonly List<TextRun> textRuns;
        private string leftIndent;
        private string rightIndent;
        private string hangingIndent;
        private string spaceBefore;
        private string spaceAfter;
        private int listLevel;
        private string listStyle;
        private Style style;

        public Paragraph() {
            textRuns = new List<TextRun>();
            // In this chained assignment SpaceAfter is set first, and its value then flows to
            // SpaceBefore, so both hold 0.1in.
            SpaceBefore = SpaceAfter = "0.1in";
            Style = new Style();
        }

        public Paragraph(string value) : this() {
            // Always adds one run, whatever value is, so a paragraph built this way never starts
            // empty.
            TextRuns.Add(new TextRun(value));
        }

        public Paragraph(TextRun textRun) : this() {
            // A null run is skipped. The result is a paragraph with no runs rather than a null
            // entry in TextRuns.
            if (textRun != null)
            {
                TextRuns.Add(textRun);
            }
        }

        public List<TextRun> TextRuns {
            get { return textRuns; }
        }

        public string LeftIndent {
            get {
                return leftIndent;
            }
            set {
                leftIndent = value;
            }
        }

        public string RightIndent {
            get {
                return rightIndent;
            }
            set {
                rightIndent = value;
            }
        }

        public string HangingIndent {
            get {
                return hangingIndent;
            }
            set {
                hangingIndent = value;
            }
        }

        public string SpaceBefore {
            get {
                return spaceBefore;
            }
            set {
                spaceBefore = value;
            }
        }

        public string SpaceAfter {
            get {
                return spaceAfter;
            }
            set {
                spaceAfter = value;
            }
        }

        /// <summary>
        /// ListLevel is an int with no ShouldSerialize method, so XmlSerializer always writes it, 0
        /// by default. The indent strings stay null and are left out until set.
        /// </summary>
        public int ListLevel {
            get {
                return listLevel;
            }
            set {
                listLevel = value;
            }
        }

        public string ListStyle {
            get {
                return listStyle;
            }
            set {
                listStyle = value;
            }
        }

        public Style Style {
            get {
                return style;
            }
            set {
                style = value;
            }
        }
    }
}
