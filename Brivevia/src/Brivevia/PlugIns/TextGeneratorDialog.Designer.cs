namespace Brivevia.PlugIns {
	partial class TextGeneratorDialog {
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.cmbType = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.cboPreset = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.txtText = new DevExpress.XtraEditors.MemoEdit();
			this.btnOK = new DevExpress.XtraEditors.SimpleButton();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.SuspendLayout();
			this.labelControl3.Location = new System.Drawing.Point(8, 11);
			this.labelControl3.Text = "Type";
			this.cmbType.Location = new System.Drawing.Point(70, 8);
			this.cmbType.Size = new System.Drawing.Size(270, 21);
			this.labelControl1.Location = new System.Drawing.Point(8, 38);
			this.labelControl1.Text = "Preset";
			this.cboPreset.Location = new System.Drawing.Point(70, 35);
			this.cboPreset.Size = new System.Drawing.Size(270, 21);
			this.labelControl2.Location = new System.Drawing.Point(8, 65);
			this.labelControl2.Text = "Text";
			this.txtText.Location = new System.Drawing.Point(70, 62);
			this.txtText.Size = new System.Drawing.Size(270, 80);
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(164, 150);
			this.btnOK.Size = new System.Drawing.Size(85, 23);
			this.btnOK.Text = "OK";
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(255, 150);
			this.btnCancel.Size = new System.Drawing.Size(85, 23);
			this.btnCancel.Text = "Cancel";
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(350, 182);
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelControl3, this.cmbType, this.labelControl1, this.cboPreset, this.labelControl2, this.txtText, this.btnOK, this.btnCancel });
			this.ResumeLayout(false);
		}
	}
}
