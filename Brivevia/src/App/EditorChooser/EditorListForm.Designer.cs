namespace App.EditorChooser
{
  partial class EditorListForm
  {
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.fileLabel = new DevExpress.XtraEditors.LabelControl();
      this.SuspendLayout();
      this.fileLabel.Location = new System.Drawing.Point(10, 10);
      this.fileLabel.Size = new System.Drawing.Size(340, 16);
      this.ClientSize = new System.Drawing.Size(360, 40);
      this.Controls.Add(this.fileLabel);
      this.ResumeLayout(false);
    }
  }
}
