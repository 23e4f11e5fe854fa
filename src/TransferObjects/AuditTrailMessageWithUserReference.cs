/*
 * Carries one audit trail entry together with the full name of the user and the entry's context
 * translated into display text. The constructor hands every value except the user name to the
 * AuditTrailMessage base, then fills FullUserName and ContextString. FullUserName is a plain
 * auto-property and raises no change notification.
 */
using System;
using Elvarel.ObjectModel.AuditTrail;
using Ralsatra.ApplicationFramework.Internationalization;

namespace Elvarel.Infrastructure.TransferObjects
{
    public class AuditTrailMessageWithUserReference : AuditTrailMessage
    {
        private readonly EnumTranslator<AuditTrailContext> contextTranslator;

        public AuditTrailMessageWithUserReference(DateTime logTime, Guid applicationId, AuditTrailContext context, string userId, int messageId,
                                                  string messageInDefaultLanguage, string messageInSystemLanguage, int? experimentId,
                                                  string experimentName, bool signatureRelated, string userFullName)
            : base(logTime, applicationId, context, userId, messageId, messageInDefaultLanguage, messageInSystemLanguage, experimentId,
                   experimentName, signatureRelated)
        {
            this.contextTranslator = new EnumTranslator<AuditTrailContext>();
            this.FullUserName = userFullName;
            // The context enum is turned into display text once, at construction. Later changes to
            // the context are not reflected here unless ContextString is assigned again.
            this.ContextString = this.contextTranslator.Translate(context).Translation.ToStringUI();
        }

        private string contextString;

        public string FullUserName { get; set; }

        public string ContextString
        {
            get
            {
                return this.contextString;
            }
            set
            {
                // Assigning an equal string raises no PropertyChanged, so bindings are notified
                // only on real changes.
                if (this.contextString != value)
                {
                    this.contextString = value;
                    this.OnPropertyChanged("ContextString");
                }
            }
        }
    }
}
