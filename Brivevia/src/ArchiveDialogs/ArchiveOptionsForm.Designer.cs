namespace ArchiveDialogs
{
	using System.Drawing;
	using System.Windows.Forms;
	using DevExpress.XtraEditors;

	partial class ArchiveOptionsForm
	{
		private void InitializeComponent()
		{
			this.m_laFolder = new LabelControl();
			this.m_tbFolder = new ButtonEdit();
			this.m_sbBrowse = new SimpleButton();
			this.m_pcOptions = new PanelControl();
			this.m_ceUseSubFolders = new CheckEdit();
			this.m_peSubFoldersHelp = new PictureEdit();
			this.m_laSubFoldersHelp = new LabelControl();
			this.m_laExclude = new LabelControl();
			this.m_ceExcludeUnusedMedia = new CheckEdit();
			this.m_ceExcludeMediaBin = new CheckEdit();
			this.m_ceExcludeFolders = new CheckEdit();
			this.m_sbExcludeHelp = new SimpleButton();
			this.m_laComments = new LabelControl();
			this.m_meComments = new MemoEdit();
			this.m_sbOK = new SimpleButton();
			this.m_sbCancel = new SimpleButton();
			this.SuspendLayout();
			this.m_laFolder.Location = new Point(12, 12);
			this.m_laFolder.Size = new Size(80, 16);
			this.m_laFolder.Text = "Archive folder:";
			this.m_tbFolder.Location = new Point(98, 10);
			this.m_tbFolder.Size = new Size(338, 20);
			this.m_sbBrowse.Location = new Point(442, 8);
			this.m_sbBrowse.Size = new Size(30, 23);
			this.m_ceUseSubFolders.Location = new Point(8, 8);
			this.m_ceUseSubFolders.Size = new Size(200, 19);
			this.m_ceUseSubFolders.Text = "Use subfolders";
			this.m_peSubFoldersHelp.Location = new Point(8, 32);
			this.m_peSubFoldersHelp.Size = new Size(16, 16);
			this.m_laSubFoldersHelp.Location = new Point(30, 32);
			this.m_laSubFoldersHelp.Size = new Size(420, 16);
			this.m_laExclude.Location = new Point(8, 56);
			this.m_laExclude.Size = new Size(200, 16);
			this.m_laExclude.Text = "Exclude:";
			this.m_ceExcludeUnusedMedia.Location = new Point(8, 76);
			this.m_ceExcludeUnusedMedia.Size = new Size(200, 19);
			this.m_ceExcludeUnusedMedia.Text = "Unused media";
			this.m_ceExcludeMediaBin.Location = new Point(8, 100);
			this.m_ceExcludeMediaBin.Size = new Size(200, 19);
			this.m_ceExcludeMediaBin.Text = "Media bins";
			this.m_ceExcludeFolders.Location = new Point(8, 124);
			this.m_ceExcludeFolders.Size = new Size(200, 19);
			this.m_ceExcludeFolders.Text = "Folders";
			this.m_sbExcludeHelp.Location = new Point(214, 122);
			this.m_sbExcludeHelp.Size = new Size(30, 23);
			this.m_pcOptions.Controls.Add(this.m_ceUseSubFolders);
			this.m_pcOptions.Controls.Add(this.m_peSubFoldersHelp);
			this.m_pcOptions.Controls.Add(this.m_laSubFoldersHelp);
			this.m_pcOptions.Controls.Add(this.m_laExclude);
			this.m_pcOptions.Controls.Add(this.m_ceExcludeUnusedMedia);
			this.m_pcOptions.Controls.Add(this.m_ceExcludeMediaBin);
			this.m_pcOptions.Controls.Add(this.m_ceExcludeFolders);
			this.m_pcOptions.Controls.Add(this.m_sbExcludeHelp);
			this.m_pcOptions.Location = new Point(12, 38);
			this.m_pcOptions.Size = new Size(460, 152);
			this.m_laComments.Location = new Point(12, 198);
			this.m_laComments.Size = new Size(80, 16);
			this.m_laComments.Text = "Comments:";
			this.m_meComments.Location = new Point(12, 218);
			this.m_meComments.Size = new Size(460, 80);
			this.m_sbOK.DialogResult = DialogResult.OK;
			this.m_sbOK.Location = new Point(316, 306);
			this.m_sbOK.Size = new Size(75, 23);
			this.m_sbOK.Text = "OK";
			this.m_sbCancel.DialogResult = DialogResult.Cancel;
			this.m_sbCancel.Location = new Point(397, 306);
			this.m_sbCancel.Size = new Size(75, 23);
			this.m_sbCancel.Text = "Cancel";
			this.ClientSize = new Size(484, 341);
			this.Controls.Add(this.m_laFolder);
			this.Controls.Add(this.m_tbFolder);
			this.Controls.Add(this.m_sbBrowse);
			this.Controls.Add(this.m_pcOptions);
			this.Controls.Add(this.m_laComments);
			this.Controls.Add(this.m_meComments);
			this.Controls.Add(this.m_sbOK);
			this.Controls.Add(this.m_sbCancel);
			this.Name = "ArchiveOptionsForm";
			this.ResumeLayout(false);
		}
	}
}
