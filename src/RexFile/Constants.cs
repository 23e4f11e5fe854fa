namespace Elvarel.Infrastructure.RexFile
{
    /// <summary>
    /// Boolean texts as the rex and ret files write them.
    /// </summary>
    public static class Constants
    {
        public const string XmlTrue = "TRUE";
        public const string XmlFalse = "FALSE";
    }
}
