namespace du
{
    using System.Text;

    /// <summary>
    /// Texts of the bookmarks panel, read from their own block of the table
    /// (1012838 to 1014886; aavt, the bookmarks' storage key, is the first 72 bytes).
    /// </summary>
    internal sealed partial class StringTable
    {
        internal static string MediaModuleTitle()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1012910, 16);
        }

        internal static string MediaModuleName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1012926, 16);
        }
    }
}
