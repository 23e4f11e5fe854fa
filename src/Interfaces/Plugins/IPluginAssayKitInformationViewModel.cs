using Elvarel.Infrastructure.TransferObjects;
using Qiagen.ApplicationFramework.Foundation.Utility.Collections;
using Qiagen.Theme.Utility;

namespace Elvarel.Infrastructure.Interfaces.Plugins
{
    /// <summary>
    /// Interface to support the plugin viewmodel.
    /// </summary>
    public interface IPluginAssayKitInformationViewModel : IPluginViewModel
    {
        /// <summary>
        /// Gets the validation error messages to display.
        /// </summary>
        QiagenObservableCollection<MessageItem> ValidationErrorMessages { get; }

        /// <summary>
        /// Gets or sets a value indicating whether this view is active or not.
        /// </summary>
        bool IsPluginViewModelActive { get; set; }

        /// <summary>
        /// Gets a value indicating whether there is any validation error messages.
        /// </summary>
        bool HasValidationErrorMessages { get; }

        /// <summary>
        /// Initialize the view model data.
        /// </summary>
        /// <param name="worklistAssayKitInformation">The worklist assay kit information.</param>
        void Initialize(WorklistAssayKitInformationTO worklistAssayKitInformation);
    }
}
