/*
 * Carries a reaction volume count that is fixed at construction, since its setter is private; any
 * int, including zero or a negative value, is accepted.
 */
using Ralsatra.ApplicationFramework.Foundation.Events;
using System;

namespace Elvarel.AssayProfileEditor.Events
{
    public class AssayProfileReactionVolumesChangedEventArgs : EventArgs
    {
        public AssayProfileReactionVolumesChangedEventArgs(int reactionVolumesCount)
        {
            this.ReactionVolumesCount = reactionVolumesCount;
        }

        public int ReactionVolumesCount { get; private set; }
    }
}
