namespace Resources2
{
    using System.Text;

    /// <summary>
    /// Reads the pack's hidden texts from its byte table. The table's bytes are not in the first
    /// commit: a blank placeholder of spaces in the table's encoding stands in, just long enough
    /// for every slice, so each text reads blank (each a run of spaces of its own length).
    /// </summary>
    internal static class ResourceDecoder
    {
        private static readonly Encoding encoding = Encoding.Unicode;

        private static readonly byte[] table = encoding.GetBytes(new string(' ', 24));

        private static string Decode(int offset, int count)
        {
            return encoding.GetString(table, offset, count);
        }

        internal static string DecodeText040() { return Decode(0, 2); }

        internal static string DecodeText059() { return Decode(0, 4); }

        internal static string DecodeText072() { return Decode(0, 6); }

        internal static string DecodeText080() { return Decode(0, 8); }

        internal static string DecodeText086() { return Decode(0, 10); }

        internal static string DecodeText092() { return Decode(0, 12); }

        internal static string DecodeText113() { return Decode(0, 14); }

        internal static string DecodeText149() { return Decode(0, 16); }

        internal static string DecodeText154() { return Decode(0, 18); }

        internal static string DecodeText171() { return Decode(0, 20); }

        internal static string DecodeText172() { return Decode(0, 22); }

        internal static string DecodeText173() { return Decode(0, 24); }

        internal static string DecodeText174() { return Decode(0, 26); }

        internal static string DecodeText175() { return Decode(0, 28); }

        internal static string DecodeText176() { return Decode(0, 30); }

        internal static string DecodeText177() { return Decode(0, 32); }

        internal static string DecodeText178() { return Decode(0, 34); }

        internal static string DecodeText179() { return Decode(0, 36); }

        internal static string DecodeText180() { return Decode(0, 38); }

        internal static string DecodeText181() { return Decode(0, 40); }

        internal static string DecodeText182() { return Decode(0, 42); }

        internal static string DecodeText183() { return Decode(0, 44); }

        internal static string DecodeText184() { return Decode(0, 46); }

        internal static string DecodeText185() { return Decode(0, 48); }
    }
}
