// Stand-in for the maker's application framework (Ralsatra.ApplicationFramework.Foundation.Security).
using System;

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
}
