/*
 * Holds the settings for archiving one project file into a folder, plus a hook for reporting
 * progress. The constructor stores the paths and exclusion choices, creates empty collections for
 * replaced paths and match data, and fixes whether the run only estimates size. HandleProgress is
 * the callback that lets the UI repaint and passes cancellation back.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using ScriptPortal.Vegas;
using pc;
using wy;

namespace ArchiveProcessing
{
	internal partial class ProjectArchiver
	{
		private readonly string m_ProjectFile;
		private string m_ArchiveFolder;
		private bool m_Cancel;
		private readonly bool m_UseSubFolders;
		private readonly List<string> m_ExcludedFolders;
		private List<Effect> m_RemovedEffects;
		private List<Effect> m_EffectsToArchive;
		private readonly Hashtable m_MatchInfo;
		private readonly List<string> m_ReplacedPaths;
		private MediaBin m_UnusedMediaBin;
		private readonly bool m_ExcludeMediaBinGeneratedMedia;
		private readonly bool m_ExcludeMediaBin;

		public event ArchiveFileHandler ArchiveFile;

		public ProjectArchiver(string projectFile, string archiveFolder, bool useSubFolders,
			bool excludeMediaBin, List<string> excludedFolders, bool excludeEffectGeneratedMedia,
			bool estimateSizeMode = false)
		{
			m_ProjectFile = projectFile;
			m_ArchiveFolder = archiveFolder;
			m_UseSubFolders = useSubFolders;
			m_ExcludeMediaBin = excludeMediaBin;
			// A null list and an empty list both become null, so code reading this field needs
			// only a null check for "no excluded folders".
			m_ExcludedFolders = excludedFolders == null || excludedFolders.Count == 0 ? null : excludedFolders;
			m_ExcludeMediaBinGeneratedMedia = excludeEffectGeneratedMedia;
			m_ReplacedPaths = new List<string>();
			m_MatchInfo = new Hashtable();
			EstimateSizeMode = estimateSizeMode;
		}

		public bool EstimateSizeMode { get; private set; }

		public long EstimatedSize { get; private set; }

		#region Progress Monitoring

		private void HandleProgress(ArgsBase args)
		{
			// If needed, we'll allow the progress bar to update
			Application.DoEvents();
			// If the form has cancelled the operation...
			args.Cancel = m_Cancel;
		}
		#endregion
	}
}
