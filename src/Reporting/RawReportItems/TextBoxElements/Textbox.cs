/*
 * Models a text box report item for XML serialization. It holds a read-only list of paragraphs, an
 * ActionInfo, and growth, shrink, duplicate-hiding and keep-together settings. It has only a
 * parameterless constructor, so name and position are not given at construction.
 */
using System.Collections.Generic;
using Elvarel.Infrastructure.RawReportItems;

namespace Elvarel.Infrastructure.Reporting.RawReportItems.TextBoxElements
{
    /// <summary>
    /// Unlike Rectangle, CanGrow, CanShrink and KeepTogether start false.
    /// </summary>
    [System.Serializable]
    public class Textbox : ReportItem
    {
        private readonly List<Paragraph> paragraphs;
        private ActionInfo actionInfo;
        private bool canGrow;
        private bool canShrink;
        /// <summary>
        /// HideDuplicates is a string, not a bool, and stays null until set.
        /// </summary>
        private string hideDuplicates;
        private bool keepTogether;

        public Textbox()
        {
            paragraphs = new List<Paragraph>();
            // ShouldSerializeActionInfo calls into this instance, so ActionInfo must stay non-null
            // while the text box is serialized.
            ActionInfo = new ActionInfo();
        }

        public ActionInfo ActionInfo {
            get {
                return actionInfo;
            }
            set {
                actionInfo = value;
            }
        }

        public bool CanGrow {
            get
            {
                return canGrow;
            }
            set
            {
                canGrow = value;
            }
        }

        public bool CanShrink {
            get
            {
                return canShrink;
            }
            set
            {
                canShrink = value;
            }
        }

        public string HideDuplicates {
            get
            {
                return hideDuplicates;
            }
            set
            {
                hideDuplicates = value;
            }
        }

        public bool KeepTogether {
            get
            {
                return keepTogether;
            }
            set
            {
                keepTogether = value;
            }
        }

        public List<Paragraph> Paragraphs {
            get { return paragraphs; }
        }

        /// <summary>
        /// The ActionInfo element is written only when ActionInfo.ShouldSerializeActions returns
        /// true.
        /// </summary>
        public bool ShouldSerializeActionInfo() {
            return ActionInfo.ShouldSerializeActions();
        }
    }
}
