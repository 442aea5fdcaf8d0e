namespace Brivevia.PasteAttributes
{
  partial class PasteEventAttributesForm
  {
    private void InitializeComponent()
    {
      this.mLabel = new DevExpress.XtraEditors.LabelControl();
      this.mEffects = new DevExpress.XtraEditors.CheckEdit();
      this.mSwitches = new DevExpress.XtraEditors.CheckEdit();
      this.mPlaybackRate = new DevExpress.XtraEditors.CheckEdit();
      this.mUndersampleRate = new DevExpress.XtraEditors.CheckEdit();
      this.mPanCrop = new DevExpress.XtraEditors.CheckEdit();
      this.mVelocity = new DevExpress.XtraEditors.CheckEdit();
      this.mValue = new DevExpress.XtraEditors.CheckEdit();
      this.mLink1 = new DevExpress.XtraEditors.HyperLinkEdit();
      this.mLink2 = new DevExpress.XtraEditors.HyperLinkEdit();
      this.mOK = new DevExpress.XtraEditors.SimpleButton();
      this.mCancel = new DevExpress.XtraEditors.SimpleButton();
      this.SuspendLayout();
      this.mLabel.Location = new System.Drawing.Point(12, 12);
      this.mLabel.Size = new System.Drawing.Size(260, 16);
      this.mLabel.Text = "Attributes to paste";
      this.mEffects.Location = new System.Drawing.Point(12, 34);
      this.mEffects.Size = new System.Drawing.Size(260, 20);
      this.mEffects.Text = "Effects";
      this.mSwitches.Location = new System.Drawing.Point(12, 58);
      this.mSwitches.Size = new System.Drawing.Size(260, 20);
      this.mSwitches.Text = "Switches";
      this.mPlaybackRate.Location = new System.Drawing.Point(12, 82);
      this.mPlaybackRate.Size = new System.Drawing.Size(260, 20);
      this.mPlaybackRate.Text = "Playback rate";
      this.mUndersampleRate.Location = new System.Drawing.Point(12, 106);
      this.mUndersampleRate.Size = new System.Drawing.Size(260, 20);
      this.mUndersampleRate.Text = "Undersample rate";
      this.mPanCrop.Location = new System.Drawing.Point(12, 130);
      this.mPanCrop.Size = new System.Drawing.Size(260, 20);
      this.mPanCrop.Text = "Pan/Crop";
      this.mVelocity.Location = new System.Drawing.Point(12, 154);
      this.mVelocity.Size = new System.Drawing.Size(260, 20);
      this.mVelocity.Text = "Velocity";
      this.mValue.Location = new System.Drawing.Point(12, 178);
      this.mValue.Size = new System.Drawing.Size(260, 20);
      this.mValue.Text = "Fade in/out";
      this.mLink1.Location = new System.Drawing.Point(12, 206);
      this.mLink1.Size = new System.Drawing.Size(260, 16);
      this.mLink2.Location = new System.Drawing.Point(12, 226);
      this.mLink2.Size = new System.Drawing.Size(260, 16);
      this.mOK.Location = new System.Drawing.Point(116, 252);
      this.mOK.Size = new System.Drawing.Size(75, 23);
      this.mOK.Text = "OK";
      this.mOK.Click += new System.EventHandler(this.mOK_Click);
      this.mCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.mCancel.Location = new System.Drawing.Point(197, 252);
      this.mCancel.Size = new System.Drawing.Size(75, 23);
      this.mCancel.Text = "Cancel";
      this.AcceptButton = this.mOK;
      this.CancelButton = this.mCancel;
      this.ClientSize = new System.Drawing.Size(284, 287);
      this.Controls.Add(this.mLabel);
      this.Controls.Add(this.mEffects);
      this.Controls.Add(this.mSwitches);
      this.Controls.Add(this.mPlaybackRate);
      this.Controls.Add(this.mUndersampleRate);
      this.Controls.Add(this.mPanCrop);
      this.Controls.Add(this.mVelocity);
      this.Controls.Add(this.mValue);
      this.Controls.Add(this.mLink1);
      this.Controls.Add(this.mLink2);
      this.Controls.Add(this.mOK);
      this.Controls.Add(this.mCancel);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.ResumeLayout(false);
    }
  }
}
