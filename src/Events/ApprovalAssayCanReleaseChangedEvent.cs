/*
 * Declares an event type whose payload is ApprovalAssayCanReleaseChangedEventArguments; it adds no
 * members of its own.
 */
namespace Elvarel.Infrastructure.Events;

using Ralsatra.ApplicationFramework.Foundation.Events;

public class ApprovalAssayCanReleaseChangedEvent : EventAggregatorEventBase<ApprovalAssayCanReleaseChangedEventArguments>
{
}
