/*
 * Result of one export: whether it succeeded, the path of the written file and the exported
 * experiment's name.
 */
namespace Elvarel.Infrastructure.Services.RexAndRetFileServices.RexExport
{
    public class RexFileExportReturnValue
    {
        public RexFileExportReturnValue()
        {
            // Starts as failed, so a result that never completes reads as unsuccessful.
            Success = false;
        }

        public bool Success
        {
            get;
            set;
        }

        public string PathToWrittenFile
        {
            get;
            set;
        }

        public string ExportedExperimentName { get; set; }
    }
}
