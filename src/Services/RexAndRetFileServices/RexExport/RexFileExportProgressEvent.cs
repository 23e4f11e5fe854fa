/*
 * Typed progress event whose payload is RexFileExportProgressArgs.
 */
using Ralsatra.ApplicationFramework.Foundation.AsyncServices;

namespace Elvarel.Infrastructure.Services.RexAndRetFileServices.RexExport
{
    public class RexFileExportProgressEvent : AsyncServiceProgressEvent<RexFileExportProgressArgs> { }
}
