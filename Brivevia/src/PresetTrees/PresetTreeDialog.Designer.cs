namespace PresetTrees
{
	partial class PresetTreeDialog
	{
		private void fkr()
		{
			this.components = new System.ComponentModel.Container();
			this.barManager = new DevExpress.XtraBars.BarManager(this.components);
			this.toolBar = new DevExpress.XtraBars.Bar();
			this.toolButton1 = new DevExpress.XtraBars.BarButtonItem();
			this.toolButton2 = new DevExpress.XtraBars.BarButtonItem();
			this.toolButton3 = new DevExpress.XtraBars.BarButtonItem();
			this.toolButton4 = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.presetsTree = new Brivevia.Controls.CheckedTree();
			this.nameColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.groupColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.okButton = new DevExpress.XtraEditors.SimpleButton();
			this.SuspendLayout();
			// tool bar
			this.barManager.Form = this;
			this.toolBar.Manager = this.barManager;
			this.toolBar.AddItem(this.toolButton1);
			this.toolBar.AddItem(this.toolButton2);
			this.toolBar.AddItem(this.toolButton3);
			this.toolBar.AddItem(this.toolButton4);
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlTop.Join(this.toolBar);
			// tree
			this.presetsTree.Location = new System.Drawing.Point(8, 36);
			this.presetsTree.Size = new System.Drawing.Size(404, 330);
			this.presetsTree.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.presetsTree.Columns.Add(this.nameColumn);
			this.presetsTree.Columns.Add(this.groupColumn);
			// okButton
			this.okButton.Location = new System.Drawing.Point(322, 374);
			this.okButton.Size = new System.Drawing.Size(90, 26);
			this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Text = "OK";
			// PresetTreeDialog
			this.AcceptButton = this.okButton;
			this.ClientSize = new System.Drawing.Size(420, 408);
			this.Controls.Add(this.presetsTree);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "PresetTreeDialog";
			this.ResumeLayout(false);
		}
	}
}
