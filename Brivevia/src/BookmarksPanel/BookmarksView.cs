/*
 * A popup-menu-hosting panel for project bookmarks. The constructor builds the controls through
 * hcb, gives toolbar items their icons, turns off copy and cut, creates a list source that orders
 * Bookmark rows by timeline position, and loads the shared BookmarksOptions. It then subscribes
 * har on the messenger under a string-table key and attaches four Vegas host events: ruler format
 * change, project open, project close and markers change. hax maps a BookmarkColor to an image
 * index and is also used by the options dialog.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;
using Brivevia.PopupMenus;
using VegasAPI;
using App.Chat.Messaging;
using Comparers;
using DevExpress.XtraTreeList.Nodes;

namespace BookmarksPanel
{
	using Brivevia.Timeline.Bookmarks;

	internal partial class BookmarksView : PopupMenuHost
	{
		private ProjectBookmarks bookmarks;
		private BookmarkListSource listSource;
		private BookmarksOptions options;
		private System.Drawing.Size thumbnailSize;
		private System.Drawing.Image thumbnail;
		#region  Windows Form Designer generated code
		private readonly System.ComponentModel.IContainer components;
		private DevExpress.XtraBars.BarButtonItem barButtonItem1;
		private DevExpress.XtraBars.BarCheckItem barCheckItem1;
		private DevExpress.XtraBars.BarSubItem barSubItem1;
		private DevExpress.XtraBars.BarEditItem barEditItem1;
		private DevExpress.XtraBars.BarButtonItem barButtonItem2;
		private DevExpress.XtraBars.BarButtonItem barButtonItem3;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
		private DevExpress.XtraBars.BarButtonItem barButtonItem4;
		private DevExpress.XtraBars.BarButtonItem barButtonItem5;
		private DevExpress.XtraBars.BarButtonItem barButtonItem6;
		private DevExpress.XtraBars.BarCheckItem barCheckItem2;
		private DevExpress.XtraBars.BarButtonItem barButtonItem7;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
		private DevExpress.XtraBars.BarCheckItem barCheckItem3;
		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
		private DevExpress.XtraBars.BarButtonItem barButtonItem8;
		private DevExpress.XtraBars.BarButtonItem barButtonItem9;
		private DevExpress.XtraBars.BarCheckItem barCheckItem4;
		#endregion

		public BookmarksView()
		{
			hcb();
			barButtonItem3.ImageIndex = App.Images.ImageIndex.cke;
			barButtonItem4.ImageIndex = App.Images.ImageIndex.ckd;
			barButtonItem6.ImageIndex = App.Images.ImageIndex.coc;
			barButtonItem2.ImageIndex = App.Images.ImageIndex.cns;
			barCheckItem3.ImageIndex = App.Images.ImageIndex.cll;
			barCheckItem2.ImageIndex = App.Images.ImageIndex.clm;
			barCheckItem1.ImageIndex = App.Images.ImageIndex.cln;
			barButtonItem7.ImageIndex = App.Images.ImageIndex.ckj;
			barButtonItem9.ImageIndex = App.Images.ImageIndex.ckh;
			barSubItem1.ImageIndex = App.Images.ImageIndex.clt;
			barCheckItem4.ImageIndex = App.Images.ImageIndex.cph;
			// Copy and cut commands inherited from PopupMenuHost are switched off for this panel.
			AllowCopy = false;
			AllowCut = false;
			listSource = new BookmarkListSource();
			// Options come from the extension's shared store; barButtonItem1 reflects DefaultColor
			// as it is at construction time, through the same hax mapping the options dialog uses.
			options = App.Extension.ExtensionMain.GetOptions<BookmarksOptions>();
			barButtonItem1.ImageIndex = hax(options.DefaultColor);
			hbc();
			// The channel name comes from the same string-table entry that ProjectBookmarks turns
			// into its storage key.
			App.Extension.ExtensionMain.Messenger.Subscribe(new MessageHandler(har), new string[] { (string)du.StringTable.aavt() });
			hba();
			// Host events are attached last, after the list source and options exist, so a
			// callback that fires at once finds them set up.
			VegasHost.VegasState.Vegas.RulerFormatChanged += hav;
			VegasHost.VegasState.Vegas.ProjectOpened += hat;
			VegasHost.VegasState.Vegas.ProjectClosed += hau;
			VegasHost.VegasState.Vegas.MarkersChanged += has;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Orders bookmarks by their Nanos value: a bookmark at 1,000,000,000 ns (1 s) sorts before
		/// one at 2,500,000,000 ns, and two bookmarks at the same position compare equal.
		/// </summary>
		private class BookmarkListSource : RowSource<Bookmark>
		{
			protected override System.IComparable ToComparable(Bookmark value)
			{
				return value.Nanos;
			}
		}
	}
}
