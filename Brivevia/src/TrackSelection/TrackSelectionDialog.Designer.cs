namespace TrackSelection
{
	partial class TrackSelectionDialog
	{
		private void hdv()
		{
			this.components = new System.ComponentModel.Container();
			this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
			this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
			this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
			this.okButton = new DevExpress.XtraEditors.SimpleButton();
			this.SuspendLayout();
			this.checkEdit1.Location = new System.Drawing.Point(12, 12);
			this.checkEdit1.Name = "checkEdit1";
			this.checkEdit1.Size = new System.Drawing.Size(200, 19);
			this.checkEdit2.Location = new System.Drawing.Point(12, 37);
			this.checkEdit2.Name = "checkEdit2";
			this.checkEdit2.Size = new System.Drawing.Size(200, 19);
			this.checkEdit3.Location = new System.Drawing.Point(12, 62);
			this.checkEdit3.Name = "checkEdit3";
			this.checkEdit3.Size = new System.Drawing.Size(200, 19);
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(137, 92);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.ClientSize = new System.Drawing.Size(224, 127);
			this.Controls.Add(this.checkEdit1);
			this.Controls.Add(this.checkEdit2);
			this.Controls.Add(this.checkEdit3);
			this.Controls.Add(this.okButton);
			this.Name = "TrackSelectionDialog";
			this.ResumeLayout(false);
		}
	}
}
