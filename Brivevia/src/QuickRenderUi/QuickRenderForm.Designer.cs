namespace QuickRenderUi
{
    partial class QuickRenderForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.group1 = new DevExpress.XtraEditors.GroupControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.combo_Source = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chk_OpenNested = new DevExpress.XtraEditors.CheckEdit();
            this.group2 = new DevExpress.XtraEditors.GroupControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this._renderPreset = new DevExpress.XtraEditors.ButtonEdit();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.combo_Assistant = new DevExpress.XtraEditors.ComboBoxEdit();
            this.group3 = new DevExpress.XtraEditors.GroupControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.combo_Output = new DevExpress.XtraEditors.ComboBoxEdit();
            this._folder = new DevExpress.XtraEditors.ButtonEdit();
            this.chk_Tag = new DevExpress.XtraEditors.CheckEdit();
            this._tagName = new DevExpress.XtraEditors.TextEdit();
            this.chk_Prepend = new DevExpress.XtraEditors.CheckEdit();
            this.group4 = new DevExpress.XtraEditors.GroupControl();
            this.chk_Other = new DevExpress.XtraEditors.CheckEdit();
            this.chk_NewTrack = new DevExpress.XtraEditors.CheckEdit();
            this.chk_ReplaceEvents = new DevExpress.XtraEditors.CheckEdit();
            this.chk_ReplaceTakes = new DevExpress.XtraEditors.CheckEdit();
            this._limit1 = new DevExpress.XtraEditors.SimpleButton();
            this._limit2 = new Buttons.DialogResultButton();
            this.SuspendLayout();
            this.group1.Text = "Source";
            this.group1.Bounds = new System.Drawing.Rectangle(8, 8, 400, 76);
            this.label1.Text = "Render:";
            this.label1.Bounds = new System.Drawing.Rectangle(8, 24, 80, 20);
            this.combo_Source.Bounds = new System.Drawing.Rectangle(96, 22, 296, 20);
            this.chk_OpenNested.Text = "Open nested projects";
            this.chk_OpenNested.Bounds = new System.Drawing.Rectangle(8, 48, 300, 22);
            this.group1.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.combo_Source, this.chk_OpenNested });
            this.group2.Text = "Template";
            this.group2.Bounds = new System.Drawing.Rectangle(8, 88, 400, 76);
            this.label3.Text = "Template:";
            this.label3.Bounds = new System.Drawing.Rectangle(8, 24, 80, 20);
            this._renderPreset.Bounds = new System.Drawing.Rectangle(96, 22, 296, 20);
            this.label4.Text = "Assistant:";
            this.label4.Bounds = new System.Drawing.Rectangle(8, 48, 80, 20);
            this.combo_Assistant.Bounds = new System.Drawing.Rectangle(96, 46, 296, 20);
            this.group2.Controls.AddRange(new System.Windows.Forms.Control[] { this.label3, this._renderPreset, this.label4, this.combo_Assistant });
            this.group3.Text = "Output";
            this.group3.Bounds = new System.Drawing.Rectangle(8, 168, 400, 100);
            this.label2.Text = "Folder:";
            this.label2.Bounds = new System.Drawing.Rectangle(8, 24, 80, 20);
            this.combo_Output.Bounds = new System.Drawing.Rectangle(96, 22, 296, 20);
            this._folder.Bounds = new System.Drawing.Rectangle(96, 46, 296, 20);
            this.chk_Tag.Text = "Tag file names";
            this.chk_Tag.Bounds = new System.Drawing.Rectangle(8, 72, 130, 22);
            this._tagName.Bounds = new System.Drawing.Rectangle(140, 72, 140, 20);
            this.chk_Prepend.Text = "Prepend";
            this.chk_Prepend.Bounds = new System.Drawing.Rectangle(290, 72, 100, 22);
            this.group3.Controls.AddRange(new System.Windows.Forms.Control[] { this.label2, this.combo_Output, this._folder, this.chk_Tag, this._tagName, this.chk_Prepend });
            this.group4.Text = "After rendering";
            this.group4.Bounds = new System.Drawing.Rectangle(8, 272, 400, 76);
            this.chk_Other.Text = "Do nothing";
            this.chk_Other.Bounds = new System.Drawing.Rectangle(8, 22, 190, 22);
            this.chk_NewTrack.Text = "Add new tracks";
            this.chk_NewTrack.Bounds = new System.Drawing.Rectangle(200, 22, 190, 22);
            this.chk_ReplaceEvents.Text = "Replace events";
            this.chk_ReplaceEvents.Bounds = new System.Drawing.Rectangle(8, 48, 190, 22);
            this.chk_ReplaceTakes.Text = "Add takes";
            this.chk_ReplaceTakes.Bounds = new System.Drawing.Rectangle(200, 48, 190, 22);
            this.group4.Controls.AddRange(new System.Windows.Forms.Control[] { this.chk_Other, this.chk_NewTrack, this.chk_ReplaceEvents, this.chk_ReplaceTakes });
            this._limit1.Text = "Render";
            this._limit1.Bounds = new System.Drawing.Rectangle(232, 356, 84, 26);
            this._limit1.Click += new System.EventHandler(this.render_Click);
            this._limit2.Text = "Cancel";
            this._limit2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._limit2.Bounds = new System.Drawing.Rectangle(324, 356, 84, 26);
            this.ClientSize = new System.Drawing.Size(416, 390);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.group1, this.group2, this.group3, this.group4, this._limit1, this._limit2 });
            this.Text = "Quick Render";
            this.ResumeLayout(false);
        }
    }
}
