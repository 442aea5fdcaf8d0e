/*
 * Pack=1 header of 16 bytes: 4 for Index, 1 each for Kind and Level, 2 for Count, 4 each for
 * Offset and Length.
 */
using System;
using System.Runtime.InteropServices;

namespace App.Interop.Packed {

    [StructLayout(LayoutKind.Sequential, Pack=1)]
	internal struct PackedHeader {

		public int Index;
		public byte Kind;
		public byte Level;
		public ushort Count;
		public int Offset;
		public uint Length;

	}

}
