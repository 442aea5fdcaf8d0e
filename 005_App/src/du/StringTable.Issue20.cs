namespace du
{
    using System.Text;

    /// <summary>
    /// Texts of the media tools (issue 20): slices of the block from 1037414 to 1039462.
    /// </summary>
    internal sealed partial class StringTable
    {
        internal static string acee()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1037414, 72);
        }

        internal static string MediaBrowserCommandName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1037486, 16);
        }
    }
}
