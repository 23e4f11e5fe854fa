using System.Collections.Generic;
using Elvarel.ObjectModel.Profiles.Assay;
using Ralsatra.ApplicationFramework.Presentation.Dialogs.Wizard;

namespace Elvarel.Infrastructure.Interfaces.Plugins
{
    /// <summary>
    /// Interface for the plugin specific assay editor controller.
    /// </summary>
    public interface IPluginAssayEditorController
    {
        /// <summary>
        /// Assay profile currently being edited.
        /// </summary>
        AssayProfile EditedAssayProfile { get; set; }

        /// <summary>
        /// List of the plugin specific flexible pages used in flexible page container.
        /// </summary>
        IList<IFlexiblePageViewModel> PluginFlexiblePageList { get; }

        /// <summary>
        /// Plugin reference assay profile.
        /// </summary>
        AssayProfile GetPluginAssayProfileForSave { get; }
    }
}
