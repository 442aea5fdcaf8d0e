/*
 * Trim options Start, End and Both, implicitly numbered 0 to 2.
 */
namespace App.Trimming.Options {

	internal enum TrimOption {

		Start,
		End,
		Both

	}

}
