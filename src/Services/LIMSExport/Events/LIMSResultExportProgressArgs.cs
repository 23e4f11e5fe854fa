/*
 * Progress payload for a LIMS result export: a percentage and the service handle, both passed
 * unchanged to the base.
 */
using Ralsatra.ApplicationFramework.Foundation.AsyncServices;

namespace Elvarel.Infrastructure.Services.LIMSExport.Events
{
    public class LIMSResultExportProgressArgs : AsyncServiceProgressArgs
    {
        #region Constructor
        public LIMSResultExportProgressArgs(int progressPercentage, ServiceHandle handle)
            : base(progressPercentage, handle)
        {
        }
        #endregion
    }
}
