namespace Elvarel.Infrastructure.Resources
{
    /// <summary>
    /// Names given to the worker threads of the asynchronous services.
    /// </summary>
    public static class Names
    {
        public const string RexFileExportServiceWorker = "RexFileExportServiceWorker";
    }
}
