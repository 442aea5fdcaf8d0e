/*
 * Struct carrying a handle, message code, WParam, LParam, time, point and flags.
 */
using System;

namespace App.Interop.Messages {

	internal struct MessageInfo
	{
		public nint Handle;
		public uint Code;
		public nuint WParam;
		public nint LParam;
		public int Time;
		public jp.bkx Point;
		public int Flags;
	}

}
