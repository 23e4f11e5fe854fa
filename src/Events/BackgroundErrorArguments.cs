namespace Elvarel.Infrastructure.Events;

using System;
using Qiagen.ApplicationFramework.Foundation.Exceptions;

/// <summary>
/// Payload for BackgroundErrorEvent; both values are stored as given, null included.
/// </summary>
public class BackgroundErrorArguments
{
    public BackgroundErrorArguments(QiagenException qiagenException, string caption)
    {
        this.Exception = qiagenException;
        this.Caption = caption;
    }

    public QiagenException Exception { get; }
    public string Caption { get; }
}
