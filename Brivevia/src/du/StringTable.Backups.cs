namespace du
{
    using System.Text;

    /// <summary>
    /// Texts of the project backups: slices of the block from 1010790 to 1012838.
    /// </summary>
    internal sealed partial class StringTable
    {
        internal static string HelpModuleTitle()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1010790, 16);
        }

        internal static string HelpModuleName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1010806, 16);
        }

        internal static string BackupsFolder()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1010822, 16);
        }

        internal static string OpenedEvent()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1010838, 16);
        }

        internal static string ResourcePath()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1010854, 16);
        }

        internal static string BackupChannel()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1010870, 16);
        }

        internal static string TemporaryBackupsChannel()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1010886, 16);
        }

        internal static string BackupFolderCommandName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1010934, 16);
        }

        internal static string BackupPanelCommandName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1010950, 16);
        }

    }
}
