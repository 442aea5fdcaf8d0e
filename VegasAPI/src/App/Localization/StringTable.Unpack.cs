using System;

namespace App.Localization
{
	internal sealed partial class StringTable
	{
		/// <summary>
		/// Size in bytes of the unpacked table. The output buffer, the block limit and the stored
		/// copy all use it, so input that unpacks to a different length does not fit.
		/// </summary>
		const int kTableSize = 23382;

		/// <summary>
		/// Unpacks the embedded blob, then XORs it with the reversed public key of this assembly. A
		/// build signed with a different key yields different bytes.
		/// </summary>
		private static object Decode(object inData)
		{
			byte[] outlk = new byte[kTableSize];
			Decompress((byte[])inData, outlk);
			// This throws if the assembly has no public key, because the array is null. With an
			// empty key, any index into it is out of range.
			byte[] snkblob = System.Reflection.Assembly.GetExecutingAssembly().GetName().GetPublicKey();

			// The sum is cast to a byte, so it wraps past 255. For a 160-byte key, offset is 168
			// (0xA8) and ~offset is 0x57. Every index is then i & 87, which stays below 160.
			byte offset = (byte)(snkblob.Length + 8);
			Array.Reverse(snkblob);

			// The first 33 bytes are left as unpacked and are not XORed.
			for (int i = 33; i < outlk.Length; ++i)
			{
				//xor around the output buffer
				outlk[i] ^= snkblob[(byte)(~offset & (byte)i)];
			}

			return outlk;
		}

		/// <summary>
		/// Reads len bytes at pos as a little-endian unsigned value. For bytes 01 02 03 04, len 4
		/// gives 0x04030201. Any len other than 1 to 4 returns 0.
		/// </summary>
		private static uint read(byte[] inBuf, int pos, int len)
		{
			switch (len)
			{
				case 4:
					{
						return inBuf[pos] | ((uint)inBuf[pos + 1] << 8) |
							((uint)inBuf[pos + 2] << 16) |
							((uint)inBuf[pos + 3] << 24);
					}
				case 3:
					{
						return inBuf[pos] | ((uint)inBuf[pos + 1] << 8) |
							((uint)inBuf[pos + 2] << 16);
					}
				case 2:
					{
						return inBuf[pos] | ((uint)inBuf[pos + 1] << 8);
					}
				case 1:
					{
						return inBuf[pos];
					}
			}
			return 0;
		}

		/// <summary>
		/// Copies one byte at a time, moving forward. When the source overlaps the destination just
		/// behind it, the bytes it has just written are copied again. A distance of 1 and a count
		/// of 5 repeat one byte five times. A block copy would not give this result.
		/// </summary>
		private static void memcpy(byte[] srcBuf, int srcPos, byte[] dstBuf, int dstPos, int cnt)
		{
			for (int i = 0; i < cnt; ++i)
			{
				dstBuf[dstPos + i] = srcBuf[srcPos + i];
			}
		}

