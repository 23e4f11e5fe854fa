/*
 * Tracks one instrument's lifecycle as a Stateless state machine and publishes an
 * InstrumentStateChangedEvent each time a state with an entry action is entered. Callers set
 * SerialNumber, call Initialize to build the machine in Offline, and then drive it with
 * FireTrigger, using CanFire, IsState and CurrentState to query it. Online and ExecutingProcess
 * are superstates, so their substates share their handled and ignored triggers. An entry from
 * outside Online also runs Online's entry action first, so one transition can publish two events.
 * Every event reads the current serial number when it is published.
 */
using Elvarel.Infrastructure.Interfaces;
using Microsoft.Practices.Composite.Events;
using Stateless;

namespace Elvarel.Infrastructure.Utility
{
    public class InstrumentStateMachine : IInstrumentStateMachine
    {
        private readonly IEventAggregator _eventAggregator;
        private StateMachine<InstrumentState, InstrumentStateTrigger> _stateMachine;
        /// <summary>
        /// Starts empty and is copied into each published event, so set it before firing triggers
        /// that should carry it.
        /// </summary>
        private string _serialNumber;

        /// <summary>
        /// The machine itself is only built in Initialize, so the query and fire methods cannot be
        /// used until that has been called.
        /// </summary>
        public InstrumentStateMachine(IEventAggregator eventAggregator)
        {
            _serialNumber = string.Empty;
            _eventAggregator = eventAggregator;
        }

