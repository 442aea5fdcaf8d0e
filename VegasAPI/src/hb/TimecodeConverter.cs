namespace hb
{
    using ScriptPortal.Vegas;

    /// <summary>
    /// Turns the nanosecond counts that looks store back into host timecodes.
    /// </summary>
    internal static class TimecodeConverter
    {
        internal static Timecode FromNanoseconds(long nanos)
        {
            return Timecode.FromNanos(nanos);
        }

        internal static Timecode FromNanos(long nanos)
        {
            return FromNanoseconds(nanos);
        }
    }
}
