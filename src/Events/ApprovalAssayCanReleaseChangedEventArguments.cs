/*
 * Immutable payload holding one flag, HasSamplesToRelease, fixed at construction because the
 * property has no setter.
 */
namespace Elvarel.Infrastructure.Events;

public class ApprovalAssayCanReleaseChangedEventArguments
{
    public ApprovalAssayCanReleaseChangedEventArguments(bool hasSamplesToRelease)
    {
        this.HasSamplesToRelease = hasSamplesToRelease;
    }

    public bool HasSamplesToRelease { get; }
}
