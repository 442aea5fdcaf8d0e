namespace BackupManagement
{
    partial class BackupManagerForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.dateColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.nameColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.sizeColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.referenceColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.lockIcon = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.activeProject = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.backupSubItem = new DevExpress.XtraBars.BarSubItem();
            this.backupNowButton = new DevExpress.XtraBars.BarButtonItem();
            this.restoreToLastButton = new DevExpress.XtraBars.BarButtonItem();
            this.restoreButton = new DevExpress.XtraBars.BarButtonItem();
            this.editButton = new DevExpress.XtraBars.BarButtonItem();
            this.deleteButton = new DevExpress.XtraBars.BarButtonItem();
            this.clearOldButton = new DevExpress.XtraBars.BarButtonItem();
            this.refreshButton = new DevExpress.XtraBars.BarButtonItem();
            this.propertiesButton = new DevExpress.XtraBars.BarButtonItem();
            this.backupRulesButton = new DevExpress.XtraBars.BarButtonItem();
            this.SuspendLayout();
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            this.TreeView.Columns.Add(this.dateColumn);
            this.TreeView.Columns.Add(this.nameColumn);
            this.TreeView.Columns.Add(this.sizeColumn);
            this.TreeView.Columns.Add(this.referenceColumn);
            this.backupSubItem.Caption = "Backup";
            this.backupNowButton.Caption = "Back up now";
            this.backupNowButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.backupNowButton_ItemClick);
            this.backupSubItem.AddItem(this.backupNowButton);
            this.restoreToLastButton.Caption = "Restore last";
            this.restoreToLastButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.restoreToLastButton_ItemClick);
            this.restoreButton.Caption = "Restore";
            this.restoreButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.restoreButton_ItemClick);
            this.editButton.Caption = "Edit";
            this.editButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.editButton_ItemClick);
            this.deleteButton.Caption = "Delete";
            this.deleteButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteButton_ItemClick);
            this.clearOldButton.Caption = "Clear old";
            this.clearOldButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.clearOldButton_ItemClick);
            this.refreshButton.Caption = "Refresh";
            this.refreshButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshButton_ItemClick);
            this.propertiesButton.Caption = "Properties";
            this.propertiesButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.propertiesButton_ItemClick);
            this.backupRulesButton.Caption = "Backup rules";
            this.backupRulesButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.backupRulesButton_ItemClick);
            this.MainBar.AddItem(this.backupSubItem);
            this.MainBar.AddItem(this.restoreToLastButton);
            this.MainBar.AddItem(this.restoreButton);
            this.MainBar.AddItem(this.editButton);
            this.MainBar.AddItem(this.deleteButton);
            this.MainBar.AddItem(this.clearOldButton);
            this.MainBar.AddItem(this.refreshButton);
            this.MainBar.AddItem(this.propertiesButton);
            this.MainBar.AddItem(this.backupRulesButton);
            this.Name = "BackupManagerForm";
            this.Size = new System.Drawing.Size(520, 360);
            this.ResumeLayout(false);
        }
    }
}
