/*
 * Decodes a semicolon-separated list of key:value pairs into a Cs3Info. Any key that is not
 * present leaves its property at the default. Most values are hexadecimal, but P and PM are
 * decimal. TIM becomes a date, TT and BT become TimeSpans, and LMS becomes a square root.
 */
using System;
using System.Globalization;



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


		public static Cs3Info Parse(string response)
		{
			var info = new Cs3Info();


			// Tokens without a colon, such as the empty one after a trailing semicolon, are
			// skipped. Only the first two colon parts are read, and unknown keys are ignored. A
			// malformed number throws FormatException.
			var splittedResponse = response.Split(';');

			foreach (var keyAndValue in splittedResponse)
			{
				var splittedkeyAndValue = keyAndValue.Split(':');
				if (splittedkeyAndValue.Length <= 1)
					continue;

				var key = splittedkeyAndValue[0];
				var value = splittedkeyAndValue[1];


				switch (key)
				{
					case "P":
						info.CurrentProfile = Int32.Parse(value);
						break;

					case "PM":
						info.MaxProfileCount = Int32.Parse(value);
						break;

					case "TIM":
						// Hex seconds since 2000-01-01, kept with DateTimeKind.Unspecified; for
						// example "3C" gives 00:01:00 on that day.
						info.ModuleTime = new DateTime(2000, 1, 1) + TimeSpan.FromSeconds(Int32.Parse(value, NumberStyles.HexNumber));
						break;

					case "TT":
						info.TeachDauer = TimeSpan.FromSeconds(Int32.Parse(value, NumberStyles.HexNumber));
						break;

					case "BT":
						info.OperationHours = TimeSpan.FromSeconds(Int32.Parse(value, NumberStyles.HexNumber));
						break;


					case "LMS":
						// Stored as the rounded square root: "64" is 100, giving 10.
						info.LastMaxSum = (int)Math.Round(Math.Sqrt(Int32.Parse(value, NumberStyles.HexNumber)));
						break;

					case "LMX":
						info.LastMaxX = Int32.Parse(value, NumberStyles.HexNumber);
						break;

					case "LMY":
						info.LastMaxY = Int32.Parse(value, NumberStyles.HexNumber);
						break;

					case "LMZ":
						info.LastMaxZ = Int32.Parse(value, NumberStyles.HexNumber);
						break;

					case "LMM":
						info.LastMaxMic = Int32.Parse(value, NumberStyles.HexNumber);
						break;

					case "LMV":
						info.LastMaxVib = Int32.Parse(value, NumberStyles.HexNumber);
						break;

					case "ERR":
						info.ErrorCode = Int32.Parse(value, NumberStyles.HexNumber);
						break;
				}
			}

			return info;
		}
	}
}
