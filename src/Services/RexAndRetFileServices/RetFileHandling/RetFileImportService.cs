/*
 * Imports a signed run-template XML file and turns it into a RunProfile. ImportRetFile first reads
 * the whole file into memory and deserializes it against a schema embedded in the assembly. It
 * then asks a signer service resolved from the container to verify the file, and only then maps
 * the template. Mapping builds the channel setups first and records each channel key against its
 * name in a dictionary held on the instance; the entry mappers look acquisition references up in
 * that dictionary, so channels must be mapped before entries. Failures caught here are rethrown as
 * RalsatraException carrying a message key, without the original exception attached.
 */
using Elvarel.Infrastructure.Configurations;
using Elvarel.Infrastructure.RexFile;
using Elvarel.Infrastructure.RexFile.FourthLevel;
using Elvarel.Infrastructure.RexFile.ThirdLevel;
using MessageKeys = Elvarel.Infrastructure.Resources.ErrorMessages.MessageKeys;
using Elvarel.ObjectModel;
using Elvarel.ObjectModel.DataTypes;
using Elvarel.ObjectModel.Profiles.Assay.Run;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using Ralsatra.ApplicationFramework.Foundation.Exceptions;
using Ralsatra.ApplicationFramework.Foundation.Logging;
using Ralsatra.ApplicationFramework.Foundation.Services;
using Ralsatra.ApplicationFramework.Internationalization;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Elvarel.Infrastructure.Services.RexAndRetFileServices.RetFileHandling
{
    public class RetFileImportService : ServiceBase, IRetFileImportService
    {
        private readonly IUnityContainer _container;
        /// <summary>
        /// Maps template channel keys to channel setup names for the current import.
        /// MapChannelSetups fills it and MapAcquisitionSetupKeyEntry reads it. Because it lives on
        /// the instance, all calls on one instance share it.
        /// </summary>
        private readonly Dictionary<string, string> _retTempateChanneKeyToRunProfileChannelName;

        /// <summary>
        /// The container is kept instead of resolving the signer here, so ISignerService is
        /// resolved again on every signature check.
        /// </summary>
        public RetFileImportService(IEventAggregator eventAggregator, IRalsatraLoggerFacade logger, IUnityContainer container)
            : base(eventAggregator, logger)
        {
            _container = container;
            _retTempateChanneKeyToRunProfileChannelName = new Dictionary<string, string>();
        }

        public RunProfile ImportRetFile(string filePath)
        {
            // Clearing drops keys left from a previous import. MapRunProfile does not clear the
            // map itself, so calling it directly adds to or overwrites whatever keys remain.
            _retTempateChanneKeyToRunProfileChannelName.Clear();
            // Parsing and schema validation run before the signature check, so a malformed file
            // reports a schema failure even when its signature is also bad.
            RetTemplate retTemplate = ReadRetFile(filePath);
            bool fileIsValid = false;

            // Only a RalsatraException from the signer becomes SignatureCheckFailed; an exception
            // of any other type passes through unchanged.
            try
            {
                fileIsValid = VerifySignature(filePath);
            }
            catch (RalsatraException)
            {
                throw new RalsatraException(new RalsatraMessage(MessageKeys.RetFileImportService_SignatureCheckFailed));
            }

            // A false result with no exception means the check ran and rejected the file, which
            // gets its own message key.
            if (!fileIsValid)
            {
                throw new RalsatraException(new RalsatraMessage(MessageKeys.RetFileImportService_InvalidSignature));
            }

            return MapRunProfile(retTemplate);
        }

        /// <summary>
        /// Returns the deserialized template only when the schema loaded, the file was read and the
        /// validation handler collected no message. Every other outcome throws with the
        /// schema-failure key, except read errors, which carry ReadFile's own key.
        /// </summary>
        private RetTemplate ReadRetFile(string filePath)
        {
            StringBuilder errors = new StringBuilder();
            RetTemplate retTemplate = null;
            // One handler serves both XmlSchema.Read and document validation, so problems in the
            // schema and in the file end up in the same error text.
            ValidationEventHandler validationEventHandler = (s, e) => errors.AppendLine(e.Exception.Message);
            XmlReaderSettings settings = new XmlReaderSettings();
            Stream stream = null;

            // Load schema
            try
            {
                // When no resource has this name, GetManifestResourceStream returns null rather
                // than throwing, so that case surfaces at XmlSchema.Read below instead of here.
                stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(SchemaNameConstant.RETSchemaName);
            }
            catch (ArgumentNullException e)
            {
                // Each catch logs the original exception and throws the same schema-failure key,
                // so the caller cannot tell a missing resource from a bad schema.
                Logger.Log(RalsatraLogCategory.Error, e);
                throw new RalsatraException(new RalsatraMessage(MessageKeys.RetFileImportService_SchemaValidationFailed));
            }
            catch (ArgumentException e)
            {
                Logger.Log(RalsatraLogCategory.Error, e);
                throw new RalsatraException(new RalsatraMessage(MessageKeys.RetFileImportService_SchemaValidationFailed));
            }
            catch (FileLoadException e)
            {
                Logger.Log(RalsatraLogCategory.Error, e);
                throw new RalsatraException(new RalsatraMessage(MessageKeys.RetFileImportService_SchemaValidationFailed));
            }
            catch (FileNotFoundException e)
            {
                Logger.Log(RalsatraLogCategory.Error, e);
                throw new RalsatraException(new RalsatraMessage(MessageKeys.RetFileImportService_SchemaValidationFailed));
            }
            catch (BadImageFormatException e)
            {
                Logger.Log(RalsatraLogCategory.Error, e);
                throw new RalsatraException(new RalsatraMessage(MessageKeys.RetFileImportService_SchemaValidationFailed));
            }
            catch (NotImplementedException e)
            {
                Logger.Log(RalsatraLogCategory.Error, e);
                throw new RalsatraException(new RalsatraMessage(MessageKeys.RetFileImportService_SchemaValidationFailed));
            }

            try
            {
                XmlSchema schema = XmlSchema.Read(stream, validationEventHandler);
                settings.Schemas.Add(schema);
                // With ValidationType set to Schema, the reader validates against
                // settings.Schemas. Because a handler is attached, validation errors go to errors
                // instead of being thrown.
                settings.ValidationType = ValidationType.Schema;
                settings.ValidationEventHandler += validationEventHandler;
            }
            catch (XmlSchemaException e)
            {
                Logger.Log(RalsatraLogCategory.Error, e);
                throw new RalsatraException(new RalsatraMessage(MessageKeys.RetFileImportService_SchemaValidationFailed));
            }
            catch (ArgumentNullException e)
            {
                Logger.Log(RalsatraLogCategory.Error, e);
                throw new RalsatraException(new RalsatraMessage(MessageKeys.RetFileImportService_SchemaValidationFailed));
            }

            // ReadFile maps its own IO failures to FailedReadingFile, so it sits outside the
            // schema try blocks.
            MemoryStream memoryStream = ReadFile(filePath);

            // Read file
            try
            {
                // XmlSerializer wraps exceptions raised while reading the XML in
                // InvalidOperationException, which is why that type is caught below.
                XmlSerializer serializer = new XmlSerializer(typeof(RetTemplate));
                using (XmlReader reader = XmlReader.Create(memoryStream, settings))
                {
                    retTemplate = (RetTemplate)serializer.Deserialize(reader);
                }
            }
            catch (ArgumentNullException e)
            {
                Logger.Log(RalsatraLogCategory.Error, e);
                throw new RalsatraException(new RalsatraMessage(MessageKeys.RetFileImportService_SchemaValidationFailed));
            }
            catch (InvalidOperationException e)
            {
                Logger.Log(RalsatraLogCategory.Error, e);
                throw new RalsatraException(new RalsatraMessage(MessageKeys.RetFileImportService_SchemaValidationFailed));
            }

            // Validate
            if (errors.Length > 0)
            {
                // The full collected text is only written to the log. The thrown exception carries
                // just the generic key, so the details are found in the log, not in the caller's
                // message.
                RalsatraMessage ralsatraMessage = new RalsatraMessage(MessageKeys.RetFileImportService_DetailedSchemaValidationFailed, errors.ToString());
                Logger.Log(RalsatraLogLevel.Error, RalsatraLogCategory.Error, ralsatraMessage);
                throw new RalsatraException(new RalsatraMessage(MessageKeys.RetFileImportService_SchemaValidationFailed));
            }

            return retTemplate;
        }

        private bool VerifySignature(string filePath)
        {
            // The signer receives only the path, not the in-memory copy that was deserialized.
            return _container.Resolve<ISignerService>().VerifySignature(filePath);
        }

        /// <summary>
        /// Copies the entire file into a MemoryStream left at position 0, so the XML reader starts
        /// at the beginning. SetLength sizes the stream to the file length, and the FileStream then
        /// reads straight into GetBuffer().
        /// </summary>
        private MemoryStream ReadFile(string filePath)
        {
            MemoryStream memoryStream = new MemoryStream();
            try
            {
                using (FileStream stream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                {
                    memoryStream.Seek(0, SeekOrigin.Begin);
                    memoryStream.SetLength(stream.Length);
                    stream.Read(memoryStream.GetBuffer(), 0, (int)stream.Length);
                }

                return memoryStream;
            }
            catch (ArgumentNullException e)
            {
                // Every catch below logs the exception and throws FailedReadingFile, so all read
                // problems look the same to the caller.
                Logger.Log(RalsatraLogCategory.Error, e);
                throw new RalsatraException(new RalsatraMessage(MessageKeys.RetFileImportService_FailedReadingFile));
            }
            catch (ArgumentOutOfRangeException e)
            {
                Logger.Log(RalsatraLogCategory.Error, e);
                throw new RalsatraException(new RalsatraMessage(MessageKeys.RetFileImportService_FailedReadingFile));
            }
            catch (ArgumentException e)
            {
                Logger.Log(RalsatraLogCategory.Error, e);
                throw new RalsatraException(new RalsatraMessage(MessageKeys.RetFileImportService_FailedReadingFile));
            }
            catch (NotSupportedException e)
            {
                Logger.Log(RalsatraLogCategory.Error, e);
                throw new RalsatraException(new RalsatraMessage(MessageKeys.RetFileImportService_FailedReadingFile));
            }
            catch (FileNotFoundException e)
            {
                Logger.Log(RalsatraLogCategory.Error, e);
                throw new RalsatraException(new RalsatraMessage(MessageKeys.RetFileImportService_FailedReadingFile));
            }
            catch (DirectoryNotFoundException e)
            {
                Logger.Log(RalsatraLogCategory.Error, e);
                throw new RalsatraException(new RalsatraMessage(MessageKeys.RetFileImportService_FailedReadingFile));
            }
            catch (PathTooLongException e)
            {
                Logger.Log(RalsatraLogCategory.Error, e);
                throw new RalsatraException(new RalsatraMessage(MessageKeys.RetFileImportService_FailedReadingFile));
            }
            catch (IOException e)
            {
                Logger.Log(RalsatraLogCategory.Error, e);
                throw new RalsatraException(new RalsatraMessage(MessageKeys.RetFileImportService_FailedReadingFile));
            }
            catch (SecurityException e)
            {
                Logger.Log(RalsatraLogCategory.Error, e);
                throw new RalsatraException(new RalsatraMessage(MessageKeys.RetFileImportService_FailedReadingFile));
            }
            catch (ObjectDisposedException e)
            {
                Logger.Log(RalsatraLogCategory.Error, e);
                throw new RalsatraException(new RalsatraMessage(MessageKeys.RetFileImportService_FailedReadingFile));
            }
            catch (UnauthorizedAccessException e)
            {
                Logger.Log(RalsatraLogCategory.Error, e);
                throw new RalsatraException(new RalsatraMessage(MessageKeys.RetFileImportService_FailedReadingFile));
            }
        }

        /// <summary>
        /// Public mapping step for an already deserialized template. It checks gain settings, maps
        /// auto-gain, builds channel setups and fills the key-to-name map before mapping entries,
        /// then drops channel setups that no entry acquires.
        /// </summary>
        public RunProfile MapRunProfile(RetTemplate retTemplate)
        {
            CheckInconsistentGainSetting(retTemplate);
            RunProfile runProfile = new RunProfile();

            // AutoGain
            if (retTemplate.AutoGain != null)
            {
                // Mode 0 clears both flags, 1 sets only AutoGainBefore and 2 sets only
                // SetAutoGainTemperature. Any other value leaves both flags as a new RunProfile
                // has them, while the temperature below is still copied.
                switch (retTemplate.AutoGain.Mode)
                {
                    case 0:
                        runProfile.AutoGainBefore = false;
                        runProfile.SetAutoGainTemperature = false;
                        break;

                    case 1:
                        runProfile.AutoGainBefore = true;
                        runProfile.SetAutoGainTemperature = false;
                        break;

                    case 2:
                        runProfile.AutoGainBefore = false;
                        runProfile.SetAutoGainTemperature = true;
                        break;
                }

                runProfile.AutoGainTemperature = retTemplate.AutoGain.Temperature;
            }

            // ChannelSetups
            runProfile.ChannelSetups.AddRange(MapChannelSetups(retTemplate));

            // RunProfileEntry
            int cyclingStepNumber = 1;
            // Cycle and melt entries are numbered separately, each starting at 1, and holds get no
            // number. For Hold, Cycle, Melt, Cycle the cycles get 1 and 2 and the melt gets 1.
            // These numbers become RunProfileEntryIndex in the acquisition keys.
            int meltStepNumber = 1;
            foreach (var runProfileEntry in retTemplate.Profile.RunProfileEntries)
            {
                // HoldCycleNode is tested first, and each match continues, so each node is mapped
                // by at most one branch. Nodes of any other type are skipped without error.
                HoldCycleNode holdCycle = runProfileEntry as HoldCycleNode;
                if (holdCycle != null)
                {
                    runProfile.RunProfileEntries.Add(MapHoldRunProfileEntry(holdCycle));
                    continue;
                }

                CycleNode cycle = runProfileEntry as CycleNode;
                if (cycle != null)
                {
                    runProfile.RunProfileEntries.Add(MapCycleRunProfileEntry(cycle, cyclingStepNumber));
                    cyclingStepNumber++;
                    continue;
                }

                MeltCycleNode meltCycle = runProfileEntry as MeltCycleNode;
                if (meltCycle != null)
                {
                    runProfile.RunProfileEntries.Add(MapMeltRunProfileEntry(meltCycle, meltStepNumber));
                    meltStepNumber++;
                }
            }

            // Delete channel setup (mapped from ret channel type) if there is no
            // acquisition setup (mapped from ret acquire to node) referring this
            // channel setup.
            return DeleteUnusedChannelDefinition(runProfile);
        }

        /// <summary>
        /// Applies only when the configuration flag is set and the template has auto-gain with a
        /// mode other than 0. Every channel acquired in a cycling or melt step must either be listed
        /// for auto-gain or have a manual gain within -10 to 10 inclusive. For example, a channel
        /// acquired in a cycle, not auto-gained, with gain 12, throws; the same channel with gain 10
        /// passes.
        /// </summary>
        private void CheckInconsistentGainSetting(RetTemplate retTemplate)
        {
            // With the flag off, no auto-gain or mode 0, nothing is checked at all.
            if (ControlSoftwareConfiguration.LocalConfiguration.CheckInconsistentGainSetting && retTemplate.AutoGain != null && retTemplate.AutoGain.Mode != 0)
            {
                // A lazy query over the auto-gain channels, run again for each Contains check
                // below.
                IEnumerable<string> autoGainChannelTypeRef = retTemplate.AutoGain.AutoGainChannel.Select(channel => channel.ChannelTypeReference);
                List<string> acquireChannelTypeRef = new List<string>();
                foreach (var runProfileEntry in retTemplate.Profile.RunProfileEntries)
                {
                    MeltCycleNode meltCycleNode = runProfileEntry as MeltCycleNode;
                    // A melt node with references ends with continue, so it is not also tested as
                    // a cycle node.
                    if (meltCycleNode != null && meltCycleNode.AcquireToChannel.ChannelTypeReferences.Count > 0)
                    {
                        foreach (string channelRefString in meltCycleNode.AcquireToChannel.ChannelTypeReferences)
                        {
                            acquireChannelTypeRef.Add(channelRefString);
                        }
                        continue;
                    }

                    CycleNode cycleNode = runProfileEntry as CycleNode;
                    if (cycleNode != null && cycleNode.NormalCyclePoint != null)
                    {
                        // Every normal cycle point contributes its references, so one cycle node
                        // can add the same channel several times.
                        var acquireToNodeInCyclingStep = cycleNode.NormalCyclePoint.Select(c => c.AcquireToChannel);
                        if (acquireToNodeInCyclingStep.Count() > 0)
                        {
                            foreach (var oneAcquire in acquireToNodeInCyclingStep)
                            {
                                foreach (string channelRefString in oneAcquire.ChannelTypeReferences)
                                {
                                    acquireChannelTypeRef.Add(channelRefString);
                                }
                            }
                        }
                    }
                }

                // Each collected reference is checked, duplicates included. A reference that
                // matches no channel type throws the same error as one whose gain is out of range.
                foreach (var item in acquireChannelTypeRef)
                {
                    if (!autoGainChannelTypeRef.Contains(item))
                    {
                        var channel = retTemplate.ChannelTypes.ChannelType.FirstOrDefault(c => c.Key == item);
                        if (channel != null)
                        {
                            double gain = channel.Gain;
                            if (gain >= -10 && gain <= 10)
                                continue;
                        }

                        throw new RalsatraException(new RalsatraMessage(MessageKeys.Inconsistent_RunProfile_msg));
                    }
                }
            }
        }

        /// <summary>
        /// Builds one setup per channel type, in template order. A later channel with the same key
        /// overwrites the earlier name in the map, yet both setups are kept.
        /// </summary>
        private List<ChannelSetup> MapChannelSetups(RetTemplate retTemplate)
        {
            List<ChannelSetup> channelSetups = new List<ChannelSetup>();
            foreach (var retTemplateChannel in retTemplate.ChannelTypes.ChannelType)
            {
                ChannelSetup runProfileChannel = MapRunProfileChannel(retTemplateChannel);

                // Only the first auto-gain entry whose reference equals the channel key is used. A
                // channel without one, or a template without auto-gain, keeps whatever AutoGain a
                // new ChannelSetup starts with.
                var autoGainChannels = (retTemplate.AutoGain?.AutoGainChannel ?? Enumerable.Empty<AutoGainChannelNode>()).Where(autoGainChannel => autoGainChannel.ChannelTypeReference == retTemplateChannel.Key);
                // Only the first matching auto-gain entry is used.
                if (autoGainChannels.Count() > 0)
                {
                    runProfileChannel.AutoGain = MapAutoGain(autoGainChannels.First());
                }

                channelSetups.Add(runProfileChannel);
                // The recorded name is what acquisition keys later carry, and
                // DeleteUnusedChannelDefinition matches setups to keys by that name.
                _retTempateChanneKeyToRunProfileChannelName[retTemplateChannel.Key] = retTemplateChannel.Name;
            }

            return channelSetups;
        }

        /// <summary>
        /// A null node yields null instead of a setup.
        /// </summary>
        private ChannelSetup MapRunProfileChannel(ChannelTypeNode retTemplateChannel)
        {
            ChannelSetup channelSetup = null;
            if (retTemplateChannel != null)
            {
                channelSetup = new ChannelSetup();
                channelSetup.Name = retTemplateChannel.Name;
                // Gain is copied as is; range checks happen only in CheckInconsistentGainSetting,
                // and only when that check is enabled.
                channelSetup.Gain = retTemplateChannel.Gain;
                MapSource(retTemplateChannel, channelSetup);
                MapDetector(retTemplateChannel, channelSetup);
            }

            return channelSetup;
        }

        private static void MapSource(ChannelTypeNode retTemplateChannel, ChannelSetup channelSetup)
        {
            // RexUtilities converts the source index to a wavelength, and the unit is always the
            // wavelength unit.
            channelSetup.Source = RexUtilities.SourceIndexToWavelength(retTemplateChannel.Source);
            channelSetup.SourceUnit = SchemaNameConstant.WavelengthUnit;
        }

        private static void MapDetector(ChannelTypeNode retTemplateChannel, ChannelSetup channelSetup)
        {
            // Item1 is the detector value and Item2 picks the unit: true gives the frequency unit,
            // false the wavelength unit.
            Tuple<int, bool> detector = RexUtilities.DetectorIndexToWavelength(retTemplateChannel.Detector);
            channelSetup.Detector = detector.Item1;
            channelSetup.DetectorUnit = detector.Item2 ? SchemaNameConstant.FrequencyUnit : SchemaNameConstant.WavelengthUnit;
        }

        /// <summary>
        /// Always returns an AutoGain; a null node gives one with default values.
        /// </summary>
        private AutoGain MapAutoGain(AutoGainChannelNode autoGainNode)
        {
            AutoGain autoGain = new AutoGain();
            if (autoGainNode != null)
            {
                autoGain.MaximumGain = autoGainNode.MaximumGain;
                autoGain.MinimumGain = autoGainNode.MinimumGain;
                // MaxReading and MinReading become the sample targets, not the gain limits.
                autoGain.MaximumSampleTarget = autoGainNode.MaxReading;
                autoGain.MinimumSampleTarget = autoGainNode.MinReading;
                autoGain.TubePosition = autoGainNode.TubePosition;
            }

            return autoGain;
        }

        /// <summary>
        /// A null node yields null. HoldFor becomes an int duration, and Denature is converted with
        /// the invariant culture.
        /// </summary>
        private HoldRunProfileEntry MapHoldRunProfileEntry(HoldCycleNode holdCycle)
        {
            HoldRunProfileEntry runProfileEntry = null;
            if (holdCycle != null)
            {
                runProfileEntry = new HoldRunProfileEntry();
                runProfileEntry.Temperature = holdCycle.Temperature;
                runProfileEntry.Duration = Convert.ToInt32(holdCycle.HoldFor);
                runProfileEntry.IsDenature = Convert.ToBoolean(holdCycle.Denature, CultureInfo.InvariantCulture);
            }

            return runProfileEntry;
        }

        /// <summary>
        /// Maps a melt node; a null node yields null. runProfileEntryIndex is the melt count
        /// supplied by MapRunProfile.
        /// </summary>
        private MeltRunProfileEntry MapMeltRunProfileEntry(MeltCycleNode meltCycleNode, int runProfileEntryIndex)
        {
            MeltRunProfileEntry runProfileEntry = null;
            if (meltCycleNode != null)
            {
                runProfileEntry = new MeltRunProfileEntry();
                runProfileEntry.StartTemperature = meltCycleNode.StartTemp;
                runProfileEntry.EndTemperature = meltCycleNode.EndTemp;
                runProfileEntry.HoldTime = Convert.ToInt32(meltCycleNode.HoldFor);
                runProfileEntry.TemperatureStep = meltCycleNode.TempStep;
                runProfileEntry.RotorSpeed = meltCycleNode.RotorSpeed;
                runProfileEntry.KeepLEDOn = Convert.ToBoolean(meltCycleNode.KeepLedOn, CultureInfo.InvariantCulture);
                runProfileEntry.IsGainOptimization = Convert.ToBoolean(meltCycleNode.AutoGainBefore, CultureInfo.InvariantCulture);
                runProfileEntry.AutoGainUpperLimit = meltCycleNode.AutoGainUpperLimit;
                // stepNumber never changes, so every melt key has CyclingStepNumber 0 and is told
                // apart by entry index and type. For example, the second melt acquiring two
                // channels yields two keys with index 2 and step 0.
                int stepNumber = 0;
                foreach (var channelReference in meltCycleNode.AcquireToChannel.ChannelTypeReferences)
                {
                    runProfileEntry.AcquisitionSetupKeys.Add(MapAcquisitionSetupKeyEntry(channelReference, stepNumber, runProfileEntryIndex, RunProfileEntryType.Melt));
                }
            }

            return runProfileEntry;
        }

        /// <summary>
        /// Step numbers restart at 1 in each cycle entry, while runProfileEntryIndex comes from the
        /// caller's cycle count. The third point of the second cycle node therefore gives keys with
        /// index 2 and step 3.
        /// </summary>
        private CyclingRunProfileEntry MapCycleRunProfileEntry(CycleNode cycleNode, int runProfileEntryIndex)
        {
            CyclingRunProfileEntry runProfileEntry = null;
            if (cycleNode != null)
            {
                runProfileEntry = new CyclingRunProfileEntry();
                runProfileEntry.NumberOfRepetitions = cycleNode.RepeatCount;

                // cyclingStepNumber represents the number used to distinguish cycling steps
                // within a run profile entry, starting from 1
                int cyclingStepNumber = 1;
                foreach (var normalCyclePointNode in cycleNode.NormalCyclePoint)
                {
                    runProfileEntry.CyclingSteps.Add(MapCyclingStep(normalCyclePointNode, cyclingStepNumber, runProfileEntryIndex));
                    cyclingStepNumber++;
                }
            }

            return runProfileEntry;
        }

        /// <summary>
        /// A null point yields null. Each channel reference on the point becomes one acquisition
        /// key carrying this step's number.
        /// </summary>
        private CyclingStep MapCyclingStep(NormalCyclePointNode normalCyclePointNode, int cyclingStepNumber, int runProfileEntryIndex)
        {
            CyclingStep cyclingStep = null;
            if (normalCyclePointNode != null)
            {
                cyclingStep = new CyclingStep();
                cyclingStep.Temperature = normalCyclePointNode.Temperature;
                cyclingStep.Duration = Convert.ToInt32(normalCyclePointNode.RemainFor);
                cyclingStep.LongRangeCycles = normalCyclePointNode.LongRangeCycles;
                cyclingStep.LongRangeTime = Convert.ToInt32(normalCyclePointNode.LongRangeTime);
                cyclingStep.TouchdownCycles = normalCyclePointNode.TouchdownCycles;
                cyclingStep.TouchdownDegrees = normalCyclePointNode.TouchdownDegrees;

                foreach (var channelReference in normalCyclePointNode.AcquireToChannel.ChannelTypeReferences)
                {
                    cyclingStep.AcquisitionSetupKeys.Add(MapAcquisitionSetupKeyEntry(channelReference, cyclingStepNumber, runProfileEntryIndex, RunProfileEntryType.Cycling));
                }
            }

            return cyclingStep;
        }

        /// <summary>
        /// The indexer throws KeyNotFoundException when a reference names a key MapChannelSetups
        /// did not record. That exception is not turned into a RalsatraException here or in
        /// ImportRetFile.
        /// </summary>
        private AcquisitionSetupKey MapAcquisitionSetupKeyEntry(string channelReference,
                                                                int cyclingStepNumber,
                                                                int runProfileEntryIndex,
                                                                RunProfileEntryType runProfileEntryType)
        {
            return new AcquisitionSetupKey()
            {
                ChannelSetupName = _retTempateChanneKeyToRunProfileChannelName[channelReference],
                RunProfileEntryIndex = runProfileEntryIndex,
                RunProfileEntryType = runProfileEntryType,
                CyclingStepNumber = cyclingStepNumber
            };
        }

        /// <summary>
        /// Setups are matched to keys by name only, and AllAcquisitionSetupKeys is called again for
        /// each setup. Unused setups are collected first and removed after the loop, so
        /// ChannelSetups is not changed while it is being enumerated. With channels A and B and
        /// keys naming only A, B is removed.
        /// </summary>
        private RunProfile DeleteUnusedChannelDefinition(RunProfile runProfile)
        {
            List<ChannelSetup> channelSetupToDelete = new List<ChannelSetup>();

            foreach (var channelSetup in runProfile.ChannelSetups)
            {
                bool isUsed = false;
                foreach (var acquisitionSetupKey in runProfile.AllAcquisitionSetupKeys())
                {
                    if (acquisitionSetupKey.ChannelSetupName == channelSetup.Name)
                    {
                        isUsed = true;
                        break;
                    }
                }

                if (!isUsed)
                {
                    channelSetupToDelete.Add(channelSetup);
                }
            }

            foreach (var channelSetup in channelSetupToDelete)
            {
                runProfile.ChannelSetups.Remove(channelSetup);
            }

            return runProfile;
        }
    }
}
