/*
 * Four single-bit hint flags plus None; all four combined equal 0x0F.
 */
using System;

namespace App.Rendering.Hints {

	[Flags]
	internal enum RenderHints 
	{

		None = 0x00,
		First = 0x01,
		Second = 0x02,
		Third = 0x04,
		Fourth = 0x08

	}

}
