namespace Brivevia.Dialogs.Subtitles
{
	partial class ClassicSubtitlesDialog
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.fontEdit = new DevExpress.XtraEditors.FontEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.sizeSpinEdit = new DevExpress.XtraEditors.SpinEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.textColorEdit = new DevExpress.XtraEditors.ColorEdit();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.backgroundColorEdit = new DevExpress.XtraEditors.ColorEdit();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
			this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
			this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
			this.okButton = new DevExpress.XtraEditors.SimpleButton();
			this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
			this.SuspendLayout();
			this.labelControl1.Location = new System.Drawing.Point(12, 15);
			this.fontEdit.Location = new System.Drawing.Point(120, 12);
			this.fontEdit.Name = "fontEdit";
			this.fontEdit.Size = new System.Drawing.Size(160, 20);
			this.labelControl2.Location = new System.Drawing.Point(12, 41);
			this.sizeSpinEdit.Location = new System.Drawing.Point(120, 38);
			this.sizeSpinEdit.Name = "sizeSpinEdit";
			this.sizeSpinEdit.Size = new System.Drawing.Size(60, 20);
			this.labelControl3.Location = new System.Drawing.Point(12, 67);
			this.textColorEdit.Location = new System.Drawing.Point(120, 64);
			this.textColorEdit.Name = "textColorEdit";
			this.textColorEdit.Size = new System.Drawing.Size(160, 20);
			this.labelControl4.Location = new System.Drawing.Point(12, 93);
			this.backgroundColorEdit.Location = new System.Drawing.Point(120, 90);
			this.backgroundColorEdit.Name = "backgroundColorEdit";
			this.backgroundColorEdit.Size = new System.Drawing.Size(160, 20);
			this.labelControl5.Location = new System.Drawing.Point(12, 119);
			this.checkEdit1.Location = new System.Drawing.Point(120, 116);
			this.checkEdit1.Name = "checkEdit1";
			this.checkEdit1.Size = new System.Drawing.Size(160, 19);
			this.checkEdit2.Location = new System.Drawing.Point(120, 140);
			this.checkEdit2.Name = "checkEdit2";
			this.checkEdit2.Size = new System.Drawing.Size(160, 19);
			this.simpleButton1.Location = new System.Drawing.Point(12, 172);
			this.simpleButton1.Name = "simpleButton1";
			this.simpleButton1.Size = new System.Drawing.Size(75, 23);
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(124, 172);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(205, 172);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.AcceptButton = this.okButton;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(292, 207);
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelControl1, this.fontEdit, this.labelControl2, this.sizeSpinEdit, this.labelControl3, this.textColorEdit, this.labelControl4, this.backgroundColorEdit, this.labelControl5, this.checkEdit1, this.checkEdit2, this.simpleButton1, this.okButton, this.cancelButton });
			this.Name = "ClassicSubtitlesDialog";
			this.ResumeLayout(false);
		}
	}
}
