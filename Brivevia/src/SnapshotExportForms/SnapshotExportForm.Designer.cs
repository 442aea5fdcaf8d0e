using DevExpress.XtraEditors;

namespace SnapshotExportForms
{
	partial class SnapshotExportForm
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.grpFolder = new GroupControl();
			this.cboFolder = new ComboBoxEdit();
			this.grpFileFormat = new GroupControl();
			this.lblExportFormat = new LabelControl();
			this.cboFileFormat = new ComboBoxEdit();
			this.lblOverwrite = new LabelControl();
			this.cboOverwrite = new ComboBoxEdit();
			this.cbOverwrite = new CheckEdit();
			this.nudOverwriteCount = new SpinEdit();
			this.cbAllFiles = new CheckEdit();
			this.grpBaseName = new GroupControl();
			this.lblFilenames = new LabelControl();
			this.lblNamedFilenames = new LabelControl();
			this.lblUnnamedFilenames = new LabelControl();
			this.txtBaseName = new TextEdit();
			this.lblSequence = new LabelControl();
			this.nudSeqNoWidth = new SpinEdit();
			this.lblDigits = new LabelControl();
			this.cbAddProjectName = new CheckEdit();
			this.checkEdit1 = new CheckEdit();
			this.pictureEdit1 = new PictureEdit();
			this.lblFilename = new LabelControl();
			this.buttonPanel = new ButtonPanels.ButtonPanel();
			this.cmdOK = new SimpleButton();
			this.cmdCancel = new SimpleButton();
			this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
			this.SuspendLayout();
			this.grpFolder.Bounds = new System.Drawing.Rectangle(12, 12, 360, 50);
			this.cboFolder.Bounds = new System.Drawing.Rectangle(10, 22, 340, 20);
			this.cboFolder.Properties.Items.Add(Helpers.FileSystem.DestinationFolder.SameFolder);
			this.cboFolder.Properties.Items.Add(Helpers.FileSystem.DestinationFolder.SubFolder);
			this.cboFolder.TextChanged += delegate { SetExampleText(); };
			this.grpFolder.Controls.Add(this.cboFolder);
			this.grpFileFormat.Bounds = new System.Drawing.Rectangle(12, 68, 360, 100);
			this.lblExportFormat.Location = new System.Drawing.Point(10, 24);
			this.cboFileFormat.Bounds = new System.Drawing.Rectangle(150, 22, 200, 20);
			this.cboFileFormat.SelectedIndexChanged += delegate { SetExampleText(); };
			this.lblOverwrite.Location = new System.Drawing.Point(10, 50);
			this.cboOverwrite.Bounds = new System.Drawing.Rectangle(150, 48, 200, 20);
			this.cbOverwrite.Bounds = new System.Drawing.Rectangle(10, 74, 130, 20);
			this.nudOverwriteCount.Bounds = new System.Drawing.Rectangle(150, 74, 60, 20);
			this.cbAllFiles.Bounds = new System.Drawing.Rectangle(220, 74, 130, 20);
			this.grpFileFormat.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblExportFormat, this.cboFileFormat, this.lblOverwrite, this.cboOverwrite, this.cbOverwrite, this.nudOverwriteCount, this.cbAllFiles });
			this.grpBaseName.Bounds = new System.Drawing.Rectangle(12, 174, 360, 150);
			this.lblFilenames.Location = new System.Drawing.Point(10, 22);
			this.lblNamedFilenames.Location = new System.Drawing.Point(10, 40);
			this.lblUnnamedFilenames.Location = new System.Drawing.Point(10, 58);
			this.txtBaseName.Bounds = new System.Drawing.Rectangle(150, 56, 200, 20);
			this.txtBaseName.TextChanged += delegate { SetExampleText(); };
			this.lblSequence.Location = new System.Drawing.Point(10, 84);
			this.nudSeqNoWidth.Bounds = new System.Drawing.Rectangle(150, 82, 60, 20);
			this.nudSeqNoWidth.Minimum = 1;
			this.nudSeqNoWidth.Maximum = 9;
			this.nudSeqNoWidth.ValueChanged += delegate { SetExampleText(); };
			this.lblDigits.Location = new System.Drawing.Point(220, 84);
			this.cbAddProjectName.Bounds = new System.Drawing.Rectangle(10, 106, 200, 20);
			this.cbAddProjectName.CheckedChanged += delegate { SetExampleText(); };
			this.checkEdit1.Bounds = new System.Drawing.Rectangle(220, 106, 130, 20);
			this.pictureEdit1.Bounds = new System.Drawing.Rectangle(10, 128, 16, 16);
			this.lblFilename.Location = new System.Drawing.Point(30, 128);
			this.grpBaseName.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblFilenames, this.lblNamedFilenames, this.lblUnnamedFilenames, this.txtBaseName, this.lblSequence, this.nudSeqNoWidth, this.lblDigits, this.cbAddProjectName, this.checkEdit1, this.pictureEdit1, this.lblFilename });
			this.buttonPanel.Bounds = new System.Drawing.Rectangle(12, 334, 190, 28);
			this.cmdOK.Bounds = new System.Drawing.Rectangle(216, 334, 75, 25);
			this.cmdOK.Text = "OK";
			this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
			this.cmdCancel.Bounds = new System.Drawing.Rectangle(297, 334, 75, 25);
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.Text = "Cancel";
			this.AcceptButton = this.cmdOK;
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(384, 372);
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.grpFolder, this.grpFileFormat, this.grpBaseName, this.buttonPanel, this.cmdOK, this.cmdCancel });
			this.Name = "SnapshotExportForm";
			this.Text = "Export";
			this.ResumeLayout(false);
		}
	}
}
