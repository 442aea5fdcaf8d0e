/*
 * Dialog for choosing how project media is replaced. It sets which media to take, a replacement
 * preset, and where to search: the media folder or its subfolder, the project folder or its
 * subfolder, a chosen folder, or a filename tag. The constructor fills every control from
 * ReplaceMediaOptions, calls UpdateInfo, then branches on the found-file list. With no files
 * found, or in clone mode, it restores the saved search switches. Otherwise the link shows the
 * count, the folder searches are cleared and match-media is read from a project flag. isLoading
 * brackets this setup, and UpdateAccess runs once it ends.
 */
using System;
using System.Collections.Generic;
using App.Extension;
using abh;
using ado;
using App.Images;
using Base;
using Buttons;
using du;
using ge;
using it;
using PresetComparers;
using SymmetricTuples;
using Brivevia.ProjectMedia;

namespace MediaReplacement {
	/// <summary>
	/// Окно, отображающее файлы и параметры поиска, доступные для замены.
	/// Некоторая информация берута из <seealso cref="ReplaceMediaOptions"/>.
	/// </summary>
	internal partial class ReplaceMediaDialog : DialogBase {
		/// <summary>
		/// Built from string-table text through GuidConverter; it is the key of the project flag
		/// read for cbCheckMedia.
		/// </summary>
		internal static readonly System.Guid PrimaryGuid = GuidConverter.snl(StringTable.PrimaryGuidText());
		private static readonly System.Guid secondaryGuid = GuidConverter.snl(StringTable.SecondaryGuidText());
		private static readonly System.Guid foundMediaComment = new System.Guid(0x19B1DB9BU, 0xD95A, 0x4DE7, 0x94, 0xAD, 0xC6, 0xD4, 0xF7, 0x6F, 0x40, 0x39);

		private ReplaceMediaOptions replaceOptions;

		/// <summary>
		/// Set once from the constructor argument. When true, the saved search switches are
		/// restored even when files were found.
		/// </summary>
		private readonly bool isCloneMode;

		/// <summary>
		/// True only while the constructor fills the controls; it is cleared in the finally block
		/// whichever path the constructor takes.
		/// </summary>
		private readonly bool isLoading;

		/// <summary>
		/// Pairs of strings for the found files. The count decides which constructor branch runs
		/// and is the number shown in the link.
		/// </summary>
		private List<CurvePair<string>> foundFiles;

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.SimpleButton btnOk;
		private DialogResultButton btnCancel;
		private DevExpress.XtraEditors.CheckEdit repositorySearch;
		private Brivevia.Controls.WheelTree wheelTree;
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar bar1;
		private DevExpress.XtraBars.BarButtonItem bbiAccept;
		private DevExpress.XtraBars.BarButtonItem bbiCancel;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
		private DevExpress.XtraEditors.TextEdit tbMediaSubFolder;
		private DevExpress.XtraEditors.ButtonEdit edFolder;
		private DevExpress.XtraEditors.CheckEdit ckpFolder;
		private DevExpress.XtraEditors.CheckEdit ckcSubFolder;
		private DevExpress.XtraEditors.CheckEdit ckcFolder;
		private DevExpress.XtraEditors.CheckEdit ckFolliw;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraEditors.TextEdit tbProjectFolder;
		private DevExpress.XtraEditors.CheckEdit ckpSubFolder;
		private DevExpress.XtraEditors.CheckEdit cbUseComments;
		private DevExpress.XtraBars.BarButtonItem bbiCheckReplaces;
		private ListEditorControl cmbReplaces;
		private DevExpress.XtraBars.BarEditItem barEditItem1;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
		private DevExpress.XtraBars.BarEditItem barEditItem2;
		private DevExpress.XtraBars.BarButtonItem bbiSearchByFolder;
		private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
		private DevExpress.XtraEditors.HyperLinkEdit linkLabel;
		private DevExpress.XtraEditors.CheckEdit cbCheckMedia;
		private DevExpress.XtraEditors.GroupControl groupControl2;
		private DevExpress.XtraEditors.CheckEdit cbKeepMediaFX;
		private DevExpress.XtraEditors.CheckEdit simpleButton2;
		private DevExpress.XtraEditors.CheckEdit simpleButton3;
		private DevExpress.XtraEditors.GroupControl groupControl3;
		private DevExpress.XtraEditors.CheckEdit simpleButton4;
		private DevExpress.XtraEditors.GroupControl groupControl4;
		private DevExpress.XtraEditors.CheckEdit ckTemplatMask;
		private DevExpress.XtraEditors.TextEdit tbFilemask;

		private enum ReplaceMode {
			Default = 0,
			Alternate = 1,
			Fallback = 2
		}

