using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Brivevia.Matching;
using Brivevia.Timeline.Snapshots;
using Drawing;
using ks;
using SnapshotForms;
using SnapshotOptionsForms;
using VegasHost;

namespace SnapshotBrowserForms
{
	internal partial class SnapshotBrowserForm
	{
		private bool _smallThumbnails;

		/// <summary>
		/// The snapshots kept in the folder, read from its index file; none before the first
		/// capture.
		/// </summary>
		internal static List<Snapshot> LoadIndex()
		{
			string index = IndexFile;
			if (!File.Exists(index))
				return new List<Snapshot>();
			using (FileStream stream = File.OpenRead(index))
				return (List<Snapshot>)new BinaryFormatter().Deserialize(stream);
		}

		internal static void SaveIndex(List<Snapshot> snapshots)
		{
			using (FileStream stream = File.Create(IndexFile))
				new BinaryFormatter().Serialize(stream, snapshots);
		}

		internal static string Folder
		{
			get { return SnapshotFolder; }
		}

		private static string IndexFile
		{
			get { return Path.Combine(SnapshotFolder, (string)du.StringTable.SnapshotsIndexName()); }
		}

		/// <summary>
		/// Lists the snapshots whose files are there, grouped by their source file, the ones of
		/// the given file first.
		/// </summary>
		private void LoadAllSnapshots(string videoFile)
		{
			// The host keeps the handlers of a closed browser; it lists nothing any more.
			if (IsDisposed)
				return;
			FolderTree.BeginUpdate();
			FolderTree.Items.Clear();
			FolderTree.Groups.Clear();
			FolderTree.LargeImageList.Images.Clear();
			Size size = FolderTree.LargeImageList.ImageSize;
			foreach (Snapshot snapshot in LoadIndex())
			{
				if (!hj.FileHelper.Exists(snapshot.SnapshotFile))
					continue;
				string source = snapshot.SourceFile ?? string.Empty;
				group = FolderTree.Groups[source];
				if (group == null)
				{
					group = new ListViewGroup(source, Path.GetFileName(source));
					if (string.Equals(source, videoFile, StringComparison.OrdinalIgnoreCase))
						FolderTree.Groups.Insert(0, group);
					else
						FolderTree.Groups.Add(group);
				}
				FolderTree.LargeImageList.Images.Add(ColorNameCache.ThumbnailFromFile(snapshot.SnapshotFile, size.Width, size.Height, true));
				ListViewItem item = new ListViewItem(new NameMatcher(null, null).GetDisplayName(snapshot) + " " + snapshot.Time.ToString(VegasState.Vegas.Project.Ruler.Format), FolderTree.LargeImageList.Images.Count - 1, group);
				item.Tag = snapshot;
				item.ToolTipText = snapshot.SnapshotFile;
				FolderTree.Items.Add(item);
			}
			FolderTree.Sort();
			FolderTree.EndUpdate();
		}

		private void OnProjectOpened(object sender, EventArgs e)
		{
			VideoFile = WindowHooks.MediaHooks.ActiveDocumentFilePath;
			LoadAllSnapshots(VideoFile);
		}

		private void OnProjectSaved(object sender, EventArgs e)
		{
			OnProjectOpened(sender, e);
		}

		private void OnRulerFormatChanged(object sender, EventArgs e)
		{
			LoadAllSnapshots(VideoFile);
		}

		/// <summary>
		/// The capture tells the browser when it has saved snapshots.
		/// </summary>
		private bool OnMessage(string channelName, string message, object attachment)
		{
			LoadAllSnapshots(VideoFile);
			return true;
		}

		private Snapshot SelectedSnapshot
		{
			get { return FolderTree.SelectedItems.Count == 0 ? null : (Snapshot)FolderTree.SelectedItems[0].Tag; }
		}

		private void OnRefreshClick(object sender, ItemClickEventArgs e)
		{
			LoadAllSnapshots(VideoFile);
		}

		private void OnGenerateClick(object sender, ItemClickEventArgs e)
		{
			using (SnapshotCaptureForm capture = new SnapshotCaptureForm(_SnapshotsOptions.CaptureFormat, _SnapshotsOptions.DeinterlaceMethod))
				capture.ShowDialog(this);
			LoadAllSnapshots(VideoFile);
		}

