using System.Drawing;

namespace Drawing
{
    internal partial class ColorNameCache
    {
        /// <summary>
        /// An icon made from the image; its handle is the caller's to destroy.
        /// </summary>
        internal static Icon ToIcon(Image image)
        {
            return Icon.FromHandle(((Bitmap)image).GetHicon());
        }
    }
}
