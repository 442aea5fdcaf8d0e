using System;
using System.Drawing;
using DevExpress.Utils;
using du;

namespace App.Images
{
    internal static partial class ImageIndex
    {
        /// <summary>
        /// The side of each image in the shared collection.
        /// </summary>
        const int ImageSide = 16;

        /// <summary>
        /// The index shown where no image of its own is given.
        /// </summary>
        public static int DefaultImageIndex;

        /// <summary>
        /// The shared image collection; bar items, buttons and nodes take their images from it by
        /// index.
        /// </summary>
        public static ImageCollection Collection
        {
            get { return sImages; }
        }

        /// <summary>
        /// The art is not in the first commit: every index gets a blank image of the right size.
        /// </summary>
        static ImageCollection CreateImageCollection()
        {
            ImageCollection images = new ImageCollection();
            images.ImageSize = new Size(ImageSide, ImageSide);
            for (int i = 0; i <= Image245; i++)
                images.Images.Add(new Bitmap(ImageSide, ImageSide));
            return images;
        }

        /// <summary>
        /// Appends the images the app domain carries under the image data key.
        /// </summary>
        static void AddExtraImages()
        {
            foreach (Image image in (Image[])AppDomain.CurrentDomain.GetData(StringTable.ImageDomainDataKey()))
                sImages.Images.Add(image);
        }

        /// <summary>
        /// Counts the images the collection holds after extra images were added.
        /// </summary>
        static void UpdateImages()
        {
            sCounter = sImages.Images.Count;
        }
    }
}
