/*
 * Parses a comma-separated GPRMC sentence into a UTC time, signed decimal-degree coordinates,
 * speed, bearing and a validity flag. FromString converts the ddmm.mmmm coordinate fields with
 * GprmcToDegree. ToMekmString reverses that with DegreeToGprmc after turning each sign into a
 * hemisphere letter. Both text outputs use invariant culture, so numbers always use a dot.
 */
using System;
using System.Globalization;

namespace SELRONIA.Easykey.CrashRemote
{
    public class GprmcData : IGprmcData
    {
        public DateTime Time { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public double SpeedInKnots { get; set; }
        public double Bearing { get; set; }
        public bool IsValid { get; set; }
        public string RawGprmcString { get; set; }

        public string ToMekmString()
        {
            var latDir = Latitude >= 0 ? "N" : "S";
            var lonDir = Longitude >= 0 ? "E" : "W";

            // Bearing, time and validity are left out of this line, and speed is written
            // unconverted.
            var t = FormattableString.Invariant($"G,{DegreeToGprmc(Math.Abs(Latitude))},{latDir},{DegreeToGprmc(Math.Abs(Longitude))},{lonDir},{SpeedInKnots}");

            return t;
        }

        public override string ToString()
        {
            var s = FormattableString.Invariant($"{Time}: {Latitude} lat {Longitude} lon {SpeedInKnots} knots {Bearing} bearing, valid={IsValid}");

            return s;
        }

        public static GprmcData FromString(string data)
        {
            var splitted = data.Split(',');

            // Only fields 1 to 9 are read, so shorter input is rejected before indexing; field 0
            // is never checked.
            if (splitted.Length<10)
            {
                throw new FormatException("Wrong Gpmrc Format");
            }

            // The date (ddMMyy) goes first and the time (HHmmss with optional fraction) second to
            // match the format string.
            var isoDate = splitted[9] + splitted[1];
            const string gprmcFormat = "ddMMyyHHmmss.FFF";
            var time = DateTime.ParseExact(isoDate, gprmcFormat, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);

            var latitude = GprmcToDegree(double.Parse(splitted[3], CultureInfo.InvariantCulture));
            var longitude = GprmcToDegree(double.Parse(splitted[5], CultureInfo.InvariantCulture));
            var isValid =  splitted[2] switch
            {
                "A" => true,
                "V" => false,
                _ => throw new FormatException("Wrong validity")
            };

            var gprmcData = new GprmcData()
            {
                Time = time,
                Latitude = splitted[4] == "N" ? latitude : -latitude,
                Longitude = splitted[6] == "E" ? longitude : -longitude,
                SpeedInKnots = double.Parse(splitted[7], CultureInfo.InvariantCulture),
                Bearing = splitted[8] != "" ? double.Parse(splitted[8], CultureInfo.InvariantCulture) : 0,
                IsValid = isValid,
                RawGprmcString = data
            };
            
            return gprmcData;
        }

        /// <summary>
        /// Splits ddmm.mmmm into degrees and minutes, e.g. 4807.038 gives 48 + 7.038/60 = 48.1173.
        /// </summary>
        private static double GprmcToDegree(double gprmc)
        {
            var angle = Math.Floor(gprmc / 100);
            var seconds = gprmc - (angle * 100);
            var degrees = angle + (seconds / 60);
            return degrees;
        }

        /// <summary>
        /// Inverse of GprmcToDegree, e.g. 48.1173 gives 48*100 + 0.1173*60 = 4807.038.
        /// </summary>
        private static double DegreeToGprmc(double degreesAndSeconds)
        {
            var angle = Math.Floor(degreesAndSeconds);
            var seconds = degreesAndSeconds - angle;
            var gprmc = (angle * 100) + (seconds * 60);
            return gprmc;
        }
    }
}
