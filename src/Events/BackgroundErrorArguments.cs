/*
 * Immutable payload pairing a framework exception with a caption. Both are set once in the
 * constructor and are read-only afterwards.
 */
namespace Elvarel.Infrastructure.Events;

using System;
using Ralsatra.ApplicationFramework.Foundation.Exceptions;

public class BackgroundErrorArguments
{
    public BackgroundErrorArguments(RalsatraException qiagenException, string caption)
    {
        this.Exception = qiagenException;
        this.Caption = caption;
    }

    public RalsatraException Exception { get; }
    public string Caption { get; }
}
