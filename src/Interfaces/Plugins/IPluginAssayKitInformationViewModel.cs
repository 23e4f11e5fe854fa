using Elvarel.Infrastructure.TransferObjects;
using Ralsatra.ApplicationFramework.Foundation.Utility.Collections;
using Ralsatra.Theme.Utility;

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
        RalsatraObservableCollection<MessageItem> ValidationErrorMessages { get; }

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
