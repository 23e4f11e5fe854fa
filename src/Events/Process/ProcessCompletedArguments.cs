/*
 * Immutable outcome of a process run: an error, a cancel flag, a disconnect flag and the
 * instrument serial number. All of them are fixed by the constructor and combined into a single
 * success check.
 */
namespace Elvarel.Infrastructure.Events.Process;

using Ralsatra.ApplicationFramework.Foundation.Exceptions;

public class ProcessCompletedArguments
{
    private readonly RalsatraException error;
    private readonly bool canceled;
    private readonly bool deviceDisconnected;

    public ProcessCompletedArguments(RalsatraException error, bool canceled, bool deviceDisconnected, string instrumentSerialNumber)
    {
        this.error = error;
        this.canceled = canceled;
        this.deviceDisconnected = deviceDisconnected;
        this.InstrumentSerialNumber = instrumentSerialNumber;
    }

    public bool Canceled
    {
        get { return this.canceled; }
    }

    public bool DeviceDisconnected
    {
        get { return this.deviceDisconnected; }
    }

    public RalsatraException Error
    {
        get { return this.error; }
    }

    public string InstrumentSerialNumber { get; private set; }

    public bool HasProcessFinishedSuccessfully
    {
        get
        {
            // Success needs all three conditions clear. For example, a null error with canceled
            // false but deviceDisconnected true still gives false.
            return this.error == null && !this.canceled && !this.deviceDisconnected;
        }
    }
}
