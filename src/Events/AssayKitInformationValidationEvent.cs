namespace Elvarel.Infrastructure.Events
{
    using Ralsatra.ApplicationFramework.Foundation.Events;

    /// <summary>
    /// Event to register and publish when validating any key information
    /// entered in Assay Information window for Kit.
    /// </summary>
    public class AssayKitInformationValidationEvent : EventAggregatorEventBase<AssayKitInformationValidationEventArguments>
    {
    }
}
