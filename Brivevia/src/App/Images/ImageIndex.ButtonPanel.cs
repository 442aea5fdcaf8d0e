namespace App.Images
{
    /// <summary>
    /// Name the button panel uses for a slot of the shared image collection.
    /// </summary>
    internal static partial class ImageIndex
    {
        public static int ckc { get { return Image181; } }
    }
}
