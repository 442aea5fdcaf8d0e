using ScriptPortal.Vegas;

namespace SnapshotForms
{
	partial class SnapshotCaptureForm
	{
#region Fields (22) 

		private global::DevExpress.XtraEditors.SimpleButton cmdCancel;
		private global::DevExpress.XtraEditors.ComboBoxEdit cboDeinterlace;
		private global::DevExpress.XtraEditors.SimpleButton cmdOK;
		private global::DevExpress.XtraEditors.ComboBoxEdit cboBookmarks;
		private global::DevExpress.XtraEditors.LabelControl lblGenerate;
		private global::DevExpress.XtraEditors.CheckEdit checkEdit2;
		private global::DevExpress.XtraEditors.SpinEdit nudCaptureCount;
		private global::TimecodeEditor ruler;
		private global::DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider _DXErrorProvider;
		private global::System.ComponentModel.IContainer components;
		private Brivevia.Controls.WheelTree FolderTree;
		private global::DevExpress.XtraEditors.SimpleButton cmdSize1;
		private global::DevExpress.XtraEditors.SimpleButton simpleButton2;
		private global::DevExpress.XtraEditors.SimpleButton simpleButton1;
		private global::DevExpress.XtraEditors.PanelControl panelControl1;
		private global::DevExpress.XtraEditors.GroupControl grpFormat;
		private global::DevExpress.XtraEditors.CheckEdit cbJPEG;
		private global::DevExpress.XtraEditors.CheckEdit cbPNG;
		private global::DevExpress.XtraEditors.GroupControl grpAction;
		private global::DevExpress.XtraEditors.CheckEdit rbGoto;
		private global::DevExpress.XtraEditors.CheckEdit rbPreview;
		private global::DevExpress.XtraEditors.CheckEdit checkEdit1;
		private global::DevExpress.XtraEditors.LabelControl lblTips;
		private global::DevExpress.XtraTreeList.Columns.TreeListColumn folderColumn;
		private DevExpress.XtraEditors.PictureEdit pictureEdit1;
		private DevExpress.XtraEditors.LabelControl labelControl2;
#endregion Fields 

