/*
 * Completion arguments for an asynchronous profile export. The error, cancel flag and service
 * handle go to the base class, while this type adds the exported text, the profile name and the
 * file path.
 */
namespace Elvarel.Infrastructure.Events.AssayProfiles;

using Ralsatra.ApplicationFramework.Foundation.AsyncServices;
using Ralsatra.ApplicationFramework.Foundation.Exceptions;

public class AssayProfileExportCompletedArgs : AsyncServiceCompletedArgs
{
    private readonly string result;

    public AssayProfileExportCompletedArgs(RalsatraException error, bool canceled, ServiceHandle handle, string result,
        string exportedProfileName, string filePath) : base(error, canceled, handle)
    {
        this.result = result;
        this.ExportedAssayProfileName = exportedProfileName;
        this.ExportedFilePath = filePath;
    }

    public string Result
    {
        get
        {
            // Runs the base class check before returning the stored text. Reading Result goes
            // through that check, but ExportedAssayProfileName and ExportedFilePath do not and can
            // still be set after construction.
            this.RaiseExceptionIfNecessary();
            return this.result;
        }
    }

    public string ExportedAssayProfileName { get; set; }

    public string ExportedFilePath { get; set; }
}
