namespace abk
{
    /// <summary>
    /// Arguments of the BusTrackHandler callbacks; no caller reads a member yet.
    /// </summary>
    internal class BusTrackEventArgs : wy.ArgsBase
    {
    }
}
