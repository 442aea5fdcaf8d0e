/*
 * Reads a version record from a PackedReader as three 16-bit numbers and a suffix string, and
 * formats it with a format string from the string table.
 */
namespace Versioning
{
    using System;
    using af;
    using App.Localization;
    using hi;

    internal class VersionInfo : RecordBase
    {
        public ushort Major;

        public ushort Minor;

        public ushort Build;

        public string Suffix;

        /// <summary>
        /// The reads must stay in stream order: major, minor, build, then suffix.
        /// </summary>
        public VersionInfo(PackedReader reader)
        {
            Major = reader.ReadUInt16();
            Minor = reader.ReadUInt16();
            Build = reader.ReadUInt16();
            Suffix = reader.ReadString();
        }

        public override string ToString()
        {
            return Implementation.Format(this);
        }

        internal class Implementation
        {
            internal static string Format(object instance)
            {
                // Major, Minor, Build and Suffix fill format arguments 0 to 3 in that order.
                return String.Format((string)StringTable.DecodeStringAt1638Len30(), ((VersionInfo)instance).Major, ((VersionInfo)instance).Minor, ((VersionInfo)instance).Build, ((VersionInfo)instance).Suffix);
            }
        }
    }
}
