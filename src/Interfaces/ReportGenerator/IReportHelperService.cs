namespace Elvarel.Infrastructure.Interfaces.ReportGenerator
{
    /// <summary>
    /// An interface of helper service for report generation.
    /// </summary>
    public interface IReportHelperService
    {
        /// <summary>
        /// Saves the PDF.
        /// </summary>
        /// <param name="content">PDF content</param>
        /// <param name="path">Path to save the report</param>
        /// <param name="userPassword">Password for encryption of the report</param>
        /// <param name="ownerPassword">Password is required to change the PDF permissions and Encryption settings</param>
        void SavePdf(byte[] content, string path, string userPassword, string ownerPassword);

        /// <summary>
        /// Launch report in default Microsoft windows viewer.
        /// </summary>
        /// <param name="fileName">file name of pdf (including path)</param>
        void PreviewReport(string fileName);
    }
}
