namespace Brivevia.SkinnedPanels
{
    partial class SkinnedHostPanel
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ScrollPanel = new DevExpress.XtraEditors.XtraScrollableControl();
            this.SuspendLayout();
            this.ScrollPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this.ScrollPanel);
            this.ScrollPanel.BringToFront();
            this.Name = "SkinnedHostPanel";
            this.ResumeLayout(false);
        }
    }
}
