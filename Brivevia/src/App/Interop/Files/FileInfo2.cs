/*
 * Byte-packed struct of a jn.NativeHeader, a run of UInt32 fields, a RectBounds and trailing small
 * fields, laid out in declaration order.
 */
using System;
using System.Runtime.InteropServices;

namespace App.Interop.Files
{

    /// <summary>
    /// Pack=1 removes alignment padding, so Major, Minor and Count sit directly before Offset;
    /// reordering or retyping any field shifts every later offset.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1)]
    internal struct FileInfo2
    {
        public jn.NativeHeader Value;
        public UInt32 Attributes;

        public UInt32 Size;
        public UInt32 Created;
        public UInt32 Accessed;
        public UInt32 Modified;
        public UInt32 Flags;
        public UInt32 Mode;
        public UInt32 Links;
        public UInt32 Device;
        public UInt32 Inode;
        public UInt32 Owner;
        public UInt32 Group;
        public UInt32 Reserved;

        public App.Interop.Ranges.RectBounds Bounds;

        public UInt32 Extra;
        public byte Major;
        public byte Minor;
        public ushort Count;
        public Int32 Offset;
        public Int32 Shift;
        public Int32 Mask;
    }

}
