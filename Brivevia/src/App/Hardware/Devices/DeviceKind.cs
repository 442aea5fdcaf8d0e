/*
 * Public uint-backed device kinds: Input is 0, Output is 1.
 */
namespace App.Hardware.Devices {

	public enum DeviceKind : uint
	{

		Input = 0x00,
		Output = 0x01

	}

}
