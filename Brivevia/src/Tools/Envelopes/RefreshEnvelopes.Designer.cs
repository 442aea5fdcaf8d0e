namespace Tools.Envelopes
{
    partial class RefreshEnvelopes
    {
        private void InitializeComponent()
        {
            this._label1 = new DevExpress.XtraEditors.LabelControl();
            this._spinEdit1 = new DevExpress.XtraEditors.SpinEdit();
            this._label2 = new DevExpress.XtraEditors.LabelControl();
            this._spinEdit2 = new DevExpress.XtraEditors.SpinEdit();
            this.SuspendLayout();
            this._label1.Location = new System.Drawing.Point(8, 11);
            this._spinEdit1.Location = new System.Drawing.Point(90, 8);
            this._label2.Location = new System.Drawing.Point(8, 37);
            this._spinEdit2.Location = new System.Drawing.Point(90, 34);
            this.Controls.Add(this._label1);
            this.Controls.Add(this._spinEdit1);
            this.Controls.Add(this._label2);
            this.Controls.Add(this._spinEdit2);
            this.Name = "RefreshEnvelopes";
            this.Size = new System.Drawing.Size(200, 62);
            this.ResumeLayout(false);
        }
    }
}
