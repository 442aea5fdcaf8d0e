namespace HistoryDialogs
{
	using System.Drawing;
	using System.Windows.Forms;
	using DevExpress.XtraEditors;
	using DevExpress.XtraTreeList.Columns;
	using Brivevia.Controls;

	partial class ProjectHistoryForm
	{
		private void InitializeComponent()
		{
			this.m_laFilter = new LabelControl();
			this.m_beFilter = new ButtonEdit();
			this.m_ceShowMissing = new CheckEdit();
			this.m_wtHistory = new WheelTree();
			this.m_tlcFileName = new TreeListColumn();
			this.m_tlcLastUsed = new TreeListColumn();
			this.m_sbOptions = new SimpleButton();
			this.m_sbHelp = new SimpleButton();
			this.m_sbOK = new SimpleButton();
			this.SuspendLayout();
			this.m_laFilter.Location = new Point(12, 12);
			this.m_laFilter.Size = new Size(40, 16);
			this.m_laFilter.Text = "Filter:";
			this.m_beFilter.Location = new Point(58, 10);
			this.m_beFilter.Size = new Size(250, 20);
			this.m_ceShowMissing.Location = new Point(314, 10);
			this.m_ceShowMissing.Size = new Size(158, 19);
			this.m_ceShowMissing.Text = "Show missing";
			this.m_tlcFileName.Caption = "Project";
			this.m_tlcLastUsed.Caption = "Last used";
			this.m_wtHistory.Columns.Add(this.m_tlcFileName);
			this.m_wtHistory.Columns.Add(this.m_tlcLastUsed);
			this.m_wtHistory.Location = new Point(12, 36);
			this.m_wtHistory.Size = new Size(460, 260);
			this.m_sbOptions.Location = new Point(12, 304);
			this.m_sbOptions.Size = new Size(30, 23);
			this.m_sbHelp.Location = new Point(48, 304);
			this.m_sbHelp.Size = new Size(30, 23);
			this.m_sbOK.DialogResult = DialogResult.OK;
			this.m_sbOK.Location = new Point(397, 304);
			this.m_sbOK.Size = new Size(75, 23);
			this.m_sbOK.Text = "Open";
			this.ClientSize = new Size(484, 339);
			this.Controls.Add(this.m_laFilter);
			this.Controls.Add(this.m_beFilter);
			this.Controls.Add(this.m_ceShowMissing);
			this.Controls.Add(this.m_wtHistory);
			this.Controls.Add(this.m_sbOptions);
			this.Controls.Add(this.m_sbHelp);
			this.Controls.Add(this.m_sbOK);
			this.Name = "ProjectHistoryForm";
			this.ResumeLayout(false);
		}
	}
}
