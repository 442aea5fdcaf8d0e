/*
 * Initialises the snapshot export dialog from a ListView's current selection and the stored
 * SnapshotsOptions. The selected items are copied into a private list and their count is appended
 * to the title. The folder, format and overwrite controls and the base-name fields are loaded, and
 * SetExampleText runs last so it sees the loaded values. Dispose releases the designer components
 * and drops the list and options references.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ScriptPortal.Vegas;
using App.Images;
using AlertPresets;
using Brivevia.Timeline.Snapshots;

namespace SnapshotExportForms
{
	internal sealed partial class SnapshotExportForm : Base.DialogBase
	{
		#region Fields (12) 

		private List<ListViewItem> _selectedItems;
		private SnapshotsOptions _VegasOptions;
		private bool _isValid;
		private string _exportFolder;
		private System.ComponentModel.IContainer components;
		private CheckEdit cbOverwrite;
		private TextEdit txtBaseName;
		private ButtonPanels.ButtonPanel buttonPanel;
		private SimpleButton cmdCancel;
		private CheckEdit cbAllFiles;
		private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
		private SimpleButton cmdOK;
		private ComboBoxEdit cboFolder;
		private ComboBoxEdit cboFileFormat;
		private SpinEdit nudSeqNoWidth;
		private GroupControl grpFolder;
		private GroupControl grpFileFormat;
		private GroupControl grpBaseName;
		private LabelControl lblSequence;
		private LabelControl lblExportFormat;
		private LabelControl lblFilenames;
		private LabelControl lblNamedFilenames;
		private LabelControl lblUnnamedFilenames;
		private LabelControl lblDigits;
		private LabelControl lblFilename;
		private ComboBoxEdit cboOverwrite;
		private LabelControl lblOverwrite;
		private PictureEdit pictureEdit1;
		private CheckEdit checkEdit1;
		private SpinEdit nudOverwriteCount;
		private CheckEdit cbAddProjectName;
		#endregion Fields 

		#region Constructors (1) 

		public SnapshotExportForm( ListView selector, SnapshotsOptions options )
		{
			InitializeComponent();

			_VegasOptions = options;

			cmdOK.Image = ImageIndex.Collection.Images[ImageIndex.Ok];
			cmdCancel.Image = ImageIndex.Collection.Images[ImageIndex.Cancel];
			SetIcon( ImageIndex.Export );
			buttonPanel.Version = (String)du.StringTable.SnapshotsAddInName();
			#region Information about selected items
			int selectedItemCount = selector.SelectedItems.Count;
			// XOfY is formatted with just the selected count and appended to the title set by the
			// designer.
			this.Text += String.Format( (String)du.StringTable.XOfY(), selectedItemCount );
			// Copying into a list sized to the count keeps the set of exported items fixed even if
			// the ListView selection changes while the dialog is open.
			_selectedItems = new List<ListViewItem>( selectedItemCount );
			for ( int i = 0; i < selectedItemCount; i++ )
				_selectedItems.Add( selector.SelectedItems[i] );
			#endregion
			#region SetExportFolder
			// A custom folder is shown as text and tooltip. Other folder types use the enum value
			// directly as the combo index, so cboFolder's item order must follow
			// DestinationFolder's values.
			if ( options.ExportFolderType == Helpers.FileSystem.DestinationFolder.Custom )
				cboFolder.ToolTip = cboFolder.Text = options.ExportFolder;
			else
				cboFolder.SelectedIndex = (int)options.ExportFolderType;
			#endregion SetExportFolder
			#region Set Captue Format
			AlertPresetHelpers.FillEnumCombo<ExportFormat>( cboFileFormat, options.ExportFormat );
			#endregion Set Captue Format
			#region Set Overwrite mode
			AlertPresetHelpers.FillEnumCombo<Helpers.OverwriteMode>( cboOverwrite, options.OverwriteMode );
			#endregion Set Overwrite mode
			cbAddProjectName.Checked = options.AddProjectName;
			txtBaseName.Text = options.BaseName;
			nudSeqNoWidth.Value = options.SequenceNumberWidth;
			// The all-files option is available only when more than one item is selected; with 0
			// or 1 it is disabled.
			cbAllFiles.Enabled = (selectedItemCount > 1);

			SetExampleText();
		}

		#endregion Constructors 

		#region Methods (1) 

		// Protected methods (1) 

		protected override void Dispose( bool disposing )
		{
			// References are cleared only for an explicit Dispose; a finalizer call goes straight
			// to the base.
			if ( disposing )
			{
				_selectedItems = null;
				_VegasOptions = null;
				if ( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#endregion Methods 
	}
}
