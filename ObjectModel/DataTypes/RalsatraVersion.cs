/*
 * Holds a three-part version number with value equality, a hash and a culture-independent text
 * form. Equals, GetHashCode and the operators agree, and the operators accept null on either side
 * through the static object.Equals.
 */
using System;
using System.Globalization;

namespace Elvarel.ObjectModel.DataTypes
{
    /// <summary>
    /// Version of an assay profile or plugin; versions with equal numbers are equal.
    /// </summary>
    [Serializable]
    public class RalsatraVersion
    {
        public int Major { get; set; }

        public int Minor { get; set; }

        public int Maintenance { get; set; }

        public override bool Equals(object obj)
        {
            var other = obj as RalsatraVersion;
            return other != null && Major == other.Major && Minor == other.Minor && Maintenance == other.Maintenance;
        }

        public override int GetHashCode()
        {
            // Packs the parts in base 100: version 2.3.4 gives (2*100+3)*100+4 = 20304. Parts of
            // 100 or more overlap, e.g. 1.0.100 and 1.1.0 both give 10100, which only means a
            // shared hash, not equality.
            return (Major * 100 + Minor) * 100 + Maintenance;
        }

        public override string ToString()
        {
            // The invariant culture keeps the text as "2.3.4" whatever the current locale.
            return string.Format(CultureInfo.InvariantCulture, "{0}.{1}.{2}", Major, Minor, Maintenance);
        }

        public static bool operator ==(RalsatraVersion left, RalsatraVersion right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(RalsatraVersion left, RalsatraVersion right)
        {
            return !Equals(left, right);
        }
    }
}
