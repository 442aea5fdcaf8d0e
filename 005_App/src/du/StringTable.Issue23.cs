namespace du
{
    using System.Text;

    /// <summary>
    /// Texts of the shared editor controls (issue 23), each reading its own slice of the block
    /// from 1043558 up to 1044582.
    /// </summary>
    internal sealed partial class StringTable
    {
        internal static string ReadTransitionXmlKey()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1043558, 32);
        }
    }
}
