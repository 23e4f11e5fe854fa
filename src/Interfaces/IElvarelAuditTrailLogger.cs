namespace Elvarel.Infrastructure.Interfaces
{
  using System;
  using Elvarel.ObjectModel.AuditTrail;
  using Ralsatra.ApplicationFramework.Internationalization;
  using Elvarel.ObjectModel.Experiments;

  /// <summary>
  /// Interface for basic audit trail methods.
  /// </summary>
  public interface IElvarelAuditTrailLogger
  {
    /// <summary>
    /// Logs a message related to the context.
    /// </summary>
    /// <param name="context">The context.</param>
    /// <param name="message">The message.</param>
    void Log(AuditTrailContext context, RalsatraMessageBase message);

    /// <summary>
    /// Logs a message related to the context and linked to an experiment.
    /// </summary>
    /// <param name="context">The context.</param>
    /// <param name="message">The message.</param>
    /// <param name="experiment">Linked experiment.</param>
    void Log(AuditTrailContext context, RalsatraMessageBase message, Experiment experiment);

    /// <summary>
    /// Logs a message related to the context.
    /// </summary>
    /// <param name="userId">The user id.</param>
    /// <param name="context">The context.</param>
    /// <param name="message">The message.</param>
    void Log(String userId, AuditTrailContext context, RalsatraMessageBase message);

    /// <summary>
    /// Logs a message related to the context and linked to an experiment.
    /// </summary>
    /// <param name="userId">The user id.</param>
    /// <param name="context">The context.</param>
    /// <param name="message">The message.</param>
    /// <param name="experiment">Linked experiment.</param>
    void Log(String userId, AuditTrailContext context, RalsatraMessageBase message, Experiment experiment);

    /// <summary>
    /// Logs a message related to the context.
    /// </summary>
    /// <param name="context">The context.</param>
    /// <param name="message">The message.</param>
    /// <param name="signatureRelated">Flag indicating that entry is related to signature, so it will be signed.</param>
    void Log(AuditTrailContext context, RalsatraMessageBase message, Boolean signatureRelated);

    /// <summary>
    /// Logs a message related to the context.
    /// </summary>
    /// <param name="userId">The user id.</param>
    /// <param name="context">The context.</param>
    /// <param name="message">The message.</param>
    /// <param name="signatureRelated">Flag indicating that entry is related to signature, so it will be signed.</param>
    void Log(String userId, AuditTrailContext context, RalsatraMessageBase message, Boolean signatureRelated);

    /// <summary>
    /// Logs a message related to the context and linked to an experiment.
    /// </summary>
    /// <param name="context">The context.</param>
    /// <param name="message">The message.</param>
    /// <param name="experiment">Linked experiment.</param>
    /// <param name="signatureRelated">Flag indicating that entry is related to signature, so it will be signed.</param>
    void Log(AuditTrailContext context, RalsatraMessageBase message, Experiment experiment, Boolean signatureRelated);

    /// <summary>
    /// Logs a message related to the context and linked to an experiment.
    /// </summary>
    /// <param name="context">The context.</param>
    /// <param name="message">The message.</param>
    /// <param name="experimentId">The experiment id.</param>
    /// <param name="experimentName">Name of the experiment.</param>
    /// <param name="signatureRelated">Flag indicating that entry is related to signature, so it will be signed.</param>
    void Log(AuditTrailContext context, RalsatraMessageBase message, Int32? experimentId, String experimentName, Boolean signatureRelated);

    /// <summary>
    /// Logs a message related to the context and linked to an experiment.
    /// </summary>
    /// <param name="userId">The user id.</param>
    /// <param name="context">The context.</param>
    /// <param name="message">The message.</param>
    /// <param name="experiment">Linked experiment.</param>
    /// <param name="signatureRelated">Flag indicating that entry is related to signature, so it will be signed.</param>
    void Log(String userId, AuditTrailContext context, RalsatraMessageBase message, Experiment experiment, Boolean signatureRelated);

    /// <summary>
    /// Logs a specified instance of an audit trail message.
    /// </summary>
    /// <param name="auditTrailMessage">The audit trail message.</param>
    void Log(AuditTrailMessage auditTrailMessage);
  }
}
