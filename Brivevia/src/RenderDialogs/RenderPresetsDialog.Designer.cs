namespace RenderDialogs
{
	partial class RenderPresetsDialog
	{
		private void foc()
		{
			this.sourceGroup = new DevExpress.XtraEditors.GroupControl();
			this.folderEdit = new DevExpress.XtraEditors.ButtonEdit();
			this.nameEdit = new DevExpress.XtraEditors.TextEdit();
			this.browseButton = new DevExpress.XtraEditors.SimpleButton();
			this.clearButton = new DevExpress.XtraEditors.SimpleButton();
			this.presetsGroup = new DevExpress.XtraEditors.GroupControl();
			this.selectButton = new DevExpress.XtraEditors.SimpleButton();
			this.firstCheck = new DevExpress.XtraEditors.CheckEdit();
			this.secondCheck = new DevExpress.XtraEditors.CheckEdit();
			this.thirdCheck = new DevExpress.XtraEditors.CheckEdit();
			this.fourthCheck = new DevExpress.XtraEditors.CheckEdit();
			this.fifthCheck = new DevExpress.XtraEditors.CheckEdit();
			this.sixthCheck = new DevExpress.XtraEditors.CheckEdit();
			this.seventhCheck = new DevExpress.XtraEditors.CheckEdit();
			this.optionsGroup = new DevExpress.XtraEditors.GroupControl();
			this.optionsPicture = new DevExpress.XtraEditors.PictureEdit();
			this.optionsButton = new DevExpress.XtraEditors.SimpleButton();
			this.overwriteLabel = new DevExpress.XtraEditors.LabelControl();
			this.overwriteCombo = new DevExpress.XtraEditors.ComboBoxEdit();
			this.infoLabel = new DevExpress.XtraEditors.LabelControl();
			this.actionButton1 = new DevExpress.XtraEditors.SimpleButton();
			this.actionButton2 = new DevExpress.XtraEditors.SimpleButton();
			this.actionButton3 = new DevExpress.XtraEditors.SimpleButton();
			this.loadWorker = new System.ComponentModel.BackgroundWorker();
			this.SuspendLayout();
			// source: the folder and the name of the collection
			this.sourceGroup.Location = new System.Drawing.Point(8, 8);
			this.sourceGroup.Size = new System.Drawing.Size(464, 84);
			this.folderEdit.Location = new System.Drawing.Point(8, 26);
			this.folderEdit.Size = new System.Drawing.Size(352, 22);
			this.browseButton.Location = new System.Drawing.Point(366, 24);
			this.browseButton.Size = new System.Drawing.Size(42, 26);
			this.clearButton.Location = new System.Drawing.Point(414, 24);
			this.clearButton.Size = new System.Drawing.Size(42, 26);
			this.nameEdit.Location = new System.Drawing.Point(8, 54);
			this.nameEdit.Size = new System.Drawing.Size(448, 22);
			this.sourceGroup.Controls.Add(this.folderEdit);
			this.sourceGroup.Controls.Add(this.browseButton);
			this.sourceGroup.Controls.Add(this.clearButton);
			this.sourceGroup.Controls.Add(this.nameEdit);
			// presets: what is collected
			this.presetsGroup.Location = new System.Drawing.Point(8, 98);
			this.presetsGroup.Size = new System.Drawing.Size(464, 150);
			DevExpress.XtraEditors.CheckEdit[] checks = { firstCheck, secondCheck, thirdCheck, fourthCheck, fifthCheck, sixthCheck, seventhCheck };
			for (int i = 0; i < checks.Length; i++)
			{
				checks[i].Location = new System.Drawing.Point(8 + (i % 2) * 224, 26 + (i / 2) * 26);
				checks[i].Size = new System.Drawing.Size(216, 20);
				this.presetsGroup.Controls.Add(checks[i]);
			}
			this.selectButton.Location = new System.Drawing.Point(366, 116);
			this.selectButton.Size = new System.Drawing.Size(90, 26);
			this.presetsGroup.Controls.Add(this.selectButton);
			// options: what happens to a file that is there already
			this.optionsGroup.Location = new System.Drawing.Point(8, 254);
			this.optionsGroup.Size = new System.Drawing.Size(464, 62);
			this.optionsPicture.Location = new System.Drawing.Point(8, 26);
			this.optionsPicture.Size = new System.Drawing.Size(28, 28);
			this.overwriteLabel.Location = new System.Drawing.Point(44, 30);
			this.overwriteLabel.Size = new System.Drawing.Size(100, 20);
			this.overwriteCombo.Location = new System.Drawing.Point(150, 28);
			this.overwriteCombo.Size = new System.Drawing.Size(200, 22);
			this.optionsButton.Location = new System.Drawing.Point(366, 26);
			this.optionsButton.Size = new System.Drawing.Size(90, 26);
			this.optionsGroup.Controls.Add(this.optionsPicture);
			this.optionsGroup.Controls.Add(this.overwriteLabel);
			this.optionsGroup.Controls.Add(this.overwriteCombo);
			this.optionsGroup.Controls.Add(this.optionsButton);
			this.infoLabel.Location = new System.Drawing.Point(8, 326);
			this.infoLabel.Size = new System.Drawing.Size(170, 20);
			this.actionButton1.Location = new System.Drawing.Point(186, 322);
			this.actionButton1.Size = new System.Drawing.Size(90, 26);
			this.actionButton2.Location = new System.Drawing.Point(284, 322);
			this.actionButton2.Size = new System.Drawing.Size(90, 26);
			this.actionButton3.Location = new System.Drawing.Point(382, 322);
			this.actionButton3.Size = new System.Drawing.Size(90, 26);
			this.actionButton3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			// the templates of the host's renderers load in the background
			this.loadWorker.WorkerSupportsCancellation = true;
			this.loadWorker.DoWork += (sender, e) => this.LoadRenderTemplates();
			// RenderPresetsDialog
			this.CancelButton = this.actionButton3;
			this.ClientSize = new System.Drawing.Size(480, 356);
			this.Controls.Add(this.sourceGroup);
			this.Controls.Add(this.presetsGroup);
			this.Controls.Add(this.optionsGroup);
			this.Controls.Add(this.infoLabel);
			this.Controls.Add(this.actionButton1);
			this.Controls.Add(this.actionButton2);
			this.Controls.Add(this.actionButton3);
			this.Name = "RenderPresetsDialog";
			this.ResumeLayout(false);
		}
	}
}
