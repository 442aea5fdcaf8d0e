using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ScriptPortal.Vegas;
using App.Audio.Filters;
using App.Images;
using AlertPresets;
using BinNameEditing;
using hj;
using VegasHost;

namespace BatchImport {
	internal partial class BatchImportDialog {
		/// <summary>
		/// The project's frame rate, whole frames per second.
		/// </summary>
		private double FrameRate {
			get { return this.projectFrameRate; }
			set { this.projectFrameRate = (int)Math.Round(value); }
		}

		private void btnOpen_Click(object sender, EventArgs e) {
			using (FolderBrowserDialog dialog = new FolderBrowserDialog()) {
				dialog.SelectedPath = this.edFolder.Text;
				if (dialog.ShowDialog(this) == DialogResult.OK) {
					this.edFolder.Text = dialog.SelectedPath;
				}
			}
		}

		private void btnProperties_Click(object sender, EventArgs e) {
			using (BinNameDialog dialog = new BinNameDialog(this.opts)) {
				dialog.ShowDialog(this);
			}
		}

		/// <summary>
		/// Imports the folder's files (and its subfolders') whose names match an include mask (any
		/// file when there is none) and no exclude mask into the project, each into the bin of its
		/// kind; bins this import made and left empty are removed again.
		/// </summary>
		private void btnImport_Click(object sender, EventArgs e) {
			string folder = this.edFolder.Text;
			if (this.isImporting || !FileHelper.DirectoryExists(folder)) {
				return;
			}
			this.opts.LastFolder = folder;
			this.opts.IncludeMasks = this.tbIncludes.Text;
			this.opts.ExcludeMasks = this.tbExcludes.Text;
			this.includes = ToRegexList(this.opts.IncludeMasks);
			this.excludes = ToRegexList(this.opts.ExcludeMasks);
			this.tmpBins = new List<MediaBin>();

			MediaPool pool = VegasState.Vegas.Project.MediaPool;
			this.binVideo = GetBin(pool.RootMediaBin, this.opts.VideoBin);
			this.binAudio = GetBin(pool.RootMediaBin, this.opts.AudioBin);
			this.binImages = GetBin(pool.RootMediaBin, this.opts.ImagesBin);
			this.binSequence = GetBin(pool.RootMediaBin, this.opts.ImageSequencesBin);
			this.binProjects = GetBin(pool.RootMediaBin, this.opts.ProjectsBin);
			object selected = this.imgImportOptions.EditValue;
			AudioFilter onlyKind = selected is AudioFilter ? (AudioFilter)selected : AudioFilter.All;

			int count = 0;
			this.isImporting = true;
			this.isCancelled = false;
			try {
				foreach (string file in Directory.GetFiles(folder, "*", SearchOption.AllDirectories)) {
					if (this.isCancelled) {
						break;
					}
					string name = Path.GetFileName(file);
					if ((this.includes.Count > 0 && !this.includes.Exists(r => r.IsMatch(name))) || this.excludes.Exists(r => r.IsMatch(name))) {
						continue;
					}
					int icon = AlertPresetHelpers.GetIconIndex(file, false);
					AudioFilter kind = icon == ImageIndex.AudioFile ? AudioFilter.Audio : icon == ImageIndex.GenericGraphicsImageIcon ? AudioFilter.Image : AudioFilter.Video;
					if (onlyKind != AudioFilter.All && onlyKind != kind) {
						continue;
					}
					MediaBin bin = kind == AudioFilter.Audio ? this.binAudio : kind == AudioFilter.Image ? this.binImages : this.binVideo;
					Media media = pool.Find(file) ?? pool.Add(new Media(file));
					if (!bin.Contains(media)) {
						bin.Add(media);
					}
					count++;
				}
			} finally {
				this.isImporting = false;
				foreach (MediaBin bin in this.tmpBins.FindAll(BinFilters.Instance.IsBinEmpty)) {
					pool.RootMediaBin.Remove(bin);
				}
			}
			this.lblResult.Text = count.ToString();
		}

		protected override void OnFormClosing(FormClosingEventArgs e) {
			this.isCancelled = true;
			base.OnFormClosing(e);
		}

		/// <summary>
		/// The bin of that name in the root bin; one is made (and noted as made by this import)
		/// when there is none.
		/// </summary>
		private MediaBin GetBin(MediaBin root, string name) {
			foreach (IMediaBinNode node in root) {
				MediaBin bin = node as MediaBin;
				if (bin != null && bin.Name == name) {
					return bin;
				}
			}
			MediaBin made = new MediaBin(VegasState.Vegas.Project, name);
			root.Add(made);
			this.tmpBins.Add(made);
			return made;
		}

		/// <summary>
		/// One pattern per mask (masks are parted by ';', ',' or spaces); '*' stands for any text
		/// and '?' for one character; case is ignored.
		/// </summary>
		internal static List<Regex> ToRegexList(string masks) {
			List<Regex> list = new List<Regex>();
			if (masks == null) {
				return list;
			}
			foreach (string mask in masks.Split(new char[] { ';', ',', ' ' }, StringSplitOptions.RemoveEmptyEntries)) {
				list.Add(new Regex("^" + Regex.Escape(mask).Replace("\\*", ".*").Replace("\\?", ".") + "$", RegexOptions.IgnoreCase));
			}
			return list;
		}
	}
}
