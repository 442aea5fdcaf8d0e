namespace App.DvdExport
{
  partial class DvdExportForm
  {
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.folderLabel = new DevExpress.XtraEditors.LabelControl();
      this.folderEdit = new DevExpress.XtraEditors.ButtonEdit();
      this.outputTypeLabel = new DevExpress.XtraEditors.LabelControl();
      this.outputTypeCombo = new DevExpress.XtraEditors.ComboBoxEdit();
      this.formatLabel = new DevExpress.XtraEditors.LabelControl();
      this.formatCombo = new DevExpress.XtraEditors.ComboBoxEdit();
      this.chaptersCheck = new DevExpress.XtraEditors.CheckEdit();
      this.burnCheck = new DevExpress.XtraEditors.CheckEdit();
      this.burnLabel = new DevExpress.XtraEditors.LabelControl();
      this.noteLabel = new DevExpress.XtraEditors.LabelControl();
      this.helpLink = new DevExpress.XtraEditors.HyperLinkEdit();
      this.okButton = new Buttons.DialogResultButton();
      this.closeButton = new DevExpress.XtraEditors.SimpleButton();
      this.worker = new System.ComponentModel.BackgroundWorker();
      this.SuspendLayout();
      this.folderLabel.Text = "Output folder:";
      this.folderLabel.Bounds = new System.Drawing.Rectangle(8, 12, 100, 20);
      this.folderEdit.Bounds = new System.Drawing.Rectangle(110, 10, 290, 20);
      this.outputTypeLabel.Text = "Output:";
      this.outputTypeLabel.Bounds = new System.Drawing.Rectangle(8, 38, 100, 20);
      this.outputTypeCombo.Bounds = new System.Drawing.Rectangle(110, 36, 290, 20);
      this.formatLabel.Text = "Format:";
      this.formatLabel.Bounds = new System.Drawing.Rectangle(8, 64, 100, 20);
      this.formatCombo.Bounds = new System.Drawing.Rectangle(110, 62, 290, 20);
      this.chaptersCheck.Text = "Chapters from markers";
      this.chaptersCheck.Bounds = new System.Drawing.Rectangle(8, 90, 390, 22);
      this.burnCheck.Text = "Burn disc";
      this.burnCheck.Bounds = new System.Drawing.Rectangle(8, 114, 100, 22);
      this.burnLabel.Bounds = new System.Drawing.Rectangle(110, 116, 290, 20);
      this.noteLabel.Bounds = new System.Drawing.Rectangle(8, 142, 392, 40);
      this.helpLink.Text = "Help";
      this.helpLink.Bounds = new System.Drawing.Rectangle(8, 196, 100, 20);
      this.okButton.Text = "Create";
      this.okButton.Bounds = new System.Drawing.Rectangle(224, 190, 84, 26);
      this.okButton.Click += new System.EventHandler(this.OnOkClick);
      this.closeButton.Text = "Close";
      this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.closeButton.Bounds = new System.Drawing.Rectangle(316, 190, 84, 26);
      this.worker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.OnBurn);
      this.worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.OnBurnCompleted);
      this.ClientSize = new System.Drawing.Size(408, 224);
      this.Controls.AddRange(new System.Windows.Forms.Control[] { this.folderLabel, this.folderEdit, this.outputTypeLabel, this.outputTypeCombo, this.formatLabel, this.formatCombo, this.chaptersCheck, this.burnCheck, this.burnLabel, this.noteLabel, this.helpLink, this.okButton, this.closeButton });
      this.Text = "Instant DVD";
      this.ResumeLayout(false);
    }
  }
}
