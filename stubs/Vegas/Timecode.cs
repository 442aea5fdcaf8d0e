// Stand-in for the host API (ScriptPortal.Vegas): Timecode with real arithmetic and formatting.
// Time is counted in nanos, 10,000,000 to the second.
using System;
using System.Globalization;

namespace ScriptPortal.Vegas
{
    public enum RulerFormat { Time, AbsoluteFrames, Seconds, TimeAndFrames, Samples, MeasuresAndBeats }

    public partial class Timecode : IComparable<Timecode>, IComparable
    {
        public const long NanosPerSecond = 10000000L;
        /// <summary>Frames count at the frame rate of the project last made (the open one).</summary>
        public static double FrameRate { get { return Project.Last != null ? Project.Last.Video.FrameRate : 29.97; } }

        public Timecode() { }
        public Timecode(long nanos) { Nanos = nanos; }
        public Timecode(double milliseconds) { Nanos = (long)Math.Round(milliseconds * 10000d); }
        public Timecode(string text) { Nanos = FromString(text).Nanos; }

        public long Nanos { get; set; }

        public static Timecode FromNanos(long nanos) { return new Timecode(nanos); }
        public static Timecode FromMilliseconds(double ms) { return new Timecode(ms); }
        public static Timecode FromSeconds(double seconds) { return new Timecode(seconds * 1000d); }
        public static Timecode FromFrames(long frames) { return FromSeconds(frames / FrameRate); }
        public static Timecode FromPositionString(string text) { return FromString(text); }

        /// <summary>Parses "[[hh:]mm:]ss[.fff]" or plain seconds.</summary>
        public static Timecode FromString(string text)
        {
            string[] parts = (text ?? "").Trim().Split(':');
            double seconds = 0;
            foreach (string part in parts)
                seconds = seconds * 60 + double.Parse(part.Length == 0 ? "0" : part, CultureInfo.InvariantCulture);
            return FromSeconds(seconds);
        }

        public static Timecode FromString(string text, RulerFormat format) { return FromString(text); }

        public double ToMilliseconds() { return Nanos / 10000d; }
        public long FrameCount { get { return (long)Math.Floor(Nanos * FrameRate / NanosPerSecond + 1e-9); } }
        public Timecode Duration { get { return this; } }

        public override string ToString()
        {
            long totalMs = (long)Math.Round(ToMilliseconds());
            string sign = totalMs < 0 ? "-" : "";
            totalMs = Math.Abs(totalMs);
            return string.Format(CultureInfo.InvariantCulture, "{0}{1:00}:{2:00}:{3:00}.{4:000}",
                sign, totalMs / 3600000, totalMs / 60000 % 60, totalMs / 1000 % 60, totalMs % 1000);
        }

        public string ToString(RulerFormat format)
        {
            switch (format)
            {
                case RulerFormat.AbsoluteFrames: return FrameCount.ToString(CultureInfo.InvariantCulture);
                case RulerFormat.Seconds: return (Nanos / (double)NanosPerSecond).ToString("0.000", CultureInfo.InvariantCulture);
                default: return ToString();
            }
        }

        public string ToPositionString() { return ToString(); }

        public static Timecode operator +(Timecode a, Timecode b) { return new Timecode(a.Nanos + b.Nanos); }
        public static Timecode operator -(Timecode a, Timecode b) { return new Timecode(a.Nanos - b.Nanos); }
        public static Timecode operator -(Timecode a) { return new Timecode(-a.Nanos); }
        public static Timecode operator *(Timecode a, double f) { return new Timecode((long)Math.Round(a.Nanos * f)); }
        public static Timecode operator /(Timecode a, double f) { return new Timecode((long)Math.Round(a.Nanos / f)); }
        public static bool operator <(Timecode a, Timecode b) { return a.Nanos < b.Nanos; }
        public static bool operator >(Timecode a, Timecode b) { return a.Nanos > b.Nanos; }
        public static bool operator <=(Timecode a, Timecode b) { return a.Nanos <= b.Nanos; }
        public static bool operator >=(Timecode a, Timecode b) { return a.Nanos >= b.Nanos; }
        public static bool operator ==(Timecode a, Timecode b)
        {
            if (ReferenceEquals(a, b)) return true;
            if ((object)a == null || (object)b == null) return false;
            return a.Nanos == b.Nanos;
        }
        public static bool operator !=(Timecode a, Timecode b) { return !(a == b); }
        public override bool Equals(object obj) { Timecode other = obj as Timecode; return (object)other != null && other.Nanos == Nanos; }
        public override int GetHashCode() { return Nanos.GetHashCode(); }
        public int CompareTo(Timecode other) { return Nanos.CompareTo(other.Nanos); }
        public int CompareTo(object obj) { return CompareTo((Timecode)obj); }
    }
}
