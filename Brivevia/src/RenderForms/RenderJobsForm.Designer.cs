namespace RenderForms
{
	partial class RenderJobsForm
	{
		void hyq()
		{
			this.components = new System.ComponentModel.Container();
			this.barManager = new DevExpress.XtraBars.BarManager(this.components);
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.bar1 = new DevExpress.XtraBars.Bar();
			this.bar2 = new DevExpress.XtraBars.Bar();
			this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
			this.closeButtonItem = new DevExpress.XtraBars.BarButtonItem();
			this.jobsTree = new Brivevia.Controls.WheelTree();
			this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumn5 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumn6 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumn7 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumn8 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumn9 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumn10 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumn11 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumn12 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumn13 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumn14 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumn15 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumn16 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.repositoryItemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.repositoryItemDateEdit = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.SuspendLayout();
			this.barManager.Form = this;
			this.bar1.Manager = this.barManager;
			this.bar2.Manager = this.barManager;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlTop.Join(this.bar1);
			this.barDockControlBottom.Join(this.bar2);
			this.bar1.AddItem(this.barButtonItem1);
			this.bar1.AddItem(this.barButtonItem2);
			this.bar1.AddItem(this.barButtonItem3);
			this.bar2.AddItem(this.closeButtonItem);
			this.barButtonItem1.Caption = "Queue";
			this.barButtonItem2.Caption = "Queue all";
			this.barButtonItem3.Caption = "Remove";
			this.closeButtonItem.Caption = "Close";
			this.jobsTree.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] { this.treeListColumn1, this.treeListColumn2, this.treeListColumn3, this.treeListColumn4, this.treeListColumn5, this.treeListColumn6, this.treeListColumn7, this.treeListColumn8, this.treeListColumn9, this.treeListColumn10, this.treeListColumn11, this.treeListColumn12, this.treeListColumn13, this.treeListColumn14, this.treeListColumn15, this.treeListColumn16 });
			this.jobsTree.Dock = System.Windows.Forms.DockStyle.Fill;
			this.jobsTree.HideSelection = false;
			this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.hyr);
			this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.hys);
			this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.hyt);
			this.closeButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.hyu);
			this.ClientSize = new System.Drawing.Size(560, 320);
			this.Controls.Add(this.jobsTree);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "RenderJobsForm";
			this.ResumeLayout(false);
		}
	}
}
