namespace MediaBrowsing {
	partial class MediaBrowserDialog {
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.wheelTree = new Brivevia.Controls.WheelTree();
			this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.btnFolderSelect = new DevExpress.XtraEditors.SimpleButton();
			this.btnSave = new DevExpress.XtraEditors.SimpleButton();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.SuspendLayout();
			this.treeListColumn1.Caption = "File";
			this.treeListColumn1.FieldName = "FileName";
			this.treeListColumn2.Caption = "Folder";
			this.treeListColumn2.FieldName = "Folder";
			this.treeListColumn3.Caption = "New file";
			this.treeListColumn3.FieldName = "NewFilePath";
			this.wheelTree.Columns.Add(this.treeListColumn1);
			this.wheelTree.Columns.Add(this.treeListColumn2);
			this.wheelTree.Columns.Add(this.treeListColumn3);
			this.wheelTree.Location = new System.Drawing.Point(12, 12);
			this.wheelTree.Size = new System.Drawing.Size(460, 300);
			this.btnFolderSelect.Location = new System.Drawing.Point(12, 320);
			this.btnFolderSelect.Size = new System.Drawing.Size(100, 23);
			this.btnFolderSelect.Text = "Folder...";
			this.btnSave.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnSave.Location = new System.Drawing.Point(316, 320);
			this.btnSave.Size = new System.Drawing.Size(75, 23);
			this.btnSave.Text = "OK";
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(397, 320);
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.Text = "Cancel";
			this.ClientSize = new System.Drawing.Size(484, 355);
			this.Controls.Add(this.wheelTree);
			this.Controls.Add(this.btnFolderSelect);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.btnCancel);
			this.Name = "MediaBrowserDialog";
			this.Text = "Media";
			this.ResumeLayout(false);
		}
	}
}
