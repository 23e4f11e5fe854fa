/*
 * Typed progress event that carries LIMSResultExportProgressArgs to subscribers.
 */
using Ralsatra.ApplicationFramework.Foundation.AsyncServices;

namespace Elvarel.Infrastructure.Services.LIMSExport.Events
{
    public class LIMSResultExportProgressEvent : AsyncServiceProgressEvent<LIMSResultExportProgressArgs>
    {
    }
}
