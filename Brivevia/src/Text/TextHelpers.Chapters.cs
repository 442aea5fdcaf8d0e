namespace Text
{
    using System;

    static partial class TextHelpers
    {
        private static readonly Random UidSource = new Random();

        /// <summary>
        /// The help topic on the marker file formats.
        /// </summary>
        internal static string HelpTopic
        {
            get { return du.StringTable.HelpTopic(); }
        }

        /// <summary>
        /// A new random unsigned 64-bit identifier, never zero.
        /// </summary>
        internal static ulong rbu()
        {
            byte[] bytes = new byte[8];
            ulong uid;
            do
            {
                lock (UidSource) UidSource.NextBytes(bytes);
                uid = BitConverter.ToUInt64(bytes, 0);
            }
            while (uid == 0);
            return uid;
        }
    }
}