        /// <summary>
        /// Must run before any other member touches the machine. Calling it again replaces the
        /// machine and resets it to Offline without keeping the old state.
        /// </summary>
        public void Initialize()
        {
            // Starting in Offline does not run Offline's entry action, so no event is published
            // here.
            _stateMachine = new StateMachine<InstrumentState, InstrumentStateTrigger>(InstrumentState.Offline);

            // Deactivate is a reentry, so it exits and re-enters Offline and publishes Offline
            // again. Disconnect is ignored here instead of throwing.
            _stateMachine.Configure(InstrumentState.Offline)
                        .OnEntry(OnOffline)
                        .PermitReentry(InstrumentStateTrigger.Deactivate)
                        .Ignore(InstrumentStateTrigger.Disconnect)
                        .Permit(InstrumentStateTrigger.Connect, InstrumentState.Connected);

           // Acts only as a superstate. Its Disconnect rule lets Connected, Activated,
           // InvalidCalibration and Loaded all go to Offline. Its entry action runs only when a
           // transition comes from outside Online.
           _stateMachine.Configure(InstrumentState.Online)
                        .OnEntry(OnOnline)
                        .Permit(InstrumentStateTrigger.Disconnect, InstrumentState.Offline);

            // Superstate with no entry action, so entering it publishes nothing of its own. Every
            // substate inherits the ignored CalibrationExpired trigger.
            _stateMachine.Configure(InstrumentState.ExecutingProcess)
                         .Ignore(InstrumentStateTrigger.CalibrationExpired);

            // Example: Connect fired in Offline enters Online and then Connected, so subscribers
            // receive Online and then Connected.
            _stateMachine.Configure(InstrumentState.Connected)
                .OnEntry(OnConnected)
                .SubstateOf(InstrumentState.Online)
                .Permit(InstrumentStateTrigger.Activate, InstrumentState.Activated);

            // Coming from Connected, InvalidCalibration or Loaded stays inside Online, so only
            // Activated is published.
            _stateMachine.Configure(InstrumentState.Activated)
                .OnEntry(OnActivated)
                .SubstateOf(InstrumentState.Online)
                .Permit(InstrumentStateTrigger.ConfirmInstrumentLoading, InstrumentState.Loaded)
                .Permit(InstrumentStateTrigger.CalibrationExpired, InstrumentState.InvalidCalibration)
                .Permit(InstrumentStateTrigger.Deactivate, InstrumentState.Connected);

            _stateMachine.Configure(InstrumentState.InvalidCalibration)
                .OnEntry(OnInvalidCalibration)
                .SubstateOf(InstrumentState.Online)
                .Permit(InstrumentStateTrigger.Deactivate, InstrumentState.Connected)
                .Permit(InstrumentStateTrigger.Calibrated, InstrumentState.Activated);

            _stateMachine.Configure(InstrumentState.Loaded)
                .OnEntry(OnLoaded)
                .SubstateOf(InstrumentState.Online)
                .Permit(InstrumentStateTrigger.StartRun, InstrumentState.Running)
                .Permit(InstrumentStateTrigger.RevokeInstrumentLoading, InstrumentState.Activated)
                .Permit(InstrumentStateTrigger.CalibrationExpired, InstrumentState.InvalidCalibration);

            // Running belongs to ExecutingProcess, not Online, so only its own Disconnect rule
            // applies here, and it goes to ErrorAndOffline. Activate has no rule here or in the
            // superstate, so firing it makes Stateless throw.
            _stateMachine.Configure(InstrumentState.Running)
                .OnEntry(OnRunning)
                .SubstateOf(InstrumentState.ExecutingProcess)
                .Permit(InstrumentStateTrigger.RunAborted, InstrumentState.Aborted)
                .Permit(InstrumentStateTrigger.RunCompleted, InstrumentState.RunCompleted)
                .Permit(InstrumentStateTrigger.Disconnect, InstrumentState.ErrorAndOffline)
                .Permit(InstrumentStateTrigger.ErrorOccurred, InstrumentState.Error);

            // ReleaseInstrument leaves ExecutingProcess for an Online substate, so it publishes
            // Online and then Activated. Activate is swallowed rather than rejected.
            _stateMachine.Configure(InstrumentState.Aborted)
                .OnEntry(OnAborted)
                .SubstateOf(InstrumentState.ExecutingProcess)
                .Ignore(InstrumentStateTrigger.Activate)
                .Permit(InstrumentStateTrigger.Disconnect, InstrumentState.AbortedAndOffline)
                .Permit(InstrumentStateTrigger.ReleaseInstrument, InstrumentState.Activated);

            _stateMachine.Configure(InstrumentState.RunCompleted)
                .OnEntry(OnRunCompleted)
                .SubstateOf(InstrumentState.ExecutingProcess)
                .Ignore(InstrumentStateTrigger.Activate)
                .Permit(InstrumentStateTrigger.Disconnect, InstrumentState.RunCompleteAndOffline)
                .Permit(InstrumentStateTrigger.ReleaseInstrument, InstrumentState.Activated);

            _stateMachine.Configure(InstrumentState.Error)
                .OnEntry(OnError)
                .SubstateOf(InstrumentState.ExecutingProcess)
                .Ignore(InstrumentStateTrigger.Activate)
                .Permit(InstrumentStateTrigger.Disconnect, InstrumentState.ErrorAndOffline)
                .Permit(InstrumentStateTrigger.ReleaseInstrument, InstrumentState.Activated);

            // Connect restores Aborted and publishes Aborted. ReleaseInstrument goes straight to
            // Offline and publishes Offline.
            _stateMachine.Configure(InstrumentState.AbortedAndOffline)
                .OnEntry(OnAbortedAndOffline)
                .SubstateOf(InstrumentState.ExecutingProcess)
                .Ignore(InstrumentStateTrigger.ErrorOccurred)
                .Ignore(InstrumentStateTrigger.Disconnect)
                .Permit(InstrumentStateTrigger.Connect, InstrumentState.Aborted)
                .Permit(InstrumentStateTrigger.ReleaseInstrument, InstrumentState.Offline);

            _stateMachine.Configure(InstrumentState.RunCompleteAndOffline)
                .OnEntry(OnRunCompleteAndOffline)
                .SubstateOf(InstrumentState.ExecutingProcess)
                .Ignore(InstrumentStateTrigger.ErrorOccurred)
                .Ignore(InstrumentStateTrigger.Disconnect)
                .Permit(InstrumentStateTrigger.Connect, InstrumentState.RunCompleted)
                .Permit(InstrumentStateTrigger.ReleaseInstrument, InstrumentState.Offline);

            _stateMachine.Configure(InstrumentState.ErrorAndOffline)
                .OnEntry(OnErrorAndOffline)
                .SubstateOf(InstrumentState.ExecutingProcess)
                .Ignore(InstrumentStateTrigger.ErrorOccurred)
                .Ignore(InstrumentStateTrigger.Disconnect)
                .Permit(InstrumentStateTrigger.Connect, InstrumentState.Error)
                .Permit(InstrumentStateTrigger.ReleaseInstrument, InstrumentState.Offline);
        }

