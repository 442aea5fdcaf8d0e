namespace abn
{
    /// <summary>
    /// Arguments of the AudioStreamHandler callbacks: the media whose audio is visited.
    /// </summary>
    internal class AudioStreamArgs : wy.ArgsBase
    {
        internal ScriptPortal.Vegas.Media nmy;

        internal ScriptPortal.Vegas.Media Media
        {
            get { return nmy; }
        }
    }
}
