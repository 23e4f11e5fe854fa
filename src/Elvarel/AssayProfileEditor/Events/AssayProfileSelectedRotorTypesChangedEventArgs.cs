/*
 * Carries a selected rotor type count that only the constructor assigns, because the setter is
 * private; any int, including a negative value, is accepted.
 */
using Ralsatra.ApplicationFramework.Foundation.Events;
using System;

namespace Elvarel.AssayProfileEditor.Events
{
    public class AssayProfileSelectedRotorTypesChangedEventArgs : EventArgs
    {
        public AssayProfileSelectedRotorTypesChangedEventArgs(int selectedRotorTypesCount)
        {
            this.SelectedRotorTypesCount = selectedRotorTypesCount;
        }

        public int SelectedRotorTypesCount { get; private set; }
    }
}
