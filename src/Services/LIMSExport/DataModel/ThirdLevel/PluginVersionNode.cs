/*
 * Pairs a plug-in's name with its version for the LIMS export, written as PluginName and
 * PluginVersion elements.
 */
using System;
using System.Xml.Serialization;
using Elvarel.ObjectModel.DataTypes;

namespace Elvarel.Infrastructure.Services.LIMSExport.DataModel.ThirdLevel
{
    public class PluginVersionNode
    {
        #region MemberVariables

        private string _name;
        private RalsatraVersion _version;

        #endregion MemberVariables

        #region Constructor
        /// <summary>
        /// Fields keep their defaults until set, so Name starts null.
        /// </summary>
        public PluginVersionNode()
        {
        }
        #endregion Constructor

        #region Public properties

        [XmlElement(ElementName = "PluginName")]
        public string Name
        {
            get { return _name; }
            set
            {
                if (_name != value)
                {
                    _name = value;
                }
            }
        }

        /// <summary>
        /// The element is named PluginVersion, not Version; how the value inside it is written
        /// depends on how XmlSerializer handles the RalsatraVersion type.
        /// </summary>
        [XmlElement(ElementName = "PluginVersion")]
        public RalsatraVersion Version
        {
            get { return _version; }
            set
            {
                if (_version != value)
                {
                    _version = value;
                }
            }
        }
        #endregion Public properties
    }
}
