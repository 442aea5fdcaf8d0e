using System.Text;

namespace App.Localization {
internal sealed partial class StringTable {
	/// <summary>
	/// The table's bytes are not in the first commit: a blank placeholder of spaces in the table's
	/// encoding stands in, kTableSize bytes long, so every text reads blank. Both pairs of fields
	/// name this one table.
	/// </summary>
	private static readonly object fmb = Encoding.Unicode;

	private static readonly object fma = ((Encoding)fmb).GetBytes(new string(' ', kTableSize / 2));

	static StringTable() {
		encodedBytes = fma;
		textEncoding = fmb;
	}
}
}
