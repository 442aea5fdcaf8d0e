namespace SnapshotBrowserForms
{
	partial class SnapshotBrowserForm
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.PopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
			this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
			this.btnGenerate = new DevExpress.XtraBars.BarButtonItem();
			this.btnExport = new DevExpress.XtraBars.BarButtonItem();
			this.btnCopy = new DevExpress.XtraBars.BarButtonItem();
			this.btnPreview = new DevExpress.XtraBars.BarButtonItem();
			this.btnClearAll = new DevExpress.XtraBars.BarButtonItem();
			this.btnOpenInExplorer = new DevExpress.XtraBars.BarButtonItem();
			this.btnSize = new DevExpress.XtraBars.BarButtonItem();
			this.btnSettings = new DevExpress.XtraBars.BarButtonItem();
			this.btnClose = new DevExpress.XtraBars.BarButtonItem();
			this.FolderTree = new Thumbnails.ThumbnailListView();
			this.panel = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			this.PopupMenu.Manager = this.ribbonManager;
			this.btnRefresh.Caption = "Refresh";
			this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnRefreshClick);
			this.btnGenerate.Caption = "Generate";
			this.btnGenerate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnGenerateClick);
			this.btnExport.Caption = "Export";
			this.btnExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnExportClick);
			this.btnCopy.Caption = "Copy";
			this.btnCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCopyClick);
			this.btnPreview.Caption = "Preview";
			this.btnPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnPreviewClick);
			this.btnClearAll.Caption = "Clear all";
			this.btnClearAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnClearAllClick);
			this.btnOpenInExplorer.Caption = "Open folder";
			this.btnOpenInExplorer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOpenFolderClick);
			this.btnSize.Caption = "Size";
			this.btnSize.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnSizeClick);
			this.btnSettings.Caption = "Settings";
			this.btnSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnSettingsClick);
			this.btnClose.Caption = "Close";
			this.btnClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCloseClick);
			this.MainBar.AddItem(this.btnRefresh);
			this.MainBar.AddItem(this.btnGenerate);
			this.MainBar.AddItem(this.btnExport);
			this.MainBar.AddItem(this.btnCopy);
			this.MainBar.AddItem(this.btnPreview);
			this.MainBar.AddItem(this.btnClearAll);
			this.MainBar.AddItem(this.btnOpenInExplorer);
			this.MainBar.AddItem(this.btnSize);
			this.MainBar.AddItem(this.btnSettings);
			this.MainBar.AddItem(this.btnClose);
			this.PopupMenu.AddItem(this.btnCopy);
			this.PopupMenu.AddItem(this.btnPreview);
			this.PopupMenu.AddItem(this.btnExport);
			this.FolderTree.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FolderTree.ContextMenuStrip = this.PopupMenu;
			this.FolderTree.Name = "FolderTree";
			this.FolderTree.ItemActivate += new System.EventHandler(this.OnItemActivate);
			this.panel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel.Height = 4;
			this.Controls.Add(this.FolderTree);
			this.Controls.Add(this.panel);
			this.FolderTree.BringToFront();
			this.Name = "SnapshotBrowserForm";
			this.Size = new System.Drawing.Size(600, 400);
			this.ResumeLayout(false);
		}
	}
}
