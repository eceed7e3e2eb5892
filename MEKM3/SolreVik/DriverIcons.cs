using System;
using System.Collections.Generic;
using System.Drawing;

namespace SolreVik
{
	/// <summary>
	/// Icons of the driver settings screens, loaded from the embedded .ico resources at 24 pixels.
	/// </summary>
	public static class DriverIcons
	{
		static Dictionary<string, Icon> iconCash = new Dictionary<string, Icon>();
		static string iconPath = "SolreVik.Resources.";
		static int iconHeight = 24;

		static Icon GetIcon(string name)
		{
			Icon ret;
			if (iconCash.TryGetValue(name, out ret))
				return ret;

			System.IO.Stream stream = typeof(DriverIcons).Assembly.GetManifestResourceStream(iconPath + name + ".ico");
			// A missing resource gives a blank icon of the requested size.
			ret = stream != null ? new Icon(stream, iconHeight, iconHeight) : Icon.FromHandle(new Bitmap(iconHeight, iconHeight).GetHicon());
			iconCash.Add(name, ret);
			return ret;
		}

		public static Icon ConnectionOn { get { return GetIcon("ConnectionOn"); } }
		public static Icon ConnectionOff { get { return GetIcon("ConnectionOff"); } }
		public static Icon ConnectionOnDisabled { get { return GetIcon("ConnectionOnDisabled"); } }
		public static Icon ConnectionOffDisabled { get { return GetIcon("ConnectionOffDisabled"); } }
		public static Icon ShowColumns { get { return GetIcon("ShowColumns"); } }
		public static Icon Delete { get { return GetIcon("Delete"); } }
		public static Icon SelectAll { get { return GetIcon("SelectAll"); } }
		public static Icon SelectNothing { get { return GetIcon("SelectNothing"); } }
		public static Icon NewElement { get { return GetIcon("NewElement"); } }
		public static Icon ActiveSyncDirNew { get { return GetIcon("ActiveSyncDirNew"); } }
	}
}
