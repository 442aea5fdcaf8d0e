namespace du
{
    using System.Text;

    /// <summary>
    /// Texts of the external editors, media-info text and text generator (issue 18), each reading
    /// its own slice of the block from 1033318 up to 1035366.
    /// </summary>
    internal sealed partial class StringTable
    {
        internal static string ExternalEditor_DefaultArguments()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1033318, 16);
        }

        internal static string Various_VegasPro()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1033334, 16);
        }

        internal static string ExternalEditor_Fatal_StartError()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1033350, 16);
        }

        internal static string ExternalEditor_Fatal_CommandFormat()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1033366, 16);
        }

        internal static string OpenWithText()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1033382, 16);
        }

        internal static string CachedCopyText()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1033398, 16);
        }

        internal static string FileText()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1033414, 16);
        }

        internal static string EditorFileFormat()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1033430, 16);
        }

        internal static string ExtractAudioText()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1033446, 16);
        }

        internal static string ExtractImageText()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1033462, 16);
        }

        internal static string CurrentApplicationText()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1033478, 16);
        }

        internal static string OpenWithDescription()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1033494, 16);
        }

        internal static string CommandPrefix()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1033510, 16);
        }

        internal static string Options_PredefinedMenu_Custom()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1033526, 16);
        }
    }
}
