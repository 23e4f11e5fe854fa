/*
 * Drives RexFileExportService from start to finish. Each test builds an experiment with one assay,
 * two tubes and a hold plus cycling run profile, starts an asynchronous export and waits for the
 * completed event. The constructor subscribes to the caller's event aggregator before any export
 * starts. It records every progress percentage and every completion argument, and the done event
 * releases the wait in Export. The tests then check the signed rex file, cancellation at 20
 * percent, and the errors for a missing or inconsistent experiment.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Serialization;
using Elvarel.Infrastructure.Interfaces.RexHandling;
using Elvarel.Infrastructure.RexFile;
using Elvarel.Infrastructure.RexFile.ThirdLevel;
using Elvarel.Infrastructure.Services;
using Elvarel.Infrastructure.Services.RexAndRetFileServices;
using Elvarel.Infrastructure.Services.RexAndRetFileServices.RexExport;
using Elvarel.ObjectModel.DataTypes;
using Elvarel.ObjectModel.Experiments;
using Elvarel.ObjectModel.Experiments.RunResult;
using Elvarel.ObjectModel.Profiles.Assay;
using Elvarel.ObjectModel.Profiles.Assay.Run;
using Microsoft.Practices.Unity;
using Ralsatra.ApplicationFramework.Foundation.AsyncServices;
using Xunit;

namespace Elvarel.Infrastructure.Tests
{
    /// <summary>
    /// Shares the RunFiles collection with the import tests, so they never run in parallel.
    /// </summary>
    [Collection("RunFiles")]
    public class RexFileExportTests
    {
        private readonly RunFileCaller caller = new RunFileCaller();
        private readonly RexFileExportService service;
        /// <summary>
        /// A fresh GUID file name is used for each test, since xUnit creates a new instance of the
        /// class per test.
        /// </summary>
        private readonly string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".rex");
        private readonly List<int> progress = new List<int>();
        private readonly List<RexFileExportCompletedArgs> completed = new List<RexFileExportCompletedArgs>();
        private readonly ManualResetEvent done = new ManualResetEvent(false);

        public RexFileExportTests()
        {
            service = new RexFileExportService(caller.EventAggregator, caller.Logger, new InlineDispatcher());
            caller.EventAggregator.GetEvent<RexFileExportProgressEvent>().Subscribe(args => progress.Add(args.ProgressPercentage));
            caller.EventAggregator.GetEvent<RexFileExportCompletedEvent>().Subscribe(args =>
            {
                completed.Add(args);
                done.Set();
            });
        }

        /// <summary>Two tubes of assay "A" (target T1, Green 470/510 nm): hold 95/600, 40 cycles of 95/15 and 60/30 acquiring Green.</summary>
        private Experiment CreateExperiment()
        {
            // Green acquired in step 2 of the first cycling entry; the target profile and both
            // tubes' acquisitions refer to this same key.
            var key = new AcquisitionSetupKey { ChannelSetupName = "Green", RunProfileEntryIndex = 1, RunProfileEntryType = RunProfileEntryType.Cycling, CyclingStepNumber = 2 };
            var profile = new AssayProfile { Name = "A", TargetProfiles = { new TargetProfile { Name = "T1", TargetType = TargetType.SpecificTarget, AcquisitionSetupKey = key } } };
            profile.SampleProfiles.Add(new SampleProfile { Name = "SP", SampleType = SampleType.Test, TargetProfileKeys = { new TargetProfileKey { TargetProfileName = "T1" } } });
            // Registering the profile lets the export find assay A; the last test clears the
            // repository to make that lookup fail.
            caller.Profiles.All.Add(profile);

            var run = new RunProfile { AutoGainBefore = true, AutoGainTemperature = 60 };
            run.ChannelSetups.Add(new ChannelSetup { Name = "Green", Source = 470, SourceUnit = "nm", Detector = 510, DetectorUnit = "nm", Gain = 5, AutoGain = new AutoGain { MaximumGain = 10, TubePosition = 1 } });
            run.RunProfileEntries.Add(new HoldRunProfileEntry { Temperature = 95, Duration = 600 });
            var cycling = new CyclingRunProfileEntry { NumberOfRepetitions = 40 };
            cycling.CyclingSteps.Add(new CyclingStep { Temperature = 95, Duration = 15 });
            cycling.CyclingSteps.Add(new CyclingStep { Temperature = 60, Duration = 30 });
            cycling.CyclingSteps[1].AcquisitionSetupKeys.Add(key);
            run.RunProfileEntries.Add(cycling);

            // The chamber temperatures 95.123 and 60 are written with two decimals, as "95.12
            // 60.00".
            var result = new ExperimentRunResult { StartTime = DateTime.UtcNow.AddHours(-1), EndTime = DateTime.UtcNow, TemperatureInside = Curve(95.123, 60) };
            // The written channel gain of 7.5 comes from this entry, even though its name differs
            // in case from the Green setup.
            result.ResultChannelGains.Add(new ResultChannelGain { ChannelName = "GREEN", CalculatedGain = 7.5 });
            result.HeatingCooling.AddRange(new[] { "^", "v" });
            result.CalibratedTemperatures.AddRange(new[] { 60.1, 72.2, 95.3 });

            var experiment = new Experiment { Name = "Run-001", OperatorName = "alice", MergedRunProfile = run, RunResult = result, RotorTypeName = "72-Well Rotor", ReactionVolume = 25 };
            var assay = new Assay { ProfileName = "A" };
            for (int position = 1; position <= 2; position++)
            {
                var target = new SpecificTarget { TargetProfileName = "T1" };
                target.TubePositions.Add(position);
                assay.Samples.Add(new Sample { SampleType = SampleType.Test, SampleProfileName = "SP", SampleId = "S" + position, Targets = { target } });
                // Each tube's curve ends with its own position, so the two written readings differ
                // only in their last value.
                experiment.Tubes.Add(new Tube { Position = position, Acquisitions = { new Acquisition { AcquisitionSetupKey = key, RawData = new RawData { Curve = Curve(1, 2, position) } } } });
            }

            experiment.Assays.Add(assay);
            return experiment;
        }

        private static Curve Curve(params double[] values)
        {
            var curve = new Curve();
            curve.Data.AddRange(values);
            return curve;
        }

        /// <summary>Starts an export and returns its only completed event (a second one would follow at once on the worker thread).</summary>
        private RexFileExportCompletedArgs Export(ServiceHandle handle, RexFileExportArgs args)
        {
            // WaitOne fails the test after 20 seconds without a completion. The short sleep
            // afterwards gives a second completion time to arrive, so Assert.Single would catch
            // it.
            service.ExportRexFileAsync(handle, args);
            Assert.True(done.WaitOne(20000));
            Thread.Sleep(300);
            return Assert.Single(completed);
        }

        [Fact]
        public void ExportWritesASignedRexFileOfTheExperiment()
        {
            var end = Export(new ServiceHandle(), new RexFileExportArgs(CreateExperiment(), path));

            Assert.Null(end.Error);
            Assert.False(end.Canceled);
            Assert.True(end.Result.Success);
            Assert.Equal(path, end.Result.PathToWrittenFile);
            Assert.Equal("Run-001", end.Result.ExportedExperimentName);
            // Progress runs from 0 to 100 in steps of 10, which is eleven events.
            Assert.Equal(Enumerable.Range(0, 11).Select(step => step * 10), progress);
            Assert.True(caller.Container.Resolve<ISignerService>().VerifySignature(path));

            RexExperiment rex;
            using (var stream = File.OpenRead(path))
            {
                // RexUtilities.ExtraTypes must be passed so the serializer can read the derived
                // profile entry nodes.
                rex = (RexExperiment)new XmlSerializer(typeof(RexExperiment), RexUtilities.ExtraTypes.ToArray()).Deserialize(stream);
            }

            File.Delete(path);
            Assert.Equal(new object[] { "alice", "Run-001", 1, 25.0 }, new object[] { rex.OperatorName, rex.RunId, rex.Rotor, rex.ReactionVolume });
            var page = Assert.Single(rex.Samples.Page);
            // The page is named after the assay and the target, joined by " - ".
            Assert.Equal("A - T1", page.Name);
            Assert.Equal(new[] { "S1:2:1", "S2:2:2" }, page.Sample.Select(sample => sample.Name + ":" + sample.SampleType + ":" + sample.TubePosition));
            var channel = Assert.Single(rex.ChannelTypes.ChannelType);
            Assert.Equal(new object[] { 1, 1, "ChannelGreen_1_1__0_nom_", 7.5 }, new object[] { channel.Source, channel.Detector, channel.Key, channel.Gain });
            var raw = Assert.Single(rex.RawChannels.RawChannel);
            Assert.Equal(channel.Key, raw.ChannelTypeRef);
            // Each reading has three values, matching MinXPoints; values are written with thirteen
            // decimals and separated by spaces.
            Assert.Equal(3, raw.MinXPoints);
            Assert.Equal(new[] { "1.0000000000000 2.0000000000000 1.0000000000000", "1.0000000000000 2.0000000000000 2.0000000000000" }, raw.Reading);
            Assert.IsType<HoldCycleNode>(rex.Profile.RunProfileEntries[0]);
            // The cycle's acquisition refers to the written channel key rather than to the setup
            // name Green.
            Assert.Equal(channel.Key, ((CycleNode)rex.Profile.RunProfileEntries[1]).NormalCyclePoint[1].AcquireToChannel.ChannelTypeReferences.Single());
            Assert.Equal("95.12 60.00", rex.Traces.ChamberTemperature);
            Assert.NotEmpty(rex.Record);
            Assert.Equal(1, rex.AutoGain.Mode);
        }

        [Fact]
        public void CancelEndsTheExportWithOneCanceledEvent()
        {
            var handle = new ServiceHandle();
            // This second handler cancels once progress reaches 20, so the recorded progress stops
            // at 0, 10, 20 and no file may remain.
            caller.EventAggregator.GetEvent<RexFileExportProgressEvent>().Subscribe(args =>
            {
                if (args.ProgressPercentage == 20)
                {
                    service.CancelExportRexFileAsync(handle);
                }
            });

            var end = Export(handle, new RexFileExportArgs(CreateExperiment(), path));

            Assert.True(end.Canceled);
            Assert.Equal("RexFileExportService_Canceled", TestSupport.KeyOf(end.Error));
            Assert.False(end.Result.Success);
            Assert.Equal(new[] { 0, 10, 20 }, progress);
            Assert.False(File.Exists(path));
        }

        [Fact]
        public void ExportWithoutAValidExperimentFails()
        {
            var end = Export(new ServiceHandle(), new RexFileExportArgs(null, path));
            Assert.Equal("RexFileExportService_NoExperiment", TestSupport.KeyOf(end.Error));
            Assert.False(end.Canceled);

            // The completion list and the done event are reset so the next Export waits for, and
            // counts, only its own completion.
            completed.Clear();
            done.Reset();
            var experiment = CreateExperiment();
            // Removing the first tube leaves sample S1 pointing at a position with no tube, which
            // the export treats as an invalid experiment and writes no file.
            experiment.Tubes.RemoveAt(0);
            end = Export(new ServiceHandle(), new RexFileExportArgs(experiment, path));
            Assert.Equal("RexFileExportService_InvalidExperiment", TestSupport.KeyOf(end.Error));
            Assert.False(File.Exists(path));

            // An assay whose profile is no longer in the repository cannot be exported.
            completed.Clear();
            done.Reset();
            experiment = CreateExperiment();
            caller.Profiles.All.Clear();
            end = Export(new ServiceHandle(), new RexFileExportArgs(experiment, path));
            Assert.Equal("RexFileExportService_InvalidExperiment", TestSupport.KeyOf(end.Error));
            Assert.False(File.Exists(path));
        }
    }
}
