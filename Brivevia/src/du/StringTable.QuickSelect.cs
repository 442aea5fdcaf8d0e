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

        internal static string DockViewName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1029302, 16);
        }

        internal static string DockViewUsageName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1029318, 16);
        }

        internal static string OpenedUsageAction()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1029334, 16);
        }

        internal static string CommandViewName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1029350, 16);
        }

        internal static string CommandViewUsageName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1029366, 16);
        }

        internal static string NoDockViewsMessage()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1029382, 16);
        }

        internal static string QuickSelectToolName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1029398, 16);
        }

        internal static string WindowsMenuName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1029414, 16);
        }

        internal static string HelpTopicCommandName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1029430, 16);
        }

        internal static string TimelineMenuName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1029446, 16);
        }

        internal static string QuickSelectPresetName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1029462, 16);
        }
    }
}
