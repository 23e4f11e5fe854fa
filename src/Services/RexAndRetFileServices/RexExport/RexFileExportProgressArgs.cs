/*
 * Progress arguments for an export, which add nothing to the percentage and service handle held by
 * the base.
 */
using Ralsatra.ApplicationFramework.Foundation.AsyncServices;

namespace Elvarel.Infrastructure.Services.RexAndRetFileServices.RexExport
{
    public class RexFileExportProgressArgs : AsyncServiceProgressArgs
    {
        public RexFileExportProgressArgs(int progressPercentage, ServiceHandle handle) : base(progressPercentage, handle)
        {}
    }
}
