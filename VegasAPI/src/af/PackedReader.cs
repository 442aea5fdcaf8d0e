namespace af
{
    using System.IO;

    /// <summary>
    /// Reads the fields of records from a packed binary stream: little-endian numbers and
    /// length-prefixed strings.
    /// </summary>
    internal class PackedReader : BinaryReader
    {
        public PackedReader(Stream input)
            : base(input)
        {
        }
    }
}
