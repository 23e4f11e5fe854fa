// Stand-in for the maker's application framework (Ralsatra.ApplicationFramework.Foundation.Security):
// application modes, the session state event and the service user.
using System;
using Ralsatra.ApplicationFramework.Foundation.Events;

namespace Ralsatra.ApplicationFramework.Foundation.Security
{
    /// <summary>The mode an application part runs in (id and display name); equal by id.</summary>
    [Serializable]
    public class ApplicationMode
    {
        public ApplicationMode(int id, string displayName)
        {
            Id = id;
            DisplayName = displayName;
        }

        public int Id { get; private set; }

        public string DisplayName { get; private set; }

        public override bool Equals(object obj)
        {
            var other = obj as ApplicationMode;
            return other != null && other.Id == Id;
        }

        public override int GetHashCode()
        {
            return Id;
        }

        public override string ToString()
        {
            return DisplayName;
        }
    }

    public enum RalsatraSessionState
    {
        LoggedIn,
        LoggedOut
    }

    public class SessionStateChangedEventArgument
    {
        public SessionStateChangedEventArgument(RalsatraSessionState state)
        {
            State = state;
        }

        public RalsatraSessionState State { get; private set; }
    }

    /// <summary>Published when a user logs in or out.</summary>
    public class SessionStateChangedEvent : EventAggregatorEventBase<SessionStateChangedEventArgument>
    {
    }

    public static class ServiceUserAuthenticationService
    {
        /// <summary>The login name of the service user.</summary>
        public static string ServiceUserName
        {
            get { return "Service"; }
        }
    }
}