		/// <summary>
		/// ctor.
		/// </summary>
		/// <param name="opts"></param>
		/// <param name="cloneMode"></param>
		public ReplaceMediaDialog(ReplaceMediaOptions opts, bool cloneMode) {
			InitializeComponent();
			// Options passed in are used as given. A null argument falls back to the stored
			// options, read with the serializer overrides that ReplaceMediaOptions supplies.
			this.replaceOptions = opts ?? ExtensionMain.GetOptions<ReplaceMediaOptions>(ReplaceMediaOptions.CreateSerializerOverrides());

			this.isCloneMode = cloneMode;
			this.barManager1.Images = ImageIndex.Collection;
			this.SetDialogResult_DevComponents(ImageIndex.MediaIcon);

			this.bbiCheckReplaces.ImageIndex = ImageIndex.Replace;
			this.bbiAccept.ImageIndex = ImageIndex.SelectAll;
			this.bbiCancel.ImageIndex = ImageIndex.SelectNone;
			this.bbiSearchByFolder.ImageIndex = ImageIndex.SearchFolder;
			this.btnOk.Image = ImageIndex.Collection.Images[ImageIndex.Ok];
			this.btnCancel.Image = ImageIndex.Collection.Images[ImageIndex.Cancel];

			this.foundFiles = new List<CurvePair<string>>();
			this.isLoading = true;
			try {
				// Быстро проверяем имеются ли замены
				switch (this.replaceOptions.SourceMedia) {
					case SourceMedia.All:
						this.simpleButton3.Checked = true;
						break;
					case SourceMedia.Selected:
						this.simpleButton2.Checked = true;
						break;
					case SourceMedia.ByExtensions:
						this.simpleButton4.Checked = true;
						break;
				}
				// Presets are bound with PresetComparer, then the last-used preset name from the
				// string table is applied.
				cmbReplaces.DataSource<ExtensionsPreset>(replaceOptions.ReplacePresets, new PresetComparer(), true);
				cmbReplaces.ApplyPresetToUI(StringTable.LastPresetName(), false);

				this.cbUseComments.Checked = this.replaceOptions.UseMediaComment;
				this.cbCheckMedia.Checked = this.replaceOptions.MatchMediaProperties;
				this.cbKeepMediaFX.Checked = this.replaceOptions.KeepMediaFX;
				this.tbFilemask.Text = StringHelper.OrDefault(this.replaceOptions.FilenameTagName);
				this.tbMediaSubFolder.Text = StringHelper.OrDefault(this.replaceOptions.MediaSubFolderName);
				this.tbProjectFolder.Text = StringHelper.OrDefault(this.replaceOptions.ProjectSubFolderName);
				this.edFolder.Text = this.edFolder.ToolTip = StringHelper.OrDefault(this.replaceOptions.Folder);

				// The checks below read foundFiles after UpdateInfo has run; nothing else in the
				// constructor adds to the list.
				UpdateInfo();

				// Repository search is enabled and checked, and the link shown, only when at least
				// one file was found; with zero files all three are off.
				this.repositorySearch.Checked = this.repositorySearch.Enabled = this.linkLabel.Visible = this.foundFiles.Count > 0;
				// With no found files, or in clone mode, the saved search switches are restored
				// and the constructor returns early. The finally block still clears isLoading and
				// runs UpdateAccess.
				if (this.foundFiles.Count == 0 || cloneMode) {
					this.ckcFolder.Checked = this.replaceOptions.MediaFolderSearch;
					this.ckcSubFolder.Checked = this.replaceOptions.MediaSubFolderSearch;
					this.ckpFolder.Checked = this.replaceOptions.ProjectFolderSearch;
					this.ckpSubFolder.Checked = this.replaceOptions.ProjectSubFolderSearch;
					this.ckFolliw.Checked = this.replaceOptions.FolderSearch;
					// The filename-tag search comes back on only if it was saved as on and a tag
					// name exists; an empty name keeps it off.
					this.ckTemplatMask.Checked = this.replaceOptions.FilenameTag && !StringHelper.IsNullOrEmpty(this.replaceOptions.FilenameTagName);
					return;
				}

				// The link text is used as a format string, so with 4 found files a {0} in that
				// text shows 4.
				this.linkLabel.Text = string.Format(this.linkLabel.Text, this.foundFiles.Count);

				// With files found, all six folder and tag search switches are turned off.
				this.ckTemplatMask.Checked = this.ckpFolder.Checked = this.ckpSubFolder.Checked = this.ckcSubFolder.Checked = false;
				this.ckcFolder.Checked = this.ckFolliw.Checked = this.ckTemplatMask.Checked = false;
				// A failure reading the project flag is ignored, which leaves cbCheckMedia at the
				// saved MatchMediaProperties value.
				try {
					this.cbCheckMedia.Checked = ProjectStore.GetFlag(PrimaryGuid);
				} catch { }
			} finally {
				// Runs after the early return or an exception too, so the dialog is not left in
				// the loading state.
				this.isLoading = false;
				this.UpdateAccess();
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
				// References are dropped after the components are disposed.
				this.replaceOptions = null;
				this.foundFiles = null;
			}
			base.Dispose(disposing);
		}

	}
}
