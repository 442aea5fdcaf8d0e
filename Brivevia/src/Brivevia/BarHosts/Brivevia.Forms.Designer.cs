namespace Brivevia.BarHosts
{
    partial class BarHostBase
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ribbonManager = new DevExpress.XtraBars.BarManager(this.components);
            this.MainBar = new DevExpress.XtraBars.Bar();
            this._statusBar = new DevExpress.XtraBars.Bar();
            this.PopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.DockTop = new DevExpress.XtraBars.BarDockControl();
            this.DockBottom = new DevExpress.XtraBars.BarDockControl();
            this.DockLeft = new DevExpress.XtraBars.BarDockControl();
            this.DockRight = new DevExpress.XtraBars.BarDockControl();
            this._linksInfo = new DevExpress.XtraBars.LinksInfo();
            this._barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this._barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this._barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this._barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this._barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this._barCheckItem2 = new DevExpress.XtraBars.BarCheckItem();
            this.SuspendLayout();
            this.ribbonManager.Form = this;
            this.MainBar.Manager = this.ribbonManager;
            this._statusBar.Manager = this.ribbonManager;
            this.PopupMenu.Manager = this.ribbonManager;
            this.DockTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.DockBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.DockLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.DockRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.DockTop.Join(this.MainBar);
            this.DockBottom.Join(this._statusBar);
            this.Controls.Add(this.DockLeft);
            this.Controls.Add(this.DockRight);
            this.Controls.Add(this.DockBottom);
            this.Controls.Add(this.DockTop);
            this.Name = "BarHostBase";
            this.ResumeLayout(false);
        }
    }
}
