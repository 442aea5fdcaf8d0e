namespace du
{
    using System.Text;

    /// <summary>
    /// Texts of the media tools (issue 20): slices of the block from 1037414 to 1039462.
    /// </summary>
    internal sealed partial class StringTable
    {
        internal static string MediaBrowserCommandName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1037486, 16);
        }

        internal static string BinNameVideo()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1037502, 16);
        }

        internal static string BinNameAudio()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1037518, 16);
        }

        internal static string BinNameImages()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1037534, 16);
        }

        internal static string BinNameImageSequences()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1037550, 16);
        }

        internal static string BinNameProjects()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1037566, 16);
        }

        internal static string PresetNameSeparator()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1037582, 16);
        }

        internal static string BatchImportCommandName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1037598, 16);
        }

        internal static string MediaFileExtensions()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1037614, 16);
        }

        internal static string ProcessFilesCommandName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1037630, 16);
        }
    }
}
