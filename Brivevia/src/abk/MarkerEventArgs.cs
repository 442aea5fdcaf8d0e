namespace abk
{
    /// <summary>
    /// Arguments of the marker callbacks of an audit walk.
    /// </summary>
    internal class MarkerEventArgs : wy.ArgsBase
    {
        public readonly ScriptPortal.Vegas.Marker Marker;

        public MarkerEventArgs(ScriptPortal.Vegas.Marker marker)
        {
            this.Marker = marker;
        }
    }
}
