namespace HistoryOptionsDialogs
{
	using System.Drawing;
	using System.Windows.Forms;
	using DevExpress.XtraEditors;

	partial class HistoryOptionsForm
	{
		private void InitializeComponent()
		{
			this.m_ceRestoreSelection = new CheckEdit();
			this.m_ceEntireProjectScale = new CheckEdit();
			this.m_ceDisplayHistoryMenu = new CheckEdit();
			this.m_ceGroupVersionedProjects = new CheckEdit();
			this.m_sbOK = new SimpleButton();
			this.m_sbCancel = new SimpleButton();
			this.SuspendLayout();
			this.m_ceRestoreSelection.Location = new Point(12, 12);
			this.m_ceRestoreSelection.Size = new Size(300, 19);
			this.m_ceRestoreSelection.Text = "Restore selection";
			this.m_ceEntireProjectScale.Location = new Point(12, 37);
			this.m_ceEntireProjectScale.Size = new Size(300, 19);
			this.m_ceEntireProjectScale.Text = "Entire project scale";
			this.m_ceDisplayHistoryMenu.Location = new Point(12, 62);
			this.m_ceDisplayHistoryMenu.Size = new Size(300, 19);
			this.m_ceDisplayHistoryMenu.Text = "Display history menu";
			this.m_ceGroupVersionedProjects.Location = new Point(12, 87);
			this.m_ceGroupVersionedProjects.Size = new Size(300, 19);
			this.m_ceGroupVersionedProjects.Text = "Group versioned projects";
			this.m_sbOK.DialogResult = DialogResult.OK;
			this.m_sbOK.Location = new Point(156, 118);
			this.m_sbOK.Size = new Size(75, 23);
			this.m_sbOK.Text = "OK";
			this.m_sbCancel.DialogResult = DialogResult.Cancel;
			this.m_sbCancel.Location = new Point(237, 118);
			this.m_sbCancel.Size = new Size(75, 23);
			this.m_sbCancel.Text = "Cancel";
			this.ClientSize = new Size(324, 153);
			this.Controls.Add(this.m_ceRestoreSelection);
			this.Controls.Add(this.m_ceEntireProjectScale);
			this.Controls.Add(this.m_ceDisplayHistoryMenu);
			this.Controls.Add(this.m_ceGroupVersionedProjects);
			this.Controls.Add(this.m_sbOK);
			this.Controls.Add(this.m_sbCancel);
			this.Name = "HistoryOptionsForm";
			this.ResumeLayout(false);
		}
	}
}
