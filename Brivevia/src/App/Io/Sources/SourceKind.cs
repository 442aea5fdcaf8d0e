/*
 * Five source kinds, numbered 0 through 4 without gaps.
 */
namespace App.Io.Sources {

	internal enum SourceKind
	{

		Source0 = 0,
		Source1 = 1,
		Source2 = 2,
		Source3 = 3,
		Source4 = 4

	}

}
