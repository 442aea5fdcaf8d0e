using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using ScriptPortal.Vegas;
using App.Extension;
using VegasHost;

namespace BookmarksPanel
{
	using Brivevia.Timeline.Bookmarks;

	internal partial class BookmarksView
	{
		private bool colorsListed;

		/// <summary>
		/// The image index of a bookmark colour, shared by the panel and the options dialog.
		/// </summary>
		internal static int hax(BookmarkColor color)
		{
			switch (color)
			{
				case BookmarkColor.Green:
					return App.Images.ImageIndex.BookmarkGreen;
				case BookmarkColor.Blue:
					return App.Images.ImageIndex.BookmarkBlue;
				default:
					return App.Images.ImageIndex.BookmarkRed;
			}
		}

		/// <summary>
		/// Applies the options: the colour menu, the check items and the thumbnail size.
		/// </summary>
		private void hbc()
		{
			if (!colorsListed)
			{
				colorsListed = true;
				foreach (BookmarkColor color in Enum.GetValues(typeof(BookmarkColor)))
				{
					BarButtonItem item = new BarButtonItem();
					BookmarkColor itemColor = color;
					item.Caption = color.ToString();
					item.ImageIndex = hax(color);
					item.ItemClick += delegate { SetColor(itemColor); };
					barSubItem1.AddItem(item);
				}
			}
			barButtonItem1.ImageIndex = hax(options.DefaultColor);
			barCheckItem2.Checked = options.AutoSave;
			barCheckItem3.Checked = options.ConfirmDelete;
			barCheckItem4.Checked = options.AutoRename;
			int width = 40 << (int)options.ThumbnailSize;
			thumbnailSize = new Size(width, width * 9 / 16);
			barEditItem1.EditValue = options.ThumbnailSize;
			if (thumbnail != null)
				thumbnail.Dispose();
			thumbnail = new Bitmap(thumbnailSize.Width, thumbnailSize.Height);
		}

		/// <summary>
		/// Loads the bookmarks of the current project and lists them.
		/// </summary>
		private void hba()
		{
			bookmarks = ProjectBookmarks.Load(true);
			hbb();
		}

		/// <summary>
		/// Lists the bookmarks in position order, each with its colour, name, position in the
		/// ruler's format and, when shown, its thumbnail.
		/// </summary>
		private void hbb()
		{
			// The host keeps the handlers of a closed panel; it lists nothing any more.
			if (IsDisposed)
				return;
			Bookmark focused = FocusedBookmark;
			bookmarks.Sort(listSource);
			TreeView.BeginUpdate();
			TreeView.Nodes.Clear();
			ImageList images = new ImageList();
			images.ImageSize = barCheckItem1.Checked ? thumbnailSize : new Size(16, 16);
			TreeView.ImageList = images;
			RulerFormat format = VegasState.Vegas.Project.Ruler.Format;
			foreach (Bookmark bookmark in bookmarks)
			{
				TreeNode node = new TreeNode();
				node.Text = bookmark.Name + "  " + bookmark.Position.ToString(format);
				node.Tag = bookmark;
				node.ForeColor = Color.FromName(bookmark.Color.ToString());
				images.Images.Add(barCheckItem1.Checked ? hbq(bookmark) : App.Images.ImageIndex.Collection.Images[hax(bookmark.Color)]);
				node.ImageIndex = node.SelectedImageIndex = images.Images.Count - 1;
				TreeView.Nodes.Add(node);
				if (bookmark == focused)
					TreeView.SelectedNode = node;
			}
			TreeView.EndUpdate();
		}

		/// <summary>
		/// The frame at the bookmark, saved by the host and shrunk to the thumbnail size; the
		/// blank thumbnail when the host saves none.
		/// </summary>
		private Image hbq(Bookmark bookmark)
		{
			string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
			VideoRenderQuality saved = VegasState.Vegas.SnapshotPreviewQuality;
			try
			{
				VegasState.Vegas.SnapshotPreviewQuality = options.ThumbnailQuality;
				if (VegasState.Vegas.SaveSnapshot(file, ImageFileFormat.PNG, bookmark.Position) != RenderStatus.Complete)
					return thumbnail;
				using (Image frame = Image.FromFile(file))
					return new Bitmap(frame, thumbnailSize);
			}
			finally
			{
				VegasState.Vegas.SnapshotPreviewQuality = saved;
				File.Delete(file);
			}
		}

		private Bookmark FocusedBookmark
		{
			get { return TreeView.SelectedNode == null ? null : (Bookmark)TreeView.SelectedNode.Tag; }
		}

