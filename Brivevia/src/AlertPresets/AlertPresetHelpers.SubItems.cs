using App.Images;
using DevExpress.XtraBars;

namespace AlertPresets
{
	internal static partial class AlertPresetHelpers
	{
		/// <summary>
		/// Gives a sub menu the menu image.
		/// </summary>
		internal static void InitSubItem(BarSubItem item)
		{
			item.ImageIndex = ImageIndex.MenuButton;
		}
	}
}
