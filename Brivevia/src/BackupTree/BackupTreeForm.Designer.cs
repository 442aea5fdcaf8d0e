namespace BackupTree
{
    partial class BackupTreeForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.statusBar = new DevExpress.XtraBars.Bar();
            this.statusItem = new DevExpress.XtraBars.BarStaticItem();
            this.progressItem = new DevExpress.XtraBars.BarEditItem();
            this.marqueeProgressBar = new DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.panelControl = new DevExpress.XtraEditors.PanelControl();
            this.lblProject = new DevExpress.XtraEditors.LabelControl();
            this.beProject = new DevExpress.XtraEditors.ButtonEdit();
            this.lblBackup = new DevExpress.XtraEditors.LabelControl();
            this.beBackup = new DevExpress.XtraEditors.ButtonEdit();
            this.lblVariables = new DevExpress.XtraEditors.LabelControl();
            this.teProjectVars = new DevExpress.XtraEditors.TextEdit();
            this.cbShowAuto = new DevExpress.XtraEditors.CheckEdit();
            this.cbShowManual = new DevExpress.XtraEditors.CheckEdit();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.backupTree = new Brivevia.Controls.WheelTree();
            this.colDate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colSize = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.SuspendLayout();
            // status bar
            this.barManager.Form = this;
            this.statusBar.Manager = this.barManager;
            this.progressItem.Edit = this.marqueeProgressBar;
            this.statusBar.AddItem(this.statusItem);
            this.statusBar.AddItem(this.progressItem);
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlBottom.Join(this.statusBar);
            // rules
            this.panelControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl.Size = new System.Drawing.Size(560, 150);
            this.lblProject.Text = "Project";
            this.lblProject.Location = new System.Drawing.Point(8, 12);
            this.lblProject.Size = new System.Drawing.Size(80, 20);
            this.beProject.Location = new System.Drawing.Point(92, 8);
            this.beProject.Size = new System.Drawing.Size(460, 22);
            this.beProject.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beProject_ButtonClick);
            this.beProject.TextChanged += new System.EventHandler(this.rule_TextChanged);
            this.lblBackup.Text = "Backups";
            this.lblBackup.Location = new System.Drawing.Point(8, 40);
            this.lblBackup.Size = new System.Drawing.Size(80, 20);
            this.beBackup.Location = new System.Drawing.Point(92, 36);
            this.beBackup.Size = new System.Drawing.Size(460, 22);
            this.beBackup.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beBackup_ButtonClick);
            this.beBackup.TextChanged += new System.EventHandler(this.rule_TextChanged);
            this.lblVariables.Text = "Variables";
            this.lblVariables.Location = new System.Drawing.Point(8, 68);
            this.lblVariables.Size = new System.Drawing.Size(80, 20);
            this.teProjectVars.Location = new System.Drawing.Point(92, 64);
            this.teProjectVars.Size = new System.Drawing.Size(460, 22);
            this.teProjectVars.ReadOnly = true;
            this.cbShowAuto.Text = "Automatic";
            this.cbShowAuto.Location = new System.Drawing.Point(92, 92);
            this.cbShowAuto.Size = new System.Drawing.Size(100, 24);
            this.cbShowAuto.Checked = true;
            this.cbShowAuto.CheckedChanged += new System.EventHandler(this.filter_CheckedChanged);
            this.cbShowManual.Text = "Manual";
            this.cbShowManual.Location = new System.Drawing.Point(196, 92);
            this.cbShowManual.Size = new System.Drawing.Size(100, 24);
            this.cbShowManual.Checked = true;
            this.cbShowManual.CheckedChanged += new System.EventHandler(this.filter_CheckedChanged);
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Location = new System.Drawing.Point(300, 120);
            this.btnRefresh.Size = new System.Drawing.Size(80, 25);
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnSave.Text = "Save";
            this.btnSave.Location = new System.Drawing.Point(386, 120);
            this.btnSave.Size = new System.Drawing.Size(80, 25);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnClose.Text = "Close";
            this.btnClose.Location = new System.Drawing.Point(472, 120);
            this.btnClose.Size = new System.Drawing.Size(80, 25);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.panelControl.Controls.Add(this.lblProject);
            this.panelControl.Controls.Add(this.beProject);
            this.panelControl.Controls.Add(this.lblBackup);
            this.panelControl.Controls.Add(this.beBackup);
            this.panelControl.Controls.Add(this.lblVariables);
            this.panelControl.Controls.Add(this.teProjectVars);
            this.panelControl.Controls.Add(this.cbShowAuto);
            this.panelControl.Controls.Add(this.cbShowManual);
            this.panelControl.Controls.Add(this.btnRefresh);
            this.panelControl.Controls.Add(this.btnSave);
            this.panelControl.Controls.Add(this.btnClose);
            // tree
            this.backupTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.backupTree.Columns.Add(this.colDate);
            this.backupTree.Columns.Add(this.colName);
            this.backupTree.Columns.Add(this.colSize);
            // BackupTreeForm
            this.ClientSize = new System.Drawing.Size(560, 420);
            this.Controls.Add(this.backupTree);
            this.Controls.Add(this.panelControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "BackupTreeForm";
            this.Text = "Backup rules";
            this.ResumeLayout(false);
        }
    }
}
