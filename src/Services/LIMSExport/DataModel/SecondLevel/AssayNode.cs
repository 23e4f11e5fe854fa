/*
 * Describes one assay in the LIMS export, covering profile name, version and plugin keys, material
 * and lot data, expiry, status and a plugin-specific data block, all written as XML elements.
 */
#define CODE_ANALYSIS

using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Elvarel.Infrastructure.Services.LIMSExport.DataModel.FourthLevel;
using Elvarel.Infrastructure.Services.LIMSExport.DataModel.ThirdLevel;

namespace Elvarel.Infrastructure.Services.LIMSExport.DataModel.SecondLevel
{
    public class AssayNode
    {
        /// <summary>
        /// Serialized under the element name AssayProfileName.
        /// </summary>
        [XmlElement(ElementName = "AssayProfileName")]
        public string ProfileName { get; set; }

        public VersionNode AssayProfileVersion { get; set; }

        public PluginVersionNode PluginKey { get; set; }

        /// <summary>
        /// SuppressMessageAttribute only reaches the compiled output when CODE_ANALYSIS is defined,
        /// which the #define at the top of the file provides.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1726:IdentifiersShouldBeSpelledCorrectly", MessageId = "Login", Justification = "DEV:Interface cannot be changed")]
        public string LoginMode { get; set; }

        public string MaterialCode { get; set; }
        public string LotNumber { get; set; }

        public string ExpiryDate { get; set; }

        public string AssayStatus { get; set; }

        /// <summary>
        /// Typed as the abstract base, so the value held here is always some derived type.
        /// </summary>
        public PluginDataAssay PluginDataAssay { get; set; }
    }
}
