namespace OptionsDialogs
{
	partial class OptionsDialog2
	{
		// The form, its buttons, description and the panel the options go in.
		private void fjp()
		{
			this.okButton = new DevExpress.XtraEditors.SimpleButton();
			this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
			this.descriptionLabel = new DevExpress.XtraEditors.LabelControl();
			this.optionsPanel = new DevExpress.XtraEditors.PanelControl();
			this.SuspendLayout();
			this.descriptionLabel.Location = new System.Drawing.Point(12, 12);
			this.descriptionLabel.Size = new System.Drawing.Size(396, 32);
			this.optionsPanel.Location = new System.Drawing.Point(12, 48);
			this.optionsPanel.Size = new System.Drawing.Size(396, 250);
			this.okButton.Location = new System.Drawing.Point(222, 308);
			this.okButton.Size = new System.Drawing.Size(90, 26);
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Text = "OK";
			this.cancelButton.Location = new System.Drawing.Point(318, 308);
			this.cancelButton.Size = new System.Drawing.Size(90, 26);
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Text = "Cancel";
			this.AcceptButton = this.okButton;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(420, 346);
			this.Controls.Add(this.descriptionLabel);
			this.Controls.Add(this.optionsPanel);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.cancelButton);
			this.Name = "OptionsDialog2";
			this.ResumeLayout(false);
		}

		// The five options, each a check box beside its picture, one row each in the panel.
		private void fjm()
		{
			this.option1Check = new DevExpress.XtraEditors.CheckEdit();
			this.option1Picture = new DevExpress.XtraEditors.PictureEdit();
			this.option2Check = new DevExpress.XtraEditors.CheckEdit();
			this.option2Picture = new DevExpress.XtraEditors.PictureEdit();
			this.option3Check = new DevExpress.XtraEditors.CheckEdit();
			this.option3Picture = new DevExpress.XtraEditors.PictureEdit();
			this.option4Check = new DevExpress.XtraEditors.CheckEdit();
			this.option4Picture = new DevExpress.XtraEditors.PictureEdit();
			this.option5Check = new DevExpress.XtraEditors.CheckEdit();
			this.option5Picture = new DevExpress.XtraEditors.PictureEdit();
			DevExpress.XtraEditors.CheckEdit[] checks = { option1Check, option2Check, option3Check, option4Check, option5Check };
			DevExpress.XtraEditors.PictureEdit[] pictures = { option1Picture, option2Picture, option3Picture, option4Picture, option5Picture };
			for (int i = 0; i < checks.Length; i++)
			{
				pictures[i].Location = new System.Drawing.Point(8, 8 + i * 48);
				pictures[i].Size = new System.Drawing.Size(40, 40);
				checks[i].Location = new System.Drawing.Point(56, 18 + i * 48);
				checks[i].Size = new System.Drawing.Size(330, 20);
				this.optionsPanel.Controls.Add(pictures[i]);
				this.optionsPanel.Controls.Add(checks[i]);
			}
		}
	}
}
