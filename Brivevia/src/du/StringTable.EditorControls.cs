namespace du
{
    using System.Text;

    /// <summary>
    /// Texts of the shared editor controls, each reading its own slice of the block
    /// from 1043558 up to 1044582; the regular expressions of the pattern cache from 1044582.
    /// </summary>
    internal sealed partial class StringTable
    {
        internal static string ReadTransitionXmlKey()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1043558, 32);
        }

        internal static string aayi()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1044582, 16);
        }

        internal static string aayh()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1044598, 16);
        }

        internal static string aayg()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1044614, 16);
        }

        internal static string aayf()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1044630, 16);
        }
    }
}
