namespace abe
{
    /// <summary>
    /// Arguments of the RecordingHandler callbacks; no caller reads a member yet.
    /// </summary>
    internal class awj : wy.ArgsBase
    {
    }
}
