namespace TreeListPanels {
    partial class TreeListPanel {
        private void eis() {
            this.tree = new Brivevia.Controls.WheelTree();
            this.firstColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.secondColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.SuspendLayout();
            this.firstColumn.Caption = "Name";
            this.secondColumn.Caption = "Tag";
            this.secondColumn.FieldName = (string)du.StringTable.TagFieldName();
            this.tree.Columns.Add(this.firstColumn);
            this.tree.Columns.Add(this.secondColumn);
            this.tree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this.tree);
            this.Name = "TreeListPanel";
            this.Size = new System.Drawing.Size(300, 300);
            this.ResumeLayout(false);
        }
    }
}
