namespace FolderList
{
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;

    partial class FolderListForm
    {
        private void InitializeComponent()
        {
            this.customFolders = new ListBoxControl();
            this.btnAdd = new SimpleButton();
            this.btnRemove = new SimpleButton();
            this.btnOk = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            this.customFolders.Location = new Point(12, 12);
            this.customFolders.Size = new Size(300, 200);
            this.btnAdd.Location = new Point(318, 12);
            this.btnAdd.Size = new Size(75, 23);
            this.btnAdd.Text = "Add";
            this.btnRemove.Location = new Point(318, 41);
            this.btnRemove.Size = new Size(75, 23);
            this.btnRemove.Text = "Remove";
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new Point(237, 220);
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.Text = "OK";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(318, 220);
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.ClientSize = new Size(405, 255);
            this.Controls.Add(this.customFolders);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Name = "FolderListForm";
            this.ResumeLayout(false);
        }
    }
}
