/*
 * Converts run-profile values into the codes and strings a REX experiment file uses, and turns
 * some file codes back into values. The conversions cover timestamps, packed color integers,
 * channel reference keys, wavelength-index tables, sample-type and line-style codes, and curve
 * data joined into one string. All methods are static and hold no state; the only shared state is
 * two lazily built XML serializers that read ExtraTypes. The source and detector tables come in
 * pairs that must stay mirror images, because CreateRexChannelReferenceKey relies on the
 * wavelength-to-index direction. Unknown wavelengths or indices raise RalsatraException instead of
 * falling back to a default.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Text;
using Elvarel.ObjectModel.DataTypes;
using Ralsatra.ApplicationFramework.Foundation.Exceptions;
using ErrorMessageKeys = Elvarel.Infrastructure.Resources.ErrorMessages.MessageKeys;
using TechnicalMessageKeys = Elvarel.Infrastructure.Resources.TechnicalMessages.MessageKeys;
using Ralsatra.ApplicationFramework.Internationalization;
using Elvarel.ObjectModel.Domain;
using Elvarel.ObjectModel.Profiles.Base;
using Elvarel.ObjectModel.Profiles.Assay.Run;
using AssayRun = Elvarel.ObjectModel.Profiles.Assay.Run;
using ThermalCycler = Elvarel.ObjectModel.Profiles.Assay.Run.ThermalCycler;
using System;
using System.Linq;
using System.Xml.Serialization;
using Elvarel.Infrastructure.RexFile;

namespace Elvarel.Infrastructure.Services.RexAndRetFileServices
{
    public static class RexUtilities
    {
        /// <summary>
        /// Used when no decimal count is given, it puts group separators (commas under invariant
        /// culture) and exactly 13 decimals: 1234.5 gives "1,234.5000000000000", and 0.5 gives
        /// ".5000000000000" with no leading zero.
        /// </summary>
        public const string DoubleFormatConstant = "###,###.0000000000000";

        /// <summary>
        /// Compared ordinally with ChannelSetup.DetectorUnit; only an exact "hp" selects the
        /// high-pass detector indices, so "HP" or "nm" fall to the plain ones.
        /// </summary>
        public const string WavelengthUnitNm = "nm";
        public const string WavelengthUnitHp = "hp";

        /// <summary>
        /// Writes each part without zero padding and drops milliseconds, offset and DateTimeKind:
        /// month 3, day 5, 09:07:02 becomes "...-3-5T9:7:2".
        /// </summary>
        public static string DateTimeToRexTimestamp(DateTime date)
        {
            var rexTimestamp = new StringBuilder();
            rexTimestamp.Append(date.Year.ToString(CultureInfo.InvariantCulture));
            rexTimestamp.Append("-");
            rexTimestamp.Append(date.Month.ToString(CultureInfo.InvariantCulture));
            rexTimestamp.Append("-");
            rexTimestamp.Append(date.Day.ToString(CultureInfo.InvariantCulture));
            rexTimestamp.Append("T");
            rexTimestamp.Append(date.Hour.ToString(CultureInfo.InvariantCulture));
            rexTimestamp.Append(":");
            rexTimestamp.Append(date.Minute.ToString(CultureInfo.InvariantCulture));
            rexTimestamp.Append(":");
            rexTimestamp.Append(date.Second.ToString(CultureInfo.InvariantCulture));
            return rexTimestamp.ToString();
        }

        [SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "rgb", Justification = "Definately not hungarian notation.")]
        [SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Rgb", Justification = "Definately not hungarian notation.")]
        public static int RgbColorToRexColor(RgbColor rgbColor)
        {
            // Packs red into the low byte, green into the middle and blue into the high byte when
            // each is 0–255: Red 255, Green 128, Blue 0 gives 0 + 32768 + 255 = 33023.
            return rgbColor.Blue * 256 * 256 + rgbColor.Green * 256 + rgbColor.Red;
        }

        /// <summary>
        /// Produces "Channel" + name + "_" + source index + "_" + detector index + "__0_nom_"; for
        /// name "A", source 470, detector 660 with unit "hp" the key is "ChannelA_1_4__0_nom_". An
        /// unsupported wavelength throws from the index lookups before any key is returned.
        /// </summary>
        public static string CreateRexChannelReferenceKey(ChannelSetup channel)
        {
            var key = new StringBuilder();
            key.Append("Channel");
            key.Append(channel.Name);
            key.Append("_");
            key.Append(SourceWavelengthToIndex(channel.Source).ToString(CultureInfo.InvariantCulture));
            key.Append("_");
            key.Append(DetectorWavelengthToIndex(channel.Detector, channel.DetectorUnit == RexUtilities.WavelengthUnitHp).ToString(CultureInfo.InvariantCulture));
            key.Append("__0_nom_");
            return key.ToString();
        }

        /// <summary>
        /// Maps eight source wavelengths to indices 1–8; the order is not ascending (365 is 6), so
        /// any change must be repeated in SourceIndexToWavelength.
        /// </summary>
        public static int SourceWavelengthToIndex(int wavelength)
        {
            switch (wavelength)
            {
                case 470:
                    return 1;
                case 530:
                    return 2;
                case 585:
                    return 3;
                case 625:
                    return 4;
                case 680:
                    return 5;
                case 365:
                    return 6;
                case 460:
                    return 7;
                case 509:
                    return 8;
                default:
                    throw new RalsatraException(new RalsatraMessage(TechnicalMessageKeys.RexFile_UnsupportedSourceWavelength, wavelength));
            }
        }

        /// <summary>
        /// Inverse of SourceWavelengthToIndex; an index outside 1–8 throws with an error-message
        /// key rather than a technical one.
        /// </summary>
        public static int SourceIndexToWavelength(int index)
        {
            switch (index)
            {
                case 1:
                    return 470;
                case 2:
                    return 530;
                case 3:
                    return 585;
                case 4:
                    return 625;
                case 5:
                    return 680;
                case 6:
                    return 365;
                case 7:
                    return 460;
                case 8:
                    return 509;
                default:
                    throw new RalsatraException(new RalsatraMessage(ErrorMessageKeys.RexFile_UnsupportedSourceIndex, index));
            }
        }

        /// <summary>
        /// Item2 flags the high-pass variant; 510, 610 and 660 each appear once with and once
        /// without it, while 585, 710 and 536 exist only as high-pass. Feeding both items to
        /// DetectorWavelengthToIndex returns the same index, e.g. 4 → (660, true) → 4.
        /// </summary>
        public static Tuple<int, bool> DetectorIndexToWavelength(int index)
        {
            switch (index)
            {
                case 1:
                    return new Tuple<int, bool>(510, false);
                case 2:
                    return new Tuple<int, bool>(555, false);
                case 3:
                    return new Tuple<int, bool>(610, false);
                case 4:
                    return new Tuple<int, bool>(660, true);
                case 5:
                    return new Tuple<int, bool>(585, true);
                case 6:
                    return new Tuple<int, bool>(610, true);
                case 7:
                    return new Tuple<int, bool>(660, false);
                case 8:
                    return new Tuple<int, bool>(710, true);
                case 9:
                    return new Tuple<int, bool>(460, false);
                case 10:
                    return new Tuple<int, bool>(510, true);
                case 11:
                    return new Tuple<int, bool>(536, true);
                default:
                    throw new RalsatraException(new RalsatraMessage(ErrorMessageKeys.RexFile_UnsupportedDetectorIndex, index));
            }
        }

        /// <summary>
        /// The flag only decides between two indices for 510, 610 and 660; other wavelengths ignore
        /// it, so 585 with false still yields 5.
        /// </summary>
        public static int DetectorWavelengthToIndex(int wavelength, bool verifyHighPass)
        {
            switch (wavelength)
            {
                case 460:
                    return 9;
                case 510:
                    return verifyHighPass ? 10 : 1;
                case 536:
                    return 11;
                case 555:
                    return 2;
                case 585:
                    return 5;
                case 610:
                    return verifyHighPass ? 6 : 3;
                case 660:
                    return verifyHighPass ? 4 : 7;
                case 710:
                    return 8;
                default:
                    throw new RalsatraException(new RalsatraMessage(TechnicalMessageKeys.RexFile_UnsupportedDetectorWavelength, wavelength));
            }
        }

        /// <summary>
        /// controlType is only read when sampleType is Control; any control type not listed, like
        /// any sample type not listed, falls to code 2, while Sample and PositioningCheck share 0.
        /// </summary>
        public static int CreateRexSampleType(SampleType sampleType, ControlType controlType)
        {
            switch (sampleType)
            {
                case SampleType.Control:
                    switch (controlType)
                    {
                        case ControlType.Negative:
                            return 3;
                        case ControlType.Monitor:
                        case ControlType.Notemplate:
                        case ControlType.Custom1:
                        case ControlType.Custom4:
                            return 5;
                        case ControlType.Calibrator:
                            return 1;
                        case ControlType.Custom2:
                        case ControlType.Custom5:
                            return 6;
                        case ControlType.Custom3:
                            return 7;
                        default:
                            return 2;
                    }
                case SampleType.Sample:
                case SampleType.PositioningCheck:
                    return 0;                    
                default:
                    return 2;
            }            
        }

        /// <summary>
        /// Any style not listed, including future enum members, is written as 0.
        /// </summary>
        public static int CreateRexDiagramLineStyle(CurveStyle curveStyle)
        {
            switch (curveStyle)
            {
                case CurveStyle.Dash:
                    return 1;
                case CurveStyle.DashDot:
                    return 2;
                case CurveStyle.DashDotDotDot:
                    return 3;
                case CurveStyle.Dot:
                    return 4;
                case CurveStyle.DotDotDotDot:
                    return 5;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// A non-negative decimals value switches to fixed point, so decimals 2 turns 3.14159 into
        /// "3.14"; -1 or below keeps DoubleFormatConstant. Each value is followed by the field
        /// separator, and Trim then strips surrounding whitespace from the joined string. A curve
        /// with no data yields an empty string.
        /// </summary>
        public static string CurveToRexDoubleString(Curve curve, int decimals)
        {
            if (curve.Data.Count > 0)
            {
                StringBuilder builder = new StringBuilder();
                foreach (double value in curve.Data)
                {
                    string format = RexUtilities.DoubleFormatConstant;
                    if (decimals > -1)
                    {
                        format = "F" + decimals.ToString(CultureInfo.InvariantCulture);
                    }
                    builder.Append(value.ToString(format, CultureInfo.InvariantCulture));
                    builder.Append(RexRetConstants.FieldSeperatorCharacter);
                }
                return builder.ToString().Trim();
            }
            return string.Empty;
        }

        /// <summary>
        /// Serializers with the extra types, built once: every new one loads another generated
        /// assembly that is never unloaded.
        /// </summary>
        public static readonly Lazy<XmlSerializer> RexExperimentSerializer = new Lazy<XmlSerializer>(() => new XmlSerializer(typeof(RexExperiment), ExtraTypes.ToArray()));
        /// <summary>
        /// The default Lazy mode builds each serializer once even when the first Value reads come
        /// from several threads.
        /// </summary>
        public static readonly Lazy<XmlSerializer> RetTemplateSerializer = new Lazy<XmlSerializer>(() => new XmlSerializer(typeof(RetTemplate), ExtraTypes.ToArray()));

        /// <summary>
        /// A new list is returned on each read, so callers cannot change what later readers see;
        /// the serializers copy it once when first built, so types added here afterwards never
        /// reach them.
        /// </summary>
        public static IList<Type> ExtraTypes
        {
            get
            {
                return new List<Type>
                {
                    typeof(ChannelDetectionSetup),
                    typeof(DiagramRun),
                    typeof(ColorToneMixer)
                };
            }
        }
    }
}
