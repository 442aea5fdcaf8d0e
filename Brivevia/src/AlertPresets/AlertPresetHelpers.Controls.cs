using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;

namespace AlertPresets
{
	internal static partial class AlertPresetHelpers
	{
		/// <summary>
		/// Adds a button with the caption at the top level of the menu; a click runs handler and
		/// the item carries tag.
		/// </summary>
		internal static void AddTopLevelMenuItemWithTag(PopupMenu menu, string caption, ItemClickEventHandler handler, object tag = null)
		{
			BarButtonItem item = new BarButtonItem();
			item.Caption = caption;
			item.Tag = tag;
			item.ItemClick += handler;
			menu.AddItem(item);
		}

		/// <summary>
		/// Adds a button to the menu and returns it; a click runs handler and the item carries tag.
		/// </summary>
		internal static BarButtonItem CreateButton(PopupMenu menu, string caption, ItemClickEventHandler handler, int imageIndex, bool beginGroup, object tag)
		{
			BarButtonItem item = new BarButtonItem();
			item.Caption = caption;
			item.ImageIndex = imageIndex;
			item.Tag = tag;
			item.ItemClick += handler;
			if (beginGroup && menu.Items.Count > 0)
				menu.Items.Add(new ToolStripSeparator());
			menu.AddItem(item);
			return item;
		}

		internal static BarButtonItem CreateButton(PopupMenu menu, string caption, ItemClickEventHandler handler, bool beginGroup, object tag)
		{
			return CreateButton(menu, caption, handler, -1, beginGroup, tag);
		}

		internal static void ClearItems(PopupMenu menu)
		{
			menu.Items.Clear();
		}

		/// <summary>
		/// Check box images for tree state images: unchecked, checked and indeterminate, four
		/// each (normal, hot, pressed, disabled), drawn the way the system draws check boxes.
		/// </summary>
		internal static ImageCollection CreateCheckBoxImages(UserLookAndFeel lookAndFeel)
		{
			ImageCollection images = new ImageCollection();
			images.ImageSize = new Size(16, 16);
			for (CheckBoxState state = CheckBoxState.UncheckedNormal; state <= CheckBoxState.MixedDisabled; state++)
			{
				Bitmap bitmap = new Bitmap(16, 16);
				using (Graphics graphics = Graphics.FromImage(bitmap))
					CheckBoxRenderer.DrawCheckBox(graphics, new Point(1, 1), state);
				images.Images.Add(bitmap);
			}
			return images;
		}
	}
}
