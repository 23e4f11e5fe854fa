/*
 * Test doubles for the library: a logger that records each logged message or exception in one
 * list, a dispatcher that runs actions on the calling thread, and helpers that read a message's
 * resource key.
 */
using System;
using System.Collections.Generic;
using Ralsatra.ApplicationFramework.Foundation.Exceptions;
using Ralsatra.ApplicationFramework.Foundation.Logging;
using Ralsatra.ApplicationFramework.Foundation.Utility.Wrappers;
using Ralsatra.ApplicationFramework.Internationalization;

namespace Elvarel.Infrastructure.Tests
{
    /// <summary>The caller's parts that the tests hand in: a logger that keeps its entries, a dispatcher that runs inline.</summary>
    public class TestLogger : IRalsatraLoggerFacade
    {
        /// <summary>
        /// Both Log overloads lock this list before adding, so a reader running alongside logging
        /// should lock it too.
        /// </summary>
        public readonly List<object> Entries = new List<object>();

        public void Log(RalsatraLogLevel level, RalsatraLogCategory category, RalsatraMessageBase message)
        {
            lock (Entries)
            {
                // Level and category are dropped; only the message is kept.
                Entries.Add(message);
            }
        }

        public void Log(RalsatraLogCategory category, Exception exception)
        {
            lock (Entries)
            {
                Entries.Add(exception);
            }
        }
    }

    public class InlineDispatcher : IDispatcher
    {
        public void Invoke(Action action)
        {
            // Runs at once on the caller's thread, so the work is finished before Invoke returns.
            action();
        }
    }

    public static class TestSupport
    {
        /// <summary>The resource key of the message an exception carries.</summary>
        public static string KeyOf(RalsatraException exception)
        {
            return KeyOf(exception.MessageWrapper);
        }

        public static string KeyOf(RalsatraMessageBase message)
        {
            // A message of any other derived type makes this cast throw InvalidCastException.
            return ((RalsatraMessage)message).MessageKey.Name;
        }
    }
}
