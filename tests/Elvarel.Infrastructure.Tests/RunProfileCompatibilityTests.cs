/*
 * Checks when run profiles can be merged and what a merge produces. Profile builds a hold followed
 * by a two-step cycle that acquires one channel on its second step; Melting appends a melt entry,
 * and Key builds the matching acquisition key. Tests vary one setting at a time to see which ones
 * block a merge. The merge test stores assay profiles in the caller's in-memory repository, which
 * the service resolves through the container, and then merges them by key.
 */
using System.Linq;
using Elvarel.Infrastructure.Services;
using Elvarel.ObjectModel.DataTypes;
using Elvarel.ObjectModel.Profiles.Assay;
using Elvarel.ObjectModel.Profiles.Assay.Run;
using Microsoft.Practices.Unity;
using Xunit;

namespace Elvarel.Infrastructure.Tests
{
    [Collection("RunFiles")]
    public class RunProfileCompatibilityTests
    {
        /// <summary>
        /// A new caller for each test instance gives each test an empty profile repository.
        /// </summary>
        private readonly RunFileCaller caller = new RunFileCaller();
        private readonly IRunProfileCompatibilityCheckService service;

        public RunProfileCompatibilityTests()
        {
            service = caller.Container.Resolve<IRunProfileCompatibilityCheckService>();
        }

        /// <summary>Hold 95/600, then cycles of 95/15 and 60/30 acquiring the channel (Green 470/510 nm or Yellow 530/555 nm).</summary>
        private static RunProfile Profile(string channel = "Green", int cycles = 40)
        {
            var profile = new RunProfile { AutoGainTemperature = 25 };
            // Any name other than Green gets the Yellow optics, including "Late" in the merge
            // test.
            profile.ChannelSetups.Add(new ChannelSetup { Name = channel, Source = channel == "Green" ? 470 : 530, SourceUnit = "nm", Detector = channel == "Green" ? 510 : 555, DetectorUnit = "nm", Gain = 5 });
            profile.RunProfileEntries.Add(new HoldRunProfileEntry { Temperature = 95, Duration = 600 });
            var cycling = new CyclingRunProfileEntry { NumberOfRepetitions = cycles };
            cycling.CyclingSteps.Add(new CyclingStep { Temperature = 95, Duration = 15 });
            cycling.CyclingSteps.Add(new CyclingStep { Temperature = 60, Duration = 30 });
            cycling.CyclingSteps[1].AcquisitionSetupKeys.Add(Key(channel));
            profile.RunProfileEntries.Add(cycling);
            return profile;
        }

        private static RunProfile Melting(double startTemperature)
        {
            var profile = Profile();
            profile.RunProfileEntries.Add(new MeltRunProfileEntry { StartTemperature = startTemperature, EndTemperature = 95, TemperatureStep = 1 });
            return profile;
        }

        private static AcquisitionSetupKey Key(string channel)
        {
            // Entry index 1 is the cycle after the hold, and step 2 is the 60/30 step, matching
            // where Profile adds the key.
            return new AcquisitionSetupKey { ChannelSetupName = channel, RunProfileEntryIndex = 1, RunProfileEntryType = RunProfileEntryType.Cycling, CyclingStepNumber = 2 };
        }

        [Fact]
        public void ProfilesMergeOnlyWithEqualCyclesAutoGainAndOptics()
        {
            var denatured = Profile();
            ((HoldRunProfileEntry)denatured.RunProfileEntries[0]).IsDenature = true;
            var warmer = Profile();
            warmer.AutoGainTemperature = 30;
            var otherDetector = Profile();
            otherDetector.ChannelSetups[0].Detector = 555;

            // The denature flag on the hold does not block a merge, but cycle count, auto-gain
            // temperature and detector do.
            Assert.True(service.CanMergeRunProfiles(new[] { Profile() }, denatured));
            Assert.False(service.CanMergeRunProfiles(new[] { Profile() }, Profile(cycles: 45)));
            Assert.False(service.CanMergeRunProfiles(new[] { Profile() }, warmer));
            Assert.False(service.CanMergeRunProfiles(new[] { Profile() }, otherDetector));
            // With nothing to merge into, any profile can be added.
            Assert.True(service.CanMergeRunProfiles(new RunProfile[0], Profile(cycles: 45)));
            Assert.True(service.CanMergeRunProfiles(new[] { Melting(60) }, Melting(60)));
            // Melt entries must agree as well, here in start temperature, 60 against 65.
            Assert.False(service.CanMergeRunProfiles(new[] { Melting(60) }, Melting(65)));
        }

        [Fact]
        public void MergingAssaysUnionsTheirChannelsAndAcquisitionsWithoutChangingThem()
        {
            foreach (var name in new[] { "Green", "Yellow", "Late" })
            {
                // Late uses the green optics but runs 45 cycles, so it cannot merge with the
                // others.
                caller.Profiles.All.Add(new AssayProfile { Name = name, RunProfile = Profile(name == "Yellow" ? "Yellow" : "Green", name == "Late" ? 45 : 40) });
            }

            var keys = caller.Profiles.All.Select(profile => profile.AssayProfileKey).ToList();
            var green = caller.Profiles.All[0].RunProfile;

            // Green and Yellow share cycles and auto-gain temperature and differ only in channel,
            // so they merge.
            var merged = service.MergeRunProfiles(keys.Take(2));

            Assert.Equal(new[] { "Green", "Yellow" }, merged.ChannelSetups.Select(setup => setup.Name));
            // The merged profile holds copies of the channel setups, not the stored objects.
            Assert.NotSame(caller.Profiles.All[1].RunProfile.ChannelSetups[0], merged.ChannelSetups[1]);
            var steps = ((CyclingRunProfileEntry)merged.RunProfileEntries[1]).CyclingSteps;
            // Step 1 acquires in neither profile, so it stays empty; step 2 collects both keys in
            // assay order.
            Assert.Empty(steps[0].AcquisitionSetupKeys);
            Assert.Equal(new[] { Key("Green"), Key("Yellow") }, steps[1].AcquisitionSetupKeys);
            // The stored green profile still has only its own key, so merging leaves its inputs
            // unchanged.
            Assert.Equal(new[] { Key("Green") }, ((CyclingRunProfileEntry)green.RunProfileEntries[1]).CyclingSteps[1].AcquisitionSetupKeys);
            // A single assay's run profile is returned as it is, without copying.
            Assert.Same(green, service.MergeRunProfilesOfAssayProfiles(keys.Take(1)));
            // Green and Late differ in cycle count, so the merge gives null instead of throwing.
            Assert.Null(service.MergeRunProfiles(new[] { keys[0], keys[2] }));
        }
    }
}
