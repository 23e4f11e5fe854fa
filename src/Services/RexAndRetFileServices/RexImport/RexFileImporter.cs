/*
 * Reads a REX experiment file from disk into a RexExperiment object through XmlSerializer.
 * ImportFile takes a serializer from RexUtilities and hooks an unknown-node handler, so elements
 * or attributes the model does not know are logged as warnings instead of stopping the read. It
 * then deserializes from an XmlReader over the file.
 */
using System.Xml.Serialization;
using Ralsatra.ApplicationFramework.Foundation.Logging;
using Ralsatra.ApplicationFramework.Internationalization;
using Ralsatra.ApplicationFramework.Foundation.Services;
using Microsoft.Practices.Composite.Events;
using Elvarel.Infrastructure.RexFile;
using System.Xml;
using System.Linq;



namespace Elvarel.Infrastructure.Services.RexAndRetFileServices.RexImport
{
    public class RexFileImporter : ServiceBase, IRexFileImporter
    {
        #region Cons
        public RexFileImporter(IEventAggregator eventAggregator,
                                IRalsatraLoggerFacade logger)
            : base(eventAggregator, logger)
        {
        }
        #endregion

        #region EventHandlers

        /// <summary>
        /// e.Name is the name of the unknown node; it is logged as a warning under the Database
        /// category.
        /// </summary>
        private void SerializerUnknownNode(object sender, XmlNodeEventArgs e)
        {
            Logger.Log(RalsatraLogLevel.Warning, RalsatraLogCategory.Database, new RalsatraMessage(Elvarel.Infrastructure.Resources.TechnicalMessages.MessageKeys.RexFileImport_UnknownNode, e.Name));
        }
        #endregion


        #region Method

        public RexExperiment ImportFile(string fileName)
        {
            XmlSerializer rexFileSerializer = RexUtilities.RexExperimentSerializer.Value;

            var events = new XmlDeserializationEvents { OnUnknownNode = SerializerUnknownNode };

            // The reader is disposed once Deserialize returns or throws; errors from opening or
            // parsing the file are not caught here and reach the caller.
            using (XmlReader reader = XmlReader.Create(fileName))
            {
                return (RexExperiment)rexFileSerializer.Deserialize(reader, events);
            }
        }

        #endregion
    }
}
