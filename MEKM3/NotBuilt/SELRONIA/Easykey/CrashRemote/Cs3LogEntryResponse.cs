using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using SELRONIA.Easykey.Hybrid;

namespace SELRONIA.Easykey.CrashRemote
{
    /// <summary>
    /// The response of the logbook command on CS3 devices
    /// </summary>
    public class Cs3LogEntryResponse
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="Cs3LogEntryResponse"/> class.
        /// </summary>
        public Cs3LogEntryResponse()
        {
            // All four dictionaries start empty, so readers never need a null check. A channel is
            // missing when its field was not in the reply.
            ClassValue = new Dictionary<Cs3Channel, int>();
            QValue = new Dictionary<Cs3Channel, int>();
            TValue = new Dictionary<Cs3Channel, int>();
            OtherFields = new Dictionary<string, string>();
        }

        /// <summary>
        /// Gets or sets the raw response text.
        /// </summary>
        /// <value>
        /// The raw response text.
        /// </value>
        public string RawText { get; set; }
        /// <summary>
        /// Gets or sets the remaining log entries in the device after the one described by this instance.
        /// </summary>
        /// <value>
        /// The remaining log entries.
        /// </value>
        public int? Remaining { get; set; }
        /// <summary>
        /// Gets or sets the date the log entry was recorded on the device.
        /// </summary>
        /// <value>
        /// The date the log entry was recorded on the device.
        /// </value>
        public DateTime LogDate { get; set; }
        /// <summary>
        /// Gets or sets the maximum impact class the log entry records.
        /// </summary>
        /// <value>
        /// The maximum class recorded by the device.
        /// </value>
        public int? MaxClass { get; set; }
        /// <summary>
        /// Gets the impact class values for each channel.
        /// </summary>
        /// <value>
        /// The class value.
        /// </value>
        public Dictionary<Cs3Channel, int> ClassValue { get; private set; }
        /// <summary>
        /// Gets the peak impact q-value for each channel.
        /// </summary>
        /// <value>
        /// The peak impact q-value for each channel.
        /// </value>
        public Dictionary<Cs3Channel, int> QValue { get; private set; }
        /// <summary>
        /// Gets the peak impact time for each channel.
        /// </summary>
        /// <value>
        /// The peak impact time for each channel.
        /// </value>
        public Dictionary<Cs3Channel, int> TValue { get; private set; }
        /// <summary>
        /// Gets or sets the sensor value of the impact class calculation.
        /// </summary>
        /// <value>
        /// The sensor value.
        /// </value>
        public int? Sensor { get; set; }
        /// <summary>
        /// Gets the microphone recording value maximum impact value.
        /// </summary>
        /// <value>
        /// The microphone value.
        /// </value>
        public int? Mik
        {
            get
            {
                // A reply without a "C" field leaves no MIC entry, so this returns null rather
                // than zero.
                if (!ClassValue.ContainsKey(Cs3Channel.MIC))
                {
                    return null;
                }
                return ClassValue[Cs3Channel.MIC];
            }
        }

        /// <summary>
        /// Gets other fields in the response that was not parsed by any pre-existing property.
        /// </summary>
        /// <value>
        /// The other fields.
        /// </value>
        public Dictionary<string, string> OtherFields { get; private set; }

        /// <summary>
        /// Gets a value indicating whether the device has another log entry that can be read after this one.
        /// </summary>
        /// <value>
        ///   <c>true</c> if the device has a next log entry; otherwise, <c>false</c>.
        /// </value>
        public bool HasNext
        {
            get
            {
                // A null Remaining compares as false, so an entry with no count reports no next
                // entry.
                return Remaining > 0;
            }
        }

        /// <summary>
        /// Returns a human-readable description of the instance.
        /// </summary>
        /// <returns></returns>
        public string ToReadableString()
        {
            List<string> result = new List<string>();
            foreach (Cs3Channel value in Enum.GetValues(typeof(Cs3Channel)))
            {
                // Channels whose class is missing or zero are left out. A reply with no positive
                // class gives an empty string. A missing Q or T value prints as empty after its
                // label.
                if (ClassValue.ContainsKey(value) && ClassValue[value] > 0)
                {
                    string c = ClassValue[value].ToString();
                    string q = QValue.ContainsKey(value) ? QValue[value].ToString() : "";
                    string t = TValue.ContainsKey(value) ? TValue[value].ToString() : "";

                    result.Add(String.Format("{0} [C:{1}, Q:{2}, T:{3}]", value, c, q, t));
                }
            }
            return String.Join(", ", result.ToArray());
        }

        /// <summary>
        /// Determines whether the specified <see cref="System.Object" />, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="System.Object" /> to compare with this instance.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            var r = obj as Cs3LogEntryResponse;
            // Equality and hashing depend only on the raw reply text. Two parses of the same text
            // are equal even if their other properties were changed afterwards.
            return r != null && r.RawText == RawText;
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. 
        /// </returns>
        public override int GetHashCode()
        {
            if (RawText == null)
            {
                return base.GetHashCode();
            }
            return RawText.GetHashCode();
        }

        /// <summary>
        /// Returns the square root with the sign of the input, truncated toward zero. For example,
        /// 50 gives 7 and -50 gives -7.
        /// </summary>
        private static int AbsSquareRoot(int value)
        {
            double result;
            if (value >= 0)
            {
                result = Math.Sqrt((double) value);
            }
            else
            {
                result = -Math.Sqrt((double)-value);
            }
            return (int) result;
        }

