/*
 * Gives assay profile keys value semantics so two keys built separately from the same name,
 * version and mode compare equal. Equals, GetHashCode and both operators agree with one another,
 * and the operators accept null on either side.
 */
using System;
using Ralsatra.ApplicationFramework.Foundation.Security;

namespace Elvarel.ObjectModel.DataTypes
{
    /// <summary>
    /// Identifies an assay profile by name, version and application mode; keys with equal parts are equal.
    /// </summary>
    [Serializable]
    public class AssayProfileKey
    {
        public string AssayProfileName { get; set; }

        public RalsatraVersion Version { get; set; }

        public ApplicationMode ApplicationMode { get; set; }

        public override bool Equals(object obj)
        {
            var other = obj as AssayProfileKey;
            // Version is compared through the static object.Equals, so two null versions match and
            // a non-null version uses RalsatraVersion's field-by-field equality.
            return other != null && AssayProfileName == other.AssayProfileName && Equals(Version, other.Version)
                   && Equals(ApplicationMode, other.ApplicationMode);
        }

        public override int GetHashCode()
        {
            // Hashes the name only; keys equal under Equals share a name and so a hash, while keys
            // differing only in version or mode collide. A null name gives 0.
            return AssayProfileName == null ? 0 : AssayProfileName.GetHashCode();
        }

        public static bool operator ==(AssayProfileKey left, AssayProfileKey right)
        {
            // Binds to the static object.Equals: two nulls are equal, one null is not, otherwise
            // the Equals override decides.
            return Equals(left, right);
        }

        public static bool operator !=(AssayProfileKey left, AssayProfileKey right)
        {
            return !Equals(left, right);
        }
    }
}
