/*
 * EventArgs carrying one flag, kept in a readonly field set at construction and exposed through
 * the get-only AssayHasBeenEdited.
 */
namespace Elvarel.Infrastructure.Events.ResultExplorer;

using System;

public class AssayHasBeenEditedEventArgs : EventArgs
{
    private readonly bool assayHasBeenEdited;

    public AssayHasBeenEditedEventArgs(bool assayHasBeenEdited)
    {
        this.assayHasBeenEdited = assayHasBeenEdited;
    }

    public bool AssayHasBeenEdited
    {
        get
        {
            return this.assayHasBeenEdited;
        }
    }
}
