/*
 * Checks how the ret import service turns a RetTemplate into a RunProfile: its channels, auto-gain
 * settings, hold, cycling and melt entries, and the acquisition keys that tie steps to channels.
 * Template builds a fixed base and appends any extra entries after it, so the expected keys are
 * counted from that base. The first test signs and writes a real file through RunFileCaller and
 * imports it from disk. It then edits that file to reach the schema, signature and read errors.
 * The other tests call MapRunProfile directly on objects.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Elvarel.Infrastructure.RexFile;
using Elvarel.Infrastructure.RexFile.FourthLevel;
using Elvarel.Infrastructure.RexFile.SecondLevel;
using Elvarel.Infrastructure.RexFile.ThirdLevel;
using Elvarel.Infrastructure.Services;
using Elvarel.ObjectModel.DataTypes;
using Elvarel.ObjectModel.Profiles.Assay.Run;
using Microsoft.Practices.Unity;
using Ralsatra.ApplicationFramework.Foundation.Exceptions;
using Xunit;

namespace Elvarel.Infrastructure.Tests
{
    /// <summary>
    /// Shares the RunFiles collection with the export tests, so xUnit never runs them in parallel
    /// with each other.
    /// </summary>
    [Collection("RunFiles")]
    public class RetFileImportTests
    {
        // Channel keys as rex files write them.
        private const string G = "Green,Source=1,1", Y = "Yellow,Source=2,4";

        /// <summary>
        /// A key may be given more than once, and each copy yields its own acquisition key in the
        /// mapped profile.
        /// </summary>
        private static NormalCyclePointNode Point(double temperature, double remainFor, params string[] acquireTo)
        {
            var point = new NormalCyclePointNode { Temperature = temperature, RemainFor = remainFor };
            point.AcquireToChannel.ChannelTypeReferences.AddRange(acquireTo);
            return point;
        }

        private static CycleNode Cycle(int repeatCount, params NormalCyclePointNode[] points)
        {
            var cycle = new CycleNode { RepeatCount = repeatCount };
            cycle.NormalCyclePoint.AddRange(points);
            return cycle;
        }

        /// <summary>JOBS J4 example: Green (auto-gained) acquired in the cycle, Yellow not acquired.</summary>
        private static RetTemplate Template(int autoGainMode, params object[] entries)
        {
            // Only the auto-gain mode varies. In the tests, 1 gives AutoGainBefore, 2 gives a set
            // auto-gain temperature of 25 without AutoGainBefore, and 0 gives neither.
            var ret = new RetTemplate { OperatorName = "bob", AutoGain = new AutoGainNode { Mode = autoGainMode }, ChannelTypes = new ChannelTypesNode(), Profile = new ProfileNode() };
            // Green's MaxReading of 10 is what the mapped setup exposes as MaximumSampleTarget.
            ret.AutoGain.AutoGainChannel.Add(new AutoGainChannelNode { ChannelTypeReference = G, MinReading = 5, MaxReading = 10, MinimumGain = -10, MaximumGain = 10 });
            ret.ChannelTypes.ChannelType.Add(new ChannelTypeNode { Name = "Green", Key = G, Source = 1, Detector = 1, Gain = 5 });
            ret.ChannelTypes.ChannelType.Add(new ChannelTypeNode { Name = "Yellow", Key = Y, Source = 2, Detector = 4 });
            ret.Profile.RunProfileEntries.Add(new HoldCycleNode { Temperature = 95, HoldFor = 600, Denature = "false" });
            // This cycle is the first cycling entry and acquires Green in its second point, which
            // maps to the key (Green, 1, Cycling, 2); step numbers count from 1.
            ret.Profile.RunProfileEntries.Add(Cycle(40, Point(95, 15), Point(60, 30, G)));
            ret.Profile.RunProfileEntries.AddRange(entries);
            return ret;
        }

        private static AcquisitionSetupKey Key(string name, int index, RunProfileEntryType type, int step)
        {
            return new AcquisitionSetupKey { ChannelSetupName = name, RunProfileEntryIndex = index, RunProfileEntryType = type, CyclingStepNumber = step };
        }

        [Fact]
        public void SignedRetFileIsImportedAsRunProfile()
        {
            // RunFileCaller supplies the container that resolves the import and signer services.
            var container = new RunFileCaller().Container;
            var service = container.Resolve<IRetFileImportService>();
            // The melt acquires Yellow, so both channels count as used and both appear in the
            // profile.
            var melt = new MeltCycleNode { StartTemp = 60, EndTemp = 95, HoldFor = 5, TempStep = 0.5 };
            melt.AcquireToChannel.ChannelTypeReferences.Add(Y);
            var ret = Template(1, melt);
            ret.Samples = new SamplesNode();
            ret.Samples.Page.Add(new PageNode { Name = "P1" });
            ret.Samples.Page[0].Sample.Add(new SampleNode { Name = "S1", TubePosition = 1 });
            // The signature covers the finished template, so any later change to the file's
            // content must fail verification.
            container.Resolve<ISignerService>().CreateSignature(ret);
            var path = Path.GetTempFileName();
            RunFileCaller.Write(path, ret);

            var profile = service.ImportRetFile(path);
            Assert.True(profile.AutoGainBefore);
            // The template's Source and Detector numbers come out as the values and units in these
            // expected strings.
            Assert.Equal(new[] { "Green:470:nm:510:nm", "Yellow:530:nm:660:hp" }, profile.ChannelSetups.Select(c => string.Join(":", c.Name, c.Source, c.SourceUnit, c.Detector, c.DetectorUnit)));
            Assert.Equal(10, profile.ChannelSetups[0].AutoGain.MaximumSampleTarget);
            var hold = Assert.IsType<HoldRunProfileEntry>(profile.RunProfileEntries[0]);
            Assert.Equal(600, hold.Duration);
            Assert.False(hold.IsDenature);
            Assert.Equal(Key("Green", 1, RunProfileEntryType.Cycling, 2), ((CyclingRunProfileEntry)profile.RunProfileEntries[1]).CyclingSteps[1].AcquisitionSetupKeys.Single());
            var meltEntry = Assert.IsType<MeltRunProfileEntry>(profile.RunProfileEntries[2]);
            Assert.Equal(0.5, meltEntry.TemperatureStep);
            Assert.False(meltEntry.KeepLEDOn);
            // Although the melt is the third entry, its key has index 1: indexes are counted
            // separately for cycling and melt entries, and a melt has no steps, so its step is 0.
            Assert.Equal(Key("Yellow", 1, RunProfileEntryType.Melt, 0), meltEntry.AcquisitionSetupKeys.Single());

            // An element the schema does not know fails the schema check before the signature is looked at.
            var text = File.ReadAllText(path);
            File.WriteAllText(path, text.Replace("<Rotor>0</Rotor>", "<Rotor>0</Rotor><Lid />"));
            Assert.Equal("RetFileImportService_SchemaValidationFailed", TestSupport.KeyOf(Assert.Throws<RalsatraException>(() => service.ImportRetFile(path))));
            // Changing one letter of the operator keeps the file valid against the schema but
            // breaks the signature.
            File.WriteAllText(path, text.Replace("<Operator>bob</Operator>", "<Operator>bot</Operator>"));
            Assert.Equal("RetFileImportService_InvalidSignature", TestSupport.KeyOf(Assert.Throws<RalsatraException>(() => service.ImportRetFile(path))));
            File.Delete(path);
            // Once the file is gone, the import reports a read failure rather than a schema or
            // signature error.
            Assert.Equal("RetFileImportService_FailedReadingFile", TestSupport.KeyOf(Assert.Throws<RalsatraException>(() => service.ImportRetFile(path))));
        }

        [Fact]
        public void MapRunProfileKeepsUsedChannelsAndIndexesCyclesAndMeltsApart()
        {
            var service = new RunFileCaller().Container.Resolve<IRetFileImportService>();
            var melt = new MeltCycleNode { KeepLedOn = "true" };
            melt.AcquireToChannel.ChannelTypeReferences.Add(G);
            // Entries are hold, cycle, melt, hold, cycle. Yellow is never acquired and is dropped,
            // and Green keeps the gain of 5 from its channel type.
            var profile = service.MapRunProfile(Template(2, melt, new HoldCycleNode(), Cycle(5, Point(50, 10, G, G))));
            Assert.False(profile.AutoGainBefore);
            Assert.True(profile.SetAutoGainTemperature);
            Assert.Equal(25, profile.AutoGainTemperature);
            Assert.Equal("Green", profile.ChannelSetups.Single().Name);
            Assert.Equal(5, profile.ChannelSetups[0].Gain);
            Assert.Equal(new[] { typeof(HoldRunProfileEntry), typeof(CyclingRunProfileEntry), typeof(MeltRunProfileEntry), typeof(HoldRunProfileEntry), typeof(CyclingRunProfileEntry) }, profile.RunProfileEntries.Select(e => e.GetType()));
            Assert.True(((MeltRunProfileEntry)profile.RunProfileEntries[2]).KeepLEDOn);
            var lastCycle = (CyclingRunProfileEntry)profile.RunProfileEntries[4];
            Assert.Equal(5, lastCycle.NumberOfRepetitions);
            // Keys follow entry order: first cycle (index 1, step 2), first melt (index 1), then
            // the second cycle (index 2, step 1) twice because its point names Green twice.
            Assert.Equal(new[] { Key("Green", 1, RunProfileEntryType.Cycling, 2), Key("Green", 1, RunProfileEntryType.Melt, 0), Key("Green", 2, RunProfileEntryType.Cycling, 1), Key("Green", 2, RunProfileEntryType.Cycling, 1) }, profile.AllAcquisitionSetupKeys());

            profile = service.MapRunProfile(Template(0));
            Assert.False(profile.AutoGainBefore || profile.SetAutoGainTemperature);
            var withoutAutoGain = Template(1);
            // With no AutoGain node at all, the result matches mode 0, and Green is still kept
            // because a cycle acquires it.
            withoutAutoGain.AutoGain = null;
            profile = service.MapRunProfile(withoutAutoGain);
            Assert.False(profile.AutoGainBefore || profile.SetAutoGainTemperature);
            Assert.Equal("Green", profile.ChannelSetups.Single().Name);
            Assert.True(service.MapRunProfile(Template(1)).AutoGainBefore);
            // In mode 0, a reference to a channel that does not exist surfaces as a
            // KeyNotFoundException instead of the service's own inconsistency error.
            Assert.Throws<KeyNotFoundException>(() => service.MapRunProfile(Template(0, Cycle(1, Point(60, 30, "Red,Source=3,3")))));
        }

        [Fact]
        public void AcquiredChannelsWithoutAutoGainNeedAGainWithinTen()
        {
            var service = new RunFileCaller().Container.Resolve<IRetFileImportService>();
            // Yellow is acquired but is not an auto-gain channel, so with mode 1 its own gain is
            // checked.
            var ret = Template(1, Cycle(1, Point(60, 30, Y)));
            ret.ChannelTypes.ChannelType[1].Gain = -10;
            Assert.Equal(2, service.MapRunProfile(ret).ChannelSetups.Count);
            // A gain of -10 passes, but 10.5 is rejected as an inconsistent profile; after
            // switching to mode 0, the same 10.5 is accepted.
            ret.ChannelTypes.ChannelType[1].Gain = 10.5;
            Assert.Equal("Inconsistent_RunProfile_msg", TestSupport.KeyOf(Assert.Throws<RalsatraException>(() => service.MapRunProfile(ret))));
            ret.AutoGain.Mode = 0;
            Assert.Equal(2, service.MapRunProfile(ret).ChannelSetups.Count);
            // With mode 1, an unknown channel reference gives the inconsistency error rather than
            // a KeyNotFoundException.
            Assert.Equal("Inconsistent_RunProfile_msg", TestSupport.KeyOf(Assert.Throws<RalsatraException>(() => service.MapRunProfile(Template(1, Cycle(1, Point(60, 30, "Red,Source=3,3")))))));

            // The reference is the channel's key, which need not hold its name.
            ret = Template(1, Cycle(1, Point(60, 30, "K2")));
            ret.ChannelTypes.ChannelType[1].Key = "K2";
            Assert.Equal(2, service.MapRunProfile(ret).ChannelSetups.Count);
        }
    }
}
