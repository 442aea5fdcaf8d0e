namespace App.ItemBrowser
{
  partial class ProcessFilesForm
  {
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.fileTree = new Brivevia.Controls.WheelTree();
      this.pathColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.openButton = new DevExpress.XtraEditors.SimpleButton();
      this.okButton = new DevExpress.XtraEditors.SimpleButton();
      this.SuspendLayout();
      this.pathColumn.Caption = "File";
      this.fileTree.Columns.Add(this.pathColumn);
      this.fileTree.Location = new System.Drawing.Point(12, 12);
      this.fileTree.Size = new System.Drawing.Size(460, 300);
      this.openButton.Location = new System.Drawing.Point(12, 320);
      this.openButton.Size = new System.Drawing.Size(75, 23);
      this.openButton.Text = "Open";
      this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.okButton.Location = new System.Drawing.Point(397, 320);
      this.okButton.Size = new System.Drawing.Size(75, 23);
      this.okButton.Text = "OK";
      this.AcceptButton = this.okButton;
      this.ClientSize = new System.Drawing.Size(484, 355);
      this.Controls.Add(this.fileTree);
      this.Controls.Add(this.openButton);
      this.Controls.Add(this.okButton);
      this.Name = "ProcessFilesForm";
      this.Text = "Open files";
      this.ResumeLayout(false);
    }
  }
}
