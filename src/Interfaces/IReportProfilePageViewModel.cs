namespace Elvarel.Infrastructure.Interfaces
{
  using Ralsatra.ApplicationFramework.Presentation.MVVM;

  /// <summary>
  /// Interface for IReportProfilePageViewModel with basic methods available to external view,
  /// so the view can access the underlying properties and methods.
  /// </summary>
  public interface IReportProfilePageViewModel : IViewModel
  {
    /// <summary>
    /// Loads the report profile.
    /// </summary>
    void LoadReportProfile();
  }
}
