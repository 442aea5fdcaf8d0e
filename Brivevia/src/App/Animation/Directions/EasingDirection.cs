/*
 * Lists the four easing directions, each tagged with a Description label for display.
 */
using System.ComponentModel;

namespace App.Animation.Directions {

	internal enum EasingDirection
	{

		[Description("In")]				In = 0,
		[Description("Out")]			Out = 1,
		[Description("In/Out")]			InOut = 2,
		[Description("Reverse In/Out")]	ReverseInOut = 3

	}

}
