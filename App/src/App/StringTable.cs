namespace App
{
	using System.Text;

	/// <summary>
	/// Reads the pack's hidden texts, each at its byte offset in the table. The table's bytes are
	/// not in the first commit: a blank placeholder of spaces in the table's encoding stands in,
	/// just long enough for every slice, so each text reads blank (each a run of spaces of its own
	/// length).
	/// </summary>
	internal static class StringTable
	{
		private static readonly Encoding encoding = Encoding.Unicode;

		private static readonly byte[] table = encoding.GetBytes(new string(' ', 30739));

		private static string Load(int offset, int count)
		{
			return encoding.GetString(table, offset, count);
		}

		internal static string LoadTextAt58()
		{
			return Load(58, 2);
		}

		internal static string LoadTextAt17430()
		{
			return Load(17430, 4);
		}

		internal static string LoadTextAt22588()
		{
			return Load(22588, 6);
		}

		internal static string LoadTextAt30922()
		{
			return Load(30922, 8);
		}

		internal static string LoadTextAt36896()
		{
			return Load(36896, 10);
		}

		internal static string LoadTextAt36982()
		{
			return Load(36982, 12);
		}

		internal static string LoadTextAt42286()
		{
			return Load(42286, 14);
		}

		internal static string LoadTextAt47130()
		{
			return Load(47130, 16);
		}

		internal static string LoadTextAt47152()
		{
			return Load(47152, 18);
		}

		internal static string LoadTextAt47162()
		{
			return Load(47162, 20);
		}

		internal static string LoadTextAt47296()
		{
			return Load(47296, 22);
		}

		internal static string LoadTextAt56690()
		{
			return Load(56690, 24);
		}

		internal static string LoadTextAt61452()
		{
			return Load(61452, 26);
		}

		internal static string LoadSketchText()
		{
			return Load(0, 28);
		}
	}
}