		/// <summary>
		/// After each change the list is shown again, other panels are told, and with auto save
		/// on the bookmarks are written to the project.
		/// </summary>
		private void hbp()
		{
			hbb();
			if (options.AutoSave)
				bookmarks.Save();
			ExtensionMain.Messenger.Publish((string)du.StringTable.aavt(), string.Empty, this);
		}

		/// <summary>
		/// Another panel changed the bookmarks of the project: they are loaded again.
		/// </summary>
		private bool har(string channelName, string message, object attachment)
		{
			if (attachment != this)
				hba();
			return true;
		}

		private void hav(object sender, EventArgs e)
		{
			hbb();
		}

		private void hat(object sender, EventArgs e)
		{
			hba();
		}

		private void hau(object sender, EventArgs e)
		{
			bookmarks = new ProjectBookmarks();
			hbb();
		}

		private void has(object sender, EventArgs e)
		{
			hbb();
		}

		/// <summary>
		/// Adds a bookmark at the cursor with the default colour and name; with auto rename the
		/// name gets the next number, so the names differ.
		/// </summary>
		private void AddClick(object sender, ItemClickEventArgs e)
		{
			string name = options.DefaultName;
			if (options.AutoRename)
				name = (name + " " + (bookmarks.Count + 1)).Trim();
			Bookmark bookmark = new Bookmark(name, options.DefaultColor);
			bookmarks.Add(bookmark);
			hbp();
			foreach (TreeNode node in TreeView.Nodes)
				if (node.Tag == bookmark)
					TreeView.SelectedNode = node;
		}

		private void RenameClick(object sender, ItemClickEventArgs e)
		{
			if (TreeView.SelectedNode != null)
			{
				TreeView.SelectedNode.Text = FocusedBookmark.Name;
				TreeView.SelectedNode.BeginEdit();
			}
		}

		private void NodeRenamed(object sender, NodeLabelEditEventArgs e)
		{
			e.CancelEdit = true;
			if (!string.IsNullOrEmpty(e.Label))
			{
				((Bookmark)e.Node.Tag).Name = e.Label;
				BeginInvoke(new MethodInvoker(hbp));
			}
			else
			{
				BeginInvoke(new MethodInvoker(hbb));
			}
		}

		private void SetColor(BookmarkColor color)
		{
			if (FocusedBookmark != null)
			{
				FocusedBookmark.Color = color;
				hbp();
			}
		}

		private void DeleteClick(object sender, ItemClickEventArgs e)
		{
			Bookmark bookmark = FocusedBookmark;
			if (bookmark != null && hbr(bookmark.Name))
			{
				bookmarks.Remove(bookmark);
				hbp();
			}
		}

		private void DeleteAllClick(object sender, ItemClickEventArgs e)
		{
			if (bookmarks.Count > 0 && hbr(bookmarks.Count.ToString()))
			{
				bookmarks.Clear();
				hbp();
			}
		}

		/// <summary>
		/// Asks before deleting when the options say so.
		/// </summary>
		private bool hbr(string what)
		{
			return !options.ConfirmDelete ||
				MessageBox.Show(this, "Delete " + what + "?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
		}

		private void GoToClick(object sender, ItemClickEventArgs e)
		{
			if (FocusedBookmark != null)
				VegasState.Vegas.Transport.CursorPosition = FocusedBookmark.Position;
		}

		private void NodeDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			TreeView.SelectedNode = e.Node;
			GoToClick(sender, null);
		}

		private void MoveClick(object sender, ItemClickEventArgs e)
		{
			if (FocusedBookmark != null)
			{
				FocusedBookmark.Position = VegasState.Vegas.Transport.CursorPosition;
				hbp();
			}
		}

		private void ThumbnailsClick(object sender, ItemClickEventArgs e)
		{
			barCheckItem1.Checked = true;
			hbb();
		}

		private void SaveClick(object sender, ItemClickEventArgs e)
		{
			bookmarks.Save();
		}

		private void OptionsClick(object sender, ItemClickEventArgs e)
		{
			using (BookmarksDialog.BookmarkOptionsDialog dialog = new BookmarksDialog.BookmarkOptionsDialog(options))
			{
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					options.SaveToOwner();
					hbc();
					hbb();
				}
			}
		}

		/// <summary>
		/// The check items: thumbnails shown, and the auto save, confirm delete and auto rename
		/// options, which are saved at once.
		/// </summary>
		private void OptionClick(object sender, ItemClickEventArgs e)
		{
			options.AutoSave = barCheckItem2.Checked;
			options.ConfirmDelete = barCheckItem3.Checked;
			options.AutoRename = barCheckItem4.Checked;
			options.SaveToOwner();
			hbb();
		}
	}
}
