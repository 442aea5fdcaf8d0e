using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using ScriptPortal.Vegas;
using ado;
using HistoryDialogs;
using Brivevia.Project;
using VegasHost;

namespace ProjectHistoryManagement
{
	public partial class ProjectHistoryManager
	{
		/// <summary>
		/// The history entry of the file, made (and added) when there is none.
		/// </summary>
		private ProjectHistoryItem GetItem(string fileName)
		{
			ProjectHistoryItem item = m_Opts.Projects.Find(i1 => StringHelper.AreEqual(i1.FileName, fileName));
			if (item == null)
			{
				item = new ProjectHistoryItem { FileName = fileName };
				m_Opts.Projects.Add(item);
			}
			return item;
		}

		/// <summary>
		/// Marks the open project as used now and keeps its cursor position; an unsaved project
		/// has no history.
		/// </summary>
		private ProjectHistoryItem RecordProject(bool keepCursor)
		{
			Project project = VegasState.Vegas.Project;
			if (project == null || StringHelper.IsNullOrEmpty(project.FilePath))
				return null;
			ProjectHistoryItem item = GetItem(project.FilePath);
			item.LastUsed = DateTime.Now;
			item.SavedInVegasVersion = VegasState.Vegas.Version;
			if (keepCursor)
				item.CursorPosition = VegasState.Vegas.Transport.CursorPosition;
			m_Opts.SaveToOwner();
			return item;
		}

		private void ProjectOpening(object sender, ProjectOpeningEventArgs e)
		{
			m_bProjectLoading = true;
		}

		/// <summary>
		/// Records the opened project and, when the options say so, puts the cursor back where it
		/// was when the project was last closed.
		/// </summary>
		private void ProjectOpened()
		{
			m_bProjectLoading = false;
			m_bFirstRun = false;
			ProjectHistoryItem item = RecordProject(false);
			m_bSelectionRestored = item != null && m_Opts.RestoreSelection && item.CursorPositionNanos != 0;
			if (m_bSelectionRestored)
				VegasState.Vegas.Transport.CursorPosition = item.CursorPosition;
		}

		private void ProjectClosed(object sender, EventArgs e)
		{
			if (!m_bFirstRun)
				RecordProject(true);
		}

		private void ProjectSaved(object sender, EventArgs e)
		{
			RecordProject(true);
		}

		private void Vegas_AppActivated(object sender, EventArgs e)
		{
			ResetExitConfirmed();
		}

		private void Vegas_AppDeactivate(object sender, EventArgs e)
		{
			m_Opts.SaveToOwner();
		}

		/// <summary>
		/// Keeps the files of the project's media pool.
		/// </summary>
		private void Vegas_MediaPoolChanged(object sender, EventArgs e)
		{
			if (m_bProjectLoading)
				return;
			m_CollectedMedia.Clear();
			m_CollectedFilePaths.Clear();
			foreach (Media media in VegasState.Vegas.Project.MediaPool)
			{
				m_CollectedMedia.Add(media);
				m_CollectedFilePaths.Add(media.FilePath);
			}
		}

		/// <summary>
		/// Before the host exits, the open project and its cursor are recorded once.
		/// </summary>
		private void Vegas_VegasBeforeExit(object sender, EventArgs e)
		{
			if (m_bExitConfirmed)
				return;
			RecordProject(true);
			m_bExitConfirmed = true;
		}

		private void Vegas_VegasExit(object sender, EventArgs e)
		{
			Vegas_VegasBeforeExit(sender, e);
		}

		/// <summary>
		/// One item per recent project (up to the menu limit) that opens it, then one that opens
		/// the history window.
		/// </summary>
		private PopupMenu PopulateHistoryMenu()
		{
			PopupMenu menu = new PopupMenu();
			for (int index = 0; index < m_Opts.Projects.Count && index < m_Opts.HistoryMenuLimit; index++)
			{
				string fileName = m_Opts.Projects[index].FileName;
				BarButtonItem item = new BarButtonItem();
				item.Caption = fileName;
				item.ItemClick += delegate { VegasState.Vegas.OpenProject(fileName); };
				menu.AddItem(item);
			}
			BarButtonItem more = new BarButtonItem();
			more.Caption = "...";
			more.ItemClick += HistoryMenu_Click;
			menu.AddItem(more);
			return menu;
		}

		/// <summary>
		/// Shows the history window and opens the project chosen there.
		/// </summary>
		private void OpenProject()
		{
			using (ProjectHistoryForm form = new ProjectHistoryForm(m_Opts))
			{
				// The row is read as the window closes; the tree forgets it once hidden.
				ProjectHistoryItem chosen = null;
				form.FormClosing += delegate { chosen = form.SelectedProject; };
				if (form.ShowDialog() == DialogResult.OK && chosen != null)
					VegasState.Vegas.OpenProject(chosen.FileName);
			}
		}
	}
}
