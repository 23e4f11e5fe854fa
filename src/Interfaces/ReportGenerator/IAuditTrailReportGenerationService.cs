using System.Collections.Generic;
using Elvarel.ObjectModel.AuditTrail;
using Elvarel.Infrastructure.TransferObjects;
using Ralsatra.ApplicationFramework.Foundation.AsyncServices;

namespace Elvarel.Infrastructure.Interfaces.ReportGenerator
{
    /// <summary>
    /// An interface of a service to generate audit trial report.
    /// </summary>
    public interface IAuditTrailReportGenerationService
    {
        /// <summary>
        /// Generates the audit trail report asynchronously.
        /// </summary>
        /// <param name="handle">Handle</param>
        /// <param name="auditTrailMessages">collection of audit trail messages</param>
        /// <param name="auditTrailFilterTO">transfer object containing filter information</param>
        /// <param name="verifyAllContextsSelected">Verify if all contexts are selected.</param>
        /// <param name="auditTrailReportFileName">Complete path of audit trail report.</param>
        void GenerateAuditTrailReportAsync(ServiceHandle handle, List<AuditTrailMessage> auditTrailMessages, AuditTrailFilterTO auditTrailFilterTO, bool verifyAllContextsSelected, string auditTrailReportFileName);

        /// <summary>
        /// Cancels the audit trail report asynchronously generation.
        /// </summary>
        /// <param name="handle">Handle.</param>
        void CancelGenerateAuditTrailReport(ServiceHandle handle);
    }
}
