namespace du
{
    using System.Text;

    /// <summary>
    /// Texts of the project tools (issue 19): slices of the block from 1035366 to 1037414.
    /// </summary>
    internal sealed partial class StringTable
    {
        internal static string NotesCommandName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1035366, 16);
        }

        internal static string UserCommentOptionKey()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1035382, 16);
        }

        internal static string SweeperCommandName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1035398, 16);
        }

        internal static string HistoryCommandName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1035414, 16);
        }

        internal static string VegasSettingsPathFormat()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1035430, 16);
        }

        internal static string HistoryInitError()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1035446, 16);
        }

        internal static string ArchiveCommandName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1035462, 16);
        }
    }
}
