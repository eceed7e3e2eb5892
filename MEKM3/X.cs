/*
 * Decodes a combined integer whose upper bits hold a type code and whose low byte holds a version,
 * and reports capability flags from it. X supplies the type codes as character values.
 * GlobalDeviceProperties offers the same checks two ways: as properties on a stored value, or as
 * static methods that take the raw integer.
 */
namespace MEKM3
{
	public class X
	{
		/// <summary>
		/// Each character constant converts to its code point, e.g. '1' is 49 and 'D' is 68, and is
		/// compared with the type part left after a right shift by 8.
		/// </summary>
		public const int SL1 = '1';
		public const int SL2 = '2';
		public const int SL3 = '3';
		public const int D = 'D';
		public const int E = 'E';
		public const int F = 'F';
		public const int P = 'P';
	}

	public class GlobalDeviceProperties
	{
		/// <summary>
		/// Splits the value into type and version: for ('D' &lt;&lt; 8) + 5 = 17413, the type is 68
		/// and the version is 5.
		/// </summary>
		public GlobalDeviceProperties(int HybridTypeVersion)
		{
			hybridTypeVersion = HybridTypeVersion;
			hybridType = HybridTypeVersion >> 8;
			hybridVersion = HybridTypeVersion & 255;
		}
		/// <summary>
		/// True only when the whole value is zero, not when just the type part is.
		/// </summary>
		public bool Unknown { get { return hybridTypeVersion == 0; } }


		public bool IsValid
		{
			get
			{
				return	hybridType == X.SL1 || 
						hybridType ==  X.SL2 ||
						hybridType == X.SL3 || 
						hybridType == X.D || 
						hybridType == X.E ||
						hybridType == X.F ||
						hybridType == X.P;
			}
		}
		/// <summary>
		/// Like the static GetHasGarage, this property includes type P.
		/// </summary>
		public bool HasGarage
		{
			get
			{
				return  hybridType == X.SL1 || 
						hybridType == X.SL2 || 
						hybridType == X.SL3 || 
						hybridType == X.F ||
						hybridType == X.P;
			}
		}

		public bool HasBattery
		{
			get
			{
				return hybridType == X.F || hybridType == X.P;
			}
		}

		/// <summary>
		/// Tests only the type part, so a value such as 5 (type 0, version 5) counts as having a
		/// memory size even though Unknown is false.
		/// </summary>
		public bool HasMemSize
		{
			get
			{
				return hybridType == 0 || hybridType == X.D;
			}
		}

		public bool HasLimitedMasters
		{
			get
			{
				return hybridType == 0 || hybridType == X.D || hybridType == X.E;
			}
		}

		public bool HasCellByte
		{
			get
			{
				return hybridType == X.SL1 || hybridType == X.SL2 || hybridType == X.SL3 || hybridType == X.F  || hybridType == X.P;
			}
		}

		public bool HasAlarms
		{
			get
			{
				switch(hybridType)
				{
					case X.SL1: return false;
					// Compares the whole value; because the type part is fixed, this means version
					// 21 or later for SL2 and version 4 or later for SL3.
					case X.SL2: return hybridTypeVersion >= (X.SL2 << 8) + 21;
					case X.SL3: return hybridTypeVersion >= (X.SL3 << 8) + 4;
					case X.D: return false;
					case X.E: return false;
					case X.F: return true;
					case X.P: return true;
					default: return false;
				}
			}
		}

		public static bool GetIsValidInLight(int HybridTypeVersion)
		{
			// Accepts SL1, E and F for any version before the range tests run.
			if( HybridTypeVersion >> 8 == X.SL1 ||
				HybridTypeVersion >> 8 == X.E ||
				HybridTypeVersion >> 8 == X.F )
				return true;

			// Checks this narrower range first because it lies inside the wider range below; in
			// the other order its values would return true.
			if(	HybridTypeVersion >= (17536) &&
				HybridTypeVersion <= (17552))
				return false;

			if(	HybridTypeVersion >= (17521) &&
				HybridTypeVersion <= 17663)
				return true;

			return false;
		}

		public static bool GetIsValid(int HybridTypeVersion)
		{
			switch(HybridTypeVersion >> 8)
			{
				case X.SL1 : return true;
				case X.SL2 : return true;
				case X.SL3 : return true;
				case X.D   : return true;
				case X.E   : return true;
				case X.F   : return true;
				case X.P   : return true;
				default    : return false;
			}
		}

		public static bool GetHasGarage(int HybridTypeVersion)
		{
			switch(HybridTypeVersion >> 8)
			{
				case X.SL1 : return true;
				case X.SL2 : return true;
				case X.SL3 : return true;
				case X.F   : return true;
				case X.P   : return true;
				default    : return false;
			}
		}

		public static bool GetHasBattery(int HybridTypeVersion)
		{
			return HybridTypeVersion >> 8 == X.F || HybridTypeVersion >> 8 == X.P;
		}
		public static bool GetHasMemSize(int HybridTypeVersion)
		{
			return HybridTypeVersion == 0 || HybridTypeVersion >> 8 == X.D;
		}

		public static bool GetHasCellByte(int HybridTypeVersion)
		{
			switch(HybridTypeVersion >> 8)
			{
				case X.SL1 : return true;
				case X.SL2 : return true;
				case X.SL3 : return true;
				case X.F   : return true;
				case X.P   : return true;
				default    : return false;
			}
		}

		public static bool GetHasLimitedMasters(int HybridTypeVersion)
		{
			return HybridTypeVersion == 0 || HybridTypeVersion >> 8 == X.D || HybridTypeVersion >> 8 == X.E;
		}

		public static bool GetHasAlarms(int HybridTypeVersion)
		{
			switch(HybridTypeVersion >> 8)
			{
				case X.SL1 : return false;
				case X.SL2 : return HybridTypeVersion >= (X.SL2 << 8) + 21;
				case X.SL3 : return HybridTypeVersion >= (X.SL3 << 8) + 4;
				case X.D   : return false;
				case X.E   : return false;
				case X.F   : return true;
				case X.P   : return true;
				default    : return false;
			}
		}

		private int hybridType;
		private int hybridVersion;
		private int hybridTypeVersion;
	}
}
