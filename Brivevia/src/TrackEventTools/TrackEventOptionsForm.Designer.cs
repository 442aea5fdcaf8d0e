namespace TrackEventTools
{
    partial class TrackEventOptionsForm
    {
        private void ngr()
        {
            this.components = new System.ComponentModel.Container();
            this.labelControl = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit4 = new DevExpress.XtraEditors.CheckEdit();
            this.eventSelectedCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.timelineCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.dialogResultButton = new Buttons.DialogResultButton();
            this.SuspendLayout();
            this.labelControl.Location = new System.Drawing.Point(12, 12);
            this.checkEdit1.Location = new System.Drawing.Point(12, 32);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit2.Location = new System.Drawing.Point(12, 56);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit3.Location = new System.Drawing.Point(12, 80);
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit4.Location = new System.Drawing.Point(12, 104);
            this.checkEdit4.Name = "checkEdit4";
            this.eventSelectedCheckEdit.Location = new System.Drawing.Point(12, 128);
            this.eventSelectedCheckEdit.Name = "eventSelectedCheckEdit";
            this.timelineCheckEdit.Location = new System.Drawing.Point(12, 152);
            this.timelineCheckEdit.Name = "timelineCheckEdit";
            this.simpleButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButton.Location = new System.Drawing.Point(56, 184);
            this.simpleButton.Name = "simpleButton";
            this.simpleButton.Size = new System.Drawing.Size(75, 23);
            this.dialogResultButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.dialogResultButton.Location = new System.Drawing.Point(137, 184);
            this.dialogResultButton.Name = "dialogResultButton";
            this.dialogResultButton.Size = new System.Drawing.Size(75, 23);
            this.ClientSize = new System.Drawing.Size(224, 219);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelControl, this.checkEdit1, this.checkEdit2, this.checkEdit3, this.checkEdit4, this.eventSelectedCheckEdit, this.timelineCheckEdit, this.simpleButton, this.dialogResultButton });
            this.Name = "TrackEventOptionsForm";
            this.ResumeLayout(false);
        }
    }
}
