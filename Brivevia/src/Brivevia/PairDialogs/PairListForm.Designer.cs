namespace Brivevia.PairDialogs
{
    partial class PairListForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._logControl = new Brivevia.Controls.WheelTree();
            this._fromColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this._toColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this._saveAs = new DevExpress.XtraEditors.SimpleButton();
            this._ok = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this._fromColumn.Caption = "From";
            this._toColumn.Caption = "To";
            this._logControl.Columns.Add(this._fromColumn);
            this._logControl.Columns.Add(this._toColumn);
            this._logControl.Location = new System.Drawing.Point(12, 12);
            this._logControl.Size = new System.Drawing.Size(460, 300);
            this._saveAs.Location = new System.Drawing.Point(12, 320);
            this._saveAs.Size = new System.Drawing.Size(75, 23);
            this._saveAs.Text = "Save as...";
            this._ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._ok.Location = new System.Drawing.Point(397, 320);
            this._ok.Size = new System.Drawing.Size(75, 23);
            this._ok.Text = "OK";
            this.AcceptButton = this._ok;
            this.CancelButton = this._ok;
            this.ClientSize = new System.Drawing.Size(484, 355);
            this.Controls.Add(this._logControl);
            this.Controls.Add(this._saveAs);
            this.Controls.Add(this._ok);
            this.Name = "PairListForm";
            this.Text = "Replaced media";
            this.ResumeLayout(false);
        }
    }
}
