namespace du
{
    using System.Text;

    /// <summary>
    /// Texts of the render tools, read from their own block of the table (1039462 to
    /// 1041510; the sixteen GUID texts are its first 1152 bytes).
    /// </summary>
    internal sealed partial class StringTable
    {
        internal static string DefaultSubfolderName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1040614, 16);
        }

        internal static string DefaultMediaBinName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1040630, 16);
        }

        internal static string DefaultTagName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1040646, 16);
        }

        internal static string QuickRenderCommandName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1040662, 16);
        }

        internal static string ImgBurnName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1040678, 16);
        }

        internal static string InstantDvdCommandName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1040694, 16);
        }

        internal static string TrackNamePatternSource()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1040710, 16);
        }

        internal static string SuffixPatternSource()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1040726, 16);
        }

        internal static string PrefixPatternSource()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1040742, 16);
        }

        internal static string NumberPatternSource()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1040758, 16);
        }

        internal static string ExtensionPatternSource()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1040774, 16);
        }

        internal static string SmartTrimCommandName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1040790, 16);
        }
    }
}