		private void InitializeComponent()
		{
			this.components = new global::System.ComponentModel.Container();
			this.grpFormat = new global::DevExpress.XtraEditors.GroupControl();
			this.cbJPEG = new global::DevExpress.XtraEditors.CheckEdit();
			this.cbPNG = new global::DevExpress.XtraEditors.CheckEdit();
			this.cboDeinterlace = new global::DevExpress.XtraEditors.ComboBoxEdit();
			this.grpAction = new global::DevExpress.XtraEditors.GroupControl();
			this.rbGoto = new global::DevExpress.XtraEditors.CheckEdit();
			this.rbPreview = new global::DevExpress.XtraEditors.CheckEdit();
			this.checkEdit1 = new global::DevExpress.XtraEditors.CheckEdit();
			this.panelControl1 = new global::DevExpress.XtraEditors.PanelControl();
			this.lblGenerate = new global::DevExpress.XtraEditors.LabelControl();
			this.cboBookmarks = new global::DevExpress.XtraEditors.ComboBoxEdit();
			this.nudCaptureCount = new global::DevExpress.XtraEditors.SpinEdit();
			this.ruler = new global::TimecodeEditor();
			this.checkEdit2 = new global::DevExpress.XtraEditors.CheckEdit();
			this.FolderTree = new Brivevia.Controls.WheelTree();
			this.folderColumn = new global::DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
			this.simpleButton1 = new global::DevExpress.XtraEditors.SimpleButton();
			this.simpleButton2 = new global::DevExpress.XtraEditors.SimpleButton();
			this.cmdSize1 = new global::DevExpress.XtraEditors.SimpleButton();
			this.lblTips = new global::DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.cmdOK = new global::DevExpress.XtraEditors.SimpleButton();
			this.cmdCancel = new global::DevExpress.XtraEditors.SimpleButton();
			this._DXErrorProvider = new global::DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
			this.SuspendLayout();
			this.grpFormat.Location = new global::System.Drawing.Point(12, 12);
			this.grpFormat.Size = new global::System.Drawing.Size(200, 100);
			this.cbJPEG.Location = new global::System.Drawing.Point(10, 24);
			this.cbJPEG.Properties.Caption = "JPEG";
			this.cbPNG.Location = new global::System.Drawing.Point(10, 48);
			this.cbPNG.Properties.Caption = "PNG";
			this.cboDeinterlace.Location = new global::System.Drawing.Point(10, 72);
			this.cboDeinterlace.Size = new global::System.Drawing.Size(180, 20);
			this.grpFormat.Controls.Add(this.cbJPEG);
			this.grpFormat.Controls.Add(this.cbPNG);
			this.grpFormat.Controls.Add(this.cboDeinterlace);
			this.grpAction.Location = new global::System.Drawing.Point(220, 12);
			this.grpAction.Size = new global::System.Drawing.Size(200, 100);
			this.rbGoto.Location = new global::System.Drawing.Point(10, 24);
			this.rbPreview.Location = new global::System.Drawing.Point(10, 48);
			this.checkEdit1.Location = new global::System.Drawing.Point(10, 72);
			this.grpAction.Controls.Add(this.rbGoto);
			this.grpAction.Controls.Add(this.rbPreview);
			this.grpAction.Controls.Add(this.checkEdit1);
			this.panelControl1.Location = new global::System.Drawing.Point(12, 118);
			this.panelControl1.Size = new global::System.Drawing.Size(408, 60);
			this.lblGenerate.Location = new global::System.Drawing.Point(8, 8);
			this.cboBookmarks.Location = new global::System.Drawing.Point(8, 30);
			this.cboBookmarks.Size = new global::System.Drawing.Size(150, 20);
			this.cboBookmarks.Properties.Items.AddRange(new object[] { "Bookmarks", "Markers", "Regions", "Selection" });
			this.cboBookmarks.SelectedIndex = 0;
			this.nudCaptureCount.Location = new global::System.Drawing.Point(164, 30);
			this.nudCaptureCount.Size = new global::System.Drawing.Size(60, 20);
			this.ruler.Location = new global::System.Drawing.Point(230, 30);
			this.ruler.Size = new global::System.Drawing.Size(100, 20);
			this.checkEdit2.Location = new global::System.Drawing.Point(336, 30);
			this.panelControl1.Controls.Add(this.lblGenerate);
			this.panelControl1.Controls.Add(this.cboBookmarks);
			this.panelControl1.Controls.Add(this.nudCaptureCount);
			this.panelControl1.Controls.Add(this.ruler);
			this.panelControl1.Controls.Add(this.checkEdit2);
			this.FolderTree.Columns.Add(this.folderColumn);
			this.FolderTree.Location = new global::System.Drawing.Point(12, 184);
			this.FolderTree.Size = new global::System.Drawing.Size(200, 120);
			this.pictureEdit1.Location = new global::System.Drawing.Point(220, 184);
			this.pictureEdit1.Size = new global::System.Drawing.Size(200, 120);
			this.simpleButton1.Location = new global::System.Drawing.Point(220, 310);
			this.simpleButton1.Size = new global::System.Drawing.Size(24, 24);
			this.simpleButton2.Location = new global::System.Drawing.Point(250, 310);
			this.simpleButton2.Size = new global::System.Drawing.Size(24, 24);
			this.cmdSize1.Location = new global::System.Drawing.Point(280, 310);
			this.cmdSize1.Size = new global::System.Drawing.Size(24, 24);
			this.lblTips.Location = new global::System.Drawing.Point(12, 314);
			this.labelControl2.Location = new global::System.Drawing.Point(12, 340);
			this.labelControl2.Visible = false;
			this.cmdOK.DialogResult = global::System.Windows.Forms.DialogResult.OK;
			this.cmdOK.Location = new global::System.Drawing.Point(264, 360);
			this.cmdOK.Size = new global::System.Drawing.Size(75, 23);
			this.cmdCancel.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.Location = new global::System.Drawing.Point(345, 360);
			this.cmdCancel.Size = new global::System.Drawing.Size(75, 23);
			this.AcceptButton = this.cmdOK;
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new global::System.Drawing.Size(432, 395);
			this.Controls.Add(this.grpFormat);
			this.Controls.Add(this.grpAction);
			this.Controls.Add(this.panelControl1);
			this.Controls.Add(this.FolderTree);
			this.Controls.Add(this.pictureEdit1);
			this.Controls.Add(this.simpleButton1);
			this.Controls.Add(this.simpleButton2);
			this.Controls.Add(this.cmdSize1);
			this.Controls.Add(this.lblTips);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.cmdOK);
			this.Controls.Add(this.cmdCancel);
			this.Name = "SnapshotCaptureForm";
			this.ResumeLayout(false);
		}

	}
}
