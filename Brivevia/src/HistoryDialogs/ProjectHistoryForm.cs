/*
 * History dialog listing the projects from a ProjectsHistoryOptions instance supplied by the
 * caller. The constructor sets the button and window icons and then fills the tree from the
 * options' Projects list.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;
using App.Images;
using Base;
using Brivevia.Controls;
using Brivevia.Project;

namespace HistoryDialogs
{
	[Guid("0FB94E1C-7F21-44d7-A3FE-DAE5D5374905")]
	internal partial class ProjectHistoryForm : DialogBase
	{
		private ProjectsHistoryOptions m_Opts;
		private readonly IContainer components;
		private WheelTree m_wtHistory;
		private TreeListColumn m_tlcFileName;
		private SimpleButton m_sbOK;
		private SimpleButton m_sbHelp;
		private LabelControl m_laFilter;
		private ButtonEdit m_beFilter;
		private CheckEdit m_ceShowMissing;
		private TreeListColumn m_tlcLastUsed;
		private SimpleButton m_sbOptions;

		public ProjectHistoryForm(ProjectsHistoryOptions opts)
		{
			InitializeComponent();

			m_Opts = opts;
			m_sbOK.Image = ImageIndex.Collection.Images[ImageIndex.GenericOkIcon];
			m_sbHelp.Image = ImageIndex.Collection.Images[ImageIndex.SystemHelpSmallIcon];
			m_sbOptions.Image = ImageIndex.Collection.Images[ImageIndex.ProjectsHistoryOptionsIcon];

			SetIcon(ImageIndex.ProjectsHistoryIcon);

			// The tree is filled once, here, from the caller's list.
			TreeHelper.PopulateProjectTree(m_wtHistory, null, m_Opts.Projects);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Only the reference is cleared; the options object belongs to the caller and is
				// not disposed here.
				m_Opts = null;
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
