/*
 * Holds shared read-only values: sentinel and limit dates, numeric limits, load-sensor and crash
 * thresholds, cloud and license URL strings, and the program title.
 */
using System;

namespace MEKM3
{
	public static class Globals
	{
		/// <summary>
		/// NullDate, DifferentDate and InactiveDate fall on the same day and differ only in time of
		/// day, so comparisons against them must include the time part.
		/// </summary>
		public static readonly DateTime NullDate = new DateTime(2000, 1, 1);
		public static readonly DateTime DisabledDate = new DateTime(2000, 1, 2);
		public static readonly DateTime MaxDate = new DateTime(2063, 12, 31);
		/// <summary>
		/// Last day that SQL Server's smalldatetime type can hold.
		/// </summary>
		public static readonly DateTime MaxSqlSmallDate = new DateTime(2079, 6, 6);
		public static readonly DateTime MaxExpirationDate = new DateTime(2063, 12, 30);
		public static readonly DateTime DifferentDate = new DateTime(2000, 1, 1, 1, 1, 1);
		public static readonly DateTime InactiveDate = new DateTime(2000, 1, 1, 1, 1, 2);

		/// <summary>
		/// Equals 2^40 − 1, the largest unsigned 40-bit value.
		/// </summary>
		public static readonly Int64 MaxBtr = 1099511627775;
		/// <summary>
		/// NoBattery and NoLoadSensor share the value 2^48 − 1, so they cannot be told apart by
		/// value alone.
		/// </summary>
		public static readonly Int64 NoBattery = 281474976710655;
		public static readonly Int64 NoLoadSensor = 281474976710655;
		public static readonly short LoadSensorThreshold_Default = 500; //50 kg Modul reagiert (15A)
		public static readonly short LoadSensorThreshold_Long = 1300; //130 kg Modul reagiert (15A) 
		public static readonly byte LoadSensorBatteryCapacityThreshold = 30; //3,0 V Modul reagiert (15A) 
		public static readonly int CrashValue1 = 5000;
		public static readonly int CrashValue2 = 7500;
		public static readonly int CrashValue3 = 10000;
		public static readonly int CrashMicValue1 = 200;
		public static readonly int CrashMicValue2 = 300;
		public static readonly int CrashMicValue3 = 400;

		public static readonly string MobileEasykeyCloudFtpUrl = @"ftp://www.cloudstore.example/";
		public static readonly string MobileEasykeyCloudHttpUrl = @"http://www.vendor-site.example/cloud.htm";
		public static readonly int MobileEasykeyCloudDefaultLimit = 5;

		public static readonly string MobileEasyKeyLicenseUrl = @"https://licensing.example/";

		/// <summary>
		/// The program's full name, the caption of its message boxes.
		/// </summary>
		public static readonly string MekmLongTitle = "Mobile Easykey Manager";
	}
}
