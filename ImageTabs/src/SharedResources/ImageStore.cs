using System.Drawing;
using DevExpress.Utils;

namespace SharedResources
{
	/// <summary>
	/// The pictures of the licence states, by key. The art is not in the first commit: each key
	/// holds a blank image of the collection's size.
	/// </summary>
	internal static class ImageStore
	{
		public const string LicensedImageKey = "Licensed";
		public const string ThanksImageKey = "Thanks";
		public const string ErrorImageKey = "Error";
		public const string LicensePromptImageKey = "LicensePrompt";

		private static ImageCollection images;

		public static ImageCollection GetImageCollection()
		{
			if (images == null)
			{
				images = new ImageCollection();
				images.ImageSize = new Size(64, 64);
				foreach (string key in new[] { LicensedImageKey, ThanksImageKey, ErrorImageKey, LicensePromptImageKey })
					images.Images.Add(key, new Bitmap(64, 64));
			}
			return images;
		}
	}
}