        /// <summary>
        /// Parses the a response text to a <see cref="Cs3LogEntryResponse"/> instance.
        /// </summary>
        /// <param name="response">The response text.</param>
        /// <returns>A new <see cref="Cs3LogEntryResponse"/> instance.</returns>
        public static Cs3LogEntryResponse CreateFromResponseString(string response)
        {
            // Only this exact text means the logbook is empty. Any other error text has no "N"
            // field, so it ends in the protocol exception below.
            if (response == "Err:[no Logbook data !]")
            {
                return null;
            }
            var result = new Cs3LogEntryResponse()
            {
                RawText = response
            };
            
            // Each field has the form name:value and fields are separated by ';'. Text without ':'
            // is skipped. Anything after a second ':' in a field is dropped.
            foreach (var field in response.Split(';'))
            {
                var fieldArr = field.Split(':');
                if (fieldArr.Length <= 1)
                {
                    continue;
                }
                string fieldName = fieldArr[0], fieldValue = fieldArr[1];
                switch (fieldName)
                {
                    case "N":
                        // A non-numeric count throws FormatException. An "N" field is required;
                        // see the check at the end.
                        result.Remaining = int.Parse(fieldValue); break;
                    case "D":
                        // The value is hexadecimal seconds counted from 2000-01-01, for example
                        // "1E" = 30 s gives 2000-01-01 00:00:30. The result has
                        // DateTimeKind.Unspecified. A hex value above int.MaxValue throws
                        // OverflowException.
                        int secs = int.Parse(fieldValue, NumberStyles.HexNumber);
                        result.LogDate = new DateTime(2000, 1, 1) + TimeSpan.FromSeconds(secs); break;
                    case "C":
                        // The value needs at least six characters, one digit per channel in the
                        // order SUM, X, Y, Z, MIC, VIB. A shorter value throws
                        // IndexOutOfRangeException. A second "C" field throws ArgumentException
                        // because these keys already exist.
                        result.OtherFields.Add("∑", fieldValue[0].ToString());
                        result.OtherFields.Add("X", fieldValue[1].ToString());
                        result.OtherFields.Add("Y", fieldValue[2].ToString());
                        result.OtherFields.Add("Z", fieldValue[3].ToString());
                        result.OtherFields.Add("Mic", fieldValue[4].ToString());
                        result.OtherFields.Add("Vib", fieldValue[5].ToString());

                        int maxImpactClass = 0;
                        // Characters past the sixth are still parsed and count toward MaxClass,
                        // but they are not stored per channel. Any non-digit throws
                        // FormatException.
                        for (int i = 0; i < fieldValue.Length; i++)
                        {
                            int value = int.Parse(fieldValue[i].ToString());
                            switch (i)
                            {
                                case 0:
                                    result.ClassValue[Cs3Channel.SUM] = value; break;
                                case 1:
                                    result.ClassValue[Cs3Channel.X] = value; break;
                                case 2:
                                    result.ClassValue[Cs3Channel.Y] = value; break;
                                case 3:
                                    result.ClassValue[Cs3Channel.Z] = value; break;
                                case 4:
                                    result.ClassValue[Cs3Channel.MIC] = value; break;
                                case 5:
                                    result.ClassValue[Cs3Channel.VIB] = value; break;
                            }
                            if (value > maxImpactClass)
                            {
                                maxImpactClass = value;
                            }
                        }
                        result.MaxClass = maxImpactClass;
                        int sensor = 0;
                        // Sensor takes the maximum over SUM, X, Y and Z only, leaving out MIC and
                        // VIB. For example, "213040" gives MaxClass 4 and Sensor 3.
                        for (int i = 0; i <= 3; i++)
                        {
                            int value = int.Parse(fieldValue[i].ToString());
                            if (value > sensor)
                            {
                                sensor = value;
                            }
                        }
                        result.Sensor = sensor;
                        break;
                    default:
                        switch (fieldName)
                        {
                            // Only the SUM q-value goes through the signed square root. The other
                            // channels are stored as sent.
                            case "QVS": result.QValue[Cs3Channel.SUM] = AbsSquareRoot(int.Parse(fieldValue)); break;
                            case "QVX": result.QValue[Cs3Channel.X] = int.Parse(fieldValue); break;
                            case "QVY": result.QValue[Cs3Channel.Y] = int.Parse(fieldValue); break;
                            case "QVZ": result.QValue[Cs3Channel.Z] = int.Parse(fieldValue); break;
                            case "QVM": result.QValue[Cs3Channel.MIC] = int.Parse(fieldValue); break;
                            case "QVV": result.QValue[Cs3Channel.VIB] = int.Parse(fieldValue); break;
                            case "RTS": result.TValue[Cs3Channel.SUM] = int.Parse(fieldValue); break;
                            case "RTX": result.TValue[Cs3Channel.X] = int.Parse(fieldValue); break;
                            case "RTY": result.TValue[Cs3Channel.Y] = int.Parse(fieldValue); break;
                            case "RTZ": result.TValue[Cs3Channel.Z] = int.Parse(fieldValue); break;
                            case "RTM": result.TValue[Cs3Channel.MIC] = int.Parse(fieldValue); break;
                            case "RTV": result.TValue[Cs3Channel.VIB] = int.Parse(fieldValue); break;
                        }
                        // RS is stored in OtherFields as its signed square root, not as the raw
                        // number.
                        if ("RS".Equals(fieldName))
                        {
                            fieldValue = AbsSquareRoot(int.Parse(fieldValue)).ToString();
                        }
                        // Every field not named N, D or C also lands here, including the QV and RT
                        // fields, with their raw text. A repeated field name throws
                        // ArgumentException.
                        result.OtherFields.Add(fieldName, fieldValue);
                        break;
                }
            }
            // A reply without "N" is treated as malformed, even if other fields parsed.
            if (!result.Remaining.HasValue)
            {
                throw new EasykeyProtocolException(EasykeyProtocolExceptionType.InvalidResponse);
            }
            return result;
        }
    }
}
