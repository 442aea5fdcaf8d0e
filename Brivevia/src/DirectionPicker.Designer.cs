partial class DirectionPicker
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.lookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
        this.SuspendLayout();
        this.lookUpEdit.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lookUpEdit.Name = "lookUpEdit";
        this.Controls.Add(this.lookUpEdit);
        this.Name = "DirectionPicker";
        this.Size = new System.Drawing.Size(300, 200);
        this.ResumeLayout(false);
    }
}