		/// <summary>
		/// Unpacks exactly kTableSize bytes into outBuf from outPos. A 32-bit control word holds
		/// one bit per step, read from the low bit up. A set bit is a back-reference or a fill, and
		/// a clear bit is a literal. When only the marker bit is left (flags == 1), the next word
		/// is loaded.
		/// </summary>
		private static void DecompressBlock(byte[] inBuf, int inPos, byte[] outBuf, int outPos)
		{
			int i = inPos;
			int o = outPos;
			int lim = outPos + kTableSize;
			// Main decoding stops once fewer than 3 output bytes remain. The tail is then copied
			// byte by byte.
			int lim_min2 = lim - 3;
			uint flags = 1;

			// The output is already within 3 bytes of the end, so the control word is skipped and
			// the rest is copied as plain bytes.
			if (o >= lim_min2)
			{
				i += 4;
				while (o < lim)
				{
					outBuf[o++] = inBuf[i++];
				}
				return;
			}

			while (true)
			{
				if (flags == 1)
				{
					flags = read(inBuf, i, 4);
					i += 4;
				}

				// Up to 4 bytes are peeked here. Only as many as the chosen form uses are
				// consumed, so inBuf needs at least 4 bytes past i.
				uint segment = read(inBuf, i, 4);

				if ((flags & 1) == 1)
				{
					flags >>= 1;

					// Low bits 00 mark a 1-byte form. The distance is the byte shifted right by 2
					// (0 to 63), and the length is always 3.
					if ((segment & 3) == 0)
					{
						uint len1 = (segment & 255) >> 2;
						memcpy(outBuf, o - (int)len1, outBuf, o, 3);
						o += 3;
						i++;
					}
					else
					{
						// Low bits 01 mark a 2-byte form. The distance is bits 2 to 15 (up to
						// 16383), and the length is 3.
						if ((segment & 2) == 0)
						{
							uint len1 = (segment & 65535) >> 2;
							memcpy(outBuf, o - (int)len1, outBuf, o, 3);
							o += 3;
							i += 2;
						}
						else
						{
							// Low bits 10 mark a 2-byte form. The length is bits 2 to 5 plus 3,
							// giving 3 to 18, and the distance is bits 6 to 15.
							if ((segment & 1) == 0)
							{
								uint len1 = (segment & 65535) >> 6;
								uint len2 = ((segment >> 2) & 15) + 3;
								memcpy(outBuf, o - (int)len1, outBuf, o, (int)len2);
								o += (int)len2;
								i += 2;
							}
							else if ((segment & 4) == 0)
							{
								// Low bits 011 mark a 3-byte form. The length is bits 3 to 7 plus
								// 3, giving 3 to 34, and the distance is bits 8 to 23.
								uint len1 = (segment & 16777215) >> 8;
								uint len2 = ((segment >> 3) & 31) + 3;
								memcpy(outBuf, o - (int)len1,
									   outBuf, o, (int)len2);
								o += (int)len2;
								i += 3;
							}
							else if ((segment & 8) == 0)
							{
								// Low bits 0111 mark a 4-byte form. A distance of 0 means an
								// explicit 4-byte length follows, then a 4-byte distance, for 12
								// bytes in all.
								uint len1 = (segment >> 15);
								uint len2;
								if (len1 != 0)
								{
									len2 = ((segment >> 4) & 2047) + 3;
									i += 4;
								}
								else
								{
									len2 = read(inBuf, i + 4, 4);
									len1 = read(inBuf, i + 8, 4);
									i += 12;
								}
								memcpy(outBuf, o - (int)len1,
								   outBuf, o, (int)len2);
								o += (int)len2;
							}
							else
							{
								// Low bits 1111 mark a fill. Byte 2 of the segment is repeated for
								// bits 4 to 15 times. A count of 0 means a 4-byte count follows.
								byte fillByte = (byte)
								   (segment >> 16);
								uint len = ((segment >> 4) & 4095);
								if (len == 0)
								{
									len = read(inBuf, i + 3, 4);
									i += 7;
								}
								else
								{
									i += 3;
								}
								// Neither the fill nor the copies are checked against lim. A count
								// that runs past the end of outBuf throws.
								for (int j = 0; j < len; ++j)
								{
									outBuf[o++] = fillByte;
								}
							}
						}
					}
				}
				else
				{
					// Four bytes are always copied, but the pointers only advance by as many
					// literals as there are clear low flag bits, from 1 to 4. The extra bytes are
					// overwritten by the next step.
					memcpy(inBuf, i, outBuf, o, 4);
					// For example, low nibble 1000 gives 3 literals, 0000 gives 4, and 0100 gives
					// 2.
					int len = (int)flags & 15;
					int incs = 0;
					if ((len % 2) == 0)
					{
						len /= 2;
						if ((len % 2) > 0)
							incs = 1;
						else
						{
							len /= 2;
							if ((len % 2) > 0)
								incs = 2;
							else if (len == 0)
								incs = 4;
							else
								incs = 3;
						}
					}
					o += incs;
					i += incs;
					flags >>= incs;

					if (o >= lim_min2)
						break;
				}
			}

			while (o < lim)
			{
				// In the tail, a spent control word is skipped. All 31 following bits are then
				// treated as literals.
				if (flags == 1)
				{
					i += 4;
					flags = (uint)1 << 31;
				}
				outBuf[o++] = inBuf[i++];
				flags >>= 1;
			}
		}

		/// <summary>
		/// Byte 31 of the header holds the mode bits. Bit 1 selects a header of 9 bytes, otherwise
		/// 3, so the data starts at offset 40 or 34. Bit 0 selects packed data over a stored copy.
		/// The full table size is always returned.
		/// </summary>
		private static int Decompress(byte[] inData, byte[] outData)
		{
			int n = (inData[31] & 2) == 2 ? 4 : 1;
			int u = (n * 2) + 1;
			if ((inData[31] & 1) == 1)
				DecompressBlock(inData, 31 + u, outData, 0);
			else
				memcpy(inData, 31 + u, outData, 0, kTableSize);
			return kTableSize;
		}
	}
}
