namespace TemplateUi
{
    partial class VideoTemplateForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this._templateList = new ge.ListEditorControl();
            this._save = new DevExpress.XtraEditors.DropDownButton();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this._limit1 = new DevExpress.XtraEditors.SimpleButton();
            this._limit2 = new DevExpress.XtraEditors.SimpleButton();
            this.spin_Width = new DevExpress.XtraEditors.SpinEdit();
            this.spin_Height = new DevExpress.XtraEditors.SpinEdit();
            this.combo_FieldOrder = new DevExpress.XtraEditors.ComboBoxEdit();
            this.combo_Framing = new DevExpress.XtraEditors.ComboBoxEdit();
            this.combo_AudioOutput = new DevExpress.XtraEditors.ComboBoxEdit();
            this.combo_Rotation = new DevExpress.XtraEditors.ComboBoxEdit();
            this.SuspendLayout();
            this._barManager.Form = this;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._templateList.Location = new System.Drawing.Point(8, 8);
            this._templateList.Size = new System.Drawing.Size(200, 200);
            this.label1.Text = "Width";
            this.label1.Location = new System.Drawing.Point(220, 12);
            this.spin_Width.Name = "spin_Width";
            this.spin_Width.Location = new System.Drawing.Point(330, 8);
            this.spin_Width.Properties.MinValue = 16;
            this.spin_Width.Properties.MaxValue = 4096;
            this.label2.Text = "Height";
            this.label2.Location = new System.Drawing.Point(220, 40);
            this.spin_Height.Name = "spin_Height";
            this.spin_Height.Location = new System.Drawing.Point(330, 36);
            this.spin_Height.Properties.MinValue = 16;
            this.spin_Height.Properties.MaxValue = 4096;
            this.label3.Text = "Field order";
            this.label3.Location = new System.Drawing.Point(220, 68);
            this.combo_FieldOrder.Location = new System.Drawing.Point(330, 64);
            this.label4.Text = "Frame rate";
            this.label4.Location = new System.Drawing.Point(220, 96);
            this.combo_Framing.Name = "combo_Framing";
            this.combo_Framing.Location = new System.Drawing.Point(330, 92);
            this.label5.Text = "Pixel aspect";
            this.label5.Location = new System.Drawing.Point(220, 124);
            this.combo_AudioOutput.Name = "combo_AudioOutput";
            this.combo_AudioOutput.Location = new System.Drawing.Point(330, 120);
            this.label6.Text = "Rotation";
            this.label6.Location = new System.Drawing.Point(220, 152);
            this.combo_Rotation.Location = new System.Drawing.Point(330, 148);
            this._save.Text = "Save";
            this._save.Location = new System.Drawing.Point(8, 216);
            this._limit1.Text = "OK";
            this._limit1.Location = new System.Drawing.Point(290, 216);
            this._limit2.Text = "Cancel";
            this._limit2.Location = new System.Drawing.Point(380, 216);
            this._limit2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._templateList.SelectedIndexChanged += new System.EventHandler(this.onTemplateSelected);
            this._templateList.ItemRequested += new System.EventHandler(this.onTemplateRequested);
            this._save.Click += new System.EventHandler(this.onSave);
            this._limit1.Click += new System.EventHandler(this.onOk);
            this.AcceptButton = this._limit1;
            this.CancelButton = this._limit2;
            this.ClientSize = new System.Drawing.Size(470, 250);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this._templateList, this.label1, this.spin_Width, this.label2, this.spin_Height, this.label3, this.combo_FieldOrder, this.label4, this.combo_Framing, this.label5, this.combo_AudioOutput, this.label6, this.combo_Rotation, this._save, this._limit1, this._limit2, this.barDockControlLeft, this.barDockControlRight, this.barDockControlBottom, this.barDockControlTop });
            this.Name = "VideoTemplateForm";
            this.ResumeLayout(false);
        }
    }
}
