/*
 * Turns matched marker text into MarkerInfo values. A shared Regex is built once from
 * du.StringTable.aayr() with ExplicitCapture and IgnoreCase. Each RegionParsers method takes a
 * Match and reads start, end and label groups. It converts the times with yj.TimeConverter.okv and
 * returns a Region whose Length is end minus start. TextMarkerParser yields single-point markers,
 * takes its ruler format from a prefix line or a fallback, and keeps that format across calls on
 * the same instance. SampleRateReader copies an audio stream's rate into an int field.
 */
namespace MarkerImport
{
    using ScriptPortal.Vegas;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Runtime.Versioning;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using VegasAPI;

    internal static partial class MarkerParser
    {
        /// <summary>
        /// A one-second Timecode kept as a shared static value of the class.
        /// </summary>
        public static Timecode OneSecond = Timecode.FromSeconds(1.0);

        /// <summary>
        /// Delegate for a loader that takes either a file name or raw text, chosen by isFile, plus
        /// an error-display flag and a window to own messages, and returns a MarkersInfo list.
        /// </summary>
        private delegate VegasAPI.MarkersInfo MarkerFileLoader(string fileNameOrText, bool isFile, bool showErrors, IWin32Window messageOwner);

        private sealed class SampleRateReader
        {
            public int SampleRate;

            public SampleRateReader()
            {
            }

            internal void ReadSampleRate(abn.AudioStreamArgs e)
            {
                // MediaSupport.MediaHelper.oct turns e.nmy into an AudioStream and may return
                // null.
                AudioStream stream = MediaSupport.MediaHelper.oct(e.nmy);
                if (stream != null)
                {
                    // The stream rate is truncated to an int; if no stream is found SampleRate
                    // keeps its previous value.
                    this.SampleRate = (int)stream.SampleRate;
                }
            }
        }

        private static class MarkerPatternHolder
        {
            /// <summary>
            /// Filled only by the static constructor below, which the runtime runs before the field
            /// is first read.
            /// </summary>
            internal static readonly Regex MarkerRegex;

            static MarkerPatternHolder()
            {
                // Built once in the static constructor so every parse shares one compiled pattern;
                // ExplicitCapture keeps only named groups.
                MarkerRegex = new Regex(du.StringTable.aayr(), RegexOptions.ExplicitCapture | RegexOptions.IgnoreCase);
            }
        }

        /// <summary>
        /// Holds one shared Instance whose methods fit MatchMarkerParser, plus static fields of
        /// that delegate type that can keep delegates built from those methods.
        /// </summary>
        [Serializable]
        private sealed class RegionParsers
        {
            public static readonly MarkerParser.RegionParsers Instance = new MarkerParser.RegionParsers();

            public static MarkerParser.MatchMarkerParser ComplexRegionParser;

            public static MarkerParser.MatchMarkerParser RegionParser;

            public static MarkerParser.MatchMarkerParser QuotedRegionParser;

            public static MarkerParser.MatchMarkerParser LabeledRegionParser;

            public static MarkerParser.MatchMarkerParser TrimmedRegionParser;

            public RegionParsers()
            {
            }

