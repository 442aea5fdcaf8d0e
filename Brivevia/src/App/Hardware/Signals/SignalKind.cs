/*
 * Int-backed signal kinds, contiguous from 0 through 7.
 */
namespace App.Hardware.Signals {

	internal enum SignalKind : int {

		Signal0 = 0,
		Signal1 = 1
		, Signal2 = 2
		, Signal3 = 3
		, Signal4 = 4
		, Signal5 = 5
		, Signal6 = 6
		, Signal7 = 7

	}

}
