/*
 * Drives the instrument state machine through a scripted sequence of triggers and checks the
 * state-change events it publishes. The machine comes from a Unity container that shares one event
 * aggregator, and every published argument is collected into the events list. Step fires triggers
 * and compares the states entered; Rejected checks that a forbidden trigger is refused without any
 * change. SerialNumber is set before Initialize, and every event must carry it.
 */
using System;
using System.Collections.Generic;
using Elvarel.Infrastructure.Interfaces;
using Elvarel.Infrastructure.Utility;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using Xunit;
using S = Elvarel.Infrastructure.Utility.InstrumentState;
using T = Elvarel.Infrastructure.Utility.InstrumentStateTrigger;

namespace Elvarel.Infrastructure.Tests
{
    public class InstrumentStateMachineTests
    {
        /// <summary>
        /// Filled by the subscription to InstrumentStateChangedEvent and cleared at the start of
        /// each Step or Rejected call.
        /// </summary>
        private readonly List<InstrumentStateChangedEventArgs> events = new List<InstrumentStateChangedEventArgs>();
        private IInstrumentStateMachine machine;

        [Fact]
        public void PublishesOneEventPerStateEnteredAndRejectsTriggersNotPermitted()
        {
            var container = new UnityContainer();
            var eventAggregator = new EventAggregator();
            container.RegisterInstance<IEventAggregator>(eventAggregator);
            container.RegisterType<IInstrumentStateMachine, InstrumentStateMachine>();
            eventAggregator.GetEvent<InstrumentStateChangedEvent>().Subscribe(events.Add);
            machine = container.Resolve<IInstrumentStateMachine>();
            machine.SerialNumber = "R0815";
            machine.Initialize();

            Assert.Equal(S.Offline, machine.CurrentState);
            // Disconnect while offline is accepted but publishes nothing, whereas Deactivate
            // re-enters Offline and publishes it.
            Step(new[] { T.Disconnect });
            Step(new[] { T.Deactivate }, S.Offline);
            Rejected(T.Activate, S.Offline);
            // One Connect passes through Online into Connected and publishes both states.
            Step(new[] { T.Connect }, S.Online, S.Connected);
            Rejected(T.CalibrationExpired, S.Connected);
            Step(new[] { T.Activate, T.Deactivate, T.Activate }, S.Activated, S.Connected, S.Activated);
            Step(new[] { T.CalibrationExpired }, S.InvalidCalibration);
            Rejected(T.ConfirmInstrumentLoading, S.InvalidCalibration);
            Step(new[] { T.Calibrated, T.ConfirmInstrumentLoading }, S.Activated, S.Loaded);
            // IsState is true for a state that contains the current one, as Online does for Loaded
            // here. Once running, IsState is true for ExecutingProcess and no longer for Online.
            Assert.True(machine.IsState(S.Online));
            // CalibrationExpired while running is accepted but publishes nothing.
            Step(new[] { T.StartRun, T.CalibrationExpired }, S.Running);
            Assert.True(machine.IsState(S.ExecutingProcess));
            Assert.False(machine.IsState(S.Online));
            // Neither Disconnect publishes an event while running; ErrorOccurred then publishes
            // ErrorAndOffline.
            Step(new[] { T.Disconnect, T.Disconnect, T.ErrorOccurred }, S.ErrorAndOffline);
            Step(new[] { T.Connect, T.Activate, T.ReleaseInstrument }, S.Error, S.Online, S.Activated);
            Step(new[] { T.ConfirmInstrumentLoading, T.StartRun, T.RunCompleted, T.Disconnect, T.ReleaseInstrument }, S.Loaded, S.Running, S.RunCompleted, S.RunCompleteAndOffline, S.Offline);
            // Reconnecting from AbortedAndOffline returns to Aborted, just as Connect returned to
            // Error from ErrorAndOffline above.
            Step(new[] { T.Connect, T.Activate, T.ConfirmInstrumentLoading, T.StartRun, T.RunAborted, T.Disconnect, T.Connect }, S.Online, S.Connected, S.Activated, S.Loaded, S.Running, S.Aborted, S.AbortedAndOffline, S.Aborted);
            Step(new[] { T.ReleaseInstrument, T.ConfirmInstrumentLoading, T.RevokeInstrumentLoading }, S.Online, S.Activated, S.Loaded, S.Activated);
        }

        private void Step(T[] triggers, params S[] expected)
        {
            events.Clear();
            foreach (var trigger in triggers)
            {
                machine.FireTrigger(trigger);
            }

            // The whole sequence is compared in order, so a missing, extra or reordered event
            // fails. An empty expected list means the triggers may fire but must publish nothing.
            Assert.Equal(expected, events.ConvertAll(e => e.State).ToArray());
            Assert.All(events, e => Assert.Equal("R0815", e.SerialNumber));
            // When nothing is expected, the current state is not checked.
            if (expected.Length > 0)
            {
                Assert.Equal(expected[expected.Length - 1], machine.CurrentState);
            }
        }

        private void Rejected(T trigger, S state)
        {
            events.Clear();
            // CanFire must agree with FireTrigger, which throws InvalidOperationException. The
            // state and the event list must stay as they were.
            Assert.False(machine.CanFire(trigger));
            Assert.Throws<InvalidOperationException>(() => machine.FireTrigger(trigger));
            Assert.Equal(state, machine.CurrentState);
            Assert.Empty(events);
        }
    }
}
