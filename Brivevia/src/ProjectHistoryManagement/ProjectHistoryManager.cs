/*
 * Plugin entry that tracks the projects opened in the host. The constructor loads
 * ProjectsHistoryOptions and, when the history is empty, seeds it from the host's MRU registry
 * values. It then subscribes to the host's project, media-pool and application events.
 * ShowHistoryMenu cleans the history first, then either shows a popup menu at the cursor or opens
 * a project directly.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using ScriptPortal.Vegas;
using ado;
using App.Extension;
using App.Hardware.Buses;
using hj;
using hk;
using js;
using Brivevia.Plugins;
using Brivevia.Project;
using VegasHost;
using Versioning;

namespace ProjectHistoryManagement
{
	public partial class ProjectHistoryManager : PluginEntry
	{
		private bool m_bProjectLoading;
		private bool m_bSelectionRestored;
		private bool m_bFirstRun;
		private bool m_bExitConfirmed;
		private readonly List<Media> m_CollectedMedia;
		private readonly List<string> m_CollectedFilePaths;
		private readonly ProjectsHistoryOptions m_Opts;

		public ProjectHistoryManager()
		{
			m_Opts = ExtensionMain.GetOptions<ProjectsHistoryOptions>();
			// When the host is already disposed, the constructor stops here, leaving the media and
			// path lists null and no events subscribed.
			if (ExtensionMain.IsVegasDisposed)
				return;
			m_bFirstRun = true;
			m_CollectedMedia = new List<Media>();
			m_CollectedFilePaths = new List<string>();

			// Import runs only while the history is empty; once any path has been imported and
			// saved, later runs skip it.
			if (m_Opts.Projects.Count == 0)
			{
				// Ensure that the older settings are imported upon the first install
				try
				{
					using (var jsFsSettings = new RegistryHelper(
						String.Format(Common.VegasSettingsPathFormat, VegasState.RegistryProductName, VersionInfo.AssemblyVersion.Major),
						BusKind.LocalMachine))
					{
						if (jsFsSettings.IsValid)
						{
							int i = 0;
							// At most nine registry values are read, and reading stops at the
							// first missing or blank one. Invalid paths and names already in the
							// list are skipped.
							for (int index = 1; index <= 9; index++)
							{
								String fileName = jsFsSettings.GetValue<string>("MRU File" +
									i.ToString(".", CultureInfo.InvariantCulture), null);
								if (StringHelper.IsNullOrWhiteSpace(fileName))
									break;
								if (FileHelper.IsValidPath(fileName) && !m_Opts.Projects.Exists(i1 => StringHelper.AreEqual(i1.FileName, fileName)))
									m_Opts.Projects.Add(new ProjectHistoryItem { FileName = fileName });
								i += 2;
							}
						}
					}

					// If any new projects have been just read, save the info to avoid importing them again 
					if (m_Opts.ProjectsSpecified)
						m_Opts.SaveToOwner();
				}
				catch (Exception e)
				{
					// Import errors are logged and swallowed, so the event subscriptions below
					// still happen.
					ErrorLogger.Log(e, Common.HistoryInitError);
				}
			}
			VegasState.ProjectOpened += ProjectOpened;
			VegasState.Vegas.ProjectOpening += ProjectOpening;
			VegasState.Vegas.ProjectClosed += ProjectClosed;
			VegasState.Vegas.ProjectSaved += ProjectSaved;
			VegasState.Vegas.AppActivated += Vegas_AppActivated;
			VegasState.Vegas.AppDeactivate += Vegas_AppDeactivate;
			VegasState.Vegas.MediaPoolChanged += Vegas_MediaPoolChanged;
			VegasState.VegasExit += Vegas_VegasExit;
			VegasState.VegasBeforeExit += Vegas_VegasBeforeExit;
		}

		internal static readonly Guid ComponentGuid = new Guid(
			@"7C14920A-2AA0-4a59-91D4-A924914A58D7");

		#region Histpry Menu event handlers

		internal void ShowHistoryMenu()
		{
			// Cleaning first means the menu, or the direct open, sees at most one entry per valid
			// file name.
			m_Opts.SortAndDeduplicate();
			if (m_Opts.DisplayHistoryMenu)
				PopulateHistoryMenu().ShowPopup(Cursor.Position);
			else
				OpenProject();
		}

		private void HistoryMenu_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			OpenProject();
		}
		#endregion

		private void ResetExitConfirmed()
		{
			m_bExitConfirmed = false;
		}
	}
}
