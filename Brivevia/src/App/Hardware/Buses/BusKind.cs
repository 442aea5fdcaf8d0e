/*
 * Bus kinds Default, Read, Write and LocalMachine, numbered 0 to 3.
 */
namespace App.Hardware.Buses {
	internal enum BusKind
	{

		Default = 0,
		Read = 1,
		Write = 2,
		LocalMachine = 3

	}

}
