using ScriptPortal.Vegas;

namespace aay
{
    /// <summary>
    /// One track offered to a walk callback; setting Cancel stops the walk over the tracks.
    /// </summary>
    internal class SelectingEventArgs : wy.ArgsBase
    {
        public Track nmj;

        public SelectingEventArgs(Track track)
        {
            this.nmj = track;
        }
    }
}
