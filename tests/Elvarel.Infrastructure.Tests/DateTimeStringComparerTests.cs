/*
 * Checks the comparer on sample inputs. Two date strings compare by date, null and non-date text
 * sort before a date, two non-date strings compare equal, and two DateTime values that are not
 * strings compare as 0.
 */
using Elvarel.Infrastructure.Utility;
using Xunit;

namespace Elvarel.Infrastructure.Tests
{
    public class DateTimeStringComparerTests
    {
        [Fact]
        public void ComparesDateStringsAndOrdersNullAndTextFirst()
        {
            var comparer = new DateTimeStringComparer();

            Assert.Equal(1, comparer.Compare("2019-01-02", "2019-01-01"));
            Assert.Equal(-1, comparer.Compare(null, "x"));
            Assert.Equal(-1, comparer.Compare("abc", "2019-01-01"));
            Assert.Equal(0, comparer.Compare("abc", "xyz"));
            Assert.Equal(0, comparer.Compare(new System.DateTime(2019, 1, 2), new System.DateTime(2019, 1, 1)));
        }
    }
}
