using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MailSettings
{
	partial class MailSettingsDialog
	{
		private void hfa()
		{
			this.components = new System.ComponentModel.Container();
			this.groupControl1 = new GroupControl();
			this.labelControl1 = new LabelControl();
			this.textEdit1 = new TextEdit();
			this.labelControl2 = new LabelControl();
			this.portSpinEdit = new SpinEdit();
			this.sslCheckEdit = new CheckEdit();
			this.groupControl2 = new GroupControl();
			this.labelControl3 = new LabelControl();
			this.textEdit2 = new TextEdit();
			this.labelControl4 = new LabelControl();
			this.textEdit3 = new TextEdit();
			this.groupControl3 = new GroupControl();
			this.labelControl5 = new LabelControl();
			this.textEdit4 = new TextEdit();
			this.labelControl6 = new LabelControl();
			this.textEdit5 = new TextEdit();
			this.groupControl4 = new GroupControl();
			this.labelControl7 = new LabelControl();
			this.textEdit6 = new TextEdit();
			this.labelControl8 = new LabelControl();
			this.bodyMemoEdit = new MemoEdit();
			this.testButton = new SimpleButton();
			this.okButton = new SimpleButton();
			this.cancelButton = new SimpleButton();
			this.SuspendLayout();
			this.groupControl1.Text = "Server";
			this.groupControl1.SetBounds(12, 12, 360, 76);
			this.labelControl1.Text = "Host:";
			this.labelControl1.SetBounds(10, 22, 70, 18);
			this.textEdit1.SetBounds(84, 20, 266, 20);
			this.labelControl2.Text = "Port:";
			this.labelControl2.SetBounds(10, 48, 70, 18);
			this.portSpinEdit.Properties.MinValue = 1;
			this.portSpinEdit.Properties.MaxValue = 65535;
			this.portSpinEdit.SetBounds(84, 46, 80, 20);
			this.sslCheckEdit.Text = "SSL/TLS";
			this.sslCheckEdit.SetBounds(180, 46, 120, 20);
			this.groupControl1.Controls.AddRange(new Control[] { this.labelControl1, this.textEdit1, this.labelControl2, this.portSpinEdit, this.sslCheckEdit });
			this.groupControl2.Text = "Account";
			this.groupControl2.SetBounds(12, 94, 360, 76);
			this.labelControl3.Text = "Login:";
			this.labelControl3.SetBounds(10, 22, 70, 18);
			this.textEdit2.SetBounds(84, 20, 266, 20);
			this.labelControl4.Text = "Password:";
			this.labelControl4.SetBounds(10, 48, 70, 18);
			this.textEdit3.UseSystemPasswordChar = true;
			this.textEdit3.SetBounds(84, 46, 266, 20);
			this.groupControl2.Controls.AddRange(new Control[] { this.labelControl3, this.textEdit2, this.labelControl4, this.textEdit3 });
			this.groupControl3.Text = "Addresses";
			this.groupControl3.SetBounds(12, 176, 360, 76);
			this.labelControl5.Text = "From:";
			this.labelControl5.SetBounds(10, 22, 70, 18);
			this.textEdit4.SetBounds(84, 20, 266, 20);
			this.labelControl6.Text = "To:";
			this.labelControl6.SetBounds(10, 48, 70, 18);
			this.textEdit5.SetBounds(84, 46, 266, 20);
			this.groupControl3.Controls.AddRange(new Control[] { this.labelControl5, this.textEdit4, this.labelControl6, this.textEdit5 });
			this.groupControl4.Text = "Message";
			this.groupControl4.SetBounds(12, 258, 360, 140);
			this.labelControl7.Text = "Subject:";
			this.labelControl7.SetBounds(10, 22, 70, 18);
			this.textEdit6.SetBounds(84, 20, 266, 20);
			this.labelControl8.Text = "Body:";
			this.labelControl8.SetBounds(10, 48, 70, 18);
			this.bodyMemoEdit.SetBounds(84, 46, 266, 84);
			this.groupControl4.Controls.AddRange(new Control[] { this.labelControl7, this.textEdit6, this.labelControl8, this.bodyMemoEdit });
			this.testButton.Text = "Test";
			this.testButton.SetBounds(12, 408, 80, 25);
			this.testButton.Click += new System.EventHandler(this.testButton_Click);
			this.okButton.Text = "OK";
			this.okButton.DialogResult = DialogResult.OK;
			this.okButton.SetBounds(206, 408, 80, 25);
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			this.cancelButton.Text = "Cancel";
			this.cancelButton.DialogResult = DialogResult.Cancel;
			this.cancelButton.SetBounds(292, 408, 80, 25);
			this.ClientSize = new Size(384, 445);
			this.Controls.AddRange(new Control[] { this.groupControl1, this.groupControl2, this.groupControl3, this.groupControl4, this.testButton, this.okButton, this.cancelButton });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.StartPosition = FormStartPosition.CenterParent;
			this.ResumeLayout(false);
		}
	}
}
