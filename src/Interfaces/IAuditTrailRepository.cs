using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Elvarel.Infrastructure.TransferObjects;
using Elvarel.ObjectModel.AuditTrail;
using Ralsatra.ApplicationFramework.Foundation.Data;

namespace Elvarel.Infrastructure.Interfaces
{
    /// <summary>
    /// Data access methods of AuditTrailMessages Objects
    /// </summary>
    public interface IAuditTrailRepository : IRepository<AuditTrailMessage>, IRepositoryWithTypedId<AuditTrailMessage, int>, IElvarelAuditTrailLogger
    {
        /// <summary>
        /// Gets all AuditTrailMessages by experiment id.
        /// </summary>
        /// <param name="experimentId">The experiment id.</param>
        IList<AuditTrailMessage> GetAllAuditTrailMessageByExperimentId(int experimentId);
        
        /// <summary>
        /// Gets all AuditTrailMessages the use the given experiment id as a context id.
        /// </summary>
        /// <param name="experimentId">The experiment id.</param>        
        IList<AuditTrailMessage> GetAllAuditTrailMessageForExperimentId(int experimentId);

        /// <summary>
        /// Provides a query for Non-Experiment-AuditTrails that fall inside a specific time window.
        /// </summary>
        /// <param name="startDate">The start date.</param>
        /// <param name="endDate">The end date.</param>
        /// <returns>An enumeration of matching audit trail messages.</returns>
        IEnumerable<AuditTrailMessage> GetNonExperimentAuditTrailsByDate(DateTime startDate, DateTime endDate);

        /// <summary>
        /// Provides a query that returns the audit trails responding to a given filter and indicates if there has been a data restriction created by the filter.
        /// </summary>
        /// <param name="filter">The filter to be applied.</param>
        /// <param name="wasRestricted">Will be set to <c>true</c> if some of the matching data was omitted by the filter, otherwise to <c>false</c>.</param>
        /// <returns>An enumeration of matching audit trail messages.</returns>
        [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", Justification = "TB: The usage of out parameters is by design.")]
        IEnumerable<AuditTrailMessage> GetAuditTrailsByFilter(AuditTrailFilterTO filter, out bool wasRestricted);
    }
}
