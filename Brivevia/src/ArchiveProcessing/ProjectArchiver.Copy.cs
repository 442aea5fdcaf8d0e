using System;
using System.Collections.Generic;
using System.IO;
using ScriptPortal.Vegas;
using ArchiveEvents;
using VegasHost;

namespace ArchiveProcessing
{
	internal partial class ProjectArchiver
	{
		/// <summary>
		/// Copies the media files of the open project (those its events use and, unless the media
		/// bin is excluded, the rest of its media pool), except those under an excluded folder,
		/// and then the project file into the archive folder; with subfolders on, each file goes
		/// into a folder named after its source folder. In estimate mode only the sizes are added.
		/// </summary>
		public void Archive()
		{
			List<string> files = new List<string>();
			foreach (Track track in VegasState.Vegas.Project.Tracks)
				foreach (TrackEvent trackEvent in track.Events)
					if (trackEvent.ActiveTake != null && trackEvent.ActiveTake.Media != null)
						AddFile(files, trackEvent.ActiveTake.Media.FilePath);
			if (!m_ExcludeMediaBin)
				foreach (Media media in VegasState.Vegas.Project.MediaPool)
					AddFile(files, media.FilePath);
			if (File.Exists(m_ProjectFile))
				files.Add(m_ProjectFile);
			foreach (string file in files)
			{
				if (m_Cancel)
					return;
				if (EstimateSizeMode)
				{
					EstimatedSize += new FileInfo(file).Length;
					continue;
				}
				string folder = m_UseSubFolders && file != m_ProjectFile
					? Path.Combine(m_ArchiveFolder, Path.GetFileName(Path.GetDirectoryName(file)))
					: m_ArchiveFolder;
				Directory.CreateDirectory(folder);
				string target = Path.Combine(folder, Path.GetFileName(file));
				File.Copy(file, target, true);
				m_ReplacedPaths.Add(target);
				if (ArchiveFile != null)
					ArchiveFile(new ArchiveFileEventArgs(target));
			}
		}

		/// <summary>
		/// A file is archived once, only when it exists and lies in no excluded folder.
		/// </summary>
		private void AddFile(List<string> files, string file)
		{
			if (String.IsNullOrEmpty(file) || !File.Exists(file) || files.Contains(file))
				return;
			if (m_ExcludedFolders != null && m_ExcludedFolders.Exists(folder => file.StartsWith(hj.FileHelper.EnsureTrailingSeparator(folder), StringComparison.OrdinalIgnoreCase)))
				return;
			files.Add(file);
		}
	}
}
