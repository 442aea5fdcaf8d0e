namespace App.Images
{
    internal static partial class ImageIndex
    {
        /// <summary>
        /// The quick render window's image: slot 211 of the shared collection (its art is blank).
        /// </summary>
        public static int QuickRender { get { return Image211; } }
    }
}
