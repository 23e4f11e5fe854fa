namespace Elvarel.ObjectModel.Profiles.Cycling
{
    /// <summary>
    /// Keeps the namespace that the library imports (IRGAMExperimentExportService); it holds no public type.
    /// </summary>
    internal static class CyclingProfilesNamespace
    {
    }
}
