/*
 * Drives the import of signed run files end to end. Each test builds a run in memory, signs it and
 * writes it to a temporary folder, then passes it with an assay profile to a transformer built
 * over the container of a RunFileCaller. The first test checks the experiment that results, and
 * that changing one character of the file makes the signature fail. The second checks that several
 * content conflicts, including the plugin's own rejection, arrive together in one exception and
 * leave nothing behind for the next import. The plugin check is reached because the plugin manager
 * maps the assay's plugin name to it.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using Elvarel.Infrastructure.Exceptions;
using Elvarel.Infrastructure.Interfaces.Plugins;
using Elvarel.Infrastructure.RexFile;
using Elvarel.Infrastructure.RexFile.FourthLevel;
using Elvarel.Infrastructure.RexFile.ThirdLevel;
using Elvarel.Infrastructure.Services;
using Elvarel.Infrastructure.Services.RexAndRetFileServices.RexImport;
using Elvarel.ObjectModel.DataTypes;
using Elvarel.ObjectModel.Plugin;
using Elvarel.ObjectModel.Profiles.Assay;
using Elvarel.ObjectModel.Profiles.Assay.Run;
using Microsoft.Practices.Unity;
using Ralsatra.ApplicationFramework.Foundation.Exceptions;
using Ralsatra.ApplicationFramework.Internationalization;
using Xunit;
using ErrorKeys = Elvarel.Infrastructure.Resources.ErrorMessages.MessageKeys;

namespace Elvarel.Infrastructure.Tests
{
    /// <summary>
    /// Shares a collection with the other run-file test classes, so xUnit runs them one at a time.
    /// RunFileCaller sets the global service locator, which classes running in parallel would
    /// overwrite.
    /// </summary>
    [Collection("RunFiles")]
    public class RexImportTests : IDisposable
    {
        /// <summary>Green: 470 / 510 nm; Red: 625 / 660 high-pass.</summary>
        private static readonly string[] Channels = { "Green,Source=1,1", "Red,Source=4,4" };

        private readonly RunFileCaller caller = new RunFileCaller();
        private readonly PluginCheck plugin = new PluginCheck();
        /// <summary>
        /// A fresh folder for each test instance, since xUnit builds a new instance for every test;
        /// Dispose removes it with all written files.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "t6b-" + Guid.NewGuid());
        private readonly RexToExperimentTransformer transformer;

        public RexImportTests()
        {
            Directory.CreateDirectory(folder);
            // Registered under the name that Profile gives the assay's plugin key, so the
            // transformer's plugin lookup returns this check.
            caller.Plugins.Services["Plugin"] = plugin;
            transformer = new RexToExperimentTransformer(caller.EventAggregator, caller.Logger, caller.Container);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        /// <summary>The plugin's own check: rejects the run profile when Rejection is set.</summary>
        private class PluginCheck : IRunProfileCompatibilityService
        {
            public RalsatraMessage Rejection;

            public void CheckRunProfileCompatibleWithPlugin(RunProfile runProfile)
            {
                // Left null, the check passes; the conflict test sets it so that the plugin's
                // message joins the collected errors.
                if (Rejection != null)
                {
                    throw new RalsatraException(Rejection);
                }
            }
        }

        /// <summary>Rotor 72, hold 95/600, 40 cycles of 95/15 and 60/30 acquiring both channels; one page, a tube per sample type; tube t reads "t c.5  3" in channel c.</summary>
        private static RexExperiment Rex(params int[] sampleTypes)
        {
            var rex = new RexExperiment { RunId = "Run-001", OperatorName = "alice", Rotor = 72 };
            var cycle = new CycleNode { RepeatCount = 40, NormalCyclePoint = { new NormalCyclePointNode { Temperature = 95, RemainFor = 15 }, new NormalCyclePointNode { Temperature = 60, RemainFor = 30 } } };
            rex.Profile.RunProfileEntries.Add(new HoldCycleNode { Temperature = 95, HoldFor = 600 });
            rex.Profile.RunProfileEntries.Add(cycle);
            for (int c = 0; c < Channels.Length; c++)
            {
                // For "Red,Source=4,4" the split gives Red, Source, 4, 4, so parts[2] is the
                // source and parts[3] the detector.
                var parts = Channels[c].Split(',', '=');
                rex.ChannelTypes.ChannelType.Add(new ChannelTypeNode { Name = parts[0], Key = Channels[c], Source = int.Parse(parts[2]), Detector = int.Parse(parts[3]) });
                // Only the cycle's second step, 60/30, acquires, which is why the expected
                // acquisition key names cycling step 2 of entry 1.
                cycle.NormalCyclePoint[1].AcquireToChannel.ChannelTypeReferences.Add(Channels[c]);
                var raw = new RawChannelNode { ChannelTypeRef = Channels[c] };
                // The tube index t is zero-based, so each line starts with t + 1: tube 3 in
                // channel 1 gives "3 1.5  3", which the import reads as 3, 1.5, 3.
                raw.Reading.AddRange(sampleTypes.Select((type, t) => $"{t + 1} {c}.5  3"));
                rex.RawChannels.RawChannel.Add(raw);
            }

            rex.Samples.Page.Add(new PageNode());
            for (int t = 0; t < sampleTypes.Length; t++)
            {
                // Tube positions are one-based and follow the order of sampleTypes.
                rex.Samples.Page[0].Sample.Add(new SampleNode { Name = "S" + (t + 1), SampleType = sampleTypes[t], TubePosition = t + 1 });
            }

            return rex;
        }

        /// <summary>Signs the run and writes it as RexFileCreator.SerializeToFile does.</summary>
        private string Write(RexExperiment rex)
        {
            // The signature is set on the object before serializing, so it is written into the
            // file that the import verifies.
            caller.Container.Resolve<ISignerService>().CreateSignature(rex);
            var path = Path.Combine(folder, Guid.NewGuid() + ".rex");
            RunFileCaller.Write(path, rex);

            return path;
        }

        /// <summary>An assay of one-tube test samples (target T1) whose run profile is the template mapping of the run.</summary>
        private AssayProfile Profile(RexExperiment rex)
        {
            // Mapping the run's own settings makes the assay's run profile match the run by
            // construction; a test that wants a conflict changes the result afterwards.
            var template = new RetTemplate { AutoGain = rex.AutoGain, ChannelTypes = rex.ChannelTypes, Profile = rex.Profile };
            var profile = new AssayProfile { Name = "A", PluginKey = new PluginKey { Name = "Plugin" }, RunProfile = caller.Container.Resolve<IRetFileImportService>().MapRunProfile(template) };
            // Run type 2 lines up with SampleType.Test, which RexUtilities.CreateRexSampleType
            // also maps to 2. So Rex(2, 2, 2) matches three one-tube test samples, each with its
            // target on its own tube.
            profile.SampleProfiles.Add(new SampleProfile { Name = "SP", SampleType = SampleType.Test, NumberOfTubes = 1, TargetProfileKeys = { new TargetProfileKey { TargetProfileName = "T1", RelativeTubePosition = 1 } } });
            return profile;
        }

        [Fact]
        public void SignedRexBecomesExperimentAndAChangedCharacterFailsTheSignature()
        {
            var rex = Rex(2, 2, 2);
            var path = Write(rex);

            var experiment = transformer.TransformRexFile(path, Profile(rex));

            Assert.Equal(new[] { "S1", "S2", "S3" }, experiment.Assays.Single().Samples.Select(sample => sample.SampleId));
            // With one tube per sample and relative position 1, the third sample's target lands on
            // tube 3.
            Assert.Equal(new[] { 3 }, experiment.Assays[0].Samples[2].Targets.Single().TubePositions);
            Assert.Equal(new[] { 1, 2, 3 }, experiment.Tubes.Select(tube => tube.Position));
            var red = experiment.Tubes[2].Acquisitions[1];
            // Entry index 1 is the cycle, after the hold at index 0, and step 2 is its 60/30 step.
            Assert.Equal(new AcquisitionSetupKey { ChannelSetupName = "Red", RunProfileEntryIndex = 1, RunProfileEntryType = RunProfileEntryType.Cycling, CyclingStepNumber = 2 }, red.AcquisitionSetupKey);
            Assert.Equal(new[] { 3, 1.5, 3 }, red.RawData.Curve.Data);
            // Tube 1, channel 0 (Green): the reading "1 0.5  3" yields 1, 0.5, 3.
            Assert.Equal(new[] { 1, 0.5, 3 }, experiment.Tubes[0].Acquisitions[0].RawData.Curve.Data);
            // The rotor number 72 resolves through InMemoryMasterData, which knows only this
            // rotor.
            Assert.Equal("72-Well Rotor", experiment.RotorTypeName);
            Assert.Equal(ExperimentStatus.Success, experiment.ExperimentStatus);

            // One changed character in the operator name is enough for verification to fail.
            // FileLoadError marks this as a failure of the file itself rather than of its content.
            File.WriteAllText(path, File.ReadAllText(path).Replace("alice", "alicf"));
            var error = Assert.Throws<RexToExperimentTransformerException>(() => transformer.TransformRexFile(path, Profile(rex)));
            Assert.True(error.FileLoadError);
            Assert.Equal(nameof(ErrorKeys.RexToExperimentTransformer_RexFileSignatureInvalid_msg), TestSupport.KeyOf(error));
        }

        [Fact]
        public void ContentConflictsAreCollectedOnceAndNotReportedByTheNextImport()
        {
            var rex = Rex(2, 2, 3);
            var profile = Profile(rex);
            // Changing the detector makes the assay's green channel differ from the run's.
            profile.RunProfile.ChannelSetups[0].Detector = 555;
            // The plugin check now throws too; its message must appear among the collected ones
            // rather than end the import on its own.
            plugin.Rejection = new RalsatraMessage(ErrorKeys.Inconsistent_RunProfile_msg);

            var error = Assert.Throws<RexToExperimentTransformerException>(() => transformer.TransformRexFile(Write(rex), profile));

            // False here, because the file is valid and the errors concern its content.
            Assert.False(error.FileLoadError);
            var messages = ((CompositeRalsatraMessage)error.MessageWrapper).Messages.Cast<RalsatraMessage>().ToList();
            // The conflicts come in this fixed order: channels, the plugin's check, thermal
            // profile, then sample arrangement.
            Assert.Equal(
                new[] { nameof(ErrorKeys.RexToExperimentTransformer_RexColorChannelsDoNotMatch_msg), nameof(ErrorKeys.Inconsistent_RunProfile_msg), nameof(ErrorKeys.RexToExperimentTransformer_ThermoProfileDontMatch_msg), nameof(ErrorKeys.RexToExperimentTransformer_RexFileSampleArrangementMismatch_msg) },
                messages.Select(TestSupport.KeyOf));
            // The channel conflict names the run's channel key.
            Assert.Equal(new object[] { Channels[0] }, messages[0].Arguments);
            // The third tube carries run type 3 where the assay expects a test sample, and the
            // message carries these arguments.
            Assert.Equal(new object[] { SampleType.Empty, 3, SampleType.Control }, messages[3].Arguments);

            // The same transformer then imports a clean run without failing, so no conflict from
            // the failed import carries over.
            plugin.Rejection = null;
            rex = Rex(2, 2, 2);
            Assert.Equal(3, transformer.TransformRexFile(Write(rex), Profile(rex)).Tubes.Count);
        }
    }
}
