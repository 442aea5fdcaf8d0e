namespace du
{
    using System.Text;

    /// <summary>
    /// Texts of the project tools: slices of the block from 1035366 to 1037414.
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

        internal static string BusTrackCategory()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1035478, 16);
        }

        internal static string DuplicateMarkerMessage()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1035494, 16);
        }

        internal static string DuplicateRegionMessage()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1035510, 16);
        }

        internal static string aafg()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1035526, 16);
        }

        internal static string agau()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1035542, 16);
        }

        internal static string agat()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1035558, 16);
        }

        internal static string agas()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1035574, 16);
        }

        internal static string agar()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1035590, 16);
        }

        internal static string agaq()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1035606, 16);
        }

        internal static string aggw()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1035622, 72);
        }

        internal static string aggx()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1035694, 16);
        }

        internal static string acky()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1035710, 16);
        }

        internal static string agdu()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1035726, 16);
        }

        internal static string agcy()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1035742, 16);
        }

        internal static string aegx()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1035758, 16);
        }

        internal static string aais()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1035774, 16);
        }

        internal static string abek()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1035790, 16);
        }

        internal static string PropertiesCommandName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1035806, 16);
        }

        internal static string ExportSettingsName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1035822, 16);
        }

        internal static string ExportSettingsDescription()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1035838, 16);
        }

        internal static string param_Value()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1035854, 16);
        }

        internal static string param_Item()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1035870, 16);
        }

        internal static string err_DuplicateItem()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1035886, 16);
        }

        internal static string clip_KeyFormat()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1035902, 16);
        }

        internal static string err_InvalidProjectPath()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1035918, 16);
        }

        internal static string param_Path()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1035934, 16);
        }
    }
}
