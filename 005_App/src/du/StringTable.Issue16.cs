namespace du
{
    using System.Text;

    /// <summary>
    /// Texts of the quick-select window and the toolbar menus: block 1029222..1031270.
    /// </summary>
    internal sealed partial class StringTable
    {
        internal static string TransitionModuleTitle()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1029222, 16);
        }

        internal static string TransitionModuleName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1029238, 16);
        }

        internal static string DefaultVideoTrackColor()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1029254, 16);
        }

        internal static string DefaultAudioTrackColor()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1029270, 16);
        }

        internal static string DefaultEventColor()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1029286, 16);
        }
    }
}
