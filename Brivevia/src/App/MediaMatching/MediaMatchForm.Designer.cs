namespace App.MediaMatching
{
    partial class MediaMatchForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.tabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.directionPicker1 = new DirectionPicker();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelectNone = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cmbFieldOrder = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnApply = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.bbiOk = new DevExpress.XtraBars.BarButtonItem();
            this.bbiCancel = new DevExpress.XtraBars.BarButtonItem();
            this.SuspendLayout();
            this.bbiOk.Caption = "OK";
            this.bbiOk.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiOk_ItemClick);
            this.bbiCancel.Caption = "Cancel";
            this.bbiCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiCancel_ItemClick);
            this.MainBar.AddItem(this.bbiOk);
            this.MainBar.AddItem(this.bbiCancel);
            this.directionPicker1.Location = new System.Drawing.Point(8, 8);
            this.directionPicker1.Size = new System.Drawing.Size(300, 200);
            this.directionPicker1.MediaChanged += new System.EventHandler(this.directionPicker1_MediaChanged);
            this.btnRefresh.Location = new System.Drawing.Point(316, 8);
            this.btnRefresh.Size = new System.Drawing.Size(100, 23);
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnSelectAll.Location = new System.Drawing.Point(316, 37);
            this.btnSelectAll.Size = new System.Drawing.Size(100, 23);
            this.btnSelectAll.Text = "Select all";
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            this.btnSelectNone.Location = new System.Drawing.Point(316, 66);
            this.btnSelectNone.Size = new System.Drawing.Size(100, 23);
            this.btnSelectNone.Text = "Select none";
            this.btnSelectNone.Click += new System.EventHandler(this.btnSelectNone_Click);
            this.btnRemove.Location = new System.Drawing.Point(316, 95);
            this.btnRemove.Size = new System.Drawing.Size(100, 23);
            this.btnRemove.Text = "Remove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            this.labelControl1.Location = new System.Drawing.Point(8, 24);
            this.labelControl1.Size = new System.Drawing.Size(80, 16);
            this.labelControl1.Text = "Field order";
            this.cmbFieldOrder.Location = new System.Drawing.Point(96, 21);
            this.cmbFieldOrder.Size = new System.Drawing.Size(200, 21);
            this.cmbFieldOrder.SelectedIndexChanged += new System.EventHandler(this.cmbFieldOrder_SelectedIndexChanged);
            this.btnApply.Location = new System.Drawing.Point(304, 20);
            this.btnApply.Size = new System.Drawing.Size(100, 23);
            this.btnApply.Text = "Apply";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            this.groupControl1.Location = new System.Drawing.Point(8, 216);
            this.groupControl1.Size = new System.Drawing.Size(408, 52);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.cmbFieldOrder);
            this.groupControl1.Controls.Add(this.btnApply);
            this.tabPage1.Controls.Add(this.directionPicker1);
            this.tabPage1.Controls.Add(this.btnRefresh);
            this.tabPage1.Controls.Add(this.btnSelectAll);
            this.tabPage1.Controls.Add(this.btnSelectNone);
            this.tabPage1.Controls.Add(this.btnRemove);
            this.tabPage1.Controls.Add(this.groupControl1);
            this.labelControl2.Location = new System.Drawing.Point(8, 8);
            this.labelControl2.Size = new System.Drawing.Size(400, 16);
            this.labelControl3.Location = new System.Drawing.Point(8, 32);
            this.labelControl3.Size = new System.Drawing.Size(400, 16);
            this.labelControl4.Location = new System.Drawing.Point(8, 56);
            this.labelControl4.Size = new System.Drawing.Size(400, 16);
            this.labelControl5.Location = new System.Drawing.Point(8, 80);
            this.labelControl5.Size = new System.Drawing.Size(400, 16);
            this.tabPage2.Controls.Add(this.labelControl2);
            this.tabPage2.Controls.Add(this.labelControl3);
            this.tabPage2.Controls.Add(this.labelControl4);
            this.tabPage2.Controls.Add(this.labelControl5);
            this.tabPage1.Text = "Media";
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.TabPages.Add(this.tabPage1);
            this.tabControl1.TabPages.Add(this.tabPage2);
            this.ScrollPanel.Controls.Add(this.tabControl1);
            this.Name = "MediaMatchForm";
            this.Size = new System.Drawing.Size(440, 330);
            this.ResumeLayout(false);
        }
    }
}
