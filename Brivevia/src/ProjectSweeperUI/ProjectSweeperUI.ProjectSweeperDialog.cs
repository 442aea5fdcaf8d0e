using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using App.Extension;
using App.Images;
using Base;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;
using Brivevia.Controls;
using Brivevia.Project;

namespace ProjectSweeperUI
{
	/// <summary>
	/// Represents the Project Sweeper dialog.
	/// </summary>
	[Guid("B2C84947-6662-45B4-A933-412DE50E4EE8")]
	internal partial class ProjectSweeperDialog : DialogBase
	{
		#region Private fields

		/// <summary>
		/// A temporary storage collection for options & values set by the UI.
		/// </summary>
		private readonly ProjectSweeperOptions options;

		/// <summary>
		/// Indicates if the initializing operations have completed.
		/// </summary>
		private bool allInit;

		/// <summary>
		/// The number of files currently being counted.
		/// </summary>
		private int counting;

		private IContainer components;
		private SimpleButton simpleButton2;
		private CheckEdit checkKeepFiles;
		private CheckEdit checkLinkedFiles;
		private LabelControl labelControl1;
		private CheckEdit checkAudioPeaks;
		private LabelControl labelControl2;
		private SimpleButton simpleButton6;
		private ButtonEdit folderEdit;
		private CheckEdit checkOnlyLost;
		private CheckedTree checkedTree1;
		private TreeListColumn treeListColumn1;
		private CheckEdit checkSubfolders;
		private LabelControl labelControl3;
		private SimpleButton simpleButton4;
		private SimpleButton simpleButton3;
		private SimpleButton simpleButton5;
		private CheckEdit checkBackups;
		private CheckEdit checkVideoProxies;
		private CheckEdit checkOther;
		private LabelControl labelControl7;

		#endregion

		#region Construction, initialization, & finalization

		/// <summary>
		/// Initializes the <see cref="ProjectSweeperDialog"/> class.
		/// </summary>
		public ProjectSweeperDialog()
		{
			// Controls must exist before settings are restored into them.
			this.InitializeComponent();

			// get persisted options
			this.options = ExtensionMain.GetOptions<ProjectSweeperOptions>();

			// icons
			SetIcon(ImageIndex.Options16);
			this.simpleButton6.Image = ImageIndex.Collection.Images[ImageIndex.OpenFolder16];
			this.simpleButton4.Image = ImageIndex.Collection.Images[ImageIndex.Options16];
			this.simpleButton2.Image = ImageIndex.Collection.Images[ImageIndex.Save16];
			this.simpleButton5.Image = ImageIndex.Collection.Images[ImageIndex.Select24];
			this.simpleButton3.Image = ImageIndex.Collection.Images[ImageIndex.Deselect24];
			this.labelControl7.Appearance.ImageList = ImageIndex.Collection;
			this.labelControl7.Appearance.ImageIndex = ImageIndex.Warning16;

			// restore project sweeper settings
			this.folderEdit.Text = this.options.SweepFolder;
			this.checkKeepFiles.Checked = this.options.SweepKeepFiles;
			this.checkLinkedFiles.Checked = this.options.SweepLinkedFiles;
			// The audio peaks box maps to the Sfap0 option.
			this.checkAudioPeaks.Checked = this.options.Sfap0;
			this.checkVideoProxies.Checked = this.options.SweepVideoProxies;
			this.checkBackups.Checked = this.options.SweepBackups;
			this.checkOther.Checked = this.options.Other;
			this.checkSubfolders.Checked = this.options.IncludeSubfolders;
			this.checkOnlyLost.Checked = this.options.OnlyLost;

			// start search
			this.UpdateTotals();
		}

		/// <summary>
		/// Called when the user closes the dialog.
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			// Only designer components are released here; options belong to the shared settings
			// store.
			if (disposing && components != null) components.Dispose();

			// relinquish memory
			base.Dispose(disposing);
		}

		#endregion
	}
}
