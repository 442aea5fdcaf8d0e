namespace du
{
    using System.Text;

    /// <summary>
    /// Texts of the app dialogs (issue 22), read from their own block of the table
    /// (1041510 to 1043558).
    /// </summary>
    internal sealed partial class StringTable
    {
        internal static string DoNotShowAgainPrefix()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1041510, 16);
        }
    }
}
