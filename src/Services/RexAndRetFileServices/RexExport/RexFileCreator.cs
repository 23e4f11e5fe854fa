/*
 * Builds an in-memory RexExperiment from an Experiment and its assay profiles, then writes it to a
 * file as signed, indented UTF-8 XML. Initialize must run first: it validates the experiment,
 * creates a fresh RexExperiment and loads the assay profile for each assay, returning false on a
 * validation failure or a missing profile. Each public Fill method then fills one part of the
 * RexExperiment from the shared fields mExperiment and mAssayProfiles. FillRexRawChannels also
 * writes the record fields. SerializeToFile signs and writes the result, then clears
 * mAssayProfiles, so any further filling needs a new Initialize.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Elvarel.Infrastructure.Interfaces;
using Elvarel.Infrastructure.RexFile;
using Elvarel.ObjectModel.DataTypes;
using Elvarel.ObjectModel.Experiments;
using Elvarel.ObjectModel.Experiments.RunResult;
using Elvarel.ObjectModel.Instrument;
using Elvarel.ObjectModel.Profiles.Assay;
using Microsoft.Practices.Unity;
using Ralsatra.ApplicationFramework.Foundation.Data;
using Ralsatra.ApplicationFramework.Foundation.Exceptions;
using Ralsatra.ApplicationFramework.Foundation.Logging;
using Ralsatra.ApplicationFramework.Foundation.Utility.Collections;
using Ralsatra.ApplicationFramework.Internationalization;
using Ralsatra.ApplicationFramework.Presentation.Converters;
using AssayProfile = Elvarel.ObjectModel.Profiles.Assay.AssayProfile;
using AcquisitionSetupKey = Elvarel.ObjectModel.Profiles.Assay.Run.AcquisitionSetupKey;
using MeltRunProfileEntry = Elvarel.ObjectModel.Profiles.Assay.Run.MeltRunProfileEntry;
using HoldRunProfileEntry = Elvarel.ObjectModel.Profiles.Assay.Run.HoldRunProfileEntry;
using CyclingRunProfileEntry = Elvarel.ObjectModel.Profiles.Assay.Run.CyclingRunProfileEntry;
using CyclingStep = Elvarel.ObjectModel.Profiles.Assay.Run.CyclingStep;
using PageNode = Elvarel.Infrastructure.RexFile.ThirdLevel.PageNode;
using ChannelTypeNode = Elvarel.Infrastructure.RexFile.ThirdLevel.ChannelTypeNode;
using RawChannelNode = Elvarel.Infrastructure.RexFile.ThirdLevel.RawChannelNode;
using HoldCycleNode = Elvarel.Infrastructure.RexFile.ThirdLevel.HoldCycleNode;
using CycleNode = Elvarel.Infrastructure.RexFile.ThirdLevel.CycleNode;
using MeltCycleNode = Elvarel.Infrastructure.RexFile.ThirdLevel.MeltCycleNode;
using AutoGainChannelNode = Elvarel.Infrastructure.RexFile.ThirdLevel.AutoGainChannelNode;
using NormalCyclePointNode = Elvarel.Infrastructure.RexFile.FourthLevel.NormalCyclePointNode;
using SampleNode = Elvarel.Infrastructure.RexFile.FourthLevel.SampleNode;
using Field = Elvarel.Infrastructure.RexFile.ThirdLevel.Field;
namespace Elvarel.Infrastructure.Services.RexAndRetFileServices.RexExport
{
    /// <summary>
    /// Creates the rex file for an experiment.
    /// </summary>
    public class RexFileCreator
    {
        /// <summary>
        /// May be null; every log call in this class checks for null first, so the creator works
        /// without a logger.
        /// </summary>
        private readonly IRalsatraLoggerFacade logger;
        /// <summary>
        /// Used to resolve the unit-of-work factory, the repositories, the master data service and
        /// the signer. Unlike the logger, it is never checked for null.
        /// </summary>
        private readonly IUnityContainer container;
        private string mFilePath;
        /// <summary>
        /// Set by Initialize and cleared again when validation fails. Every Fill method reads it,
        /// so none may run after Initialize returned false.
        /// </summary>
        private Experiment mExperiment;
        /// <summary>
        /// Most Fill methods add nodes to collections of this object, so calling one twice without
        /// a new Initialize adds its nodes twice.
        /// </summary>
        private RexExperiment mRexExperiment;
        /// <summary>
        /// Holds one loaded profile per entry in experiment.Assays, in that order. Lookups below
        /// take the first match by AssayProfileKey; GetTargetSpecificConcentration matches by Name
        /// instead.
        /// </summary>
        private List<AssayProfile> mAssayProfiles;

        /// <summary>
        /// Initializes a new instance of the <see cref="RexFileCreator"/> class.
        /// </summary>
        /// <param name="logger">The logger.</param>
        /// <param name="container">The container.</param>
        public RexFileCreator(IRalsatraLoggerFacade logger, IUnityContainer container)
        {
            // The container is stored as given; everything it provides is resolved on demand
            // inside the methods.
            this.logger = logger;
            this.container = container;
        }        

        /// <summary>
        /// Gets the file path.
        /// </summary>
        public string FilePath
        {
            // Holds the path given to Initialize; SerializeToFile writes to it.
            get { return this.mFilePath; }
        }

        /// <summary>
        /// Gets the rex experiment.
        /// </summary>
        public RexExperiment RexExperiment
        {
            // Null until an Initialize call passes validation.
            get { return this.mRexExperiment; }
        }
        
        /// <summary>
        /// Initializes the specified experiment.
        /// </summary>
        /// <param name="experiment">The experiment.</param>
        /// <param name="filePath">The file path.</param>
        /// <returns>True if the experiment has been initialized, otherwise false</returns>
        [SuppressMessage("Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames", MessageId = "filePath", Justification = "The distinction is guaranteed by the access via this.")]
        [SuppressMessage("Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames", MessageId = "experiment", Justification = "The distinction is guaranteed by the access via this.")]
        public bool Initialize(Experiment experiment, string filePath)
        {
            // Both fields are set before validation runs, so the validation failure path has to
            // clear mExperiment again.
            this.mExperiment = experiment;
            this.mFilePath = filePath;
            // FillShortAcquisitionNames runs inside a unit of work with a started transaction;
            // both are disposed when the block ends.
            using (var unitOfWork = this.container.Resolve<IUnitOfWorkFactory>().Create())
            using (unitOfWork.StartTransaction())
            {
                // Fill the ShortAcquisitionNames for all entries for the Xceed Datagrid handling
                this.mExperiment.MergedRunProfile.FillShortAcquisitionNames();
            }

            // Any entry in the returned collection counts as a failure. Each entry's Message is
            // logged as a warning after the error entry.
            var result = this.mExperiment.Validate();

            // A single validation message is enough to abort the whole export.
            if (result.Count > 0)
            {
                if (this.logger != null)
                {
                    // Validation for the experiment failed!
                    this.logger.Log(RalsatraLogLevel.Error, RalsatraLogCategory.Diagnostic, new RalsatraMessage(Elvarel.Infrastructure.Resources.Messages.MessageKeys.RexFileExportService_InvalidExperiment));
                    foreach (var res in result)
                    {
                        // The following exception exists: {0}
                        this.logger.Log(RalsatraLogLevel.Warning, RalsatraLogCategory.Diagnostic, new RalsatraMessage(Elvarel.Infrastructure.Resources.Messages.MessageKeys.RexFileExportService_ExperimentValidationFailed, res.Message));
                    }
                }

                // On failed validation the experiment is cleared and mRexExperiment is not rebuilt, so no
                // Fill method may run after a false result.
                this.mExperiment = null;
                return false;
            }

            // The creation message names mFilePath, but no file is written until SerializeToFile.
            if (this.logger != null)
            {
                // The following file is created: {0}
                 this.logger.Log(RalsatraLogLevel.Warning, RalsatraLogCategory.Diagnostic, new RalsatraMessage(Elvarel.Infrastructure.Resources.Messages.MessageKeys.RexFileExportService_FileCreatedAt, this.mFilePath));
            }

            // The old RexExperiment is replaced here, after validation passes and before the
            // profiles load. A later false result therefore still leaves this new, empty object in
            // place.
            this.mRexExperiment = new RexExperiment();

            // Read needed AssayProfiles
            var profilekeys = experiment.Assays.Select(a => a.AssayProfileKey).ToList();
            // The profile lookups share a single unit of work without a transaction.
            using (this.container.Resolve<IUnitOfWorkFactory>().Create())
            {
                this.mAssayProfiles = new List<AssayProfile>();
                var assayProfileRepository = this.container.Resolve<IAssayProfileRepository>();
                // Assays that share a key cause that profile to be loaded and added once per
                // assay.
                foreach (var profilekey in profilekeys)
                {
                    // Read without vaildate; the samples cannot be exported without their profile.
                    var ap = assayProfileRepository.GetByNameVersionAndMode(profilekey);
                    // The profile is loaded without validation.
                    if (ap == null)
                    {
                        // Returns at the first missing profile. mAssayProfiles keeps only the
                        // profiles loaded before it.
                        return false;
                    }

                    this.mAssayProfiles.Add(ap);
                }
            }

            // True means mExperiment, mRexExperiment and mAssayProfiles are all set for the Fill
            // methods.
            return true;
        }

        /// <summary>
        /// Serializes to rex file.
        /// </summary>
        public void SerializeToFile()
        {
            // Prepare Serializer
            var xmlSerializer = RexUtilities.RexExperimentSerializer.Value;

            // NewLineOnAttributes puts each attribute on its own line. CheckCharacters makes the
            // writer throw on characters that are invalid in XML. CloseOutput closes the file
            // stream together with the writer.
            XmlWriterSettings settings = new XmlWriterSettings
            {
                Encoding = Encoding.UTF8,
                Indent = true,
                CheckCharacters = true,
                NewLineOnAttributes = true,
                OmitXmlDeclaration = false,
                CloseOutput = true
            };
            // The signature is created on the filled object just before serialization, so all Fill
            // calls belong before SerializeToFile.
            this.container.Resolve<ISignerService>().CreateSignature(this.mRexExperiment);
            // XmlWriter.Create with a path creates the file or overwrites an existing one.
            using (XmlWriter xmlWriter = XmlWriter.Create(this.mFilePath, settings))
            {
                // Because OmitXmlDeclaration is false, WriteStartDocument emits the XML
                // declaration with the UTF-8 encoding.
                xmlWriter.WriteStartDocument();
                xmlSerializer.Serialize(xmlWriter, this.mRexExperiment);
                xmlWriter.WriteEndDocument();
                xmlWriter.Flush();
            }

            if (this.logger != null)
            {
                // DONE
                this.logger.Log(RalsatraLogLevel.Warning, RalsatraLogCategory.Diagnostic, new RalsatraMessage(Elvarel.Infrastructure.Resources.Messages.MessageKeys.RexFileExportService_Complete));
            }

            // Clearing the profiles means FillRexSamples and the profile lookups cannot run again
            // until the next Initialize.
            this.mAssayProfiles = null;
        }

        /// <summary>
        /// Fills the rex experiment information.
        /// </summary>
        /// <exception cref="RalsatraException">Exception if the rotor with the given name cannot be resolved</exception>
        public void FillRexExperimentInfo()
        {
            // Others          
            this.mRexExperiment.OperatorName = this.mExperiment.OperatorName;
            // The RunId comes from the experiment Name, and the Notes come from its Comment.
            this.mRexExperiment.RunId = this.mExperiment.Name;
            this.mRexExperiment.Notes = this.mExperiment.Comment;
            // Without a RunResult, StartTime and FinishTime keep whatever the new RexExperiment
            // holds.
            if (this.mExperiment.RunResult != null)
            {
                DateTime tStart, tEnd;
                // The run times are read inside a unit of work and converted to local time before
                // they become Rex timestamps.
                using (this.container.Resolve<IUnitOfWorkFactory>().Create())
                {                    
                    tStart = this.mExperiment.RunResult.StartTime.ToLocalTime();
                    tEnd = this.mExperiment.RunResult.EndTime.ToLocalTime();
                }

                this.mRexExperiment.StartTime = RexUtilities.DateTimeToRexTimestamp(tStart);
                this.mRexExperiment.FinishTime = RexUtilities.DateTimeToRexTimestamp(tEnd);
            }

            if (this.mExperiment.RotorTypeName != null)
            {
                // The rotor type is looked up by the experiment's rotor type name; its RotorTypeId
                // becomes the Rotor value.
                var rotorType = this.container.Resolve<IMasterDataService>().GetRotorTypeByName(this.mExperiment.RotorTypeName);
                // The rotor type is resolved by name. The method documentation states that an
                // unresolvable name ends in an RalsatraException.
                this.mRexExperiment.Rotor = rotorType.RotorTypeId;
            }
            else
            {
                // 0 marks a missing rotor type name.
                this.mRexExperiment.Rotor = 0; // Unknown rotor
            }

            // These values are fixed and do not depend on the experiment.
            this.mRexExperiment.HighSpeedRotor = "1"; // Deprecated
            this.mRexExperiment.ReactionVolume = this.mExperiment.ReactionVolume;
            this.mRexExperiment.Samples.TranslatedRows = "0";  // Deprecated?
            this.mRexExperiment.Samples.Format = "1x1";  // Deprecated?
        }

        /// <summary>
        /// Fills the rex samples.
        /// </summary>
        public void FillRexSamples()
        {
            // Gathers one PageNode per target across all assays. The pages are added to the
            // experiment only after every assay has been processed.
            Dictionary<Target, PageNode> dictionaryTargetPage = new Dictionary<Target, PageNode>();
            // Computed once and used for every page.
            string concentrationUnit = GetConcentrationUnitForTarget(); // ConcentrationUnit is the same for each quantitative target

            foreach (var tempAssay in this.mExperiment.Assays)
            {
                // Create a page node for every target; when a sample has shared targets, the targets are equal (same targetprofile name)
                IEnumerable<Target> items = tempAssay.Samples.SelectMany(s => s.Targets, (s, t) => t).Distinct();
                List<string> names = new List<string>();
                var distinctItems = new List<Target>();
                foreach (var target in items)
                {
                    // Merges targets by TargetProfileName. Example: two samples carrying target T1
                    // at tubes {1} and {3} give one entry T1 whose TubePositions are extended to
                    // {1,3}.
                    if (names.Contains(target.TargetProfileName))
                    {
                        var item = distinctItems.Where(t => t.TargetProfileName == target.TargetProfileName).FirstOrDefault();
                        // Extend the TubePositions of existing target (with same name) by the TubePositions of the current target
                        if (item != null)
                        {
                            item.TubePositions.AddRange(target.TubePositions);
                        }
                    }
                    else
                    {
                        // The first target of each name is added as a DeepClone, and later ones
                        // with the same name extend that entry's TubePositions.
                        distinctItems.Add(target.DeepClone());
                        names.Add(target.TargetProfileName);
                    }
                }
                // Keeps only targets whose runtime type is exactly SpecificTarget; instances of
                // derived types are dropped.
                items = distinctItems.ToList().Where(t => t.GetType() == typeof(SpecificTarget));

                foreach (var target in items)
                {
                    // This is the acquisition setup key of the same-named target profile in the
                    // assay's profile, or null when none matches. A null key leads to an empty
                    // ChannelType and a logged warning.
                    var cs = this.GetAcquisationSetupKeyForTarget(target, tempAssay);                    
                    PageNode pageNode;

                    // A page already registered for this target is reused, so sample nodes from a
                    // later assay land on the same page.
                    if (dictionaryTargetPage.ContainsKey(target))
                    {
                        if (!dictionaryTargetPage.TryGetValue(target, out pageNode))
                        {
                            if (this.logger != null)
                            {
                                this.logger.Log(RalsatraLogLevel.Warning, RalsatraLogCategory.Diagnostic, new RalsatraMessage(Elvarel.Infrastructure.Resources.Messages.MessageKeys.RexFileExportService_NoAcquisitionChannelReference));
                            }
                        }
                    }
                    else
                    {
                        // The page name joins the assay and target names, e.g. profile AssayA and
                        // target T1 give "AssayA - T1".
                        pageNode = new PageNode
                        {
                            Name = tempAssay.ProfileName + " - " + target.TargetProfileName,
                            ConcentrationUnit = concentrationUnit,
                            Suitability = { SuitableForAll = Constants.XmlFalse, ChannelType = GetChannelKeyFromChannelSetupKey(GetChannelSetupNameByAcquisitionSetupKey(cs)) }
                        };
                    }

                    // Every page gets one sample node per tube position, from 1 to Tubes.Count,
                    // including tubes that do not belong to this assay.
                    for (int i = 1; i <= this.mExperiment.Tubes.Count; i++)
                    {
                        var sampleNode = this.FillSampleNode(tempAssay, target, cs, i);
                        pageNode.Sample.Add(sampleNode);
                        // The page is registered when the first sample node is added. With zero
                        // tubes, the page is never added.
                        if (!dictionaryTargetPage.ContainsKey(target))
                        {
                            dictionaryTargetPage.Add(target, pageNode);
                        }
                    }
                }                
            }           

            // All pages are appended only after every assay has been processed.
            foreach (var val in dictionaryTargetPage.Values)
            {
                this.mRexExperiment.Samples.Page.Add(val);
            }
        }

        /// <summary>
        /// i is the 1-based tube position; it also becomes the node Id, e.g. tube 3 gives Id "3".
        /// </summary>
        private SampleNode FillSampleNode(Assay tempAssay, Target target, AcquisitionSetupKey acquisationsetUpKey, int i)
        {
            var sampleNode = new SampleNode
            {
                TubePosition = i,
                Id = i.ToString(CultureInfo.InvariantCulture)
            };

            // Finds the first sample of this assay that has any target at tube i, whatever that
            // target's name is.
            var tempSample = tempAssay.Samples.SelectMany((s, t) => s.Targets, (s, t) => new Tuple<Sample, Target>(s, t)).Where(a => a.Item2.TubePositions.Contains(i)).Select(a => a.Item1).FirstOrDefault();

            // SampleType and Selected are set only when that sample carries a target with this
            // page's name at tube i. Otherwise Selected keeps its default.
            if (tempSample != null && tempSample.Targets.Any(item => item.TargetProfileName == target.TargetProfileName && item.TubePositions.Contains(i)))
            {
                this.SetSampleType(sampleNode, tempAssay, tempSample, target, i);
                sampleNode.Selected = Constants.XmlTrue;
            }

            // The profile is found by key. SetOtherProperties uses it to look up the target
            // profile.
            var tempAssayProfile = this.mAssayProfiles.Where(profile => profile.AssayProfileKey == tempAssay.AssayProfileKey).FirstOrDefault();

            // Name          
            this.SetSampleNodeName(tempAssay, i, tempSample, sampleNode);

            //others
            if (tempSample != null)
            {
                // Concentration and visualization are set whenever a sample occupies the tube,
                // even if its target at that tube is a different one.
                this.SetOtherProperties(tempAssay, target, acquisationsetUpKey, i, tempSample, sampleNode, tempAssayProfile);
            }

            return sampleNode;
        }        

        /// <summary>
        /// GivenConcentration starts at 0.
        /// </summary>
        private void SetOtherProperties(Assay tempAssay, Target target, AcquisitionSetupKey acquisationsetUpKey, int i, Sample tempSample, SampleNode sampleNode, AssayProfile assayProf)
        {
            // Takes the first target profile with the page target's name.
            var item = assayProf.TargetProfiles.Where(key => key.Name == target.TargetProfileName).FirstOrDefault();
            // GivenConcentration
            sampleNode.GivenConcentration = 0;
            // The concentration is filled only if three things hold: the profile target type is
            // not SpecificTarget, the sample is a positive or reverse transcriptase control, and
            // the target covers tube i.
            if (item.TargetType != TargetType.SpecificTarget)
            {
                if (tempSample.ControlType == ControlType.PositiveControl || tempSample.ControlType == ControlType.ReverseTranscriptaseControl)    
                {
                    if (target.TubePositions.Contains(i))
                    {
                        var targetConcentratrion = GetTargetSpecificConcentration(tempAssay.ProfileName, tempSample.SampleProfileName, acquisationsetUpKey, target);
                        // Only a positive concentration replaces the initial 0.
                        if (targetConcentratrion != sampleNode.GivenConcentration && targetConcentratrion > 0)
                        {
                            sampleNode.GivenConcentration = targetConcentratrion;
                        }
                    }
                }
            }

            // Visualization
            if (tempSample.CurveVisualization != null)
            {
                // Color and line pattern come from the sample's curve visualization and are set
                // only when one exists.
                sampleNode.Color = RexUtilities.RgbColorToRexColor(tempSample.CurveVisualization.Color);
                sampleNode.LinePattern = RexUtilities.CreateRexDiagramLineStyle(tempSample.CurveVisualization.Style);
            }
        }

        /// <summary>
        /// Decides the sample node name for tube i.
        /// </summary>
        private void SetSampleNodeName(Assay tempAssay, int i, Sample tempSample, SampleNode sampleNode)
        {
            // Name
            if (tempSample != null)
            {
                // An occupied tube takes the sample's SampleId.
                sampleNode.Name = tempSample.SampleId;
                return;
            }

            // Checks the samples of all other assays; any target at tube i counts as a match.
            if (
                this.mExperiment.Assays.Where(assays => assays != tempAssay)
                    .SelectMany(assays => assays.Samples, (assays, s) => new Tuple<Assay, Sample>(assays, s))
                    .SelectMany(a => a.Item2.Targets, (a, t) => new Tuple<Sample, Target>(a.Item2, t))
                    .Where(a => a.Item2.TubePositions.Contains(i))
                    .Select(a => a.Item1).Count() > 0)
            {
                // A tube used by a different assay gets this fixed text, so a page still lists
                // that tube.
                sampleNode.Name = "sample not in this assay";
                return;
            }

            // A tube used by no assay gets an empty name.
            sampleNode.Name = string.Empty;
            return;
        }

        private void SetSampleType(SampleNode sampleNode, Assay testassay, Sample tempSample, Target target, int currentTubePosition)
        {
            // The profile is found by key; the sample profile within it is found by the sample's
            // SampleProfileName.
            var tempAssayProfile = this.mAssayProfiles.Where(profile => profile.AssayProfileKey == testassay.AssayProfileKey).FirstOrDefault();
            var tempSampleProfile = tempAssayProfile.GetSampleProfileByName(tempSample.SampleProfileName);
            TargetProfileKey targetProfileKey = null;
            // The target profile key is looked up only when the target covers this tube and the
            // sample profile exists; otherwise it stays null.
            if (target.TubePositions.Contains(currentTubePosition) && tempSampleProfile != null)
            {
                targetProfileKey = tempSampleProfile.TargetProfileKeys.Where(k => k.TargetProfileName == target.TargetProfileName).FirstOrDefault();
            }

            // First throws InvalidOperationException when the assay profile has no target profile
            // with this name.
            if (tempAssayProfile.TargetProfiles.First(item => item.Name == target.TargetProfileName).TargetType == TargetType.SpecificTarget)
            {
                // Sample type 2 is used for specific targets, and also for positive or reverse
                // transcriptase controls whose key is not a quantification reference.
                sampleNode.SampleType = 2;
            }
            else if (tempSample.SampleType == SampleType.Control)
            {
                if (tempSample.ControlType == ControlType.ReverseTranscriptaseControl || tempSample.ControlType == ControlType.PositiveControl)
                {
                    // A null key falls through to the standard mapping, the same as a
                    // quantification reference does.
                    if (targetProfileKey != null && !targetProfileKey.IsQuantificationReference)
                    {
                        sampleNode.SampleType = 2; // for all not quantification reference use specific target
                    }
                    else
                    {
                        // All remaining cases map the sample type and control type through
                        // CreateRexSampleType.
                        sampleNode.SampleType = RexUtilities.CreateRexSampleType(tempSample.SampleType, tempSample.ControlType);
                    }
                }
                else
                {
                    sampleNode.SampleType = RexUtilities.CreateRexSampleType(tempSample.SampleType, tempSample.ControlType);
                }
            }
            else
            {
                sampleNode.SampleType = RexUtilities.CreateRexSampleType(tempSample.SampleType, tempSample.ControlType);
            }

        }        

        /// <summary>
        /// Returns the AcquisitionSetupKey of the first target profile whose name matches, or null
        /// when none matches.
        /// </summary>
        private AcquisitionSetupKey GetAcquisationSetupKeyForTarget(Target target, Assay assay)
        {
            var tempAssayProfile = this.mAssayProfiles.Where(profile => profile.AssayProfileKey == assay.AssayProfileKey).FirstOrDefault();

            return tempAssayProfile.TargetProfiles.Where(key => key.Name == target.TargetProfileName).Select(key => key.AcquisitionSetupKey).FirstOrDefault();
        }

        /// <summary>
        /// Returns the translated DefaultUnit of the first QuantificationReference target in the
        /// first quantitative assay profile, taken in assay order. Otherwise it returns "Cp".
        /// </summary>
        private string GetConcentrationUnitForTarget()
        {
            string result = string.Empty;
            foreach (var item in this.mExperiment.Assays)
            {
                var assayProfile = this.mAssayProfiles.Where(profile => profile.AssayProfileKey == item.AssayProfileKey).FirstOrDefault();
                if (assayProfile.IsQuantitative)
                {
                    foreach (var target in assayProfile.TargetProfiles)
                    {
                        if (target.TargetType == TargetType.QuantificationReference)
                        {
                            // The translated text is returned at once, even if it is empty.
                            result = new EnumTranslator<TargetUnit>().Translate(target.DefaultUnit).Translation.ToStringUI();
                            return result;
                        }
                    }
                }
            }

            // This point is reached only when no quantitative profile had a quantification
            // reference, so the fallback applies.
            if (string.IsNullOrEmpty(result))
            {
                result = "Cp";
            }

            return result;
        }

        /// <summary>
        /// Fills the rex channels.
        /// </summary>
        public void FillRexChannels()
        {
            // Adds one ChannelTypeNode per channel setup of the merged run profile, in order.
            foreach (var setup in this.mExperiment.MergedRunProfile.ChannelSetups)
            {
                ChannelTypeNode channelTypeNode = new ChannelTypeNode
                {
                    Name = setup.Name,
                    Detector = RexUtilities.DetectorWavelengthToIndex(setup.Detector, setup.DetectorUnit == RexUtilities.WavelengthUnitHp),
                    Source = RexUtilities.SourceWavelengthToIndex(setup.Source),
                    Key = RexUtilities.CreateRexChannelReferenceKey(setup)
                };                

                // The check sits inside the loop, so a profile with no channel setups passes even
                // without a RunResult.
                if (this.mExperiment.RunResult == null)
                {
                    // RunResult is null
                    throw new RalsatraException(new RalsatraMessage(Elvarel.Infrastructure.Resources.TechnicalMessages.MessageKeys.RexFileExport_Failed_RunResultNull));
                }

                // Channel gains are matched to setups by name, case-insensitively, using invariant
                // upper-casing.
                var channelGain = this.mExperiment.RunResult.ResultChannelGains.FirstOrDefault(s => s.ChannelName.ToUpper(CultureInfo.InvariantCulture) == setup.Name.ToUpper(CultureInfo.InvariantCulture));

                // The channel gain for this channel is not contained -> AutoGain wasn't used
                if (channelGain == null)
                {
                    // Without a calculated gain, the gain comes from the first channel setup with
                    // the same name, compared case-insensitively.
                    var channelSetup = this.mExperiment.MergedRunProfile.ChannelSetups.FirstOrDefault(s => s.Name.ToUpper(CultureInfo.InvariantCulture) == setup.Name.ToUpper(CultureInfo.InvariantCulture));
                    channelTypeNode.Gain = channelSetup.Gain;
                }
                else
                {
                    // A calculated gain from the run result takes precedence over the configured
                    // gain.
                    channelTypeNode.Gain = channelGain.CalculatedGain;
                }

                this.mRexExperiment.ChannelTypes.ChannelType.Add(channelTypeNode);
            }
        }       

        /// <summary>
        /// Fills the rex raw channels.
        /// </summary>
        public void FillRexRawChannels()
        {
            // Builds one raw channel node per acquisition setup key of the merged run profile.
            var acquisitionsetupkeys = this.mExperiment.MergedRunProfile.AllAcquisitionSetupKeys();
            var rawChannelNodes = new List<RawChannelNode>();
            foreach (var key in acquisitionsetupkeys)
            {
                // The name has the form
                // <type>.channelid=<RunProfileEntryIndex>_per_<ChannelSetupName>; index 2 and
                // channel setup Green give "<type>.channelid=2_per_Green".
                var rawChannelName = GetRawChannelName(key);
                RawChannelNode tempRawChannel = new RawChannelNode
                {
                    Name = rawChannelName,
                    ChannelTypeRef = this.GetChannelKeyFromChannelSetupKey(GetChannelSetupNameByAcquisitionSetupKey(key))
                };

                // If Melting
                if (key.RunProfileEntryType == RunProfileEntryType.Melt)
                {
                    var meltRunProfileEntries = from meltEntry in this.mExperiment.MergedRunProfile.RunProfileEntries where meltEntry is MeltRunProfileEntry select meltEntry as MeltRunProfileEntry;
                    var meltRunProfEntryByMeltKey = from meltProfEntry in meltRunProfileEntries where meltProfEntry.AcquisitionSetupKeys.Contains(key) select meltProfEntry;

                    tempRawChannel.StartX = meltRunProfEntryByMeltKey.FirstOrDefault().StartTemperature;
                    tempRawChannel.StepX = meltRunProfEntryByMeltKey.FirstOrDefault().TemperatureStep;
                    // The axis label is set only for melt channels.
                    tempRawChannel.AbscissaeAxisLabel = "T [C]";
                }

                rawChannelNodes.Add(tempRawChannel);
            }

            // Tubes are visited from 1 to Tubes.Count, so readings are appended in tube order.
            for (int i = 1; i <= this.mExperiment.Tubes.Count; i++)
            {                
                var acquisitions = this.mExperiment.GetTubeByTubePosition(i).Acquisitions;
                foreach (var acquisition in acquisitions)
                {
                    //hier ist der Richtige channel, jetzt kann man die Messwerte hinzufügen.
                    var rawChannelName = GetRawChannelName(acquisition.AcquisitionSetupKey);       
                    // Each acquisition is matched to its node by name, ignoring case; acquisitions
                    // without a node are skipped.
                    var rawChannelNode = rawChannelNodes.FirstOrDefault(rc => rc.Name.Equals(rawChannelName, StringComparison.OrdinalIgnoreCase));

                    if (rawChannelNode != null)
                    {
                        // Adds one reading string per matched acquisition, so a node holds as many
                        // readings as there are tubes with that acquisition.
                        rawChannelNode.Reading.Add(RexUtilities.CurveToRexDoubleString(acquisition.RawData.Curve, -1));

                        if (acquisition.AcquisitionSetupKey.RunProfileEntryType == RunProfileEntryType.Melt)
                        {
                            // Melt channels report one point more than the curve holds, e.g. 40
                            // points give 41. Each acquisition overwrites MinXPoints, so the last
                            // tube wins.
                            rawChannelNode.MinXPoints = acquisition.RawData.Curve.Data.Count + 1;
                        }
                        else
                        {
                            rawChannelNode.MinXPoints = acquisition.RawData.Curve.Data.Count;
                        }
                    }
                }
            }

            // Nodes are added in the order of the acquisition setup keys.
            foreach (var item in rawChannelNodes)
            {
                this.mRexExperiment.RawChannels.RawChannel.Add(item);
            }

            // The record fields are written as part of the raw channels, so this method needs a
            // non-null RunResult.
            this.FillRecord();
        }

        private static string GetRawChannelName(AcquisitionSetupKey acquisitionSetupKey)
        {
            // The entry type is turned into text by the attribute-based enum converter, using the
            // invariant culture.
            var typeString = new AttributedEnumValueToStringConverter().Convert(acquisitionSetupKey.RunProfileEntryType, typeof(string), null, CultureInfo.InvariantCulture) as string;
            return string.Concat(typeString, ".channelid=", acquisitionSetupKey.RunProfileEntryIndex, "_per_", acquisitionSetupKey.ChannelSetupName);
        }

        /// <summary>
        /// Fills the rex profile.
        /// </summary>
        public void FillRexProfile()
        {
            // Each run profile entry becomes one node, in order; the type tests choose hold,
            // cycling or melt.
            foreach (var runProfileEntry in this.mExperiment.MergedRunProfile.RunProfileEntries)
            {
                var holdRunProfEntry = runProfileEntry as HoldRunProfileEntry;
                var cyclingRunProfEntry = runProfileEntry as CyclingRunProfileEntry;
                var meltRunProfEntry = runProfileEntry as MeltRunProfileEntry;

                if (holdRunProfEntry != null)
                {
                    // HoldCycle-Node
                    HoldCycleNode holdCycleNode = new HoldCycleNode
                    {
                        Temperature = holdRunProfEntry.Temperature,
                        HoldFor = holdRunProfEntry.Duration,
                        Denature = holdRunProfEntry.IsDenature ? "1" : "0",
                    };

                    // The hold node maps IsDenature to "1" or "0".
                    this.mRexExperiment.Profile.RunProfileEntries.Add(holdCycleNode);
                }
                else if (cyclingRunProfEntry != null)
                {
                    // Cycle-Node
                    // loop
                    CycleNode cycleNode = new CycleNode
                    {
                        RepeatCount = cyclingRunProfEntry.NumberOfRepetitions
                    };

                    // Each cycling step becomes one NormalCyclePoint, in order.
                    foreach (CyclingStep cyclingstep in cyclingRunProfEntry.CyclingSteps)
                    {
                        NormalCyclePointNode normalCyclePointNode = new NormalCyclePointNode
                        {
                            Temperature = cyclingstep.Temperature,
                            RemainFor = cyclingstep.Duration,
                            TouchdownDegrees = cyclingstep.TouchdownDegrees,
                            TouchdownCycles = cyclingstep.TouchdownCycles,
                            LongRangeTime = cyclingstep.LongRangeTime,
                            LongRangeCycles = cyclingstep.LongRangeCycles
                        };

                        // Each acquisition key adds one channel reference; an unresolved key adds
                        // an empty string.
                        foreach (var acquisationsetUpKey in cyclingstep.AcquisitionSetupKeys)
                        {
                            var channel = this.GetChannelKeyFromChannelSetupKey(GetChannelSetupNameByAcquisitionSetupKey(acquisationsetUpKey));
                            normalCyclePointNode.AcquireToChannel.ChannelTypeReferences.Add(channel);
                        }

                        cycleNode.NormalCyclePoint.Add(normalCyclePointNode);
                    }

                    this.mRexExperiment.Profile.RunProfileEntries.Add(cycleNode);
                }
                else if (meltRunProfEntry != null)
                {
                    // MeltCycle-Node
                    MeltCycleNode meltCycleNode = new MeltCycleNode
                    {
                        StartTemp = meltRunProfEntry.StartTemperature,
                        EndTemp = meltRunProfEntry.EndTemperature,
                        HoldFor = meltRunProfEntry.HoldTime,
                        TempStep = meltRunProfEntry.TemperatureStep,
                        KeepLedOn = meltRunProfEntry.KeepLEDOn ? "1" : "0",
                        AutoGainBefore = meltRunProfEntry.IsGainOptimization ? "1" : "0",
                        AutoGainUpperLimit = meltRunProfEntry.AutoGainUpperLimit
                    };

                    // Melt entries add their channel references the same way cycling steps do.
                    foreach (var acqSetUpKey in meltRunProfEntry.AcquisitionSetupKeys)
                    {
                        var channel = this.GetChannelKeyFromChannelSetupKey(GetChannelSetupNameByAcquisitionSetupKey(acqSetUpKey));
                        meltCycleNode.AcquireToChannel.ChannelTypeReferences.Add(channel);
                    }

                    this.mRexExperiment.Profile.RunProfileEntries.Add(meltCycleNode);
                }
                else
                {
                    // Entries of any other type are logged and left out of the profile.
                    if (this.logger != null)
                    {
                        // Unknown profile entry!
                        this.logger.Log(RalsatraLogLevel.Warning, RalsatraLogCategory.Diagnostic, new RalsatraMessage(Elvarel.Infrastructure.Resources.Messages.MessageKeys.RexFileExportService_UnknownRunProfileEntry));
                    }
                }
            }
        }

        /// <summary>
        /// Fills the rex temperature trace.
        /// </summary>
        public void FillRexTemperatureTrace()
        {
            // RunResult is dereferenced without a check, so it must be set. Each trace is written
            // only when its curve exists.
            if (this.mExperiment.RunResult.TemperatureInside != null)
            {
                this.mRexExperiment.Traces.ChamberTemperature = RexUtilities.CurveToRexDoubleString(
                    this.mExperiment.RunResult.TemperatureInside, 2);
            }

            if (this.mExperiment.RunResult.TemperatureOutside != null)
            {
                this.mRexExperiment.Traces.AmbientTemperature = RexUtilities.CurveToRexDoubleString(
                    this.mExperiment.RunResult.TemperatureOutside, 2);
            }

            if (this.mExperiment.RunResult.ReferenceTemperature != null)
            {
                // Unlike the chamber and ambient traces, which pass 2, this trace passes -1 to the
                // conversion.
                this.mRexExperiment.Traces.CalculatedSampleTemperature = RexUtilities.CurveToRexDoubleString(
                    this.mExperiment.RunResult.ReferenceTemperature, -1);
            }
        }

        /// <summary>
        /// Fills the rex auto gain.
        /// </summary>
        public void FillAutoGain()
        {
            // CHANNEL
            foreach (var channel in this.mExperiment.MergedRunProfile.ChannelSetups)
            {
                // Only channel setups with an AutoGain definition produce an AutoGainChannel node.
                if (channel.AutoGain != null)
                {
                    var autoGainChannelNode = new AutoGainChannelNode
                    {
                        TubePosition = channel.AutoGain.TubePosition,
                        MaxReading = channel.AutoGain.MaximumSampleTarget,
                        MinReading = channel.AutoGain.MinimumSampleTarget,
                        ChannelTypeReference = RexUtilities.CreateRexChannelReferenceKey(channel),
                        MinimumGain = channel.AutoGain.MinimumGain,
                        MaximumGain = channel.AutoGain.MaximumGain
                    };

                    this.mRexExperiment.AutoGain.AutoGainChannel.Add(autoGainChannelNode);
                }
            }

            // MODE
            this.mRexExperiment.AutoGain.Temperature = this.mExperiment.MergedRunProfile.AutoGainTemperature;
            // Mode rules: neither flag set gives 0; AutoGainBefore gives 1 whatever
            // SetAutoGainTemperature is; only SetAutoGainTemperature gives 2.
            if (!this.mExperiment.MergedRunProfile.AutoGainBefore && !this.mExperiment.MergedRunProfile.SetAutoGainTemperature)
            {
                this.mRexExperiment.AutoGain.Mode = 0; // AgNone
            }
            else if (this.mExperiment.MergedRunProfile.AutoGainBefore)
            {
                this.mRexExperiment.AutoGain.Mode = 1; // AgAfter
            }
            else
            {
                this.mRexExperiment.AutoGain.Mode = 2; // AgTemp
            }
        }

        /// <summary>
        /// Writes the record fields in a fixed order. All use type 2 except the thermal model and
        /// calibrated temperatures, which use type 3.
        /// </summary>
        private void FillRecord()
        {
            this.AddFieldToRecord(Elvarel.Infrastructure.Resources.TechnicalMessages.RexFileExportService_RecordRotorTypeName, this.mExperiment.RotorTypeName, 2);

            // Trace Arrows
            string arrows = string.Empty;
            // Joins the string form of each HeatingCooling item with no separator.
            foreach (var item in this.mExperiment.RunResult.HeatingCooling)
            {
                arrows = arrows + item;
            }

            // Fields with an empty name carry only their formatted value.
            this.AddFieldToRecord(string.Empty, arrows, 2);

            // Rotor Calibration
            this.AddFieldToRecord(string.Empty, StringFormatter.Format(CultureInfo.InvariantCulture, Elvarel.Infrastructure.Resources.TechnicalMessages.RexFileExportService_RecordRotorCalibrationGlobalValue, this.mExperiment.RunResult.RotorCalibratingValueGlobal), 2);

            // Run Parameter
            this.AddFieldToRecord(string.Empty, StringFormatter.Format(CultureInfo.InvariantCulture, Elvarel.Infrastructure.Resources.TechnicalMessages.RexFileExportService_RecordMachineRunCountValue, this.mExperiment.RunResult.MachineRunCount), 2);          
            this.AddFieldToRecord(Elvarel.Infrastructure.Resources.TechnicalMessages.RexFileExportService_RecordProgramVersionName, this.mExperiment.RunResult.ProgramVersion, 2);
            this.AddFieldToRecord(Elvarel.Infrastructure.Resources.TechnicalMessages.RexFileExportService_RecordMachineSerialNoName, this.mExperiment.InstrumentSerialNumber, 2);
            this.AddFieldToRecord(Elvarel.Infrastructure.Resources.TechnicalMessages.RexFileExportService_RecordMachineVersionName, this.mExperiment.RunResult.MachineVersion, 2);

            this.AddFieldToRecord(Elvarel.Infrastructure.Resources.TechnicalMessages.RexFileExportService_RecordThermalModelName, Elvarel.Infrastructure.Resources.TechnicalMessages.RexFileExportService_RecordThermalModelValue, 3);
            // CalibratedTemperatures must hold at least three entries; only the first three are
            // formatted.
            string formatString = StringFormatter.Format(CultureInfo.InvariantCulture, Elvarel.Infrastructure.Resources.TechnicalMessages.RexFileExportService_CalibratedTemperatures, this.mExperiment.RunResult.CalibratedTemperatures[0], this.mExperiment.RunResult.CalibratedTemperatures[1], this.mExperiment.RunResult.CalibratedTemperatures[2]);
            this.AddFieldToRecord(string.Empty, formatString, 3);

            this.AddFieldToRecord(string.Empty, StringFormatter.Format(CultureInfo.InvariantCulture, Elvarel.Infrastructure.Resources.TechnicalMessages.RexFileExportService_RecordDistributionChannelValue, this.mExperiment.RunResult.DistributionChannel), 2);
            this.AddFieldToRecord(string.Empty, StringFormatter.Format(CultureInfo.InvariantCulture, Elvarel.Infrastructure.Resources.TechnicalMessages.RexFileExportService_RecordOpticslValue, this.mExperiment.RunResult.OpticValue), 2);
        }

        /// <summary>
        /// Every field gets an empty Group and ExpandParent "1"; only the name, value and type
        /// vary.
        /// </summary>
        private void AddFieldToRecord(string name, string value, int type)
        {
            var field = new Field();
            field.FieldName = name;
            field.FieldValue = value;
            field.FieldType = type;
            field.Group = string.Empty;
            field.ExpandParent = "1";
            this.mRexExperiment.Record.Add(field);
        }

        /// <summary>
        /// Matches channel setup names exactly and case-sensitively, unlike the case-insensitive
        /// match in FillRexChannels.
        /// </summary>
        private string GetChannelKeyFromChannelSetupKey(string channelSetupKey)
        {
            if (this.mExperiment.MergedRunProfile != null && !string.IsNullOrEmpty(channelSetupKey))
            {
                var channelSetups = this.mExperiment.MergedRunProfile.ChannelSetups.Where(cs => cs.Name == channelSetupKey);
                var channelSetup = channelSetups.FirstOrDefault();
                if (channelSetup != null)
                {
                    return RexUtilities.CreateRexChannelReferenceKey(channelSetup);
                }
            }

            // A missing run profile, an empty name or a name without a setup is logged and yields
            // an empty string.
            if (this.logger != null)
            {
                this.logger.Log(RalsatraLogLevel.Warning, RalsatraLogCategory.Diagnostic, new RalsatraMessage(Elvarel.Infrastructure.Resources.Messages.MessageKeys.RexFileExportService_ChannelKeyNotFound));
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns the given concentration of the quantification-reference key for this target in
        /// the sample profile, or 0 when any step fails.
        /// </summary>
        private double GetTargetSpecificConcentration(string assayProfileName, string sampleProfileName, AcquisitionSetupKey acquisitionSetupKey, Target target)
        {
            if (this.mAssayProfiles != null && acquisitionSetupKey != null && !string.IsNullOrEmpty(sampleProfileName) && !string.IsNullOrEmpty(assayProfileName))
            {
                // The loaded profile is found by Name rather than by key, so two loaded profiles
                // with the same name resolve to the first.
                var assayProfile = this.mAssayProfiles.Where(ap => ap.Name == assayProfileName).FirstOrDefault();
                if (assayProfile != null)
                {
                    // Request the current AssayProfile with targetProfiles from Repository. ( for analyze profile )
                    var ak = assayProfile.AssayProfileKey;
                    using (this.container.Resolve<IUnitOfWorkFactory>().Create())
                    {
                        // The profile is read again from the repository. Its target profiles must
                        // match both the acquisition setup key and the target name.
                        var currentProfile = this.container.Resolve<IAssayProfileRepository>().GetByNameVersionAndMode(ak);
                        if (currentProfile != null)
                        {
                            var matchedTargetProfile = currentProfile.TargetProfiles.Where(t => t.AcquisitionSetupKey == acquisitionSetupKey && t.Name == target.TargetProfileName).FirstOrDefault();
                            // The sample profile comes from the loaded profile, not from the one
                            // just read.
                            var sampleProfile = assayProfile.GetSampleProfileByName(sampleProfileName);
                            if (matchedTargetProfile != null && sampleProfile != null && sampleProfile.TargetProfileKeys.Count > 0)
                            {
                                // Only a key that has the same target name (compared ordinally)
                                // and is marked as quantification reference counts.
                                var spt = sampleProfile.TargetProfileKeys.Where(key => string.CompareOrdinal(key.TargetProfileName, matchedTargetProfile.Name) == 0 && key.IsQuantificationReference).FirstOrDefault();
                                if (spt != null)
                                {
                                    if (spt.GivenConcentration.HasValue)
                                    {
                                        // A key without a GivenConcentration value falls through
                                        // to 0.
                                        return spt.GivenConcentration.Value;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// A null key yields an empty name, which GetChannelKeyFromChannelSetupKey treats as not
        /// found.
        /// </summary>
        private static string GetChannelSetupNameByAcquisitionSetupKey(AcquisitionSetupKey acquisitionSetupKey)
        {
            if (acquisitionSetupKey != null)
            {
                return acquisitionSetupKey.ChannelSetupName;
            }

            return string.Empty;
        }
    }
}
