/*
 * Plain EventArgs holding an experiment name with start and finish times, all freely settable.
 */
namespace Elvarel.Infrastructure.Events;

using System;

public class ProceedToApprovalAfterRunReleaseEventArgs : EventArgs
{
    public string ExperimentName { get; set; }

    public DateTime StartTime { get; set; }

    public DateTime FinishTime { get; set; }
}
