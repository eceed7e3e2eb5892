/*
 * Holds a license text and code and derives a version number from them. LicenseVersion checks that
 * the code's tail equals the first 16 characters of an iterated SHA-512 hash of the lowercased
 * text, the code's first four characters and a fixed suffix. It then decodes those four characters
 * into a year and one decimal digit, and any mismatch yields 0. FormatLicenseVersion turns that
 * number into year.digit text, which ToString and FormattedLicenseVersion show.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.IO;
using System.Globalization;

namespace IxleRia.SolreLin
    {
    public class RwLic
        {
        public readonly string LicenseText;
        public readonly string LicenseCode;

        public RwLic(string LicenseText, string LicenseCode)
            {
            this.LicenseText = LicenseText;
            this.LicenseCode = LicenseCode;
            }
        public RwLic(string Filename)
            {
            using (StreamReader rw = new StreamReader(Filename))
                {
                // The file must hold at least two lines, text first and code second; otherwise
                // ReadLine returns null and Trim throws.
                this.LicenseText = rw.ReadLine().Trim();
                this.LicenseCode = rw.ReadLine().Trim();
                }        
            }

        public bool IsReseller
            {
            get
                {
                // Reads the fourth character, so the code must be at least four characters long.
                return (LicenseCode[3] == 'h' || LicenseCode[3] == 'H');
                }
            }
        public static string FormatLicenseVersion(int LicenseVersion)
            {
            int decival = LicenseVersion;
            // Example: 20241 splits into the digit 1 and 2024, giving "2024.1".
            int first_number = decival % 10;
            decival -= first_number;
            decival /= 10;
            string ergebnis = (decival.ToString() + "." + first_number.ToString());
            return ergebnis;
            }
        public int LicenseVersion
            {
            get
                {
                string abSicConcent = LicenseCode.Substring(0, 4);
                int year = int.Parse(abSicConcent.Substring(0, 2));
                int decival = int.Parse(abSicConcent.Substring(2, 1), NumberStyles.HexNumber);

                int fix = 0;
                char a = abSicConcent[3];
                if (char.IsDigit(a))
                    {
                    fix = int.Parse(abSicConcent.Substring(3, 1), NumberStyles.HexNumber);
                    }
                else if (a == 'h' || a == 'H')
                    {
                    fix = 0;
                    }
                else
                    return 0;
                string hash = Hash64(LicenseText.Trim().ToLower() + "++" + abSicConcent + "++LICENSE_SALT_PLACEHOLDER").ToUpperInvariant();
                hash = hash.Substring(0, 16);
                // Dashes in the code are ignored, and the remainder must equal the uppercased hash
                // prefix exactly, including its length.
                if (hash == LicenseCode.Replace("-", "").Substring(4))
                    {
                    // An odd fix digit raises a decimal digit of 0 to 1 and otherwise resets it to
                    // 0 and adds a year; each remaining pair of fix steps adds another year.
                    // Example: "2313" reads year 23, decimal 1, fix 3, so decimal becomes 0 and
                    // year 24, then plus one, returning 20250. "2312" returns 20241.
                    if (fix % 2 == 1)
                        {
                        fix--;
                        if (decival == 0)
                            decival++;
                        else
                            {
                            decival = 0;
                            year++;
                            }
                        }
                    if (fix > 0 && decival > 1)
                        decival = 1;
                    year += (fix / 2);
                    return (2000 + year) * 10 + decival;
                    }
                return 0;
                }
            }
        public string FormattedLicenseVersion { get { return FormatLicenseVersion(LicenseVersion); } }

        public override string ToString()
            {
            string erg = LicenseVersion + " (" + FormattedLicenseVersion + ")";
            return erg;
            }
        
        string Hash64(string input)
            {
            StringBuilder sb = new StringBuilder();
            using (SHA512 garuda = SHA512.Create())
                {
                byte[] buff = garuda.ComputeHash(Encoding.UTF8.GetBytes(input));
                // Hashes the UTF-8 input, then 64 more times hashes the lowercase hex text of the
                // previous digest; the result is 128 lowercase hex characters.
                for (byte i = 0; i < 64; i++)
                    {
                    sb.Length = 0;
                    for (int a = 0; a < buff.Length; a++)
                        sb.Append(buff[a].ToString("x2"));
                    buff = garuda.ComputeHash(Encoding.UTF8.GetBytes(sb.ToString()));
                    }
                sb.Length = 0;
                for (int a = 0; a < buff.Length; a++)
                    sb.Append(buff[a].ToString("x2"));
                }
            return sb.ToString();
            }
        }
    }
