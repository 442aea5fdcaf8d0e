/*
 * Dialog that lists the project's media in a tree, with one MediaListItem per media item holding
 * its folder, file name, use count and kind icon. The constructor turns GlobalSwitchMode on before
 * the designer controls are built, and Dispose turns it off after base disposal, so the mode
 * covers the dialog's whole life. FolderChangeHandler ties a tree node to its item. When media is
 * dragged onto the node, it stores the new path, records that folder in the dialog's prevDir and
 * refreshes the node.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using abn;
using App.Audio.Filters;
using App.Images;
using AlertPresets;
using Base;
using Brivevia.Controls;
using MediaSupport;

namespace MediaBrowsing {
	[Guid("C8ABA4E0-9491-423e-B4F0-9A0AD38F3B9D")]
	internal partial class MediaBrowserDialog : DialogBase {
		/// <summary>
		/// Built once in the constructor; the tree is bound to this same list.
		/// </summary>
		private readonly List<MediaListItem> media;
		private string prevDir;

		private static bool globalSwitchProps;

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.SimpleButton btnSave;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		private Brivevia.Controls.WheelTree wheelTree;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
		private DevExpress.XtraEditors.SimpleButton btnFolderSelect;

		public MediaBrowserDialog() {
			GlobalSwitchMode = true;
			InitializeComponent();
			SetDialogResult_DevComponents(ImageIndex.MediaIcon);
			this.btnSave.Image = ImageIndex.Collection.Images[ImageIndex.MediaIcon];
			this.btnCancel.Image = ImageIndex.Collection.Images[ImageIndex.Cancel];
			this.btnFolderSelect.Image = ImageIndex.Collection.Images[ImageIndex.FindFiles];

			this.media = new List<MediaListItem>();
			foreach (ScriptPortal.Vegas.Media item in MediaHelper.GetProjectMedia(false)) {
				this.media.Add(new MediaListItem(item));
			}
			TreeHelper.DataBind(this.wheelTree, null, this.media);
		}

		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
			// Reset after base disposal, so the mode stays on until the form is fully torn down.
			GlobalSwitchMode = false;
		}

		private sealed partial class MediaListItem {
			private string vegasFilePath;
			private string newFilePath;
			private int mediaInProject;
			private ScriptPortal.Vegas.Media vegasMedia;
			private string fileFolder;
			private string fileName;
			private int imgIndex;
			private int stateImageIndex;

			public MediaListItem(ScriptPortal.Vegas.Media e) {
				VegasMedia = e;
				FilePath = e.FilePath;
				// Folder and file name are split from the same path. For example, C:\clips\a.mp4
				// gives Folder C:\clips and FileName a.mp4.
				Folder = System.IO.Path.GetDirectoryName(FilePath);
				FileName = System.IO.Path.GetFileName(FilePath);
				UseCount = e.UseCount;
				AudioFilter kind = MediaHelper.GetMediaKind(e);
				IconIndex = AlertPresetHelpers.GetImageIndex(kind);
				// A value of -1 means the kind has no icon. The item then falls back to the video
				// icon when the media has video, and otherwise to the audio icon.
				if (IconIndex == -1) {
					IconIndex = e.HasVideo() ? ImageIndex.VideoFile : ImageIndex.AudioFile;
				}
			}
		}

		private sealed class FolderChangeHandler {
			public MediaListItem item;
			public MediaBrowserDialog owner;

			internal void OnNodeDragged(AudioStreamArgs e) {
				// Cancels the event, then takes the dropped media's path as the item's new path
				// and its directory as the dialog's previous directory.
				e.Cancel = true;
				this.item.NewFilePath = e.Media.FilePath;
				this.owner.prevDir = System.IO.Path.GetDirectoryName(this.item.NewFilePath);
				// Only this item's node is refreshed.
				TreeHelper.RefreshNode(this.owner.wheelTree, this.item);
			}
		}
	}
}
