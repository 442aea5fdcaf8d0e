namespace CurveSelectorDialogs
{
	internal partial class CurveSelectorForm
	{
		private void InitializeComponent()
		{
			this.picLinearLinear = new DevExpress.XtraEditors.PictureEdit();
			this.picFastLinear = new DevExpress.XtraEditors.PictureEdit();
			this.picSlowLinear = new DevExpress.XtraEditors.PictureEdit();
			this.picSmoothLinear = new DevExpress.XtraEditors.PictureEdit();
			this.picSharpLinear = new DevExpress.XtraEditors.PictureEdit();
			this.picLinearFast = new DevExpress.XtraEditors.PictureEdit();
			this.picFastFast = new DevExpress.XtraEditors.PictureEdit();
			this.picSlowFast = new DevExpress.XtraEditors.PictureEdit();
			this.picSmoothFast = new DevExpress.XtraEditors.PictureEdit();
			this.picSharpFast = new DevExpress.XtraEditors.PictureEdit();
			this.picLinearSlow = new DevExpress.XtraEditors.PictureEdit();
			this.picFastSlow = new DevExpress.XtraEditors.PictureEdit();
			this.picSlowSlow = new DevExpress.XtraEditors.PictureEdit();
			this.picSmoothSlow = new DevExpress.XtraEditors.PictureEdit();
			this.picSharpSlow = new DevExpress.XtraEditors.PictureEdit();
			this.picLinearSmooth = new DevExpress.XtraEditors.PictureEdit();
			this.picFastSmooth = new DevExpress.XtraEditors.PictureEdit();
			this.picSlowSmooth = new DevExpress.XtraEditors.PictureEdit();
			this.picSmoothSmooth = new DevExpress.XtraEditors.PictureEdit();
			this.picSharpSmooth = new DevExpress.XtraEditors.PictureEdit();
			this.picLinearSharp = new DevExpress.XtraEditors.PictureEdit();
			this.picFastSharp = new DevExpress.XtraEditors.PictureEdit();
			this.picSlowSharp = new DevExpress.XtraEditors.PictureEdit();
			this.picSmoothSharp = new DevExpress.XtraEditors.PictureEdit();
			this.picSharpSharp = new DevExpress.XtraEditors.PictureEdit();
			this.okButton = new DevExpress.XtraEditors.SimpleButton();
			this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
			this.SuspendLayout();
			// Columns are the fade-in curves, rows the fade-out curves, in the order Linear, Fast,
			// Slow, Smooth, Sharp.
			DevExpress.XtraEditors.PictureEdit[] pictures =
			{
				this.picLinearLinear, this.picFastLinear, this.picSlowLinear, this.picSmoothLinear, this.picSharpLinear,
				this.picLinearFast, this.picFastFast, this.picSlowFast, this.picSmoothFast, this.picSharpFast,
				this.picLinearSlow, this.picFastSlow, this.picSlowSlow, this.picSmoothSlow, this.picSharpSlow,
				this.picLinearSmooth, this.picFastSmooth, this.picSlowSmooth, this.picSmoothSmooth, this.picSharpSmooth,
				this.picLinearSharp, this.picFastSharp, this.picSlowSharp, this.picSmoothSharp, this.picSharpSharp,
			};
			for (int i = 0; i < pictures.Length; i++)
			{
				pictures[i].Location = new System.Drawing.Point(8 + i % 5 * 40, 8 + i / 5 * 40);
				pictures[i].Size = new System.Drawing.Size(36, 36);
				pictures[i].SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
				pictures[i].Click += new System.EventHandler(this.picture_Click);
				pictures[i].DoubleClick += new System.EventHandler(this.picture_DoubleClick);
				this.Controls.Add(pictures[i]);
			}
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(36, 212);
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.Text = "OK";
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(117, 212);
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.Text = "Cancel";
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.cancelButton);
			this.AcceptButton = this.okButton;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(212, 243);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.ResumeLayout(false);
		}
	}
}
