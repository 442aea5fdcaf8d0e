using System.ComponentModel;
using System.Windows.Forms;
using Brivevia.Timeline.Bookmarks;
using ScriptPortal.Vegas;

namespace BookmarksDialog
{
	internal partial class BookmarkOptionsDialog
	{
		/// <summary>
		/// OK writes the controls back into the caller's options.
		/// </summary>
		protected override void OnClosing(CancelEventArgs e)
		{
			if (DialogResult == DialogResult.OK)
			{
				options.DefaultName = nameTextEdit.Text;
				options.AutoRename = autoRenameCheckEdit.Checked;
				options.DefaultColor = (BookmarkColor)colorImageComboBox.EditValue;
				options.ThumbnailSize = (ThumbnailSize)thumbnailSizeComboBox.EditValue;
				options.ThumbnailQuality = (VideoRenderQuality)thumbnailQualityComboBox.EditValue;
				options.ConfirmDelete = confirmDeleteCheckEdit.Checked;
				options.AutoSave = autoSaveCheckEdit.Checked;
			}
			base.OnClosing(e);
		}
	}
}
