/*
 * Builds and reads license codes made of dash-separated groups of five symbols, packing a module
 * number, a creation time, a serial number and an expiry day as base-35 digits over the CodeList
 * alphabet, closed by a five-symbol checksum group. The constructor taking a module, expiry and
 * serial composes a five-group code from the current clock and a random filler symbol. The
 * constructor taking a string splits the code, recomputes the checksum over every group but the
 * last, and only then unpacks the fields, throwing AutoSumException on a mismatch. Both
 * constructors build the same DecodeList from CodeList and run the same byte-rotating checksum, so
 * changes to one side must be mirrored in the other. Static members add display helpers: module
 * names, a lazily built icon list keyed by the first three characters of each module name, a
 * global switch that expires every decoded key, and lists grouping modules for key generation.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

namespace MEKM3
{
    /// <summary>
    /// Generierung von EasyKey 3 Lizenzschlüsseln.
    /// </summary>
    public class MekmAutoSum
    {
        #region Code kodierung und Dekodierung

        /// <summary>
        /// The keycode as string MMMCC-SSSSS-CCCCC-CCEEE-PPPPP
        /// </summary>
        public readonly string KeyCode;

        /// <summary>
        /// Enumeration of software modules.
        /// </summary>
        public readonly MekmSoftwareModules SoftwareModul;

        /// <summary>
        /// Validity date of the keycode.
        /// </summary>
        public readonly DateTime ValidUntil;

        /// <summary>
        /// Serial number of the datenstamm.
        /// </summary>
        public readonly string SerialNumber;

        /// <summary>
        /// Creation date of the keycode.
        /// </summary>
        public readonly DateTime CreationDate;

        /// <summary>
        /// Returns the 16 key bytes derived from the given value.
        /// </summary>
        /// <param name="x">Value that is mixed into the key bytes.</param>
        /// <returns>Key bytes.</returns>
        public static byte[] GetK(byte x)
        {
            byte[] A = { (byte)(0x00 ^ x), 0, 0x00, 0x00, 0, 0, 0, 0, 0, 0, (byte)((0x00 + x) % 245), 0, 0, 0, 0, 0 };
            A[04] = 0x00;
            A[15] = 0x00;
            A[01] = 0x00;
            A[07] = 0x00;
            A[08] = (byte)((0x00 + x) % 255);
            A[09] = 0x00;
            A[11] = 0x00;
            A[12] = 0x00;
            A[05] = 0x00;
            A[06] = 0x00;
            A[13] = 0x00;
            A[14] = 0x00;
            return A;
        }

        /// <summary>
        /// Returns or sets a value that indicates whether all modules are disabled on any installation.
        /// </summary>
        public static bool DisableAll = false;

        /// <summary>
        /// Branding code = custom encryption code (base 35 included in source code).
        /// </summary>
        public readonly long BrandingCode = 30284513624;

        /// <summary>
        /// Character conversion list. Note: The 'O' does not appear, as it is converted to a '0' by the decoder.
        /// </summary>
        private char[] CodeList = { '0', 'C', '4', 'I', '7', '8', '9', 'A', 'B', '6', 'Y', 'V', 'W', 'X', 'J', 'K', 'L', 'M', 'D', 'E', 'F', '2', 'S', '5', '1', 'Z', 'G', 'H', 'T', '3', 'N', 'P', 'Q', 'R', 'U' };

        /// <summary>
        /// Create autosum code.
        /// </summary>
        /// <param name="SoftwareModul">Module enumeration</param>
        /// <param name="ValidUntil">Key expire date.</param>
        /// <param name="SerialNumber">Serial number of the key owner.</param>
        public MekmAutoSum(MekmSoftwareModules SoftwareModul, DateTime ValidUntil, string SerialNumber)
        {
            //Eigenschaften setzen
            this.SoftwareModul = SoftwareModul;
            this.ValidUntil = ValidUntil;
            this.SerialNumber = SerialNumber;
            // CreationDate comes from the local clock rather than a parameter, so two codes built
            // with identical arguments differ in their time symbols and usually also in the random
            // filler symbol.
            this.CreationDate = DateTime.Now;
            //Decodierung
            this.DecodeList = new byte[256];
            //Decodierliste: Setzte alle Elemente zur√É¬ºck
            for (int i = 0; i < 256; i++)
            {
                // Every byte value not set by the loop below stays 0, so any character outside
                // CodeList, for example a lowercase letter or a space, later decodes and checksums
                // exactly like index 0.
                DecodeList[i] = 0;
            }
            for (byte i = 0; i < CodeList.Length; i++)
            {
                // Maps each symbol to its position; CodeList has 35 distinct entries, so each
                // index 0 to 34 occurs once and a digit written as CodeList[i] reads back as i.
                DecodeList[Convert.ToByte(CodeList[i])] = i;
            }
            // 'O' is not in CodeList; mapping it to 0 lets a typed 'O' read the same as '0'
            // wherever characters go through DecodeList.
            DecodeList[Convert.ToByte('O')] = 0;
            //Den zu enschl√É¬ºsselnden Code erstellen
            StringBuilder sb = new StringBuilder();
            //1.Teil Modul, LLM
            int Modul = (int)SoftwareModul;
            // The module number splits into a last decimal digit and a base-35 pair above it.
            // Example 1234: UMod10 is 4, Modul becomes 123, UL is 18 and the high digit 3, giving
            // symbols 3 and 18 followed by the character '4'; the decoder computes (3*35+18)*10+4
            // = 1234.
            int UMod10 = Modul % 10; //Modulares Bit abschneiden
            Modul -= UMod10; //Obere Teil abschneiden
            Modul /= 10;


            int UL = Modul % CodeList.Length;
            Modul -= UL;
            Modul /= CodeList.Length;


            // Modul % 35 wraps a high digit of 35 or more, so only module numbers from 0 to 12249
            // (35*35*10 - 1) come back unchanged from the decoder.
            sb.Append(CodeList[Modul % CodeList.Length]);
            sb.Append(CodeList[UL]);
            // Written as a plain decimal character, not a CodeList symbol; the decoder rejects the
            // code unless this position is '0' to '9'.
            sb.Append(UMod10.ToString());

            //2. Teil Erstellungsdatum in abgespeckter Form.
            DateTime DatumVon2017 = new DateTime(2017, 1, 1); //2 Millisekunden sind die kleinste Skala (erzeugt 8 Buchstaben)
            // One tick is 100 ns, so dividing by 20000 counts 2 ms steps since 2017-01-01; one
            // second after that instant gives Z = 10000000 / 20000 = 500.
            ulong Z = (ulong)(CreationDate.Ticks - DatumVon2017.Ticks) / 20000;
            //Rotationsbehelf:
            int DRot = (Z & 1) == 1 ? 128 : 0;//8tes Bit ist gesetzt
            // These eight steps move the low eight bits of Z into DRot in reverse order (bit 0
            // becomes 128, bit 7 becomes 1) and shift them out of Z.
            Z >>= 1;
            DRot |= (Z & 1) == 1 ? 64 : 0;//7tes Bit ist gesetzt
            Z >>= 1;
            DRot |= (Z & 1) == 1 ? 32 : 0;//6tes Bit ist gesetzt
            Z >>= 1;
            DRot |= (Z & 1) == 1 ? 16 : 0;//5tes Bit ist gesetzt
            Z >>= 1;
            DRot |= (Z & 1) == 1 ? 8 : 0;//4tes Bit ist gesetzt
            Z >>= 1;
            DRot |= (Z & 1) == 1 ? 4 : 0;//3tes Bit ist gesetzt
            Z >>= 1;
            DRot |= (Z & 1) == 1 ? 2 : 0;//2tes Bit ist gesetzt
            Z >>= 1;
            DRot |= (Z & 1) == 1 ? 1 : 0;//1tes Bit ist gesetzt
            Z >>= 1;
            // The reversed byte goes to bits 33 to 40, which only stays apart from the shifted
            // count while Z was below 2^41 steps of 2 ms, roughly 139 years. The result is then
            // below 2^41 = 2199023255552 and fits the eight base-35 digits taken next, since 35^8
            // = 2251875390625.
            Z |= (ulong)DRot << 33;
            // C0 is the least significant base-35 digit and C7 the most significant; subtracting
            // the remainder before dividing gives the same quotient as plain integer division.
            byte C0 = (byte)(Z % (byte)CodeList.Length);
            Z -= C0;
            Z /= (byte)CodeList.Length;

            byte C1 = (byte)(Z % (byte)CodeList.Length);
            Z -= C1;
            Z /= (byte)CodeList.Length;

            byte C2 = (byte)(Z % (byte)CodeList.Length);
            Z -= C2;
            Z /= (byte)CodeList.Length;

            byte C3 = (byte)(Z % (byte)CodeList.Length);
            Z -= C3;
            Z /= (byte)CodeList.Length;

            byte C4 = (byte)(Z % (byte)CodeList.Length);
            Z -= C4;
            Z /= (byte)CodeList.Length;

            byte C5 = (byte)(Z % (byte)CodeList.Length);
            Z -= C5;
            Z /= (byte)CodeList.Length;

            byte C6 = (byte)(Z % (byte)CodeList.Length);
            Z -= C6;
            Z /= (byte)CodeList.Length;

            // No further division follows, so nothing above 35^8 would survive; the 41-bit bound
            // above keeps Z below that.
            byte C7 = (byte)(Z % (byte)CodeList.Length);

            // The eight time digits are scattered in a fixed placement: C2 and C6 here, C5, C1, C7
            // and C3 in the third group, C4 and C0 in the fourth. The five-group branch of the
            // decoding constructor reads them from exactly these positions, so both places must
            // change together.
            sb.Append(CodeList[C2]);
            sb.Append(CodeList[C6]);
            sb.Append("-");
            //3.Teil Seriennummer
            if (SerialNumber.Length >= 5)
            {
                // Longer serials are cut to their first five characters, and the decoder's
                // SerialNumber holds only those.
                sb.Append(SerialNumber.Substring(0, 5));
            }
            else
            {
                // Shorter serials get leading '0' characters, so "42" becomes "00042" and decodes
                // in that padded form; a null serial throws NullReferenceException at the Length
                // check above.
                sb.Append(SerialNumber.PadLeft(5, '0'));
            }
            sb.Append("-");

            // Random.Next(1, 35) returns 1 to 34, so this filler is never index 0; it enters the
            // checksum like any symbol, but the five-group decoder does not read it as a field.
            sb.Append(CodeList[new Random().Next(1, CodeList.Length)]);
            sb.Append(CodeList[C5]);
            sb.Append(CodeList[C1]);
            sb.Append(CodeList[C7]);
            sb.Append(CodeList[C3]);
            sb.Append("-");
            //4. Teil Ung√É¬ºltig ab Datum
            sb.Append(CodeList[C4]);
            // The fourth group starts with the last two time digits; its remaining three symbols
            // carry the expiry day.
            sb.Append(CodeList[C0]);

            // Any expiry in year 2000 or earlier is written as "000", which the decoder turns into
            // 2000-01-01 and ValidUntilFormatted reports as 2999-12-31.
            if (ValidUntil.Year <= 2000)//Hier ist die definition, das der Key nie abl√É¬§uft --> 1.1.2000 im Jahr
            {
                sb.Append("000");
            }
            else
            {
                DateTime Start = new DateTime(2000, 1, 1);
                // 864000000000 ticks make one day, so R counts whole days since 2000-01-01 and
                // drops the time of day. Example 2001-01-01: R = 366, CL0 = 16, R becomes 10, CL1
                // = 10, CL2 = 0, written as symbols 0, 10, 16; the decoder computes
                // (0*35+10)*35+16 = 366.
                int R = (int)((ValidUntil.Ticks - Start.Ticks) / (864000000000));//Tage ab dem 1.1.2000

                int CL0 = R % CodeList.Length;
                R = (R - CL0) / CodeList.Length;

                int CL1 = R % CodeList.Length;
                R = (R - CL1) / CodeList.Length;

                // CL2 is reduced modulo 35, so only day counts up to 42874 (35^3 - 1) come back
                // unchanged; larger counts lose their high part.
                int CL2 = R % CodeList.Length;

                sb.Append(CodeList[CL2]);
                sb.Append(CodeList[CL1]);
                sb.Append(CodeList[CL0]);
            }
            sb.Append("-");

            //5. Teil Controlsumme der bisherigen Chiffren
            byte[] KeyOf = BitConverter.GetBytes(BrandingCode);
            // The checksum state starts from elements 4 down to 0 of
            // BitConverter.GetBytes(BrandingCode), whose order follows the machine's byte order;
            // the decoder starts from the same five elements.
            byte[] O = new byte[5] { KeyOf[4], KeyOf[3], KeyOf[2], KeyOf[1], KeyOf[0] };
            for (int i = 0; i < sb.Length; i++)
            {
                // Dashes are skipped, so the 20 symbols of the four data groups are processed in
                // order, the same sequence the decoder walks group by group.
                if (sb[i] != '-')
                {
                    for (int j = 0; j < 5; j++)
                    {
                        // Each symbol's index, not its character code, is XORed into all five
                        // bytes; characters outside CodeList and 'O' give 0 just like '0'.
                        O[j] ^= DecodeList[Convert.ToByte(sb[i])];
                    }
                    // After each symbol every byte is rotated by its own rule. O[1] and O[3]
                    // choose the direction from their bits after the XOR, using masks 204 =
                    // 11001100b and 85 = 01010101b, so the final state depends on the order of the
                    // symbols.
                    Rol(ref O[0], 1);
                    if ((O[1] & 204) > 0)
                        Rol(ref O[1], 2);
                    else
                        Rol(ref O[1], -4);

                    Rol(ref O[2], -2);

                    if ((O[3] & 85) > 0)
                        Rol(ref O[3], -1);
                    else
                        Rol(ref O[3], 3);

                    Rol(ref O[4], 4);
                }
            }
            for (int i = 0; i < 5; i++)
            {
                // Each final byte, 0 to 255, is reduced modulo 35 to one symbol, giving the
                // five-symbol checksum group.
                sb.Append(CodeList[O[i] % CodeList.Length]);
            }

            // The code has five groups of five symbols joined by four dashes, 29 characters in
            // all.
            KeyCode = sb.ToString();
        }

        /// <summary>
        /// Rotates b in place by rol bits, left for positive and right for negative values, and
        /// also returns the new value. Example b = 10000001b, rol = 1: b &lt;&lt; 1 is 100000010b,
        /// b &gt;&gt; 7 is 1, and their OR cast to byte is 00000011b.
        /// </summary>
        private byte Rol(ref byte b, int rol)
        {
            // Magnitudes outside 1 to 7 throw ArgumentException; the callers here use magnitudes
            // 1, 2, 3 and 4 only.
            if (rol == 0 || rol >= 8 || rol <= -8)
                throw new ArgumentException();

            if (rol < 0)
            {
                rol *= -1;
                // b is promoted to int, so the shifts can set bits above bit 7; the cast to byte
                // drops them and leaves the 8-bit rotation.
                b = (byte)((b >> rol) | (b << (8 - rol)));
            }
            else
            {
                b = (byte)((b << rol) | (b >> (8 - rol)));
            }
            return b;
        }

        /// <summary>
        /// Decode sum code. Throws an exception (AutoSumException) if the key is not valid.
        /// </summary>
        /// <param name="Code">Key code to decode.</param>
        public MekmAutoSum(string Code)
        {
            // Checks run in a fixed order: group count and lengths, checksum, module digit, then
            // field unpacking. Any failure throws AutoSumException and no instance results. A null
            // Code throws NullReferenceException at Split instead.
            KeyCode = Code;
            #region Vorbelegung
            //Decodierung
            this.DecodeList = new byte[256];
            //Decodierliste: Setzte alle Elemente zur√É¬ºck
            for (int i = 0; i < 256; i++)
            {
                // This table must match the one built in the encoding constructor; otherwise the
                // checksum and every field read here would differ from what the encoder wrote.
                DecodeList[i] = 0;
            }
            for (byte i = 0; i < CodeList.Length; i++)
            {
                DecodeList[Convert.ToByte(CodeList[i])] = i;
            }
            DecodeList[Convert.ToByte('O')] = 0;
            #endregion


            //Den enschl√É¬ºsselnden Code enpacken.
            string[] Part = Code.Split(new char[] { '-' });
            // Five groups is the form the encoding constructor writes; four groups is also
            // accepted and unpacked by a separate layout further down. An extra or missing dash
            // changes the count and is rejected.
            if (Part.Length != 4 && Part.Length != 5)
            {
                throw new AutoSumException();
            }
            //Alle Teile d√É¬ºrfen nur die L√É¬§nge 5 haben
            for (int i = 0; i < Part.Length; i++)
            {
                // Every group, the checksum included, must have exactly five characters; the reads
                // below index up to position 4 without further length checks.
                if (Part[i].Length != 5)
                {
                    throw new AutoSumException();
                }
            }

            //Controlsumme des bisher geschriebenen Kodes mit der Markensumme entschl√É¬ºsseln
            byte[] KeyOf = BitConverter.GetBytes(BrandingCode);
            byte[] O = new byte[5] { KeyOf[4], KeyOf[3], KeyOf[2], KeyOf[1], KeyOf[0] };
            // Every group except the last is checksummed, so a four-group code checksums three
            // groups and its fourth group is the checksum.
            for (int i = 0; i < Part.Length - 1; i++)
            {
                for (int j = 0; j < 5; j++)
                {


                    for (int k = 0; k < 5; k++)
                    {
                        // Same XOR and rotations as the encoder, so the same 20 symbols (15 for
                        // four groups) give the same state.
                        O[k] ^= DecodeList[Convert.ToByte(Part[i][j])];
                    }
                    //Rollieren je nach O Position Links und Rechts
                    Rol(ref O[0], 1);
                    if ((O[1] & 204) > 0)
                        Rol(ref O[1], 2);
                    else
                        Rol(ref O[1], -4);

                    Rol(ref O[2], -2);

                    if ((O[3] & 85) > 0)
                        Rol(ref O[3], -1);
                    else
                        Rol(ref O[3], 3);

                    Rol(ref O[4], 4);
                }

            }

            // The recomputed checksum is compared ordinally, so the last group must match symbol
            // for symbol; unlike the data groups, a lowercase letter or an 'O' there fails.
            StringBuilder ControlSumm = new StringBuilder();
            for (int i = 0; i < 5; i++)
            {
                ControlSumm.Append(CodeList[O[i] % CodeList.Length]);
            }
            if (string.CompareOrdinal(ControlSumm.ToString(), Part[Part.Length - 1]) != 0)
            {
                throw new AutoSumException();
            }
            //Modul auslesen
            if (Part[0][2] < '0' || Part[0][2] > '9')
            {
                // Position 2 of the first group must be the decimal digit the encoder writes with
                // ToString.
                throw new AutoSumException();
            }
            // DatumVon2000 is the base for expiry days and for four-group creation days;
            // DatumVon2017 is the base for the 2 ms time of five-group codes.
            DateTime DatumVon2000 = new DateTime(2000, 1, 1);
            DateTime DatumVon2017 = new DateTime(2017, 1, 1);

            // Reverses the module packing: high symbol times 35, plus low symbol, times 10, plus
            // the digit, where & 0x0F turns '0' to '9' (0x30 to 0x39) into 0 to 9. Any result from
            // 0 to 12249 is cast to the enum, whether or not a member has that number.
            short S0 = (byte)DecodeList[Convert.ToByte(Part[0][0])];
            S0 *= (short)CodeList.Length;
            S0 += (byte)DecodeList[Convert.ToByte(Part[0][1])];
            S0 *= 10;
            S0 += (short)(Convert.ToByte(Part[0][2]) & 0x0F);
            SoftwareModul = (MekmSoftwareModules)S0;
            if (Part.Length == 4)
            {
                // Four-group layout: the creation date is a day count since 2000-01-01 in three
                // base-35 symbols, the first group's last two plus the third group's second
                // symbol, so it has day resolution instead of 2 ms.
                int D0 = (byte)DecodeList[Convert.ToByte(Part[0][3])];
                D0 *= CodeList.Length;
                D0 += DecodeList[Convert.ToByte(Part[0][4])];
                D0 *= CodeList.Length;
                D0 += DecodeList[Convert.ToByte(Part[2][1])];
                CreationDate = DatumVon2000.AddDays(D0);

                // The serial is the whole second group, including any '0' padding added by the
                // encoder.
                SerialNumber = Part[1];

                // In this layout the third group's first symbol must decode to 0; '0', 'O' and
                // characters outside CodeList all pass.
                if (DecodeList[Convert.ToByte(Part[2][0])] != 0)
                {
                    throw new AutoSumException();
                }
                // Expiry days are the third group's last three symbols, most significant first; 0
                // stands for the never-expiring 2000-01-01.
                int D1 = DecodeList[Convert.ToByte(Part[2][2])];
                D1 *= CodeList.Length;
                D1 += DecodeList[Convert.ToByte(Part[2][3])];
                D1 *= CodeList.Length;
                D1 += DecodeList[Convert.ToByte(Part[2][4])];
                if (D1 == 0)
                {
                    ValidUntil = DatumVon2000;
                }
                else
                {
                    ValidUntil = DatumVon2000.AddDays(D1);
                }
            }
            else//Part.Length==5
            {
                #region Erstelldatum errechnen
                // Rebuilds the 41-bit time value from the eight scattered digits, most significant
                // first, in the encoder's placement: third group [3], first [4], third [1], fourth
                // [0], third [4], first [3], third [2], fourth [1].
                ulong EK1 = (ulong)DecodeList[Convert.ToByte(Part[2][3])];
                EK1 *= (byte)CodeList.Length;
                EK1 += (byte)DecodeList[Convert.ToByte(Part[0][4])];
                EK1 *= (byte)CodeList.Length;
                EK1 += (byte)DecodeList[Convert.ToByte(Part[2][1])];
                EK1 *= (byte)CodeList.Length;
                EK1 += DecodeList[Convert.ToByte(Part[3][0])];
                EK1 *= (byte)CodeList.Length;
                EK1 += DecodeList[Convert.ToByte(Part[2][4])];
                EK1 *= (byte)CodeList.Length;
                EK1 += (byte)DecodeList[Convert.ToByte(Part[0][3])];
                EK1 *= (byte)CodeList.Length;
                EK1 += (byte)DecodeList[Convert.ToByte(Part[2][2])];
                EK1 *= (byte)CodeList.Length;
                EK1 += DecodeList[Convert.ToByte(Part[3][1])];

                // Bits 33 to 40 hold the bit-reversed low byte; shifting left by 8 and masking to
                // 41 bits moves the other bits back into place and clears those eight, leaving the
                // low byte empty.
                int DRot = (int)(EK1 >> 33);
                EK1 <<= 8;
                EK1 &= (1UL << 41) - 1;

                // Reverses the bit order again (bit 0 to 128 and so on); reversing twice restores
                // the low byte the encoder removed.
                int DRot2 = (DRot & 1) == 1 ? 128 : 0;//8tes Bit ist gesetzt
                DRot >>= 1;
                DRot2 |= (DRot & 1) == 1 ? 64 : 0;//7tes Bit ist gesetzt
                DRot >>= 1;
                DRot2 |= (DRot & 1) == 1 ? 32 : 0;//6tes Bit ist gesetzt
                DRot >>= 1;
                DRot2 |= (DRot & 1) == 1 ? 16 : 0;//5tes Bit ist gesetzt
                DRot >>= 1;
                DRot2 |= (DRot & 1) == 1 ? 8 : 0;//4tes Bit ist gesetzt
                DRot >>= 1;
                DRot2 |= (DRot & 1) == 1 ? 4 : 0;//3tes Bit ist gesetzt
                DRot >>= 1;
                DRot2 |= (DRot & 1) == 1 ? 2 : 0;//2tes Bit ist gesetzt
                DRot >>= 1;
                DRot2 |= (DRot & 1) == 1 ? 1 : 0;//1tes Bit ist gesetzt
                EK1 |= (byte)DRot2;


                CreationDate = DatumVon2017.AddMilliseconds(2 * EK1);//Wegen der 2ms Genauigkeit.
                #endregion

                SerialNumber = Part[1];
                // Expiry days are the fourth group's last three symbols here, read most
                // significant first as in the four-group layout; 0 again means 2000-01-01.
                int D1 = DecodeList[Convert.ToByte(Part[3][2])];
                D1 *= CodeList.Length;
                D1 += DecodeList[Convert.ToByte(Part[3][3])];
                D1 *= CodeList.Length;
                D1 += DecodeList[Convert.ToByte(Part[3][4])];
                if (D1 == 0)
                {
                    ValidUntil = DatumVon2000;
                }
                else
                {
                    ValidUntil = DatumVon2000.AddDays(D1);
                }

            }
            // DisableAll is static and checked only here, after a successful decode, so it affects
            // keys decoded from then on, not encoded instances or ones decoded earlier;
            // yesterday's date also overrides the never-expires marker.
            if (DisableAll==true)
            {
                DateTime today = DateTime.Now.Date;
                ValidUntil = today.AddDays(-1);
            }
        }

        /// <summary>
        /// Decode list of characters and byte values
        /// </summary>
        private byte[] DecodeList;

        /// <summary>
        /// The output of this function is the name of this software modul (e.g. "MEKM Statistik").
        /// </summary>
        /// <returns>Name of the software modul.</returns>
        public string GetSoftwareModulName()
        {
            // Uses the static overload with this instance's module.
            return GetSoftwareModulName(SoftwareModul);
        }

        /// <summary>
        /// The output of this function is the name of this software modul (e.g. "MEKM Statistik").
        /// </summary>
        /// <param name="SoftwareModul">Enumeration to convert.</param>
        /// <returns>Name of the software modul.</returns>
        public static string GetSoftwareModulName(MekmSoftwareModules SoftwareModul)
        {
            // M10 and M20 get their translated name trimmed and prefixed with one space; the four
            // test modules return fixed text; every other module, M30 included, returns the
            // translation unchanged.
            switch (SoftwareModul)
            {
                case MekmSoftwareModules.M10_100Modules:
                    return " " + MekmTranslator.MekmLanguages.TranslateEnum(SoftwareModul).Trim();
                case MekmSoftwareModules.M20_500Modules:
                    return " " + MekmTranslator.MekmLanguages.TranslateEnum(SoftwareModul).Trim();
                case MekmSoftwareModules.ET0_DevTest0:
                    return "TEST 0";
                case MekmSoftwareModules.ET1_DevTest1:
                    return "TEST 1";
                case MekmSoftwareModules.ET2_DevTest2:
                    return "TEST 2";
                case MekmSoftwareModules.ET3_DevTest3:
                    return "TEST 3";
                default:
                    return MekmTranslator.MekmLanguages.TranslateEnum(SoftwareModul);
            }
        }

        /// <summary>
        /// This function formats a valid date (2000.01.01 = Never Expire) to an valid date (2999.12.31 = Never Expire). 
        /// </summary>
        public DateTime ValidUntilFormatted
        {
            get
            {
                // Year 2000 or earlier covers the 2000-01-01 marker from a "000" expiry, which is
                // reported as the far-future date 2999-12-31.
                if (ValidUntil.Year <= 2000)
                {
                    return new DateTime(2999, 12, 31);
                }
                return ValidUntil;
            }
        }

        /// <summary>
        /// Return data as string.
        /// </summary>
        public override string ToString()
        {
            // The text holds only the module name, without dates or serial.
            return GetSoftwareModulName();
        }

        #endregion

        #region List of available Modules
        /// <summary>
        /// Returns or sets the width and height of the module icons in pixels.
        /// </summary>
        public static int IconHeight = 24;

        /// <summary>
        /// Cache behind iSoftwareModulImageList; null means it has not been built yet or was
        /// cleared by ResetSoftwareModulImageList.
        /// </summary>
        private static ImageList i_SoftwareModulImageList = null;

        /// <summary>
        /// Forces a regeneration of the software modul image list.
        /// </summary>
        public static void ResetSoftwareModulImageList()
        {
            // The cached list is emptied and disposed; the next read of iSoftwareModulImageList
            // builds a new one and picks up the current IconHeight.
            if (i_SoftwareModulImageList != null)
            {
                i_SoftwareModulImageList.Images.Clear();
                i_SoftwareModulImageList.Dispose();
                i_SoftwareModulImageList = null;
            }
        }

        /// <summary>
        /// Returns a prepared MemoryImage list with all versions.
        /// </summary>
        public static ImageList iSoftwareModulImageList
        {
            get
            {
                // Built once on the first read; IconHeight is read only here, so a later change to
                // it takes effect after a reset.
                if (i_SoftwareModulImageList == null)
                {
                    i_SoftwareModulImageList = new ImageList();
                    i_SoftwareModulImageList.Images.Clear();
                    i_SoftwareModulImageList.ColorDepth = ColorDepth.Depth32Bit;
                    i_SoftwareModulImageList.TransparentColor = Color.Transparent;
                    i_SoftwareModulImageList.ImageSize = new System.Drawing.Size(MekmAutoSum.IconHeight, MekmAutoSum.IconHeight);
                    // Each image is keyed by the first three characters of the module's enum name,
                    // for example "DM1" for DM1_DemoAll; all keys added here differ, while several
                    // modules share one icon such as Mod_devenv, ModReseller, ModStatistic or
                    // ModPolling.
                    i_SoftwareModulImageList.Images.Add(MekmSoftwareModules.DM1_DemoAll.ToString().Substring(0, 3), SoftwareModulIcons.ModDemo);
                    i_SoftwareModulImageList.Images.Add(MekmSoftwareModules.WW1_Wartungsvertrag.ToString().Substring(0, 3), SoftwareModulIcons.ModWartungsvertrag);
                    i_SoftwareModulImageList.Images.Add(MekmSoftwareModules.HH3_Reseller.ToString().Substring(0, 3), SoftwareModulIcons.ModReseller);
                    i_SoftwareModulImageList.Images.Add(MekmSoftwareModules.M10_100Modules.ToString().Substring(0, 3), SoftwareModulIcons.Mod100Modules);
                    i_SoftwareModulImageList.Images.Add(MekmSoftwareModules.M20_500Modules.ToString().Substring(0, 3), SoftwareModulIcons.Mod500Modules);
                    i_SoftwareModulImageList.Images.Add(MekmSoftwareModules.M30_1000Modules.ToString().Substring(0, 3), SoftwareModulIcons.Mod1000Modules);

                    i_SoftwareModulImageList.Images.Add(MekmSoftwareModules.SF1_Statistic_Finance.ToString().Substring(0, 3), SoftwareModulIcons.ModStatisticFinance);
                    i_SoftwareModulImageList.Images.Add(MekmSoftwareModules.C21_CO2_Anzeige.ToString().Substring(0, 3), SoftwareModulIcons.ModCO2);
                    i_SoftwareModulImageList.Images.Add(MekmSoftwareModules.IL1_IndoorLocator.ToString().Substring(0, 3), SoftwareModulIcons.ModIndoorLocator);
                    i_SoftwareModulImageList.Images.Add(MekmSoftwareModules.OL1_OutdoorLocator.ToString().Substring(0, 3), SoftwareModulIcons.ModOutdoorLocator);
                    i_SoftwareModulImageList.Images.Add(MekmSoftwareModules.TS1_Tesma.ToString().Substring(0, 3), SoftwareModulIcons.ModTesma);
                    i_SoftwareModulImageList.Images.Add(MekmSoftwareModules.EV1_EntwicklerVersion.ToString().Substring(0, 3), SoftwareModulIcons.Mod_devenv);
                    //Entwicklerversion:
                    i_SoftwareModulImageList.Images.Add(MekmSoftwareModules.ET0_DevTest0.ToString().Substring(0, 3), SoftwareModulIcons.Mod_devenv);
                    i_SoftwareModulImageList.Images.Add(MekmSoftwareModules.ET1_DevTest1.ToString().Substring(0, 3), SoftwareModulIcons.Mod_devenv);
                    i_SoftwareModulImageList.Images.Add(MekmSoftwareModules.ET2_DevTest2.ToString().Substring(0, 3), SoftwareModulIcons.Mod_devenv);
                    i_SoftwareModulImageList.Images.Add(MekmSoftwareModules.ET3_DevTest3.ToString().Substring(0, 3), SoftwareModulIcons.Mod_devenv);

                    i_SoftwareModulImageList.Images.Add(MekmSoftwareModules.SR1_SoftwareRights.ToString().Substring(0, 3), SoftwareModulIcons.ModSwRights);
                    i_SoftwareModulImageList.Images.Add(MekmSoftwareModules.ST2_OfflineStatistic.ToString().Substring(0, 3), SoftwareModulIcons.ModStatistic);
                    i_SoftwareModulImageList.Images.Add(MekmSoftwareModules.OS1_OnlineStatistic.ToString().Substring(0, 3), SoftwareModulIcons.ModOnlineStatistic);
                    i_SoftwareModulImageList.Images.Add(MekmSoftwareModules.FI1_Finance.ToString().Substring(0, 3), SoftwareModulIcons.ModFinance);
                    i_SoftwareModulImageList.Images.Add(MekmSoftwareModules.MA1_Maintenance.ToString().Substring(0, 3), SoftwareModulIcons.ModMaintenance);
                    i_SoftwareModulImageList.Images.Add(MekmSoftwareModules.A11_AktivCall.ToString().Substring(0, 3), SoftwareModulIcons.ModAktivCall);
                    i_SoftwareModulImageList.Images.Add(MekmSoftwareModules.HH1_Reseller.ToString().Substring(0, 3), SoftwareModulIcons.ModReseller);
                    i_SoftwareModulImageList.Images.Add(MekmSoftwareModules.HH2_Reseller.ToString().Substring(0, 3), SoftwareModulIcons.ModReseller);
                    i_SoftwareModulImageList.Images.Add(MekmSoftwareModules.SV1_Service.ToString().Substring(0, 3), SoftwareModulIcons.ModService);
                    i_SoftwareModulImageList.Images.Add(MekmSoftwareModules.BB1_UserBtr.ToString().Substring(0, 3), SoftwareModulIcons.ModUserCounter);
                    //Weitere BasisModule:
                    i_SoftwareModulImageList.Images.Add(MekmSoftwareModules.ST1_OfflineStatistic.ToString().Substring(0, 3), SoftwareModulIcons.ModStatistic);
                    i_SoftwareModulImageList.Images.Add(MekmSoftwareModules.MG1_ModulGroups.ToString().Substring(0, 3), SoftwareModulIcons.ModModulGroups);
                    i_SoftwareModulImageList.Images.Add(MekmSoftwareModules.BG1_UserGroups.ToString().Substring(0, 3), SoftwareModulIcons.ModUserGroups);
                    i_SoftwareModulImageList.Images.Add(MekmSoftwareModules.BY1_Battery.ToString().Substring(0, 3), SoftwareModulIcons.ModBattery);
                    i_SoftwareModulImageList.Images.Add(MekmSoftwareModules.P01_Polling.ToString().Substring(0, 3), SoftwareModulIcons.ModPolling);
                    i_SoftwareModulImageList.Images.Add(MekmSoftwareModules.GA1_Sheduler.ToString().Substring(0, 3), SoftwareModulIcons.ModSheduler);
                    i_SoftwareModulImageList.Images.Add(MekmSoftwareModules.BF1_Backup_FTP.ToString().Substring(0, 3), SoftwareModulIcons.ModFTP);
                    i_SoftwareModulImageList.Images.Add(MekmSoftwareModules.AP1_TraceLog.ToString().Substring(0, 3), SoftwareModulIcons.ModTraceLog);
                    //Erweiterungsmodule
                    i_SoftwareModulImageList.Images.Add(MekmSoftwareModules.BT1_DriverBluetooth.ToString().Substring(0, 3), SoftwareModulIcons.ModConnBluetooth);
                    i_SoftwareModulImageList.Images.Add(MekmSoftwareModules.WL1_DriverWlan.ToString().Substring(0, 3), SoftwareModulIcons.ModConnWlan);
                    i_SoftwareModulImageList.Images.Add(MekmSoftwareModules.G31_Driver3G.ToString().Substring(0, 3), SoftwareModulIcons.Mod3G);
                    i_SoftwareModulImageList.Images.Add(MekmSoftwareModules.SP1_DriverSerialPoll.ToString().Substring(0, 3), SoftwareModulIcons.ModPolling);
                }
                // The same instance is returned on every read until ResetSoftwareModulImageList
                // disposes it.
                return i_SoftwareModulImageList;
            }
        }

        /// <summary>
        /// List of modules that shall be installed. Onyl these modules will be shown in the 'inserted safe key' final report.
        /// </summary>
        public static List<MekmSoftwareModules> InstalledModulesList = new List<MekmSoftwareModules>() {
            MekmSoftwareModules.DM1_DemoAll,
            MekmSoftwareModules.HH3_Reseller,
            MekmSoftwareModules.WW1_Wartungsvertrag,
            MekmSoftwareModules.M10_100Modules,
            MekmSoftwareModules.M20_500Modules,
            MekmSoftwareModules.M30_1000Modules,
            MekmSoftwareModules.SF1_Statistic_Finance,
            MekmSoftwareModules.ST1_OfflineStatistic,
            MekmSoftwareModules.ST2_OfflineStatistic,
            MekmSoftwareModules.OS1_OnlineStatistic,
            MekmSoftwareModules.FI1_Finance,
            MekmSoftwareModules.C21_CO2_Anzeige,
            MekmSoftwareModules.IL1_IndoorLocator,
            MekmSoftwareModules.OL1_OutdoorLocator,
            MekmSoftwareModules.SV1_Service,
            MekmSoftwareModules.TS1_Tesma,
            MekmSoftwareModules.EV1_EntwicklerVersion,
            MekmSoftwareModules.ET0_DevTest0,
            MekmSoftwareModules.ET1_DevTest1,
            MekmSoftwareModules.ET2_DevTest2,
            MekmSoftwareModules.ET3_DevTest3
        };

        /// <summary>
        /// List of modules that can be geneated by the auto sum key generator.
        /// </summary>
        public static List<MekmSoftwareModules> KeyGenList = new List<MekmSoftwareModules>() {
            MekmSoftwareModules.DM1_DemoAll,
            MekmSoftwareModules.WW1_Wartungsvertrag,
            MekmSoftwareModules.HH3_Reseller,
            MekmSoftwareModules.M10_100Modules,
            MekmSoftwareModules.M20_500Modules,
            MekmSoftwareModules.M30_1000Modules,
            MekmSoftwareModules.SF1_Statistic_Finance,
            MekmSoftwareModules.C21_CO2_Anzeige,
            MekmSoftwareModules.IL1_IndoorLocator,
            MekmSoftwareModules.OL1_OutdoorLocator,
            MekmSoftwareModules.ST2_OfflineStatistic,
            MekmSoftwareModules.OS1_OnlineStatistic,
            MekmSoftwareModules.FI1_Finance,
            MekmSoftwareModules.A11_AktivCall,
            MekmSoftwareModules.MA1_Maintenance,
            MekmSoftwareModules.SR1_SoftwareRights,
            MekmSoftwareModules.EV1_EntwicklerVersion,
            MekmSoftwareModules.TS1_Tesma
        };

        /// <summary>
        /// List of modules that can not be selected in any Key Gen list.
        /// </summary>
        public static List<MekmSoftwareModules> KeyGenObsoleteList = new List<MekmSoftwareModules>() {
            MekmSoftwareModules.SR1_SoftwareRights,
            MekmSoftwareModules.ST2_OfflineStatistic,
            MekmSoftwareModules.OS1_OnlineStatistic,
            MekmSoftwareModules.FI1_Finance,
            MekmSoftwareModules.MA1_Maintenance,
            MekmSoftwareModules.A11_AktivCall
        };

        /// <summary>
        /// List of modules that can not be geneated by the Demo key gen.
        /// </summary>
        public static List<MekmSoftwareModules> DisallowDemoList = new List<MekmSoftwareModules>() {
            MekmSoftwareModules.M10_100Modules,
            MekmSoftwareModules.M20_500Modules,
            MekmSoftwareModules.M30_1000Modules,
            MekmSoftwareModules.TS1_Tesma,
            MekmSoftwareModules.EV1_EntwicklerVersion,
            MekmSoftwareModules.ET0_DevTest0,
            MekmSoftwareModules.ET1_DevTest1,
            MekmSoftwareModules.ET2_DevTest2,
            MekmSoftwareModules.ET3_DevTest3
        };

        /// <summary>
        /// List of modules that can not be geneated by the maintenance contract.
        /// </summary>
        public static List<MekmSoftwareModules> DisallowWartungsvertragList = new List<MekmSoftwareModules>() {
            MekmSoftwareModules.M10_100Modules,
            MekmSoftwareModules.M20_500Modules,
            MekmSoftwareModules.M30_1000Modules,
            MekmSoftwareModules.TS1_Tesma,
            MekmSoftwareModules.EV1_EntwicklerVersion,
            MekmSoftwareModules.ET0_DevTest0,
            MekmSoftwareModules.ET1_DevTest1,
            MekmSoftwareModules.ET2_DevTest2,
            MekmSoftwareModules.ET3_DevTest3
        };

        /// <summary>
        /// List of modules that can not be geneated by the reseler keys.
        /// </summary>
        public static List<MekmSoftwareModules> DisallowResellerList = new List<MekmSoftwareModules>() {
            MekmSoftwareModules.M10_100Modules,
            MekmSoftwareModules.M20_500Modules,
            MekmSoftwareModules.M30_1000Modules,
            MekmSoftwareModules.TS1_Tesma,
            MekmSoftwareModules.EV1_EntwicklerVersion,
            MekmSoftwareModules.ET0_DevTest0,
            MekmSoftwareModules.ET1_DevTest1,
            MekmSoftwareModules.ET2_DevTest2,
            MekmSoftwareModules.ET3_DevTest3
        };
        #endregion
    }

    /// <summary>
    /// Basic autosum exception
    /// </summary>
    public class AutoSumException : Exception
    {
        /// <summary>
        /// Being internal, this constructor can be called directly only inside this assembly; it
        /// sets no message, so the decoder's failures differ only in where they are thrown.
        /// </summary>
        internal AutoSumException()
            : base()
        {
        }
    }
}
