namespace Ui.FxModuleMenus
{
    partial class FxModuleMenu
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barSubItem = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.panelControl = new DevExpress.XtraEditors.PanelControl();
            this.SuspendLayout();
            this.PopupMenu.AddItem(this.barButtonItem);
            this.PopupMenu.AddItem(this.barSubItem);
            this.panelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl.ContextMenuStrip = this.PopupMenu;
            this.ScrollPanel.Controls.Add(this.panelControl);
            this.Name = "FxModuleMenu";
            this.ResumeLayout(false);
        }
    }
}
