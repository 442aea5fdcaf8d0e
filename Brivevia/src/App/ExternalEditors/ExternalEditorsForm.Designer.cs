namespace App.ExternalEditors
{
    partial class ExternalEditorsForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ExternalEditorList = new Brivevia.Controls.WheelTree();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn5 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn6 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl5 = new DevExpress.XtraBars.BarDockControl();
            this.mnuPredefined = new DevExpress.XtraBars.PopupMenu(this.components);
            this.cmdAddMenu = new DevExpress.XtraEditors.DropDownButton();
            this.cmdAddNew = new DevExpress.XtraEditors.SimpleButton();
            this.cmdDelete = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.radCopyOutput = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.cmdOK = new DevExpress.XtraEditors.SimpleButton();
            this.cmdCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.treeListColumn1.Caption = "Name";
            this.treeListColumn1.FieldName = "Name";
            this.treeListColumn2.Caption = "Path";
            this.treeListColumn2.FieldName = "Path";
            this.treeListColumn3.Caption = "Extensions";
            this.treeListColumn3.FieldName = "FileExtensions";
            this.treeListColumn4.Caption = "Copy";
            this.treeListColumn4.FieldName = "OpenCopy";
            this.treeListColumn5.Caption = "Audio";
            this.treeListColumn5.FieldName = "ExtractAudio";
            this.treeListColumn6.Caption = "Image";
            this.treeListColumn6.FieldName = "ExtractImage";
            this.ExternalEditorList.Columns.AddRange(new[] { this.treeListColumn1, this.treeListColumn2, this.treeListColumn3, this.treeListColumn4, this.treeListColumn5, this.treeListColumn6 });
            this.ExternalEditorList.Location = new System.Drawing.Point(8, 8);
            this.ExternalEditorList.Size = new System.Drawing.Size(380, 200);
            this.ExternalEditorList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.ExternalEditorList_AfterSelect);
            this.ExternalEditorList.DoubleClick += new System.EventHandler(this.ExternalEditorList_DoubleClick);
            this.barManager1.Form = this;
            this.mnuPredefined.Manager = this.barManager1;
            this.cmdAddMenu.Location = new System.Drawing.Point(396, 8);
            this.cmdAddMenu.Size = new System.Drawing.Size(100, 23);
            this.cmdAddMenu.Text = "Predefined";
            this.cmdAddMenu.Click += new System.EventHandler(this.cmdAddMenu_Click);
            this.cmdAddNew.Location = new System.Drawing.Point(396, 37);
            this.cmdAddNew.Size = new System.Drawing.Size(100, 23);
            this.cmdAddNew.Text = "Add";
            this.cmdAddNew.Click += new System.EventHandler(this.cmdAddNew_Click);
            this.cmdDelete.Location = new System.Drawing.Point(396, 66);
            this.cmdDelete.Size = new System.Drawing.Size(100, 23);
            this.cmdDelete.Text = "Delete";
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            this.labelControl1.Location = new System.Drawing.Point(8, 217);
            this.labelControl1.Text = "Copies";
            this.radCopyOutput.Location = new System.Drawing.Point(90, 214);
            this.radCopyOutput.Size = new System.Drawing.Size(200, 19);
            this.radCopyOutput.Text = "In the media folder";
            this.radCopyOutput.CheckedChanged += new System.EventHandler(this.Changed);
            this.checkEdit1.Location = new System.Drawing.Point(300, 214);
            this.checkEdit1.Visible = false;
            this.cmdOK.Location = new System.Drawing.Point(316, 244);
            this.cmdOK.Size = new System.Drawing.Size(85, 23);
            this.cmdOK.Text = "OK";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(411, 244);
            this.cmdCancel.Size = new System.Drawing.Size(85, 23);
            this.cmdCancel.Text = "Cancel";
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(504, 275);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.ExternalEditorList, this.cmdAddMenu, this.cmdAddNew, this.cmdDelete, this.labelControl1, this.radCopyOutput, this.checkEdit1, this.cmdOK, this.cmdCancel });
            this.ResumeLayout(false);
        }
    }
}
