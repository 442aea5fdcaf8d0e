/*
 * Sets up the snapshot browser. A type initializer computes a per-process temporary snapshot
 * folder and DPI-scaled thumbnail sizes. The instance constructor assigns toolbar icons and
 * creates the fonts, pens, brush and centred string format used for drawing. It then sizes the
 * list view's image list from the thumbnail constants, installs a sorter, passes the active
 * document path to LoadAllSnapshots, and subscribes to project, ruler and messenger events. Nested
 * helpers order list items by source file and time, copy a snapshot file to the clipboard with
 * errors reported on the main thread, and select a thumbnail while filling its preview image and
 * caption.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Helpers;
using ScriptPortal.Vegas;
using Brivevia;
using Brivevia.AddIns;
using Brivevia.Timeline.Snapshots;
using App.Images;
using App.Extension;
using App.Chat.Messaging;
using Core;
using Drawing;
using Files;
using VegasHost;
using WindowHooks;
using Brivevia.Matching;
using ks;
using hj;
using ay;
using au;
using Button = DevExpress.XtraBars.BarButtonItem;
using Thread = System.Threading.Thread;

namespace SnapshotBrowserForms
{
	internal partial class SnapshotBrowserForm : Brivevia.BarHosts.BarHostBase
	{
#region Fields (26) 
		public static readonly int ThumbnailWidth;
		public static readonly int ThumbnailHeight;
		private static readonly int BottomPanel;
		private static readonly string SnapshotFolder;
		private readonly Font Font1;
		private readonly Font Font2;
		private readonly Pen Pen;
		private readonly Pen Pen2;
		private readonly Brush Brush;
		private readonly StringFormat _StringFormat;
		private ListViewGroup group;
		private string _selectedFile;
		private bool _confirmDelete;
		private SnapshotsOptions _SnapshotsOptions;
		private String VideoFile;
		private Timecode Timecode;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraBars.PopupMenu PopupMenu;
		private Button btnGenerate;
		private Button btnRefresh;
		private Button btnClose;
		private Button btnSize;
		private Button btnOpenInExplorer;
		private Button btnExport;
		private Button btnClearAll;
		private Button btnSettings;
		private Button btnCopy;
		private Thumbnails.ThumbnailListView FolderTree;
		private Panel panel;
		private Button btnPreview;
		#endregion Fields 

#region Constructors (2) 

		static SnapshotBrowserForm()
		{
			// The folder name ends in the current process id, so two running host processes write
			// to separate temp folders; the capture form builds the same path from the same parts.
			SnapshotFolder = FileHelper.GetTempPath( String.Concat( (string)du.StringTable.SnapshotsFolderName(), NativeMethods.GetCurrentProcessId().ToString() ) );
			VegasState.CreateFolder( SnapshotFolder );
			SizeF dpi = ExtensionMain.UIScaleFactor;
			// Sizes scale with the UI factor, and Convert.ToInt32 rounds to nearest. At 1.5 the
			// thumbnail is 192×144 with a 45-pixel bottom panel; at 1.25 it is 160×120 with 38,
			// because 37.5 rounds to the even value.
			ThumbnailWidth = Convert.ToInt32( 128F * dpi.Width );
			ThumbnailHeight = Convert.ToInt32( 96F * dpi.Height );
			BottomPanel = Convert.ToInt32( 30F * dpi.Height );
		}
		/// <summary>
		/// Constructor.
		/// </summary>
		public SnapshotBrowserForm()
		{
			InitializeComponent();
			btnRefresh.ImageIndex = ImageIndex.Refresh;
			btnGenerate.ImageIndex = ImageIndex.Generate;
			btnClose.ImageIndex = ImageIndex.Close;
			btnOpenInExplorer.ImageIndex = ImageIndex.OpenExplorer;
			btnExport.ImageIndex = ImageIndex.Export;
			btnSettings.ImageIndex = ImageIndex.Settings;
			btnClearAll.ImageIndex = ImageIndex.Trash;
			btnCopy.ImageIndex = ImageIndex.Copy;
			btnSize.ImageIndex = ImageIndex.Size;
			_StringFormat = new StringFormat();
			_StringFormat.Alignment = _StringFormat.LineAlignment = StringAlignment.Center;
			_StringFormat.Trimming = StringTrimming.EllipsisCharacter;
			Font1 = new Font( (string)du.StringTable.TahomaFontName(), 8F );
			Font2 = new Font( (string)du.StringTable.TahomaFontName(), 9F, FontStyle.Bold );
			Pen = new Pen( Color.Black, 1F );
			Pen2 = new Pen( ScriptPortal.MediaSoftware.Skins.Skins.Colors.Highlight, 4F );
			Brush = new SolidBrush( ScriptPortal.MediaSoftware.Skins.Skins.Colors.ButtonText );
			_SnapshotsOptions = ExtensionMain.GetOptions<SnapshotsOptions>();
			// Each image slot is the thumbnail plus the bottom panel minus 10 pixels, e.g. 128×116
			// at a scale factor of 1.0 (96 + 30 - 10).
			ImageList imgList = new ImageList { ImageSize = new Size( ThumbnailWidth, ThumbnailHeight + BottomPanel - 10 ) };
			FolderTree.BackColor = ScriptPortal.MediaSoftware.Skins.Skins.Colors.WindowBackground;
			FolderTree.LargeImageList = imgList;
			// The sorter is in place before LoadAllSnapshots runs, so items added afterwards are
			// kept in SnapshotItemComparer order.
			FolderTree.ListViewItemSorter = new SnapshotItemComparer();
			VideoFile = MediaHooks.ActiveDocumentFilePath;
			FolderTree.ShowGroups = _SnapshotsOptions.ShowGroups;
			FolderTree.ShowItemToolTips = _SnapshotsOptions.ShowTooltips;
			LoadAllSnapshots( VideoFile );
			// Handlers for these host events and the messenger subscription below are attached
			// only after the first load has run.
			VegasState.Vegas.ProjectOpened += new EventHandler( OnProjectOpened );
			VegasState.Vegas.ProjectSaved += new EventHandler( OnProjectSaved );
			VegasState.Vegas.RulerFormatChanged += new EventHandler( OnRulerFormatChanged );
			ExtensionMain.Messenger.Subscribe( new MessageHandler( OnMessage ), new string[] { (string)du.StringTable.SnapshotsAddInName() } );
		}

		#endregion Constructors 

#region Methods (19) 

		protected override void Dispose( bool disposing )
		{
			// Designer components are disposed only for an explicit Dispose call, not from a
			// finalizer.
			if ( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		#endregion Methods 
#region Nested Classes (1) 

		/// <summary>
		/// Items whose snapshot has no SourceFile come first, ordered by Time; the rest are ordered
		/// by SourceFile (current culture, case-insensitive) and then Time. E.g. (null,5s),
		/// ("b.mp4",1s), (null,2s), ("A.mp4",9s) sorts to (null,2s), (null,5s), ("A.mp4",9s),
		/// ("b.mp4",1s).
		/// </summary>
		private class SnapshotItemComparer : System.Collections.IComparer
		{
			#region IComparer Members

			public int Compare( object x, object y )
			{
				// A null item gives a null Tag via ?. and falls through to 0; a Tag of any other
				// type makes the cast throw InvalidCastException.
				Snapshot itemX = (Snapshot)( (ListViewItem)x )?.Tag;
				Snapshot itemY = (Snapshot)( (ListViewItem)y )?.Tag;
				if ( itemX != null && itemY != null )
				{
					if ( itemX.SourceFile == null && itemY.SourceFile == null )
						return itemX.Time.CompareTo( itemY.Time );
					else if ( itemX.SourceFile == null && itemY.SourceFile != null )
						return -1;
					else if ( itemX.SourceFile != null && itemY.SourceFile == null )
						return 1;
					else if ( itemX.SourceFile != null )
					{
						int result = String.Compare( itemX.SourceFile, itemY.SourceFile, StringComparison.CurrentCultureIgnoreCase );
						if ( result != 0 )
							return result;
						return itemX.Time.CompareTo( itemY.Time );
					}
				}
				// Reached when either side has no snapshot, which makes it compare equal to
				// anything.
				return 0;
			}
			#endregion IComparer Members
		}

		/// <summary>
		/// FileName must be assigned before CopySnapshotFile runs; the task object carries it
		/// because the method takes no arguments.
		/// </summary>
		private sealed class SnapshotSaveTask
		{
			public string FileName;

			internal void CopySnapshotFile()
			{
				// Verify runs outside the try, so anything it throws bypasses the error reporter
				// below.
				IdentityChecker.Verify( VegasState.Vegas.MainWindow.Handle );
				try
				{
					FileHelper.CopyToClipboard( (string)du.StringTable.CopySnapshot(), FileName );
				}
				catch ( Exception ex )
				{
					// The exception is kept in a reporter object because MethodInvoker takes no
					// parameters; RunOnMainThread then shows the error dialog on the main thread.
					SaveErrorReporter reporter = new SaveErrorReporter();
					reporter.Error = ex;
					VegasState.RunOnMainThread( (string)du.StringTable.CopyItem(), new MethodInvoker( reporter.ShowSaveError ) );
				}
			}
		}

		private sealed class SaveErrorReporter
		{
			public Exception Error;

			internal void ShowSaveError()
			{
				Messaging.MessageBus.ShowError( VegasState.Vegas.MainWindow, (string)du.StringTable.CopyItem(), Error );
			}
		}

		/// <summary>
		/// Owner and Matcher must be set before SelectSnapshot is called. It replaces the list
		/// selection with the item at e.Index and scrolls it into view. When the item carries a
		/// Snapshot, it fills e.Image from ColorNameCache and e.Text from the thumbnail format
		/// string with display name, format, time and the image's pixel size.
		/// </summary>
		private sealed class SnapshotSelectionHandler
		{
			public NameMatcher Matcher;
			public SnapshotBrowserForm Owner;

			internal void SelectSnapshot( ImageEventArgs e )
			{
				Owner.FolderTree.SelectedItems.Clear();
				// e.Index must be a valid item index, otherwise the indexer throws.
				ListViewItem item = Owner.FolderTree.Items[e.Index];
				item.Selected = true;
				item.EnsureVisible();
				Snapshot snapshot = (Snapshot)item.Tag;
				if ( snapshot != null )
				{
					e.Image = ColorNameCache.GetImage( snapshot.SnapshotFile );
					e.Text = String.Format( (string)du.StringTable.ThumbnailInfoFormat(), Matcher.GetDisplayName( snapshot ), CoreLibrary.ToDisplayString( snapshot.SnapshotFormat ), snapshot.Time, e.Image.Width, e.Image.Height );
				}
			}
		}

#endregion Nested Classes 
	}
}
