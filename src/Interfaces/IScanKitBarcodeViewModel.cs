namespace Elvarel.Infrastructure.Interfaces
{
  using System;
  using System.Windows;
  using Ralsatra.ApplicationFramework.Presentation.MVVM;

  /// <summary>
  /// Interface for ScanKitBarcodeViewModel.
  /// </summary>
  public interface IScanKitBarcodeViewModel : IViewModel
  {
    /// <summary>
    /// Initializes the specified assay profile ID.
    /// </summary>
    /// <param name="theAssayProfileId">The assay profile id.</param>
    void Initialize(Int32 theAssayProfileId);

    /// <summary>
    /// Shows the dialog.
    /// </summary>
    MessageBoxResult ShowDialog();

    /// <summary>
    /// Shows the dialog.
    /// </summary>
    /// <param name="verifyOnlyMaterialNumberVisible">if true, then the expiration date will not be asked.</param>
    /// <returns>The message box result.</returns>
    MessageBoxResult ShowDialog(Boolean verifyOnlyMaterialNumberVisible);

    /// <summary>
    /// Gets the kit expiry date as date time.
    /// </summary>
    /// <returns>The kit expiry date as date time.</returns>
    DateTime? KitExpiryDateAsDateTime { get; }

    /// <summary>
    /// Gets the kit lot number.
    /// </summary>
    /// <returns>The kit lot number.</returns>
    String KitLotNumber { get; }

    /// <summary>
    /// Gets the material number.
    /// </summary>
    /// <returns>The material number.</returns>
    String MaterialNumber { get; }
  }
}
