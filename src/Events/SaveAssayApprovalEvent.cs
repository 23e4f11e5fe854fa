/*
 * Declares an event type whose payload is SaveAssayApprovalEventArguments, a single assay id; it
 * adds no members.
 */
namespace Elvarel.Infrastructure.Events;

using Ralsatra.ApplicationFramework.Foundation.Events;

public class SaveAssayApprovalEvent : EventAggregatorEventBase<SaveAssayApprovalEventArguments>
{
}
