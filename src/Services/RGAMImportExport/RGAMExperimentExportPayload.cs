namespace Elvarel.Infrastructure.Services.RGAMImportExport
{
    /// <summary>
    /// Payload of an RGAM experiment export request.
    /// </summary>
    public class RGAMExperimentExportPayload
    {
    }
}
