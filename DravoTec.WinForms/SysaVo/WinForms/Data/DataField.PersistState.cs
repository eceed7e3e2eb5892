/*
 * Declares the constants PersistStep0 to PersistStep21, each equal to its own number, nested
 * privately inside DataField so that only that class can use them.
 */
namespace SysaVo.WinForms.Data
{
	partial class DataField
	{
		/// <summary>
		/// The class is static and has only const members, so it cannot be instantiated and its
		/// values are compiled into each use.
		/// </summary>
		private static class PersistState
		{
			public const int PersistStep0 = 0;
			public const int PersistStep1 = 1;
			public const int PersistStep2 = 2;
			public const int PersistStep3 = 3;
			public const int PersistStep4 = 4;
			public const int PersistStep5 = 5;
			public const int PersistStep6 = 6;
			public const int PersistStep7 = 7;
			public const int PersistStep8 = 8;
			public const int PersistStep9 = 9;
			public const int PersistStep10 = 10;
			public const int PersistStep11 = 11;
			public const int PersistStep12 = 12;
			public const int PersistStep13 = 13;
			public const int PersistStep14 = 14;
			public const int PersistStep15 = 15;
			public const int PersistStep16 = 16;
			public const int PersistStep17 = 17;
			public const int PersistStep18 = 18;
			public const int PersistStep19 = 19;
			public const int PersistStep20 = 20;
			public const int PersistStep21 = 21;
		}
	}
}
