using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TimeRange
{
	partial class TimeRangeDialog
	{
		private void hmn()
		{
			this.components = new System.ComponentModel.Container();
			this.checkEdit1 = new CheckEdit();
			this.checkEdit2 = new CheckEdit();
			this.startTimeEdit = new TimeEdit();
			this.labelControl1 = new LabelControl();
			this.endTimeEdit = new TimeEdit();
			this.okButton = new SimpleButton();
			this.cancelButton = new SimpleButton();
			this.SuspendLayout();
			this.checkEdit1.Text = "Always";
			this.checkEdit1.SetBounds(12, 12, 260, 20);
			this.checkEdit1.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
			this.checkEdit2.Text = "From";
			this.checkEdit2.SetBounds(12, 40, 60, 20);
			this.checkEdit2.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
			this.startTimeEdit.SetBounds(76, 40, 90, 20);
			this.labelControl1.Text = "to";
			this.labelControl1.SetBounds(172, 42, 20, 18);
			this.endTimeEdit.SetBounds(196, 40, 90, 20);
			this.okButton.Text = "OK";
			this.okButton.DialogResult = DialogResult.OK;
			this.okButton.SetBounds(120, 76, 80, 25);
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			this.cancelButton.Text = "Cancel";
			this.cancelButton.DialogResult = DialogResult.Cancel;
			this.cancelButton.SetBounds(206, 76, 80, 25);
			this.ClientSize = new Size(298, 113);
			this.Controls.AddRange(new Control[] { this.checkEdit1, this.checkEdit2, this.startTimeEdit, this.labelControl1, this.endTimeEdit, this.okButton, this.cancelButton });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.StartPosition = FormStartPosition.CenterParent;
			this.ResumeLayout(false);
		}
	}
}
