using System;
using System.Configuration;
using System.Globalization;
using Elvarel.Infrastructure.ApplicationConfiguration;
using Elvarel.Infrastructure.Resources;
using Microsoft.Practices.Composite.Events;
using Ralsatra.ApplicationFramework.Foundation.Logging;
using Ralsatra.ApplicationFramework.Foundation.Services;

namespace Elvarel.Infrastructure.Services
{
    /// <summary>
    /// Class to provide specific details of the editions of built Elvarel Software release
    /// </summary>
    public class ElvarelEditionService : ServiceBase, IElvarelEditionService
    {
        #region Constants

        /// <summary>
        /// Compared against the edition name after it is upper-cased, so this value must stay upper
        /// case.
        /// </summary>
        private const string RALSATRA= "QIAGENEDITION";

        #endregion

        #region Public Constuctors
                
        /// <summary>
        /// Public constructor
        /// </summary>
        /// <param name="eventAggregator">Instance of IEventAggregator</param>
        /// <param name="logger">Instance of IRalsatraLoggerFacade</param>
        public ElvarelEditionService(IEventAggregator eventAggregator,

            IRalsatraLoggerFacade logger)
            : base(eventAggregator, logger)
        { 
        }
        
        #endregion

        #region Public Methods

        /// <summary>
        /// To check if the built version of Elvarel Software is of RALSATRA Edition
        /// </summary>
        /// <returns>returns true if it is RALSATRA Edition</returns>
        public bool ISRalsatraEditionInstalled()
        {
            // GetSection returns null when the section is not declared. A section of another type
            // makes the cast throw.
            var configXml = (ElvarelSoftwareEditionConfigurationSection)ConfigurationManager.GetSection(Labels.ElvarelSoftwareEditionConfigurationSection_lbl);

            if (configXml != null)
            {
                    // An empty or missing edition name also counts as this edition. The invariant
                    // culture keeps the upper-casing independent of the machine's locale.
                    if (string.IsNullOrEmpty(configXml.EditionName)||(configXml.EditionName.ToUpper(CultureInfo.InvariantCulture).Equals(RALSATRA)))
                    {
                        return true;
                    }
            }
             // With no section at all the result is false, unlike an empty name.
             return false;
        }
#endregion
    }
}
