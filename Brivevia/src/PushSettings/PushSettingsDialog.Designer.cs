using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace PushSettings
{
	partial class PushSettingsDialog
	{
		private void hfv()
		{
			this.groupControl1 = new GroupControl();
			this.labelControl1 = new LabelControl();
			this.textEdit1 = new TextEdit();
			this.labelControl2 = new LabelControl();
			this.textEdit2 = new TextEdit();
			this.labelControl5 = new LabelControl();
			this.hyperLinkEdit1 = new HyperLinkEdit();
			this.groupControl2 = new GroupControl();
			this.labelControl3 = new LabelControl();
			this.messageMemoEdit = new MemoEdit();
			this.labelControl4 = new LabelControl();
			this.testButton = new SimpleButton();
			this.okButton = new SimpleButton();
			this.cancelButton = new SimpleButton();
			this.SuspendLayout();
			this.groupControl1.Text = "Account";
			this.groupControl1.SetBounds(12, 12, 360, 100);
			this.labelControl1.Text = "User key:";
			this.labelControl1.SetBounds(10, 22, 70, 18);
			this.textEdit1.SetBounds(84, 20, 266, 20);
			this.labelControl2.Text = "Device:";
			this.labelControl2.SetBounds(10, 48, 70, 18);
			this.textEdit2.SetBounds(84, 46, 266, 20);
			this.labelControl5.SetBounds(10, 74, 70, 18);
			this.hyperLinkEdit1.SetBounds(84, 74, 266, 18);
			this.groupControl1.Controls.AddRange(new Control[] { this.labelControl1, this.textEdit1, this.labelControl2, this.textEdit2, this.labelControl5, this.hyperLinkEdit1 });
			this.groupControl2.Text = "Message";
			this.groupControl2.SetBounds(12, 118, 360, 120);
			this.labelControl3.Text = "Text:";
			this.labelControl3.SetBounds(10, 22, 70, 18);
			this.messageMemoEdit.SetBounds(84, 20, 266, 72);
			this.labelControl4.SetBounds(84, 96, 266, 18);
			this.groupControl2.Controls.AddRange(new Control[] { this.labelControl3, this.messageMemoEdit, this.labelControl4 });
			this.testButton.Text = "Test";
			this.testButton.SetBounds(12, 248, 80, 25);
			this.testButton.Click += new System.EventHandler(this.testButton_Click);
			this.okButton.Text = "OK";
			this.okButton.DialogResult = DialogResult.OK;
			this.okButton.SetBounds(206, 248, 80, 25);
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			this.cancelButton.Text = "Cancel";
			this.cancelButton.DialogResult = DialogResult.Cancel;
			this.cancelButton.SetBounds(292, 248, 80, 25);
			this.ClientSize = new Size(384, 285);
			this.Controls.AddRange(new Control[] { this.groupControl1, this.groupControl2, this.testButton, this.okButton, this.cancelButton });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.StartPosition = FormStartPosition.CenterParent;
			this.ResumeLayout(false);
		}
	}
}
