namespace du
{
    using System.Text;

    /// <summary>
    /// Texts of the event tools window, its curve editors, the multichannel mapping commands and
    /// the paste attributes dialog: block 1018982..1021030 of the table.
    /// </summary>
    internal sealed partial class StringTable
    {
        internal static string PasteAttributesCommandName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1018982, 16);
        }
    }
}
