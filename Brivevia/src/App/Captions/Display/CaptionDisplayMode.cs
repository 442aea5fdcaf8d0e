/*
 * Lists caption display modes with implicit values 0 to 2 and Description labels.
 */
using System.ComponentModel;

namespace App.Captions.Display {

	internal enum CaptionDisplayMode
	{

		[Description("Pop-On")]                        PopOn,
		[Description("Roll-Up")]                       RollUp,
		[Description("Paint-On")]                      PaintOn,
		
	}

}
