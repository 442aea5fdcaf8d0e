/*
 * Four trim modes, implicitly numbered 0 to 3, each carrying a Description label.
 */
using System.ComponentModel;

namespace App.Trimming.Modes {

	internal enum TrimMode
	{

		[Description("Default")]     
		Default,
		[Description("Regular Trim")]  
		RegularTrim,
		[Description("Slip Trim")]   
		SlipTrim,
		[Description("Time Stretch")]
		TimeStretch

	}

}
