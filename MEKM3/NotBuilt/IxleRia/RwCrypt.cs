/*
 * Crypt folds a string into a 64-bit value with repeated add-and-rotate passes, XORs that with the
 * key, scatters its eight bytes through a fixed permutation, adjusts each byte with Ror or Rol
 * plus an offset, and packs them back into a ulong.
 */
namespace IxleRia
{
    internal static class RwCrypt
    {
        internal static ulong Crypt(string str, ulong key)
        {
            // vals is a permutation of 0 to 7: it picks each byte's slot in outarr, the bit tested
            // per slot, and the amount added.
            byte[] vals = { 3, 7, 1, 6, 5, 0, 2, 4 };
            byte[] outarr = new byte[8];
            // For example, "ab" is hashed as "abx".
            if ((str.Length & 0x1) == 0)          // to make it odd
            {
                str += "x";
            }
            char[] CharArr = str.ToCharArray();
            ulong hash = 0x88EC91;

            int numpasses;
            // Because of the padding the length here is odd; "abcde" gets 10 passes, nine
            // characters get 6, and twenty-one get 3.
            if (str.Length < 8)
            {
                numpasses = 10;
            }
            else if (str.Length < 16)
            {
                numpasses = 6;
            }
            else
            {
                numpasses = 3;
            }
            for (int i = 0; i < numpasses; i++)
            {
                for (int j = 0; j < str.Length; j++)
                {
                    // Near the top of the range it subtracts instead, so the addition cannot wrap
                    // past the ulong maximum.
                    if (hash < 0xFFFFFFFFFFFFFF00)
                    {
                        hash += (byte)CharArr[j];
                    }
                    else
                    {
                        hash -= (byte)CharArr[j];
                    }
                    // With the next two lines, this rotates hash left by 8 bits, so the top byte
                    // becomes the bottom one.
                    ulong add = (hash >> 56);
                    hash <<= 8;
                    hash += add;
                }
            }
            hash ^= key;
            for (int i = 0; i < 8; i++)
            {
                // The lowest byte goes to outarr[3], the next to outarr[7], and so on.
                outarr[vals[i]] = (byte)(hash & (0xFF));
                hash = (hash >> 8);
            }
            for (int i = 0; i < 8; i++)
            {
                if ((outarr[i] & (0x1 << vals[i])) == 0)
                {
                    Ror(ref outarr[i]);
                }
                else
                {
                    Rol(ref outarr[i]);
                }

                // Adding at most 7 only below 0xF8 keeps the byte from overflowing.
                if (outarr[i] < (byte)(0xFF - 7))
                {
                    outarr[i] += vals[i];
                }
            }
            // outarr[0] becomes the most significant byte.
            ulong ret = outarr[0];
            for (int i = 1; i < 8; i++)
            {
                ret <<= 8;
                ret += outarr[i];
            }
            return ret;
        }
        private static void Rol(ref byte b)
        {
            if ((b & 0x80) == 0)
                {
                    b <<= 1;
                    b += 1;
                }
                else
                {
                    b <<= 1;
                }
        }
        private static void Ror(ref byte b)
        {
            if ((b & 0x1) == 0)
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
