namespace CurveDialogs {
    partial class CurveForm {
        private void InitializeComponent() {
            this.slowEdit = new DevExpress.XtraEditors.PictureEdit();
            this.hardEdit = new DevExpress.XtraEditors.PictureEdit();
            this.fastEdit = new DevExpress.XtraEditors.PictureEdit();
            this.fastEndEdit = new DevExpress.XtraEditors.PictureEdit();
            this.fastStartEdit = new DevExpress.XtraEditors.PictureEdit();
            this.fastFastEdit = new DevExpress.XtraEditors.PictureEdit();
            this.btOk = new DevExpress.XtraEditors.SimpleButton();
            this.btCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            DevExpress.XtraEditors.PictureEdit[] pictures = { this.slowEdit, this.hardEdit, this.fastEdit, this.fastEndEdit, this.fastStartEdit, this.fastFastEdit };
            for (int i = 0; i < pictures.Length; i++) {
                pictures[i].Location = new System.Drawing.Point(8 + i * 40, 8);
                pictures[i].Size = new System.Drawing.Size(36, 36);
                pictures[i].SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
                pictures[i].Click += new System.EventHandler(this.picture_Click);
                pictures[i].DoubleClick += new System.EventHandler(this.picture_DoubleClick);
                this.Controls.Add(pictures[i]);
            }
            this.btOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOk.Location = new System.Drawing.Point(88, 52);
            this.btOk.Size = new System.Drawing.Size(75, 23);
            this.btOk.Text = "OK";
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(169, 52);
            this.btCancel.Size = new System.Drawing.Size(75, 23);
            this.btCancel.Text = "Cancel";
            // The buttons keep to the right edge, so they stay in view when the form narrows.
            this.btOk.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.btCancel);
            this.AcceptButton = this.btOk;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(252, 83);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.ResumeLayout(false);
        }
    }
}
