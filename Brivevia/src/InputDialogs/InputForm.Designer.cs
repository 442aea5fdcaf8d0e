namespace InputDialogs {
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;

    partial class InputForm {
        private void InitializeComponent() {
            this.lbAction = new LabelControl();
            this.valueEdit = new ButtonEdit();
            this.timeEvent = new aem.TimecodeEditor();
            this.spinEdit = new SpinEdit();
            this.cbCheck = new CheckEdit();
            this.btOk = new SimpleButton();
            this.btCancel = new SimpleButton();
            this.SuspendLayout();
            this.lbAction.Location = new Point(12, 12);
            this.lbAction.Size = new Size(360, 16);
            this.valueEdit.Location = new Point(12, 32);
            this.valueEdit.Size = new Size(360, 20);
            this.valueEdit.Properties.Buttons[0].Visible = false;
            this.timeEvent.Location = new Point(12, 32);
            this.timeEvent.Size = new Size(160, 20);
            this.timeEvent.Visible = false;
            this.spinEdit.Location = new Point(12, 32);
            this.spinEdit.Size = new Size(160, 20);
            this.spinEdit.Visible = false;
            this.cbCheck.Location = new Point(12, 60);
            this.cbCheck.Size = new Size(360, 20);
            this.cbCheck.Visible = false;
            this.btOk.DialogResult = DialogResult.OK;
            this.btOk.Location = new Point(216, 88);
            this.btOk.Size = new Size(75, 23);
            this.btOk.Text = "OK";
            this.btCancel.DialogResult = DialogResult.Cancel;
            this.btCancel.Location = new Point(297, 88);
            this.btCancel.Size = new Size(75, 23);
            this.btCancel.Text = "Cancel";
            this.AcceptButton = this.btOk;
            this.CancelButton = this.btCancel;
            this.ClientSize = new Size(384, 123);
            this.Controls.Add(this.lbAction);
            this.Controls.Add(this.valueEdit);
            this.Controls.Add(this.timeEvent);
            this.Controls.Add(this.spinEdit);
            this.Controls.Add(this.cbCheck);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.btCancel);
            this.Name = "InputForm";
            this.ResumeLayout(false);
        }
    }
}
