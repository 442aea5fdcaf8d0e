/*
 * Six codec kinds numbered contiguously from 0 to 5.
 */
namespace App.Io.Codecs {

	internal enum CodecKind
	{

		Codec0 = 0,
		Codec1 = 1,
		Codec2 = 2,
		Codec3 = 3,
		Codec4 = 4,
		Codec5 = 5

	}

}
