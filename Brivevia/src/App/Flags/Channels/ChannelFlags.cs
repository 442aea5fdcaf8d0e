/*
 * Bit flags for three channels; SecondAndThird equals Second | Third, value 6.
 */
using System;

namespace App.Flags.Channels {

	[Flags]
	internal enum ChannelFlags
	{
		First = 1,
		Second = 2,
		Third = 4,
		SecondAndThird = 6
	}
	
}
