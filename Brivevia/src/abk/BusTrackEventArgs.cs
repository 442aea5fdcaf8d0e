namespace abk
{
    /// <summary>
    /// Arguments of the BusTrackHandler callbacks.
    /// </summary>
    internal class BusTrackEventArgs : wy.ArgsBase
    {
        public readonly ScriptPortal.Vegas.BusTrack BusTrack;

        public BusTrackEventArgs(ScriptPortal.Vegas.BusTrack busTrack)
        {
            this.BusTrack = busTrack;
        }
    }
}
