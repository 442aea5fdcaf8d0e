namespace ErrorDialogs {
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;

    partial class ErrorForm {
        private void InitializeComponent() {
            this.btCancel = new SimpleButton();
            this.btSave = new SimpleButton();
            this.cover = new PictureEdit();
            this.memo = new MemoEdit();
            this.iconEdit = new PictureEdit();
            this.label1 = new LabelControl();
            this.backgroundWorker = new BackgroundWorker();
            this.label2 = new LabelControl();
            this.issueEdit = new MemoEdit();
            this.SuspendLayout();
            this.cover.Location = new Point(12, 12);
            this.cover.Size = new Size(48, 48);
            this.iconEdit.Location = new Point(12, 66);
            this.iconEdit.Size = new Size(16, 16);
            this.label1.Location = new Point(72, 12);
            this.label1.Size = new Size(400, 16);
            this.memo.Location = new Point(72, 32);
            this.memo.Size = new Size(400, 120);
            this.label2.Location = new Point(72, 160);
            this.label2.Size = new Size(400, 16);
            this.issueEdit.Location = new Point(72, 180);
            this.issueEdit.Size = new Size(400, 60);
            this.btSave.Location = new Point(316, 252);
            this.btSave.Size = new Size(75, 23);
            this.btSave.Text = "Save";
            this.btCancel.DialogResult = DialogResult.Cancel;
            this.btCancel.Location = new Point(397, 252);
            this.btCancel.Size = new Size(75, 23);
            this.btCancel.Text = "Close";
            this.AcceptButton = this.btCancel;
            this.CancelButton = this.btCancel;
            this.ClientSize = new Size(484, 287);
            this.Controls.Add(this.cover);
            this.Controls.Add(this.iconEdit);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.memo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.issueEdit);
            this.Controls.Add(this.btSave);
            this.Controls.Add(this.btCancel);
            this.Name = "ErrorForm";
            this.ResumeLayout(false);
        }
    }
}
