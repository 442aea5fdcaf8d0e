namespace PresetDialogs {
    sealed partial class PresetBrowserForm {
        void InitializeComponent() {
            this.treeList = new Brivevia.Controls.CheckedTree();
            this.nodeColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.btOk = new DevExpress.XtraEditors.SimpleButton();
            this.btCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.treeList.Name = "treeList";
            this.treeList.Columns.Add(this.nodeColumn);
            this.treeList.Location = new System.Drawing.Point(8, 8);
            this.treeList.Size = new System.Drawing.Size(360, 300);
            this.treeList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btOk.Text = "OK";
            this.btOk.Location = new System.Drawing.Point(200, 316);
            this.btOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            this.btCancel.Text = "Cancel";
            this.btCancel.Location = new System.Drawing.Point(290, 316);
            this.btCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.AcceptButton = this.btOk;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(376, 350);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.treeList, this.btOk, this.btCancel });
            this.Name = "PresetBrowserForm";
            this.ResumeLayout(false);
        }
    }
}
