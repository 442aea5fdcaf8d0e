/*
 * Four bit flags; Standard combines the first three, giving value 7.
 */
using System;

namespace App.Interop.Options {

	[Flags]
    public enum OptionFlags : int
	{

		Standard = First | Second | Third
			
		, First = 1 << 0
		, Second = 1 << 1
		, Third = 1 << 2
		, Fourth = 1 << 3

	}

}
