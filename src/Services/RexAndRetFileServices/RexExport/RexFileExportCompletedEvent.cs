/*
 * Typed completion event whose payload is RexFileExportCompletedArgs.
 */
using Ralsatra.ApplicationFramework.Foundation.AsyncServices;

namespace Elvarel.Infrastructure.Services.RexAndRetFileServices.RexExport
{    
    public class RexFileExportCompletedEvent : AsyncServiceCompletedEvent<RexFileExportCompletedArgs> { }
}
