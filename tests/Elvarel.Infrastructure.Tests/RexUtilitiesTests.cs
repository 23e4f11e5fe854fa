/*
 * Checks the RexUtilities conversions between the program's values and the forms used in run
 * files: source and detector indices against wavelengths, timestamps, colors, channel keys, sample
 * types, line styles and curve text. AssertKey compares message keys by reference, so each failure
 * must raise exactly the named key object.
 */
using System;
using System.Linq;
using Elvarel.Infrastructure.Resources;
using Elvarel.Infrastructure.Services.RexAndRetFileServices;
using Elvarel.ObjectModel.DataTypes;
using Elvarel.ObjectModel.Profiles.Assay.Run;
using Ralsatra.ApplicationFramework.Foundation.Exceptions;
using Ralsatra.ApplicationFramework.Internationalization;
using Xunit;

namespace Elvarel.Infrastructure.Tests
{
    public class RexUtilitiesTests
    {
        private static void AssertKey(MessageKey key, Action action)
        {
            Assert.Same(key, ((RalsatraMessage)Assert.Throws<RalsatraException>(action).MessageWrapper).MessageKey);
        }

        [Fact]
        public void WavelengthTablesAreInversesAndRejectUnknownValues()
        {
            // Source indices run from 1 to 8 and map one to one to wavelengths, as the round trip
            // below confirms.
            Assert.Equal(new[] { 470, 530, 585, 625, 680, 365, 460, 509 }, new[] { 1, 2, 3, 4, 5, 6, 7, 8 }.Select(RexUtilities.SourceIndexToWavelength));
            for (int index = 1; index <= 8; index++)
            {
                Assert.Equal(index, RexUtilities.SourceWavelengthToIndex(RexUtilities.SourceIndexToWavelength(index)));
            }

            // Detector indices run from 1 to 11 and map to a wavelength plus a high-pass flag; the
            // round trip shows that each index comes back from its own pair.
            for (int index = 1; index <= 11; index++)
            {
                var detector = RexUtilities.DetectorIndexToWavelength(index);
                Assert.Equal(index, RexUtilities.DetectorWavelengthToIndex(detector.Item1, detector.Item2));
            }

            Assert.Equal(Tuple.Create(660, true), RexUtilities.DetectorIndexToWavelength(4));
            // The flag separates indices that share a wavelength: 660 gives 4 with the flag and 7
            // without, and 510 gives 1 or 10. 555 with the flag set still gives 2.
            Assert.Equal(7, RexUtilities.DetectorWavelengthToIndex(660, false));
            Assert.Equal(1, RexUtilities.DetectorWavelengthToIndex(510, false));
            Assert.Equal(10, RexUtilities.DetectorWavelengthToIndex(510, true));
            Assert.Equal(2, RexUtilities.DetectorWavelengthToIndex(555, true));

            // Unknown wavelengths raise technical message keys, while unknown indices raise error
            // message keys; indices 9 and 12 are one past the valid ranges.
            AssertKey(TechnicalMessages.MessageKeys.RexFile_UnsupportedSourceWavelength, () => RexUtilities.SourceWavelengthToIndex(500));
            AssertKey(TechnicalMessages.MessageKeys.RexFile_UnsupportedDetectorWavelength, () => RexUtilities.DetectorWavelengthToIndex(500, false));
            AssertKey(ErrorMessages.MessageKeys.RexFile_UnsupportedSourceIndex, () => RexUtilities.SourceIndexToWavelength(9));
            AssertKey(ErrorMessages.MessageKeys.RexFile_UnsupportedDetectorIndex, () => RexUtilities.DetectorIndexToWavelength(12));
        }

        [Fact]
        public void ValuesAreFormattedAsRexWritesThem()
        {
            // Parts are written without zero padding, so 07:08:09 becomes 7:8:9.
            Assert.Equal("2019-3-5T7:8:9", RexUtilities.DateTimeToRexTimestamp(new DateTime(2019, 3, 5, 7, 8, 9)));
            Assert.Equal("2019-12-25T23:58:59", RexUtilities.DateTimeToRexTimestamp(new DateTime(2019, 12, 25, 23, 58, 59)));
            // Red is the low byte and blue the high byte, R + 256·G + 65536·B, so pure green gives
            // 255 × 256 = 65280.
            Assert.Equal(255, RexUtilities.RgbColorToRexColor(new RgbColor(255, 0, 0)));
            Assert.Equal(65280, RexUtilities.RgbColorToRexColor(new RgbColor(0, 255, 0)));
            Assert.Equal(16711680, RexUtilities.RgbColorToRexColor(new RgbColor(0, 0, 255)));

            var channel = new ChannelSetup { Name = "A", Source = 470, Detector = 510, DetectorUnit = "nm" };
            // 470 and 510 nm map to source index 1 and detector index 1; with the unit hp the
            // detector becomes high-pass index 10, as the key shows.
            Assert.Equal("ChannelA_1_1__0_nom_", RexUtilities.CreateRexChannelReferenceKey(channel));
            channel.DetectorUnit = "hp";
            Assert.Equal("ChannelA_1_10__0_nom_", RexUtilities.CreateRexChannelReferenceKey(channel));

            // A Sample gives 0 whatever its control type; only Control distinguishes Negative (3)
            // from Calibrator (1).
            Assert.Equal(0, RexUtilities.CreateRexSampleType(SampleType.Sample, ControlType.Negative));
            Assert.Equal(3, RexUtilities.CreateRexSampleType(SampleType.Control, ControlType.Negative));
            Assert.Equal(1, RexUtilities.CreateRexSampleType(SampleType.Control, ControlType.Calibrator));
            Assert.Equal(2, RexUtilities.CreateRexSampleType(SampleType.Test, ControlType.None));
            Assert.Equal(4, RexUtilities.CreateRexDiagramLineStyle(CurveStyle.Dot));
            Assert.Equal(0, RexUtilities.CreateRexDiagramLineStyle(CurveStyle.Solid));

            var curve = new Curve();
            // An empty curve gives an empty string rather than throwing.
            Assert.Equal(string.Empty, RexUtilities.CurveToRexDoubleString(curve, 2));
            curve.Data.AddRange(new[] { 1234.5, 0.5 });
            // Values are joined by single spaces with the given number of decimals. A digit count
            // of -1 gives a longer form with group separators, thirteen decimals and no leading
            // zero.
            Assert.Equal("1234.50 0.50", RexUtilities.CurveToRexDoubleString(curve, 2));
            Assert.Equal("1,234.5000000000000 .5000000000000", RexUtilities.CurveToRexDoubleString(curve, -1));
        }
    }
}
