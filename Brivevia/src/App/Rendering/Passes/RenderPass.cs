/*
 * Three render passes with values 0, 1 and 2.
 */
namespace App.Rendering.Passes {

	internal enum RenderPass {

		Pass0 = 0,
		Pass1 = 1,
		Pass2 = 2


	}

}
