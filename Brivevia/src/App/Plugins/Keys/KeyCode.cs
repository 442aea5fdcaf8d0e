/*
 * Public ushort key codes named by value: 1 to 51 contiguous, then 55, 99 to 103, 249, 250, 32768
 * and 32769.
 */
namespace App.Plugins.Keys {

	public enum KeyCode : ushort
	{

		Key1 = 0x01,
		Key2 = 0x02,
		Key3 = 0x03,
		Key4 = 0x04,
		Key5 = 0x05,
		Key6 = 0x06,
		Key7 = 0x07,
		Key8 = 0x08,
		Key9 = 0x09,

		Key10 = 0x0A,

		Key11 = 0x0B,
		Key12 = 0x0C,
		Key13 = 0x0D,
		Key14 = 0x0E,
		Key15 = 0x0F,
		Key16 = 0x10,
		Key17 = 0x11,
		Key18 = 0x12,
		Key19 = 0x13,
		Key20 = 0x14,
		Key21 = 0x15,

		Key22 = 0x16,
		Key23 = 0x17,
		Key24 = 0x18,
		Key25 = 0x19,
		Key26 = 0x1A,
		Key27 = 0x1B,
		Key28 = 0x1C,
		Key29 = 0x1D,
		Key30 = 0x1E,
		Key31 = 0x1F,
		Key32 = 0x20,
		Key33 = 0x21,
		Key34 = 0x22,
		Key35 = 0x23,
		Key36 = 0x24,
		Key37 = 0x25,
		Key38 = 0x26,
		Key39 = 0x27,
		Key40 = 0x28,
		Key41 = 0x29,
		Key42 = 0x2A,
		Key43 = 0x2B,
		Key44 = 0x2C,
		Key45 = 0x2D,
		Key46 = 0x2E,
		Key47 = 0x2F,
		Key48 = 0x30,
		Key49 = 0x31,
		Key50 = 0x32,
		Key51 = 0x33,
		Key55 = 0x37,

		Key99 = 0x63,
		Key100 = 0x64,
		Key101 = 0x65,
		Key102 = 0x66,
		Key103 = 0x67,

		/// <summary>
		/// Unlike ButtonCode, this set stops at 250, so 251 to 255 have no member.
		/// </summary>
		Key249 = 0xF9,

		Key250 = 0xFA,

		/// <summary>
		/// 32768 and 32769 are 0x8000 and 0x8001, setting the ushort top bit.
		/// </summary>
		Key32768 = 0x8000,
		Key32769 = 0x8001

	}

}
