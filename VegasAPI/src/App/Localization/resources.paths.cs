/*
 * Returns text slices cut from one shared byte array: each method casts StringTable.fma to byte[]
 * and StringTable.fmb to Encoding, then decodes a fixed run of bytes given by an offset and a
 * length. The methods keep no state of their own and rely only on those two static members, which
 * must be set before any call. If the array is null, GetString throws ArgumentNullException; if
 * the encoding is null, the call throws NullReferenceException; if either value has the wrong
 * type, the cast throws InvalidCastException. Slices may touch, overlap or nest, so one region of
 * bytes can feed several results. Each call decodes again and returns the string typed as object.
 */
using System.Text;

namespace App.Localization {
    internal sealed partial class StringTable {
        /// <summary>
        /// The slice covers indices 5704 to 5737, so the array must hold at least 5738 bytes or
        /// GetString throws ArgumentOutOfRangeException. The result is a string typed as object, so
        /// callers must cast it back.
        /// </summary>
        internal static object DecodeText5704Len34() {
            // Both casts are checked at run time, so a value of the wrong type in fma or fmb fails
            // here before any bytes are read.
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 5704, 34);
        }

        /// <summary>
        /// The exclusive end is 7256 + 42 = 7298. How many characters come back depends on the
        /// encoding held in fmb, not only on the 42 bytes.
        /// </summary>
        internal static object DecodeText7256Len42() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 7256, 42);
        }

        /// <summary>
        /// The 24-byte slice at 6782 ends at 6806, so that entry and this one sit back to back;
        /// this one ends at 6834.
        /// </summary>
        internal static object DecodeText6806Len28() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 6806, 28);
        }

        internal static object DecodeText6224Len28() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 6224, 28);
        }

        /// <summary>
        /// Nothing here caches the result, so decoding this slice twice yields two equal strings.
        /// </summary>
        internal static object DecodeText7602Len30() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 7602, 30);
        }

        internal static object DecodeText9496Len10() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 9496, 10);
        }

        /// <summary>
        /// 13208 + 24 = 13232, where the 10-byte slice at 13232 starts. That slice ends at 13242,
        /// where the 38-byte slice begins, so three entries cover 13208 to 13280 without a gap.
        /// </summary>
        internal static object DecodeText13208Len24() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 13208, 24);
        }

        /// <summary>
        /// How malformed byte sequences decode depends on the decoder fallback of the encoding in
        /// fmb. The standard Encoding instances substitute a replacement character rather than
        /// throw.
        /// </summary>
        internal static object DecodeText10124Len8() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 10124, 8);
        }

        internal static object DecodeText11766Len24() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 11766, 24);
        }

        internal static object DecodeText8808Len66() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 8808, 66);
        }

        internal static object DecodeText8202Len18() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 8202, 18);
        }

        internal static object DecodeText7976Len20() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 7976, 20);
        }

        internal static object DecodeText9980Len30() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 9980, 30);
        }

        internal static object DecodeText9400Len18() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 9400, 18);
        }

        /// <summary>
        /// 9230 is exactly where the 252-byte slice from 8978 ends, since 8978 + 252 = 9230, so
        /// these two slices are adjacent.
        /// </summary>
        internal static object DecodeText9230Len20() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 9230, 20);
        }

        internal static object DecodeText10988Len30() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 10988, 30);
        }

        internal static object DecodeText10566Len16() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 10566, 16);
        }

        /// <summary>
        /// 10364 + 22 = 10386, which is the start of the 28-byte slice at 10386.
        /// </summary>
        internal static object DecodeText10364Len22() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 10364, 22);
        }

        internal static object DecodeText12420Len20() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 12420, 20);
        }

        /// <summary>
        /// This slice covers 11970 to 12003. The 14-byte slice at 11990 also ends at 12004, so that
        /// entry reads the last 14 bytes of this one.
        /// </summary>
        internal static object DecodeText11970Len34() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 11970, 34);
        }

        internal static object DecodeText12256Len36() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 12256, 36);
        }

        internal static object DecodeText11364Len22() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 11364, 22);
        }

        /// <summary>
        /// 11990 + 14 = 12004 equals 11970 + 34, so this slice is the tail of the 34-byte slice at
        /// 11970, and editing those bytes changes both results.
        /// </summary>
        internal static object DecodeText11990Len14() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 11990, 14);
        }

        /// <summary>
        /// This 2-byte slice at 468 lies inside the 62-byte slice at 458, which covers 458 to 519.
        /// </summary>
        internal static object DecodeText468Len2() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 468, 2);
        }

        internal static object DecodeText14596Len106() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 14596, 106);
        }

        internal static object DecodeText18796Len100() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 18796, 100);
        }

        /// <summary>
        /// 17514 + 96 = 17610, where the 50-byte slice at 17610 begins. Adjacent boundaries like
        /// this must move together if the array layout changes.
        /// </summary>
        internal static object DecodeText17514Len96() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 17514, 96);
        }

        /// <summary>
        /// 16230 + 8 = 16238, the start of the 22-byte slice at 16238.
        /// </summary>
        internal static object DecodeText16230Len8() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 16230, 8);
        }

        /// <summary>
        /// 16054 + 10 = 16064, where the 30-byte slice at 16064 starts.
        /// </summary>
        internal static object DecodeText16054Len10() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 16054, 10);
        }

        internal static object DecodeText4420Len6() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 4420, 6);
        }

        internal static object DecodeText15748Len8() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 15748, 8);
        }

        /// <summary>
        /// This slice starts where the 28-byte slice at 15530 ends, because 15530 + 28 = 15558.
        /// </summary>
        internal static object DecodeText15558Len6() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 15558, 6);
        }

        internal static object DecodeText8356Len6() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 8356, 6);
        }

        /// <summary>
        /// This slice spans 8946 to 8977, so it contains the 8-byte slice at 8952 and the 4-byte
        /// slice at 8956. Its end, 8978, is where the 252-byte slice starts.
        /// </summary>
        internal static object DecodeText8946Len32() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 8946, 32);
        }

        /// <summary>
        /// This slice covers 8952 to 8959, which lies inside the 32-byte slice at 8946. Its last
        /// four bytes are the 4-byte slice at 8956.
        /// </summary>
        internal static object DecodeText8952Len8() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 8952, 8);
        }

        /// <summary>
        /// Bytes 8956 to 8959 are the tail of both the 8-byte slice at 8952 and the 32-byte slice
        /// at 8946.
        /// </summary>
        internal static object DecodeText8956Len4() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 8956, 4);
        }

        internal static object DecodeText19410Len22() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 19410, 22);
        }

        internal static object DecodeText1818Len12() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 1818, 12);
        }

        internal static object DecodeText23072Len92() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 23072, 92);
        }

        internal static object DecodeText22286Len18() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 22286, 18);
        }

        internal static object DecodeText21820Len30() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 21820, 30);
        }

        internal static object DecodeText21398Len44() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 21398, 44);
        }

        internal static object DecodeText20924Len48() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 20924, 48);
        }

        internal static object DecodeText20190Len52() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 20190, 52);
        }

        internal static object DecodeText19768Len40() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 19768, 40);
        }

        internal static object DecodeText23376Len6() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 23376, 6);
        }

        /// <summary>
        /// Bytes 220 and 221 also belong to the 8-byte slice at 216, which covers 216 to 223.
        /// </summary>
        internal static object DecodeText220Len2() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 220, 2);
        }

        internal static object DecodeText3142Len2() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 3142, 2);
        }

        /// <summary>
        /// This slice covers 832 to 883, so it contains the 2-byte slices at 836 and 846.
        /// </summary>
        internal static object DecodeText832Len52() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 832, 52);
        }

        /// <summary>
        /// Its end, 224, is where the 18-byte slice at 224 starts, and it shares bytes 220 and 221
        /// with the 2-byte slice at 220.
        /// </summary>
        internal static object DecodeText216Len8() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 216, 8);
        }

        /// <summary>
        /// Bytes 2396 and 2397 fall inside the 46-byte slice at 2392.
        /// </summary>
        internal static object DecodeText2396Len2() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 2396, 2);
        }

        internal static object DecodeText1004Len2() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 1004, 2);
        }

        internal static object DecodeText984Len6() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 984, 6);
        }

        internal static object DecodeText910Len2() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 910, 2);
        }

        /// <summary>
        /// This slice ends at 1516, the same index as the 18-byte slice at 1498, so it reads that
        /// slice's last 10 bytes.
        /// </summary>
        internal static object DecodeText1506Len10() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 1506, 10);
        }

        internal static object DecodeText2146Len4() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 2146, 4);
        }

        internal static object DecodeText2136Len4() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 2136, 4);
        }

        /// <summary>
        /// This slice starts at 1950, exactly where the 64-byte slice from 1886 ends.
        /// </summary>
        internal static object DecodeText1950Len4() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 1950, 4);
        }

        internal static object DecodeText1882Len4() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 1882, 4);
        }

        internal static object DecodeText12304Len4() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 12304, 4);
        }

        internal static object DecodeText4588Len4() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 4588, 4);
        }

        /// <summary>
        /// This slice starts at 1712, the end of the 74-byte slice at 1638.
        /// </summary>
        internal static object DecodeText1712Len4() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 1712, 4);
        }

        internal static object DecodeText1558Len4() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 1558, 4);
        }

        /// <summary>
        /// This slice spans 1498 to 1515 and encloses the 10-byte slice at 1506.
        /// </summary>
        internal static object DecodeText1498Len18() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 1498, 18);
        }

        internal static object DecodeText1166Len20() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 1166, 20);
        }

        internal static object DecodeText11294Len22() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 11294, 22);
        }

        /// <summary>
        /// This slice has the same start as the 24-byte slice at 2272; it stops at 2282, while the
        /// other stops at 2296.
        /// </summary>
        internal static object DecodeText2272Len10() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 2272, 10);
        }

        internal static object DecodeText10662Len174() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 10662, 174);
        }

        internal static object DecodeText8428Len20() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 8428, 20);
        }

        internal static object DecodeText8256Len38() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 8256, 38);
        }

        internal static object DecodeText7854Len96() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 7854, 96);
        }

        /// <summary>
        /// 6782 + 24 = 6806, which is the start of the 28-byte slice at 6806.
        /// </summary>
        internal static object DecodeText6782Len24() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 6782, 24);
        }

        /// <summary>
        /// This slice covers 6266 to 6309, so it contains the 2-byte slice at 6276.
        /// </summary>
        internal static object DecodeText6266Len44() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 6266, 44);
        }

        /// <summary>
        /// This slice reads 232 bytes and ends at 5680. Decoding cost grows with the length, and
        /// this slice is decoded again on every call.
        /// </summary>
        internal static object DecodeText5448Len232() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 5448, 232);
        }

        internal static object DecodeText3024Len16() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 3024, 16);
        }

        internal static object DecodeText2704Len16() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 2704, 16);
        }

        internal static object DecodeText2588Len34() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 2588, 34);
        }

        internal static object DecodeText890Len10() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 890, 10);
        }

        internal static object DecodeText11826Len24() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 11826, 24);
        }

        internal static object DecodeText11652Len16() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 11652, 16);
        }

        /// <summary>
        /// 12446 + 52 = 12498, where the 38-byte slice at 12498 begins.
        /// </summary>
        internal static object DecodeText12446Len52() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 12446, 52);
        }

        internal static object DecodeText17610Len50() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 17610, 50);
        }

        internal static object DecodeText4638Len20() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 4638, 20);
        }

        internal static object DecodeText14378Len58() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 14378, 58);
        }

        internal static object DecodeText14714Len34() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 14714, 34);
        }

        internal static object DecodeText15578Len30() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 15578, 30);
        }

        internal static object DecodeText10472Len16() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 10472, 16);
        }

        /// <summary>
        /// This slice sits between the 72-byte slice ending at 15530 and the 6-byte slice starting
        /// at 15558, with no gap on either side.
        /// </summary>
        internal static object DecodeText15530Len28() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 15530, 28);
        }

        internal static object DecodeText16064Len30() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 16064, 30);
        }

        internal static object DecodeText16496Len20() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 16496, 20);
        }

        internal static object DecodeText16640Len18() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 16640, 18);
        }

        /// <summary>
        /// This slice begins at 16944, right after the 4-byte slice at 16940.
        /// </summary>
        internal static object DecodeText16944Len32() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 16944, 32);
        }

        internal static object DecodeText4828Len22() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 4828, 22);
        }

        internal static object DecodeText17772Len20() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 17772, 20);
        }

        internal static object DecodeText19166Len104() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 19166, 104);
        }

        /// <summary>
        /// Bytes 300 to 307 lie inside the 58-byte slice at 284, which covers 284 to 341.
        /// </summary>
        internal static object DecodeText300Len8() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 300, 8);
        }

        /// <summary>
        /// 19396 + 14 = 19410, the start of the 22-byte slice at 19410.
        /// </summary>
        internal static object DecodeText19396Len14() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 19396, 14);
        }

        /// <summary>
        /// This slice reads 20650 to 20659, which lies within the 114-byte slice at 20642.
        /// </summary>
        internal static object DecodeText20650Len10() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 20650, 10);
        }

        /// <summary>
        /// This slice covers 20642 up to 20756, so it contains the 10-byte slice at 20650.
        /// </summary>
        internal static object DecodeText20642Len114() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 20642, 114);
        }

        internal static object DecodeText21486Len14() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 21486, 14);
        }

        internal static object DecodeText21342Len20() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 21342, 20);
        }

        internal static object DecodeText21096Len24() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 21096, 24);
        }

        internal static object DecodeText22258Len22() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 22258, 22);
        }

        internal static object DecodeText22582Len40() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 22582, 40);
        }

        /// <summary>
        /// Bytes 11494 to 11503 fall inside the 54-byte slice at 11472.
        /// </summary>
        internal static object DecodeText11494Len10() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 11494, 10);
        }

        internal static object DecodeText22846Len14() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 22846, 14);
        }

        /// <summary>
        /// Three slices start at 1638, with lengths 22, 46 and 74, and all of them share their
        /// opening bytes. This one ends at 1684.
        /// </summary>
        internal static object DecodeText1638Len46() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 1638, 46);
        }

        /// <summary>
        /// This slice starts at 224, where the 8-byte slice at 216 ends.
        /// </summary>
        internal static object DecodeText224Len18() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 224, 18);
        }

        internal static object DecodeText686Len42() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 686, 42);
        }

        internal static object DecodeText20912Len4() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 20912, 4);
        }

        internal static object DecodeText164Len2() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 164, 2);
        }

        /// <summary>
        /// This is the longest of the three slices at 1638, and its end, 1712, is the start of the
        /// 4-byte slice at 1712.
        /// </summary>
        internal static object DecodeText1638Len74() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 1638, 74);
        }

        internal static object DecodeText2018Len26() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 2018, 26);
        }

        /// <summary>
        /// 2352 + 38 = 2390, where the 2-byte slice begins. That slice ends at 2392, the start of
        /// the 46-byte slice.
        /// </summary>
        internal static object DecodeText2352Len38() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 2352, 38);
        }

        /// <summary>
        /// This slice sits between the 38-byte slice ending at 2390 and the 46-byte slice starting
        /// at 2392.
        /// </summary>
        internal static object DecodeText2390Len2() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 2390, 2);
        }

        internal static object DecodeText4864Len8() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 4864, 8);
        }

        internal static object DecodeText2622Len14() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 2622, 14);
        }

        /// <summary>
        /// 4032 + 68 = 4100, so the 68-byte slice runs straight into this one, which ends at 4234.
        /// </summary>
        internal static object DecodeText4100Len134() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 4100, 134);
        }

        /// <summary>
        /// This slice lies inside the 24-byte slice at 1756, and both end at 1780.
        /// </summary>
        internal static object DecodeText1772Len8() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 1772, 8);
        }

        internal static object DecodeText5932Len138() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 5932, 138);
        }

        /// <summary>
        /// This is the longest slice in the list: 252 bytes from 8978 to 9229. Its start is the end
        /// of the 32-byte slice at 8946, and its end is the start of the 20-byte slice at 9230.
        /// </summary>
        internal static object DecodeText8978Len252() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 8978, 252);
        }

        internal static object DecodeText9512Len42() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 9512, 42);
        }

        /// <summary>
        /// 12346 + 74 = 12420, where the 20-byte slice at 12420 begins.
        /// </summary>
        internal static object DecodeText12346Len74() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 12346, 74);
        }

        /// <summary>
        /// This slice covers 11472 to 11525 and contains the 10-byte slice at 11494. It begins
        /// where the 58-byte slice at 11414 ends and ends where the 126-byte slice at 11526 begins.
        /// </summary>
        internal static object DecodeText11472Len54() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 11472, 54);
        }

        internal static object DecodeText12188Len52() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 12188, 52);
        }

        internal static object DecodeText13078Len50() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 13078, 50);
        }

        internal static object DecodeText13836Len12() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 13836, 12);
        }

        /// <summary>
        /// Bytes 6276 and 6277 are part of the 44-byte slice at 6266.
        /// </summary>
        internal static object DecodeText6276Len2() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 6276, 2);
        }

        internal static object DecodeText13526Len12() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 13526, 12);
        }

        internal static object DecodeText13468Len8() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 13468, 8);
        }

        /// <summary>
        /// Bytes 846 and 847 lie inside the 52-byte slice at 832.
        /// </summary>
        internal static object DecodeText846Len2() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 846, 2);
        }

        internal static object DecodeText13328Len8() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 13328, 8);
        }

        /// <summary>
        /// Like the slice at 846, bytes 836 and 837 fall within the 52-byte slice at 832.
        /// </summary>
        internal static object DecodeText836Len2() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 836, 2);
        }

        internal static object DecodeText13232Len10() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 13232, 10);
        }

        /// <summary>
        /// 22572 + 10 = 22582, the start of the 40-byte slice at 22582.
        /// </summary>
        internal static object DecodeText22572Len10() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 22572, 10);
        }

        internal static object DecodeText18626Len18() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 18626, 18);
        }

        /// <summary>
        /// 12 + 10268 = 10280, where the 14-byte slice at 10280 starts.
        /// </summary>
        internal static object DecodeText10268Len12() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 10268, 12);
        }

        internal static object DecodeText18118Len40() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 18118, 40);
        }

        /// <summary>
        /// 11274 + 20 = 11294, the start of the 22-byte slice at 11294.
        /// </summary>
        internal static object DecodeText11274Len20() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 11274, 20);
        }

        internal static object DecodeText16990Len16() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 16990, 16);
        }

        internal static object DecodeText16884Len10() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 16884, 10);
        }

        internal static object DecodeText17792Len40() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 17792, 40);
        }

        internal static object DecodeText16238Len22() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 16238, 22);
        }

        internal static object DecodeText15898Len16() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 15898, 16);
        }

        internal static object DecodeText6916Len16() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 6916, 16);
        }

        /// <summary>
        /// 15354 + 20 = 15374, where the 42-byte slice at 15374 begins.
        /// </summary>
        internal static object DecodeText15354Len20() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 15354, 20);
        }

        internal static object DecodeText3918Len24() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 3918, 24);
        }

        internal static object DecodeText2044Len16() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 2044, 16);
        }

        internal static object DecodeText19454Len56() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 19454, 56);
        }

        internal static object DecodeText14834Len42() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 14834, 42);
        }

        /// <summary>
        /// This is the shortest of the three slices at 1638, ending at 1660. With a multi-byte
        /// encoding, its text need not be a prefix of the longer results if a character's bytes
        /// cross the cut.
        /// </summary>
        internal static object DecodeText1638Len22() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 1638, 22);
        }

        internal static object DecodeText23316Len8() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 23316, 8);
        }

        internal static object DecodeText22734Len4() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 22734, 4);
        }

        internal static object DecodeText7222Len10() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 7222, 10);
        }

        internal static object DecodeText542Len2() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 542, 2);
        }

        internal static object DecodeText560Len2() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 560, 2);
        }

        internal static object DecodeText13752Len6() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 13752, 6);
        }

        internal static object DecodeText578Len4() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 578, 4);
        }

        /// <summary>
        /// This slice spans 284 to 341 and encloses the 8-byte slice at 300.
        /// </summary>
        internal static object DecodeText284Len58() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 284, 58);
        }

        internal static object DecodeText388Len38() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 388, 38);
        }

        internal static object DecodeText638Len28() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 638, 28);
        }

        /// <summary>
        /// 1756 + 24 = 1780, the same end as the 8-byte slice at 1772.
        /// </summary>
        internal static object DecodeText1756Len24() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 1756, 24);
        }

        internal static object DecodeText1428Len70() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 1428, 70);
        }

        internal static object DecodeText2658Len34() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 2658, 34);
        }

        internal static object DecodeText9790Len56() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 9790, 56);
        }

        internal static object DecodeText9350Len42() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 9350, 42);
        }

        internal static object DecodeText810Len14() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 810, 14);
        }

        internal static object DecodeText3226Len14() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 3226, 14);
        }

        internal static object DecodeText5012Len30() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 5012, 30);
        }

        internal static object DecodeText15030Len52() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 15030, 52);
        }

        /// <summary>
        /// Its four bytes, 7578 to 7581, are the tail of the 14-byte slice at 7568.
        /// </summary>
        internal static object DecodeText7578Len4() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 7578, 4);
        }

        internal static object DecodeText6108Len54() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 6108, 54);
        }

        internal static object DecodeText5298Len8() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 5298, 8);
        }

        internal static object DecodeText21592Len10() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 21592, 10);
        }

        internal static object DecodeText4984Len20() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 4984, 20);
        }

        /// <summary>
        /// This slice starts at 4850, where the 22-byte slice at 4828 ends. Its own end, 4864, is
        /// the start of the 8-byte slice.
        /// </summary>
        internal static object DecodeText4850Len14() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 4850, 14);
        }

        internal static object DecodeText7554Len14() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 7554, 14);
        }

        internal static object DecodeText7380Len40() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 7380, 40);
        }

        internal static object DecodeText6944Len8() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 6944, 8);
        }

        internal static object DecodeText6996Len34() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 6996, 34);
        }

        /// <summary>
        /// This slice shares offset 8506 with the 36-byte entry and runs on to 8610.
        /// </summary>
        internal static object DecodeText8506Len104() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 8506, 104);
        }

        /// <summary>
        /// This slice begins where the 14-byte slice at 7554 ends, and its last four bytes overlap
        /// the 4-byte slice at 7578.
        /// </summary>
        internal static object DecodeText7568Len14() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 7568, 14);
        }

        internal static object DecodeText10280Len14() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 10280, 14);
        }

        internal static object DecodeText4474Len10() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 4474, 10);
        }

        internal static object DecodeText3350Len4() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 3350, 4);
        }

        /// <summary>
        /// 9758 + 32 = 9790, the start of the 56-byte slice. That slice ends at 9846, where the
        /// 90-byte slice begins.
        /// </summary>
        internal static object DecodeText9758Len32() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 9758, 32);
        }

        /// <summary>
        /// Bytes 42 to 45 lie inside the 80-byte slice at 0. Indices 46 and 47 separate this slice
        /// from the 8-byte slice at 48.
        /// </summary>
        internal static object DecodeText42Len4() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 42, 4);
        }

        internal static object DecodeText3118Len6() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 3118, 6);
        }

        /// <summary>
        /// 9324 + 26 = 9350, the start of the 42-byte slice at 9350.
        /// </summary>
        internal static object DecodeText9324Len26() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 9324, 26);
        }

        internal static object DecodeText8904Len8() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 8904, 8);
        }

        /// <summary>
        /// 11414 + 58 = 11472, where the 54-byte slice at 11472 starts.
        /// </summary>
        internal static object DecodeText11414Len58() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 11414, 58);
        }

        internal static object DecodeText16816Len30() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 16816, 30);
        }

        internal static object DecodeText16422Len26() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 16422, 26);
        }

        internal static object DecodeText15956Len36() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 15956, 36);
        }

        internal static object DecodeText15374Len42() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 15374, 42);
        }

        internal static object DecodeText2720Len38() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 2720, 38);
        }

        internal static object DecodeText4380Len6() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 4380, 6);
        }

        internal static object DecodeText14076Len38() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 14076, 38);
        }

        internal static object DecodeText13604Len38() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 13604, 38);
        }

        internal static object DecodeText13242Len38() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 13242, 38);
        }

        internal static object DecodeText12498Len38() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 12498, 38);
        }

        internal static object DecodeText12094Len24() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 12094, 24);
        }

        internal static object DecodeText18302Len22() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 18302, 22);
        }

        /// <summary>
        /// 16874 + 10 = 16884, the start of the next 10-byte slice.
        /// </summary>
        internal static object DecodeText16874Len10() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 16874, 10);
        }

        internal static object DecodeText11032Len2() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 11032, 2);
        }

        internal static object DecodeText16940Len4() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 16940, 4);
        }

        /// <summary>
        /// This slice opens a back-to-back run: 17724 + 48 = 17772, 17772 + 20 = 17792, and 17792 +
        /// 40 = 17832.
        /// </summary>
        internal static object DecodeText17724Len48() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 17724, 48);
        }

        internal static object DecodeText18214Len30() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 18214, 30);
        }

        /// <summary>
        /// 22700 + 34 = 22734, the start of the 4-byte slice at 22734.
        /// </summary>
        internal static object DecodeText22700Len34() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 22700, 34);
        }

        internal static object DecodeText3286Len22() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 3286, 22);
        }

        /// <summary>
        /// This slice shares offset 2272 with the 10-byte entry and reads 14 bytes further.
        /// </summary>
        internal static object DecodeText2272Len24() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 2272, 24);
        }

        internal static object DecodeText3816Len22() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 3816, 22);
        }

        internal static object DecodeText10386Len28() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 10386, 28);
        }

        internal static object DecodeText21154Len50() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 21154, 50);
        }

        internal static object DecodeText8448Len30() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 8448, 30);
        }

        internal static object DecodeText13980Len80() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 13980, 80);
        }

        /// <summary>
        /// 18608 + 18 = 18626, where the other 18-byte slice starts.
        /// </summary>
        internal static object DecodeText18608Len18() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 18608, 18);
        }

        /// <summary>
        /// This slice begins at 7420, the end of the 40-byte slice at 7380.
        /// </summary>
        internal static object DecodeText7420Len10() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 7420, 10);
        }

        /// <summary>
        /// This slice covers 458 to 519, so it contains the 2-byte slice at 468.
        /// </summary>
        internal static object DecodeText458Len62() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 458, 62);
        }

        internal static object DecodeText918Len38() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 918, 38);
        }

        internal static object DecodeText1960Len58() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 1960, 58);
        }

        /// <summary>
        /// This slice covers 2392 to 2437 and contains the 2-byte slice at 2396.
        /// </summary>
        internal static object DecodeText2392Len46() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 2392, 46);
        }

        internal static object DecodeText3724Len92() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 3724, 92);
        }

        internal static object DecodeText21630Len56() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 21630, 56);
        }

        internal static object DecodeText4728Len54() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 4728, 54);
        }

        internal static object DecodeText7070Len72() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 7070, 72);
        }

        /// <summary>
        /// 11346 + 18 = 11364, the start of the 22-byte slice at 11364.
        /// </summary>
        internal static object DecodeText11346Len18() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 11346, 18);
        }

        internal static object DecodeText5814Len96() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 5814, 96);
        }

        internal static object DecodeText4032Len68() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 4032, 68);
        }

        /// <summary>
        /// This slice closes the run from 9758; it ends at 9936.
        /// </summary>
        internal static object DecodeText9846Len90() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 9846, 90);
        }

        /// <summary>
        /// This slice has the same start as the 104-byte slice at 8506; it reads only the first 36
        /// of those bytes and stops at 8542.
        /// </summary>
        internal static object DecodeText8506Len36() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 8506, 36);
        }

        internal static object DecodeText2246Len8() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 2246, 8);
        }

        /// <summary>
        /// This slice lies inside the 126-byte slice at 11526 and ends at 11598, two bytes before
        /// the 34-byte slice at 11600.
        /// </summary>
        internal static object DecodeText11564Len34() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 11564, 34);
        }

        internal static object DecodeText5306Len8() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 5306, 8);
        }

        /// <summary>
        /// This slice ends at 11634, still inside the 126-byte slice at 11526.
        /// </summary>
        internal static object DecodeText11600Len34() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 11600, 34);
        }

        /// <summary>
        /// 22838 + 8 = 22846, where the 14-byte slice at 22846 begins.
        /// </summary>
        internal static object DecodeText22838Len8() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 22838, 8);
        }

        /// <summary>
        /// This slice spans 11526 to 11651 and encloses both 34-byte slices. Its end, 11652, is the
        /// start of the 16-byte slice.
        /// </summary>
        internal static object DecodeText11526Len126() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 11526, 126);
        }

        internal static object DecodeText9632Len50() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 9632, 50);
        }

        /// <summary>
        /// 15458 + 72 = 15530, the start of the 28-byte slice. Equal byte lengths among the 72-byte
        /// entries do not mean equal character counts.
        /// </summary>
        internal static object DecodeText15458Len72() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 15458, 72);
        }

        internal static object DecodeText17072Len72() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 17072, 72);
        }

        /// <summary>
        /// 16350 + 72 = 16422, where the 26-byte slice at 16422 begins.
        /// </summary>
        internal static object DecodeText16350Len72() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 16350, 72);
        }

        internal static object DecodeText15140Len72() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 15140, 72);
        }

        internal static object DecodeText14260Len72() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 14260, 72);
        }

        internal static object DecodeText14520Len68() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 14520, 68);
        }

        internal static object DecodeText21752Len68() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 21752, 68);
        }

        internal static object DecodeText19992Len78() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 19992, 78);
        }

        /// <summary>
        /// This slice starts at index 0 and covers 0 to 79, so it contains the 4-byte slice at 42
        /// and the 8-byte slice at 48.
        /// </summary>
        internal static object DecodeText0Len80() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 0, 80);
        }

        /// <summary>
        /// Bytes 1928 to 1935 lie inside the 64-byte slice at 1886.
        /// </summary>
        internal static object DecodeText1928Len8() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 1928, 8);
        }

        /// <summary>
        /// This slice contains the 8-byte slice at 1928 and ends where the 4-byte slice at 1950
        /// starts.
        /// </summary>
        internal static object DecodeText1886Len64() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 1886, 64);
        }

        /// <summary>
        /// This slice lies within the 64-byte slice at 1018, which spans 1018 to 1081.
        /// </summary>
        internal static object DecodeText1030Len8() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 1030, 8);
        }

        /// <summary>
        /// This slice encloses the 8-byte slice at 1030.
        /// </summary>
        internal static object DecodeText1018Len64() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 1018, 64);
        }

        /// <summary>
        /// This slice lies within the 74-byte slice at 12020, which ends at 12094.
        /// </summary>
        internal static object DecodeText12064Len8() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 12064, 8);
        }

        /// <summary>
        /// Bytes 48 to 55 also fall inside the 80-byte slice at 0.
        /// </summary>
        internal static object DecodeText48Len8() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 48, 8);
        }

        /// <summary>
        /// 12020 + 74 = 12094, the start of the 24-byte slice, and this slice contains the 8-byte
        /// slice at 12064.
        /// </summary>
        internal static object DecodeText12020Len74() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 12020, 74);
        }

        /// <summary>
        /// This slice ends the run that starts at 17724: it begins at 17832 and ends at 17908.
        /// </summary>
        internal static object DecodeText17832Len76() {
            return (object)((Encoding)StringTable.fmb).GetString((byte[])StringTable.fma, 17832, 76);
        }
    }
}
