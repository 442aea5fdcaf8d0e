namespace Brivevia.PopupMenus
{
    partial class PopupMenuHost
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.TreeView = new Brivevia.Controls.WheelTree();
            this.SuspendLayout();
            this._popupMenu.Manager = this.ribbonManager;
            this.TreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this.TreeView);
            this.TreeView.BringToFront();
            this.Name = "PopupMenuHost";
            this.ResumeLayout(false);
        }
    }
}
