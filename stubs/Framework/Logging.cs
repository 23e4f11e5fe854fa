// Stand-in for the maker's application framework (Ralsatra.ApplicationFramework.Foundation.Logging):
// the logger contract the caller hands in.
using System;
using Ralsatra.ApplicationFramework.Internationalization;

namespace Ralsatra.ApplicationFramework.Foundation.Logging
{
    public enum RalsatraLogLevel
    {
        Debug,
        Warning,
        Warn = Warning,
        Error
    }

    public enum RalsatraLogCategory
    {
        Error,
        BusinessLogic,
        Diagnostic,
        Database
    }

    public interface IRalsatraLoggerFacade
    {
        void Log(RalsatraLogLevel level, RalsatraLogCategory category, RalsatraMessageBase message);

        void Log(RalsatraLogCategory category, Exception exception);
    }
}
