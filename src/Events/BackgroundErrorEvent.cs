/*
 * Declares an event type whose payload is BackgroundErrorArguments, an exception plus a caption;
 * it adds no members.
 */
namespace Elvarel.Infrastructure.Events;

using Ralsatra.ApplicationFramework.Foundation.Events;

public class BackgroundErrorEvent : EventAggregatorEventBase<BackgroundErrorArguments>
{
}
