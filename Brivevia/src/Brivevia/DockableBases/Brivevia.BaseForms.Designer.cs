namespace Brivevia.DockableBases
{
    partial class DockableBase
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Name = "DockableBase";
            this.Size = new System.Drawing.Size(300, 300);
        }
    }
}
