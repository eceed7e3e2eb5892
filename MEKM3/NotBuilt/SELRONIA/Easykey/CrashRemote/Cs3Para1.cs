/*
 * Decodes a parameter response into per-channel flags, three class threshold sets and per-channel
 * crash-from-class values. Cs3Para1.Parse walks the ';'-separated pieces: the text before the
 * first ':' is the key, and the text up to the next ':' is the value. Pieces without a colon are
 * skipped, and unknown keys are ignored. The C1–C3 values are passed to Cs3Threshold.Parse, which
 * splits them at '|', while the CO value is split at '|' inline. ToString on both types renders
 * the parsed values back into a single line.
 */
using System;
using System.Linq;

namespace SELRONIA.Easykey.CrashRemote
{
    /// <summary>
    /// Holds one decimal threshold for each of the five channels S, X, Y, Z and Mic; unlike the
    /// flags, there is no Vib entry.
    /// </summary>
    public struct Cs3Threshold
    {
        public int S;
        public int X;
        public int Y;
        public int Z;
        public int Mic;

        public override string ToString()
        {
            var ret = string.Format("[{0}/{1}/{2}/{3}/{4}]", S, X, Y, Z, Mic);
            return ret;
        }

        /// <summary>
        /// Expects at least five '|'-separated decimal integers in the order S, X, Y, Z, Mic. Fewer
        /// tokens throw IndexOutOfRangeException, and extra tokens are ignored. For example,
        /// "10|20|30|40|50" sets S=10 through Mic=50, which ToString prints as [10/20/30/40/50].
        /// </summary>
        public static Cs3Threshold Parse(string data)
        {
            var tokens = data.Split('|');
            var ret = new Cs3Threshold()
            {
                S = int.Parse(tokens[0]),
                X = int.Parse(tokens[1]),
                Y = int.Parse(tokens[2]),
                Z = int.Parse(tokens[3]),
                Mic = int.Parse(tokens[4])
            };
            return ret;
        }
    }

    public class Cs3Para1
    {
        public ChannelFlags Sum { get; set; }

        public ChannelFlags X { get; set; }

        public ChannelFlags Y { get; set; }

        public ChannelFlags Z { get; set; }

        public ChannelFlags Mic { get; set; }

        public ChannelFlags Vib { get; set; }


        public Cs3Threshold Class1Threshold { get; set; }

        public Cs3Threshold Class2Threshold { get; set; }

        public Cs3Threshold Class3Threshold { get; set; }


        public int SumCrashFromClass { get; set; }

        public int XCrashFromClass { get; set; }

        public int YCrashFromClass { get; set; }

        public int ZCrashFromClass { get; set; }

        public int MicCrashFromClass { get; set; }


        /// <summary>
        /// Each flag is cast to byte and printed as two hex digits, so a value of 5 shows as 05.
        /// The thresholds appear through Cs3Threshold.ToString.
        /// </summary>
        public override string ToString()
        {
            var ret = string.Format(
                "Sum: {0:X2}, X: {1:X2}, Y: {2:X2}, Z: {3:X2}, Mic: {4:X2}, Vib: {5:X2}, C1: {6}, C2: {7}, C3: {8}, " +
                "Crash from: [{9}/{10}/{11}/{12}/{13}]",
                (byte)this.Sum, (byte)this.X, (byte)this.Y, (byte)this.Z, (byte)this.Mic, (byte)this.Vib,
                this.Class1Threshold, this.Class2Threshold, this.Class3Threshold,
                this.SumCrashFromClass, this.XCrashFromClass, this.YCrashFromClass, this.ZCrashFromClass, this.MicCrashFromClass);
            return ret;
        }

        /// <summary>
        /// A later duplicate key overwrites the earlier one, and a malformed number in any
        /// recognised key makes the whole call throw.
        /// </summary>
        public static Cs3Para1 Parse(string response)
        {
            var ret = new Cs3Para1();
            var tokens = response.Split(';');
            int? profile = null;
            foreach (var t in tokens)
            {
                var tt = t.Split(':');
                if (tt.Length > 1)
                {
                    var key = tt[0];
                    var value = tt[1];
                    switch (key)
                    {
                        case "P":
                            profile = int.Parse(value);
                            break;
                        case "S":
                            // The parsed hex number is cut to its low byte before the cast to
                            // ChannelFlags, so "1FF" yields 0xFF rather than 511. The same
                            // truncation applies to the X, Y, Z, M and V keys below.
                            ret.Sum = (ChannelFlags)(byte)int.Parse(value, System.Globalization.NumberStyles.HexNumber);
                            break;
                        case "X":
                            ret.X = (ChannelFlags)(byte)int.Parse(value, System.Globalization.NumberStyles.HexNumber);
                            break;
                        case "Y":
                            ret.Y = (ChannelFlags)(byte)int.Parse(value, System.Globalization.NumberStyles.HexNumber);
                            break;
                        case "Z":
                            ret.Z = (ChannelFlags)(byte)int.Parse(value, System.Globalization.NumberStyles.HexNumber);
                            break;
                        case "M":
                            ret.Mic = (ChannelFlags)(byte)int.Parse(value, System.Globalization.NumberStyles.HexNumber);
                            break;
                        case "V":
                            ret.Vib = (ChannelFlags)(byte)int.Parse(value, System.Globalization.NumberStyles.HexNumber);
                            break;
                        // Threshold parts are read as decimal, whereas the flag and CO values are
                        // read as hex.
                        case "C1": ret.Class1Threshold = Cs3Threshold.Parse(value); break;
                        case "C2": ret.Class2Threshold = Cs3Threshold.Parse(value); break;
                        case "C3": ret.Class3Threshold = Cs3Threshold.Parse(value); break;
                        case "CO":
                            // CO carries five '|'-separated hex values in the order Sum, X, Y, Z,
                            // Mic; for example, "A|1|2|3|4" sets SumCrashFromClass to 10. With
                            // fewer than five parts, the fields before the missing index are
                            // already set when IndexOutOfRangeException is thrown.
                            var cc = value.Split('|');
                            ret.SumCrashFromClass = int.Parse(cc[0], System.Globalization.NumberStyles.HexNumber);
                            ret.XCrashFromClass = int.Parse(cc[1], System.Globalization.NumberStyles.HexNumber);
                            ret.YCrashFromClass = int.Parse(cc[2], System.Globalization.NumberStyles.HexNumber);
                            ret.ZCrashFromClass = int.Parse(cc[3], System.Globalization.NumberStyles.HexNumber);
                            ret.MicCrashFromClass = int.Parse(cc[4], System.Globalization.NumberStyles.HexNumber);
                            break;
                        default:
                            break;
                    }
                }
            }
            return ret;
        }
    }
}
