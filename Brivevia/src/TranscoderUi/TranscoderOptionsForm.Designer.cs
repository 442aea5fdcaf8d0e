namespace TranscoderUi
{
    partial class TranscoderOptionsForm
    {
        private void InitializeComponent()
        {
            this._limit1 = new DevExpress.XtraEditors.SimpleButton();
            this._limit2 = new DevExpress.XtraEditors.SimpleButton();
            this.group1 = new DevExpress.XtraEditors.GroupControl();
            this.group2 = new DevExpress.XtraEditors.GroupControl();
            this.group3 = new DevExpress.XtraEditors.GroupControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.spin_CounterStart = new DevExpress.XtraEditors.SpinEdit();
            this.spin_CounterStep = new DevExpress.XtraEditors.SpinEdit();
            this.spin_CounterWidth = new DevExpress.XtraEditors.SpinEdit();
            this.spin_HistorySize = new DevExpress.XtraEditors.SpinEdit();
            this.chk_ConfirmDelete = new DevExpress.XtraEditors.CheckEdit();
            this.combo_RenderPreset = new DevExpress.XtraEditors.ComboBoxEdit();
            this.combo_Completed = new DevExpress.XtraEditors.ComboBoxEdit();
            this.SuspendLayout();
            // Counter: start, step and width.
            this.group1.Text = "Counter";
            this.group1.Location = new System.Drawing.Point(8, 8);
            this.group1.Size = new System.Drawing.Size(360, 110);
            this.label1.Text = "Start";
            this.label1.Location = new System.Drawing.Point(10, 24);
            this.spin_CounterStart.Location = new System.Drawing.Point(150, 22);
            this.label2.Text = "Step";
            this.label2.Location = new System.Drawing.Point(10, 52);
            this.spin_CounterStep.Location = new System.Drawing.Point(150, 50);
            this.label3.Text = "Width";
            this.label3.Location = new System.Drawing.Point(10, 80);
            this.spin_CounterWidth.Location = new System.Drawing.Point(150, 78);
            this.group1.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.spin_CounterStart, this.label2, this.spin_CounterStep, this.label3, this.spin_CounterWidth });
            // Queue: completed jobs, history size, confirm delete.
            this.group2.Text = "Queue";
            this.group2.Location = new System.Drawing.Point(8, 124);
            this.group2.Size = new System.Drawing.Size(360, 110);
            this.label6.Text = "Completed jobs";
            this.label6.Location = new System.Drawing.Point(10, 24);
            this.combo_Completed.Name = "combo_Completed";
            this.combo_Completed.Location = new System.Drawing.Point(150, 22);
            this.combo_Completed.Size = new System.Drawing.Size(200, 22);
            this.label4.Text = "History size";
            this.label4.Location = new System.Drawing.Point(10, 52);
            this.spin_HistorySize.Location = new System.Drawing.Point(150, 50);
            this.chk_ConfirmDelete.Text = "Confirm delete";
            this.chk_ConfirmDelete.Location = new System.Drawing.Point(10, 78);
            this.chk_ConfirmDelete.Size = new System.Drawing.Size(200, 22);
            this.group2.Controls.AddRange(new System.Windows.Forms.Control[] { this.label6, this.combo_Completed, this.label4, this.spin_HistorySize, this.chk_ConfirmDelete });
            // Render Assistant preset.
            this.group3.Text = "Render Assistant";
            this.group3.Location = new System.Drawing.Point(8, 240);
            this.group3.Size = new System.Drawing.Size(360, 56);
            this.label5.Text = "Preset";
            this.label5.Location = new System.Drawing.Point(10, 24);
            this.combo_RenderPreset.Location = new System.Drawing.Point(150, 22);
            this.combo_RenderPreset.Size = new System.Drawing.Size(200, 22);
            this.group3.Controls.AddRange(new System.Windows.Forms.Control[] { this.label5, this.combo_RenderPreset });
            this.label7.Location = new System.Drawing.Point(8, 308);
            this._limit1.Text = "OK";
            this._limit1.Location = new System.Drawing.Point(200, 304);
            this._limit1.Click += new System.EventHandler(this.onOk);
            this._limit2.Text = "Cancel";
            this._limit2.Location = new System.Drawing.Point(290, 304);
            this._limit2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.AcceptButton = this._limit1;
            this.CancelButton = this._limit2;
            this.ClientSize = new System.Drawing.Size(376, 340);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.group1, this.group2, this.group3, this.label7, this._limit1, this._limit2 });
            this.Name = "TranscoderOptionsForm";
            this.ResumeLayout(false);
        }
    }
}
