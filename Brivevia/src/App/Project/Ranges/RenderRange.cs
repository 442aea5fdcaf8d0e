/*
 * Render range choices numbered 0 to 3 with Description labels; LoopRegion's label covers both
 * loop region and timeline selection.
 */
using System.ComponentModel;


namespace App.Project.Ranges {

	internal enum RenderRange
	{

		[Description("Entire Project")]
		EntireProject = 0,
		[Description("Before Cursor")]
		BeforeCursor = 1,
		[Description("After Cursor")]
		AfterCursor = 2,
		[Description("Loop Region / Timeline Selection")]
		LoopRegion = 3
	}

}
