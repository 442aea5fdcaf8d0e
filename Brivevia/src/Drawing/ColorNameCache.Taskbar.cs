using System.Drawing;

namespace Drawing
{
    internal partial class ColorNameCache
    {
        /// <summary>
        /// A 16 by 16 copy of the image, the size the taskbar shows on its buttons and overlay.
        /// </summary>
        internal static Image qsg(Image image)
        {
            return new Bitmap(image, 16, 16);
        }
    }
}
