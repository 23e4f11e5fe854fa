/*
 * Declares an event type whose payload is a pair of a string and an Exception; it adds no members.
 */
namespace Elvarel.Infrastructure.Events;

using System;
using Ralsatra.ApplicationFramework.Foundation.Events;

public class StartRunFailedEvent : EventAggregatorEventBase<Tuple<string, Exception>>
{
}
