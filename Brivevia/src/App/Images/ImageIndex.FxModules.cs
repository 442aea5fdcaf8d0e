namespace App.Images
{
    internal static partial class ImageIndex
    {
        /// <summary>
        /// The FX module windows' menu image (its art is blank): slot 235.
        /// </summary>
        public static int MenuButton { get { return 235; } }
    }
}
