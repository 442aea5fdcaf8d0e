using du;

namespace Resources
{
	internal static partial class ResourceStrings
	{
		/// <summary>
		/// Messenger channels of the backup manager: a backup request and the backups panel.
		/// </summary>
		internal static readonly string Backup = StringTable.BackupChannel();

		internal static readonly string TemporaryBackups = StringTable.TemporaryBackupsChannel();
	}
}
