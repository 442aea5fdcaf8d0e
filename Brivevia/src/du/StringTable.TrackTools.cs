namespace du
{
    using System.Text;

    /// <summary>
    /// Texts of the tools and track tools windows and the track and event dialogs:
    /// block 1031270..1033318.
    /// </summary>
    internal sealed partial class StringTable
    {
        internal static string TrackModuleTitle()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1031270, 16);
        }

        internal static string TrackModuleName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1031286, 16);
        }

        internal static string ToolsModuleTitle()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1031302, 16);
        }

        internal static string ToolsModuleName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1031318, 16);
        }

        internal static string aiic()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1031334, 16);
        }

        internal static string TrackSelectionCommandName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1031350, 16);
        }

        internal static string ClassicSubtitlesCommandName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1031366, 16);
        }

        internal static string DefaultFontName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1031382, 16);
        }

        internal static string DefaultTextColor()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1031398, 16);
        }

        internal static string DefaultBackgroundColor()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1031414, 16);
        }

        internal static string acqf()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1031430, 16);
        }

        internal static string TrackEventOptionsCommandName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1031446, 16);
        }

        internal static string acow()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1031462, 16);
        }

        internal static string acox()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1031478, 16);
        }

        internal static string acoy()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1031494, 16);
        }

        internal static string acoz()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1031510, 16);
        }

        internal static string acpa()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1031526, 16);
        }

        internal static string VoiceOverCommandName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1031542, 16);
        }
    }
}
