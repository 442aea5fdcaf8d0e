/*
 * Constants shared by the path code: buffer and chunk sizes, the ':' volume separator, a root
 * length and one string from the string table.
 */
namespace PathUtilities
{
    using App.Localization;
    
    internal static partial class PathConstants
    {
        public const int BufferSize = 256; 

        public const char VolumeSeparator = ':';

        public const int ChunkSize = 4096;

        private const int RootLength = 2;

        private static readonly string Application_v2_0 = (string) StringTable.DecodeStringAt12004Len8();
    }
}
