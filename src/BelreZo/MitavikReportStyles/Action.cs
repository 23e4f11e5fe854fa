/*
 * Holds what a report element does when used: an action kind plus a target string, stored as given
 * without validation. The parameterless constructor gives ActionType.None and a null Target, and
 * Init overwrites both values on an existing instance.
 */
using System;
using System.Reflection;
using Elvarel.Infrastructure.BelreZo.QiaReportStyles;

namespace Elvarel.Infrastructure.BelreZo.MitavikReportStyles
{
    public class Action
    {
        private ActionType _type;
        private string _target;

        public Action()
        {
            ActionType = ActionType.None;
        }

        /// <summary>
        /// Neither this constructor nor Init checks that the target suits the action type, so a
        /// null or empty target is kept as is.
        /// </summary>
        public Action(ActionType actionType, string target)
        {
            ActionType = actionType;
            Target = target;
        }

        public ActionType ActionType
        {
            [Obfuscation(Exclude = true)]
            get
            {
                return _type;
            }
            [Obfuscation(Exclude = true)]
            set
            {
                _type = value;
            }
        }

        public string Target
        {
            [Obfuscation(Exclude = true)]
            get
            {
                return _target;
            }
            [Obfuscation(Exclude = true)]
            set
            {
                _target = value;
            }
        }

        /// <summary>
        /// Does the same assignments as the two-argument constructor, so an instance already held
        /// elsewhere can be reconfigured in place.
        /// </summary>
        [Obfuscation(Exclude = true)]
        public void Init(ActionType actionType, string target)
        {
            ActionType = actionType;
            Target = target;
        }
    }
}
