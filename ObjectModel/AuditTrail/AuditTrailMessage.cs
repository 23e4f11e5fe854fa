using System;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Elvarel.ObjectModel.AuditTrail
{
    /// <summary>
    /// One logged event: when, where and by whom, with its text in the default and the system language
    /// (the library only constructs it).
    /// </summary>
    [Serializable]
    public class AuditTrailMessage : ObjectModelBase
    {
        public AuditTrailMessage(DateTime logTime, Guid applicationId, AuditTrailContext context, string userId, int messageId,
                                 string messageInDefaultLanguage, string messageInSystemLanguage, int? experimentId,
                                 string experimentName, bool signatureRelated)
        {
        }
    }
}
