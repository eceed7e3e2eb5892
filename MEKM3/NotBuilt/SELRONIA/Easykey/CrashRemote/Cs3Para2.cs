/*
 * Holds a set of integer sensor parameters and converts them to and from a semicolon-separated
 * key:value text. ToString and CreateString write the same fourteen values; CreateString uses
 * short keys and adds a profile number. Parse reads such key:value segments back into a new
 * instance. The four Max values are written squared and read back as a rounded square root, so
 * each is stored as the root and only the text carries the square.
 */
using System;
using System.Globalization;

namespace SELRONIA.Easykey.CrashRemote
{
    public class Cs3Para2
    {
        public int XQ { get; set; }
        public int YQ { get; set; }
        public int ZQ { get; set; }
        public int MicQ { get; set; }

        /// <summary>
        /// Kept as the root; ToString and CreateString write the square of each of these four, and
        /// Parse takes the root again.
        /// </summary>
        public int MaxXYZ { get; set; }
        public int MaxXY { get; set; }
        public int MaxXZ { get; set; }
        public int MaxYZ { get; set; }

        public int MicGain { get; set; }

        public int Einbaulage { get; set; }

        public int Betriebsmodus { get; set; }

        public int SystemDelayTime { get; set; }
        public int EventTimeoutValue { get; set; }
        public int EventTimeReadyDelay { get; set; }


        public override string ToString()
        {
            // Readable form with the same value formatting as CreateString, so the four S values
            // appear squared and in hex.
            var text = string.Format("TX: {0:X}, TY: {1:X}, TZ: {2:X}, TM: {3:X}, SXYZ: {4:X}, SXY: {5:X}, SXZ: {6:X}, SYZ: {7:X}, MicGain: {8}, Direction: {9}, Operation mode: {10:X}, System Delay Time: {11:X}, Event Timeout: {12:X}, Event Time Ready Delay: {13:X}",
                XQ, YQ, ZQ, MicQ,
                (int)Math.Pow(MaxXYZ, 2), (int)Math.Pow(MaxXY, 2),
                (int)Math.Pow(MaxXZ, 2), (int)Math.Pow(MaxYZ, 2),
                MicGain, Einbaulage, Betriebsmodus,
                SystemDelayTime, EventTimeoutValue, EventTimeReadyDelay);
            return text;
        }

        public string CreateString(int profileNumber)
        {
            // Format index 14 puts the profile number first although it is the last argument. MG
            // and POS are decimal and every other value is uppercase hex, e.g. MaxXYZ 12 is
            // squared to 144 and written as SXYZ:90.
            var text = string.Format("SetPara2:P:{14};TX:{0:X};TY:{1:X};TZ:{2:X};TM:{3:X};SXYZ:{4:X};SXY:{5:X};SXZ:{6:X};SYZ:{7:X};MG:{8};POS:{9};MOD:{10:X};SDT:{11:X};EVTO:{12:X};EVTR:{13:X};",
                XQ, YQ, ZQ, MicQ,
                (int)Math.Pow(MaxXYZ, 2), (int)Math.Pow(MaxXY, 2),
                (int)Math.Pow(MaxXZ, 2), (int)Math.Pow(MaxYZ, 2),
                MicGain, Einbaulage, Betriebsmodus,
                SystemDelayTime,
                EventTimeoutValue,
                EventTimeReadyDelay,
                profileNumber);
            return text;
        }

        /// <summary>
        /// Parses a CrashRemote sending a QUE para2:push? request.
        /// </summary>
        /// <param name="response">The response string from the FC/CR</param>
        /// <returns>Cs3Para2 object</returns>
        public static Cs3Para2 Parse(string response)
        {
            var para2 = new Cs3Para2();
            // The trailing ';' written by CreateString leaves an empty last segment, which the
            // length check below skips.
            var parts = response.Split(';');
            int? profileNumber = null;
            foreach (var part in parts)
            {
                // A segment without a colon yields one item and is ignored; any fields after the
                // second are ignored too.
                var items = part.Split(':');
                if (items.Length > 1)
                {
                    var key = items[0];
                    var value = items[1];
                    // Keys not listed here are skipped, so their properties keep the default of 0,
                    // while a value int.Parse cannot read throws.
                    switch (key)
                    {
                        case "P":
                            profileNumber = int.Parse(value);
                            break;
                        case "TX":
                            para2.XQ = int.Parse(value, NumberStyles.HexNumber);
                            break;
                        case "TY":
                            para2.YQ = int.Parse(value, NumberStyles.HexNumber);
                            break;
                        case "TZ":
                            para2.ZQ = int.Parse(value, NumberStyles.HexNumber);
                            break;
                        case "TM":
                            para2.MicQ = int.Parse(value, NumberStyles.HexNumber);
                            break;
                        case "SXYZ":
                            // Inverse of the squaring in CreateString: 90 hex is 144, whose root
                            // is 12; a non-square such as 91 (145) also rounds to 12.
                            para2.MaxXYZ = (int)Math.Round(Math.Sqrt(int.Parse(value, NumberStyles.HexNumber)));
                            break;
                        case "SXY":
                            para2.MaxXY = (int)Math.Round(Math.Sqrt(int.Parse(value, NumberStyles.HexNumber)));
                            break;
                        case "SXZ":
                            para2.MaxXZ = (int)Math.Round(Math.Sqrt(int.Parse(value, NumberStyles.HexNumber)));
                            break;
                        case "SYZ":
                            para2.MaxYZ = (int)Math.Round(Math.Sqrt(int.Parse(value, NumberStyles.HexNumber)));
                            break;
                        case "MG":
                            // MG and POS are read as decimal, matching their format items, which
                            // have no :X.
                            para2.MicGain = int.Parse(value);
                            break;
                        case "POS":
                            para2.Einbaulage = int.Parse(value);
                            break;
                        case "MOD":
                            para2.Betriebsmodus = int.Parse(value, NumberStyles.HexNumber);
                            break;
                        case "SDT":
                            para2.SystemDelayTime = int.Parse(value, NumberStyles.HexNumber);
                            break;
                        case "EVTO":
                            para2.EventTimeoutValue = int.Parse(value, NumberStyles.HexNumber);
                            break;
                        case "EVTR":
                            para2.EventTimeReadyDelay = int.Parse(value, NumberStyles.HexNumber);
                            break;
                    }
                }
            }

            return para2;
        }
    }
}
