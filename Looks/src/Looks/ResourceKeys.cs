using System.Text;

namespace Looks
{
    /// <summary>
    /// Reads the pack's hidden texts from its byte table. The table's bytes are not in the first
    /// commit: a blank placeholder of spaces in the table's encoding stands in, just long enough
    /// for every slice, so each text reads blank (each a run of spaces of its own length).
    /// </summary>
    internal static class ResourceKeys
    {
        private static readonly Encoding encoding = Encoding.Unicode;

        private static readonly byte[] table = encoding.GetBytes(new string(' ', 24));

        private static string Read(int offset, int count)
        {
            return encoding.GetString(table, offset, count);
        }

        internal static string ic()
        {
            return Read(0, 2);
        }

        internal static string hm()
        {
            return Read(0, 4);
        }

        internal static string hj()
        {
            return Read(0, 6);
        }

        internal static string ib()
        {
            return Read(0, 8);
        }

        internal static string gx()
        {
            return Read(0, 10);
        }

        internal static string ia()
        {
            return Read(0, 12);
        }

        internal static string gh()
        {
            return Read(0, 14);
        }

        internal static string hz()
        {
            return Read(0, 16);
        }

        internal static string fp()
        {
            return Read(0, 18);
        }

        internal static string hy()
        {
            return Read(0, 20);
        }

        internal static string hx()
        {
            return Read(0, 22);
        }

        internal static string hw()
        {
            return Read(0, 24);
        }

        internal static string eo()
        {
            return Read(0, 26);
        }

        internal static string ed()
        {
            return Read(0, 28);
        }

        internal static string dw()
        {
            return Read(0, 30);
        }

        internal static string hv()
        {
            return Read(0, 32);
        }

        internal static string hu()
        {
            return Read(0, 34);
        }

        internal static string dg()
        {
            return Read(0, 36);
        }

        internal static string cp()
        {
            return Read(0, 38);
        }

        internal static string cg()
        {
            return Read(0, 40);
        }

        internal static string bs()
        {
            return Read(0, 42);
        }

        internal static string ϋ()
        {
            return Read(0, 44);
        }

        internal static string hs()
        {
            return Read(0, 46);
        }

        internal static string ht()
        {
            return Read(0, 48);
        }
    }
}
