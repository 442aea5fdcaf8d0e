using System.Windows.Forms;
using DevExpress.Utils.Taskbar;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;

namespace RenderProgressWindows
{
	sealed partial class RenderProgressDialog
	{
		private void ihn()
		{
			this.components = new System.ComponentModel.Container();
			this.labelControl1 = new LabelControl();
			this.labelControl2 = new LabelControl();
			this.labelControl3 = new LabelControl();
			this.labelControl4 = new LabelControl();
			this.labelControl5 = new LabelControl();
			this.labelControl6 = new LabelControl();
			this.labelControl7 = new LabelControl();
			this.labelControl8 = new LabelControl();
			this.labelControl9 = new LabelControl();
			this.labelControl10 = new LabelControl();
			this.labelControl11 = new LabelControl();
			this.groupControl1 = new GroupControl();
			this.groupControl2 = new GroupControl();
			this.skipButton = new SimpleButton();
			this.stopButton = new SimpleButton();
			this.trayButton = new SimpleButton();
			this.totalProgressBar = new ProgressBarControl();
			this.jobProgressBar = new ProgressBarControl();
			this.jobsTree = new TreeList();
			this.treeListColumn1 = new TreeListColumn();
			this.treeListColumn2 = new TreeListColumn();
			this.treeListColumn3 = new TreeListColumn();
			this.treeListColumn4 = new TreeListColumn();
			this.treeListColumn5 = new TreeListColumn();
			this.barManager = new BarManager(this.components);
			this.barDockControlTop = new BarDockControl();
			this.barDockControlBottom = new BarDockControl();
			this.barDockControlLeft = new BarDockControl();
			this.barDockControlRight = new BarDockControl();
			this.popupMenu = new PopupMenu(this.components);
			this.barButtonItem1 = new BarButtonItem();
			this.barButtonItem2 = new BarButtonItem();
			this.barButtonItem3 = new BarButtonItem();
			this.barButtonItem4 = new BarButtonItem();
			this.barButtonItem5 = new BarButtonItem();
			this.barButtonItem6 = new BarButtonItem();
			this.barEditItem1 = new BarEditItem();
			this.repositoryItemTrackBar1 = new RepositoryItemTrackBar();
			this.taskbarAssistant = new TaskbarAssistant();
			this.skipThumbnailButton = new ThumbnailButton();
			this.stopThumbnailButton = new ThumbnailButton();
			this.SuspendLayout();
			this.barManager.Form = this;
			this.barDockControlTop.Dock = DockStyle.Top;
			this.barDockControlBottom.Dock = DockStyle.Bottom;
			this.barDockControlLeft.Dock = DockStyle.Left;
			this.barDockControlRight.Dock = DockStyle.Right;
			this.popupMenu.Manager = this.barManager;
			this.barEditItem1.Edit = this.repositoryItemTrackBar1;
			this.popupMenu.AddItem(this.barButtonItem1);
			this.popupMenu.AddItem(this.barButtonItem2);
			this.popupMenu.AddItem(this.barButtonItem3);
			this.popupMenu.AddItem(this.barButtonItem4);
			this.popupMenu.AddItem(this.barButtonItem5);
			this.popupMenu.AddItem(this.barButtonItem6);
			this.popupMenu.AddItem(this.barEditItem1);
			// current job
			this.groupControl1.SetBounds(8, 8, 504, 112);
			this.labelControl1.SetBounds(8, 20, 488, 18);
			this.labelControl2.SetBounds(8, 40, 488, 18);
			this.labelControl3.SetBounds(8, 60, 240, 18);
			this.labelControl4.SetBounds(256, 60, 240, 18);
			this.jobProgressBar.SetBounds(8, 84, 488, 20);
			this.groupControl1.Controls.AddRange(new Control[] { this.labelControl1, this.labelControl2, this.labelControl3, this.labelControl4, this.jobProgressBar });
			// whole run
			this.groupControl2.SetBounds(8, 124, 504, 92);
			this.labelControl5.SetBounds(8, 20, 160, 18);
			this.labelControl6.SetBounds(168, 20, 160, 18);
			this.labelControl7.SetBounds(328, 20, 168, 18);
			this.labelControl8.SetBounds(8, 40, 488, 18);
			this.totalProgressBar.SetBounds(8, 64, 488, 20);
			this.groupControl2.Controls.AddRange(new Control[] { this.labelControl5, this.labelControl6, this.labelControl7, this.labelControl8, this.totalProgressBar });
			this.jobsTree.SetBounds(8, 220, 504, 150);
			this.jobsTree.Columns.AddRange(new[] { this.treeListColumn1, this.treeListColumn2, this.treeListColumn3, this.treeListColumn4, this.treeListColumn5 });
			this.labelControl9.SetBounds(8, 380, 160, 18);
			this.labelControl10.SetBounds(168, 380, 160, 18);
			this.labelControl11.SetBounds(8, 400, 320, 18);
			this.trayButton.SetBounds(248, 390, 80, 25);
			this.skipButton.SetBounds(336, 390, 80, 25);
			this.skipButton.Click += new System.EventHandler(this.skipButton_Click);
			this.stopButton.SetBounds(424, 390, 88, 25);
			this.stopButton.Click += new System.EventHandler(this.stopButton_Click);
			this.trayButton.Click += new System.EventHandler(this.trayButton_Click);
			this.skipThumbnailButton.Click += new System.EventHandler(this.skipButton_Click);
			this.stopThumbnailButton.Click += new System.EventHandler(this.stopButton_Click);
			this.ClientSize = new System.Drawing.Size(520, 424);
			this.Controls.AddRange(new Control[] { this.groupControl1, this.groupControl2, this.jobsTree, this.labelControl9, this.labelControl10, this.labelControl11, this.trayButton, this.skipButton, this.stopButton, this.barDockControlLeft, this.barDockControlRight, this.barDockControlBottom, this.barDockControlTop });
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.ResumeLayout(false);
		}
	}
}
