/*
 * Dialog for importing files from a folder into project media bins, filtered by include and
 * exclude masks. The constructor sets the button icons, binds the import-option list, takes the
 * project's video frame rate and loads the saved BatchImportOptions, whose masks and last folder
 * fill the text boxes. Regex lists, temporary bins and one target bin per media kind are held as
 * fields. The nested BinFilters supplies ordering and emptiness checks over import tree nodes and
 * bins.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using ScriptPortal.Vegas;
using App.Extension;
using App.Images;
using AlertPresets;
using ado;
using Base;
using hj;
using ImportEntries;
using Trees;
using Brivevia.ProjectMedia;
using VegasHost;

namespace BatchImport {
	internal partial class BatchImportDialog : DialogBase {
		/// <summary>
		/// Loaded from the extension settings in the constructor and set to null on dispose.
		/// </summary>
		private BatchImportOptions opts;
		private bool isImporting;
		private bool isCancelled;

		/// <summary>
		/// Compiled include and exclude masks. They start as null, so code that reads them must
		/// handle the unset case.
		/// </summary>
		private List<Regex> includes = null;
		private List<Regex> excludes = null;
		private List<MediaBin> tmpBins = null;
		/// <summary>
		/// One target bin per media kind, matching the five bin names kept in BatchImportOptions:
		/// video, audio, images, image sequences and projects.
		/// </summary>
		private MediaBin binVideo, binAudio, binImages, binSequence, binProjects;
		private int projectFrameRate;

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.SimpleButton btnOpen;
		private DevExpress.XtraEditors.TextEdit edFolder;
		private DevExpress.XtraEditors.LabelControl lblFolder;
		private DevExpress.XtraEditors.SimpleButton btnClose;
		private DevExpress.XtraEditors.SimpleButton btnImport;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraEditors.CheckEdit checkEdit1;
		private DevExpress.XtraEditors.CheckEdit checkEdit2;
		private DevExpress.XtraEditors.CheckEdit checkEdit3;
		private DevExpress.XtraEditors.CheckEdit checkEdit4;
		private DevExpress.XtraEditors.CheckEdit checkEdit5;
		private DevExpress.XtraEditors.GroupControl groupControl2;
		private DevExpress.XtraEditors.CheckEdit checkEdit6;
		private DevExpress.XtraEditors.CheckEdit checkEdit7;
		private DevExpress.XtraEditors.ComboBoxEdit imgImportOptions;
		private DevExpress.XtraEditors.CheckEdit checkEdit8;
		private DevExpress.XtraEditors.CheckEdit checkEdit9;
		private DevExpress.XtraEditors.SimpleButton btnProperties;
		private DevExpress.XtraEditors.CheckEdit checkEdit10;
		private DevExpress.XtraEditors.CheckEdit checkEdit11;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.CheckEdit checkEdit12;
		private DevExpress.XtraEditors.TextEdit tbExcludes;
		private DevExpress.XtraEditors.TextEdit tbIncludes;
		private DevExpress.XtraEditors.CheckEdit checkEdit13;
		private DevExpress.XtraEditors.LabelControl lblResult;

		public BatchImportDialog() {
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			SetDialogResult_DevComponents(ImageIndex.BatchImportIcon);
			this.btnClose.Image = ImageIndex.Collection.Images[ImageIndex.Cancel];
			this.btnOpen.Image = ImageIndex.Collection.Images[ImageIndex.FolderOpen];
			this.btnImport.Image = ImageIndex.Collection.Images[ImageIndex.Ok];
			AlertPresetHelpers.BindImportOptions(this.imgImportOptions);

			// The frame rate comes from the project open in the host when the dialog is built, not
			// from the saved options.
			FrameRate = VegasState.Vegas.Project.Video.FrameRate;
			this.opts = ExtensionMain.GetOptions<BatchImportOptions>();
			this.lblResult.Text = String.Empty;
			this.tbExcludes.Text = this.opts.ExcludeMasks;
			this.tbIncludes.Text = this.opts.IncludeMasks;
			// The last folder is restored only when it is non-blank and still exists on disk;
			// otherwise the folder box keeps its initial text.
			if (!StringHelper.IsNullOrWhiteSpace(this.opts.LastFolder) && FileHelper.DirectoryExists(this.opts.LastFolder)) {
				this.edFolder.Text = this.opts.LastFolder;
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
				// The options reference is dropped only after the components are disposed.
				this.opts = null;
			}
			base.Dispose(disposing);
		}

		[Serializable]
		private sealed class BinFilters {
			/// <summary>
			/// These static delegate slots start as null. They can be pointed at the methods of the
			/// shared Instance, because those methods are instance members.
			/// </summary>
			public static Comparison<TreeNode<ImportEntry>> SortComparison;
			public static Predicate<MediaBin> IsEmptyBin;
			public static Predicate<MediaBin> IsEmptyBinNode;
			public static readonly BinFilters Instance = new BinFilters();

			/// <summary>
			/// Orders nodes by the Order of their ImportEntry, ascending. For example, orders 3 and
			/// 1 compare as positive, so the node with order 1 sorts first. Both nodes and their
			/// values must be non-null.
			/// </summary>
			internal int CompareByOrder(TreeNode<ImportEntry> x, TreeNode<ImportEntry> y) {
				return x.Value.Order.CompareTo(y.Value.Order);
			}

			/// <summary>
			/// A bin counts as empty only when it holds zero items.
			/// </summary>
			internal bool IsBinEmpty(MediaBin bin) {
				return bin.Count == 0;
			}

			internal bool IsBinNodeEmpty(MediaBin bin) {
				return bin.Count == 0;
			}
		}
	}
}
