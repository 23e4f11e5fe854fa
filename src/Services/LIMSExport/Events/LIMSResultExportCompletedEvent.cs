/*
 * Typed completion event whose payload is LIMSResultExportCompletedArgs.
 */
using Ralsatra.ApplicationFramework.Foundation.AsyncServices;

namespace Elvarel.Infrastructure.Services.LIMSExport.Events
{
    public class LIMSResultExportCompletedEvent : AsyncServiceCompletedEvent<LIMSResultExportCompletedArgs>
    {
    }
}
