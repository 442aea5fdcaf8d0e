namespace abn
{
    /// <summary>
    /// Arguments of the AudioStreamHandler callbacks; no caller reads a member yet.
    /// </summary>
    internal class AudioStreamArgs : wy.ArgsBase
    {
    }
}
