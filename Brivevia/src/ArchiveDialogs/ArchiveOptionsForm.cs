/*
 * Shows the project archiving options dialog. The constructor reads the stored
 * ProjectArchiveOptions through ExtensionMain.GetOptions and copies the folder, the sub-folder
 * flag and the three exclude flags into the editors. It then assigns the window, button and help
 * icons from the shared ImageIndex collection and fills the comments memo from the current
 * project's summary. Dispose releases the designer component container before the base dialog.
 */
using System.ComponentModel;
using DevExpress.XtraEditors;
using ado;
using App.Extension;
using App.Images;
using ArchiveProcessing;
using Base;
using Brivevia.Project;
using VegasHost;

namespace ArchiveDialogs
{
	internal partial class ArchiveOptionsForm : DialogBase
	{
		/// <summary>
		/// Loaded once in the constructor, so the editors start from the values that were stored.
		/// </summary>
		private readonly ProjectArchiveOptions m_Opts;
		private ProjectArchiver m_Archiver;
		private IContainer components;
		private ButtonEdit m_tbFolder;
		private LabelControl m_laFolder;
		private CheckEdit m_ceUseSubFolders;
		private SimpleButton m_sbCancel;
		private SimpleButton m_sbOK;
		private LabelControl m_laComments;
		private PictureEdit m_peSubFoldersHelp;
		private LabelControl m_laSubFoldersHelp;
		private PanelControl m_pcOptions;
		private MemoEdit m_meComments;
		private LabelControl m_laExclude;
		private CheckEdit m_ceExcludeFolders;
		private SimpleButton m_sbExcludeHelp;
		private CheckEdit m_ceExcludeMediaBin;
		private CheckEdit m_ceExcludeUnusedMedia;
		private SimpleButton m_sbBrowse;

		public ArchiveOptionsForm()
		{
			InitializeComponent();

			m_Opts = ExtensionMain.GetOptions<ProjectArchiveOptions>();
			m_tbFolder.Text = StringHelper.AddSlashEnd(m_Opts.Folder);
			m_ceUseSubFolders.Checked = m_Opts.UseSubFolders;
			m_ceExcludeFolders.Checked = m_Opts.ExcludeFolders;
			m_ceExcludeMediaBin.Checked = m_Opts.ExcludeMediaBin;
			m_ceExcludeUnusedMedia.Checked = m_Opts.ExcludeUnusedMedia;

			SetIcon(ImageIndex.ProjectArchivingIcon);
			m_sbCancel.Image = ImageIndex.Collection.Images[ImageIndex.GenericCancelIcon];
			m_sbOK.Image = ImageIndex.Collection.Images[ImageIndex.GenericOkIcon];
			m_sbBrowse.Image = ImageIndex.Collection.Images[ImageIndex.BrowseFolderIcon];
			m_peSubFoldersHelp.Image = ImageIndex.Collection.Images[ImageIndex.AddInHelpIcon];
			m_sbExcludeHelp.Image = ImageIndex.Collection.Images[ImageIndex.SystemHelpSmallIcon];
			// The comments come from the project the host has open, not from the stored options.
			m_meComments.Text = VegasState.Vegas.Project.Summary.Comments;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
