/*
 * Mutable payload holding one instrument serial number.
 */
namespace Elvarel.Infrastructure.Events.Process;

public class InstrumentReleasedArguments
{
    private string serialNumber;

    public string SerialNumber
    {
        get
        {
            return this.serialNumber;
        }

        set
        {
            // Assigns only when the value differs by string equality, so setting the same value
            // again changes nothing.
            if (this.serialNumber != value)
            {
                this.serialNumber = value;
            }
        }
    }
}
