namespace MediaBrowsing {
	internal partial class MediaBrowserDialog {
		/// <summary>
		/// On while a relink browser is open.
		/// </summary>
		private static bool GlobalSwitchMode {
			get { return globalSwitchProps; }
			set { globalSwitchProps = value; }
		}

		private sealed partial class MediaListItem {
			public ScriptPortal.Vegas.Media VegasMedia {
				get { return this.vegasMedia; }
				private set { this.vegasMedia = value; }
			}

			public string FilePath {
				get { return this.vegasFilePath; }
				private set { this.vegasFilePath = value; }
			}

			public string Folder {
				get { return this.fileFolder; }
				private set { this.fileFolder = value; }
			}

			public string FileName {
				get { return this.fileName; }
				private set { this.fileName = value; }
			}

			public int UseCount {
				get { return this.mediaInProject; }
				private set { this.mediaInProject = value; }
			}

			public int IconIndex {
				get { return this.imgIndex; }
				private set { this.imgIndex = value; }
			}

			/// <summary>
			/// The file the media is to be relinked to; null until one is chosen.
			/// </summary>
			public string NewFilePath {
				get { return this.newFilePath; }
				set { this.newFilePath = value; }
			}
		}
	}
}
