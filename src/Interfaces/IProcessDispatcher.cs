namespace Elvarel.Infrastructure.Interfaces
{
  using Elvarel.ObjectModel.Experiments;
  using Elvarel.ObjectModel.Worklists;

  /// <summary>
  /// Contract for process dispatching between different processes.
  /// </summary>
  public interface IProcessDispatcher
  {
    /// <summary>
    /// Gets the process controller for given serial number.
    /// </summary>
    /// <param name="instrumentSerialNumber">Instrument serial number.</param>
    /// <returns>Process controller for given instrument.</returns>
    IProcessController GetProcessController(string instrumentSerialNumber);

    /// <summary>
    /// Executes the specified worklist.
    /// </summary>
    /// <param name="experiment">The experiment.</param>
    /// <param name="worklist">The current worklist.</param>
    void StartRun(Experiment experiment, Worklist worklist);

    /// <summary>
    /// Checks if any of the active processes need restore
    /// </summary>
    /// <returns>Whether any process needs restore</returns>
    bool CheckIfRestoreRunRequired();

    /// <summary>
    /// Restores the running experiment if the process was interrupted.
    /// This method shoud run polling state of all current process instruments until run will be finished.
    /// </summary>
    void RestoreRun();
  }
}
