/*
 * Eleven quality levels, 0 through 10, each named after its value.
 */
namespace App.Rendering.Quality {

	internal enum RenderQuality 
	{

		Level0 = 0x00,
		Level1 = 0x01,
		Level2 = 0x02,
		Level3 = 0x03,
		Level4 = 0x04,
		Level5 = 0x05,
		Level6 = 0x06,
		Level7 = 0x07,
		Level8 = 0x08,
		Level9 = 0x09,
		Level10 = 0x0A

	}

}
