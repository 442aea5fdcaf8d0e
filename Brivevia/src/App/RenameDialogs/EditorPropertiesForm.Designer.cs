namespace App.RenameDialogs
{
  partial class EditorPropertiesForm
  {
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.pathLabel = new DevExpress.XtraEditors.LabelControl();
      this.pathEdit = new DevExpress.XtraEditors.ButtonEdit();
      this.nameLabel = new DevExpress.XtraEditors.LabelControl();
      this.nameEdit = new DevExpress.XtraEditors.TextEdit();
      this.extensionsLabel = new DevExpress.XtraEditors.LabelControl();
      this.extensionsMemo = new DevExpress.XtraEditors.MemoEdit();
      this.openCopyCheck = new DevExpress.XtraEditors.CheckEdit();
      this.extractAudioCheck = new DevExpress.XtraEditors.CheckEdit();
      this.extractImageCheck = new DevExpress.XtraEditors.CheckEdit();
      this.readOnlyCheck = new DevExpress.XtraEditors.CheckEdit();
      this.deleteCheck = new DevExpress.XtraEditors.CheckEdit();
      this.okButton = new DevExpress.XtraEditors.SimpleButton();
      this.closeButton = new DevExpress.XtraEditors.SimpleButton();
      this.SuspendLayout();
      this.pathLabel.Location = new System.Drawing.Point(8, 11);
      this.pathLabel.Text = "Path";
      this.pathEdit.Location = new System.Drawing.Point(90, 8);
      this.pathEdit.Size = new System.Drawing.Size(300, 21);
      this.nameLabel.Location = new System.Drawing.Point(8, 38);
      this.nameLabel.Text = "Name";
      this.nameEdit.Location = new System.Drawing.Point(90, 35);
      this.nameEdit.Size = new System.Drawing.Size(300, 21);
      this.extensionsLabel.Location = new System.Drawing.Point(8, 65);
      this.extensionsLabel.Text = "Extensions";
      this.extensionsMemo.Location = new System.Drawing.Point(90, 62);
      this.extensionsMemo.Size = new System.Drawing.Size(300, 50);
      this.openCopyCheck.Location = new System.Drawing.Point(90, 118);
      this.openCopyCheck.Text = "Open a copy";
      this.extractAudioCheck.Location = new System.Drawing.Point(90, 141);
      this.extractAudioCheck.Text = "Extract audio";
      this.extractImageCheck.Location = new System.Drawing.Point(90, 164);
      this.extractImageCheck.Text = "Extract image";
      this.readOnlyCheck.Location = new System.Drawing.Point(90, 187);
      this.readOnlyCheck.Text = "Read only";
      this.deleteCheck.Location = new System.Drawing.Point(8, 218);
      this.deleteCheck.Text = "Delete";
      this.deleteCheck.Visible = false;
      this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.okButton.Location = new System.Drawing.Point(210, 215);
      this.okButton.Size = new System.Drawing.Size(85, 23);
      this.okButton.Text = "OK";
      this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.closeButton.Location = new System.Drawing.Point(305, 215);
      this.closeButton.Size = new System.Drawing.Size(85, 23);
      this.closeButton.Text = "Close";
      this.AcceptButton = this.okButton;
      this.CancelButton = this.closeButton;
      this.ClientSize = new System.Drawing.Size(400, 248);
      this.Controls.AddRange(new System.Windows.Forms.Control[] { this.pathLabel, this.pathEdit, this.nameLabel, this.nameEdit, this.extensionsLabel, this.extensionsMemo, this.openCopyCheck, this.extractAudioCheck, this.extractImageCheck, this.readOnlyCheck, this.deleteCheck, this.okButton, this.closeButton });
      this.ResumeLayout(false);
    }
  }
}
