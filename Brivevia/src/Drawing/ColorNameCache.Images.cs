using System.Drawing;
using System.IO;

namespace Drawing
{
    internal partial class ColorNameCache
    {
        /// <summary>
        /// The image of the file, read into memory so the file stays free.
        /// </summary>
        internal static Image FromFile(string file)
        {
            using (Image image = Image.FromStream(new MemoryStream(File.ReadAllBytes(file))))
                return new Bitmap(image);
        }

        /// <summary>
        /// An icon of the image. Its handle is the caller's to free with DestroyIcon, which only
        /// Windows has, so elsewhere no icon is made and this gives null.
        /// </summary>
        internal static Icon CreateIcon(Image image)
        {
            if (System.Environment.OSVersion.Platform != System.PlatformID.Win32NT)
                return null;
            return Icon.FromHandle(((Bitmap)image).GetHicon());
        }

        internal static Image GetImage(string file)
        {
            return FromFile(file);
        }

        /// <summary>
        /// The file's image fitted into width x height; with keepAspect it keeps its proportions
        /// and is centred on a transparent ground.
        /// </summary>
        internal static Image ThumbnailFromFile(string file, int width, int height, bool keepAspect)
        {
            using (Image image = FromFile(file))
            {
                Bitmap thumbnail = new Bitmap(width, height);
                using (Graphics graphics = Graphics.FromImage(thumbnail))
                {
                    Rectangle bounds = new Rectangle(0, 0, width, height);
                    if (keepAspect)
                    {
                        float scale = System.Math.Min(width / (float)image.Width, height / (float)image.Height);
                        int w = (int)(image.Width * scale), h = (int)(image.Height * scale);
                        bounds = new Rectangle((width - w) / 2, (height - h) / 2, w, h);
                    }
                    graphics.DrawImage(image, bounds);
                }
                return thumbnail;
            }
        }
    }
}
