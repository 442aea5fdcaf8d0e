/*
 * Builds the project properties dialog. The static constructor fixes an inter-session GUID and a
 * storage path for each host version, once per process. The instance constructor creates the
 * designer controls and loads the shared ProjectPropertiesOptions. It then binds the global
 * summary presets to the list editor and finally loads preset values. Dispose tears down the
 * designer components and drops the references to the options, the project and the temporary
 * values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using App.Extension;
using App.Images;
using ay;
using Base;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList.Columns;
using du;
using ge;
using hj;
using it;
using ProjectSummaryComparers;
using VegasHost;
using Brivevia.Controls;
using Brivevia.Helpers;
using Brivevia.Project;
using wb;

namespace ProjectPropertiesUI
{
	/// <summary>
	/// Represents the Project Properties dialog.
	/// </summary>
	[Guid("AAEA1BDF-F13E-472f-A1B7-AF92DB36383A")]
	internal partial class ProjectPropertiesDialog : DialogBase
	{
		#region Private fields

		private static readonly byte[] entropy = new byte[16];
		/// <summary>
		/// Computed once in the static constructor by passing a StringTable string to
		/// GuidConverter.snl, so every dialog instance shares this ID.
		/// </summary>
		private static readonly Guid projectPropertiesID;
		/// <summary>
		/// The local storage path used to keep project properties across sessions.
		/// </summary>
		private static readonly string projectPropertyStorageFile;

		/// <summary>
		/// Taken from ExtensionMain.GetOptions in the constructor and set to null in Dispose.
		/// </summary>
		private ProjectPropertiesOptions optionsCore;
		private ProjectProperties project;
		private bool initialized;
		private bool changed;
		private List<string> temporaryValues;
		private SettingsBinder binder;
		private IContainer components;
		private TextEdit textEdit1;
		private MemoEdit memoEdit1;
		private LabelControl labelControl1;
		private LabelControl labelControl2;
		private LabelControl labelControl3;
		private LabelControl labelControl4;
		private LabelControl labelControl5;
		private TextEdit textEdit2;
		private TextEdit textEdit3;
		private TextEdit textEdit4;
		private XtraTabControl xtraTabControl;
		private XtraTabPage xtraTabPage1;
		private XtraTabPage xtraTabPage2;
		private XtraTabPage xtraTabPage3;
		private SimpleButton browseButton4;
		private SimpleButton browseButton5;
		private WheelTree wheelTree1;
		private SimpleButton simpleButton11;
		private SimpleButton simpleButton14;
		private SimpleButton simpleButton17;
		private SimpleButton simpleButton16;
		private SimpleButton simpleButton18;
		private SimpleButton simpleButton15;
		private WheelTree wheelTree2;
		private TreeListColumn treeListColumn1;
		private TreeListColumn treeListColumn2;
		private RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
		private RepositoryItemMemoEdit repositoryItemMemoEdit1;
		private RepositoryItemPictureEdit repositoryItemPictureEdit1;
		private RepositoryItemMemoEdit repositoryItemMemoEdit2;
		private RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;
		private RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit3;
		private LabelControl labelControl6;
		private SimpleButton simpleButton1;
		private DropDownButton dropDownButton1;
		private ListEditorControl treeList1;
		private BarManager barManager;
		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		private TreeListColumn treeListColumn3;
		private CheckedComboBoxEdit checkedComboBoxEdit1;

		#endregion

		#region Construction, initialization, & finalization

		/// <summary>
		/// Sets the persistent unique ID and backing storage for the Project Properties dialog.
		/// </summary>
		static ProjectPropertiesDialog()
		{
			// set project properties unique inter-session ID
			projectPropertiesID = it.GuidConverter.snl(StringTable.aggw());

			// set project properties local storage file path
			projectPropertyStorageFile = FileHelper.GetAppDataPath(string.Concat(StringTable.aggx(), NativeMethods.GetVegasVersion().ToString()));
			// The storage name has the host version's ToString appended, so each host version gets
			// its own file. This runs during type initialization; if anything here throws, the
			// type stays unusable for the rest of the process, because a failed static constructor
			// is not retried.
			VegasState.EnsureFolder(projectPropertyStorageFile);
		}

		/// <summary>
		/// Initializes the Project Properties dialog.
		/// </summary>
		public ProjectPropertiesDialog()
		{
			// Must come first, because the designer fields used below are null until this call
			// creates them.
			InitializeComponent();

			// get persisted options
			optionsCore = ExtensionMain.GetOptions<ProjectPropertiesOptions>();

			// icons
			xtraTabControl.Images = barManager.Images = ImageIndex.Collection;
			// The buttons are set in pairs, so each pair shares one image from the common
			// collection: delete, add and options icons.
			this.simpleButton15.Image = this.simpleButton17.Image = ImageIndex.Collection.Images[ImageIndex.Delete16];
			this.simpleButton18.Image = this.simpleButton14.Image = ImageIndex.Collection.Images[ImageIndex.Add16];
			this.simpleButton16.Image = this.simpleButton11.Image = ImageIndex.Collection.Images[ImageIndex.Options16];
			this.dropDownButton1.Image = ImageIndex.Collection.Images[ImageIndex.Import16];
			this.browseButton4.Image = ImageIndex.Collection.Images[ImageIndex.Open16];
			this.browseButton5.Image = ImageIndex.Collection.Images[ImageIndex.Save16];
			SetIcon(ImageIndex.Properties16);

			// presets
			GlobalPresets g = ExtensionMain.GetOptions<GlobalPresets>();
			// Binds the global SummaryPresets with ProjectSummaryComparer. LoadPresetValues runs
			// only after this binding is in place.
			this.treeList1.Bind<ProjectSummary>(g.SummaryPresets, new ProjectSummaryComparer(), true);

			// preset values
			LoadPresetValues();
		}

		/// <summary>
		/// Called when the user closes the dialog.
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			// Designer components are disposed only on an explicit Dispose call, not when
			// disposing is false.
			if (disposing && components != null) components.Dispose();

			// free references
			optionsCore = null;
			project = null;
			temporaryValues = null;

			// relinquish memory
			base.Dispose(disposing);
		}

		#endregion
	}
}
