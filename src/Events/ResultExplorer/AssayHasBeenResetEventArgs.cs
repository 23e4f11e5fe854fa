/*
 * EventArgs carrying one assay id, set in the constructor; the setter is private, so outside code
 * cannot change it.
 */
namespace Elvarel.Infrastructure.Events.ResultExplorer;

using System;

public class AssayHasBeenResetEventArgs : EventArgs
{
    public AssayHasBeenResetEventArgs(int assayId)
    {
        this.AssayId = assayId;
    }

    public int AssayId { get; private set; }
}
