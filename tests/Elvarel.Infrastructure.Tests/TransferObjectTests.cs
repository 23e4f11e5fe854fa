/*
 * Exercises the derived and cached properties, validation rules, state-driven flags and equality
 * of several transfer objects by setting their inputs and asserting on the outputs. Covered are
 * the concentration factor and its change notifications, self-validation messages, cycler row
 * flags, kit barcode building, cached display texts, composed names, tube reset, deep cloning of
 * an audit filter and value equality of sample summaries.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Elvarel.Infrastructure.InfoObjects;
using Elvarel.Infrastructure.TransferObjects;
using Elvarel.Infrastructure.Utility;
using Elvarel.ObjectModel.DataTypes;
using Elvarel.ObjectModel.Plugin;
using Elvarel.ObjectModel.Profiles.Assay;
using Elvarel.ObjectModel.Worklists;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Ralsatra.ApplicationFramework.Foundation.Utility.Collections;
using Xunit;

namespace Elvarel.Infrastructure.Tests
{
    public class TransferObjectTests
    {
        // J16
        [Fact]
        public void ConcentrationFactorFollowsValidVolumesAndIsClearedWithTheFlag()
        {
            // The factor behaves as sample volume divided by eluate volume while the flag is set:
            // it is null until the eluate volume exists, 200/50 gives 4 and 100/50 gives 2, and a
            // zero sample volume gives null instead of 0.
            var profile = new AssayProfileAdministrativeTO { IsConcentrationFactorDefined = true, SampleInputVolume = 200 };
            Assert.Null(profile.ComputedConcFactor);
            profile.EluateVolume = 50;
            Assert.Equal(4, profile.ComputedConcFactor);
            profile.SampleInputVolume = 0;
            Assert.Null(profile.ComputedConcFactor);
            profile.SampleInputVolume = 100;
            Assert.Equal(2, profile.ComputedConcFactor);

            // The handler is attached only after the volumes are set, so it records just the
            // notifications caused by clearing the flag, in their order: the flag, both volumes,
            // then the derived factor.
            var changed = new List<string>();
            profile.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
            profile.IsConcentrationFactorDefined = false;
            Assert.Equal(new[] { "IsConcentrationFactorDefined", "SampleInputVolume", "EluateVolume", "ComputedConcFactor" }, changed);
            Assert.Null(profile.SampleInputVolume);
            Assert.Null(profile.EluateVolume);
            Assert.Null(profile.ComputedConcFactor);
        }

        // J16
        [Fact]
        public void SelfValidationReportsVersionLimitsVolumesAndParameterSetNames()
        {
            // Major version 100 lies outside 0..99 and sample volume 0 lies below 1, while eluate
            // volume 50 and the zero minor and maintenance versions pass, so exactly two messages
            // result.
            var profile = new AssayProfileAdministrativeTO
            {
                ProfileMajorVersion = 100, ProfileMinorVersion = 0, ProfileMaintenanceVersion = 0,
                IsConcentrationFactorDefined = true, SampleInputVolume = 0, EluateVolume = 50
            };
            // Results sorts ordinally, so the expected messages are listed in the order of their
            // keys.
            Assert.Equal(
                new[]
                {
                    "ProfileMajorVersion: The profile major version 100 is out of range. It must be between 0 and 99.",
                    "SampleInputVolume: The sample volume must be between 1 and 999999999."
                },
                Results(profile));

            // With both flags set and nothing filled in, six messages come back, among them
            // required messages for both volumes and one keyed Name from the unnamed parameter
            // set, which shows that validation also checks the items of AssayParameterSetNames.
            var empty = new AssayProfileAdministrativeTO { IsConcentrationFactorDefined = true, IsQIAsymphonySpasUsedUpfront = true };
            empty.AssayParameterSetNames.Add(new AssayParameterSetName());
            var results = Results(empty);
            Assert.Equal(6, results.Length);
            Assert.Contains("ProfileMajorVersion: Enter the profile major version as a number.", results);
            Assert.Contains("SampleInputVolume: The sample volume is required.", results);
            Assert.Contains("EluateVolume: The eluate volume is required.", results);
            Assert.Contains(results, r => r.StartsWith("Name: ", StringComparison.Ordinal));

            // Clearing both flags removes three of the six messages, the two volume messages among
            // them; clearing the concentration flag also nulls the volumes, as the first test
            // shows.
            empty.IsConcentrationFactorDefined = false;
            empty.IsQIAsymphonySpasUsedUpfront = false;
            Assert.Equal(3, Results(empty).Length);
        }

        /// <summary>
        /// Formats each validation result as "Key: Message" and sorts ordinally, so the assertions
        /// depend neither on the validator's order nor on the current culture.
        /// </summary>
        private static string[] Results(AssayProfileAdministrativeTO profile)
        {
            return Validation.Validate(profile).Select(r => r.Key + ": " + r.Message).OrderBy(r => r, StringComparer.Ordinal).ToArray();
        }

        // J17
        [Fact]
        public void CyclerRowStateFollowsStateAndCompatibilityFlags()
        {
            // A new empty row has state None and is editable and removable but not selectable.
            var cycler = CyclerTO.CreateEmpty(3);
            Assert.Equal(InstrumentState.None, cycler.CyclerState);
            Assert.True(cycler.IsEditable);
            Assert.True(cycler.IsRemovable);
            Assert.False(cycler.IsSelectable);

            // The row is selectable only with Loaded or Activated state plus all three
            // compatibility flags, and turning off the distribution channel flag clears it; Loaded
            // is not editable, while Activated is.
            cycler.CyclerState = InstrumentState.Loaded;
            cycler.CyclerOpticalConfigurationCompatibility = true;
            cycler.CyclerDistributionChannelCompatibility = true;
            cycler.CyclerTypeCompatibility = true;
            Assert.True(cycler.IsSelectable);
            Assert.False(cycler.IsEditable);
            cycler.CyclerState = InstrumentState.Activated;
            Assert.True(cycler.IsSelectable);
            Assert.True(cycler.IsEditable);
            cycler.CyclerDistributionChannelCompatibility = false;
            Assert.False(cycler.IsSelectable);

            // Offline keeps the row removable but not editable, and InvalidCalibration makes it
            // editable again.
            cycler.CyclerState = InstrumentState.Offline;
            Assert.True(cycler.IsRemovable);
            Assert.False(cycler.IsEditable);
            cycler.CyclerState = InstrumentState.InvalidCalibration;
            Assert.True(cycler.IsEditable);
            // Going back to None does not restore the fresh row's flags: editable and removable
            // are now both false, so they depend on more than the state alone.
            cycler.CyclerState = InstrumentState.None;
            Assert.False(cycler.IsEditable);
            Assert.False(cycler.IsRemovable);
        }

        // J18
        [Fact]
        public void KitBarcodeIsBuiltOnlyForAKitWithExpiryDate()
        {
            // The barcode is material number, then expiry date as yyMMdd, then lot number:
            // "1056789" + "210305" + "L123".
            var profile = new AssayProfile { Id = 7, Name = "HSV", PluginKey = new PluginKey { Name = "P1" } };
            var assay = new WorklistAssay
            {
                AssayProfileKey = profile.AssayProfileKey,
                AssayKit = new AssayKit { MaterialNumber = "1056789", LotNumber = "L123", ExpiryDate = new DateTime(2021, 3, 5) }
            };
            var kit = WorklistAssayKitInformationTO.Create(assay, profile);
            Assert.Equal("1056789210305L123", kit.KitBarcode);
            Assert.False(kit.KitExpiryDateIsEmpty);
            Assert.Equal("HSV", kit.Name);
            Assert.Equal(7, kit.AssayProfileId);

            // A missing lot number adds nothing and a null profile is accepted: "M" + "311225".
            assay.AssayKit = new AssayKit { MaterialNumber = "M", ExpiryDate = new DateTime(2031, 12, 25) };
            Assert.Equal("M311225", WorklistAssayKitInformationTO.Create(assay, null).KitBarcode);

            // Without an expiry date the barcode is null and the material number reads as an empty
            // string; without any kit the barcode is an empty string instead, a difference the
            // test pins down.
            assay.AssayKit = new AssayKit { LotNumber = "L1" };
            kit = WorklistAssayKitInformationTO.Create(assay, profile);
            Assert.Null(kit.KitBarcode);
            Assert.True(kit.KitExpiryDateIsEmpty);
            Assert.Equal(string.Empty, kit.MaterialNumber);

            assay.AssayKit = null;
            kit = WorklistAssayKitInformationTO.Create(assay, profile);
            Assert.Equal(string.Empty, kit.KitBarcode);
            Assert.True(kit.KitExpiryDateIsEmpty);
        }

        // J19
        [Fact]
        public void AssayDisplayTextsAreCachedAtFirstRead()
        {
            // RunDateString is the UTC run date converted to local time and formatted with the
            // current culture; NameAndVersion ends in a space because the version is empty here.
            var runDate = new DateTime(2021, 3, 5, 7, 8, 9, DateTimeKind.Utc);
            var assay = new AssayTO { Name = "HSV", RunDate = runDate, PluginName = "P1" };
            Assert.Equal(runDate.ToLocalTime().ToString(CultureInfo.CurrentCulture), assay.RunDateString);
            Assert.Equal("Assay Name and Version: HSV ", assay.NameAndVersion);
            // Changing RunDate and Name after the first read changes neither text, since both are
            // stored when first read.
            assay.RunDate = runDate.AddDays(1);
            assay.Name = "Other";
            Assert.Equal(runDate.ToLocalTime().ToString(CultureInfo.CurrentCulture), assay.RunDateString);
            Assert.Equal("Assay Name and Version: HSV ", assay.NameAndVersion);

            // Unlike the two texts above, the tooltip is not frozen by its first empty read; once
            // IsPluginOutdated is set it names the plugin, with a blank version here.
            Assert.Equal(string.Empty, assay.PluginOutdatedTooltip);
            assay.IsPluginOutdated = true;
            Assert.Equal("The assay was run with plugin P1 version , which is outdated.", assay.PluginOutdatedTooltip);
        }

        // J19
        [Fact]
        public void ComposedNamesAndEmptyTube()
        {
            // Each assay name is followed by a space, so two assays give "A B " and none give an
            // empty string.
            var experiment = new ExperimentTO();
            Assert.Equal(string.Empty, experiment.AssayString);
            experiment.Assays.Add(new AssayProfileKey { AssayProfileName = "A" });
            experiment.Assays.Add(new AssayProfileKey { AssayProfileName = "B" });
            Assert.Equal("A B ", experiment.AssayString);

            // Description, value and unit are joined by single spaces, and an empty value is
            // skipped, so "Hold" and "s" give "Hold s" with no double space.
            Assert.Equal("Temperature 95 °C", new RunProfileItemInfo { Description = "Temperature", Value = "95", Unit = "°C" }.Name);
            Assert.Equal("Hold s", new RunProfileItemInfo { Description = "Hold", Value = "", Unit = "s" }.Name);

            // SetEmpty clears the sample and assay names, puts the given label in both sample type
            // texts, stores position 5, deselects the tube and sets the colour to (101, 115, 131)
            // whatever it was before.
            var tube = new TubeTO { SampleId = "S1", AssayProfileName = "HSV", IsSelected = true, TubeColor = new RgbColor(1, 2, 3) };
            tube.SetEmpty(5, "Empty");
            Assert.Equal(new byte[] { 101, 115, 131 }, new[] { tube.TubeColor.Red, tube.TubeColor.Green, tube.TubeColor.Blue });
            Assert.Equal(new[] { "", "", "", "Empty", "Empty" },
                new[] { tube.SampleId, tube.AssayProfileName, tube.AssayProfileNameShort, tube.SampleType, tube.SampleTypeToolTip });
            Assert.Equal(5, tube.TubePosition);
            Assert.False(tube.IsSelected);
        }

        // J19
        [Fact]
        public void AuditTrailFilterSelectsAllContextsAndClonesDeeply()
        {
            // The clone is taken before SelectAllContext and its items stay unselected, so
            // DeepClone copies the ContextTypeInfo items instead of sharing them.
            var filter = new AuditTrailFilterTO
            {
                ContextInformation = new RalsatraObservableCollection<ContextTypeInfo> { new ContextTypeInfo(), new ContextTypeInfo() }
            };
            var clone = filter.DeepClone();
            filter.SelectAllContext();
            Assert.All(filter.ContextInformation, c => Assert.True(c.IsContextSelected));
            Assert.All(clone.ContextInformation, c => Assert.False(c.IsContextSelected));
        }

        // J19
        [Fact]
        public void SampleAndTubeSummariesCompareByValue()
        {
            // Two summaries with equal field values are equal through ==, Equals(object) and the
            // hash code, and changing UnclearSampleCount on one of them breaks that; comparing
            // with null gives false without throwing, and null == null gives true.
            var left = new WorklistSampleAndTubeSummaryTO { WorklistId = 1, SampleCount = 5 };
            var right = new WorklistSampleAndTubeSummaryTO { WorklistId = 1, SampleCount = 5 };
            Assert.True(left == right);
            Assert.True(left.Equals((object)right));
            Assert.Equal(left.GetHashCode(), right.GetHashCode());
            right.UnclearSampleCount = 1;
            Assert.True(left != right);
            Assert.False(left.Equals(right));
            Assert.False(left == null);
            Assert.True((WorklistSampleAndTubeSummaryTO)null == null);
        }
    }
}
