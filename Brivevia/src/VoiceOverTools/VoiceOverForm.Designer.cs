namespace VoiceOverTools
{
    partial class VoiceOverForm
    {
        private void nhh()
        {
            this.components = new System.ComponentModel.Container();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.noiseLevelEditor = new afs.NumericValueEditor();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.timecodeEditor2 = new aem.TimecodeEditor();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.timecodeEditor1 = new aem.TimecodeEditor();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.eventSelectedCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.timelineCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.dialogResultButton = new Buttons.DialogResultButton();
            this.SuspendLayout();
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.noiseLevelEditor.Location = new System.Drawing.Point(120, 12);
            this.noiseLevelEditor.Name = "noiseLevelEditor";
            this.noiseLevelEditor.Size = new System.Drawing.Size(120, 20);
            this.labelControl2.Location = new System.Drawing.Point(12, 41);
            this.timecodeEditor2.Location = new System.Drawing.Point(120, 38);
            this.timecodeEditor2.Name = "timecodeEditor2";
            this.timecodeEditor2.Size = new System.Drawing.Size(120, 20);
            this.labelControl3.Location = new System.Drawing.Point(12, 67);
            this.timecodeEditor1.Location = new System.Drawing.Point(120, 64);
            this.timecodeEditor1.Name = "timecodeEditor1";
            this.timecodeEditor1.Size = new System.Drawing.Size(120, 20);
            this.labelControl4.Location = new System.Drawing.Point(12, 93);
            this.eventSelectedCheckEdit.Location = new System.Drawing.Point(12, 112);
            this.eventSelectedCheckEdit.Name = "eventSelectedCheckEdit";
            this.eventSelectedCheckEdit.Size = new System.Drawing.Size(228, 19);
            this.timelineCheckEdit.Location = new System.Drawing.Point(12, 136);
            this.timelineCheckEdit.Name = "timelineCheckEdit";
            this.timelineCheckEdit.Size = new System.Drawing.Size(228, 19);
            this.checkEdit.Location = new System.Drawing.Point(12, 160);
            this.checkEdit.Name = "checkEdit";
            this.checkEdit.Size = new System.Drawing.Size(228, 19);
            this.simpleButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButton.Location = new System.Drawing.Point(84, 192);
            this.simpleButton.Name = "simpleButton";
            this.simpleButton.Size = new System.Drawing.Size(75, 23);
            this.dialogResultButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.dialogResultButton.Location = new System.Drawing.Point(165, 192);
            this.dialogResultButton.Name = "dialogResultButton";
            this.dialogResultButton.Size = new System.Drawing.Size(75, 23);
            this.ClientSize = new System.Drawing.Size(252, 227);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelControl1, this.noiseLevelEditor, this.labelControl2, this.timecodeEditor2, this.labelControl3, this.timecodeEditor1, this.labelControl4, this.eventSelectedCheckEdit, this.timelineCheckEdit, this.checkEdit, this.simpleButton, this.dialogResultButton });
            this.Name = "VoiceOverForm";
            this.ResumeLayout(false);
        }
    }
}
