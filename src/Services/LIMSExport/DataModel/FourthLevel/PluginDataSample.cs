/*
 * Empty abstract base for sample-level plugin data; derived types supply the content.
 */
using System.Xml.Serialization;

namespace Elvarel.Infrastructure.Services.LIMSExport.DataModel.FourthLevel
{
    public abstract class PluginDataSample
    {
    }
}
