/*
 * Returns fixed strings by decoding fixed slices of one shared byte buffer, and can decrypt a
 * Triple DES–encrypted byte array. Every ReadText method casts ycc to Encoding and ycb to a byte
 * array, then decodes a hard-coded offset and byte count. None of them caches, so each call builds
 * a new string. The readers never call the decryption pair: CreateDecryptor builds a Triple DES
 * transform from a constant key and an IV taken from this assembly's public key, and Decrypt runs
 * one array through a fresh transform on each call. All members are static, so every caller shares
 * the same buffer and encoding.
 */
namespace du
{
    using System;
    using System.Reflection;
    using System.Security.Cryptography;
    using System.Text;

    internal sealed partial class StringTable
    {
        /// <summary>
        /// Offset and count are byte positions, not characters: GetString(bytes, 399472, 78)
        /// decodes bytes 399472 through 399549, and the number of characters that produces depends
        /// on the encoding in ycc. If offset plus count runs past the end of ycb, GetString throws
        /// ArgumentOutOfRangeException. A null ycc fails with NullReferenceException and a null ycb
        /// with ArgumentNullException. The string is returned as object, so callers cast it back to
        /// string.
        /// </summary>
        internal static object ReadText001()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 399472, 78);
        }

        /// <summary>
        /// Slices are not stored in method order. This one starts at 533134, after ReadText001's
        /// 399472 but before ReadText003's 846042, so a method's number says nothing about its
        /// position in the buffer.
        /// </summary>
        internal static object ReadText002()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 533134, 28);
        }

        internal static object ReadText003()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 846042, 56);
        }

        internal static object ReadText004()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 343678, 92);
        }

        internal static object ReadText005()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 420150, 62);
        }

        internal static object ReadText006()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 429904, 38);
        }

        internal static object ReadText007()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 273370, 42);
        }

        internal static object ReadText008()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 35780, 34);
        }

        internal static object ReadText009()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 455394, 34);
        }

        internal static object ReadText010()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 508794, 16);
        }

        internal static object ReadText011()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 454588, 70);
        }

        internal static object ReadText012()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 430428, 38);
        }

        internal static object ReadText013()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 487466, 26);
        }

        internal static object ReadText014()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 532656, 52);
        }

        internal static object ReadText015()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 797324, 44);
        }

        internal static object ReadText016()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 530740, 64);
        }

        internal static object ReadText017()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 509858, 18);
        }

        internal static object ReadText018()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 215166, 6);
        }

        internal static object ReadText019()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 257154, 22);
        }

        internal static object ReadText020()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 272646, 14);
        }

        internal static object ReadText021()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 489676, 28);
        }

        internal static object ReadText022()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 172542, 42);
        }

        internal static object ReadText023()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 9932, 4);
        }

        internal static object ReadText024()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 488794, 72);
        }

        internal static object ReadText025()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 705828, 18);
        }

        internal static object ReadText026()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 487596, 10);
        }

        internal static object ReadText027()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 303276, 54);
        }

        internal static object ReadText028()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 562906, 110);
        }

        internal static object ReadText029()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 706390, 122);
        }

        internal static object ReadText030()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 552184, 70);
        }

        /// <summary>
        /// At 200 bytes this is one of the longer slices. Offsets are absolute, so any change to
        /// the bytes stored in ycb before 543274 would shift what this and every later reader
        /// decodes, and all of those offsets would have to be updated together.
        /// </summary>
        internal static object ReadText031()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 543274, 200);
        }

        internal static object ReadText032()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 334994, 42);
        }

        internal static object ReadText033()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 662428, 60);
        }

        internal static object ReadText034()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 975634, 14);
        }

        internal static object ReadText035()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 118218, 36);
        }

        internal static object ReadText036()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 660020, 16);
        }

        internal static object ReadText037()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 659422, 164);
        }

        internal static object ReadText038()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 974894, 40);
        }

        internal static object ReadText039()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 631640, 20);
        }

        internal static object ReadText040()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 631300, 18);
        }

        /// <summary>
        /// The longest slice, 378 bytes, covers 630776 through 631153. ReadText040 starts at 631300
        /// and ReadText039 at 631640, both past its end, so these three neighbors do not overlap.
        /// </summary>
        internal static object ReadText041()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 630776, 378);
        }

        internal static object ReadText042()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 617834, 44);
        }

        internal static object ReadText043()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 616500, 156);
        }

        internal static object ReadText044()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 806968, 36);
        }

        internal static object ReadText045()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 220222, 154);
        }

        internal static object ReadText046()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 334774, 38);
        }

        /// <summary>
        /// Slices can overlap. This one, 334792 plus 20, ends at 334812, exactly where
        /// ReadText046's 334774 plus 38 ends, so its bytes are the last 20 of that slice. Editing
        /// those shared bytes changes both results.
        /// </summary>
        internal static object ReadText047()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 334792, 20);
        }

        internal static object ReadText048()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 579766, 22);
        }

        internal static object ReadText049()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 579350, 162);
        }

        internal static object ReadText050()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 569868, 20);
        }

        internal static object ReadText051()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 567834, 34);
        }

        internal static object ReadText052()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 352132, 38);
        }

        internal static object ReadText053()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 670006, 76);
        }

        internal static object ReadText054()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 920094, 42);
        }

        internal static object ReadText055()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 567128, 30);
        }

        internal static object ReadText056()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 735886, 22);
        }

        internal static object ReadText057()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 734534, 68);
        }

        internal static object ReadText058()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 726444, 64);
        }

        internal static object ReadText059()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 659892, 30);
        }

        internal static object ReadText060()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 705944, 62);
        }

        internal static object ReadText061()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 162830, 56);
        }

        internal static object ReadText062()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 703386, 70);
        }

        internal static object ReadText063()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 97630, 18);
        }

        internal static object ReadText064()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 701950, 44);
        }

        internal static object ReadText065()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 10364, 8);
        }

        internal static object ReadText066()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 700864, 26);
        }

        internal static object ReadText067()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 991670, 34);
        }

        internal static object ReadText068()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 943666, 30);
        }

        internal static object ReadText069()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 487668, 28);
        }

        internal static object ReadText070()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 746148, 36);
        }

        internal static object ReadText071()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 737508, 16);
        }

        internal static object ReadText072()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 96732, 66);
        }

        internal static object ReadText073()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 943696, 16);
        }

        internal static object ReadText074()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 45434, 26);
        }

        internal static object ReadText075()
        {
            // Together with ReadText133 at 464, this slice sits nearest the start of the buffer,
            // reading the 4 bytes from 854 through 857.
            return ((Encoding) ycc).GetString((byte[]) ycb, 854, 4);
        }

        internal static object ReadText076()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 74878, 28);
        }

        internal static object ReadText077()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 376406, 16);
        }

        internal static object ReadText078()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 746672, 32);
        }

        internal static object ReadText079()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 754076, 8);
        }

        internal static object ReadText080()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 580502, 6);
        }

        internal static object ReadText081()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 32602, 28);
        }

        internal static object ReadText082()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 844500, 24);
        }

        internal static object ReadText083()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 834508, 28);
        }

        /// <summary>
        /// The slice ends at 532655, and ReadText014 begins at 532656, so the two are adjacent with
        /// no gap and no overlap. ReadText068 and ReadText073 meet the same way at 943696, as do
        /// ReadText143 and ReadText067 at 991670.
        /// </summary>
        internal static object ReadText084()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 532622, 34);
        }

        internal static object ReadText085()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 833108, 28);
        }

        internal static object ReadText086()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 807954, 30);
        }

        internal static object ReadText087()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 172470, 22);
        }

        internal static object ReadText088()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 807370, 34);
        }

        internal static object ReadText089()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 254928, 26);
        }

        internal static object ReadText090()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 799252, 34);
        }

        internal static object ReadText091()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 797780, 32);
        }

        internal static object ReadText092()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 567730, 24);
        }

        internal static object ReadText093()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 149044, 4);
        }

        internal static object ReadText094()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 783540, 24);
        }

        internal static object ReadText095()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 783118, 24);
        }

        internal static object ReadText096()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 753860, 40);
        }

        internal static object ReadText097()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 762554, 24);
        }

        internal static object ReadText098()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 270808, 30);
        }

        internal static object ReadText099()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 98398, 40);
        }

        internal static object ReadText100()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 9860, 4);
        }

        internal static object ReadText101()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 189818, 30);
        }

        internal static object ReadText102()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 842746, 18);
        }

        internal static object ReadText103()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 843770, 22);
        }

        internal static object ReadText104()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 18780, 18);
        }

        internal static object ReadText105()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 206534, 16);
        }

        internal static object ReadText106()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 841716, 26);
        }

        internal static object ReadText107()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 843032, 12);
        }

        internal static object ReadText108()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 542216, 30);
        }

        internal static object ReadText109()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 846620, 28);
        }

        internal static object ReadText110()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 368572, 24);
        }

        internal static object ReadText111()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 845426, 10);
        }

        internal static object ReadText112()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 844090, 28);
        }

        internal static object ReadText113()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 218320, 8);
        }

        internal static object ReadText114()
        {
            // The highest offset in the class: 1009280 plus 22 ends at byte 1009301, so ycb must
            // hold at least 1009302 bytes for this reader to succeed.
            return ((Encoding) ycc).GetString((byte[]) ycb, 1009280, 22);
        }

        internal static object ReadText115()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 848110, 26);
        }

        internal static object ReadText116()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 386922, 44);
        }

        /// <summary>
        /// Starts at the same offset as ReadText116 but reads 42 bytes instead of 44, so it decodes
        /// the same leading bytes without the final 2.
        /// </summary>
        internal static object ReadText117()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 386922, 42);
        }

        internal static object ReadText118()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 361774, 46);
        }

        /// <summary>
        /// Shares offset 361774 with ReadText118 and reads only 32 of that slice's 46 bytes, so its
        /// bytes are the first 32 of that slice.
        /// </summary>
        internal static object ReadText119()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 361774, 32);
        }

        internal static object ReadText120()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 881836, 32);
        }

        internal static object ReadText121()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 198014, 62);
        }

        internal static object ReadText122()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 35438, 32);
        }

        internal static object ReadText123()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 388666, 26);
        }

        /// <summary>
        /// Ends at 848136, the same end as ReadText115 (848110 plus 26), so its 16 bytes are the
        /// last 16 of that slice.
        /// </summary>
        internal static object ReadText124()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 848120, 16);
        }

        internal static object ReadText125()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 918994, 24);
        }

        internal static object ReadText126()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 274742, 44);
        }

        internal static object ReadText127()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 917158, 62);
        }

        internal static object ReadText128()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 892660, 56);
        }

        internal static object ReadText129()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 891426, 42);
        }

        internal static object ReadText130()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 891038, 26);
        }

        internal static object ReadText131()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 942164, 22);
        }

        internal static object ReadText132()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 941372, 20);
        }

        internal static object ReadText133()
        {
            // The shortest slice: 2 bytes at offset 464.
            return ((Encoding) ycc).GetString((byte[]) ycb, 464, 2);
        }

        internal static object ReadText134()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 96836, 20);
        }

        internal static object ReadText135()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 273924, 20);
        }

        internal static object ReadText136()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 940218, 18);
        }

        internal static object ReadText137()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 939942, 18);
        }

        internal static object ReadText138()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 639830, 16);
        }

        internal static object ReadText139()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 553552, 22);
        }

        internal static object ReadText140()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 939140, 24);
        }

        internal static object ReadText141()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 938812, 32);
        }

        internal static object ReadText142()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 942454, 28);
        }

        internal static object ReadText143()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 991648, 22);
        }

        internal static object ReadText144()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 943862, 24);
        }

        internal static object ReadText145()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 991112, 26);
        }

        internal static object ReadText146()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 976428, 26);
        }

        internal static object ReadText147()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 975986, 22);
        }

        internal static object ReadText148()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 669642, 24);
        }

        internal static object ReadText149()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 975288, 20);
        }

        /// <summary>
        /// Like every reader, this one decodes again on each call, so a caller in a loop pays the
        /// decoding cost every time.
        /// </summary>
        internal static object ReadText150()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 725320, 20);
        }

        /// <summary>
        /// Builds a new Triple DES decryptor on every call. Neither Mode nor Padding is set here,
        /// so the provider's defaults apply: CBC mode and PKCS7 padding.
        /// </summary>
        private static object CreateDecryptor()
        {
            TripleDESCryptoServiceProvider
                provider =
                new
                        TripleDESCryptoServiceProvider();
            // Twenty-four bytes is the three-key Triple DES key size. The array is reversed in
            // place below, so the first byte actually used is the last literal listed here, and
            // the last byte used is the first.
            byte[] key =
                new byte[]
                {
                    0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0a, 0x0b, 0x0c,
                    0x0d, 0x0e, 0x0f, 0x10, 0x11, 0x12, 0x13, 0x14,
                    0x15, 0x16, 0x17, 0x18
                };
            // The IV is this assembly's public key, so the output depends on how the assembly is
            // signed. A build signed with a different key gives a different IV and a different
            // first plaintext block, and an unsigned assembly yields no key bytes here.
            byte[] iv =
                Assembly.GetExecutingAssembly().
                        GetName().
                        GetPublicKey();
            // The reversal must happen before CreateDecryptor reads the key. Moving or removing it
            // changes the key and therefore the decrypted output.
            Array.Reverse(key);
            // Returned as object; Decrypt casts it back to ICryptoTransform.
            return
                provider.
                    CreateDecryptor(key,
                                    iv);
        }

        /// <summary>
        /// Decrypts part of the input in one call, skipping the first 2 bytes and leaving out the
        /// last 17. For a 99-byte array the count is 99 minus 19, which is 80, so bytes 2 through
        /// 81 are decrypted and bytes 82 through 98 are ignored. The count must be a multiple of
        /// the 8-byte block size, or TransformFinalBlock throws CryptographicException. An array
        /// shorter than 19 bytes gives a negative count and an ArgumentException, and a null array
        /// fails on its Length before the call is made.
        /// </summary>
        private static object Decrypt(object data)
        {
            // A fresh transform for each call keeps no block state between calls, so each array is
            // decrypted on its own. With PKCS7 padding, the returned plaintext has its padding
            // removed and is shorter than the count.
            return
                ((ICryptoTransform) CreateDecryptor()).TransformFinalBlock(
                                                                (byte[]) data,
                                                                2,
                                                                ((byte[]) data).Length
                                                                - 0x13);
        }
    }
}
