namespace NotesDialogs {
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;

    partial class NotesDialog {
        private void InitializeComponent() {
            this.memo = new MemoEdit();
            this.chkShow = new CheckEdit();
            this.btnOk = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            this.memo.Location = new Point(12, 12);
            this.memo.Size = new Size(360, 200);
            this.chkShow.Location = new Point(12, 222);
            this.chkShow.Size = new Size(200, 19);
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new Point(216, 220);
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.Text = "OK";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(297, 220);
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.ClientSize = new Size(384, 255);
            this.Controls.Add(this.memo);
            this.Controls.Add(this.chkShow);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Name = "NotesDialog";
            this.ResumeLayout(false);
        }
    }
}
