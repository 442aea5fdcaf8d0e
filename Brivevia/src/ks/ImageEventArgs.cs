namespace ks
{
    /// <summary>
    /// Arguments of the ProgressHandler callbacks and of the preview: the index of the image asked
    /// for, and the image and its text the handler gives back.
    /// </summary>
    internal class ImageEventArgs : wy.ArgsBase
    {
        public int Index;
        public System.Drawing.Image Image;
        public string Text;
    }
}
