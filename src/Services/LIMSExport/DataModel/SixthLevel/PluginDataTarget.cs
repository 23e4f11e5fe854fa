/*
 * Empty abstract base for plug-in target data; it adds no members.
 */
namespace Elvarel.Infrastructure.Services.LIMSExport.DataModel.SixthLevel
{
    public abstract class PluginDataTarget
    {
        protected PluginDataTarget()
        {
        }
    }
}
