/*
 * Four stream kinds, numbered 0 through 3 without gaps.
 */
namespace App.Io.Streams {

	internal enum StreamKind
	{

		Stream0 = 0,
		Stream1 = 1,
		Stream2 = 2,
		Stream3 = 3

	}

}
