namespace du
{
    using System.Text;

    /// <summary>
    /// Texts of the snapshots, read from their own block of the table (1014886 to
    /// 1016934; acee, the media interface id, is the first 72 bytes).
    /// </summary>
    internal sealed partial class StringTable
    {
        internal static string PluginModuleTitle()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1014958, 16);
        }

        internal static string PluginModuleName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1014974, 16);
        }

        internal static string SnapshotsAddInName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1014990, 16);
        }

        internal static string CopySnapshot()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1015006, 16);
        }

        internal static string CopyItem()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1015022, 16);
        }

        internal static string ThumbnailInfoFormat()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1015038, 16);
        }

        internal static string TahomaFontName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1015054, 16);
        }

        internal static string UseProjectSettings()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1015070, 16);
        }

        internal static string CompareXLYLPattern()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1015086, 16);
        }

        internal static string CompareXLYEPattern()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1015102, 16);
        }

        internal static string CompareXEYLPattern()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1015118, 16);
        }

        internal static string SnapshotsIndexName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1015134, 16);
        }

        internal static string XOfY()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1015150, 16);
        }
    }
}
