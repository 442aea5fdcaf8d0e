#pragma warning disable
using System.Text;

namespace App.Localization
{
	internal sealed partial class StringTable
	{
		/// <summary>
		/// Every accessor in this class passes a byte offset and a byte count, not a character
		/// index or a character count. The returned text can therefore hold fewer characters than
		/// the length in the name. Each accessor decodes again on every call and returns a new
		/// string typed as object, so callers must cast it back to string.
		/// </summary>
		internal static object DecodeAt22622Len18()
		{
			// If the offset plus the count runs past the end of the buffer, GetString throws
			// ArgumentOutOfRangeException. It throws ArgumentNullException if the buffer is null.
			// A field holding a value of the wrong type makes the cast throw InvalidCastException.
			// Any of these failures surfaces the first time the text is read, not when the class
			// loads.
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 22622, 18);
		}

		internal static object DecodeAt22522Len12()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 22522, 12);
		}

		internal static object DecodeAt1834Len42()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 1834, 42);
		}

		internal static object DecodeAt16094Len76()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 16094, 76);
		}

		internal static object DecodeAt426Len26()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 426, 26);
		}

		/// <summary>
		/// This two-byte piece, bytes 38 to 39, lies inside the six-byte piece at offset 36 (bytes
		/// 36 to 41). Changing bytes there changes both texts.
		/// </summary>
		internal static object DecodeAt38Len2()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 38, 2);
		}

		internal static object DecodeAt4592Len16()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 4592, 16);
		}

		internal static object DecodeAt4458Len16()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 4458, 16);
		}

		internal static object DecodeAt13962Len12()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 13962, 12);
		}

		internal static object DecodeAt4234Len40()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 4234, 40);
		}

		internal static object DecodeAt3444Len36()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 3444, 36);
		}

		internal static object DecodeAt3272Len10()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 3272, 10);
		}

		internal static object DecodeAt3136Len90()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 3136, 90);
		}

		internal static object DecodeAt2296Len48()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 2296, 48);
		}

		internal static object DecodeAt1786Len44()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 1786, 44);
		}

		internal static object DecodeAt4948Len36()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 4948, 36);
		}

		internal static object DecodeAt5270Len22()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 5270, 22);
		}

		internal static object DecodeAt5680Len24()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 5680, 24);
		}

		internal static object DecodeAt5910Len22()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 5910, 22);
		}

		internal static object DecodeAt6330Len26()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 6330, 26);
		}

		internal static object DecodeAt7030Len40()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 7030, 40);
		}

		internal static object DecodeAt7632Len58()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 7632, 58);
		}

		internal static object DecodeAt10174Len94()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 10174, 94);
		}

		internal static object DecodeAt18414Len104()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 18414, 104);
		}

		internal static object DecodeAt10622Len40()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 10622, 40);
		}

		internal static object DecodeAt10912Len6()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 10912, 6);
		}

		internal static object DecodeAt11790Len16()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 11790, 16);
		}

		internal static object DecodeAt11690Len22()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 11690, 22);
		}

		/// <summary>
		/// This covers bytes 11668 to 11689 and ends exactly at offset 11690, where the next
		/// 22-byte piece starts.
		/// </summary>
		internal static object DecodeAt11668Len22()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 11668, 22);
		}

		/// <summary>
		/// This covers bytes 36 to 41, so it includes the two bytes that the accessor at offset 38
		/// returns on its own.
		/// </summary>
		internal static object DecodeAt36Len6()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 36, 6);
		}

		internal static object DecodeAt12168Len20()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 12168, 20);
		}

		internal static object DecodeAt300Len6()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 300, 6);
		}

		internal static object DecodeAt13374Len94()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 13374, 94);
		}

		/// <summary>
		/// This covers bytes 13950 to 13961 and ends where the piece at 13962 begins.
		/// </summary>
		internal static object DecodeAt13950Len12()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 13950, 12);
		}

		internal static object DecodeAt1638Len38()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 1638, 38);
		}

		/// <summary>
		/// This two-byte piece at 3340 lies inside the 28-byte piece at 3334 (bytes 3334 to 3361).
		/// </summary>
		internal static object DecodeAt3340Len2()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 3340, 2);
		}

		internal static object DecodeAt15022Len8()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 15022, 8);
		}

		internal static object DecodeAt14956Len66()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 14956, 66);
		}

		internal static object DecodeAt14060Len6()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 14060, 6);
		}

		/// <summary>
		/// This shares its start with the 42-byte piece at 3362. The 14 bytes here are the first 14
		/// bytes of that longer piece, so the two texts must be edited together.
		/// </summary>
		internal static object DecodeAt3362Len14()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 3362, 14);
		}

		internal static object DecodeAt10086Len6()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 10086, 6);
		}

		internal static object DecodeAt15992Len30()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 15992, 30);
		}

		internal static object DecodeAt12292Len12()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 12292, 12);
		}

		internal static object DecodeAt19124Len22()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 19124, 22);
		}

		internal static object DecodeAt17218Len52()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 17218, 52);
		}

		internal static object DecodeAt13132Len58()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 13132, 58);
		}

		internal static object DecodeAt10506Len60()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 10506, 60);
		}

		/// <summary>
		/// This 304-byte read is the longest in the class. It spans bytes 12738 to 13041, so the
		/// buffer must hold at least 13042 bytes.
		/// </summary>
		internal static object DecodeAt12738Len304()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 12738, 304);
		}

		internal static object DecodeAt8634Len92()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 8634, 92);
		}

		internal static object DecodeAt7720Len96()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 7720, 96);
		}

		internal static object DecodeAt6668Len92()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 6668, 92);
		}

		internal static object DecodeAt5042Len150()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 5042, 150);
		}

		/// <summary>
		/// This covers bytes 3362 to 3403 and begins with the same bytes as the 14-byte accessor at
		/// 3362. It ends exactly where the six-byte piece at 3404 begins.
		/// </summary>
		internal static object DecodeAt3362Len42()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 3362, 42);
		}

		internal static object DecodeAt22076Len156()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 22076, 156);
		}

		internal static object DecodeAt1306Len122()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 1306, 122);
		}

		internal static object DecodeAt134Len20()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 134, 20);
		}

		internal static object DecodeAt23246Len70()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 23246, 70);
		}

		internal static object DecodeAt20568Len10()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 20568, 10);
		}

		internal static object DecodeAt22368Len106()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 22368, 106);
		}

		internal static object DecodeAt20972Len34()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 20972, 34);
		}

		internal static object DecodeAt996Len8()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 996, 8);
		}

		internal static object DecodeAt20538Len28()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 20538, 28);
		}

		internal static object DecodeAt20078Len68()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 20078, 68);
		}

		internal static object DecodeAt19510Len32()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 19510, 32);
		}

		internal static object DecodeAt14784Len42()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 14784, 42);
		}

		internal static object DecodeAt14166Len94()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 14166, 94);
		}

		internal static object DecodeAt13196Len6()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 13196, 6);
		}

		internal static object DecodeAt13128Len4()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 13128, 4);
		}

		internal static object DecodeAt16740Len44()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 16740, 44);
		}

		internal static object DecodeAt16170Len30()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 16170, 30);
		}

		internal static object DecodeAt20774Len82()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 20774, 82);
		}

		internal static object DecodeAt19808Len82()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 19808, 82);
		}

		internal static object DecodeAt18908Len132()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 18908, 132);
		}

		/// <summary>
		/// This reads up to byte 23375, the highest end offset of any accessor here (23334 + 42 =
		/// 23376). The buffer needs at least 23376 bytes or this call throws.
		/// </summary>
		internal static object DecodeAt23334Len42()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 23334, 42);
		}

		internal static object DecodeAt21120Len28()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 21120, 28);
		}

		internal static object DecodeAt16586Len28()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 16586, 28);
		}

		internal static object DecodeAt22008Len68()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 22008, 68);
		}

		internal static object DecodeAt7142Len4()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 7142, 4);
		}

		internal static object DecodeAt21326Len16()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 21326, 16);
		}

		internal static object DecodeAt22934Len82()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 22934, 82);
		}

		internal static object DecodeAt22304Len6()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 22304, 6);
		}

		internal static object DecodeAt1522Len30()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 1522, 30);
		}

		internal static object DecodeAt1114Len46()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 1114, 46);
		}

		internal static object DecodeAt666Len10()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 666, 10);
		}

		internal static object DecodeAt520Len76()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 520, 76);
		}

		internal static object DecodeAt4274Len90()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 4274, 90);
		}

		internal static object DecodeAt20578Len64()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 20578, 64);
		}

		internal static object DecodeAt3480Len78()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 3480, 78);
		}

		internal static object DecodeAt2790Len94()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 2790, 94);
		}

		internal static object DecodeAt2044Len20()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 2044, 20);
		}

		internal static object DecodeAt270Len14()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 270, 14);
		}

		internal static object DecodeAt5306Len72()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 5306, 72);
		}

		internal static object DecodeAt4608Len30()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 4608, 30);
		}

		internal static object DecodeAt4370Len24()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 4370, 24);
		}

		/// <summary>
		/// This starts at 19146, the end of the 22-byte piece at 19124 (19124 + 22 = 19146).
		/// </summary>
		internal static object DecodeAt19146Len20()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 19146, 20);
		}

		internal static object DecodeAt3654Len18()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 3654, 18);
		}

		internal static object DecodeAt22504Len12()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 22504, 12);
		}

		internal static object DecodeAt6070Len38()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 6070, 38);
		}

		/// <summary>
		/// Bytes 242 to 269 are read here. The first 16 of them are also returned by the accessor
		/// at offset 242 with length 16.
		/// </summary>
		internal static object DecodeAt242Len28()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 242, 28);
		}

		/// <summary>
		/// This is a prefix of the 28-byte piece at 242, so the two accessors always share these
		/// bytes.
		/// </summary>
		internal static object DecodeAt242Len16()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 242, 16);
		}

		internal static object DecodeAt19588Len14()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 19588, 14);
		}

		internal static object DecodeAt80Len54()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 80, 54);
		}

		internal static object DecodeAt22744Len18()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 22744, 18);
		}

		internal static object DecodeAt22640Len28()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 22640, 28);
		}

		internal static object DecodeAt2254Len18()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 2254, 18);
		}

		internal static object DecodeAt22474Len30()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 22474, 30);
		}

		internal static object DecodeAt21850Len22()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 21850, 22);
		}

		internal static object DecodeAt21500Len18()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 21500, 18);
		}

		internal static object DecodeAt10394Len20()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 10394, 20);
		}

		internal static object DecodeAt18404Len10()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 18404, 10);
		}

		internal static object DecodeAt20756Len18()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 20756, 18);
		}

		internal static object DecodeAt18748Len8()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 18748, 8);
		}

		internal static object DecodeAt20318Len18()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 20318, 18);
		}

		internal static object DecodeAt22680Len20()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 22680, 20);
		}

		internal static object DecodeAt19906Len22()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 19906, 22);
		}

		internal static object DecodeAt19752Len16()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 19752, 16);
		}

		internal static object DecodeAt19560Len28()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 19560, 28);
		}

		internal static object DecodeAt19270Len22()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 19270, 22);
		}

		internal static object DecodeAt18766Len30()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 18766, 30);
		}

		internal static object DecodeAt18390Len24()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 18390, 24);
		}

		internal static object DecodeAt18198Len16()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 18198, 16);
		}

		internal static object DecodeAt18050Len34()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 18050, 34);
		}

		internal static object DecodeAt17282Len28()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 17282, 28);
		}

		internal static object DecodeAt16894Len46()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 16894, 46);
		}

		internal static object DecodeAt16448Len48()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 16448, 48);
		}

		internal static object DecodeAt9444Len52()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 9444, 52);
		}

		internal static object DecodeAt3672Len52()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 3672, 52);
		}

		internal static object DecodeAt14114Len52()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 14114, 52);
		}

		internal static object DecodeAt13476Len50()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 13476, 50);
		}

		internal static object DecodeAt17364Len66()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 17364, 66);
		}

		internal static object DecodeAt11926Len20()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 11926, 20);
		}

		internal static object DecodeAt11738Len14()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 11738, 14);
		}

		internal static object DecodeAt11386Len28()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 11386, 28);
		}

		internal static object DecodeAt14Len2()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 14, 2);
		}

		internal static object DecodeAt10958Len30()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 10958, 30);
		}

		internal static object DecodeAt10488Len18()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 10488, 18);
		}

		internal static object DecodeAt10294Len18()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 10294, 18);
		}

		internal static object DecodeAt10010Len90()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 10010, 90);
		}

		internal static object DecodeAt8874Len30()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 8874, 30);
		}

		internal static object DecodeAt8410Len18()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 8410, 18);
		}

		internal static object DecodeAt8220Len36()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 8220, 36);
		}

		internal static object DecodeAt7950Len26()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 7950, 26);
		}

		internal static object DecodeAt7582Len14()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 7582, 14);
		}

		internal static object DecodeAt7420Len16()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 7420, 16);
		}

		internal static object DecodeAt7232Len24()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 7232, 24);
		}

		internal static object DecodeAt6932Len12()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 6932, 12);
		}

		internal static object DecodeAt6760Len22()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 6760, 22);
		}

		internal static object DecodeAt6252Len14()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 6252, 14);
		}

		internal static object DecodeAt900Len10()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 900, 10);
		}

		internal static object DecodeAt1104Len10()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 1104, 10);
		}

		internal static object DecodeAt1006Len8()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 1006, 8);
		}

		internal static object DecodeAt238Len2()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 238, 2);
		}

		internal static object DecodeAt2230Len10()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 2230, 10);
		}

		internal static object DecodeAt226Len2()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 226, 2);
		}

		internal static object DecodeAt2064Len72()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 2064, 72);
		}

		internal static object DecodeAt2520Len16()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 2520, 16);
		}

		internal static object DecodeAt3426Len18()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 3426, 18);
		}

		internal static object DecodeAt14332Len12()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 14332, 12);
		}

		internal static object DecodeAt3040Len10()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 3040, 10);
		}

		internal static object DecodeAt2884Len12()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 2884, 12);
		}

		internal static object DecodeAt2692Len12()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 2692, 12);
		}

		internal static object DecodeAt3124Len12()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 3124, 12);
		}

		/// <summary>
		/// This ends at byte 3361, just before offset 3362. It contains the two-byte piece at 3340.
		/// </summary>
		internal static object DecodeAt3334Len28()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 3334, 28);
		}

		internal static object DecodeAt3404Len6()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 3404, 6);
		}

		/// <summary>
		/// This 236-byte span, bytes 6432 to 6667, contains the shorter pieces at 6438, 6476, 6516,
		/// 6552 and 6590. Moving or resizing any of those pieces alters this text as well. The span
		/// ends exactly where the piece at 6668 starts.
		/// </summary>
		internal static object DecodeAt6432Len236()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 6432, 236);
		}

		/// <summary>
		/// This covers bytes 7298 to 7357, which include the 12-byte piece at 7306.
		/// </summary>
		internal static object DecodeAt7298Len60()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 7298, 60);
		}

		internal static object DecodeAt7816Len38()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 7816, 38);
		}

		internal static object DecodeAt8152Len24()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 8152, 24);
		}

		internal static object DecodeAt8320Len28()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 8320, 28);
		}

		/// <summary>
		/// This covers bytes 11752 to 11765. Its start is the end of the 14-byte piece at 11738
		/// (11738 + 14 = 11752).
		/// </summary>
		internal static object DecodeAt11752Len14()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 11752, 14);
		}

		internal static object DecodeAt6310Len20()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 6310, 20);
		}

		internal static object DecodeAt11122Len32()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 11122, 32);
		}

		internal static object DecodeAt9612Len20()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 9612, 20);
		}

		internal static object DecodeAt10342Len22()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 10342, 22);
		}

		internal static object DecodeAt10100Len24()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 10100, 24);
		}

		internal static object DecodeAt9602Len30()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 9602, 30);
		}

		internal static object DecodeAt9392Len8()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 9392, 8);
		}

		/// <summary>
		/// This piece, bytes 6438 to 6445, sits inside the 236-byte span at 6432.
		/// </summary>
		internal static object DecodeAt6438Len8()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 6438, 8);
		}

		/// <summary>
		/// This piece, bytes 6476 to 6485, sits inside the 236-byte span at 6432.
		/// </summary>
		internal static object DecodeAt6476Len10()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 6476, 10);
		}

		/// <summary>
		/// This piece, bytes 6516 to 6521, sits inside the 236-byte span at 6432.
		/// </summary>
		internal static object DecodeAt6516Len6()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 6516, 6);
		}

		/// <summary>
		/// This piece, bytes 6552 to 6559, sits inside the 236-byte span at 6432.
		/// </summary>
		internal static object DecodeAt6552Len8()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 6552, 8);
		}

		/// <summary>
		/// This piece, bytes 6590 to 6601, sits inside the 236-byte span at 6432.
		/// </summary>
		internal static object DecodeAt6590Len12()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 6590, 12);
		}

		internal static object DecodeAt4836Len12()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 4836, 12);
		}

		internal static object DecodeAt16846Len28()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 16846, 28);
		}

		/// <summary>
		/// This covers bytes 13190 to 13195 and ends exactly where the accessor at 13196 begins.
		/// Lengthening it would overlap that piece.
		/// </summary>
		internal static object DecodeAt13190Len6()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 13190, 6);
		}

		internal static object DecodeAt21090Len6()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 21090, 6);
		}

		internal static object DecodeAt13758Len42()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 13758, 42);
		}

		internal static object DecodeAt14702Len12()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 14702, 12);
		}

		internal static object DecodeAt14826Len8()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 14826, 8);
		}

		internal static object DecodeAt14588Len8()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 14588, 8);
		}

		/// <summary>
		/// This shares its start with the ten-byte piece at 14066. These eight bytes are that piece
		/// without its last two bytes.
		/// </summary>
		internal static object DecodeAt14066Len8()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 14066, 8);
		}

		internal static object DecodeAt21518Len10()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 21518, 10);
		}

		/// <summary>
		/// This covers bytes 14066 to 14075. The accessor at 14066 with length 8 returns only the
		/// first 8 of these bytes.
		/// </summary>
		internal static object DecodeAt14066Len10()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 14066, 10);
		}

		/// <summary>
		/// This piece, bytes 7306 to 7317, lies within the 60-byte piece at 7298.
		/// </summary>
		internal static object DecodeAt7306Len12()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 7306, 12);
		}

		internal static object DecodeAt160Len12()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 160, 12);
		}

		internal static object DecodeAt16516Len26()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 16516, 26);
		}

		internal static object DecodeAt16022Len32()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 16022, 32);
		}

		internal static object DecodeAt15426Len32()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 15426, 32);
		}

		internal static object DecodeAt18260Len42()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 18260, 42);
		}

		internal static object DecodeAt18896Len12()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 18896, 12);
		}

		internal static object DecodeAt4816Len12()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 4816, 12);
		}

		internal static object DecodeAt17660Len16()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 17660, 16);
		}

		internal static object DecodeAt18644Len34()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 18644, 34);
		}

		internal static object DecodeAt11018Len104()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 11018, 104);
		}

		internal static object DecodeAt21012Len42()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 21012, 42);
		}

		internal static object DecodeAt20430Len26()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 20430, 26);
		}

		internal static object DecodeAt20070Len8()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 20070, 8);
		}

		internal static object DecodeAt21534Len44()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 21534, 44);
		}

		internal static object DecodeAt3282Len4()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 3282, 4);
		}

		internal static object DecodeAt18324Len12()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 18324, 12);
		}

		internal static object DecodeAt21872Len16()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 21872, 16);
		}

		internal static object DecodeAt22326Len22()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 22326, 22);
		}

		internal static object DecodeAt22534Len14()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 22534, 14);
		}

		internal static object DecodeAt442Len10()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 442, 10);
		}

		/// <summary>
		/// Two-byte reads near the start, such as this one at 6, return very short texts. Their
		/// value depends entirely on the shared encoding and the buffer contents.
		/// </summary>
		internal static object DecodeAt6Len2()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 6, 2);
		}

		internal static object DecodeAt166Len2()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 166, 2);
		}

		internal static object DecodeAt58Len2()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 58, 2);
		}

		internal static object DecodeAt12Len2()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 12, 2);
		}

		internal static object DecodeAt34Len2()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 34, 2);
		}

		internal static object DecodeAt17490Len24()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 17490, 24);
		}

		internal static object DecodeAt3856Len18()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 3856, 18);
		}

		internal static object DecodeAt23022Len50()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 23022, 50);
		}

		internal static object DecodeAt1462Len4()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 1462, 4);
		}

		internal static object DecodeAt22Len4()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 22, 4);
		}

		internal static object DecodeAt3110Len8()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 3110, 8);
		}

		internal static object DecodeAt824Len8()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 824, 8);
		}

		internal static object DecodeAt676Len10()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 676, 10);
		}

		internal static object DecodeAt596Len8()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 596, 8);
		}

		internal static object DecodeAt4024Len8()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 4024, 8);
		}

		internal static object DecodeAt172Len38()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 172, 38);
		}

		internal static object DecodeAt2972Len2()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 2972, 2);
		}

		internal static object DecodeAt9250Len12()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 9250, 12);
		}

		internal static object DecodeAt5738Len76()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 5738, 76);
		}

		internal static object DecodeAt4872Len76()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 4872, 76);
		}

		internal static object DecodeAt3942Len76()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 3942, 76);
		}

		/// <summary>
		/// Many accessors read exactly 76 bytes at different offsets. The equal lengths do not make
		/// the texts equal; each decodes its own bytes.
		/// </summary>
		internal static object DecodeAt23170Len76()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 23170, 76);
		}

		internal static object DecodeAt2438Len76()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 2438, 76);
		}

		internal static object DecodeAt9682Len76()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 9682, 76);
		}

		internal static object DecodeAt8726Len76()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 8726, 76);
		}

		internal static object DecodeAt7996Len76()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 7996, 76);
		}

		internal static object DecodeAt7146Len76()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 7146, 76);
		}

		internal static object DecodeAt6356Len76()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 6356, 76);
		}

		internal static object DecodeAt22762Len76()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 22762, 76);
		}

		internal static object DecodeAt21888Len120()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 21888, 120);
		}

		internal static object DecodeAt20456Len82()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 20456, 82);
		}

		internal static object DecodeAt19602Len88()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 19602, 88);
		}

		internal static object DecodeAt18518Len90()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 18518, 90);
		}

		internal static object DecodeAt17144Len74()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 17144, 74);
		}

		internal static object DecodeAt16260Len90()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 16260, 90);
		}

		internal static object DecodeAt14876Len80()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 14876, 80);
		}

		internal static object DecodeAt13874Len76()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 13874, 76);
		}

		internal static object DecodeAt20242Len76()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 20242, 76);
		}

		internal static object DecodeAt11850Len76()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 11850, 76);
		}

		internal static object DecodeAt10836Len76()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 10836, 76);
		}

		internal static object DecodeAt17310Len28()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 17310, 28);
		}

		internal static object DecodeAt17006Len14()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 17006, 14);
		}

		internal static object DecodeAt2758Len32()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 2758, 32);
		}

		internal static object DecodeAt3816Len20()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 3816, 20);
		}

		internal static object DecodeAt12542Len136()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 12542, 136);
		}

		internal static object DecodeAt4394Len26()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 4394, 26);
		}

		internal static object DecodeAt4782Len34()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 4782, 34);
		}

		internal static object DecodeAt5230Len40()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 5230, 40);
		}

		/// <summary>
		/// This covers bytes 1830 to 1833 and ends where the 42-byte piece at 1834 starts. It also
		/// ends where the 44-byte piece at 1786 stops (1786 + 44 = 1830).
		/// </summary>
		internal static object DecodeAt1830Len4()
		{
			return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 1830, 4);
		}
	}
}
