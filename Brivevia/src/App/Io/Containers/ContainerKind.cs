/*
 * Three container kinds numbered 0, 1 and 2.
 */
namespace App.Io.Containers {

	internal enum ContainerKind
	{

		Container0 = 0,
		Container1 = 1,
		Container2 = 2

	}

}
