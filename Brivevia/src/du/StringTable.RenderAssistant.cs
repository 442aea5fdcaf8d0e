namespace du
{
    using System.Text;

    /// <summary>
    /// Texts of the render run and the Render Assistant, read from its own block of the
    /// table (1023078 to 1025126).
    /// </summary>
    internal sealed partial class StringTable
    {
        internal static string abba()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1023078, 16);
        }

        internal static string abbb()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1023094, 16);
        }

        internal static string afkh()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1023110, 16);
        }

        internal static string aids()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1023126, 16);
        }

        internal static string aidy()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1023142, 16);
        }

        internal static string aidz()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1023158, 16);
        }

        internal static string aidx()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1023174, 16);
        }

        internal static string aidr()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1023190, 16);
        }

        internal static string aidt()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1023206, 16);
        }

        internal static string aidu()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1023222, 16);
        }

        internal static string aidv()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1023238, 16);
        }

        internal static string aafx()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1023254, 16);
        }

        internal static string aafz()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1023270, 16);
        }

        internal static string aidw()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1023286, 16);
        }

        internal static string zwn()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1023302, 16);
        }

        internal static string aidp()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1023318, 16);
        }

        internal static string aidq()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1023334, 16);
        }

        internal static string ahjf()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1023350, 16);
        }

        internal static string ahjz()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1023366, 16);
        }

        internal static string ahjg()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1023382, 16);
        }

        internal static string ahjh()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1023398, 16);
        }

        internal static string ahnh()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1023414, 16);
        }

        internal static string ahou()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1023430, 16);
        }

        internal static string aavj()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1023446, 16);
        }

        internal static string ahov()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1023462, 16);
        }

        internal static string ahow()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1023478, 16);
        }

        internal static string ahox()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1023494, 16);
        }

        internal static string ahoy()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1023510, 16);
        }

        internal static string ahck()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1023526, 16);
        }

        internal static string ahcu()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1023542, 16);
        }

        internal static string aidn()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1023558, 16);
        }

        internal static string aido()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1023574, 16);
        }

        internal static string RenderAssistantCommandName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1023590, 16);
        }
    }
}
