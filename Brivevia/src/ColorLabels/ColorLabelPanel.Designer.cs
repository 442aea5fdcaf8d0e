namespace ColorLabels {
    using DevExpress.XtraEditors;

    internal partial class ColorLabelPanel {
        private void egy() {
            this.label1 = new LabelControl();
            this.label2 = new LabelControl();
            this.label3 = new LabelControl();
            this.label4 = new LabelControl();
            this.label5 = new LabelControl();
            this.label6 = new LabelControl();
            this.label7 = new LabelControl();
            this.label8 = new LabelControl();
            this.SuspendLayout();
            LabelControl[] labels = { this.label1, this.label2, this.label3, this.label4, this.label5, this.label6, this.label7, this.label8 };
            for (int i = 0; i < labels.Length; i++) {
                labels[i].Location = new System.Drawing.Point(4 + i * 24, 4);
                labels[i].Size = new System.Drawing.Size(20, 20);
                this.Controls.Add(labels[i]);
            }
            this.Name = "ColorLabelPanel";
            this.Size = new System.Drawing.Size(200, 28);
            this.ResumeLayout(false);
        }
    }
}
