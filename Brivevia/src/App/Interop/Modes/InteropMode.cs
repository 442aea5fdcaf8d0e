/*
 * Flags where Default equals Input and Both combines Input with Output, value 3.
 */
using System;

namespace App.Interop.Modes {

	[Flags]
	public enum InteropMode
		: int
	{

		Default = Input,

		Input = 1,
		Output = 2,
		Both = Input | Output

	}

}
