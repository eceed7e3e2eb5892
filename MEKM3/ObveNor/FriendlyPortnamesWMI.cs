using System;
using System.Collections.Generic;
using System.Management;

namespace ObveNor
{
	/// <summary>
	/// Die <see cref="FriendlyPortnamesWMI"/>-Klasse setzt die Portnamen "CNN" und "(CNN)" in deren "Vollständige" Bezeichnung um. also: CNN -> Kommunikationsanschluss (CNN).
	/// <para>
	/// Die Klasse hält diese Bezeichnungen in einer Liste vor, greift dafür aber auf WMI zurück.
	/// Aktuell vorhandene Ports kann die Liste aktuallisieren.
	/// </para>
	/// </summary>
	internal class FriendlyPortnamesWMI
	{
		/// <summary>
		/// Holds the WMI device names as returned, e.g. "Kommunikationsanschluss (COM1)"; Refresh
		/// empties and refills it.
		/// </summary>
		public List<string> FriendlyNames;

		public FriendlyPortnamesWMI()
		{
			FriendlyNames = new List<string>();
			Refresh();
		}

		/// <summary>
		/// Aktualisiert die Liste der in der Systemsteuerung für Ports verwendeten Namen.
		/// </summary>
		public void Refresh()
		{
			// Cleared first, so a failed WMI query leaves the list empty and GetFriendlyName falls
			// back to the bare "(port)" form.
			FriendlyNames.Clear();

			try
			{
				ObjectQuery query = new ObjectQuery("Select * from Win32_PnPEntity Where ClassGuid='{4D36E978-E325-11CE-BFC1-08002BE10318}'");
				ManagementObjectSearcher SerialSearcher = new ManagementObjectSearcher(query);

				foreach (ManagementObject Mo in SerialSearcher.Get())
				{
					try
					{
						// A device without a Name throws here and is skipped.
						FriendlyNames.Add(Mo["Name"].ToString());
					}
					catch (Exception) { }
				}
			}
			catch (Exception) { }
		}

		/// <summary>
		/// Ersetzt den <paramref name="Port"/>-String, sofern vorhanden, durch den Portnamen aus der Systemsteuerung.
		/// </summary>
		public string GetFriendlyName(string Port)
		{
			// Matching "(COM1)" with its parentheses keeps COM1 from matching "(COM10)"; the first
			// hit wins.
			string ShortPort = "(" + Port + ")";

			foreach (string s in FriendlyNames)
				if (s.IndexOf(ShortPort) >= 0)
				{
					return s;
				}

			return ShortPort;
		}

	}
}
