/*
 * Three render targets, numbered 0, 1 and 2.
 */
namespace App.Rendering.Targets {

	internal enum RenderTarget
	{

		Target0 = 0,
		Target1 = 1,
		Target2 = 2

	}

}
