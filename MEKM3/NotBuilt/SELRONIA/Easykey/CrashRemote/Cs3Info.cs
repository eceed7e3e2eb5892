/*
 * Turns a semicolon-separated status response of key:value pairs into a Cs3Info object. Parse
 * splits the text at each ';' and then splits each piece at ':'. The text before the first colon
 * is the key, and the text between the first and second colon is the value. Pieces without a colon
 * are skipped, unknown keys are ignored, and a repeated key overwrites the earlier value.
 * Properties whose key never appears keep their defaults: zero, DateTime.MinValue or
 * TimeSpan.Zero.
 */
using System;

namespace SELRONIA.Easykey.CrashRemote
{
    public class Cs3Info
    {
        public int CurrentProfile { get; set; }

        public int MaxProfileCount { get; set; }

        public DateTime ModuleTime { get; set; }

        public TimeSpan TeachDauer { get; set; }

        public TimeSpan OperationHours { get; set; }

        public int LastMaxSum { get; set; }

        public int LastMaxX { get; set; }

        public int LastMaxY { get; set; }

        public int LastMaxZ { get; set; }

        public int LastMaxMic { get; set; }

        public int LastMaxVib { get; set; }

        public int ErrorCode { get; set; }


        /// <summary>
        /// Only P and PM are read as decimal; every other recognised key is read as hexadecimal. A
        /// value that is not valid in its base, or does not fit an int, makes int.Parse throw, and
        /// the whole parse fails with no partial result.
        /// </summary>
        public static Cs3Info Parse(string response)
        {
            var ret = new Cs3Info();
            var tokens = response.Split(';');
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
                            ret.CurrentProfile = int.Parse(value); 
                            break;
                        case "PM": 
                            ret.MaxProfileCount = int.Parse(value); 
                            break;
                        case "TIM": 
                            // The hex value counts seconds from midnight, 1 January 2000. For
                            // example, "E10" is 3600 seconds, which gives 2000-01-01 01:00:00.
                            ret.ModuleTime = new DateTime(2000, 1, 1) + TimeSpan.FromSeconds(int.Parse(value, System.Globalization.NumberStyles.HexNumber));
                            break;
                        case "TT": 
                            // TT and BT are both hex second counts turned into TimeSpans, so "3C"
                            // becomes one minute.
                            ret.TeachDauer = TimeSpan.FromSeconds(int.Parse(value, System.Globalization.NumberStyles.HexNumber));
                            break;
                        case "BT": 
                            ret.OperationHours = TimeSpan.FromSeconds(int.Parse(value, System.Globalization.NumberStyles.HexNumber));
                            break;
                        case "LMS": 
                            // The received value is stored as its rounded square root rather than
                            // as read. For example, "64" is 100, which is stored as 10.
                            ret.LastMaxSum = (int)Math.Round(Math.Sqrt(int.Parse(value, System.Globalization.NumberStyles.HexNumber)));
                            break;
                        case "LMX": 
                            ret.LastMaxX = int.Parse(value, System.Globalization.NumberStyles.HexNumber);
                            break;
                        case "LMY": 
                            ret.LastMaxY = int.Parse(value, System.Globalization.NumberStyles.HexNumber);
                            break;
                        case "LMZ": 
                            ret.LastMaxZ = int.Parse(value, System.Globalization.NumberStyles.HexNumber);
                            break;
                        case "LMM": 
                            ret.LastMaxMic = int.Parse(value, System.Globalization.NumberStyles.HexNumber);
                            break;
                        case "LMV": 
                            ret.LastMaxVib = int.Parse(value, System.Globalization.NumberStyles.HexNumber);
                            break;
                        case "ERR": 
                            // ERR is kept as the raw hex number, so "1A" is stored as 26.
                            ret.ErrorCode = int.Parse(value, System.Globalization.NumberStyles.HexNumber);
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
