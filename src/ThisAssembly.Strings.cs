/*
 * Constant strings for the default name generator: a date format, a time format and the delimiter
 * between name parts.
 */
namespace Elvarel.Infrastructure
{
    internal sealed partial class ThisAssembly
    {
        internal static class Strings
        {
            internal static class DefaultNameGenerator
            {
                internal const string DateFormatString = "yyyyMMdd";

                /// <summary>
                /// HH is the 24-hour clock, so 2:05 pm gives 1405.
                /// </summary>
                internal const string TimeFormatString = "HHmm";

                internal const string DefaultNameDelimiter = "_";
            }
        }
    }
}
