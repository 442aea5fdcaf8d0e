/*
 * Seven channel modes, numbered 0 through 6 with no gaps.
 */
namespace App.Hardware.Channels
{

	internal enum ChannelMode 
	{

		Mode0 = 0,
		Mode1 = 1,
		Mode2 = 2,
		Mode3 = 3,
		Mode4 = 4,
		Mode5 = 5,
		Mode6 = 6

	}

}
