using System;
using System.Collections.Generic;
using System.IO;
using abh;
using Brivevia.PairDialogs;
using Brivevia.ProjectMedia;
using ScriptPortal.Vegas;
using SymmetricTuples;
using VegasHost;

namespace MediaReplacement {
	internal partial class ReplaceMediaDialog {
		/// <summary>
		/// Reads the pairs (media file, alternate) the last replacement stored in the project.
		/// </summary>
		private void UpdateInfo() {
			this.foundFiles.Clear();
			List<string> stored = ProjectStore.nlu<List<string>>(secondaryGuid, false);
			if (stored == null) {
				return;
			}
			for (int i = 0; i + 1 < stored.Count; i += 2) {
				this.foundFiles.Add(new CurvePair<string>(stored[i], stored[i + 1]));
			}
		}

		/// <summary>
		/// Each folder and name box is open while its search is on; OK needs one way to find
		/// alternates.
		/// </summary>
		private void UpdateAccess() {
			if (this.isLoading) {
				return;
			}
			this.tbMediaSubFolder.Enabled = this.ckcSubFolder.Checked;
			this.tbProjectFolder.Enabled = this.ckpSubFolder.Checked;
			this.edFolder.Enabled = this.ckFolliw.Checked;
			this.tbFilemask.Enabled = this.ckTemplatMask.Checked;
			this.cmbReplaces.Enabled = this.simpleButton4.Checked;
			this.btnOk.Enabled = this.repositorySearch.Checked || this.ckcFolder.Checked || this.ckcSubFolder.Checked
				|| this.ckpFolder.Checked || this.ckpSubFolder.Checked || this.ckFolliw.Checked;
		}

		private void OnOptionChanged(object sender, EventArgs e) {
			UpdateAccess();
		}

		/// <summary>
		/// Replaces each source media that has an alternate (the stored one when the earlier
		/// matches are used, else the first found by the searches that are on) in every event
		/// that uses it, keeps the options and the pairs in the project, and shows the pairs.
		/// </summary>
		private void btnOk_Click(object sender, EventArgs e) {
			KeepOptions();
			Project project = VegasState.Vegas.Project;
			List<CurvePair<string>> replaced = new List<CurvePair<string>>();
			foreach (Media media in new List<Media>(project.MediaPool)) {
				if (media.FilePath == null || !IsSource(project, media)) {
					continue;
				}
				string alternate = this.repositorySearch.Checked ? FindStored(media.FilePath) : FindAlternate(media.FilePath, project.FilePath);
				if (alternate == null) {
					continue;
				}
				media.ReplaceWith(project.MediaPool.Find(alternate) ?? project.MediaPool.Add(new Media(alternate)));
				replaced.Add(new CurvePair<string>(media.FilePath, alternate));
			}
			if (replaced.Count == 0) {
				return;
			}
			List<string> stored = new List<string>();
			foreach (CurvePair<string> pair in replaced) {
				stored.Add(pair.First);
				stored.Add(pair.Second);
			}
			ProjectStore.nlv(secondaryGuid, stored);
			ProjectStore.SetFlag(PrimaryGuid, this.cbCheckMedia.Checked);
			using (PairListForm log = new PairListForm(replaced)) {
				log.ShowDialog(this);
			}
		}

		private void KeepOptions() {
			this.replaceOptions.SourceMedia = this.simpleButton2.Checked ? SourceMedia.Selected : this.simpleButton4.Checked ? SourceMedia.ByExtensions : SourceMedia.All;
			this.replaceOptions.UseMediaComment = this.cbUseComments.Checked;
			this.replaceOptions.MatchMediaProperties = this.cbCheckMedia.Checked;
			this.replaceOptions.KeepMediaFX = this.cbKeepMediaFX.Checked;
			this.replaceOptions.MediaFolderSearch = this.ckcFolder.Checked;
			this.replaceOptions.MediaSubFolderSearch = this.ckcSubFolder.Checked;
			this.replaceOptions.MediaSubFolderName = this.tbMediaSubFolder.Text;
			this.replaceOptions.ProjectFolderSearch = this.ckpFolder.Checked;
			this.replaceOptions.ProjectSubFolderSearch = this.ckpSubFolder.Checked;
			this.replaceOptions.ProjectSubFolderName = this.tbProjectFolder.Text;
			this.replaceOptions.FolderSearch = this.ckFolliw.Checked;
			this.replaceOptions.Folder = this.edFolder.Text;
			this.replaceOptions.FilenameTag = this.ckTemplatMask.Checked;
			this.replaceOptions.FilenameTagName = this.tbFilemask.Text;
		}

		/// <summary>
		/// All media; the media of selected events; or media whose extension is in the list of
		/// extensions.
		/// </summary>
		private bool IsSource(Project project, Media media) {
			switch (this.replaceOptions.SourceMedia) {
				case SourceMedia.Selected:
					foreach (Track track in project.Tracks) {
						foreach (TrackEvent ev in track.Events) {
							if (ev.Selected && ev.ActiveTake != null && ev.ActiveTake.Media == media) {
								return true;
							}
						}
					}
					return false;
				case SourceMedia.ByExtensions:
					string extension = Path.GetExtension(media.FilePath).TrimStart('.');
					return Array.IndexOf(this.replaceOptions.AutoExtensions.Split(' '), extension) >= 0;
				default:
					return true;
			}
		}

		private string FindStored(string filePath) {
			foreach (CurvePair<string> pair in this.foundFiles) {
				if (string.Equals(pair.First, filePath, StringComparison.OrdinalIgnoreCase) && File.Exists(pair.Second)) {
					return pair.Second;
				}
			}
			return null;
		}

		/// <summary>
		/// The first other file with the media's name (and the file name tag, when on) in the
		/// media's folder, its subfolder, the project's folder, its subfolder or the chosen folder,
		/// searched in that order as each is on.
		/// </summary>
		private string FindAlternate(string filePath, string projectPath) {
			string mediaFolder = Path.GetDirectoryName(filePath);
			string projectFolder = projectPath != null ? Path.GetDirectoryName(projectPath) : null;
			List<string> folders = new List<string>();
			if (this.ckcFolder.Checked) {
				folders.Add(mediaFolder);
			}
			if (this.ckcSubFolder.Checked) {
				folders.Add(Path.Combine(mediaFolder, this.tbMediaSubFolder.Text));
			}
			if (this.ckpFolder.Checked && projectFolder != null) {
				folders.Add(projectFolder);
			}
			if (this.ckpSubFolder.Checked && projectFolder != null) {
				folders.Add(Path.Combine(projectFolder, this.tbProjectFolder.Text));
			}
			if (this.ckFolliw.Checked && this.edFolder.Text.Length > 0) {
				folders.Add(this.edFolder.Text);
			}
			string name = Path.GetFileNameWithoutExtension(filePath) + (this.ckTemplatMask.Checked ? this.tbFilemask.Text : string.Empty);
			foreach (string folder in folders) {
				if (!Directory.Exists(folder)) {
					continue;
				}
				string[] files = Directory.GetFiles(folder);
				Array.Sort(files, StringComparer.Ordinal);
				foreach (string file in files) {
					if (string.Equals(Path.GetFileNameWithoutExtension(file), name, StringComparison.OrdinalIgnoreCase)
						&& !string.Equals(Path.GetFullPath(file), Path.GetFullPath(filePath), StringComparison.Ordinal)) {
						return file;
					}
				}
			}
			return null;
		}
	}
}
