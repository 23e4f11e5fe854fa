/*
 * Turns a signed Rex file, or an already imported RexExperiment, into an Experiment and checks it
 * against an AssayProfile. TransformRexFile verifies the signature, imports the file and turns any
 * failure into a RexToExperimentTransformerException. It then hands over to
 * TransformRexExperiment, which maps the run profile, checks color channels and run profile, and
 * builds the assay, tubes, readings and rotor type. Most checks add messages to the shared
 * _compatibilityConflictMessages list instead of throwing. That list is cleared at the start of
 * each transformation and thrown as one composite message by HandleErrors. Tubes must be added
 * before readings, because readings are matched to tubes by index.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Elvarel.Infrastructure.Exceptions;
using Elvarel.Infrastructure.Interfaces;
using Elvarel.Infrastructure.Interfaces.Plugins;
using Elvarel.Infrastructure.RexFile;
using Elvarel.Infrastructure.RexFile.FourthLevel;
using Elvarel.Infrastructure.RexFile.SecondLevel;
using Elvarel.Infrastructure.RexFile.ThirdLevel;
using MessageKeys = Elvarel.Infrastructure.Resources.ErrorMessages.MessageKeys;
using Elvarel.ObjectModel.Profiles.Assay;
using Elvarel.ObjectModel.Profiles.Assay.Run;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.Unity;
using Ralsatra.ApplicationFramework.Foundation.Logging;
using Ralsatra.ApplicationFramework.Foundation.Services;
using Ralsatra.ApplicationFramework.Foundation.Utility;
using Ralsatra.ApplicationFramework.Internationalization;
using ExceptionHandlingExtensionMethods =
    Ralsatra.ApplicationFramework.Foundation.Utility.ExceptionHandlingExtensionMethods;
using IMasterDataService = Elvarel.Infrastructure.Services.IMasterDataService;
using PersistenceException = Ralsatra.ApplicationFramework.Foundation.Exceptions.PersistenceException;
using RalsatraException = Ralsatra.ApplicationFramework.Foundation.Exceptions.RalsatraException;
using SampleNode = Elvarel.Infrastructure.RexFile.FourthLevel.SampleNode;
using Tube = Elvarel.ObjectModel.Experiments.Tube;
using ValidationBase = Ralsatra.ApplicationFramework.Foundation.Model.ValidationBase;
using ControlType = Elvarel.ObjectModel.DataTypes.ControlType;
using SampleType = Elvarel.ObjectModel.DataTypes.SampleType;
using RexControlType = Elvarel.ObjectModel.DataTypes.RexControlType;

namespace Elvarel.Infrastructure.Services.RexAndRetFileServices.RexImport
{
    public class RexToExperimentTransformer : ServiceBase, IRexToExperimentTransformer
    {
        /// <summary>
        /// Services are resolved from this container at the point of use, not once in the
        /// constructor.
        /// </summary>
        private IUnityContainer _container;
        /// <summary>
        /// Holds the conflicts found in the Rex file during one TransformRexExperiment call. It is
        /// cleared at the start of that call and read at its end in HandleErrors.
        /// </summary>
        private readonly List<RalsatraMessageBase> _compatibilityConflictMessages;

        public RexToExperimentTransformer( IEventAggregator eventAggregator, IRalsatraLoggerFacade logger,
                                           IUnityContainer container ) : base( eventAggregator, logger )
        {
            _container = container;
            _compatibilityConflictMessages = new List<RalsatraMessageBase>();
        }

        /// <summary>
        /// Convenience overload for callers that do not need the imported RexExperiment.
        /// </summary>
        public Elvarel.ObjectModel.Experiments.Experiment TransformRexFile( string rexFilePath,
                                                                           AssayProfile assayProfile )
        {
            RexExperiment rexExperiment;
            return TransformRexFile( rexFilePath, assayProfile, out rexExperiment );
        }

        /// <summary>
        /// Returns the experiment and also hands back the imported RexExperiment. Every failure
        /// before the transformation leaves the method as an exception.
        /// </summary>
        public Elvarel.ObjectModel.Experiments.Experiment TransformRexFile( string rexFilePath, AssayProfile assayProfile, out RexExperiment rexExperiment )
        {
            // Assigned first so the out parameter has a defined value even if an exception leaves
            // the method.
            rexExperiment = null;
            try
            {
                ISignerService signerService = _container.Resolve<ISignerService>();
                // Verification runs before the import, so a file with a bad signature is never
                // parsed.
                var result = signerService.VerifySignature( rexFilePath );
                if (!result)
                {
                    // This exception is raised inside the try. The first catch rethrows it
                    // unchanged, so it is not relabelled as an invalid XML file.
                    ThrowException( new RalsatraMessage( MessageKeys.RexToExperimentTransformer_RexFileSignatureInvalid_msg, rexFilePath ), true);
                }
                rexExperiment = _container.Resolve<IRexFileImporter>().ImportFile( rexFilePath );
            }
            catch( RexToExperimentTransformerException )
            {
                // Already carries its final message, so it passes through without being logged or
                // wrapped again.
                throw;
            }
            catch( RalsatraException ralsatraException )
            {
                Logger.Log( RalsatraLogCategory.Error, ralsatraException );
                // Persistence failures keep their own type so callers can handle them apart from
                // file errors.
                if( ralsatraException.IsOrContainsExceptionOfType<PersistenceException>() )
                {
                    throw;
                }
                // Other framework failures keep their own message but are marked as file-load
                // errors.
                ThrowException( ralsatraException.MessageWrapper, true );
            }
            catch( Exception exception )
            {
                Logger.Log( RalsatraLogCategory.Error, exception );
                // The same persistence rule applies to non-framework exceptions, whether they are
                // one directly or contain one.
                if( exception.IsOrContainsExceptionOfType<PersistenceException>() )
                {
                    throw;
                }
                 // Any other failure, for example a parse error raised by the importer, is
                 // reported as an invalid XML file naming the path.
                 ThrowException( new RalsatraMessage( MessageKeys.RexToExperimentTransformer_InvalidXmlFile_msg,
                        rexFilePath ), true );
            }

            // Reached only after a successful import, because every catch above leaves by
            // throwing: ThrowException never returns.
            return TransformRexExperiment( rexExperiment, assayProfile );
        }

        /// <summary>
        /// Builds the experiment in a fixed order: run profile mapping, checks, experiment shell,
        /// assay with samples, tubes, readings, rotor type, and finally validation plus the
        /// conflict report. Conflicts found by the checks only surface at the end, after the full
        /// experiment has been built.
        /// </summary>
        public Elvarel.ObjectModel.Experiments.Experiment TransformRexExperiment( RexExperiment rexExperiment,
                                                                                 AssayProfile assayProfile )
        {
            // The RET import service maps run profiles from a RetTemplate, so the Rex fields are
            // first copied into one.
            RetTemplate retTemplate = FillRetTemplate( rexExperiment );
            // Clearing here discards conflicts left from any earlier call on this instance. It
            // must happen before the checks below add new ones.
            _compatibilityConflictMessages.Clear();

            var runProfile = _container.Resolve<IRetFileImportService>().MapRunProfile( retTemplate );

            // Both checks only collect conflicts. A persistence failure, or a plugin that cannot
            // be resolved, can still throw out of here.
            CheckRexColorChannels( rexExperiment, assayProfile );
            CheckRunProfile( assayProfile, runProfile );

            var experiment = new Elvarel.ObjectModel.Experiments.Experiment
                {
                    Name = string.Empty, ExperimentStatus = Elvarel.ObjectModel.DataTypes.ExperimentStatus.Success,
                    ApplicationMode =  assayProfile.ApplicationMode
                    
                };

            experiment.ReactionVolume = rexExperiment.ReactionVolume;
            experiment.MergedRunProfile = runProfile;
            // CreateAssay also runs the sample arrangement check, which fills the assay's samples
            // and may add conflicts.
            experiment.Assays.Add( CreateAssay( rexExperiment, assayProfile ) );

            // Must run before AddReadings, which places the i-th reading of each channel on
            // Tubes[i].
            AddTubes( rexExperiment, experiment );
            AddReadings( rexExperiment, experiment );

            AddRotorType( rexExperiment, experiment );

            // Domain validation errors take priority. Rex compatibility conflicts are reported
            // only when the experiment itself is valid.
            HandleErrors( experiment.Validate() );

            return experiment;
        }

        /// <summary>
        /// Throws at most once. Validation errors come first as a single message, and otherwise all
        /// collected conflicts are thrown as one composite message.
        /// </summary>
        private void HandleErrors( ValidationResults validationResults )
        {
            if (validationResults.Count > 0)
            {
                var messages = string.Empty;
                foreach (ValidationResult validationResult in validationResults)
                {
                    // Joining starts from an empty string, so results "A" and "B" give " A B",
                    // with a leading space.
                    messages = string.Join( " ", new[] { messages, validationResult.Message } );

                }
                // Passed without the file-load flag, so the exception gets the default null for
                // it.
                ThrowException(new RalsatraMessage( MessageKeys.RexFileImport_InvalidExperimentCreated, messages ));
            }

            // Compatibility conflicts are not validation results of the experiment, 
            // but errors in the Rex file!
            // Now we collected any such compatibility conflicts.
            if( _compatibilityConflictMessages.Count > 0 )
            {
                var compositeMessage = new CompositeRalsatraMessage();

                foreach( var message in _compatibilityConflictMessages )
                {
                    compositeMessage.AppendMessage( message );
                }

                // Marked false: the file loaded, but its content does not fit the assay profile.
                ThrowException( compositeMessage, false );
            }
        }

        /// <summary>
        /// Split() with no arguments splits on whitespace. Empty pieces from runs of spaces are
        /// skipped, so "1.5  2.25" yields 1.5 and 2.25. Parsing uses the invariant culture, so a
        /// comma decimal such as "1,5" throws a FormatException. The sequence is lazy: parsing
        /// happens only when AddRange enumerates it.
        /// </summary>
        private IEnumerable<double> ReadingsToList( string reading )
        {
            foreach( var stringReading in reading.Split().Where( stringReading => !string.IsNullOrEmpty( stringReading ) ) )
            {
                yield return double.Parse( stringReading, CultureInfo.InvariantCulture.NumberFormat );
            }
        }

        #region Tube Conversion

        /// <summary>
        /// Builds one tube per distinct tube position across all pages, in order of first
        /// appearance. With two pages that both list positions 1 to 3, the result is three tubes,
        /// not six.
        /// </summary>
        private void AddTubes( RexExperiment rexExperiment, Elvarel.ObjectModel.Experiments.Experiment experiment )
        {
            if( rexExperiment.Samples == null || rexExperiment.Samples.Page == null ||
                rexExperiment.Samples.Page.Count < 1 )
            {
                // A Rex file without any sample page cannot yield tubes, so the import stops here.
                throw new RexServiceException( new RalsatraMessage( Resources.TechnicalMessages.MessageKeys.RexService_NoPagesFound ) );
            }

            foreach( var pageNode in rexExperiment.Samples.Page )
            {
                foreach( var sampleNode in pageNode.Sample )
                {
                    // ignore that the pages may have different acquisition channels:
                    // in either case we want to add all the tubes of the rex experiment as tubes to the result
                    var tube = SampleNodeToTube( sampleNode );
                    // Positions already added by an earlier page are skipped. This is a linear
                    // search for each sample.
                    if( experiment.Tubes.FirstOrDefault( t => t.Position == tube.Position ) == null )
                    {
                        experiment.Tubes.Add( tube );
                    }
                }
            }
        }

        /// <summary>
        /// Only the position is taken from the Rex sample node. Acquisitions are attached later by
        /// AddReadings.
        /// </summary>
        private Tube SampleNodeToTube( SampleNode sampleNode )
        {
            return new Tube { Position = sampleNode.TubePosition };
        }

        /// <summary>
        /// firstTubeIndex is the zero-based index of the sample's first tube, while relative tube
        /// positions are one-based. The sample ID is read from the first page at the sample's first
        /// non-empty tube. Example: firstTubeIndex 4 and a lowest relative position of 2 give
        /// sampleIndex 1, which reads Sample[5].
        /// </summary>
        private ObjectModel.Experiments.Sample AddExperimentSample( RexExperiment rexExperiment, SampleProfile currentSampleProfile, int firstTubeIndex )
        {
            var sampleIndex = GetRelativeTubePositionOfFirstNonEmptyTubeOfSample( currentSampleProfile ) - 1;
            var sampleNode = rexExperiment.Samples.Page.First().Sample[firstTubeIndex + sampleIndex];

            var experimentSample = new ObjectModel.Experiments.Sample
                {
                    ControlType = currentSampleProfile.ControlType,
                    SampleType = currentSampleProfile.SampleType,
                    SampleProfileName = currentSampleProfile.Name,
                    SampleId = sampleNode.Name,
                    SampleRelease = new ObjectModel.DataTypes.SampleRelease
                        {
                            ReleaseStatus = Elvarel.ObjectModel.DataTypes.SampleReleaseStatus.Requested,
                        },
                };


            // Every target key except the empty-tube profile becomes a target. Its tube position
            // is firstTubeIndex plus the one-based relative position, which gives a one-based
            // rotor position: index 4 with relative position 1 gives 5.
            foreach( var target in currentSampleProfile.TargetProfileKeys )
            {
                if( target.TargetProfileName != Elvarel.ObjectModel.Resources.Labels.EmptyTubeProfileName )
                {
                    experimentSample.Targets.Add( new ObjectModel.Experiments.Target { TargetProfileName = target.TargetProfileName } );
                    // The target is looked up again by name. If two keys share a name, First
                    // returns the earlier target, so both positions are added to that one.
                    experimentSample.Targets.First( t => t.TargetProfileName == target.TargetProfileName )
                                    .TubePositions.Add( firstTubeIndex + target.RelativeTubePosition.Value );
                }
            }


            return experimentSample;
        }

        /// <summary>
        /// Min over nullable values ignores nulls. The result is null only when the profile has no
        /// target keys or none of them has a position.
        /// </summary>
        private int GetRelativeTubePositionOfFirstNonEmptyTubeOfSample( SampleProfile sampleProfile )
        {
            var minIndex =
                sampleProfile.TargetProfileKeys.Select( t => t.RelativeTubePosition )
                             .Min();

            if( !minIndex.HasValue )
            {
                // A sample with no positioned tube cannot be placed, so the import is aborted with
                // the exceeds-rotor message.
                ThrowException(new RalsatraMessage( MessageKeys.RexToExperimentTransformer_RexFileSamplesCheckExceedsRotor_msg ));
            }

            return minIndex.Value;
        }

        #endregion

        #region Readings Conversion

        /// <summary>
        /// For each raw channel that has a channel type reference, the n-th reading string becomes
        /// the curve of the n-th tube. This relies on the readings following the same order as the
        /// tubes built by AddTubes, and a channel with more readings than tubes fails on the index.
        /// A channel whose reference appears in no run profile entry gets a null acquisition setup
        /// key.
        /// </summary>
        private void AddReadings( RexExperiment rexExperiment, Elvarel.ObjectModel.Experiments.Experiment experiment )
        {
            foreach( var rawChannelNode in rexExperiment.RawChannels.RawChannel )
            {
                if( !string.IsNullOrEmpty( rawChannelNode.ChannelTypeRef ) )
                {
                    var acquisitionSetupKey = GetAcquisitionSetupKey( rawChannelNode.ChannelTypeRef, rexExperiment );

                    var acquisition = new Elvarel.ObjectModel.Experiments.Acquisition
                        {
                            AcquisitionSetupKey = acquisitionSetupKey,
                            RawData = new ObjectModel.Experiments.RunResult.RawData { Curve = new ObjectModel.DataTypes.Curve() }
                        };

                    int index = 0;
                    foreach( var reading in rawChannelNode.Reading )
                    {
                        var tube = experiment.Tubes[index];

                        // Each tube gets its own deep copy, so the curves of different tubes do
                        // not share one data list.
                        var newAcquisition = acquisition.DeepClone();
                        newAcquisition.RawData.Curve.Data.AddRange( ReadingsToList( reading ) );

                        tube.Acquisitions.Add( newAcquisition );
                        index++;
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// The Rex index is zero-based and is reported one-based, so index 0 appears as tube 1.
        /// This overload is used when a control type was expected.
        /// </summary>
        private void AddRexArrangementViolation( int rexTubeIndex, ControlType expected, RexControlType actual )
        {
            _compatibilityConflictMessages.Add( new RalsatraMessage( MessageKeys.RexToExperimentTransformer_RexFileSampleArrangementMismatch_msg, expected, rexTubeIndex + 1, actual ) );
        }

        /// <summary>
        /// Same message as above, for sample-type mismatches found on tubes left over after all
        /// sample profiles.
        /// </summary>
        private void AddRexArrangementViolation( int rexTubeIndex, SampleType expected, SampleType actual )
        {
            _compatibilityConflictMessages.Add( new RalsatraMessage( MessageKeys.RexToExperimentTransformer_RexFileSampleArrangementMismatch_msg, expected, rexTubeIndex + 1, actual ) );
        }

        #region Rotor Type Conversion

        private void AddRotorType( RexExperiment rexExperiment, Elvarel.ObjectModel.Experiments.Experiment experiment )
        {
            // The Rex file stores a rotor identifier, which the master data turns into a named
            // rotor type.
            var rotorType = _container.Resolve<IMasterDataService>().GetRotorTypeByRotorGeneId( rexExperiment.Rotor );

            if( rotorType == null )
            {
                 // An unknown rotor is fatal, unlike the collected conflicts, because the
                 // experiment needs a rotor type name.
                 ThrowException( new RalsatraMessage( MessageKeys.RexFileImport_UnknownRotorTypeDetected ) );
            }

            experiment.RotorTypeName = rotorType.Name;
        }

        #endregion

        #region Precondition

        /// <summary>
        /// Each raw channel must match a channel setup of the assay's run profile with the same
        /// name, in source wavelength, detector wavelength and high-pass detector unit. A mismatch
        /// or a missing setup adds one conflict naming the channel reference.
        /// </summary>
        private void CheckRexColorChannels( RexExperiment rexExperiment, AssayProfile assayProfile )
        {
            foreach( var rawChannelNode in rexExperiment.RawChannels.RawChannel )
            {
                if( !string.IsNullOrEmpty( rawChannelNode.ChannelTypeRef ) )
                {
                    // Splitting on "," and "Source=" with empty entries removed turns a reference
                    // like "X,Source=1,3" into ["X", "1", "3"]: name, source index and detector
                    // index. A reference with fewer parts throws on the index below, and
                    // non-numeric parts throw a FormatException.
                    var split = rawChannelNode.ChannelTypeRef.Split( new[] { ",", "Source=" }, StringSplitOptions.RemoveEmptyEntries );

                    var name = split[0];
                    var source = int.Parse( split[1], CultureInfo.InvariantCulture );
                    var detector = int.Parse( split[2], CultureInfo.InvariantCulture );

                    var channelSetup = assayProfile.RunProfile.ChannelSetups.FirstOrDefault( cs => cs.Name == name );

                    // Returns the detector wavelength as Item1 and whether the detector is
                    // high-pass as Item2.
                    var detectorResult = RexUtilities.DetectorIndexToWavelength( detector );

                    // Item2, the high-pass flag, has to agree with the profile's detector unit being "hp".
                    if( channelSetup == null
                        || RexUtilities.SourceIndexToWavelength( source ) != channelSetup.Source
                        || channelSetup.Detector != detectorResult.Item1
                        || ( channelSetup.DetectorUnit == RexUtilities.WavelengthUnitHp ) != detectorResult.Item2 )
                    {
                        _compatibilityConflictMessages.Add( new RalsatraMessage( MessageKeys.RexToExperimentTransformer_RexColorChannelsDoNotMatch_msg, rawChannelNode.ChannelTypeRef ) );
                    }
                }
            }
        }

        /// <summary>
        /// Runs two independent checks: the assay plugin's own run profile compatibility, then
        /// whether the mapped run profile can be merged with the assay profile's run profile. Both
        /// add conflicts instead of throwing, except for persistence failures, which propagate.
        /// </summary>
        private void CheckRunProfile( AssayProfile assayProfile, RunProfile runProfile )
        {
            try
            {
                var pluginCompatibility = GetPluginCompatibilityService( assayProfile );

                pluginCompatibility.CheckRunProfileCompatibleWithPlugin( runProfile );
            }
            catch( RalsatraException ralsatraException )
            {
                if( ralsatraException.IsOrContainsExceptionOfType<PersistenceException>() )
                {
                    throw;
                }
                _compatibilityConflictMessages.Add( ralsatraException.MessageWrapper );
            }
            // This check runs even when the plugin check above already added a conflict.
            var basicService = _container.Resolve<IRunProfileCompatibilityCheckService>();
            var myRunProfile = new List<RunProfile>() { runProfile};
            if( !basicService.CanMergeRunProfiles(  myRunProfile, assayProfile.RunProfile ) )
            {
                _compatibilityConflictMessages.Add( new RalsatraMessage( MessageKeys.RexToExperimentTransformer_ThermoProfileDontMatch_msg));
            }
        }

        /// <summary>
        /// Walks the assay's sample profiles in order, each one taking tubes from the current index
        /// on the first page. A Test profile is repeated for as long as consecutive tubes match. A
        /// Control profile is matched exactly once. A failed control stops the whole check at once,
        /// skipping the remaining profiles and the trailing-tube check.
        /// </summary>
        private void CheckSampleArrangement( RexExperiment rexExperiment, AssayProfile assayProfile, ObjectModel.Experiments.Assay assay )
        {
            var tubeIndex = 0;
            // The tube count comes from the first page. Every other page is indexed with the same
            // tube indexes, so it needs at least as many samples.
            var tubeCount = rexExperiment.Samples.Page.First().Sample.Count;
            var pageCount = rexExperiment.Samples.Page.Count;

            foreach( var sampleProfile in assayProfile.SampleProfiles )
            {
                var numberOfTubes = sampleProfile.NumberOfTubes.Value;

                switch( sampleProfile.SampleType )
                {
                    case SampleType.Test:
                        {
                            while( tubeIndex < tubeCount )
                            {
                                // Example: a 2-tube test profile on 5 all-test tubes adds samples
                                // at 0 and 2. At index 4, 4 + 2 > 5 adds an exceeds-rotor conflict
                                // and ends the loop. With 6 tubes the loop ends cleanly at 6.
                                // Other mismatches end the loop without a conflict, and the next
                                // profile starts at the same index.
                                if( !CheckTestSampleArrangement( rexExperiment, sampleProfile, tubeIndex, numberOfTubes, tubeCount, pageCount ) )
                                {
                                    break;
                                }

                                 assay.Samples.Add( AddExperimentSample( rexExperiment, sampleProfile, tubeIndex ) );

                                tubeIndex += sampleProfile.NumberOfTubes.Value;
                            }

                            break;
                        }
                    case SampleType.Control:
                        {
                            // A failed control check has already recorded its own conflict.
                            if( !CheckControlSampleArrangement( rexExperiment, sampleProfile, tubeIndex, numberOfTubes, tubeCount, pageCount ) )
                            {
                                return;
                            }

                            assay.Samples.Add( AddExperimentSample( rexExperiment, sampleProfile, tubeIndex ) );
                            tubeIndex += sampleProfile.NumberOfTubes.Value;

                            break;
                        }
                    default:
                        {
                            // Only Test and Control sample profiles can be matched against Rex
                            // tubes.
                            throw new InvalidOperationException();
                        }
                }
            }

            // If the Rex contains further tubes (after all defined in RGAMs) these are required to be empty
            // all of those should be exactly empty (as the domain models validation logic demands, because
            // there are no profile information avaliable for those tubes)
            for( ; tubeIndex < tubeCount; tubeIndex++ )
            {
                // Every page of every leftover tube must be empty. The first non-empty one records
                // a single violation and ends the check.
                for( int page = 0; page < pageCount; page++ )
                {
                    var sampleType = ConvertRexSampleType(rexExperiment.Samples.Page[page].Sample[tubeIndex].SampleType);

                    if( sampleType != SampleType.Empty )
                    {
                        AddRexArrangementViolation( tubeIndex, SampleType.Empty, sampleType ); 
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Returns false without adding a conflict, except when the sample would run past the last
        /// tube. Inside the range, at least one page must be Test, every page must be Empty or
        /// Test, tubes without a target must be empty on all pages, and tubes with a target need a
        /// Test page.
        /// </summary>
        private bool CheckTestSampleArrangement( RexExperiment rexExperiment, SampleProfile sampleProfile, int tubeIndex, int numberOfTubes, int tubeCount, int pageCount )
        { 
            if( tubeIndex + numberOfTubes > tubeCount )
            {
                _compatibilityConflictMessages.Add( new RalsatraMessage( MessageKeys.RexToExperimentTransformer_RexFileSamplesCheckExceedsRotor_msg ) );
                return false;
            }

            // fails, if all pages in tube index range have the wrong sample type
            if( !HasAtLeastOneTubeTheGivenSampleTypes( rexExperiment.Samples.Page, pageCount, tubeIndex, numberOfTubes, SampleType.Test ) )
            {
                return false;
            }

            // fails, if one page of a tube has a sample type other than empty or test
            if( !DoAllTubesContainOnlyTheGivenSampleTypes( rexExperiment.Samples.Page, pageCount, tubeIndex, numberOfTubes, SampleType.Empty, SampleType.Test ) )
            {
                return false;
            }

            for( int i = 0; i < numberOfTubes; i++ )
            {
                // Relative positions are one-based, hence i + 1.
                var isEmpty = IsTubeOfSampleEmpty( sampleProfile, i + 1 );
                // if tube is empty all of its pages have to be empty
                if( isEmpty )
                {
                    if( !HaveAllPagesTheGivenSampleType( rexExperiment.Samples.Page, pageCount, tubeIndex + i, SampleType.Empty ) )
                    {
                        return false;
                    }
                }

                // a non empty tube should have one page with the test sample type
                if( !isEmpty && !HasAtLeastOnePageTheGivenSampleType( rexExperiment.Samples.Page, pageCount, tubeIndex + i, SampleType.Test ) )
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Mirrors the test check, but for control tubes, and records an arrangement violation for
        /// each failure. The reported actual type is always taken from the first page.
        /// </summary>
        private bool CheckControlSampleArrangement( RexExperiment rexExperiment, SampleProfile sampleProfile, int tubeIndex, int numberOfTubes, int tubeCount, int pageCount )
        {
            if( tubeIndex + numberOfTubes > tubeCount )
            {
                _compatibilityConflictMessages.Add( new RalsatraMessage( MessageKeys.RexToExperimentTransformer_RexFileSamplesCheckExceedsRotor_msg ) );
                return false;
            }

            // Turns the profile's control type into the Rex control types that may stand for it.
            // An unsupported control type throws here.
            var compatibleRexTypes = ConvertRGAMControlToCompatibleRexTypes( sampleProfile.ControlType );

            // failes, if all pages in the control sample tube have a wrong RexControlType
            if( !HasAtLeastOneTubeTheGivenControlTypes( rexExperiment.Samples.Page, pageCount, tubeIndex, numberOfTubes, compatibleRexTypes.ToArray() ) )
            {
                AddRexArrangementViolation( tubeIndex, sampleProfile.ControlType, ConvertRexControlType( rexExperiment.Samples.Page.First().Sample[tubeIndex].SampleType ) );
                return false;
            }

            // Extends the compatible types for the "only these types" check. Tubes of a control
            // sample may also be blank controls or empty.
            var controlSampleAllowedOccurences = new List<RexControlType>( compatibleRexTypes )
                {
                    RexControlType.BlankControl, // whole tube empty control (not supported in RMDX 4.0 or later)
                    RexControlType.Empty // empty tube
                };

            // failes, if one tube in the control sample tube has not one of the given tube types
            if( !DoAllTubesContainOnlyTheGivenControlTypes( rexExperiment.Samples.Page, pageCount, tubeIndex, numberOfTubes, controlSampleAllowedOccurences.ToArray() ) )
            {
                AddRexArrangementViolation( tubeIndex, sampleProfile.ControlType, ConvertRexControlType( rexExperiment.Samples.Page.First().Sample[tubeIndex].SampleType ) );
                return false;
            }

            for( var i = 0; i < numberOfTubes; i++ )
            {
                var isEmpty = IsTubeOfSampleEmpty( sampleProfile, i + 1 );
                // if tube is empty (only possible if the ControlType is none)
                // all of its pages have to be empty
                if( isEmpty )
                {
                    if( !HaveAllPagesTheGivenSampleType( rexExperiment.Samples.Page, pageCount, tubeIndex + i, SampleType.Empty ) )
                    {
                        AddRexArrangementViolation( tubeIndex + i, sampleProfile.ControlType, ConvertRexControlType( rexExperiment.Samples.Page.First().Sample[tubeIndex + i].SampleType ) );
                        return false;
                    }
                }
                // A tube that has a target needs at least one page of a compatible type or a blank
                // control. An Empty page alone is not enough.
                var validRexControlTypes = new List<RexControlType>( compatibleRexTypes )
                    {
                        RexControlType.BlankControl
                    };
                

                if( !isEmpty && !HasAtLeastOnePageTheGivenControlTypes( rexExperiment.Samples.Page, pageCount, tubeIndex + i, validRexControlTypes.ToArray() ) )
                {
                    AddRexArrangementViolation( tubeIndex + i, sampleProfile.ControlType, ConvertRexControlType( rexExperiment.Samples.Page.First().Sample[tubeIndex + i].SampleType ) );
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Checks whether any of the first numPages pages has the expected type at this tube.
        /// </summary>
        private bool HasAtLeastOnePageTheGivenSampleType( List<PageNode> pages, int numPages, int tubeIndex, SampleType expectedSampleType )
        {
            for( int page = 0; page < numPages; page++ )
            {
                if( ConvertRexSampleType( pages[page].Sample[tubeIndex].SampleType ) == expectedSampleType )
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Checks whether all of the first numPages pages have the expected type at this tube. With
        /// zero pages the result is true.
        /// </summary>
        private bool HaveAllPagesTheGivenSampleType( List<PageNode> pages, int numPages, int tubeIndex, SampleType expectedSampleType )
        {
            for( int page = 0; page < numPages; page++ )
            {
                if( ConvertRexSampleType( pages[page].Sample[tubeIndex].SampleType ) != expectedSampleType )
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Searches every page of every tube in the range. The first match returns true.
        /// </summary>
        private bool HasAtLeastOneTubeTheGivenSampleTypes( List<PageNode> pages, int numPages, int startTubeIndex, int numberOfTubes, params SampleType[] expectedSampleTypes )
        {
            for( int t = 0; t < numberOfTubes; t++ )
            {
                for( int p = 0; p < numPages; p++ )
                {
                    var actualSampleType = ConvertRexSampleType( pages[p].Sample[startTubeIndex + t].SampleType );

                    if( expectedSampleTypes.Contains( actualSampleType ) )
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Checks every page of every tube in the range. The first type outside the allowed list
        /// returns false, and an empty range returns true.
        /// </summary>
        private bool DoAllTubesContainOnlyTheGivenSampleTypes( List<PageNode> pages, int numPages, int startTubeIndex, int numberOfTubes, params SampleType[] expectedSampleTypes )
        {
            for( int t = 0; t < numberOfTubes; t++ )
            {
                for( int p = 0; p < numPages; p++ )
                {
                    var actualSampleType = ConvertRexSampleType( pages[p].Sample[startTubeIndex + t].SampleType );

                    if( !expectedSampleTypes.Contains( actualSampleType ) )
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Control-type version of the any-match search over the tube range.
        /// </summary>
        private bool HasAtLeastOneTubeTheGivenControlTypes( List<PageNode> pages, int numPages, int startTubeIndex, int numberOfTubes, params RexControlType[] expectedControlTypes )
        {
            for( int t = 0; t < numberOfTubes; t++ )
            {
                for( int p = 0; p < numPages; p++ )
                {
                    var actualControlType = ConvertRexControlType( pages[p].Sample[startTubeIndex + t].SampleType );

                    if( expectedControlTypes.Contains( actualControlType ) )
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Control-type version of the all-match check over the tube range.
        /// </summary>
        private bool DoAllTubesContainOnlyTheGivenControlTypes( List<PageNode> pages, int numPages, int startTubeIndex, int numberOfTubes, params RexControlType[] expectedControlTypes )
        {
            for( int t = 0; t < numberOfTubes; t++ )
            {
                for( int p = 0; p < numPages; p++ )
                {
                    var actualControlType = ConvertRexControlType( pages[p].Sample[startTubeIndex + t].SampleType );

                    if( !expectedControlTypes.Contains( actualControlType ) )
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Checks the pages of one tube only, returning true at the first page with an accepted
        /// control type.
        /// </summary>
        private bool HasAtLeastOnePageTheGivenControlTypes( List<PageNode> pages, int numPages, int tubeIndex, params RexControlType[] expectedControlTypes )
        {
            for( int page = 0; page < numPages; page++ )
            {
                var actualRexControlType = ConvertRexControlType( pages[page].Sample[tubeIndex].SampleType );
                if( expectedControlTypes.Contains( actualRexControlType ) )
                {
                    return true;
                }
            }

            return false;
        }

        #endregion

        /// <summary>
        /// Copies the assay profile's identity, then fills the assay's samples through the
        /// arrangement check.
        /// </summary>
        private ObjectModel.Experiments.Assay CreateAssay( RexExperiment rexExperiment, AssayProfile assayProfile )
        {
            var assay = new ObjectModel.Experiments.Assay();
            assay.ApplicationMode = assayProfile.ApplicationMode;
            assay.ProfileVersion  = assayProfile.Version;
            assay.ProfileName     = assayProfile.Name;

            CheckSampleArrangement( rexExperiment, assayProfile, assay );
            return assay;
        }

        /// <summary>
        /// Copies the Rex fields into a RetTemplate so the RET import service can map the run
        /// profile.
        /// </summary>
        private RetTemplate FillRetTemplate( RexExperiment rexExperiment )
        {
            return new RetTemplate
                {
                    AutoGain = rexExperiment.AutoGain,
                    ChannelTypes = rexExperiment.ChannelTypes,
                    Notes = rexExperiment.Notes,
                    OilLayerVolume = rexExperiment.OilLayerVolume,
                    OperatorName = rexExperiment.OperatorName,
                    Profile = rexExperiment.Profile,
                    ReactionVolume = rexExperiment.ReactionVolume,
                    RexHeader = rexExperiment.RexHeader,
                    Rotor = rexExperiment.Rotor,
                    Samples = rexExperiment.Samples,
                    Signature = rexExperiment.Signature,
                    TemplateSignatureState = rexExperiment.TemplateSignatureState
                };
        }

        /// <summary>
        /// Finds the first run profile entry whose acquisition references this exact channel
        /// string. Cycle and melt entries are numbered separately and one-based. Steps count the
        /// cycle points inside a cycle, while melt entries use step 0. Example: with entries
        /// [Cycle, Melt, Cycle] and a match in the second point of the second cycle, the result is
        /// entry 2, step 2, Cycling. Returns null when no entry matches.
        /// </summary>
        private AcquisitionSetupKey GetAcquisitionSetupKey( string channelTypeRef, RexExperiment rexExperiment )
        {
            var acquisitionSetupKey = new AcquisitionSetupKey();

            var split = channelTypeRef.Split( new[] { ",", "Source=" }, StringSplitOptions.RemoveEmptyEntries );
            // Only the channel name before the first comma is stored, while matching below
            // compares the full reference string.
            acquisitionSetupKey.ChannelSetupName = split.First();

            int cycleNodeIndex = 1;
            int meltCycleNodeIndex = 1;

            foreach( var node in rexExperiment.Profile.RunProfileEntries )
            {
                var cycleNode = node as CycleNode;
                var meltCycleNode = node as MeltCycleNode;
                // Reset for each entry, so step numbers restart at 1 in every cycle.
                var cycleStep = 1;
                if( cycleNode != null )
                {
                    foreach( var normalCyclePointNode in cycleNode.NormalCyclePoint )
                    {
                        foreach( var refChannel in normalCyclePointNode.AcquireToChannel.ChannelTypeReferences
                            )
                        {
                            if( refChannel == channelTypeRef )
                            {
                                acquisitionSetupKey.CyclingStepNumber = cycleStep;
                                acquisitionSetupKey.RunProfileEntryIndex = cycleNodeIndex;
                                acquisitionSetupKey.RunProfileEntryType = Elvarel.ObjectModel.DataTypes.RunProfileEntryType.Cycling;
                                return acquisitionSetupKey;
                            }
                        }
                        cycleStep++;
                    }
                    cycleNodeIndex++;
                }
                else if( meltCycleNode != null )
                {
                    foreach( var refChannel in meltCycleNode.AcquireToChannel.ChannelTypeReferences )
                    {
                        if( refChannel == channelTypeRef )
                        {
                            acquisitionSetupKey.CyclingStepNumber = 0;
                            acquisitionSetupKey.RunProfileEntryIndex = meltCycleNodeIndex;
                            acquisitionSetupKey.RunProfileEntryType = Elvarel.ObjectModel.DataTypes.RunProfileEntryType.Melt;
                            return acquisitionSetupKey;
                        }
                    }
                    meltCycleNodeIndex++;
                }
            }

            return null;
        }

        /// <summary>
        /// Looks up the plugin registered under the assay profile's plugin key.
        /// </summary>
        private Elvarel.Infrastructure.Interfaces.Plugins.IRunProfileCompatibilityService GetPluginCompatibilityService( AssayProfile assayProfile )
        {
            if( assayProfile == null)
            {
                throw new InvalidOperationException();
            }

            try
            {
                return _container.Resolve<IPluginManager>()
                    .Resolve<Elvarel.Infrastructure.Interfaces.Plugins.IRunProfileCompatibilityService>(
                        assayProfile.PluginKey );
            }
            catch( RalsatraException qe )
            {
                // A lookup failure is logged and rethrown with a message naming the plugin key's
                // name, version and application mode, keeping the original as the inner exception.
                Logger.Log( RalsatraLogCategory.Error, qe );
                throw new RexToExperimentTransformerException(
                    new RalsatraMessage(
                        MessageKeys
                            .RexToExperimentTransformer_RexContentPluginMissing_msg,
                        assayProfile.PluginKey.Name, assayProfile.PluginKey.Version.ToString(),
                        assayProfile.PluginKey.ApplicationMode.ToString() ), qe );
            }
        }

        /// <summary>
        /// Never returns. The flag is passed through unchanged and defaults to null.
        /// </summary>
        private void ThrowException( RalsatraMessageBase message, bool? fileLoadException = null )
        {
            throw new RexToExperimentTransformerException( message, fileLoadException );
        }

        /// <summary>
        /// Maps a profile control type to the Rex control types accepted for it. Negative, positive
        /// and run controls accept two types. Each of the other listed types accepts exactly one.
        /// Any other value throws a schema-validation error flagged as a file-load failure.
        /// </summary>
        private List<RexControlType> ConvertRGAMControlToCompatibleRexTypes( ControlType sampleProfileControlType )
        {
            var compatibleRexTypes = new List<RexControlType>();
            switch( sampleProfileControlType )
            {
                case ControlType.External: // control tube contains either PTC or negative / positive control
                case ControlType.Fluorescence: // control tube contains fluorescence profile
                case ControlType.Stability:
                case ControlType.Background:
                    compatibleRexTypes.Add( RexControlType.Normal );
                    break;
                case ControlType.NegativeControl: // negative control with and without PTC
                case ControlType.PositiveControl: // positive control with and without PTC
                case ControlType.Run:
                    compatibleRexTypes.Add( RexControlType.InternalControl );
                    // negative with neg PTC -> InternalControl, not DoubleControl wrong RGAM! (Since RGAM support multiple PositiveControllOptions, RGAM can be inconsistent inside)
                    compatibleRexTypes.Add( RexControlType.Double );
                    // with PTC -> Double
                    break;
                case ControlType.First: // lowest concentration PTC
                    compatibleRexTypes.Add( RexControlType.BlankControl );
                    break;
                case ControlType.Last: // highest concentration PTC
                    compatibleRexTypes.Add( RexControlType.Low );
                    break;
                case ControlType.Standard:
                    compatibleRexTypes.Add( RexControlType.Standard );
                    break;
                case ControlType.None:
                    compatibleRexTypes.Add( RexControlType.Empty );
                    break;
                default:
                    ThrowException( new RalsatraMessage( MessageKeys.RetFileImportService_SchemaValidationFailed ), true );
                    break;
            }

            return compatibleRexTypes;
        }

        /// <summary>
        /// A tube counts as empty when no target key of the sample sits at that one-based relative
        /// position.
        /// </summary>
        private bool IsTubeOfSampleEmpty( SampleProfile sampleProfile, int relativeTubePosition )
        {
            // this check is required, since in Rex an empty tube can also be empty in a non empty sample, but in RGAM not
            return !sampleProfile.TargetProfileKeys.Where( t => t.RelativeTubePosition == relativeTubePosition ).Any();
        }

        /// <summary>
        /// The integer is turned into text and parsed as the enum. A numeric string parses as its
        /// numeric value even when no named member has that value. Empty is returned only when
        /// parsing fails.
        /// </summary>
        private RexControlType ConvertRexControlType( int rexControlType )
        {
            if( Enum.TryParse( rexControlType.ToString( CultureInfo.CurrentCulture ), out RexControlType controlType ) )
            {
                return controlType;
            }

            return RexControlType.Empty;
        }

        /// <summary>
        /// Only 0 and 2 have their own meaning here. Every other value, including negative ones,
        /// counts as a control.
        /// </summary>
        private SampleType ConvertRexSampleType( int rexSampleType )
        {
            switch( rexSampleType )
            {
                case 0: // 0 = empty
                    return SampleType.Empty;
                case 2: // 2 = test
                    return SampleType.Test;
                default:
                    return SampleType.Control;
            }
        }
    }
}
