namespace du
{
    using System.Text;

    /// <summary>
    /// Texts of the markers and regions tools, each reading its own slice of the block
    /// from 1016934 up to 1018982.
    /// </summary>
    internal sealed partial class StringTable
    {
        internal static string acix()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1016934, 72);
        }

        internal static string RenderModuleTitle()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1017006, 16);
        }

        internal static string RenderModuleName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1017022, 16);
        }

        internal static string DefaultExportExtension()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1017038, 16);
        }

        internal static string aaym()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1017054, 16);
        }

        internal static string aayn()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1017070, 16);
        }

        internal static string aayo()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1017086, 16);
        }

        internal static string aayl()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1017102, 16);
        }

        internal static string zxp()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1017118, 16);
        }

        internal static string aayr()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1017134, 16);
        }

        internal static string aaor()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1017150, 16);
        }

        internal static string aayp()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1017166, 16);
        }

        internal static string aayq()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1017182, 16);
        }

        internal static string aada()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1017198, 16);
        }

        internal static string acfw()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1017214, 16);
        }

        internal static string GroupsTitle()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1017230, 16);
        }

        internal static string MarkersTitle()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1017246, 16);
        }

        internal static string RegionsTitle()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1017262, 16);
        }

        internal static string CommandMarkersTitle()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1017278, 16);
        }

        internal static string AudioTracksTitle()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1017294, 16);
        }

        internal static string VideoTracksTitle()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1017310, 16);
        }

        internal static string TracksTitle()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1017326, 16);
        }

        internal static string HelpTopic()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1017342, 16);
        }

        internal static string PickerCommandName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1017358, 16);
        }
    }
}
