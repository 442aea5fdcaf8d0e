/*
 * Serializable settings for project archiving, written under the ProjectArchive XML root. Each
 * DefaultValue attribute matches its field initializer, so XmlSerializer leaves out values that
 * still equal the default.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ado;
using Brivevia.AddIns;

namespace Brivevia.Project
{
	[XmlRoot("ProjectArchive")]
	public class ProjectArchiveOptions : AddInOptions
	{
		[DefaultValue(null)]
		public string Folder = null;

		[DefaultValue(true)]
		public bool UseSubFolders = true;

		[DefaultValue(true)]
		public bool ExcludeUnusedMedia = true;

		[DefaultValue(false)]
		public bool ExcludeMediaBin = false;

		[DefaultValue(false)]
		public bool ExcludeFolders = false;

		[XmlElement("ExcludeFolder")]
		public List<string> Folders = new List<string>();

		/// <summary>
		/// XmlSerializer reads this Specified property and writes no ExcludeFolder elements when
		/// the list is null or empty.
		/// </summary>
		[XmlIgnore]
		public bool FoldersSpecified
		{
			get { return Folders != null && Folders.Count > 0; }
		}

		// Returns false if all items are set by the serialization defaults.
		protected internal override bool HasCustomSettings()
		{
			return
				!StringHelper.IsNullOrEmpty(Folder) ||
				ExcludeUnusedMedia == false ||
				UseSubFolders == false ||
				ExcludeMediaBin ||
				ExcludeFolders ||
				FoldersSpecified
				;
		}
	}
}
