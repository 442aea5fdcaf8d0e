using System.Text;

namespace App.Localization {
internal sealed partial class StringTable {
	/// <summary>
	/// The table's bytes are not in the first commit: a blank placeholder of spaces in the table's
	/// encoding stands in, kTableSize bytes long, so every text reads blank. Both pairs of fields
	/// name this one table.
	/// </summary>
	private static readonly object fmb = Encoding.Unicode;

	/// <summary>
	/// Where the code gives a hidden text a form (a GUID it parses), that slice holds a neutral
	/// placeholder made from its own offset, as (offset, byte count, form): 'g' a GUID, 'n' a name.
	/// </summary>
	private static readonly (int Offset, int Count, char Form)[] Placeholders = {
		(14260, 72, 'g'), (15140, 72, 'g'), (15458, 72, 'g'), (16350, 72, 'g'), (17072, 72, 'g'),
	};

	private static readonly object fma = BuildTable();

	private static byte[] BuildTable() {
		char[] text = new string(' ', kTableSize / 2).ToCharArray();
		foreach (var placeholder in Placeholders) {
			string value = placeholder.Form == 'g'
				? "00000000-0000-0000-0000-" + placeholder.Offset.ToString("D12")
				: ("t" + placeholder.Offset).PadRight(placeholder.Count / 2, '0').Substring(0, placeholder.Count / 2);
			value.CopyTo(0, text, placeholder.Offset / 2, value.Length);
		}
		return ((Encoding)fmb).GetBytes(text);
	}

	static StringTable() {
		encodedBytes = fma;
		textEncoding = fmb;
	}
}
}
