/*
 * Uint-backed port kinds with gaps; Invalid is 0xFFFFFFFF, the uint maximum.
 */
namespace App.Hardware.Ports {

	public enum PortKind : uint {

		Port0 = 0x00000000,
		Port1 = 0x00000001,
		Port2 = 0x00000002,
		Port3 = 0x00000003,
		Port4 = 0x00000004,
		Port7 = 0x00000007,
		Port11 = 0x0000000B,
		Invalid = 0xFFFFFFFF

	}

}
