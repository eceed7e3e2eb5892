/*
 * Loads icons embedded in the assembly under a fixed resource prefix and caches them by name, all
 * at one square size. The named properties fetch icons lazily through the cache, while changing
 * the size disposes the cached icons and reloads every matching resource at the new size.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace SolreVik
{
	public static class DriverRessourceIcons
	{
		static Dictionary<string, Icon> iconCash = new Dictionary<string, Icon>();
		static string iconPath = "SolreVik.Resources.";
		static int iconHeight = 24;

		static Icon GetIcon(string name)
		{
			// Lookup is case-sensitive, so the key must match the resource name's case to hit
			// preloaded entries.
			if (iconCash.ContainsKey(name))
				return iconCash[name];

			// The icon is built at iconHeight by iconHeight, letting the Icon class pick the
			// nearest image size in the file.
			Icon ret = new Icon(typeof(DriverRessourceIcons).Assembly.GetManifestResourceStream(iconPath + name + ".ico"), iconHeight, iconHeight);
			iconCash.Add(name, ret);
			return ret;
		}

		static void PreloadIcons()
		{
			iconCash.Clear();
			// Prefix length plus four for ".ico"; a name no longer than this has an empty base and
			// is skipped.
			int startLength = iconPath.Length + 4;

			foreach (string path in typeof(DriverRessourceIcons).Assembly.GetManifestResourceNames())
			{
				Console.WriteLine(path);
				if (path.Length <= startLength
					|| !path.StartsWith(iconPath)
					|| !path.EndsWith(".ICO", StringComparison.OrdinalIgnoreCase))
					continue;

				Icon icon = new Icon(typeof(DriverRessourceIcons).Assembly.GetManifestResourceStream(path), iconHeight, iconHeight);

				// Strips the prefix and the 4-character ".ico" suffix, so
				// "SolreVik.Resources.About.ico" is stored under "About". Keys keep the resource's
				// case.
				iconCash.Add(path.Substring(iconPath.Length, path.Length - startLength), icon);
			}
		}

		public static int IconHeight
		{
			get { return iconHeight; }
			// For example, setting 32 rebuilds every matching resource icon at 32 by 32 before the
			// setter returns.
			set 
			{
				iconHeight = value;
				foreach (Icon icon in iconCash.Values)
				{
					icon.Dispose();
				}
				iconCash.Clear();
				PreloadIcons();
			}
		}

		public static Icon MnuInfo { get { return GetIcon("mnuInfo"); } }
		public static Icon SoftwareUpdate { get { return GetIcon("SoftwareUpdate"); } }
		public static Icon About { get { return GetIcon("About"); } }
		public static Icon RemoteAccess { get { return GetIcon("TeamViewerQS"); } }
		public static Icon Support { get { return GetIcon("support"); } }
	}
}
