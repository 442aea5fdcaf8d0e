/*
 * Presents a BookmarksOptions object for editing. The constructor builds the controls through hdd,
 * keeps the caller's options instance, and copies each setting into its control: default name,
 * auto-rename, default color, thumbnail size and quality, confirm-delete and auto-save. The color
 * combo is filled from the BookmarkColor enum, and each item takes its image index from
 * BookmarksView.hax, so this dialog and the bookmarks panel show the same image for a color.
 */
using DevExpress.XtraEditors;
using Brivevia.Timeline.Bookmarks;
using DevExpress.XtraEditors.DXErrorProvider;

namespace BookmarksDialog
{
	using Brivevia.Timeline.Bookmarks;

	internal partial class BookmarkOptionsDialog : Base.DialogBase
	{
		/// <summary>
		/// The caller's own options instance, not a copy made here; Dispose clears the reference.
		/// </summary>
		private BookmarksOptions options;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.SimpleButton simpleButton1;
		private DevExpress.XtraEditors.SimpleButton simpleButton2;
		private DevExpress.XtraEditors.TextEdit nameTextEdit;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.ImageComboBoxEdit colorImageComboBox;
		private DevExpress.XtraEditors.CheckEdit confirmDeleteCheckEdit;
		private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
		private System.ComponentModel.IContainer components;
		#region  Windows Form Designer generated code
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.ComboBoxEdit thumbnailSizeComboBox;
		private DevExpress.XtraEditors.CheckEdit autoSaveCheckEdit;
		private DevExpress.XtraEditors.ComboBoxEdit thumbnailQualityComboBox;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraEditors.CheckEdit autoRenameCheckEdit;
		#endregion

		public BookmarkOptionsDialog(BookmarksOptions p_Options)
		{
			// Runs before anything else, since every following line dereferences a control field.
			hdd();
			options = p_Options;
			simpleButton1.Image = App.Images.ImageIndex.Collection.Images[App.Images.ImageIndex.cmy];
			simpleButton2.Image = App.Images.ImageIndex.Collection.Images[App.Images.ImageIndex.cmz];
			SetIcon(App.Images.ImageIndex.ckj);
			nameTextEdit.Text = options.DefaultName;
			autoRenameCheckEdit.Checked = options.AutoRename;
			colorImageComboBox.Properties.SmallImages = App.Images.ImageIndex.Collection;
			// AddEnum adds one item per BookmarkColor value, and the EditValue set next selects
			// the item matching options.DefaultColor.
			colorImageComboBox.Properties.Items.AddEnum(typeof(BookmarkColor));
			colorImageComboBox.EditValue = options.DefaultColor;
			// Each item's Value is a BookmarkColor, so the cast is valid for every item AddEnum
			// created.
			foreach (DevExpress.XtraEditors.Controls.ImageComboBoxItem l_ImageComboBoxItem in colorImageComboBox.Properties.Items)
			{
				l_ImageComboBoxItem.ImageIndex = BookmarksPanel.BookmarksView.hax((BookmarkColor)l_ImageComboBoxItem.Value);
			}
			// Both combos get the current setting from options along with the control, so each one
			// opens showing the stored choice.
			AlertPresets.AlertPresetHelpers.FillEnumCombo(thumbnailSizeComboBox, options.ThumbnailSize);
			AlertPresets.AlertPresetHelpers.FillEnumCombo(thumbnailQualityComboBox, options.ThumbnailQuality);
			confirmDeleteCheckEdit.Checked = options.ConfirmDelete;
			autoSaveCheckEdit.Checked = options.AutoSave;
		}

		protected override void Dispose(bool disposing)
		{
			// The options reference is dropped only on the disposing path, and only when
			// components exists.
			if (disposing && components != null)
			{
				options = null;
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