		private void OnExportClick(object sender, ItemClickEventArgs e)
		{
			if (FolderTree.SelectedItems.Count == 0)
				return;
			using (SnapshotExportForms.SnapshotExportForm export = new SnapshotExportForms.SnapshotExportForm(FolderTree, _SnapshotsOptions))
				export.ShowDialog(this);
		}

		private void OnCopyClick(object sender, ItemClickEventArgs e)
		{
			if (SelectedSnapshot != null)
			{
				SnapshotSaveTask task = new SnapshotSaveTask();
				task.FileName = SelectedSnapshot.SnapshotFile;
				task.CopySnapshotFile();
			}
		}

		/// <summary>
		/// Shows the selected snapshot at full size with its name, format, time and size.
		/// </summary>
		private void OnPreviewClick(object sender, ItemClickEventArgs e)
		{
			if (FolderTree.SelectedIndices.Count == 0)
				return;
			SnapshotSelectionHandler handler = new SnapshotSelectionHandler();
			handler.Owner = this;
			handler.Matcher = new NameMatcher(null, null);
			ImageEventArgs args = new ImageEventArgs();
			args.Index = FolderTree.SelectedIndices[0];
			handler.SelectSnapshot(args);
			Form preview = new Form();
			preview.Text = args.Text;
			preview.ClientSize = args.Image.Size;
			preview.AutoSize = _SnapshotsOptions.AutoSizePreview;
			PictureBox picture = new PictureBox();
			picture.Dock = DockStyle.Fill;
			picture.SizeMode = PictureBoxSizeMode.Zoom;
			picture.Image = args.Image;
			preview.Controls.Add(picture);
			preview.FormClosed += delegate { args.Image.Dispose(); };
			preview.Show(this);
		}

		/// <summary>
		/// Deletes every snapshot and its file, after asking when the options say so.
		/// </summary>
		private void OnClearAllClick(object sender, ItemClickEventArgs e)
		{
			_confirmDelete = _SnapshotsOptions.ConfirmDelete;
			if (FolderTree.Items.Count == 0 ||
				(_confirmDelete && MessageBox.Show(this, btnClearAll.Caption + "?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes))
				return;
			// The listed snapshots are the ones whose files are there; loading the index again
			// would start thumbnail loads of the files being deleted.
			foreach (ListViewItem item in FolderTree.Items)
				hj.FileHelper.DeleteFile(((Snapshot)item.Tag).SnapshotFile);
			SaveIndex(new List<Snapshot>());
			LoadAllSnapshots(VideoFile);
		}

		private void OnOpenFolderClick(object sender, ItemClickEventArgs e)
		{
			Process.Start(SnapshotFolder);
		}

		/// <summary>
		/// Switches between full and half size thumbnails.
		/// </summary>
		private void OnSizeClick(object sender, ItemClickEventArgs e)
		{
			_smallThumbnails = !_smallThumbnails;
			int divisor = _smallThumbnails ? 2 : 1;
			FolderTree.LargeImageList.ImageSize = new Size(ThumbnailWidth / divisor, (ThumbnailHeight + BottomPanel - 10) / divisor);
			LoadAllSnapshots(VideoFile);
		}

		private void OnSettingsClick(object sender, ItemClickEventArgs e)
		{
			using (SnapshotOptionsForm settings = new SnapshotOptionsForm(_SnapshotsOptions))
			{
				if (settings.ShowDialog(this) == DialogResult.OK)
				{
					_SnapshotsOptions.SaveToOwner();
					FolderTree.ShowGroups = _SnapshotsOptions.ShowGroups;
					FolderTree.ShowItemToolTips = _SnapshotsOptions.ShowTooltips;
					LoadAllSnapshots(VideoFile);
				}
			}
		}

		private void OnCloseClick(object sender, ItemClickEventArgs e)
		{
			Form window = FindForm();
			if (window != null)
				window.Close();
		}

		/// <summary>
		/// Double-click goes to the snapshot's time or previews it, as the options say.
		/// </summary>
		private void OnItemActivate(object sender, EventArgs e)
		{
			Snapshot snapshot = SelectedSnapshot;
			if (snapshot == null)
				return;
			Timecode = snapshot.Time;
			if (_SnapshotsOptions.DoubleClickAction == DoubleClickAction.Goto)
				VegasState.Vegas.Transport.CursorPosition = Timecode;
			else
				OnPreviewClick(sender, null);
		}
	}
}
