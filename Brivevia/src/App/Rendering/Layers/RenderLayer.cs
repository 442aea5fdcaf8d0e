/*
 * Eight render layers, numbered 0 through 7 with no gaps.
 */
namespace App.Rendering.Layers {

	internal enum RenderLayer 
	{

		Layer0 = 0x00,
		Layer1 = 0x01,
		Layer2 = 0x02,
		Layer3 = 0x03,
		Layer4 = 0x04,
		Layer5 = 0x05,
		Layer6 = 0x06,
		Layer7 = 0x07

	}

}
