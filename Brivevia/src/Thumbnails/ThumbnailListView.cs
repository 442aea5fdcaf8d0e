using System.Windows.Forms;

namespace Thumbnails
{
	/// <summary>
	/// A list of thumbnails: each item shows its image from the large image list above its text.
	/// </summary>
	internal class ThumbnailListView : ListView
	{
		public ThumbnailListView()
		{
			View = View.LargeIcon;
			HideSelection = false;
		}
	}
}
