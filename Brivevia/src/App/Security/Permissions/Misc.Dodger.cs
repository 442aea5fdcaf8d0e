/*
 * Bit flags; Default is Read | Write | Execute (7), and Highest adds Delete (15).
 */
using System;

namespace App.Security.Permissions {

	[Flags]
	internal enum Permissions2 
	{

		None = 0x00
			, Read = 0x01
			, Write = 0x02
			, Execute = 0x04
			, Delete = 0x08

			, Default = Read | Write | Execute

			, Highest = Read | Write | Execute | Delete

	}

}
