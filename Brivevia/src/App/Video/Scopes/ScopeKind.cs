/*
 * Byte-backed scopes 0 and 1; None is 0xFF, not zero.
 */
namespace App.Video.Scopes {

	internal enum ScopeKind : byte
	{

		None = 0xFF,
		Scope0 = 0x00,
		Scope1 = 0x01

	}

}
