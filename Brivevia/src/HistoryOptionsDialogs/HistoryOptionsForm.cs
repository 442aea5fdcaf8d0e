/*
 * Options dialog for the projects history. The constructor takes the caller's
 * ProjectsHistoryOptions and shows four of its flags as check boxes, with OK and Cancel icons
 * taken from ImageIndex.
 */
using System.ComponentModel;
using DevExpress.XtraEditors;
using App.Images;
using Base;
using Brivevia.Project;

namespace HistoryOptionsDialogs
{
	internal partial class HistoryOptionsForm : DialogBase
	{
		private ProjectsHistoryOptions m_Opts;
		private readonly IContainer components;
		private SimpleButton m_sbCancel;
		private SimpleButton m_sbOK;
		private CheckEdit m_ceRestoreSelection;
		private CheckEdit m_ceEntireProjectScale;
		private CheckEdit m_ceDisplayHistoryMenu;
		private CheckEdit m_ceGroupVersionedProjects;

		public HistoryOptionsForm(ProjectsHistoryOptions opts)
		{
			InitializeComponent();

			m_sbCancel.Image = ImageIndex.Collection.Images[ImageIndex.GenericCancelIcon];
			m_sbOK.Image = ImageIndex.Collection.Images[ImageIndex.GenericOkIcon];
			SetIcon(ImageIndex.ProjectsHistoryOptionsIcon);

			// m_Opts must be assigned before the check boxes below read from it.
			m_Opts = opts;
			m_ceRestoreSelection.Checked = m_Opts.RestoreSelection;
			m_ceEntireProjectScale.Checked = m_Opts.EntireProjectScale;
			m_ceDisplayHistoryMenu.Checked = m_Opts.DisplayHistoryMenu;
			m_ceGroupVersionedProjects.Checked = m_Opts.GroupVersionedProjects;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			// The options reference is cleared even when disposing is false, whereas components
			// are released only on explicit disposal.
			m_Opts = null;
			base.Dispose(disposing);
		}
	}
}
