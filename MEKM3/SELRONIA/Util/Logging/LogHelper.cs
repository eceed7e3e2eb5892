/*
 * Turns a byte array, or a slice of it, into uppercase hex text with two digits per byte and no
 * separators, for example {0x0A, 0xFF} gives "0AFF".
 */
using System.Text;

namespace SELRONIA.Util.Logging
{
    public static class LogHelper
    {
        public static string BytesToHexString(byte[] source)
        {
            return BytesToHexString(source, 0, source.Length);
        }

        public static string BytesToHexString(byte[] source, int startPos, int length)
        {
            StringBuilder result = new StringBuilder();
            // Reads source[startPos] through source[startPos + length - 1]; a range past the
            // array's end throws IndexOutOfRangeException.
            for (int i = startPos; i < startPos + length; i++)
                result.AppendFormat("{0:X2}", source[i]);

            return result.ToString();
        }
    }
}
