/*
 * Keeps each database's last alarm-popup IDs in an XML file named after that database in the
 * application folder. GetAppSettings loads that file, or creates defaults when it is missing or
 * unreadable. Each property setter writes the whole object back as soon as its value changes. The
 * static Loading flag suppresses those writes while the serializer fills the properties.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace MEKM3
	{
	public class MekmUserSettingsPerDatabase
		{
		private string filename="";
		private string databaseName = "";
		public string DatabaseName { get { return databaseName; } }
		private int _lastFirstPopupAlarmID;
		/// <summary>
		/// -1 means unset, and the user and battery IDs then fall back to LastFirstPopupAlarmID.
		/// Example: a file holding only LastFirstPopupAlarmID 42 makes both getters return 42 until
		/// their own setters store a value.
		/// </summary>
		private int _lastFirstUserPopupAlarmID = -1;
		private int _lastFirstBatteryPopupAlarmID = -1;
		public int LastFirstPopupAlarmID {
			get
				{
				return _lastFirstPopupAlarmID;
				}
			set
				{
				// Writing only on a real change avoids rewriting the file when the same value is
				// set again.
				if (_lastFirstPopupAlarmID != value)
					{
					_lastFirstPopupAlarmID = value;
					this.SaveSettings();
					}
				}
			}
		public int LastFirstUserPopupAlarmID
			{
			get
				{
				if (_lastFirstUserPopupAlarmID == -1)
					return _lastFirstPopupAlarmID;
				return _lastFirstUserPopupAlarmID;
				}
			set
				{
				if (_lastFirstUserPopupAlarmID != value)
					{
					_lastFirstUserPopupAlarmID = value;
					this.SaveSettings();
					}
				}
			}
		public int LastFirstBatteryPopupAlarmID
			{
			get
				{
				if (_lastFirstBatteryPopupAlarmID == -1)
					return _lastFirstPopupAlarmID;
				return _lastFirstBatteryPopupAlarmID;
				}
			set
				{
				if (_lastFirstBatteryPopupAlarmID != value)
					{
					_lastFirstBatteryPopupAlarmID = value;
					this.SaveSettings();
					}
				}
			}

		public MekmUserSettingsPerDatabase(  )
			:base()
			{
			}

		/// <summary>
		/// Static, so while a load runs it blocks SaveSettings on every instance.
		/// </summary>
		static bool Loading = false;
		internal static MekmUserSettingsPerDatabase GetAppSettings( String DatabaseName )
			{
			MekmUserSettingsPerDatabase settings = null;
			XmlSerializer serializer = null;
			String AppDataFilename = "";
			try
				{
				Loading = true;
				// The path is the application folder, a backslash, the database name and .xml,
				// with the database name used unchanged as the file name.
				AppDataFilename = MekmUserSettingsPerDatabase.ApplicationDataPath + "\\" + DatabaseName + ".xml";
				FileInfo fi = new FileInfo( AppDataFilename );
				if( fi.Exists == true )
					{
					// es gibt die Datei - vorhandene Einstellungen lesen:
					serializer = new XmlSerializer( typeof( MekmUserSettingsPerDatabase ) );
					using(FileStream stream = fi.OpenRead())
						{
						settings = (MekmUserSettingsPerDatabase)serializer.Deserialize(stream);
						stream.Close();

						// These fields are private and so not serialized. They are filled after
						// reading, and until then SaveSettings would have no file to write to.
						settings.filename = AppDataFilename;
						settings.databaseName = DatabaseName;
						}
					}
				else
					{
					// Erstellung mit Default-Einstellungen
					settings = new MekmUserSettingsPerDatabase();
					settings.filename = AppDataFilename;
					settings.databaseName = DatabaseName;
					}
				}
			catch (Exception ex)
				{
				frmErrorBox.ShowDialog( null, ErrorNums.ReadUserSettingsError, "Mobile Obdario Manager", MekmTranslator.CommonTranslations.ReadUserSettingsError + "\n" + AppDataFilename + "\n" + ex.Message + "\n\n" + MekmTranslator.CommonTranslations.UsingDefaultSettings, ex);
				settings = new MekmUserSettingsPerDatabase();
				settings.filename = AppDataFilename;
				settings.databaseName = DatabaseName;
				}
			finally
				{
				Loading = false;
				}

			return settings;
			}

		public static string ApplicationDataPath
			{
			get
				{
				// The folder is created on first use. If creation fails, the exception is rethrown
				// with a translated message and the path.
				string app = Branding.GetApplicationFolder();
				if (!Directory.Exists(app))
					{
					try
						{
						Directory.CreateDirectory(app);
						}
					catch (Exception ex)
						{
						throw new Exception(MekmTranslator.CommonTranslations.CreateAppDirectoryError + "\n(" + app + ")\n\n" + ex.Message, ex);
						}
					}
				return app;
				}
			}

		void SaveSettings()
			{
			// The serializer calls the property setters while loading. Without this return, each
			// setter would try to save while filename is still empty.
			if (MekmUserSettingsPerDatabase.Loading)
				return;
			try
				{
				XmlSerializer serializer = null;
				serializer = new XmlSerializer( typeof( MekmUserSettingsPerDatabase ) );
				// false makes the writer overwrite the file instead of appending to it.
				using(StreamWriter writer = new StreamWriter( this.filename,false ) )
					{
					serializer.Serialize( writer, this );
					writer.Close();
					}
				}
			catch (Exception ex)
				{
				MessageBox.Show(ex.ToString());
				frmErrorBox.ShowDialog( null, ErrorNums.SaveUserSettings, "Mobile Obdario Manager", ex);
				}
			}
		}
	}
