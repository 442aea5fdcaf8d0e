/*
 * Ushort pad codes 1 to 4, with None at 255.
 */
namespace App.Plugins.Pads {

	public enum PadCode : ushort
	{

		Pad1 = 1,
		Pad2 = 2,
		Pad3 = 3,
		Pad4 = 4,
		None = 255

	}

}
