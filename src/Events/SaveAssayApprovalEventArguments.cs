/*
 * Immutable payload with one assay id, held in a get-only property set by the constructor.
 */
namespace Elvarel.Infrastructure.Events;

public class SaveAssayApprovalEventArguments
{
    public SaveAssayApprovalEventArguments(int assayId)
    {
        this.AssayId = assayId;
    }

    public int AssayId { get; }
}
