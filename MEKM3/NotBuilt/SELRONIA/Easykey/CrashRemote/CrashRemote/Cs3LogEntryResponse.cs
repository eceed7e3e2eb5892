/*
 * Parses one semicolon-separated key:value logbook reply into a Cs3LogEntryResponse. Per-channel
 * class, Q and T figures go into three dictionaries keyed by Cs3Channel, and every other field is
 * kept as text in OtherFields. CreateFromResponseString is the entry point: it returns null for
 * the no-data reply, throws when no N field arrives, and otherwise fills the object field by
 * field. The remaining count from N drives HasNext, so a caller can keep asking for entries while
 * it is above zero.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using SELRONIA.Easykey.Hybrid;

namespace SELRONIA.Easykey.CrashRemote.CrashRemote {
    public class Cs3LogEntryResponse {
        internal Cs3LogEntryResponse() {
            ClassValue = new Dictionary<Cs3Channel, int>();
            QValue = new Dictionary<Cs3Channel, int>();
            TValue = new Dictionary<Cs3Channel, int>();
            OtherFields = new Dictionary<String, String>();
        }

        public String RawText { get; set; }

        /// <summary>
        /// Set from the N field; a parsed entry always has it, because parsing throws when N is
        /// absent.
        /// </summary>
        public int? Remaining { get; set; }

        public DateTime LogDate { get; set; }

        /// <summary>
        /// Largest single digit in the C field, taken over all its characters and not only the six
        /// channel ones.
        /// </summary>
        public int? MaxClass { get; set; }

        public Dictionary<Cs3Channel, int> ClassValue { get; }

        public Dictionary<Cs3Channel, int> QValue { get; }

        public Dictionary<Cs3Channel, int> TValue { get; }

        /// <summary>
        /// Largest digit among the first four characters of the C field (SUM, X, Y and Z), so the
        /// microphone and vibration digits never count here.
        /// </summary>
        public int? Sensor { get; set; }
        
        /// <summary>
        /// Null when no C field set a MIC class.
        /// </summary>
        public int? MicrophoneClassValue => ClassValue.ContainsKey(Cs3Channel.MIC)
            ? (int?) ClassValue[Cs3Channel.MIC]
            : null;

        public Dictionary<String, String> OtherFields { get; }

        /// <summary>
        /// A null Remaining compares as false, so HasNext is false then as well as at zero.
        /// </summary>
        public bool HasNext => Remaining > 0;

        /// <summary>
        /// Lists channels in enum order, only those with a class above zero; a missing Q or T
        /// prints as empty, e.g. "X [C:3, Q:12, T:]".
        /// </summary>
        public override string ToString() {
            var classValues = new List<string>();
            foreach (Cs3Channel axis in Enum.GetValues(typeof(Cs3Channel))) {
                if (ClassValue.ContainsKey(axis) && ClassValue[axis] > 0) {
                    var c = ClassValue[axis].ToString();
                    var q = QValue.ContainsKey(axis) ? QValue[axis].ToString() : "";
                    var t = TValue.ContainsKey(axis) ? TValue[axis].ToString() : "";
                    classValues.Add($"{axis} [C:{c}, Q:{q}, T:{t}]");
                }
            }
            return string.Join(", ", classValues.ToArray());
        }

        /// <summary>
        /// Two entries are equal when their raw reply texts match, whatever was parsed from them.
        /// </summary>
        public override bool Equals(object obj) {
            return (obj is Cs3LogEntryResponse) && ((Cs3LogEntryResponse) obj).RawText == RawText;
        }

        public override int GetHashCode() {
            return (RawText != null) ? RawText.GetHashCode() : base.GetHashCode();
        }

        /// <summary>
        /// Square root that keeps the sign and truncates toward zero: 10 gives 3, and -10 gives -3
        /// (from -3.16).
        /// </summary>
        private static int AbsSquareRoot(int value) {
            var intVal = (value >= 0) ? Math.Sqrt(value) : -Math.Sqrt(-value);
            return (int) intVal;
        }

        public static Cs3LogEntryResponse CreateFromResponseString(string response) {
            // This exact reply means the logbook holds no entries, and the caller gets null
            // instead of an object.
            if (response == "Err:[no Logbook data !]") {
                return null;
            }
            var ret = new Cs3LogEntryResponse {
                RawText = response,
            };
            var keyValues = response.Split(';');
            foreach (var currentEntry in keyValues) {
                // A segment without a colon is ignored, and only the text between the first and
                // second colon is kept as the value.
                var keyAndValue = currentEntry.Split(':');
                if (keyAndValue.Length > 1) {
                    var key = keyAndValue[0];
                    var value = keyAndValue[1];
                    switch (key) {
                        case "N":
                            ret.Remaining = int.Parse(value);
                            // N, D and C use continue, so they skip the final OtherFields.Add;
                            // every case ending in break is also stored there under its own key.
                            continue;
                        case "D":
                            // D is a hex count of seconds after 2000-01-01 00:00, so "3C" is 60
                            // and gives 00:01:00 on that day.
                            var date = int.Parse(value, NumberStyles.HexNumber);
                            ret.LogDate = new DateTime(2000, 1, 1) + TimeSpan.FromSeconds(date);
                            continue;
                        case "C":
                            // C needs at least six characters. Each must be a digit, in the order
                            // sum, X, Y, Z, microphone, vibration, and each is copied as text into
                            // OtherFields under a readable name.
                            ret.OtherFields.Add("∑", value[0].ToString());
                            ret.OtherFields.Add("X", value[1].ToString());
                            ret.OtherFields.Add("Y", value[2].ToString());
                            ret.OtherFields.Add("Z", value[3].ToString());
                            ret.OtherFields.Add("Mic", value[4].ToString());
                            ret.OtherFields.Add("Vib", value[5].ToString());
                            var maxClass = 0;
                            // Example: "C:102050" gives SUM 1, X 0, Y 2, Z 0, MIC 5 and VIB 0, so
                            // MaxClass is 5 while Sensor below is 2.
                            for (var iClass = 0; iClass < value.Length; iClass++) {
                                var intVal = int.Parse(value[iClass].ToString());
                                switch (iClass) {
                                    case 0:
                                        ret.ClassValue[Cs3Channel.SUM] = intVal;
                                        break;
                                    case 1:
                                        ret.ClassValue[Cs3Channel.X] = intVal;
                                        break;
                                    case 2:
                                        ret.ClassValue[Cs3Channel.Y] = intVal;
                                        break;
                                    case 3:
                                        ret.ClassValue[Cs3Channel.Z] = intVal;
                                        break;
                                    case 4:
                                        ret.ClassValue[Cs3Channel.MIC] = intVal;
                                        break;
                                    case 5:
                                        ret.ClassValue[Cs3Channel.VIB] = intVal;
                                        break;
                                }
                                if (intVal > maxClass) {
                                    maxClass = intVal;
                                }
                            }
                            ret.MaxClass = maxClass;
                            var maxSensor = 0;
                            for (var iSensor = 0; iSensor <= 3; iSensor++) {
                                var intVal = int.Parse(value[iSensor].ToString());
                                if (intVal > maxSensor) {
                                    maxSensor = intVal;
                                }
                            }
                            ret.Sensor = maxSensor;
                            continue;
                        case "QVS":
                            // Only the sum Q value goes through AbsSquareRoot, so 50 is stored as
                            // 7; the per-axis Q values are kept as sent.
                            ret.QValue[Cs3Channel.SUM] = AbsSquareRoot(int.Parse(value));
                            break;
                        case "QVX":
                            ret.QValue[Cs3Channel.X] = int.Parse(value);
                            break;
                        case "QVY":
                            ret.QValue[Cs3Channel.Y] = int.Parse(value);
                            break;
                        case "QVZ":
                            ret.QValue[Cs3Channel.Z] = int.Parse(value);
                            break;
                        case "QVM":
                            ret.QValue[Cs3Channel.MIC] = int.Parse(value);
                            break;
                        case "QVV":
                            ret.QValue[Cs3Channel.VIB] = int.Parse(value);
                            break;
                        case "RS":
                            // RS fills no dictionary; its square-rooted value replaces the text,
                            // so OtherFields gets "RS" with the root and not the raw number.
                            value = AbsSquareRoot(int.Parse(value)).ToString();
                            break;
                        case "RTS":
                            ret.TValue[Cs3Channel.SUM] = int.Parse(value);
                            break;
                        case "RTX":
                            ret.TValue[Cs3Channel.X] = int.Parse(value);
                            break;
                        case "RTY":
                            ret.TValue[Cs3Channel.Y] = int.Parse(value);
                            break;
                        case "RTZ":
                            ret.TValue[Cs3Channel.Z] = int.Parse(value);
                            break;
                        case "RTM":
                            ret.TValue[Cs3Channel.MIC] = int.Parse(value);
                            break;
                        case "RTV":
                            ret.TValue[Cs3Channel.VIB] = int.Parse(value);
                            break;
                    }
                    // Dictionary.Add throws ArgumentException if the same key appears twice in one
                    // reply, including a repeat of a name the C field already added.
                    ret.OtherFields.Add(key, value);
                }
            }
            // N is the one required field; without it the reply counts as incomplete.
            if (ret.Remaining == null) {
                throw new EasykeyProtocolException(EasykeyProtocolExceptionType.MissingParts);
            }
            return ret;
        }
    }
}
