/*
 * Public ushort button codes, each named after its value: 1 to 51 contiguous, then 55, 99 to 103,
 * 249 to 255, and finally 32768 and 32769.
 */
namespace App.Plugins.Buttons {

	public enum ButtonCode : ushort
	{

		Button1 = 0x01,

		Button2 = 0x02,
		Button3 = 0x03,
		Button4 = 0x04,
		Button5 = 0x05,
		Button6 = 0x06,
		Button7 = 0x07,
		Button8 = 0x08,
		Button9 = 0x09,

		Button10 = 0x0A,

		Button11 = 0x0B,
		Button12 = 0x0C,
		Button13 = 0x0D,
		Button14 = 0x0E,
		Button15 = 0x0F,
		Button16 = 0x10,
		Button17 = 0x11,
		Button18 = 0x12,

		Button19 = 0x13,

		Button20 = 0x14,

		Button21 = 0x15,

		Button22 = 0x16,
		Button23 = 0x17,

		Button24 = 0x18,

		Button25 = 0x19,

		Button26 = 0x1A,
		Button27 = 0x1B,

		Button28 = 0x1C,
		Button29 = 0x1D,
		Button30 = 0x1E,
		Button31 = 0x1F,

		Button32 = 0x20,
		Button33 = 0x21,
		Button34 = 0x22,
		Button35 = 0x23,
		Button36 = 0x24,
		Button37 = 0x25,
		Button38 = 0x26,
		Button39 = 0x27,

		Button40 = 0x28,

		Button41 = 0x29,
		Button42 = 0x2A,
		Button43 = 0x2B,
		Button44 = 0x2C,
		Button45 = 0x2D,
		Button46 = 0x2E,

		Button47 = 0x2F,
		Button48 = 0x30,

		Button49 = 0x31,
		Button50 = 0x32,

		Button51 = 0x33,

		/// <summary>
		/// Codes 52 to 54 and 56 to 98 have no member, so casting those numbers yields an unnamed
		/// ButtonCode.
		/// </summary>
		Button55 = 0x37,

		Button99 = 0x63,
		Button100 = 0x64,
		Button101 = 0x65,
		Button102 = 0x66,
		Button103 = 0x67,

		Button249 = 0xF9,
		Button250 = 0xFA,
		Button251 = 0xFB,
		Button252 = 0xFC,
		Button253 = 0xFD,
		Button254 = 0xFE,
		Button255 = 0xFF,

		/// <summary>
		/// 0x8000 is 32768, the ushort top bit, set in both remaining codes.
		/// </summary>
		Button32768 = 0x8000,
		Button32769 = 0x8001

	}

}
