/*
 * Holds the string names that identify screen regions, one public constant per region, with each
 * value spelled exactly like its identifier. The values carry no behavior here; being plain
 * strings, only their exact text matters, so renaming an identifier leaves its string unchanged.
 * No two constants share a value, so each name stands for a different string.
 */
namespace Elvarel.Infrastructure
{
    public static class RegionNames
    {
        /// <summary>
        /// Being const, each value is copied at compile time into every assembly that references
        /// it, so a changed value reaches those assemblies only once they are rebuilt.
        /// </summary>
        public const string ModalDialogRegion = "ModalDialogRegion";
        public const string EnvironmentSelectorRegion = "EnvironmentSelectorRegion";
        public const string AuthenticationDialogsRegion = "AuthenticationDialogsRegion";
        public const string CyclerStatusRegion = "CyclerStatusRegion";
        public const string MainRegion = "MainRegion";
        public const string MainMenuRegion = "MainMenuRegion";

        public const string EnvironmentRegion = "EnvironmentRegion";

        public const string StatusBarRegion = "StatusBarRegion";
        public const string SetupWizardRegion = "SetupWizardRegion";
        public const string PluginTestPageRegion = "PluginTestPageRegion";
        public const string PluginTestAnalysisRuleRegion = "PluginTestAnalysisRuleRegion";
        public const string SetupWizardPageRegion = "SetupWizardPageRegion";
        public const string StepMarkerRegion = "StepMarkerRegion";
        public const string ExperimentInformationRegion = "ExperimentInformationRegion";
        public const string RunProgressRegion = "RunProgressRegion";
        public const string ExperimentSummaryRegion = "ExperimentSummaryRegion";
        public const string TubeListRegion = "TubeListRegion";
        public const string ReportProfileContentSelectionRegion = "ReportProfileContentSelectionRegion";
        public const string ReportProfileDetailOptionRegion = "ReportProfileDetailOptionRegion";
        public const string RunCurveRegion = "RunCurveRegion";

        public const string AssayProfileRegion = "AssayProfileRegion";

        public const string PluginViewRegion = "PluginViewRegion";
        /// <summary>
        /// This value and the next are exactly AssayProfileEditor and AssayProfileTester, with no
        /// Region suffix, unlike most entries here.
        /// </summary>
        public const string AssayProfileEditor = "AssayProfileEditor";
        public const string AssayProfileTester = "AssayProfileTester";

        public const string DevelopmentEnvironmentFullScreenOverlayRegion = "DevelopmentEnvironmentFullScreenOverlayRegion";
        /// <summary>
        /// Sharing the AssayProfileEditor prefix creates no link between these values; each is a
        /// separate, whole string.
        /// </summary>
        public const string AssayProfileEditorCoreAnalysisRegion = "AssayProfileEditorCoreAnalysisRegion";
        public const string AssayProfileEditorCurveCheckRegion = "AssayProfileEditorCurveCheckRegion";
        public const string AssayProfileEditorAnalysisRuleRegion = "AssayProfileEditorAnalysisRuleRegion";

        /// <summary>
        /// ConfigurationEnvironment and ServiceEnvironment also lack the Region suffix, while their
        /// tab view, filter and table entries keep it.
        /// </summary>
        public const string ConfigurationEnvironment = "ConfigurationEnvironment";
        public const string ConfigurationEnvironmentTabViewRegion = "ConfigurationEnvironmentTabViewRegion";
        public const string ConfigurationEnvironmentAuditTrailFilterRegion = "ConfigurationEnvironmentAuditTrailFilterRegion";
        public const string ConfigurationEnvironmentAuditTrailTableRegion = "ConfigurationEnvironmentAuditTrailTableRegion";

        /// <summary>
        /// Order within this class has no effect, since each constant is used by name and not by
        /// position.
        /// </summary>
        public const string ServiceEnvironmentReusableResultsFilterRegion = "ServiceEnvironmentReusableResultsFilterRegion";
        public const string ServiceEnvironmentReusableResultsTableRegion = "ServiceEnvironmentReusableResultsTableRegion";
        public const string ServiceEnvironment = "ServiceEnvironment";
        public const string ServiceEnvironmentTabViewRegion = "ServiceEnvironmentTabViewRegion";

        public const string DebugWindowRegion = "DebugWindowRegion";

        public const string CyclerEnvironmentErrorRegion = "CyclerEnvironmentErrorRegion";

        /// <summary>
        /// The approval group holds seven distinct values; the two full-screen overlay entries
        /// differ only in the Environment versus SelectedAssayTab part.
        /// </summary>
        public const string ApprovalWindowRegion = "ApprovalWindowRegion";
        public const string ApprovalEnvironmentFilterRegion = "ApprovalEnvironmentFilterRegion";
        public const string ApprovalEnvironmentTableRegion = "ApprovalEnvironmentTableRegion";
        public const string ApprovalAssaySelectorRegion = "ApprovalAssaySelectorRegion";
        public const string ApprovalSelectedAssayRegion = "ApprovalSelectedAssayRegion";
        public const string ApprovalEnvironmentFullScreenOverlayRegion = "ApprovalEnvironmentFullScreenOverlayRegion";
        public const string ApprovalSelectedAssayTabFullScreenOverlayRegion = "ApprovalSelectedAssayTabFullScreenOverlayRegion";

        /// <summary>
        /// ArchiveEnvironmentFullScreenRegion has no Overlay in its text, unlike the development
        /// and approval full-screen overlay entries.
        /// </summary>
        public const string ArchiveWindowRegion = "ArchiveWindowRegion";
        public const string ArchiveEnvironmentFullScreenRegion = "ArchiveEnvironmentFullScreenRegion";

        public const string PlotsAndResultTemplateRegion = "PlotsAndResultTemplateRegion";

        public const string ManualAndAutomaticWorklistTemplateRegion = "ManualAndAutomaticWorklistTemplateRegion";
        public const string ManualWorklistRegion = "ManualWorklistRegion";
        public const string AutomaticWorklistRegion = "AutomaticWorklistRegion";
        public const string ManualWorklistTabControlRegion = "ManualWorklistTabControlRegion";
        public const string WorklistKitInformationRegion = "WorklistKitInformationRegion";
        /// <summary>
        /// A new region name goes in as another public const string whose value differs from every
        /// value above.
        /// </summary>
        public const string WorklistAssayKitTabInformationRegion = "WorklistAssayKitTabInformationRegion";
    }
}
