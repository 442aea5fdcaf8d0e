namespace Io.Readers
{
    using System;
    using System.Text;
    using Records.Base;
    using Records.Ranged;
    using Records.Tagged;

    internal partial class BinaryFileReader
    {
        /// <summary>
        /// Reads the boxes of the whole file into the tree under Root.
        /// </summary>
        private void ReadAllBoxes()
        {
            this.ReadBoxes(this.File.Length);
        }

        /// <summary>
        /// Reads the boxes that lie between the current position and end as children of
        /// CurrentNode, going down into the container boxes. A box whose header is broken or that
        /// runs past its parent ends the reading at that level.
        /// </summary>
        private void ReadBoxes(long end)
        {
            while (this.File.Position + 8 <= end)
            {
                long offset = this.File.Position;
                long size = this.ReadBigEndian(4);
                byte[] tag = this.Reader.ReadBytes(4);
                uint type = BitConverter.ToUInt32(tag, 0);
                // A size of 1 is followed by the real 64-bit size, and 0 means up to the end.
                if (size == 1) size = this.ReadBigEndian(8);
                else if (size == 0) size = end - offset;
                if (size < this.File.Position - offset || offset + size > end) break;

                string name = Encoding.ASCII.GetString(tag);
                Trees.TreeNode<RecordBase> node = this.CurrentNode.AddChild(this.ReadRecord(name, offset, type, size));
                switch (name)
                {
                    case "moov": this.MovieNode = node; break;
                    case "trak": this.TrackNode = node; break;
                    case "mdia": this.MediaNode = node; break;
                }
                switch (name)
                {
                    case "meta":
                        // meta carries a version and flags before its children.
                        this.Reader.ReadUInt32();
                        goto case "moov";
                    case "moov":
                    case "trak":
                    case "mdia":
                    case "minf":
                    case "stbl":
                    case "edts":
                    case "dinf":
                    case "udta":
                    case "mvex":
                    case "moof":
                    case "traf":
                        this.CurrentNode = node;
                        this.ReadBoxes(offset + size);
                        this.CurrentNode = node.Parent;
                        break;
                }
                this.File.Position = offset + size;
            }
        }

        /// <summary>
        /// The record of a box whose header has been read: the file type box with its brands, the
        /// movie, track and media headers with their creation and modification dates, and a plain
        /// record for any other box.
        /// </summary>
        private RecordBase ReadRecord(string name, long offset, uint type, long size)
        {
            switch (name)
            {
                case "ftyp":
                    uint kind = BitConverter.ToUInt32(this.Reader.ReadBytes(4), 0);
                    uint flags = (uint)this.ReadBigEndian(4);
                    uint[] codes = new uint[Math.Max(0, (offset + size - this.File.Position) / 4)];
                    for (int i = 0; i < codes.Length; i++)
                        codes[i] = BitConverter.ToUInt32(this.Reader.ReadBytes(4), 0);
                    return new TaggedRecord(offset, type, size, kind, flags, codes);
                case "mvhd":
                case "tkhd":
                case "mdhd":
                    uint version = this.Reader.ReadByte();
                    uint boxFlags = (uint)this.ReadBigEndian(3);
                    int length = version == 1 ? 8 : 4;
                    DateTime start = this.UnixOrigine.AddSeconds(this.ReadBigEndian(length));
                    DateTime stop = this.UnixOrigine.AddSeconds(this.ReadBigEndian(length));
                    return new DateRangeRecord(offset, type, size, version, boxFlags, start, stop);
                default:
                    return new RecordBase(offset, type, size);
            }
        }

        /// <summary>
        /// An unsigned big-endian number of count bytes.
        /// </summary>
        private long ReadBigEndian(int count)
        {
            long value = 0;
            foreach (byte b in this.Reader.ReadBytes(count))
                value = (value << 8) | b;
            return value;
        }
    }
}