            internal MarkerInfo ParseStampedRegion(Match e)
            {
                // The start text must contain at least four colon-separated fields. With fewer,
                // strArrays[3] throws IndexOutOfRangeException, and a non-numeric fourth field
                // makes int.Parse throw FormatException.
                string value = e.Groups[du.StringTable.aaym()].Value;
                string[] strArrays = value.Split(new char[] { ':' });
                // The fourth colon-separated field is the fraction; a value under 100 is
                // multiplied by ten, so "12" becomes 120 and "5" becomes 50, giving a three-digit
                // part.
                int num = int.Parse(strArrays[3], CultureInfo.InvariantCulture);
                // Values of 100 or more are left unchanged, so "250" stays 250.
                if (num < 0x64)
                {
                    num *= 10;
                }
                // The first three fields are joined back together and the widened fraction is
                // appended before parsing as time.
                Timecode timecode = yj.TimeConverter.okv(string.Concat(string.Join(du.StringTable.aayp(), strArrays, 0, 3), du.StringTable.aaor(), num.ToString(du.StringTable.aayq(), CultureInfo.InvariantCulture)), RulerFormat.Time);
                // The end time goes through the same split, widen and join steps, read from the
                // aayn group.
                value = e.Groups[du.StringTable.aayn()].Value;
                strArrays = value.Split(new char[] { ':' });
                num = int.Parse(strArrays[3], CultureInfo.InvariantCulture);
                if (num < 0x64)
                {
                    num *= 10;
                }
                Timecode timecode1 = yj.TimeConverter.okv(string.Concat(string.Join(du.StringTable.aayp(), strArrays, 0, 3), du.StringTable.aaor(), num.ToString(du.StringTable.aayq(), CultureInfo.InvariantCulture)), RulerFormat.Time);
                // Only trailing carriage returns and line feeds are removed from the label;
                // leading whitespace is kept.
                string str = e.Groups[du.StringTable.aayo()].Value.TrimEnd(new char[] { '\r', '\n' });
                // Length is end minus start; for example, a start of 10 s and an end of 25 s give
                // a region 15 s long.
                MarkerInfo markerInfo = new MarkerInfo()
                {
                    Position = timecode,
                    Length = timecode1 - timecode,
                    MarkerKind = MarkerKind.Region,
                    Label = str
                };
                return markerInfo;
            }

            /// <summary>
            /// Start and end text go to okv as they are, with no fraction widening, and are read as
            /// RulerFormat.Time.
            /// </summary>
            internal MarkerInfo ParseRegion(Match e)
            {
                string value = e.Groups[du.StringTable.aaym()].Value;
                Timecode timecode = yj.TimeConverter.okv(value, RulerFormat.Time);
                value = e.Groups[du.StringTable.aayn()].Value;
                Timecode timecode1 = yj.TimeConverter.okv(value, RulerFormat.Time);
                string str = e.Groups[du.StringTable.aayo()].Value.TrimEnd(new char[] { '\r', '\n' });
                MarkerInfo markerInfo = new MarkerInfo()
                {
                    Position = timecode,
                    Length = timecode1 - timecode,
                    MarkerKind = MarkerKind.Region,
                    Label = str
                };
                return markerInfo;
            }

            /// <summary>
            /// Uses the same groups, format and label trimming as ParseRegion.
            /// </summary>
            internal MarkerInfo ParseLabeledRegion(Match e)
            {
                string value = e.Groups[du.StringTable.aaym()].Value;
                Timecode timecode = yj.TimeConverter.okv(value, RulerFormat.Time);
                value = e.Groups[du.StringTable.aayn()].Value;
                Timecode timecode1 = yj.TimeConverter.okv(value, RulerFormat.Time);
                string str = e.Groups[du.StringTable.aayo()].Value.TrimEnd(new char[] { '\r', '\n' });
                MarkerInfo markerInfo = new MarkerInfo()
                {
                    Position = timecode,
                    Length = timecode1 - timecode,
                    MarkerKind = MarkerKind.Region,
                    Label = str
                };
                return markerInfo;
            }

            internal MarkerInfo ParseQuotedRegion(Match e)
            {
                string value = e.Groups[du.StringTable.aaym()].Value;
                Timecode timecode = yj.TimeConverter.okv(value, RulerFormat.Time);
                value = e.Groups[du.StringTable.aayn()].Value;
                Timecode timecode1 = yj.TimeConverter.okv(value, RulerFormat.Time);
                // Besides line breaks, surrounding double quotes are stripped from the label.
                string str = e.Groups[du.StringTable.aayo()].Value.TrimEnd(new char[] { '\r', '\n' }).Trim(new char[] { '\"' });
                MarkerInfo markerInfo = new MarkerInfo()
                {
                    Position = timecode,
                    Length = timecode1 - timecode,
                    MarkerKind = MarkerKind.Region,
                    Label = str
                };
                return markerInfo;
            }

