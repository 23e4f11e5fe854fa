namespace Elvarel.Infrastructure.Services.RGAMImportExport
{
    /// <summary>
    /// Payload of an RGAM experiment import request and result.
    /// </summary>
    public class RGAMExperimentImportPayload
    {
    }
}
