using System;
using System.Globalization;
using System.Linq;

namespace SELRONIA.Easykey.CrashRemote
{
	public class GprmcData : IGprmcData
	{
		/// <summary>
		/// UTC time from GPS sensor.
		/// </summary>
		public DateTime Time { get; set; }

		/// <summary>
		/// Latitude. Positive value means north.
		/// </summary>
		public double Latitude { get; set; }

		/// <summary>
		/// Longtitude. Positive value means east.
		/// </summary>
		public double Longitude { get; set; }


		/// <summary>
		/// Speed in knots. 1 knot = 1.852 km/h
		/// </summary>
		public double SpeedInKnots { get; set; }

		/// <summary>
		/// Bearing in 0-360 degree.
		/// </summary>
		public double Bearing { get; set; }

		/// <summary>
		/// Signal validity (true means valid signal).
		/// </summary>
		public bool IsValid { get; set; }


		/// <summary>
		/// Return raw Gprmc string (untouched from GPS sensor).
		/// </summary>
		public string RawGprmcString { get; set; }

		/// <summary>
		/// Short position line: coordinates as absolute ddmm.mmm values with hemisphere letters,
		/// then speed, all using invariant formatting.
		/// </summary>
		public string ToMekmString()
		{
			var latDirection = Latitude >= 0 ? "N" : "S";
			var lonDirection = Longitude >= 0 ? "E" : "W";


			return string.Format(CultureInfo.InvariantCulture, "G,{0},{1},{2},{3},{4}", DegreeToGprmc(Math.Abs(Latitude)), latDirection, DegreeToGprmc(Math.Abs(Longitude)), lonDirection, SpeedInKnots);
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "{0}: {1} lat {2} lon {3} knots {4} bearing, valid={5}", Time, Latitude, Longitude, SpeedInKnots, Bearing, IsValid);
		}


		/// <summary>
		/// The position as this class, from any position of the crash remote (e.g. a GPS log entry).
		/// </summary>
		public static GprmcData FromMekmCommon(IGprmcData data)
		{
			return data as GprmcData ?? new GprmcData
			{
				Time = data.Time,
				Latitude = data.Latitude,
				Longitude = data.Longitude,
				SpeedInKnots = data.SpeedInKnots,
				Bearing = data.Bearing,
				IsValid = data.IsValid,
				RawGprmcString = data.RawGprmcString
			};
		}

		/// <summary>
		/// Parse GPMRC raw data and convert it as <see cref="GprmcData"/> structure.
		/// </summary>
		/// <param name="data">raw gprmc string.</param>
		/// <returns><see cref="GprmcData"/> structure.</returns>
		public static GprmcData FromString(string data)
		{
			var splitted = data.Split(',');
			if (splitted.Length < 10)
				throw new FormatException("Wrong Gpmrc Format");

			// Field 9 is ddMMyy and field 1 is HHmmss with optional fractions, joined so one exact
			// format parses both.
			var dateString = splitted[9] + splitted[1];
			var dateFormat = "ddMMyyHHmmss.FFF";
			
			var dtg = DateTime.ParseExact(dateString, dateFormat, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);

			// Empty coordinate fields, as sent without a fix, make Double.Parse throw.
			var latDegree = GprmcToDegree(Double.Parse(splitted[3], CultureInfo.InvariantCulture));
			var lonDegree = GprmcToDegree(Double.Parse(splitted[5], CultureInfo.InvariantCulture));

			bool isValid;
			switch (splitted[2])
			{
				case "A":
					isValid = true;
					break;
				case "V":
					isValid = false;
					break;
				default:
					throw new FormatException("Wrong validity");
			}

			return new GprmcData
			{
				RawGprmcString = data,
				Time = dtg,
				Latitude = splitted[4] == "N" ? latDegree : -latDegree,
				Longitude = splitted[6] == "E" ? lonDegree : -lonDegree,
				SpeedInKnots = Double.Parse(splitted[7], CultureInfo.InvariantCulture),
				Bearing = splitted[8] != "" ? Double.Parse(splitted[8], CultureInfo.InvariantCulture) : 0,
				IsValid = isValid
			};
		}

		/// <summary>
		/// Converts ddmm.mmmm to decimal degrees; e.g. 4807.038 is 48 + 7.038/60 = 48.1173.
		/// </summary>
		private static double GprmcToDegree(double gprmc)
		{
			var degree = Math.Floor(gprmc / 100);
			var seconds = gprmc - degree * 100;

			return degree + seconds / 60;
		}

		/// <summary>
		/// Inverse of GprmcToDegree; e.g. 48.1173 becomes 4800 + 0.1173 * 60 = 4807.038.
		/// </summary>
		private static double DegreeToGprmc(double degreesAndSeconds)
		{
			var degree = Math.Floor(degreesAndSeconds);
			var seconds = (degreesAndSeconds - degree);

			return degree * 100 + seconds * 60;
		}
	}
}
