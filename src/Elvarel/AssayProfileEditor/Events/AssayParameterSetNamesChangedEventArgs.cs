/*
 * Carries a count of assay parameter set names, which only the constructor assigns because the
 * setter is private.
 */
using Ralsatra.ApplicationFramework.Foundation.Events;
using System;

namespace Elvarel.AssayProfileEditor.Events
{
    public class AssayParameterSetNamesChangedEventArgs : EventArgs
    {
        public AssayParameterSetNamesChangedEventArgs(int assayParameterSetNamesCount)
        {
            this.AssayParameterSetNamesCount = assayParameterSetNamesCount;
        }

        public int AssayParameterSetNamesCount { get; private set; }
    }   
}
