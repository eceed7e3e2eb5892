/*
 * Folds a string and a caller key into a 64-bit value. Crypt pads the string to odd length and
 * runs several rounds of add-and-rotate over its characters. It then XORs in the key, scatters the
 * eight bytes by a fixed permutation, and changes each byte through Rol or Ror plus a small
 * offset. Finally it packs the bytes back with d[0] most significant.
 */
using System;

namespace IxleRia {
   //---------------------------------------------------------------------------
   internal static class RwCrypt {
      //---------------------------------------------------------------------------
      internal static UInt64 Crypt(string str, UInt64 key) {
         // Byte ii of the mixed value goes to d[b[ii]]. Later, b[ii] also picks the bit tested in
         // d[ii] and the offset added to it.
         Byte[] b = {  3, 7, 1, 6, 5, 0, 2, 4, };
         Byte[] d = new Byte[8];

         // Even lengths get an "x" appended, so the text that is mixed always has odd length: "ab"
         // becomes "abx".
         if ((str.Length & 1) == 0) {
            str += "x";
         }

         char[] e = str.ToCharArray();
         UInt64 crc = 8973457;

         UInt64 a;
         int i;

         // The number of rounds depends on the padded length: "abx" (length 3) gets 10 passes, 8
         // to 15 characters get 6, and longer strings get 3.
         if (str.Length < 8) {
            i = 10;
         } else if (str.Length < 16) {
            i = 6;
         } else {
            i = 3;
         }

         for (int j = 0; j < i; j++) {
            for (int k = 0; k < str.Length; k++) {
               // Near the top of the range the character is subtracted instead, so crc never
               // wraps. Only the low byte of each char counts.
               if (crc < (UInt64)(UInt64.MaxValue - Byte.MaxValue)) {
                  crc += (UInt64)(Byte)e[k];
               } else {
                  crc -= (UInt64)(Byte)e[k];
               }

               // These three steps rotate crc left by eight bits.
               a = crc >> 56;
               crc <<= 8;
               crc += a;
            }
         }

         crc ^= key;

         for (int ii = 0; ii < 8; ii++) {
            d[b[ii]] = (Byte)(crc & (UInt64)0xff);
            crc >>= 8;
         }

         for (int ii = 0; ii < 8; ii++) {
            if ((d[ii] & (1 << b[ii])) == 0) {
               Ror(ref d[ii]);
            } else {
               Rol(ref d[ii]);
            }

            // Bytes from 0xf8 up are left alone, so adding b[ii] (at most 7) cannot wrap: 0xf7
            // becomes at most 0xfe.
            if (d[ii] < 0xf8) {
               d[ii] += b[ii];
            }
         }

         ulong f = d[0];
         for (int ii = 1; ii < 8; ii++) {
            f <<= 8;
            f += d[ii];
         }

         return f;
      }
      //---------------------------------------------------------------------------
      private static void Rol(ref Byte b) {
         if ((b & 0x80) == 0) {
            b <<= 1;
            b += 1;
         } else {
            b <<= 1;
         }
      }
      //---------------------------------------------------------------------------
      private static void Ror(ref Byte b) {
         if ((b & 0x01) == 0) {
            b >>= 1;
            b &= 0x80;
         } else {
            b >>= 1;
         }
      }
      //---------------------------------------------------------------------------
   }
   //---------------------------------------------------------------------------
}
