namespace Brivevia.PanCrop.EffectDialogs
{
    partial class PanCropEffectForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDescription = new DevExpress.XtraEditors.LabelControl();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.memoEditDescription = new DevExpress.XtraEditors.MemoEdit();
            this.checkEditReplace = new DevExpress.XtraEditors.CheckEdit();
            this.buttonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.buttonRemove = new DevExpress.XtraEditors.SimpleButton();
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.SuspendLayout();
            this.labelControlName.Name = "labelControlName";
            this.labelControlDescription.Name = "labelControlDescription";
            this.textEditName.Name = "textEditName";
            this.memoEditDescription.Name = "memoEditDescription";
            this.checkEditReplace.Name = "checkEditReplace";
            this.buttonAdd.Name = "buttonAdd";
            this.buttonRemove.Name = "buttonRemove";
            this.labelControlName.Location = new System.Drawing.Point(8, 11);
            this.labelControlName.Size = new System.Drawing.Size(80, 16);
            this.labelControlName.Text = "Name";
            this.textEditName.Location = new System.Drawing.Point(96, 8);
            this.textEditName.Size = new System.Drawing.Size(280, 21);
            this.labelControlDescription.Location = new System.Drawing.Point(8, 40);
            this.labelControlDescription.Size = new System.Drawing.Size(80, 16);
            this.labelControlDescription.Text = "Description";
            this.memoEditDescription.Location = new System.Drawing.Point(96, 37);
            this.memoEditDescription.Size = new System.Drawing.Size(280, 80);
            this.checkEditReplace.Location = new System.Drawing.Point(96, 125);
            this.checkEditReplace.Size = new System.Drawing.Size(280, 20);
            this.checkEditReplace.Text = "Replace";
            this.buttonAdd.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonAdd.Location = new System.Drawing.Point(196, 153);
            this.buttonAdd.Size = new System.Drawing.Size(88, 25);
            this.buttonAdd.Text = "OK";
            this.buttonRemove.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonRemove.Location = new System.Drawing.Point(288, 153);
            this.buttonRemove.Size = new System.Drawing.Size(88, 25);
            this.buttonRemove.Text = "Cancel";
            this.AcceptButton = this.buttonAdd;
            this.CancelButton = this.buttonRemove;
            this.ClientSize = new System.Drawing.Size(384, 186);
            this.Controls.Add(this.labelControlName);
            this.Controls.Add(this.textEditName);
            this.Controls.Add(this.labelControlDescription);
            this.Controls.Add(this.memoEditDescription);
            this.Controls.Add(this.checkEditReplace);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.buttonRemove);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
