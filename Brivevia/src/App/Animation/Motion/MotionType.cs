/*
 * Lists motion types, None through Step, each with a Description label.
 */
using System.ComponentModel;

namespace App.Animation.Motion {

	internal enum MotionType
	{

		[Description("None")]		None = 0,
		[Description("Wiggle")]		Wiggle = 1,
		[Description("Swing")]		Swing = 2,
		[Description("Step")]		Step = 3

	}

}
