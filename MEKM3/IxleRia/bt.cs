/*
 * Folds a string and a 64-bit key into one ulong: character bytes are summed into a rotating
 * accumulator over several rounds, XORed with the key, scattered into a permuted byte order,
 * shifted and offset per byte, then packed back together.
 */
namespace IxleRia
{
    internal static class bt
    {
        internal static ulong Crypt(string str, ulong key)
        {
            byte[] trns = new byte[] {3, 7, 1, 6, 5, 0, 2, 4};
            byte[] work = new byte[8];
            if ((str.Length & 1) == 0) str += "x"; // Must be odd length for proper operation.
            char[] chrs = str.ToCharArray();
            ulong crpt = 8973457;
            int itr;
            // Uses the padded length: "abcd" becomes "abcdx", length 5, so 10 rounds.
            if (str.Length < 8) itr = 10;
            else if (str.Length < 16) itr = 6;
            else itr = 3;
            for (int i = 0; i < itr; i++)
            {
                for (int j = 0; j < str.Length; j++)
                {
                    // Only the low byte of each char counts.
                    if (crpt < 18446744073709551360) crpt += (byte)chrs[j];
                    else crpt -= (byte)chrs[j];
                    // These three lines rotate crpt left by 8 bits, moving its top byte to the
                    // bottom.
                    ulong ovrFlo = crpt >> 56;
                    crpt <<= 8;
                    crpt += ovrFlo;
                }
            }
            crpt ^= key;
            for (int k = 0; k < 8; k++)
            {
                // The lowest byte lands in work[3], the next in work[7], and so on through trns.
                work[trns[k]] = (byte)(crpt & 255);
                crpt >>= 8;
            }
            for (int l = 0; l < 8; l++)
            {
                if ((work[l] & (1 << trns[l])) == 0) Ror(ref work[l]);
                else Rol(ref work[l]);
                // Bytes of 248 and above stay unchanged, so adding at most 7 cannot wrap.
                if (work[l] < 248) work[l] += trns[l];
            }
            ulong cry = work[0];
            for (int m = 1; m < 8; m++)
            {
                cry <<= 8;
                cry += work[m];
            }
            return cry;
        }

        /// <summary>
        /// Shifts b left one bit, setting the new bit 0 only when the old bit 7 was clear.
        /// </summary>
        private static void Rol(ref byte b)
        {
            if ((b & (1 << 7)) == 0)
            {
                b <<= 1;
                b += 1;
                return;
            }
            b <<= 1;
        }

        private static void Ror(ref byte b)
        {
            if ((b & 1) == 0)
            {
                b >>= 1;
                b &= 128;
                return;
            }
            b >>= 1;
        }
    }
}
