using System;
using System.Collections.Generic;
using Ralsatra.ApplicationFramework.Foundation.Model;
using Ralsatra.ApplicationFramework.Foundation.Utility.Collections;

namespace Elvarel.Infrastructure.TransferObjects
{
	/// <summary>
	/// Run summary transfer object
	/// </summary>
	public class RunSummaryTO : TransferObjectBase
	{
		/// <summary>
		/// The three lists are created once in the constructor and never replaced, so their getters
		/// never return null. Callers fill them in place.
		/// </summary>
		private readonly IRalsatraObservableList<string> experimentWarnings;
		private readonly IRalsatraObservableList<string> experimentErrors;
		/// <summary>
		/// A plain List, so adding or removing plugins notifies nothing, unlike the warning and
		/// error lists, which use the observable list type.
		/// </summary>
		private readonly List<string> usedPlugins;

		private int experimentId;
		private string experimentName;
		private string operatorName;
		private DateTime startTime;
		private DateTime finishTime;
		private string experimentComment;
		private string cyclerName;
		private string cyclerSerialNumber;
		private string runStatus;

		/// <summary>
		/// Creates a new instance of the <see cref="RunSummaryTO">RunSummaryTO</see> class
		/// </summary>
		public RunSummaryTO()
		{
			usedPlugins = new List<string>();
			experimentWarnings = new RalsatraObservableList<string>();
			experimentErrors = new RalsatraObservableList<string>();
		}

		/// <summary>
		/// Gets or sets the name of the <see cref="Elvarel.ObjectModel.Run.Experiment">Experiment</see>
		/// </summary>
		public string ExperimentName
		{
			get { return experimentName; }
			set
			{
				// Each setter stores and notifies only when the value differs, so assigning the
				// same value again raises no PropertyChanged. String != compares contents, not
				// references.
				if (experimentName != value)
				{
					experimentName = value;
					OnPropertyChanged("ExperimentName");
				}
			}
		}

		/// <summary>
		/// Gets or sets the ID of the <see cref="Elvarel.ObjectModel.Run.Experiment">Experiment</see>
		/// </summary>
		public int ExperimentId
		{
			get { return experimentId; }
			set
			{
				if (experimentId != value)
				{
					experimentId = value;
					OnPropertyChanged("ExperimentId");
				}
			}
		}

		/// <summary>
		/// Gets or sets the name of the operator of the <see cref="Elvarel.ObjectModel.Run.Experiment">Experiment</see>
		/// </summary>
		public string OperatorName
		{
			get { return operatorName; }
			set
			{
				if (operatorName != value)
				{
					operatorName = value;
					OnPropertyChanged("OperatorName");
				}
			}
		}

		/// <summary>
		/// Gets or sets the date and time when running the <see cref="Elvarel.ObjectModel.Runs.Run">Run</see> has started
		/// </summary>
		public DateTime StartTime
		{
			get { return startTime; }
			set
			{
				// DateTime equality compares ticks only and ignores Kind. A value that differs
				// from the current one only in Kind is neither stored nor announced.
				if (startTime != value)
				{
					startTime = value;
					OnPropertyChanged("StartTime");
				}
			}
		}

		/// <summary>
		/// Gets or sets the date and time when running the <see cref="Elvarel.ObjectModel.Runs.Run">Run</see> has finished. This value will be equal to <see cref="StartTime">StartTime</see> if the <see cref="Elvarel.ObjectModel.Runs.Run">Run</see> has not been completed.
		/// </summary>
		public DateTime FinishTime
		{
			get { return finishTime; }
			set
			{
				if (finishTime != value)
				{
					finishTime = value;
					OnPropertyChanged("FinishTime");
				}
			}
		}

		/// <summary>
		/// Gets the list of used plugins during the <see cref="Elvarel.ObjectModel.Runs.Run">Run</see>
		/// </summary>
		public List<string> UsedPlugins
		{
			get { return usedPlugins; }
		}

		/// <summary>
		/// Gets or sets the message or comments that the user has entered for the <see cref="Elvarel.ObjectModel.Runs.Run">Run</see>.
		/// </summary>
		public string ExperimentComment
		{
			get { return experimentComment; }
			set
			{
				if (experimentComment != value)
				{
					experimentComment = value;
					OnPropertyChanged("ExperimentComment");
				}
			}
		}

		/// <summary>
		/// Gets or sets the name of the cycler that was used during the rub execution
		/// </summary>
		public string CyclerName
		{
			get { return cyclerName; }
			set
			{
				if (cyclerName != value)
				{
					cyclerName = value;
					OnPropertyChanged("CyclerName");
				}
			}
		}

		/// <summary>
		/// Gets or sets the Serial number of the cycler that was used during the rub execution
		/// </summary>
		public string CyclerSerialNumber
		{
			get { return cyclerSerialNumber; }
			set
			{
				if (cyclerSerialNumber != value)
				{
					cyclerSerialNumber = value;
					OnPropertyChanged("CyclerSerialNumber");
				}
			}
		}

		/// <summary>
		/// Gets the client warnings specific to the <see cref="Elvarel.ObjectModel.Run.Experiment">Experiment</see>
		/// </summary>
		public IRalsatraObservableList<string> ExperimentWarnings
		{
			get { return experimentWarnings; }
		}

		/// <summary>
		/// Gets the client errors specific to the <see cref="Elvarel.ObjectModel.Run.Experiment">Experiment</see>
		/// </summary>
		public IRalsatraObservableList<string> ExperimentErrors
		{
			get { return experimentErrors; }
		}

		/// <summary>
		/// Gets or sets the current run status of the <see cref="Elvarel.ObjectModel.Run.Experiment">Experiment</see>
		/// </summary>
		public string RunStatus
		{
			get { return runStatus; }
			// RunStatus is free text; no set of allowed values is enforced here.
			set
			{
				if (runStatus != value)
				{
					runStatus = value;
					OnPropertyChanged("RunStatus");
				}
			}
		}
	}
}
