namespace abk
{
    /// <summary>
    /// Arguments of the region callbacks of an audit walk.
    /// </summary>
    internal class RegionEventArgs : wy.ArgsBase
    {
        public readonly ScriptPortal.Vegas.Region Region;

        public RegionEventArgs(ScriptPortal.Vegas.Region region)
        {
            this.Region = region;
        }
    }
}
