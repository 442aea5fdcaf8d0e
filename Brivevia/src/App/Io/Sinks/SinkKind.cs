/*
 * Six sink kinds, numbered 0 through 5 without gaps.
 */
namespace App.Io.Sinks {

	internal enum SinkKind
	{

		Sink0 = 0,
		Sink1 = 1,
		Sink2 = 2,
		Sink3 = 3,
		Sink4 = 4,
		Sink5 = 5

	}

}
