namespace Elvarel.Infrastructure.Interfaces
{
  using System;
  using System.Collections.Generic;
  using System.Diagnostics.CodeAnalysis;

  using Elvarel.Infrastructure.TransferObjects;
  using Elvarel.ObjectModel.ApplicationSettings;
  using Elvarel.ObjectModel.DataTypes;
  using Elvarel.ObjectModel.Experiments;
  using Elvarel.ObjectModel.Profiles.Assay.Run;
  using Elvarel.ObjectModel.Worklists;
  using Ralsatra.ApplicationFramework.Foundation.Exceptions;
  using Ralsatra.ApplicationFramework.Foundation.Security;

  /// <summary>
  /// Contract for communication between plugins and application. Defines necessary methods and properties
  /// required for process execution.
  /// </summary>
  public interface IProcessController
  {
    /// <summary>
    /// Gets the experiment summary with assays and samples associated.
    /// </summary>
    /// <returns>
    /// The experiment summary with assays and samples.
    /// </returns>
    [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "EP: Method call too complex to be a property")]
    ExperimentSummaryTO GetExperimentSummary { get; }

    /// <summary>
    /// Sets the experiment comment.
    /// </summary>
    /// <param name="comment">The comment.</param>
    void SetExperimentComment(String comment);

    /// <summary>
    /// Gets the comment.
    /// </summary>
    /// <value>
    /// The comment.
    /// </value>
    String GetExperimentComment { get; }

    /// <summary>
    /// Gets experiment for the process.
    /// </summary>
    /// <value>
    /// Experiment.
    /// </value>
    Experiment Experiment { get; }

    /// <summary>
    /// Gets or sets a value indicating whether this ProcessController is currently executing analysis.
    /// </summary>
    /// <value>
    ///   <c>true</c> if this instance is analysis running; otherwise, <c>false</c>.
    /// </value>
    Boolean IsAnalysisRunning { get; set; }

    /// <summary>
    /// Gets a value indicating whether the current experiment supports curve visualization.
    /// </summary>
    /// <value>
    /// <c>true</c> if the current experiment is regular RealTime PCR experiment and supports curve visualization; otherwise, <c>false</c>.
    /// </value>
    Boolean IsCurveVisualizationSupported { get; }

    /// <summary>
    /// Gets the tube list.
    /// </summary>
    /// <returns>
    /// List of tubes included in the experiment.
    /// </returns>
    [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "EP: Method call too complex to be a property")]
    IEnumerable<TubeTO> GetTubes();

    /// <summary>
    /// Gets the application mode for the current process.
    /// </summary>
    ApplicationMode ExperimentApplicationMode { get; }

    /// <summary>
    /// Gets the current total curve data.
    /// </summary>
    /// <returns>Returns a list of current curve data for all amplification curves</returns>
    [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "EP: Method call too complex to be a property")]
    IEnumerable<CurveDataTO> GetCurrentTotalCurveData { get; }

    /// <summary>
    /// Gets the process completed percentage.
    /// </summary>
    /// <returns>
    /// The current process completed percentage.
    /// </returns>
    [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "EP: Method call too complex to be a property")]
    Int32 GetProcessCompletedPercentage { get; }

    /// <summary>
    /// Gets the estimated time remaining.
    /// </summary>
    /// <value>
    /// The estimated time remaining.
    /// </value>
    TimeSpan EstimatedTimeRemaining { get; }

    /// <summary>
    /// Gets the process start time.
    /// </summary>
    /// <value>
    /// The process start time.
    /// </value>
    DateTime ProcessStartTime { get; }

    /// <summary>
    /// Delivers acquisition setup keys.
    /// </summary>
    /// <returns>
    /// List of assay acquisition setup keys.
    /// </returns>
    IEnumerable<AcquisitionSetupKey> AcquisitionSetupKeys { get; }

    /// <summary>
    /// Gets the run summary.
    /// </summary>
    /// <returns>
    /// Summary of the run used for Checked Out event.
    /// </returns>
    [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "EP: Method call too complex to be a property")]
    RunSummaryTO GetRunSummary();

    /// <summary>
    /// Updates the experiment comment.
    /// </summary>
    /// <remarks>
    /// Is used for post-run comment update.
    /// </remarks>
    /// <param name="newComment">The new comment.</param>
    /// <param name="runReleaseStatus">The run release status.</param>
    void UpdateStoredExperimentCommentAndStatus(String newComment, RunReleaseStatus runReleaseStatus);

    /// <summary>
    /// Gets or sets Ralsatra exception caught during Execute() method.
    /// </summary>
    /// <value>Exception ex</value>
    RalsatraException RunFailedException { get; set; }

    /// <summary>
    /// Gets or sets whether the RestoreRun() will be used to restore running experiment after cycler lost the heartbeat with application.
    /// </summary>
    Boolean IsRestoreRequired { get; set; }

    /// <summary>
    /// Gets the finish run system settings.
    /// </summary>
    /// <value>
    /// The finish run system settings.
    /// </value>
    FinishRunSystemSettings FinishRunSysSettings { get; }

    /// <summary>
    /// Executes the OTV run.
    /// </summary>
    void ExecuteOTVRun(String instrumentSerialNumberParameter, Double[] data);

    /// <summary>
    /// Starts the process execution.
    /// </summary>
    /// <param name="prePersistedExperiment">The pre persisted experiment.</param>
    /// <param name="worklist">The worklist.</param>
    void StartProcessExecution(Experiment prePersistedExperiment, Worklist worklist);

    /// <summary>
    /// Cancels the process.
    /// </summary>
    void CancelProcess();

    /// <summary>
    /// Releases the controlled cycler.
    /// </summary>
    void ReleaseCycler();

    /// <summary>
    /// Starts the experiment analysis.
    /// </summary>
    void StartExperimentAnalysis();

    /// <summary>
    /// Restores the running experiment if the process was interrupted. 
    /// This method shoud run polling state of selected instrument until run will be finished.
    /// </summary>
    void RestoreRun();

    /// <summary>
    /// Stops the error beep.
    /// </summary>
    void StopErrorBeep();
  }
}
