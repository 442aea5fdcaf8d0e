namespace App.ProjectSettings
{
    partial class ProjectSettingsForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.chkTimeline = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.hyperLinkEdit1 = new DevExpress.XtraEditors.HyperLinkEdit();
            this.hyperLinkEdit2 = new DevExpress.XtraEditors.HyperLinkEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.cmbOffsetSign = new DevExpress.XtraEditors.ComboBoxEdit();
            this.teOffset = new DevExpress.XtraEditors.TimeSpanEdit();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEdit4 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit5 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit6 = new DevExpress.XtraEditors.CheckEdit();
            this.chkSaved = new DevExpress.XtraEditors.CheckEdit();
            this.memoEdit2 = new DevExpress.XtraEditors.MemoEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new Buttons.DialogResultButton();
            this.SuspendLayout();
            this.checkEdit1.Location = new System.Drawing.Point(10, 20);
            this.checkEdit2.Location = new System.Drawing.Point(10, 43);
            this.chkTimeline.Location = new System.Drawing.Point(10, 66);
            this.chkTimeline.Text = "Timeline";
            this.groupControl1.Location = new System.Drawing.Point(8, 8);
            this.groupControl1.Size = new System.Drawing.Size(420, 95);
            this.groupControl1.Controls.AddRange(new System.Windows.Forms.Control[] { this.checkEdit1, this.checkEdit2, this.chkTimeline });
            this.memoEdit1.Location = new System.Drawing.Point(10, 20);
            this.memoEdit1.Size = new System.Drawing.Size(400, 60);
            this.memoEdit1.Text = "{0} {1}";
            this.hyperLinkEdit1.Location = new System.Drawing.Point(10, 85);
            this.hyperLinkEdit2.Location = new System.Drawing.Point(210, 85);
            this.groupControl2.Location = new System.Drawing.Point(8, 108);
            this.groupControl2.Size = new System.Drawing.Size(420, 110);
            this.groupControl2.Controls.AddRange(new System.Windows.Forms.Control[] { this.memoEdit1, this.hyperLinkEdit1, this.hyperLinkEdit2 });
            this.labelControl1.Location = new System.Drawing.Point(8, 226);
            this.labelControl1.Text = "UTC";
            this.checkEdit3.Location = new System.Drawing.Point(50, 224);
            this.checkEdit3.CheckedChanged += new System.EventHandler(this.OnOptionChanged);
            this.cmbOffsetSign.Location = new System.Drawing.Point(160, 223);
            this.cmbOffsetSign.Size = new System.Drawing.Size(40, 21);
            this.cmbOffsetSign.Properties.Items.AddRange(new object[] { "+", "-" });
            this.cmbOffsetSign.SelectedIndex = 0;
            this.teOffset.Location = new System.Drawing.Point(205, 223);
            this.teOffset.Size = new System.Drawing.Size(80, 21);
            this.comboBoxEdit1.Location = new System.Drawing.Point(295, 223);
            this.comboBoxEdit1.Size = new System.Drawing.Size(133, 21);
            this.checkEdit4.Location = new System.Drawing.Point(8, 250);
            this.checkEdit5.Location = new System.Drawing.Point(150, 250);
            this.checkEdit6.Location = new System.Drawing.Point(290, 250);
            this.chkSaved.Location = new System.Drawing.Point(8, 274);
            this.chkSaved.Text = "File";
            this.memoEdit2.Location = new System.Drawing.Point(8, 298);
            this.memoEdit2.Size = new System.Drawing.Size(420, 80);
            this.memoEdit2.ReadOnly = true;
            this.btnOk.Location = new System.Drawing.Point(252, 386);
            this.btnOk.Size = new System.Drawing.Size(85, 23);
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(343, 386);
            this.btnCancel.Size = new System.Drawing.Size(85, 23);
            this.btnCancel.Text = "Cancel";
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(436, 418);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.groupControl1, this.groupControl2, this.labelControl1, this.checkEdit3, this.cmbOffsetSign, this.teOffset, this.comboBoxEdit1, this.checkEdit4, this.checkEdit5, this.checkEdit6, this.chkSaved, this.memoEdit2, this.btnOk, this.btnCancel });
            this.ResumeLayout(false);
        }
    }
}
