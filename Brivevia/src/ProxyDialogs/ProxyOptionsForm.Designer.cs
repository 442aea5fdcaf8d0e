namespace ProxyDialogs
{
    partial class ProxyOptionsForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cbMultichannel = new DevExpress.XtraEditors.CheckEdit();
            this.btnBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.cbMultichannel.Location = new System.Drawing.Point(12, 12);
            this.cbMultichannel.Size = new System.Drawing.Size(300, 20);
            this.cbMultichannel.Properties.Caption = "Import multichannel audio as stereo pairs";
            this.btnBrowse.Location = new System.Drawing.Point(12, 44);
            this.btnBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnBrowse.Text = "Browse";
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(237, 44);
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.Text = "OK";
            this.AcceptButton = this.btnOk;
            this.ClientSize = new System.Drawing.Size(324, 79);
            this.Controls.Add(this.cbMultichannel);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.btnOk);
            this.Name = "ProxyOptionsForm";
            this.Text = "Proxy builder settings";
            this.ResumeLayout(false);
        }
    }
}
