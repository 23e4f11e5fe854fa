/*
 * EventArgs carrying one assay id, set in the constructor and not changeable from outside.
 */
namespace Elvarel.Infrastructure.Events;

using System;

public class ReportDataEventArgs : EventArgs
{
    public ReportDataEventArgs(int assayId)
    {
        this.AssayId = assayId;
    }

    public int AssayId { get; private set; }
}
