/*
 * Parses a logbook reply string of semicolon-separated keyword:value pairs into per-channel class,
 * Q and T values plus a dictionary of the remaining fields. The constructor is internal, so
 * CreateFromResponseString is the way outside code gets an instance. It fills the three channel
 * dictionaries and OtherFields in one pass and requires an N field. Results are read through
 * MaxClass, Sensor, MicrophoneClassValue and HasNext, and ToString renders every channel with a
 * positive class. Two instances compare equal when their raw reply text matches.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using SELRONIA.Easykey.Hybrid;

namespace SELRONIA.Easykey.CrashRemote.CrashRemote
{
    public class Cs3LogEntryResponse
    {
        /// <summary>
        /// Starts all four dictionaries empty, so channels missing from the reply are absent keys
        /// rather than null dictionaries.
        /// </summary>
        internal Cs3LogEntryResponse()
        {
            ClassValue = new Dictionary<Cs3Channel, int>();
            QValue = new Dictionary<Cs3Channel, int>();
            TValue = new Dictionary<Cs3Channel, int>();
            OtherFields = new Dictionary<string, string>();
        }

        public string RawText { get; set; }

        /// <summary>
        /// Taken from the N field; CreateFromResponseString throws when it is absent, so every
        /// parsed instance has it.
        /// </summary>
        public int? Remaining { get; set; }

        /// <summary>
        /// Set from the D field; stays at default(DateTime) when the reply has no D.
        /// </summary>
        public DateTime LogDate { get; set; }

        /// <summary>
        /// Highest digit over every character of the C field, MIC and VIB included; null when there
        /// is no C field.
        /// </summary>
        public int? MaxClass { get; set; }

        /// <summary>
        /// Square root that keeps the sign and truncates toward zero: 10 gives 3 and -10 gives -3
        /// (from -3.16).
        /// </summary>
        private static int AbsSquareRoot(int value)
        {
            double result;
            if (value >= 0)
                result = Math.Sqrt(value);
            else
                result = -Math.Sqrt(-value);
            return (int) result;
        }

        /// <summary>
        /// Class digit per channel, taken by position from the C field.
        /// </summary>
        public Dictionary<Cs3Channel, int> ClassValue { get; }

        /// <summary>
        /// Filled from the QV fields; SUM is stored as its signed square root, the other channels
        /// as sent.
        /// </summary>
        public Dictionary<Cs3Channel, int> QValue { get; }

        /// <summary>
        /// Filled from the RT fields, each stored as sent.
        /// </summary>
        public Dictionary<Cs3Channel, int> TValue { get; }

        public int? Sensor { get; set; }

        /// <summary>
        /// Null, not zero, when no C field was parsed.
        /// </summary>
        public int? MicrophoneClassValue => ClassValue.ContainsKey(Cs3Channel.MIC)
            ? (int?) ClassValue[Cs3Channel.MIC]
            : null;

        public Dictionary<string, string> OtherFields { get; }

        /// <summary>
        /// A null Remaining compares as false, so a missing count reads as no further entries.
        /// </summary>
        public bool HasNext => Remaining > 0;

        /// <summary>
        /// Walks channels in enum order and skips any whose class is missing or not positive, so an
        /// all-zero entry gives an empty string; an absent Q or T shows blank, e.g. "X [C:3, Q:12,
        /// T:]".
        /// </summary>
        public override string ToString()
        {
            var chunks = new List<string>();
            foreach (Cs3Channel channel in Enum.GetValues(typeof(Cs3Channel)))
            {
                if (!ClassValue.ContainsKey(channel))
                    continue; // SUM may not be present

                if (ClassValue[channel] <= 0) continue;

                var c = ClassValue[channel].ToString();
                var q = QValue.ContainsKey(channel) ? QValue[channel].ToString() : "";
                var t = TValue.ContainsKey(channel) ? TValue[channel].ToString() : "";
                chunks.Add($"{channel} [C:{c}, Q:{q}, T:{t}]");
            }
            return string.Join(", ", chunks.ToArray());
        }

        /// <summary>
        /// Equality rests only on RawText, and GetHashCode hashes that same text.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is Cs3LogEntryResponse && ((Cs3LogEntryResponse) obj).RawText == RawText;
        }

        public override int GetHashCode()
        {
            return RawText != null ? RawText.GetHashCode() : base.GetHashCode();
        }

        public static Cs3LogEntryResponse CreateFromResponseString(string response)
        {
            var resultString = response;

            // This exact error text yields null instead of an exception; any other text is parsed.
            if (resultString == "Err:[no Logbook data !]") return null;

            var result = new Cs3LogEntryResponse {RawText = response};

            // Each segment is split on ':' and only the first two parts are used, so a value
            // containing ':' is cut there and a segment without ':' is ignored.
            string[] commaSeparatedResults = resultString.Split(';');
            foreach (var responsePair in commaSeparatedResults)
            {
                var pair = responsePair.Split(':');
                if (pair.Length > 1)
                {
                    var keyword = pair[0];
                    var value = pair[1];
                    switch (keyword)
                    {
                        case "N":
                            // int.Parse throws FormatException on a non-numeric count.
                            result.Remaining = int.Parse(value);
                            // continue skips the OtherFields.Add below, so N, D and C are not
                            // stored there, unlike the QV and RT fields, which break and fall
                            // through to it.
                            continue;
                        case "D":
                            // D is a hexadecimal count of seconds added to the start of the year
                            // 2000; "D:3C" gives 60 seconds past that point.
                            var seconds = int.Parse(@value, NumberStyles.HexNumber);
                            result.LogDate = new DateTime(2000, 1, 1) + TimeSpan.FromSeconds(seconds);
                            continue;
                        case "C":
                            // The first six characters are also kept as text under fixed keys; a C
                            // value shorter than six characters throws here.
                            result.OtherFields.Add("∑", value[0].ToString());
                            result.OtherFields.Add("X", value[1].ToString());
                            result.OtherFields.Add("Y", value[2].ToString());
                            result.OtherFields.Add("Z", value[3].ToString());
                            result.OtherFields.Add("Mic", value[4].ToString());
                            result.OtherFields.Add("Vib", value[5].ToString());
                            var max = 0;
                            // Each character must be a single decimal digit; characters past the
                            // sixth get no channel but still count toward MaxClass.
                            for (var i = 0; i < value.Length; i++)
                            {
                                var s = value[i];
                                int val = int.Parse(s.ToString());
                                switch (i)
                                {
                                    case 0:
                                        result.ClassValue[Cs3Channel.SUM] = val;
                                        break;
                                    case 1:
                                        result.ClassValue[Cs3Channel.X] = val;
                                        break;
                                    case 2:
                                        result.ClassValue[Cs3Channel.Y] = val;
                                        break;
                                    case 3:
                                        result.ClassValue[Cs3Channel.Z] = val;
                                        break;
                                    case 4:
                                        result.ClassValue[Cs3Channel.MIC] = val;
                                        break;
                                    case 5:
                                        result.ClassValue[Cs3Channel.VIB] = val;
                                        break;
                                }
                                if (val > max) max = val;
                            }
                            result.MaxClass = max;
                            int maxSensorClass = 0;
                            // Sensor is the highest class among SUM, X, Y and Z only, leaving out
                            // MIC and VIB. For example "231450" gives Sensor 4 and MaxClass 5.
                            for (var i = 0; i <= 3; i++)
                            {
                                var s = value[i];
                                int val = int.Parse(s.ToString());
                                if (val > maxSensorClass) maxSensorClass = val;
                            }
                            result.Sensor = maxSensorClass;
                            continue;
                        case "QVS":
                            // Only the SUM Q value is square-rooted, so "QVS:-50" stores -7.
                            result.QValue[Cs3Channel.SUM] = AbsSquareRoot(int.Parse(value));
                            break;
                        case "QVX":
                            result.QValue[Cs3Channel.X] = int.Parse(value);
                            break;
                        case "QVY":
                            result.QValue[Cs3Channel.Y] = int.Parse(value);
                            break;
                        case "QVZ":
                            result.QValue[Cs3Channel.Z] = int.Parse(value);
                            break;
                        case "QVM":
                            result.QValue[Cs3Channel.MIC] = int.Parse(value);
                            break;
                        case "QVV":
                            result.QValue[Cs3Channel.VIB] = int.Parse(value);
                            break;
                        case "RTS":
                            result.TValue[Cs3Channel.SUM] = int.Parse(value);
                            break;
                        case "RTX":
                            result.TValue[Cs3Channel.X] = int.Parse(value);
                            break;
                        case "RTY":
                            result.TValue[Cs3Channel.Y] = int.Parse(value);
                            break;
                        case "RTZ":
                            result.TValue[Cs3Channel.Z] = int.Parse(value);
                            break;
                        case "RTM":
                            result.TValue[Cs3Channel.MIC] = int.Parse(value);
                            break;
                        case "RTV":
                            result.TValue[Cs3Channel.VIB] = int.Parse(value);
                            break;
                    }

                    // RS has no case in the switch but is stored square-rooted, "RS:17" becoming
                    // "4".
                    if ("RS".Equals(keyword)) value = AbsSquareRoot(int.Parse(value)).ToString();
                    // Dictionary.Add throws ArgumentException on a keyword seen twice or on one
                    // equal to a key the C field already added.
                    result.OtherFields.Add(keyword, value);
                }
            }
            // A reply without N counts as malformed.
            if (!result.Remaining.HasValue)
                throw new EasykeyProtocolException(EasykeyProtocolExceptionType.MalformedResponse);
            return result;
        }
    }
}
