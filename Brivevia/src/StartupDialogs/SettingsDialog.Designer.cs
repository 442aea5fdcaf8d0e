namespace StartupDialogs
{
	partial class SettingsDialog
	{
		private void hdo()
		{
			this.components = new System.ComponentModel.Container();
			this.timecodeEditor1 = new aem.TimecodeEditor();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
			this.SuspendLayout();
			this.labelControl1.Location = new System.Drawing.Point(8, 11);
			this.labelControl1.Name = "labelControl1";
			this.timecodeEditor1.Location = new System.Drawing.Point(80, 8);
			this.timecodeEditor1.Name = "timecodeEditor1";
			this.timecodeEditor1.Size = new System.Drawing.Size(120, 20);
			this.timecodeEditor1.Enabled = false;
			this.simpleButton1.Location = new System.Drawing.Point(8, 36);
			this.simpleButton1.Name = "simpleButton1";
			this.simpleButton1.Size = new System.Drawing.Size(92, 23);
			this.simpleButton1.Enabled = false;
			this.simpleButton2.Location = new System.Drawing.Point(108, 36);
			this.simpleButton2.Name = "simpleButton2";
			this.simpleButton2.Size = new System.Drawing.Size(92, 23);
			this.simpleButton2.Enabled = false;
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.timecodeEditor1);
			this.Controls.Add(this.simpleButton1);
			this.Controls.Add(this.simpleButton2);
			this.Name = "SettingsDialog";
			this.Size = new System.Drawing.Size(210, 68);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Enables the editor and the buttons.
		/// </summary>
		private void hdk()
		{
			this.timecodeEditor1.Enabled = true;
			this.simpleButton1.Enabled = true;
			this.simpleButton2.Enabled = true;
		}
	}
}
