/*
 * Holds a handle, bool flags, an fm.bln hotspot and a Mask marshaled inline as exactly 32 bytes.
 */
using System;
using System.Runtime.InteropServices;
using fm;

namespace App.Interop.Icons {

	internal struct IconInfo
	{

		public nint Handle;
		public bool IsIcon;
		public fm.bln Hotspot;
		public bool IsBitmap;
		public bool Flags;
		
		[MarshalAs(UnmanagedType.ByValArray, SizeConst=32)]
		public byte[] Mask;
		
	}

}
