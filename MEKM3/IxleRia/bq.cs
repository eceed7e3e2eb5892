/*
 * Derives a 64-bit value from a string and a 64-bit key. Crypt folds the characters into an
 * accumulator over several passes and XORs in the key. It then scatters the eight bytes through a
 * fixed permutation and alters each byte by a bit-dependent shift and an add. Finally it packs
 * them back with t[0] as the most significant byte.
 */
using System;

namespace IxleRia
{
    // Basically a box queer - permutation, additive identity value, and xor.
    internal static class bq
    {
        internal static UInt64 Crypt(string str, UInt64 key)
        {
            Byte[] perm = new Byte[] { 3, 7, 1, 6, 5, 0, 2, 4 };
            Byte[] t = new Byte[8];
            // Length is made odd: "ab" becomes "abx", and with fewer than 8 characters it gets 10
            // passes.
            if ((str.Length & 1) == 0)
            {
                str += 'x';
            }
            char[] s = str.ToCharArray();
            UInt64 a = 8973457uL;
            int passes;
            if (str.Length < 8) // short str, more passes
            {
                passes = 10;
            }
            else if (str.Length < 16)
            {
                passes = 6;
            }
            else
            {
                passes = 3;
            }
            for (int p = 0; p < passes; p++)
            {
                for (int j = 0; j < str.Length; j++)
                {
                    // Near the top of the range the character is subtracted instead, so neither
                    // step wraps. Only the low byte of each character is used.
                    if (a < 0xffffffffffffff00uL)
                    {
                        a += (Byte)(s[j]);
                    }
                    else
                    {
                        a -= (Byte)(s[j]);
                    }
                    // rol of a by 8
                    UInt64 t1 = a >> 56;  
                    a <<= 8;
                    a += t1;
                }
            }
            a ^= key;
            for (int k = 0; k < 8; k++)
            {
                // Byte k of the accumulator, lowest first, goes to t[perm[k]]: byte 0 to t[3],
                // byte 1 to t[7].
                t[perm[k]] = (Byte)(a & 0xFFuL);
                a >>= 8;
            }
            for (int k = 0; k < 8; k++)
            {
                // Bit perm[k] of each byte selects Ror or Rol. The add happens only below 0xF8, so
                // adding at most 7 cannot overflow.
                if ((t[k] & (0x0001 << perm[k])) == 0)
                {
                    bq.Ror(ref t[k]);
                }
                else
                {
                    bq.Rol(ref t[k]);
                }
                if (t[k] < 0xF8)
                {
                    t[k] += perm[k];
                }
            }
            UInt64 ret = t[0];
            for (int k = 1; k < 8; k++)
            {
                ret <<= 8;
                ret += t[k];
            }
            return ret;
        }
        private static void Rol(ref Byte b)
        {
            if ((b & 0x80) == 0)
            {
                b <<= 1;
                b++;
            }
            else
            {
                b <<= 1;
            }
        }
        private static void Ror(ref Byte b)
        {
            if ((b & 0x01) == 0)
            {
                b >>= 1;
                b &= 0x80;
            }
            else
            {
                b >>= 1;
            }
        }
    }
}