        /// <summary>
        /// Read each time an event is published, so changing it affects only later events.
        /// </summary>
        public string SerialNumber
        {
            get { return _serialNumber; }
            set { _serialNumber = value; }
        }

        /// <summary>
        /// Returns the innermost state, such as Running, and never a superstate like
        /// ExecutingProcess.
        /// </summary>
        public InstrumentState CurrentState
        {
            get { return _stateMachine.State; }
        }

        /// <summary>
        /// Also matches superstates. Example: while in Running, IsState(ExecutingProcess) is true
        /// and IsState(Online) is false.
        /// </summary>
        public bool IsState(InstrumentState instrumentState)
        {
            return _stateMachine.IsInState(instrumentState);
        }

        /// <summary>
        /// Entry actions, and so event publication, run inside this call. A trigger that the
        /// current state and its superstates neither permit nor ignore throws
        /// InvalidOperationException.
        /// </summary>
        public void FireTrigger(InstrumentStateTrigger trigger)
        {
            _stateMachine.Fire(trigger);
        }

        public bool CanFire(InstrumentStateTrigger trigger)
        {
            return _stateMachine.CanFire(trigger);
        }

        // Publish event methods
        private void OnOffline()
        {
            PublishStateChangedEvent(InstrumentState.Offline);
        }

        private void OnOnline()
        {
            PublishStateChangedEvent(InstrumentState.Online);
        }

        private void OnConnected()
        {
            PublishStateChangedEvent(InstrumentState.Connected);
        }

        private void OnActivated()
        {
            PublishStateChangedEvent(InstrumentState.Activated);
        }

        private void OnInvalidCalibration()
        {
            PublishStateChangedEvent(InstrumentState.InvalidCalibration);
        }

        private void OnLoaded()
        {
            PublishStateChangedEvent(InstrumentState.Loaded);
        }

        private void OnRunning()
        {
            PublishStateChangedEvent(InstrumentState.Running);
        }

        private void OnAborted()
        {
            PublishStateChangedEvent(InstrumentState.Aborted);
        }

        private void OnRunCompleted()
        {
            PublishStateChangedEvent(InstrumentState.RunCompleted);
        }

        private void OnError()
        {
            PublishStateChangedEvent(InstrumentState.Error);
        }

        private void OnAbortedAndOffline()
        {
            PublishStateChangedEvent(InstrumentState.AbortedAndOffline);
        }

        private void OnRunCompleteAndOffline()
        {
            PublishStateChangedEvent(InstrumentState.RunCompleteAndOffline);
        }

        private void OnErrorAndOffline()
        {
            PublishStateChangedEvent(InstrumentState.ErrorAndOffline);
        }

        /// <summary>
        /// Builds fresh arguments for each publication, pairing the given state with the serial
        /// number held at this moment.
        /// </summary>
        private void PublishStateChangedEvent(InstrumentState state)
        {
            _eventAggregator.GetEvent<InstrumentStateChangedEvent>()
                .Publish(new InstrumentStateChangedEventArgs() { SerialNumber = _serialNumber, State = state });
        }
    }
}
