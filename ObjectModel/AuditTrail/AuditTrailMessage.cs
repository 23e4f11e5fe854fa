using System;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Elvarel.ObjectModel.AuditTrail
{
    /// <summary>
    /// One logged event: when, where and by whom, with its text in the default and the system language.
    /// </summary>
    [Serializable]
    public class AuditTrailMessage : ObjectModelBase
    {
        public AuditTrailMessage(DateTime logTime, Guid applicationId, AuditTrailContext context, string userId, int messageId,
                                 string messageInDefaultLanguage, string messageInSystemLanguage, int? experimentId,
                                 string experimentName, bool signatureRelated)
        {
            LogTime = logTime;
            ApplicationId = applicationId;
            Context = context;
            UserId = userId;
            MessageId = messageId;
            MessageInDefaultLanguage = messageInDefaultLanguage;
            MessageInSystemLanguage = messageInSystemLanguage;
            ExperimentId = experimentId;
            ExperimentName = experimentName;
            SignatureRelated = signatureRelated;
        }

        public DateTime LogTime { get; private set; }

        public Guid ApplicationId { get; private set; }

        public AuditTrailContext Context { get; private set; }

        public string UserId { get; private set; }

        public int MessageId { get; private set; }

        public string MessageInDefaultLanguage { get; private set; }

        public string MessageInSystemLanguage { get; private set; }

        public int? ExperimentId { get; private set; }

        public string ExperimentName { get; private set; }

        public bool SignatureRelated { get; private set; }
    }
}
