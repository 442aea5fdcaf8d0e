/*
 * One entry of the import tree. Its display name, folder, pattern and media kind are fixed at
 * construction, while selection, order, hit count and enabled state can change.
 */
using App.Audio.Filters;

namespace ImportEntries {
	internal class ImportEntry {
		public readonly string DisplayName;
		public readonly string Folder;
		public readonly string Pattern;
		public AudioFilter MediaKind;
		public bool isSelected;
		public string Description;
		public int Order;
		public int Hits;
		public bool IsEnabled;
		private readonly bool isBuiltIn;

		/// <summary>
		/// The constructor is private, so entries are created only by code inside this class; the
		/// built-in flag cannot change afterwards.
		/// </summary>
		private ImportEntry(bool builtIn, string displayName, string folder, string pattern, AudioFilter mediaKind) {
			this.isBuiltIn = builtIn;
			this.MediaKind = mediaKind;
			this.DisplayName = displayName;
			this.Folder = folder;
			this.Pattern = pattern;
		}

		/// <summary>
		/// The text shown for an entry is its display name.
		/// </summary>
		public override string ToString() {
			return this.DisplayName;
		}
	}
}
