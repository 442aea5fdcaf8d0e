/*
 * Struct of sizes, handles and strings with default sequential layout, so field order matters to
 * native callers; Procedure is marshaled as an unmanaged function pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace App.Interop.Callbacks {

	internal struct CallbackInfo
	{

		public uint Size;
		public kg.bma Flags;
		[MarshalAs(UnmanagedType.FunctionPtr)]       public bf.bol Procedure;
		public int Width;
		public int Height;

		public nint Instance;
		public nint Background;
		public nint Cursor;
		public nint Icon;

		public string MenuName;
		public string ClassName;
		public nint SmallIcon;
	
	}

}
