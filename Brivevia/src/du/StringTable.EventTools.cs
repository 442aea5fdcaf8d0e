namespace du
{
    using System.Text;

    /// <summary>
    /// Texts of the event tools window, its curve editors, the multichannel mapping commands and
    /// the paste attributes dialog: block 1018982..1021030 of the table.
    /// </summary>
    internal sealed partial class StringTable
    {
        internal static string PasteAttributesCommandName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1018982, 16);
        }

        internal static string ScriptModuleTitle()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1018998, 16);
        }

        internal static string ScriptModuleName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1019014, 16);
        }

        internal static string aays()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1019030, 16);
        }

        internal static string MultichannelCommandName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1019046, 16);
        }

        internal static string MultichannelMappingCommandName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1019062, 16);
        }
    }
}
