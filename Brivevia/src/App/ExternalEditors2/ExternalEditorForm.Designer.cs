namespace App.ExternalEditors2
{
  partial class ExternalEditorForm
  {
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.nameLabel = new DevExpress.XtraEditors.LabelControl();
      this.nameEdit = new DevExpress.XtraEditors.TextEdit();
      this.actionLabel = new DevExpress.XtraEditors.LabelControl();
      this.doNothingCheck = new DevExpress.XtraEditors.CheckEdit();
      this.newTakeCheck = new DevExpress.XtraEditors.CheckEdit();
      this.singleTakeCheck = new DevExpress.XtraEditors.CheckEdit();
      this.newTrackCheck = new DevExpress.XtraEditors.CheckEdit();
      this.projectMediaCheck = new DevExpress.XtraEditors.CheckEdit();
      this.explorerCheck = new DevExpress.XtraEditors.CheckEdit();
      this.replaceOriginalCheck = new DevExpress.XtraEditors.CheckEdit();
      this.keepOpenCheck = new DevExpress.XtraEditors.CheckEdit();
      this.closeButton = new DevExpress.XtraEditors.SimpleButton();
      this.SuspendLayout();
      this.nameLabel.Location = new System.Drawing.Point(8, 11);
      this.nameLabel.Text = "Name";
      this.nameEdit.Location = new System.Drawing.Point(90, 8);
      this.nameEdit.Size = new System.Drawing.Size(250, 21);
      this.actionLabel.Location = new System.Drawing.Point(8, 38);
      this.actionLabel.Text = "After saving";
      this.doNothingCheck.Location = new System.Drawing.Point(90, 38);
      this.doNothingCheck.Text = "Do nothing";
      this.newTakeCheck.Location = new System.Drawing.Point(90, 61);
      this.newTakeCheck.Text = "New take";
      this.singleTakeCheck.Location = new System.Drawing.Point(200, 61);
      this.singleTakeCheck.Text = "Single take";
      this.newTrackCheck.Location = new System.Drawing.Point(90, 84);
      this.newTrackCheck.Text = "New track";
      this.projectMediaCheck.Location = new System.Drawing.Point(90, 107);
      this.projectMediaCheck.Text = "Project media";
      this.explorerCheck.Location = new System.Drawing.Point(90, 130);
      this.explorerCheck.Text = "Open folder";
      this.replaceOriginalCheck.Location = new System.Drawing.Point(90, 153);
      this.replaceOriginalCheck.Text = "Replace original";
      this.keepOpenCheck.Location = new System.Drawing.Point(8, 184);
      this.keepOpenCheck.Text = "Keep open";
      this.closeButton.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.closeButton.Location = new System.Drawing.Point(255, 181);
      this.closeButton.Size = new System.Drawing.Size(85, 23);
      this.closeButton.Text = "Close";
      this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
      this.AcceptButton = this.closeButton;
      this.ClientSize = new System.Drawing.Size(350, 214);
      this.Controls.AddRange(new System.Windows.Forms.Control[] { this.nameLabel, this.nameEdit, this.actionLabel, this.doNothingCheck, this.newTakeCheck, this.singleTakeCheck, this.newTrackCheck, this.projectMediaCheck, this.explorerCheck, this.replaceOriginalCheck, this.keepOpenCheck, this.closeButton });
      this.ResumeLayout(false);
    }
  }
}
