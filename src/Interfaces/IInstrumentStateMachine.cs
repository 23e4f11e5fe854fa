namespace Elvarel.Infrastructure.Interfaces
{
  using System.Diagnostics.CodeAnalysis;

  using Elvarel.Infrastructure.Utility;

  /// <summary>
  /// Instrument state machine interface.
  /// </summary>
  public interface IInstrumentStateMachine
  {
    /// <summary>
    /// Gets or sets the serial number.
    /// </summary>
    /// <value>The serial number.</value>
    string SerialNumber { get; set; }

    /// <summary>
    /// Gets the current state.
    /// </summary>
    /// <value>The current state.</value>
    InstrumentState CurrentState { get; }

    /// <summary>
    /// Determines whether this state machine is at the given state
    /// </summary>
    /// <param name="instrumentState">The instrument state.</param>
    bool IsState(InstrumentState instrumentState);

    /// <summary>
    /// Initialize stateless statemachine.
    /// </summary>
    void Initialize();

    /// <summary>
    /// Fires the specified trigger.
    /// </summary>
    /// <param name="trigger">The trigger.</param>
    [SuppressMessage("Microsoft.Design", "CA1030:UseEventsWhereAppropriate", Justification = "EP: It's an actual method, not an event.")]
    void FireTrigger(InstrumentStateTrigger trigger);

    /// <summary>
    /// Determines whether this instance can fire the specified trigger.
    /// </summary>
    /// <param name="trigger">The trigger.</param>
    /// <returns>
    ///   <c>true</c> if this instance can fire the specified trigger; otherwise, <c>false</c>.
    /// </returns>
    bool CanFire(InstrumentStateTrigger trigger);
  }
}
