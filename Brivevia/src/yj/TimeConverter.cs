using ScriptPortal.Vegas;
using VegasHost;

namespace yj
{
    /// <summary>
    /// Conversions between numbers and timecodes, and the formats timecodes are shown in.
    /// </summary>
    internal static class TimeConverter
    {
        /// <summary>
        /// The format timecode editors start in.
        /// </summary>
        public const RulerFormat DefaultFormat = RulerFormat.Time;

        /// <summary>
        /// A new zero timecode on every read, so no caller can change a shared one.
        /// </summary>
        public static Timecode Zero
        {
            get { return new Timecode(); }
        }

        /// <summary>
        /// The format of the project's ruler.
        /// </summary>
        public static RulerFormat RulerFormat
        {
            get { return VegasState.Vegas.Project.Ruler.Format; }
        }

        public static Timecode ToTimecode(double seconds)
        {
            return Timecode.FromSeconds(seconds);
        }

        public static Timecode okg(long nanos)
        {
            return Timecode.FromNanos(nanos);
        }
        /// <summary>
        /// The timecode the text gives in the format: a frame count in AbsoluteFrames, otherwise
        /// clock time or seconds. Text that does not read throws a FormatException, or gives null
        /// when orNull is set.
        /// </summary>
        public static Timecode okv(string text, RulerFormat format, bool orNull = false)
        {
            try
            {
                if (format == RulerFormat.AbsoluteFrames)
                    return Timecode.FromFrames(long.Parse(text.Trim(), System.Globalization.CultureInfo.CurrentCulture));
                return Timecode.FromString(text.Trim().Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, "."), format);
            }
            catch (System.FormatException)
            {
                if (orNull) return null;
                throw;
            }
        }

        /// <summary>
        /// The length of one frame at the project's frame rate.
        /// </summary>
        public static double ToSeconds(Timecode timecode)
        {
            return timecode.ToMilliseconds() / 1000d;
        }

        /// <summary>
        /// True when the two timecodes are no further apart than the limit.
        /// </summary>
        public static bool InRange(Timecode value, Timecode other, Timecode limit)
        {
            return System.Math.Abs(value.Nanos - other.Nanos) <= limit.Nanos;
        }

        public static Timecode OneFrame
        {
            get { return Timecode.FromFrames(1); }
        }

        /// <summary>
        /// The shortest length a tool's time setting takes: one frame.
        /// </summary>
        public static Timecode MinimumTime
        {
            get { return OneFrame; }
        }

        /// <summary>
        /// The length a tool's time setting starts at where it is not the shortest: one second.
        /// </summary>
        public static Timecode DefaultTime
        {
            get { return Timecode.FromSeconds(1d); }
        }
    }
}
