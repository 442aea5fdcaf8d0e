/*
 * Trim edges with implicit values, LeftEdge 0 and RightEdge 1, both labeled.
 */
using System.ComponentModel;

namespace App.Trimming.Edges {

	internal enum TrimEdge {

		[Description("Left Edge")]           
		LeftEdge,
		[Description("Right Edge")]          
		RightEdge

	}

}
