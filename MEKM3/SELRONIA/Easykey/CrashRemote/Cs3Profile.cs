/*
 * Holds one profile's texts and parameters and renders them as four newline-separated lines.
 */
using System;

namespace SELRONIA.Easykey.CrashRemote
{
	public struct Cs3Profile
	{
		public string ModuleIdLine { get; set; }
		public string TeachText { get; set; }
		public Cs3Para1 Para1 { get; set; }
		public Cs3Para2 Para2 { get; set; }



		public string CreateString(int profileNumber)
		{
			// A null Para1 leaves an empty line, but Para2 must be set or NullReferenceException
			// is thrown.
			return ModuleIdLine + Environment.NewLine +
				TeachText + Environment.NewLine +
				Para1?.ToString() + Environment.NewLine +
				Para2.CreateString(profileNumber);
		}
	}
}
