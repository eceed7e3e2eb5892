using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using MEKM3;

namespace SolreVik
{
	/// <summary>
	/// Settings of the driver settings screens: whether they run against the driver service, and
	/// the user's last entries, kept in DriverSettings.xml in the driver configuration folder.
	/// </summary>
	public static class DriverSettings
	{
		public static bool ServiceMode;

		public class DriverUserSettings
		{
			public byte LastIP_A = 192;
			public byte LastIP_B = 168;
			public byte LastIP_C = 0;

			/// <summary>Column layout of the summary grids, stored with the program's grid settings.</summary>
			public void RestoreDataGridView(DataGridView dgv, string name)
			{
				MekmUserSettings.UserSettings.RestoreDataGridView(dgv, name);
			}

			public void SaveDataGridView(DataGridView dgv, string name)
			{
				MekmUserSettings.UserSettings.SaveDataGridView(dgv, name);
			}
		}

		private static DriverUserSettings userSettings;

		private static string SettingsPath
		{
			get { return Path.Combine(DriverConfigXml.ConfigDir, "DriverSettings.xml"); }
		}

		public static DriverUserSettings UserSettings
		{
			get
			{
				if (userSettings == null)
				{
					try
					{
						if (File.Exists(SettingsPath))
						{
							using (FileStream fs = File.OpenRead(SettingsPath))
							{
								userSettings = (DriverUserSettings)new XmlSerializer(typeof(DriverUserSettings)).Deserialize(fs);
							}
						}
					}
					catch (Exception)
					{
						// An unreadable file starts the settings anew.
						userSettings = null;
					}
					if (userSettings == null)
						userSettings = new DriverUserSettings();
				}
				return userSettings;
			}
		}

		public static void SaveSettings()
		{
			using (FileStream fs = File.Create(SettingsPath))
			{
				new XmlSerializer(typeof(DriverUserSettings)).Serialize(fs, UserSettings);
			}
		}
	}
}
