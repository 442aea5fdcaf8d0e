namespace hh
{
    /// <summary>
    /// An item of a voice-over segment snapshot.
    /// </summary>
    internal sealed class SegmentItem
    {
    }
}
