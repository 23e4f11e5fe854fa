/*
 * Holds the ServiceCall tag string as a compile-time constant.
 */
namespace Elvarel.Infrastructure.Utility
{
    public static class PolicyInjectionTags
    {
        public const string ServiceCall = "ServiceCall";
    }
}
