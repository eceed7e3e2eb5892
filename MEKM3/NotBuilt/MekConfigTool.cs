/*
 * Holds a static flag for whether a MEKConfigTool process runs, and raises Started only when the
 * flag flips from false to true.
 */
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace MEKM3
{
	public static class MekConfigTool
	{
		/// <summary>
		/// Set once from the process list when the type initializes; afterwards it changes only
		/// through the setter.
		/// </summary>
		private static bool mekConfigToolRunning = Process.GetProcessesByName("MEKConfigTool").Length != 0;

		public static event EventHandler Started;

		public static bool MekConfigToolRunning
		{
			get { return mekConfigToolRunning; }
			set
			{
				if (mekConfigToolRunning != value)
				{
					mekConfigToolRunning = value;
					if (mekConfigToolRunning)
					{
						OnStarted();
					}
				}
			}
		}
		private static void OnStarted()
		{
			Started?.Invoke(null, EventArgs.Empty);
		}
	}
}
