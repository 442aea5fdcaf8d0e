namespace aea
{
    partial class RegionPickerEditor
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit4 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit5 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit6 = new DevExpress.XtraEditors.CheckEdit();
            this.alphaTypeComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rotationComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.fieldOrderComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.stereo3DModeComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.SuspendLayout();
            System.Windows.Forms.Control[] rows =
            {
                this.checkEdit1, this.alphaTypeComboBox, this.checkEdit2, this.fieldOrderComboBox,
                this.checkEdit3, this.comboBoxEdit, this.checkEdit4, this.rotationComboBox,
                this.labelControl1, this.stereo3DModeComboBox, this.checkEdit5, this.checkEdit6, this.labelControl2
            };
            for (int i = 0; i < rows.Length; i++)
            {
                rows[i].Location = new System.Drawing.Point(6, 6 + i * 24);
                rows[i].Size = new System.Drawing.Size(288, 20);
                this.Controls.Add(rows[i]);
            }
            this.Name = "RegionPickerEditor";
            this.Size = new System.Drawing.Size(300, 324);
            this.ResumeLayout(false);
        }
    }
}
