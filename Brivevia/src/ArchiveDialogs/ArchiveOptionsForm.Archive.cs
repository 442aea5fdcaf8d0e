using System.Windows.Forms;
using ArchiveProcessing;
using VegasHost;

namespace ArchiveDialogs
{
	internal partial class ArchiveOptionsForm
	{
		/// <summary>
		/// OK keeps the options and the comments and archives the saved project into the folder.
		/// </summary>
		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			base.OnFormClosing(e);
			if (DialogResult != DialogResult.OK || e.Cancel)
				return;
			m_Opts.Folder = m_tbFolder.Text;
			m_Opts.UseSubFolders = m_ceUseSubFolders.Checked;
			m_Opts.ExcludeFolders = m_ceExcludeFolders.Checked;
			m_Opts.ExcludeMediaBin = m_ceExcludeMediaBin.Checked;
			m_Opts.ExcludeUnusedMedia = m_ceExcludeUnusedMedia.Checked;
			m_Opts.SaveToOwner();
			VegasState.Vegas.Project.Summary.Comments = m_meComments.Text;
			m_Archiver = new ProjectArchiver(VegasState.Vegas.Project.FilePath, m_Opts.Folder, m_Opts.UseSubFolders,
				m_Opts.ExcludeMediaBin || m_Opts.ExcludeUnusedMedia, m_Opts.ExcludeFolders ? m_Opts.Folders : null, false);
			m_Archiver.Archive();
		}
	}
}
