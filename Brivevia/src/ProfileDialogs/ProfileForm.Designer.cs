namespace ProfileDialogs {
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;

    partial class ProfileForm {
        private void InitializeComponent() {
            this.cover = new PictureEdit();
            this.label1 = new LabelControl();
            this.label3 = new LabelControl();
            this.nameEdit = new TextEdit();
            this.label4 = new LabelControl();
            this.emailEdit = new TextEdit();
            this.label2 = new LabelControl();
            this.typeCombo = new ComboBoxEdit();
            this.label5 = new LabelControl();
            this.messageEdit = new MemoEdit();
            this.btSend = new SimpleButton();
            this.btCancel = new SimpleButton();
            this.backgroundWorker = new BackgroundWorker();
            this.SuspendLayout();
            this.cover.Location = new Point(12, 12);
            this.cover.Size = new Size(48, 48);
            this.label1.Location = new Point(72, 12);
            this.label1.Size = new Size(400, 32);
            this.label3.Location = new Point(72, 52);
            this.label3.Size = new Size(100, 16);
            this.nameEdit.Location = new Point(176, 50);
            this.nameEdit.Size = new Size(296, 20);
            this.label4.Location = new Point(72, 78);
            this.label4.Size = new Size(100, 16);
            this.emailEdit.Location = new Point(176, 76);
            this.emailEdit.Size = new Size(296, 20);
            this.label2.Location = new Point(72, 104);
            this.label2.Size = new Size(100, 16);
            this.typeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.typeCombo.Location = new Point(176, 102);
            this.typeCombo.Size = new Size(296, 20);
            this.label5.Location = new Point(72, 130);
            this.label5.Size = new Size(400, 16);
            this.messageEdit.Location = new Point(72, 150);
            this.messageEdit.Size = new Size(400, 140);
            this.btSend.Location = new Point(316, 300);
            this.btSend.Size = new Size(75, 23);
            this.btSend.Text = "Send";
            this.btCancel.DialogResult = DialogResult.Cancel;
            this.btCancel.Location = new Point(397, 300);
            this.btCancel.Size = new Size(75, 23);
            this.btCancel.Text = "Cancel";
            this.CancelButton = this.btCancel;
            this.ClientSize = new Size(484, 335);
            this.Controls.Add(this.cover);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.nameEdit);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.emailEdit);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.typeCombo);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.messageEdit);
            this.Controls.Add(this.btSend);
            this.Controls.Add(this.btCancel);
            this.Name = "ProfileForm";
            this.ResumeLayout(false);
        }
    }
}
