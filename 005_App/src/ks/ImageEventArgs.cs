namespace ks
{
    /// <summary>
    /// Arguments of the ProgressHandler callbacks; no caller reads a member yet.
    /// </summary>
    internal class ImageEventArgs : wy.ArgsBase
    {
    }
}
