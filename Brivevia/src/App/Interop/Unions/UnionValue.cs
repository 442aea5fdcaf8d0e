/*
 * Two ints, then a private payload whose ByteA and ByteB overlap the first two bytes of a
 * pointer-sized field, then an extent and a handle.
 */
using System;
using System.Runtime.InteropServices;

namespace App.Interop.Unions {

	internal struct UnionValue
	{

		public Int32 Low;
		public Int32 High;
		[StructLayout(LayoutKind.Explicit)] private struct Payload2
		{
			[FieldOffset(0)] public byte ByteA;
			[FieldOffset(1)] public byte ByteB;
			[FieldOffset(0)] IntPtr raw;
		}
		Payload2 payload;

		public nuint Extent;
		public nint Handle;

	}

}
