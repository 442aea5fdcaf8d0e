/*
 * Each method decodes one fixed byte range of the shared encodedBytes array with the Encoding held
 * in textEncoding, and returns the resulting string typed as object. The methods keep no state of
 * their own and never call one another. The two static fields are all they share, so both must
 * hold usable values before any method runs. Nothing is cached: every call decodes its range
 * again. Ranges are measured in bytes, and many of them overlap or sit end to end, so one byte of
 * the array can feed several methods.
 */
using System.Text;

namespace App.Localization {
internal sealed partial class StringTable { 
	/// <summary>
	/// Source bytes for every method below, stored as object and cast back to byte[] on each use. A
	/// null here makes GetString throw ArgumentNullException, and a value of another type fails the
	/// cast with InvalidCastException. The array's length bounds every range: if offset plus count
	/// passes the end, GetString throws ArgumentOutOfRangeException. The furthest end reached here
	/// is 23324 + 10 = 23334, so every method works only if the array holds at least 23334 bytes.
	/// </summary>
	private static readonly object encodedBytes; 
	/// <summary>
	/// Encoding used by every method, also stored as object and cast on each call. A null casts to
	/// a null Encoding, so the GetString call then throws NullReferenceException. A non-Encoding
	/// value throws InvalidCastException. Since all methods share this one instance, replacing it
	/// changes the text every method returns. The counts below are bytes, not characters, so how
	/// many characters come back depends on this encoding.
	/// </summary>
	private static readonly object textEncoding; 
	/// <summary>
	/// Decodes bytes 708 through 717. Like every method here, it returns the string typed as
	/// object, so callers need a cast or ToString to treat it as text. The string is built anew on
	/// each call.
	/// </summary>
	internal static object DecodeStringAt708Len10() { 
		// Both casts run before GetString, so a wrongly typed field fails here with
		// InvalidCastException rather than inside the decoder. The offset and count go to
		// GetString unchanged, and this method adds no bounds check of its own.
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 708, 10);
	}
	/// <summary>
	/// Reads bytes 18678 through 18717. The 30-byte method at 18718 and the 18-byte method at 18748
	/// follow on directly, so these three cover 18678 through 18765 with no gap and no overlap.
	/// </summary>
	internal static object DecodeStringAt18678Len40() {
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 18678, 40);
	}
	internal static object DecodeStringAt4426Len32() {
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 4426, 32);
	}
	/// <summary>
	/// Decodes 102 bytes, from 3816 through 3917. Any byte sequence the encoding cannot map is
	/// handled by that encoding's own fallback, not by this method.
	/// </summary>
	internal static object DecodeStringAt3816Len102() {
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 3816, 102);
	}
	/// <summary>
	/// Reads 14494 through 14519, starting exactly where the 58-byte range at 14436 ends (14436 +
	/// 58 = 14494).
	/// </summary>
	internal static object DecodeStringAt14494Len26() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 14494, 26);
	}
	internal static object DecodeStringAt1082Len16() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 1082, 16);
	}
	/// <summary>
	/// Covers 1638 through 1691. The 30-byte method further down starts at the same offset, so its
	/// bytes are the first 30 of these 54. Editing bytes 1638 to 1667 changes what both methods
	/// return, while bytes 1668 to 1691 are read only by this method among those shown here.
	/// </summary>
	internal static object DecodeStringAt1638Len54() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 1638, 54);
	}
	internal static object DecodeStringAt13848Len26() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 13848, 26);
	}
	internal static object DecodeStringAt12240Len16() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 12240, 16);
	}
	/// <summary>
	/// Offset 28 is the lowest used by any method shown here; this one reads bytes 28 through 35.
	/// </summary>
	internal static object DecodeStringAt28Len8() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 28, 8);
	}
	internal static object DecodeStringAt19040Len84() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 19040, 84);
	}
	/// <summary>
	/// At 142 bytes, this and the range at 15756 are the longest reads here; this one spans 17908
	/// through 18049.
	/// </summary>
	internal static object DecodeStringAt17908Len142() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 17908, 142);
	}
	/// <summary>
	/// Same count as the method above, but over 15756 through 15897. The two ranges do not overlap,
	/// so an equal length says nothing about the text being equal.
	/// </summary>
	internal static object DecodeStringAt15756Len142() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 15756, 142);
	}
	internal static object DecodeStringAt9674Len8() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 9674, 8);
	}
	/// <summary>
	/// Reads 19432 through 19445. The 8-byte method at 19446 continues directly after it, up to
	/// 19453.
	/// </summary>
	internal static object DecodeStringAt19432Len14() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 19432, 14);
	}
	/// <summary>
	/// Two bytes is the smallest count any method here passes. No method passes zero, which would
	/// make GetString return an empty string.
	/// </summary>
	internal static object DecodeStringAt852Len2() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 852, 2);
	}
	internal static object DecodeStringAt20146Len44() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 20146, 44);
	}
	internal static object DecodeStringAt1702Len2() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 1702, 2);
	}
	internal static object DecodeStringAt19890Len16() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 19890, 16);
	}
	/// <summary>
	/// Part of a chain: 19690 + 14 = 19704, and this range's 22 bytes end at 19725, right before
	/// the 26-byte range at 19726. Together the three cover 19690 through 19751.
	/// </summary>
	internal static object DecodeStringAt19704Len22() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 19704, 22);
	}
	/// <summary>
	/// Sits between the 56-byte range at 20336 (which ends at 20391) and the 30-byte range at
	/// 20400, so the three together read 20336 through 20429.
	/// </summary>
	internal static object DecodeStringAt20392Len8() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 20392, 8);
	}
	internal static object DecodeStringAt1466Len2() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 1466, 2);
	}
	/// <summary>
	/// Starts where the 26-byte range at 20856 ends (20856 + 26 = 20882) and runs through 20911.
	/// </summary>
	internal static object DecodeStringAt20882Len30() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 20882, 30);
	}
	/// <summary>
	/// Reads 5004 through 5011. The 6-byte method at 5006 reads 5006 through 5011, so both end on
	/// the same byte, and only this one also reads 5004 and 5005.
	/// </summary>
	internal static object DecodeStringAt5004Len8() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 5004, 8);
	}
	internal static object DecodeStringAt42Len2() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 42, 2);
	}
	/// <summary>
	/// First of four ranges laid end to end: 21204 + 18 = 21222, + 8 = 21230, + 20 = 21250, + 76 =
	/// 21326. Together they cover 21204 through 21325.
	/// </summary>
	internal static object DecodeStringAt21204Len18() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 21204, 18);
	}
	internal static object DecodeStringAt21442Len26() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 21442, 26);
	}
	/// <summary>
	/// One of four 76-byte methods, each at a different offset. This one reads 1562 through 1637
	/// and ends right before the two ranges that start at 1638.
	/// </summary>
	internal static object DecodeStringAt1562Len76() {
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 1562, 76);
	}
	/// <summary>
	/// Reads 734 through 809, beginning right after the 6-byte range at 728 ends on byte 733.
	/// </summary>
	internal static object DecodeStringAt734Len76() {
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 734, 76);
	}
	/// <summary>
	/// Ends at 1299, so it fits between the 32-byte range at 1192 and the 6-byte range at 1300.
	/// With the 6-byte range at 1186, these cover 1186 through 1305 without a gap.
	/// </summary>
	internal static object DecodeStringAt1224Len76() {
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 1224, 76);
	}
	internal static object DecodeStringAt21250Len76() {
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 21250, 76);
	}
	/// <summary>
	/// 2150 + 40 = 2190, where a 6-byte range starts; 2190 + 6 = 2196 starts a 34-byte range. The
	/// three together read 2150 through 2229.
	/// </summary>
	internal static object DecodeStringAt2150Len40() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 2150, 40);
	}
	/// <summary>
	/// Reads 2896 through 2983. The 40-byte method at 2984 continues to 3023.
	/// </summary>
	internal static object DecodeStringAt2896Len88() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 2896, 88);
	}
	internal static object DecodeStringAt13286Len42() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 13286, 42);
	}
	/// <summary>
	/// Middle of a chain: the 32-byte range at 3558 ends at 3589, this one spans 3590 through 3627,
	/// and the 26-byte range at 3628 runs to 3653.
	/// </summary>
	internal static object DecodeStringAt3590Len38() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 3590, 38);
	}
	internal static object DecodeStringAt17676Len18() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 17676, 18);
	}
	/// <summary>
	/// Ends at 4521. Both methods that start at 4522 begin on the very next byte.
	/// </summary>
	internal static object DecodeStringAt4484Len38() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 4484, 38);
	}
	internal static object DecodeStringAt11316Len30() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 11316, 30);
	}
	internal static object DecodeStringAt6162Len62() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 6162, 62);
	}
	internal static object DecodeStringAt5292Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 5292, 6);
	}
	internal static object DecodeStringAt5192Len38() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 5192, 38);
	}
	internal static object DecodeStringAt2636Len22() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 2636, 22);
	}
	internal static object DecodeStringAt6952Len44() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 6952, 44);
	}
	internal static object DecodeStringAt7358Len22() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 7358, 22);
	}
	internal static object DecodeStringAt7690Len30() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 7690, 30);
	}
	/// <summary>
	/// Reads 8122 through 8151, directly after the 50-byte range at 8072 ends on 8121.
	/// </summary>
	internal static object DecodeStringAt8122Len30() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 8122, 30);
	}
	internal static object DecodeStringAt9418Len26() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 9418, 26);
	}
	internal static object DecodeStringAt8916Len30() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 8916, 30);
	}
	internal static object DecodeStringAt8478Len28() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 8478, 28);
	}
	internal static object DecodeStringAt8294Len26() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 8294, 26);
	}
	internal static object DecodeStringAt10132Len42() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 10132, 42);
	}
	internal static object DecodeStringAt320Len4() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 320, 4);
	}
	/// <summary>
	/// Covers 340 and 341 only. The two methods at 342 start on the next byte, and the longer of
	/// them ends at 349, just before the 38-byte range at 350.
	/// </summary>
	internal static object DecodeStringAt340Len2() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 340, 2);
	}
	internal static object DecodeStringAt14748Len36() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 14748, 36);
	}
	internal static object DecodeStringAt14344Len34() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 14344, 34);
	}
	internal static object DecodeStringAt13800Len36() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 13800, 36);
	}
	internal static object DecodeStringAt13336Len38() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 13336, 38);
	}
	internal static object DecodeStringAt13042Len36() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 13042, 36);
	}
	internal static object DecodeStringAt12314Len26() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 12314, 26);
	}
	internal static object DecodeStringAt11946Len24() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 11946, 24);
	}
	internal static object DecodeStringAt11712Len26() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 11712, 26);
	}
	internal static object DecodeStringAt11236Len38() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 11236, 38);
	}
	internal static object DecodeStringAt10582Len40() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 10582, 40);
	}
	internal static object DecodeStringAt19366Len30() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 19366, 30);
	}
	internal static object DecodeStringAt16784Len32() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 16784, 32);
	}
	/// <summary>
	/// Reads 54 bytes, 18336 through 18389. No other method shown here starts within this span.
	/// </summary>
	internal static object DecodeStringAt18336Len54() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 18336, 54);
	}
	internal static object DecodeStringAt17694Len30() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 17694, 30);
	}
	internal static object DecodeStringAt17020Len52() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 17020, 52);
	}
	internal static object DecodeStringAt16542Len44() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 16542, 44);
	}
	internal static object DecodeStringAt15914Len42() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 15914, 42);
	}
	internal static object DecodeStringAt15320Len34() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 15320, 34);
	}
	internal static object DecodeStringAt19446Len8() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 19446, 8);
	}
	internal static object DecodeStringAt20856Len26() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 20856, 26);
	}
	internal static object DecodeStringAt20400Len30() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 20400, 30);
	}
	internal static object DecodeStringAt19952Len40() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 19952, 40);
	}
	internal static object DecodeStringAt19726Len26() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 19726, 26);
	}
	/// <summary>
	/// Reads 22348 through 22367.
	/// </summary>
	internal static object DecodeStringAt22348Len20() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 22348, 20);
	}
	internal static object DecodeStringAt18748Len18() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 18748, 18);
	}
	internal static object DecodeStringAt21578Len14() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 21578, 14);
	}
	internal static object DecodeStringAt21468Len18() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 21468, 18);
	}
	internal static object DecodeStringAt21230Len20() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 21230, 20);
	}
	internal static object DecodeStringAt21054Len8() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 21054, 8);
	}
	internal static object DecodeStringAt20916Len8() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 20916, 8);
	}
	/// <summary>
	/// Reads 2542 through 2549, which are the first 8 of the 46 bytes read by the method at the
	/// same offset further down. The 6-byte range at 2536 ends on 2541, just before both.
	/// </summary>
	internal static object DecodeStringAt2542Len8() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 2542, 8);
	}
	/// <summary>
	/// Spans 350 through 387, beginning right after the 8-byte range at 342 ends on 349.
	/// </summary>
	internal static object DecodeStringAt350Len38() {
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 350, 38);
	}
	/// <summary>
	/// Shares its start with the 42-byte method below it. This one reads 22866 through 22891, and
	/// the other also goes on through 22907, so the first 26 bytes feed both.
	/// </summary>
	internal static object DecodeStringAt22866Len26() {
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 22866, 26);
	}
	/// <summary>
	/// Reads 22866 through 22907. It begins right after the 6-byte range at 22860 and ends right
	/// before the 26-byte range at 22908.
	/// </summary>
	internal static object DecodeStringAt22866Len42() {
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 22866, 42);
	}
	internal static object DecodeStringAt22554Len18() {
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 22554, 18);
	}
	internal static object DecodeStringAt1192Len32() {
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 1192, 32);
	}
	internal static object DecodeStringAt956Len28() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 956, 28);
	}
	internal static object DecodeStringAt604Len28() {
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 604, 28);
	}
	/// <summary>
	/// Longer read from 2542, through 2587. A change to bytes 2542 to 2549 alters this result and
	/// the 8-byte one at the same offset.
	/// </summary>
	internal static object DecodeStringAt2542Len46() {
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 2542, 46);
	}
	internal static object DecodeStringAt2196Len34() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 2196, 34);
	}
	internal static object DecodeStringAt1722Len34() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 1722, 34);
	}
	internal static object DecodeStringAt1834Len14() {
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 1834, 14);
	}
	internal static object DecodeStringAt3086Len24() {
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 3086, 24);
	}
	internal static object DecodeStringAt3050Len36() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 3050, 36);
	}
	internal static object DecodeStringAt876Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 876, 6);
	}
	internal static object DecodeStringAt8176Len26() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 8176, 26);
	}
	/// <summary>
	/// Reads 11154 through 11235. The 38-byte method at 11236 continues to 11273.
	/// </summary>
	internal static object DecodeStringAt11154Len82() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 11154, 82);
	}
	internal static object DecodeStringAt6834Len82() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 6834, 82);
	}
	internal static object DecodeStringAt5378Len70() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 5378, 70);
	}
	internal static object DecodeStringAt4658Len70() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 4658, 70);
	}
	internal static object DecodeStringAt3628Len26() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 3628, 26);
	}
	internal static object DecodeStringAt3410Len16() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 3410, 16);
	}
	/// <summary>
	/// Middle of three adjacent ranges: 3308 + 6 = 3314, 3314 + 6 = 3320, and the 14-byte range at
	/// 3320 ends at 3333.
	/// </summary>
	internal static object DecodeStringAt3314Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 3314, 6);
	}
	internal static object DecodeStringAt16976Len14() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 16976, 14);
	}
	internal static object DecodeStringAt426Len8() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 426, 8);
	}
	internal static object DecodeStringAt4836Len14() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 4836, 14);
	}
	internal static object DecodeStringAt16614Len26() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 16614, 26);
	}
	internal static object DecodeStringAt16200Len30() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 16200, 30);
	}
	internal static object DecodeStringAt15712Len36() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 15712, 36);
	}
	internal static object DecodeStringAt15082Len58() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 15082, 58);
	}
	internal static object DecodeStringAt14436Len58() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 14436, 58);
	}
	internal static object DecodeStringAt13538Len66() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 13538, 66);
	}
	internal static object DecodeStringAt12684Len48() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 12684, 48);
	}
	internal static object DecodeStringAt12118Len50() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 12118, 50);
	}
	internal static object DecodeStringAt21686Len66() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 21686, 66);
	}
	internal static object DecodeStringAt10414Len58() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 10414, 58);
	}
	internal static object DecodeStringAt9554Len48() {
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 9554, 48);
	}
	internal static object DecodeStringAt17338Len26() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 17338, 26);
	}
	internal static object DecodeStringAt8610Len24() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 8610, 24);
	}
	/// <summary>
	/// Reads 8348 through 8369. The 40-byte method at 8370 follows and ends at 8409.
	/// </summary>
	internal static object DecodeStringAt8348Len22() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 8348, 22);
	}
	/// <summary>
	/// Reads 9936 through 9945, the first 10 of the 44 bytes read by the other method at offset
	/// 9936.
	/// </summary>
	internal static object DecodeStringAt9936Len10() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 9936, 10);
	}
	internal static object DecodeStringAt17270Len12() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 17270, 12);
	}
	internal static object DecodeStringAt18244Len16() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 18244, 16);
	}
	internal static object DecodeStringAt834Len2() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 834, 2);
	}
	internal static object DecodeStringAt18084Len34() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 18084, 34);
	}
	internal static object DecodeStringAt7142Len2() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 7142, 2);
	}
	/// <summary>
	/// Reads 18718 through 18747, between the 40-byte range ending at 18717 and the 18-byte range
	/// starting at 18748.
	/// </summary>
	internal static object DecodeStringAt18718Len30() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 18718, 30);
	}
	internal static object DecodeStringAt300Len14() {
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 300, 14);
	}
	internal static object DecodeStringAt434Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 434, 6);
	}
	internal static object DecodeStringAt286Len4() {
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 286, 4);
	}
	internal static object DecodeStringAt932Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 932, 6);
	}
	/// <summary>
	/// Covers 8912 through 8915, immediately before the 30-byte range at 8916.
	/// </summary>
	internal static object DecodeStringAt8912Len4() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 8912, 4);
	}
	internal static object DecodeStringAt23016Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 23016, 6);
	}
	internal static object DecodeStringAt2536Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 2536, 6);
	}
	internal static object DecodeStringAt2514Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 2514, 6);
	}
	/// <summary>
	/// Reads 2344 through 2349. The 8-byte method at the same offset reads these bytes plus 2350
	/// and 2351.
	/// </summary>
	internal static object DecodeStringAt2344Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 2344, 6);
	}
	internal static object DecodeStringAt2344Len8() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 2344, 8);
	}
	internal static object DecodeStringAt942Len4() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 942, 4);
	}
	internal static object DecodeStringAt2240Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 2240, 6);
	}
	internal static object DecodeStringAt2190Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 2190, 6);
	}
	internal static object DecodeStringAt12012Len8() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 12012, 8);
	}
	internal static object DecodeStringAt2140Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 2140, 6);
	}
	internal static object DecodeStringAt1954Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 1954, 6);
	}
	internal static object DecodeStringAt1876Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 1876, 6);
	}
	internal static object DecodeStringAt1780Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 1780, 6);
	}
	internal static object DecodeStringAt1716Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 1716, 6);
	}
	internal static object DecodeStringAt1552Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 1552, 6);
	}
	internal static object DecodeStringAt1516Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 1516, 6);
	}
	internal static object DecodeStringAt1300Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 1300, 6);
	}
	internal static object DecodeStringAt7596Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 7596, 6);
	}
	internal static object DecodeStringAt1186Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 1186, 6);
	}
	internal static object DecodeStringAt1160Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 1160, 6);
	}
	internal static object DecodeStringAt1098Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 1098, 6);
	}
	/// <summary>
	/// Starts a chain of three: 12308 + 6 = 12314, + 26 = 12340, + 6 = 12346. Together they cover
	/// 12308 through 12345.
	/// </summary>
	internal static object DecodeStringAt12308Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 12308, 6);
	}
	internal static object DecodeStringAt1014Len4() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 1014, 4);
	}
	internal static object DecodeStringAt990Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 990, 6);
	}
	internal static object DecodeStringAt912Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 912, 6);
	}
	internal static object DecodeStringAt884Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 884, 6);
	}
	internal static object DecodeStringAt646Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 646, 6);
	}
	internal static object DecodeStringAt12340Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 12340, 6);
	}
	internal static object DecodeStringAt12440Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 12440, 6);
	}
	internal static object DecodeStringAt728Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 728, 6);
	}
	internal static object DecodeStringAt632Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 632, 6);
	}
	internal static object DecodeStringAt4018Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 4018, 6);
	}
	internal static object DecodeStringAt452Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 452, 6);
	}
	internal static object DecodeStringAt598Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 598, 6);
	}
	/// <summary>
	/// Reads 342 through 347, a prefix of the 8-byte range at the same offset.
	/// </summary>
	internal static object DecodeStringAt342Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 342, 6);
	}
	/// <summary>
	/// Reads 342 through 349, the same start as the method above plus two more bytes, ending just
	/// before offset 350.
	/// </summary>
	internal static object DecodeStringAt342Len8() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 342, 8);
	}
	internal static object DecodeStringAt210Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 210, 6);
	}
	internal static object DecodeStringAt154Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 154, 6);
	}
	internal static object DecodeStringAt12732Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 12732, 6);
	}
	/// <summary>
	/// Reaches the furthest byte any method here reads, 23324 through 23333, so this is the method
	/// that fails first if encodedBytes is shorter than 23334 bytes.
	/// </summary>
	internal static object DecodeStringAt23324Len10() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 23324, 10);
	}
	internal static object DecodeStringAt23164Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 23164, 6);
	}
	internal static object DecodeStringAt678Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 678, 6);
	}
	/// <summary>
	/// Two bytes longer than the 6-byte method at 678, so it reads 678 through 685 and the other
	/// stops at 683.
	/// </summary>
	internal static object DecodeStringAt678Len8() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 678, 8);
	}
	/// <summary>
	/// Reads 22860 through 22865, ending one byte before both methods that start at 22866.
	/// </summary>
	internal static object DecodeStringAt22860Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 22860, 6);
	}
	internal static object DecodeStringAt22738Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 22738, 6);
	}
	internal static object DecodeStringAt22674Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 22674, 6);
	}
	internal static object DecodeStringAt22668Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 22668, 6);
	}
	internal static object DecodeStringAt9506Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 9506, 6);
	}
	internal static object DecodeStringAt22548Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 22548, 6);
	}
	internal static object DecodeStringAt13202Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 13202, 6);
	}
	internal static object DecodeStringAt22516Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 22516, 6);
	}
	internal static object DecodeStringAt3308Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 3308, 6);
	}
	internal static object DecodeStringAt22310Len4() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 22310, 4);
	}
	internal static object DecodeStringAt22280Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 22280, 6);
	}
	internal static object DecodeStringAt22232Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 22232, 6);
	}
	internal static object DecodeStringAt3240Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 3240, 6);
	}
	/// <summary>
	/// Reads 3240 through 3247. The 6-byte method at 3240 reads its first 6 bytes, and the 24-byte
	/// range at 3248 begins right after it.
	/// </summary>
	internal static object DecodeStringAt3240Len8() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 3240, 8);
	}
	internal static object DecodeStringAt21528Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 21528, 6);
	}
	internal static object DecodeStringAt4364Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 4364, 6);
	}
	internal static object DecodeStringAt10014Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 10014, 6);
	}
	internal static object DecodeStringAt12536Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 12536, 6);
	}
	internal static object DecodeStringAt21362Len8() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 21362, 8);
	}
	internal static object DecodeStringAt21222Len8() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 21222, 8);
	}
	internal static object DecodeStringAt21148Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 21148, 6);
	}
	internal static object DecodeStringAt21084Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 21084, 6);
	}
	internal static object DecodeStringAt21006Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 21006, 6);
	}
	/// <summary>
	/// Reads 7436 through 7439, immediately before the 114-byte range at 7440.
	/// </summary>
	internal static object DecodeStringAt7436Len4() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 7436, 4);
	}
	internal static object DecodeStringAt13280Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 13280, 6);
	}
	internal static object DecodeStringAt2618Len4() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 2618, 4);
	}
	internal static object DecodeStringAt8802Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 8802, 6);
	}
	internal static object DecodeStringAt2688Len4() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 2688, 4);
	}
	internal static object DecodeStringAt12678Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 12678, 6);
	}
	/// <summary>
	/// Reads 5006 through 5011, which lie wholly inside the 8-byte range at 5004.
	/// </summary>
	internal static object DecodeStringAt5006Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 5006, 6);
	}
	internal static object DecodeStringAt13974Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 13974, 6);
	}
	internal static object DecodeStringAt14068Len6() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 14068, 6);
	}
	internal static object DecodeStringAt3954Len4() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 3954, 4);
	}
	/// <summary>
	/// Reads 13964 through 13973. The 6-byte method at 13974 follows directly, ending at 13979.
	/// </summary>
	internal static object DecodeStringAt13964Len10() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 13964, 10);
	}
	internal static object DecodeStringAt14704Len10() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 14704, 10);
	}
	internal static object DecodeStringAt232Len2() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 232, 2);
	}
	internal static object DecodeStringAt19928Len24() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 19928, 24);
	}
	internal static object DecodeStringAt4464Len10() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 4464, 10);
	}
	internal static object DecodeStringAt6700Len10() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 6700, 10);
	}
	internal static object DecodeStringAt1416Len10() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 1416, 10);
	}
	internal static object DecodeStringAt252Len2() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 252, 2);
	}
	internal static object DecodeStringAt2984Len40() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 2984, 40);
	}
	internal static object DecodeStringAt4522Len66() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 4522, 66);
	}
	internal static object DecodeStringAt3558Len32() {
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 3558, 32);
	}
	internal static object DecodeStringAt3320Len14() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 3320, 14);
	}
	internal static object DecodeStringAt3248Len24() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 3248, 24);
	}
	internal static object DecodeStringAt8072Len50() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 8072, 50);
	}
	/// <summary>
	/// 114 bytes, 7440 through 7553. This is the longest read after the two 142-byte methods.
	/// </summary>
	internal static object DecodeStringAt7440Len114() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 7440, 114);
	}
	internal static object DecodeStringAt15608Len104() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 15608, 104);
	}
	internal static object DecodeStringAt9262Len62() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 9262, 62);
	}
	internal static object DecodeStringAt8370Len40() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 8370, 40);
	}
	/// <summary>
	/// Reads 9936 through 9979. Its first 10 bytes are also read by the 10-byte method at 9936.
	/// </summary>
	internal static object DecodeStringAt9936Len44() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 9936, 44);
	}
	/// <summary>
	/// Reads 4522 through 4529, inside the 66-byte range at the same offset, which runs to 4587.
	/// </summary>
	internal static object DecodeStringAt4522Len8() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 4522, 8);
	}
	internal static object DecodeStringAt10312Len14() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 10312, 14);
	}
	internal static object DecodeStringAt10918Len40() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 10918, 40);
	}
	/// <summary>
	/// Shares offset 10312 with the 14-byte method. This one reads through 10341, the other stops
	/// at 10325.
	/// </summary>
	internal static object DecodeStringAt10312Len30() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 10312, 30);
	}
	/// <summary>
	/// Reads 1638 through 1667, the opening 30 of the 54 bytes read from the same offset.
	/// </summary>
	internal static object DecodeStringAt1638Len30() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 1638, 30);
	}
	internal static object DecodeStringAt11806Len20() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 11806, 20);
	}
	/// <summary>
	/// Reads 12004 through 12011. The 8-byte method at 12012 follows on, up to 12019.
	/// </summary>
	internal static object DecodeStringAt12004Len8() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 12004, 8);
	}
	internal static object DecodeStringAt15212Len108() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 15212, 108);
	}
	internal static object DecodeStringAt13642Len110() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 13642, 110);
	}
	internal static object DecodeStringAt5672Len8() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 5672, 8);
	}
	/// <summary>
	/// Reads 3636 through 3639, which fall inside the 26-byte range 3628 through 3653.
	/// </summary>
	internal static object DecodeStringAt3636Len4() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 3636, 4);
	}
	internal static object DecodeStringAt15416Len10() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 15416, 10);
	}
	internal static object DecodeStringAt10034Len12() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 10034, 12);
	}
	internal static object DecodeStringAt16658Len82() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 16658, 82);
	}
	/// <summary>
	/// Two bytes longer than the 12-byte method at 10034: this one ends at 10047, the other at
	/// 10045.
	/// </summary>
	internal static object DecodeStringAt10034Len14() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 10034, 14);
	}
	internal static object DecodeStringAt18158Len40() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 18158, 40);
	}
	internal static object DecodeStringAt19690Len14() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 19690, 14);
	}
	internal static object DecodeStringAt17430Len60() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 17430, 60);
	}
	internal static object DecodeStringAt19542Len18() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 19542, 18);
	}
	internal static object DecodeStringAt19292Len74() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 19292, 74);
	}
	internal static object DecodeStringAt20336Len56() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 20336, 56);
	}
	internal static object DecodeStringAt20566Len12() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 20566, 12);
	}
	/// <summary>
	/// Reads 15564 through 15577. The 8-byte method at 15578 follows, ending at 15585.
	/// </summary>
	internal static object DecodeStringAt15564Len14() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 15564, 14);
	}
	internal static object DecodeStringAt10638Len10() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 10638, 10);
	}
	internal static object DecodeStringAt21062Len22() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 21062, 22);
	}
	internal static object DecodeStringAt6278Len16() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 6278, 16);
	}
	internal static object DecodeStringAt21602Len28() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 21602, 28);
	}
	internal static object DecodeStringAt21370Len28() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 21370, 28);
	}
	internal static object DecodeStringAt22314Len12() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 22314, 12);
	}
	internal static object DecodeStringAt22238Len20() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 22238, 20);
	}
	internal static object DecodeStringAt15578Len8() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 15578, 8);
	}
	/// <summary>
	/// Reads 22908 through 22933, starting right after the 42-byte range at 22866 ends. The methods
	/// are not listed in offset order, so a neighbour in this source is not necessarily a neighbour
	/// in the array.
	/// </summary>
	internal static object DecodeStringAt22908Len26() { 
		return ((Encoding)textEncoding).GetString((byte[])encodedBytes, 22908, 26);
	}
}
}
