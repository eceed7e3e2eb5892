using System;
using System.Collections.Generic;
using System.Drawing;

namespace SolreVik
{
	/// <summary>
	/// Icons of the worker windows, loaded from the embedded .ico resources at IconHeight.
	/// </summary>
	public static class DriverWorkerUserInterfaceResourceIcons
	{
		static Dictionary<string, Icon> iconCash = new Dictionary<string, Icon>();
		static string iconPath = "SolreVik.Resources.";
		static int iconHeight = 24;

		static Icon GetIcon(string name)
		{
			Icon ret;
			if (iconCash.TryGetValue(name, out ret))
				return ret;

			System.IO.Stream stream = typeof(DriverWorkerUserInterfaceResourceIcons).Assembly.GetManifestResourceStream(iconPath + name + ".ico");
			// A missing resource gives a blank icon of the requested size.
			ret = stream != null ? new Icon(stream, iconHeight, iconHeight) : Icon.FromHandle(new Bitmap(iconHeight, iconHeight).GetHicon());
			iconCash.Add(name, ret);
			return ret;
		}

		public static int IconHeight
		{
			get { return iconHeight; }
			set
			{
				iconHeight = value;
				foreach (Icon icon in iconCash.Values)
				{
					icon.Dispose();
				}
				iconCash.Clear();
			}
		}

		public static Icon RefreshMan { get { return GetIcon("RefreshMan"); } }
		public static Icon SignPrev { get { return GetIcon("SignPrev"); } }
		public static Icon SignNext { get { return GetIcon("SignNext"); } }
		public static Icon ModulInit { get { return GetIcon("ModulInit"); } }
		public static Icon Hybridtausch { get { return GetIcon("Hybridtausch"); } }
		public static Icon Exit { get { return GetIcon("Exit"); } }
	}
}