            internal MarkerInfo ParseTrailingRegion(Match e)
            {
                string value = e.Groups[du.StringTable.aaym()].Value;
                // This variant reads both ends as seconds rather than clock time.
                Timecode timecode = yj.TimeConverter.okv(value, RulerFormat.Seconds);
                value = e.Groups[du.StringTable.aayn()].Value;
                Timecode timecode1 = yj.TimeConverter.okv(value, RulerFormat.Seconds);
                string str = e.Groups[du.StringTable.aayo()].Value.TrimEnd(new char[] { '\r', '\n' });
                MarkerInfo markerInfo = new MarkerInfo()
                {
                    Position = timecode,
                    Length = timecode1 - timecode,
                    MarkerKind = MarkerKind.Region,
                    Label = str
                };
                return markerInfo;
            }
        }

        /// <summary>
        /// Keeps DetectedFormat between calls, so a format found on one line applies to every later
        /// line parsed by the same instance.
        /// </summary>
        private sealed class TextMarkerParser
        {
            /// <summary>
            /// Holds default(RulerFormat) until a prefix line names a format that parses.
            /// </summary>
            public RulerFormat DetectedFormat;

            public RulerFormat FallbackFormat;

            public TextMarkerParser()
            {
            }

            internal MarkerInfo ParseTextMarker(Match e)
            {
                string value = e.Groups[du.StringTable.aayl()].Value.TrimEnd(new char[] { '\r', '\n' });
                // A line starting with the format prefix sets the ruler format once and produces
                // no marker; a bad format name is ignored and the fallback format is used.
                if (this.DetectedFormat == default(RulerFormat) && value.StartsWith(du.StringTable.zxp(), StringComparison.InvariantCulture))
                {
                    try
                    {
                        // Replace removes every occurrence of the prefix text, not only the
                        // leading one, before the rest is read as an enum name.
                        this.DetectedFormat = Core.CoreLibrary.ParseEnum<RulerFormat>(value.Replace(du.StringTable.zxp(), ""));
                    }
                    catch
                    {
                    }
                    // Null is returned whether or not the parse succeeded. After a failure
                    // DetectedFormat stays default, so a later prefix line is examined again.
                    return null;
                }
                // A detected format equal to default(RulerFormat) counts as not set, so
                // FallbackFormat is used in that case.
                RulerFormat rulerFormat = (this.DetectedFormat != default(RulerFormat) ? this.DetectedFormat : this.FallbackFormat);
                // For formats in this range the last '.', or else the last ',', is swapped for the
                // current culture's decimal separator, so "1.5" and "1,5" parse the same under any
                // locale.
                if (rulerFormat >= RulerFormat.Time && rulerFormat <= RulerFormat.AbsoluteFrames)
                {
                    int num = value.LastIndexOf('.');
                    if (num == -1)
                    {
                        num = value.LastIndexOf(',');
                    }
                    if (num != -1)
                    {
                        // Only one separator is replaced; for example, under a culture using ','
                        // the text "01:02.5" becomes "01:02,5".
                        value = value.Remove(num, 1).Insert(num, CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                    }
                }
                // The third argument passed to okv here is true, unlike the two-argument calls in
                // RegionParsers.
                Timecode timecode = yj.TimeConverter.okv(value, rulerFormat, true);
                // Text that does not parse yields null, and the caller must skip it.
                if (timecode != null)
                {
                    return new MarkerInfo()
                    {
                        Position = timecode,
                        MarkerKind = MarkerKind.Marker
                    };
                }
                return null;
            }
        }

        /// <summary>
        /// Signature shared by the RegionParsers methods: one regex Match in, one MarkerInfo out.
        /// </summary>
        private delegate VegasAPI.MarkerInfo MatchMarkerParser(Match match);
    }
}
