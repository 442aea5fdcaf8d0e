/*
 * Backup settings serialized under the XML root Backups. Each field's DefaultValue attribute
 * matches what the constructor assigns, or the type's default when the constructor assigns
 * nothing. HasCustomSettings is true when any field differs from those defaults, so a changed
 * default has to be updated in all three places. BackupFolderMaxSize is in bytes; 104857600 is 100
 * × 1024 × 1024. AutoBackupPeriod is in minutes.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using ado;
using Brivevia.AddIns;

namespace Brivevia.Backups {
	[XmlRoot("Backups")]
	public class BackupOptions : AddInOptions {
		[DefaultValue(null)]
		public string BackupsRootFolder;
		[DefaultValue(104857600)]
		public long BackupFolderMaxSize;
		[DefaultValue(false)]
		public bool CheckMaxCount;
		[DefaultValue(30)]
		public int MaxCountPerProject;
		[DefaultValue(false)]
		public bool AutoBackup;
		[DefaultValue(10)]
		public int AutoBackupPeriod;
		[DefaultValue(false)]
		public bool AutoBackupOnProjectOpen;
		[DefaultValue(false)]
		public bool AutoDeleteOldBackups;
		[DefaultValue(6)]
		public int AutoDeletePeriod;
		[DefaultValue(PeriodTypes.Months)]
		public PeriodTypes AutoDeletePeriodType;
		[DefaultValue(false)]
		public bool DuplicateBackup;
		[DefaultValue(global::Helpers.FileSystem.DestinationFolder.SubFolder)]
		public global::Helpers.FileSystem.DestinationFolder DuplicatePlace;
		[DefaultValue(null)]
		public string CustomDuplicatePlace;
		[DefaultValue(true)]
		public bool ConfirmDelete;
		[DefaultValue("Auto backup")]
		public string AutoDescription;
		[DefaultValue("Project backup")]
		public string DefaultDescription;
		protected internal override bool HasCustomSettings() {
			// Null, empty or whitespace-only folder strings count as default. The description
			// strings are compared exactly, including case.
			return !StringHelper.IsNullOrWhiteSpace(BackupsRootFolder) || BackupFolderMaxSize != 104857600L || CheckMaxCount || MaxCountPerProject != 30 || AutoBackup || AutoBackupPeriod != 10 || AutoBackupOnProjectOpen || AutoDeleteOldBackups || AutoDeletePeriod != 6 || AutoDeletePeriodType != PeriodTypes.Months || DuplicateBackup || DuplicatePlace != global::Helpers.FileSystem.DestinationFolder.SubFolder || !StringHelper.IsNullOrWhiteSpace(CustomDuplicatePlace) || !ConfirmDelete || AutoDescription != "Auto backup" || DefaultDescription != "Project backup";
		}
		public BackupOptions() {
			BackupFolderMaxSize = 104857600L;
			MaxCountPerProject = 30;
			AutoBackupPeriod = 10;
			AutoDeletePeriod = 6;
			AutoDeletePeriodType = PeriodTypes.Months;
			DuplicatePlace = global::Helpers.FileSystem.DestinationFolder.SubFolder;
			ConfirmDelete = true;
			AutoDescription = "Auto backup";
			DefaultDescription = "Project backup";
		}
	}
}
