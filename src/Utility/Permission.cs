/*
 * Collects the permission keys as string constants, one per named right, such as running,
 * approving, archiving, managing users or viewing audit trails. Each value is the member name with
 * a lowercase first letter. Because these are const fields, callers compile the text into their
 * own code, so any changed value needs dependent assemblies rebuilt. Any match against stored keys
 * depends on this exact spelling.
 */
namespace Elvarel.Infrastructure.Utility
{
    public static class Permission
    {
        public const string MayExecuteRuns = "mayExecuteRuns";
        public const string MayReleaseCyclers = "mayReleaseCyclers";
        public const string MayEnterApprovalEnvironment = "mayEnterApprovalEnvironment";
        public const string MayApprove = "mayApprove";
        public const string MayEnterArchiveEnvironment = "mayEnterArchiveEnvironment";
        public const string MayConfigureSystemSettings = "mayConfigureSystemSettings";
        public const string MayManageCyclers = "mayManageCyclers";
        public const string MayManageUsers = "mayManageUsers";
        public const string MayManageArchives = "mayManageArchives";
        public const string MayManageAssayProfiles = "mayManageAssayProfiles";
        public const string MayManageReportProfiles = "mayManageReportProfiles";
        public const string MayCreateSupportPackage = "mayCreateSupportPackage";
        public const string MayViewAuditTrail = "mayViewAuditTrail";
        public const string MayDevelopAssayProfiles = "mayDevelopAssayProfiles";
        public const string MayRequestPasswordViaMail = "mayRequestPasswordViaMail";
        public const string MayViewReusableResults = "mayViewReusableResults";
    }
}
