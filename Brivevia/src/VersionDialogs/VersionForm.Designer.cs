namespace VersionDialogs {
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;

    partial class VersionForm {
        private void InitializeComponent() {
            this.label1 = new LabelControl();
            this.label2 = new LabelControl();
            this.container = new PanelControl();
            this.htmlMemo = new Ui.Text.ClassNameRichTextBox();
            this.sysInfoButton = new SimpleButton();
            this.emailButton = new SimpleButton();
            this.btOk = new SimpleButton();
            this.SuspendLayout();
            this.label1.Location = new Point(12, 12);
            this.label1.Size = new Size(460, 16);
            this.label1.Text = "{0}";
            this.label2.Location = new Point(12, 32);
            this.label2.Size = new Size(460, 16);
            this.container.Location = new Point(12, 54);
            this.container.Size = new Size(460, 240);
            this.htmlMemo.Dock = DockStyle.Fill;
            this.htmlMemo.ReadOnly = true;
            this.container.Controls.Add(this.htmlMemo);
            this.sysInfoButton.Location = new Point(12, 304);
            this.sysInfoButton.Size = new Size(100, 23);
            this.emailButton.Location = new Point(118, 304);
            this.emailButton.Size = new Size(100, 23);
            this.btOk.DialogResult = DialogResult.Cancel;
            this.btOk.Location = new Point(397, 304);
            this.btOk.Size = new Size(75, 23);
            this.btOk.Text = "Close";
            this.CancelButton = this.btOk;
            this.ClientSize = new Size(484, 339);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.container);
            this.Controls.Add(this.sysInfoButton);
            this.Controls.Add(this.emailButton);
            this.Controls.Add(this.btOk);
            this.Name = "VersionForm";
            this.ResumeLayout(false);
        }
    }
}
