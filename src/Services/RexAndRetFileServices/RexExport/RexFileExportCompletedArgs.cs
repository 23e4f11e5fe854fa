/*
 * Carries the outcome of one export to completion listeners: the base class holds the error, the
 * cancelled flag and the handle, and this class adds the export's return value, read through
 * Result.
 */
using Ralsatra.ApplicationFramework.Foundation.AsyncServices;
using Ralsatra.ApplicationFramework.Foundation.Exceptions;

namespace Elvarel.Infrastructure.Services.RexAndRetFileServices.RexExport
{
    public class RexFileExportCompletedArgs : AsyncServiceCompletedArgs
    {
        readonly RexFileExportReturnValue resultValue;

        public RexFileExportCompletedArgs(RalsatraException error, bool canceled, ServiceHandle handle, RexFileExportReturnValue result) : base(error, canceled, handle)
        {
            resultValue = result;
        }

        public RexFileExportReturnValue Result => resultValue;
    }
}
