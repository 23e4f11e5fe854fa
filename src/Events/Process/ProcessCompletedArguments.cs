namespace Elvarel.Infrastructure.Events.Process;

using Qiagen.ApplicationFramework.Foundation.Exceptions;

public class ProcessCompletedArguments
{
    private readonly QiagenException error;
    private readonly bool canceled;
    private readonly bool deviceDisconnected;

    /// <summary>
    /// All three failure inputs are stored as given; none is checked against the others.
    /// </summary>
    public ProcessCompletedArguments(QiagenException error, bool canceled, bool deviceDisconnected, string instrumentSerialNumber)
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

    public QiagenException Error
    {
        get { return this.error; }
    }

    public string InstrumentSerialNumber { get; private set; }

    /// <summary>
    /// True only when there is no error, no cancel and no disconnect. For example, canceled with a
    /// null error still gives false.
    /// </summary>
    public bool HasProcessFinishedSuccessfully
    {
        get
        {
            return this.error == null && !this.canceled && !this.deviceDisconnected;
        }
    }
}
