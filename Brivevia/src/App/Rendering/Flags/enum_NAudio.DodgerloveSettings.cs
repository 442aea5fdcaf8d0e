/*
 * Render flags on separate bits: 1, 4, 256 and 1024.
 */
namespace App.Rendering.Flags {

	internal enum RenderFlags
	{

		Position = 1,
		Scale = 4,
		Rotation = 256,
		Flip = 1024

	}

}
