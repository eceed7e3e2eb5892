/*
 * Parses the two parameter responses of a profile and writes the second one back as a command.
 * Cs3Para1.Parse and Cs3Para2.Parse walk semicolon-separated key:value pairs the same way
 * Cs3Info.Parse does, skipping tokens without a colon and unknown keys. Pipe-separated threshold
 * groups inside Para1 are handed to Cs3Threshold.Parse. Cs3Para2 keeps the four S* values as
 * square roots and squares them again in ToString and CreateString, so CreateString emits the same
 * keys and number bases that Parse reads.
 */
using System;
using System.Globalization;
using System.Linq;

namespace SELRONIA.Easykey.CrashRemote
{
	/// <summary>
	/// Five decimal threshold values, one per channel, in the fixed order S, X, Y, Z, Mic used by
	/// both Parse and ToString.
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
			return $"[{S}/{X}/{Y}/{Z}/{Mic}]";
		}

		public static Cs3Threshold Parse(string data)
		{
			// Needs at least five pipe-separated decimal parts, else IndexOutOfRangeException;
			// extra parts are ignored. "1|2|3|4|5" gives S=1 through Mic=5.
			var splittedData = data.Split('|');

			var threshold = new Cs3Threshold
			{
				S = Int32.Parse(splittedData[0]),
				X = Int32.Parse(splittedData[1]),
				Y = Int32.Parse(splittedData[2]),
				Z = Int32.Parse(splittedData[3]),
				Mic = Int32.Parse(splittedData[4])
			};

			return threshold;
		}

	}

	/// <summary>
	/// Channel flag bytes, three class thresholds and per-channel crash-from class numbers, all
	/// read from one parameter response.
	/// </summary>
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



		public override string ToString()
		{
			// Each flag set is printed as two hex digits after a byte cast; thresholds use
			// Cs3Threshold.ToString.
			return $"Sum: {(Byte)Sum:X2}, X: {(Byte)X:X2}, Y: {(Byte)Y:X2}, Z: {(Byte)Z:X2}, Mic: {(Byte)Mic:X2}, Vib: {(Byte)Vib:X2}, "+
				$"C1: {Class1Threshold}, C2: {Class2Threshold}, C3: {Class3Threshold}, Crash from: [{SumCrashFromClass}/{XCrashFromClass}/{YCrashFromClass}/{ZCrashFromClass}/{MicCrashFromClass}]";
		}

		public static Cs3Para1 Parse(string response)
		{
			var para1 = new Cs3Para1();


			var splittedResponse = response.Split(';');

			int? readProfile = null;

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
						readProfile = Int32.Parse(value);
						break;

					case "S":
						// The hex value is truncated to its low byte before becoming ChannelFlags,
						// so "1FF" gives 0xFF.
						para1.Sum = (ChannelFlags)(byte)Int32.Parse(value, NumberStyles.HexNumber);
						break;

					case "X":
						para1.X = (ChannelFlags)(byte)Int32.Parse(value, NumberStyles.HexNumber);
						break;

					case "Y":
						para1.Y = (ChannelFlags)(byte)Int32.Parse(value, NumberStyles.HexNumber);
						break;

					case "Z":
						para1.Z = (ChannelFlags)(byte)Int32.Parse(value, NumberStyles.HexNumber);
						break;

					case "M":
						para1.Mic = (ChannelFlags)(byte)Int32.Parse(value, NumberStyles.HexNumber);
						break;

					case "V":
						para1.Vib = (ChannelFlags)(byte)Int32.Parse(value, NumberStyles.HexNumber);
						break;

					case "C1":
						// Thresholds are parsed as decimal, unlike the hex channel flags and CO
						// values.
						para1.Class1Threshold = Cs3Threshold.Parse(value);
						break;

					case "C2":
						para1.Class2Threshold = Cs3Threshold.Parse(value);
						break;

					case "C3":
						para1.Class3Threshold = Cs3Threshold.Parse(value);
						break;

					case "CO":
						// Five hex class numbers in the order Sum, X, Y, Z, Mic; fewer than five
						// parts throw IndexOutOfRangeException.
						var crashFrom = value.Split('|');
						para1.SumCrashFromClass = Int32.Parse(crashFrom[0], NumberStyles.HexNumber);
						para1.XCrashFromClass = Int32.Parse(crashFrom[1], NumberStyles.HexNumber);
						para1.YCrashFromClass = Int32.Parse(crashFrom[2], NumberStyles.HexNumber);
						para1.ZCrashFromClass = Int32.Parse(crashFrom[3], NumberStyles.HexNumber);
						para1.MicCrashFromClass = Int32.Parse(crashFrom[4], NumberStyles.HexNumber);
						break;
				}
			}

			return para1;
		}
	}

	public class Cs3Para2
	{
		public int XQ { get; set; }
		public int YQ { get; set; }
		public int ZQ { get; set; }
		public int MicQ { get; set; }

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
			// The S* fields are printed squared, in the same hex form that Parse reads.
			return $"TX: {XQ:X}, TY: {YQ:X}, TZ: {ZQ:X}, TM: {MicQ:X}, SXYZ: {(int)Math.Pow(MaxXYZ, 2):X}, SXY: {(int)Math.Pow(MaxXY, 2):X}, SXZ: {(int)Math.Pow(MaxXZ, 2):X}, SYZ: {(int)Math.Pow(MaxYZ, 2):X}, MicGain: {MicGain}, Direction: {Einbaulage}, " +
				$"Operation mode: {Betriebsmodus:X}, System Delay Time: {SystemDelayTime:X}, Event Timeout: {EventTimeoutValue:X}, Event Time Ready Delay: {EventTimeReadyDelay:X}";
		}

		public string CreateString(int profileNumber)
		{
			// Builds the SetPara2 command with the same keys Parse reads, each pair ending in a
			// semicolon. P, MG and POS are decimal and all other values are hex. The S* values are
			// squared back, so a stored root of 20 is sent as 400, which is "190".
			return $"SetPara2:P:{profileNumber};TX:{XQ:X};TY:{YQ:X};TZ:{ZQ:X};TM:{MicQ:X};SXYZ:{(int)Math.Pow(MaxXYZ, 2):X};SXY:{(int)Math.Pow(MaxXY, 2):X};SXZ:{(int)Math.Pow(MaxXZ, 2):X};SYZ:{(int)Math.Pow(MaxYZ, 2):X};MG:{MicGain};POS:{Einbaulage};" +
				$"MOD:{Betriebsmodus:X};SDT:{SystemDelayTime:X};EVTO:{EventTimeoutValue:X};EVTR:{EventTimeReadyDelay:X};";
		}

		public static Cs3Para2 Parse(string response)
		{
			var para2 = new Cs3Para2();


			var splittedResponse = response.Split(';');

			int? readProfile = null;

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
						readProfile = Int32.Parse(value);
						break;

					case "TX":
						para2.XQ = Int32.Parse(value, NumberStyles.HexNumber);
						break;

					case "TY":
						para2.YQ = Int32.Parse(value, NumberStyles.HexNumber);
						break;

					case "TZ":
						para2.ZQ = Int32.Parse(value, NumberStyles.HexNumber);
						break;

					case "TM":
						para2.MicQ = Int32.Parse(value, NumberStyles.HexNumber);
						break;

					case "SXYZ":
						// Stored as the rounded square root of the hex value, so non-squares do
						// not survive a round trip: "65" is 101, stored as 10, and written back as
						// 100, which is "64".
						para2.MaxXYZ = (int)Math.Round(Math.Sqrt(Int32.Parse(value, NumberStyles.HexNumber)));
						break;

					case "SXY":
						para2.MaxXY = (int)Math.Round(Math.Sqrt(Int32.Parse(value, NumberStyles.HexNumber)));
						break;

					case "SXZ":
						para2.MaxXZ = (int)Math.Round(Math.Sqrt(Int32.Parse(value, NumberStyles.HexNumber)));
						break;

					case "SYZ":
						para2.MaxYZ = (int)Math.Round(Math.Sqrt(Int32.Parse(value, NumberStyles.HexNumber)));
						break;

					case "MG":
						// MG and POS are decimal, matching CreateString.
						para2.MicGain = Int32.Parse(value);
						break;

					case "POS":
						para2.Einbaulage = Int32.Parse(value);
						break;

					case "MOD":
						// MOD, SDT, EVTO and EVTR are hex on both read and write.
						para2.Betriebsmodus = Int32.Parse(value, NumberStyles.HexNumber);
						break;

					case "SDT":
						para2.SystemDelayTime = Int32.Parse(value, NumberStyles.HexNumber);
						break;

					case "EVTO":
						para2.EventTimeoutValue = Int32.Parse(value, NumberStyles.HexNumber);
						break;

					case "EVTR":
						para2.EventTimeReadyDelay = Int32.Parse(value, NumberStyles.HexNumber);
						break;


				}
			}

			return para2;
		}
	}

	
}
