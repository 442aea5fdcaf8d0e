using System.ComponentModel;
using System.Xml.Serialization;
using Brivevia.AddIns;
using du;

namespace Brivevia.ProjectMedia {

	[XmlRoot("BatchImport")]
	public class BatchImportOptions : AddInOptions {
		/// <summary>
		/// Маски включения файлов
		/// </summary>
		[DefaultValue(null)]
		public string IncludeMasks;

		/// <summary>
		/// Маски исключенния файлов
		/// </summary>
		[DefaultValue(null)]
		public string ExcludeMasks;

		/// <summary>
		/// Папка поиска файлов для импорта
		/// </summary>
		[DefaultValue(null)]
		public string LastFolder;

		/// <summary>
		/// Папки MediaBin в которые добавляются файлы
		/// Video
		/// </summary>
		[DefaultValue("Video")]
		public string VideoBin;

		/// <summary>
		/// Audio
		/// </summary>
		[DefaultValue("Audio")]
		public string AudioBin;

		/// <summary>
		/// Images
		/// </summary>
		[DefaultValue("Images")]
		public string ImagesBin;

		/// <summary>
		/// Image Sequences
		/// </summary>
		[DefaultValue("Image Sequences")]
		public string ImageSequencesBin;

		/// <summary>
		/// Projects
		/// </summary>
		[DefaultValue("Projects")]
		public string ProjectsBin;

		/// <summary>
		/// ctor
		/// </summary>
		public BatchImportOptions() {
			// Bin names come from the string table at construction, while the XML DefaultValue
			// attributes hold the English literals. When a localized table makes them differ, the
			// localized names are always written out.
			this.VideoBin = StringTable.BinNameVideo();
			this.AudioBin = StringTable.BinNameAudio();
			this.ImagesBin = StringTable.BinNameImages();
			this.ImageSequencesBin = StringTable.BinNameImageSequences();
			this.ProjectsBin = StringTable.BinNameProjects();
		}
	}
}
