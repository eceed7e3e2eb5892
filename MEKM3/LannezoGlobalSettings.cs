/*
 * Holds the application-wide settings as one lazily loaded instance. XmlSerializer reads it from
 * and writes it to Global.xml in the common application folder, so every public field is a
 * persisted setting. Reads go through the GlobalSettings property, which loads on first use.
 * ReloadGlobalSettings and a successful SaveSettings both drop the cached instance so the next
 * read reloads the file, and SaveSettings then raises Changed. Admin and driver-debug switches
 * combine saved flags with command-line arguments, held keys and folder checks, while three proxy
 * methods turn stored encrypted proxy passwords into credentials.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Management;
using System.Net;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Text;
using Microsoft.Win32;
using ElviLix;
using MekmTranslator;



namespace MEKM3
{
	/// <summary>
	/// XmlSerializer creates instances through the parameterless constructor, so any element
	/// missing from Global.xml keeps the field initializer value shown here; private fields and
	/// members marked XmlIgnore are never stored.
	/// </summary>
	[Serializable()]
	public class MekmGlobalSettings : TransObject
	{
        /// <summary>
        /// Raised by SaveSettings after a successful write, with the saved instance as sender; not
        /// raised when saving fails or is skipped during loading.
        /// </summary>
        public static event EventHandler Changed;
        #region Write Read Settings
        private static MekmGlobalSettings globalSettings;
        /// <summary>
        /// Loads on first access and after the cache is cleared by ReloadGlobalSettings or
        /// SaveSettings; GetGlobalSettings falls back to defaults on every path, so the result can
        /// be dereferenced directly.
        /// </summary>
        public static MekmGlobalSettings GlobalSettings
        {
            get
            {
                if (globalSettings == null)
                {
                    globalSettings = GetGlobalSettings();
                }
                return globalSettings;
            }
        }
		public bool ShowPopupOnTopAlways=false;
		public bool ShowPopupWarning = true;
		public bool ShowPopupAlarm = true;
		public bool ShowPopupOverdue = true;
		public bool ShowPopupReset = true;
		public bool ShowPopupLimit = true;
		public bool ShowPopupCrash = true;
		public bool ShowPopupOnTopMekm = true;
		public bool ViewDeleteTransponderButton=false;
		public bool ViewDeleteBatTransponderButton=false;
        public enum AutoSendErrorMailTypes
        {
            NotDefined = 0,
            No = 1,
            Anonym = 2,
            YesAuto = 3,
            YesDefault = 4,
        }
		public AutoSendErrorMailTypes AutoSendError = AutoSendErrorMailTypes.NotDefined;
		public bool DisableAutoDelete = false;
		/// <summary>
		/// Forces true while MekmCrypt.K is null, whatever DisableAutoDelete holds; only otherwise
		/// is the saved flag returned. Being read-only, it is not written to Global.xml.
		/// </summary>
		public bool GetDisableAutoDelete
		{
			get
			{
				if(MekmCrypt.K == null)
				{
					return true;
				}
				return DisableAutoDelete;
			}
		}

        /// <summary>
        /// SupportMode wird vom Support gebraucht, entsperrt einige Einstellungs Möglichkeiten in der Einstellungen Seite
        /// ist außerdem für Entwickler sinnvoll, Einstellugnsmöglichkeiten in DurchführenHandler() können hierduruch wegfallen, oder erhalten Dialoge.
        /// </summary>
		public bool SupportMode = false;
		public bool IgnorMekmCryptNoKeyException = false;
		public bool ForceMekmColors = false;
        public bool FTDI_DontCheck = false;
        public string FTDI_LastFoundVersion = "";

        public bool UseProfileStartDelay = false;
        public bool ShowProfileReactivateAfterMaster = false;

        public enum ReadLogWithCriticalUpdateEnum
        {
            always = 0,
            never = 1,
            ask = 2
        }
        public ReadLogWithCriticalUpdateEnum ReadLogWithCriticalUpdate = ReadLogWithCriticalUpdateEnum.always;

        #region AdminMode
        [System.Xml.Serialization.XmlIgnore()]
		private Nullable<bool> isCommandLineAdmin = null;
		/// <summary>
		/// The scan runs once per instance and is cached in isCommandLineAdmin. An argument matches
		/// when it starts with '/' or '-' and the rest equals ADMIN ignoring case, so "-Admin" and
		/// "/admin" match but "/administrator" does not. In the forms designer it returns false
		/// without reading arguments.
		/// </summary>
		private bool IsCommandLineAdmin()
		{
			if(LicenseManager.UsageMode == LicenseUsageMode.Designtime)
			{
				return false;
			}
			if(isCommandLineAdmin == null)
			{
				isCommandLineAdmin = false;
				foreach(string arg in System.Environment.GetCommandLineArgs())
				{
					if(arg.StartsWith("/") || arg.StartsWith("-"))
					{
						if(arg.Substring(1).ToUpperInvariant() == "ADMIN")
						{
							isCommandLineAdmin = true;
							break;
						}
					}
				}
			}
			return (bool)isCommandLineAdmin;
		}
		public bool AdminMode = false;
		/// <summary>
		/// Checked on every call in this order: the saved AdminMode flag, the command-line switch,
		/// then whether Shift and Control are both held right now. The key check is not cached, so
		/// holding Shift+Ctrl grants admin mode for that call only; extra modifiers such as Alt do
		/// not prevent the match because only those two bits are masked.
		/// </summary>
		public bool IsAdminMode()
		{
			if(true == AdminMode)
			{
				return true;
			}
			if(IsCommandLineAdmin())
			{
				return true;
			}
			if((Control.ModifierKeys & (Keys.Shift | Keys.Control)) == (Keys.Shift | Keys.Control))
			{
				return true;
			}
			return false;
		}
		private bool driversDebugMode = false;
		/// <summary>
		/// The backing field is private and this property is XmlIgnore, so the flag lives only for
		/// the session. The getter reports true only when the flag is set and the folder named by
		/// DriversDebugDirectoryName exists; an exception during the check yields false.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public bool DriversDebugMode
		{
			get
			{
				if( ! driversDebugMode)
				{
					return false;
				}
				try
				{
					if(Directory.Exists(DriversDebugDirectoryName))
					{
						return true;
					}
				}
				catch (Exception)
				{
				}
				return false;
			}
			set
			{
				driversDebugMode = value;
			}
		}
		public string DriversDebugDirectoryName = "";
		public int DriversSuperDebugMaxFileCount = 5000;
		private bool driversSuperDebugMode = false;
		/// <summary>
		/// Same rules as DriversDebugMode: not persisted, and true only while the flag is set and
		/// the same debug folder exists.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public bool DriversSuperDebugMode
		{
			get
			{
				if(! driversSuperDebugMode)
				{
					return false;
				}
				try
				{
					if(Directory.Exists(DriversDebugDirectoryName))
					{
						return true;
					}
				}
				catch (Exception)
				{
				}
				return false;
			}
			set
			{
				driversSuperDebugMode = value;
			}
		}
		public bool DriversDisableFlashChecksum = false;
		public bool DriversDisableCyclicPassiveConnect = false;
		#endregion AdminMode
		#region ctrlModulRights
		public bool ctrlModulRights_ReadOnly = false;
		public bool ctrlModulGroupRights_ReadOnly = false;
		#endregion ctrlModulRights
		#region ctrlUserProperties
		public bool ctrlUserProperties_ViewUserPicture = true;
        public bool ctrlUserProperties_ViewUsergroupPicture = true;
        public bool ctrlUserProperties_ViewBatPicture = true;
        public bool ctrlUserProperties_ViewBatgroupPicture = true;
		#endregion ctrlUserProperties
		public bool ctrlModulProperties_ViewModulPicture = true;
		public bool ctrlModulProperties_ViewModulgroupPicture = true;
		public int LogbookViewLimit = 1000000;
		public int BtrViewLimit = 1000000;
		public int GpsViewLimit = 1000000;
		public bool AllowSqlAuthentification = false;
		public bool UseFixedSqlAuthentification = false;
		public string FixedSqlAuthetificationUser = "";
		public string FixedSqlAuthetificationPassword = "";

		public int CableAutoSyncClockMaxDiffHours = 0;
		public int CableAutoSyncClockMaxDiffMinutes = 0;
		public int CableAutoSyncClockMaxDiffSeconds = 15;
		/// <summary>
		/// Combines the three saved parts into seconds: the defaults 0 h, 0 min, 15 s give 15, and
		/// 1 h 2 min 3 s give (1*60+2)*60+3 = 3723.
		/// </summary>
		[XmlIgnore()]
		public long CableAutoSyncClockMaxDiffTotalSeconds
		{
			get
			{
				return (CableAutoSyncClockMaxDiffHours * 60 + CableAutoSyncClockMaxDiffMinutes) * 60 + CableAutoSyncClockMaxDiffSeconds;
			}
		}
		public bool CableAutoCreateProgram = true;
		public bool CableAutoFirmwareUpdate = true;
		public bool CableAutoFirmwareUpdateDtoF = false;
		public bool CableAutoReadNewLog = true;
		public bool CableAutoReadBtr = true;
		public bool CableAutoSyncClock = true;
		public bool PlugAndPlayAutostartCable = true;
		public bool PlugAndPlayAutostartInfrared = true;
		public bool PlugAndPlayAutostartTable = true;
		public bool PlugAndPlayCheckForeignPorts = true;

        // ---- Globale Server Einstellungen
        private string globalMekmHttpDir = "https://www.vendor.example/ftp/LANNEZO/";
        /// <summary>
        /// Because the backing field is private and the property is XmlIgnore, this value is not
        /// stored in Global.xml. The getter maps the plain-http form of the default address to the
        /// https form and appends a missing trailing slash, so callers can append file names
        /// directly.
        /// </summary>
        [XmlIgnore()]
        public string GlobalMekmHttpDir {
            set {
                globalMekmHttpDir = value;
            }
            get {
                if (globalMekmHttpDir == "http://www.vendor.example/ftp/LANNEZO/") {
                    // Erzwinge HTTPS für Nutzer mit alten Einstellungen
                    return "https://www.vendor.example/ftp/LANNEZO/";
                }

                if (!globalMekmHttpDir.EndsWith("/")) {
                    return globalMekmHttpDir + "/";
                }
                return globalMekmHttpDir;
            }
        }
		public string IndoorLocatorExe = "%Manager%\\Indoor Locator\\IndoorLocator.exe";
		public string EvroLinConfigExe = "%Manager%\\EvroLinConfig\\EvroLinConfig.exe";
		public string JaldaLixManagerHttpDir = "https://www.vendor-manager.example/";
		public string AutoSendErrorApi = "http://incident.vendor.example/api/";
		public string AutoSendErrorName = "";
		public string AutoSendErrorEmail = "";
		public bool AutoSearchProgUpdateEveryStart = true;
		public bool AutoSearchProgUpdateEveryStartOem = false;
		public bool AutoSearchProgUpdateAllowManualUpdateOem = true;
		public bool AutoSearchProgUpdateOnlyOnceAWeek = true;
		public bool AutoSearchProgUpdateAllowManualUpdate = true;
        public bool AutoOpenSqlServer = false;
        public string AutoOpenSqlServerName = "";
        public bool AutoOpenLastDatabase = false;
        public bool AutoOpenDatabase = false;
        public string AutoOpenDatabaseName = "";
        public bool AutoOpenHideNewDB = true;
        public bool AutoOpenHideBackup = true;
        public bool AutoOpenHideOpenClose = true;
        public bool AutoOpenAuto = true;
        public bool AutoOpenInfoCenter = true;
		private string serviceLoginDir = "https://www.vendor.example/ftp/LANNEZO/Service/";
        /// <summary>
        /// Like GlobalMekmHttpDir, not persisted; the getter appends a missing trailing slash
        /// without altering the stored value.
        /// </summary>
        [XmlIgnore()]
        public string ServiceLoginDir {
            set {
                serviceLoginDir = value;
            }
            get {
                if (!serviceLoginDir.EndsWith("/"))
                {
                    return serviceLoginDir + "/";
                }
                return serviceLoginDir;
            }
        }

        // ---- Proxy
        public bool HttpProxyUse = false;
        public bool HttpProxySave = true;
        public string HttpProxyAddress = "";
        public string HttpProxyUsername = "";
        public string HttpProxyPassword = "";
        public long HttpProxyParam = 0;
        public bool FtpProxyUse = false;
        public bool FtpProxySave = true;
        public Nullable<int> FtpProxyType;
        public string FtpProxyAddress = "";
        public int FtpProxyPort = 21;
        public string FtpProxyUsername = "";
        public string FtpProxyPassword = "";
        public long FtpProxyParam = 0;
        /// <summary>
        /// Returns null when HttpProxyUse is off. Otherwise builds a 24-byte TripleDES key and an
        /// 8-byte IV, decrypts HttpProxyPassword and returns a WebProxy for HttpProxyAddress with
        /// HttpProxyUsername. The IV seed comes from HttpProxyParam of the cached GlobalSettings
        /// instance, not of this one, and reading it can trigger a load of Global.xml.
        /// </summary>
        public WebProxy HttpProxyGet(byte[] longkey, long X)
        {
            if (!HttpProxyUse) {
                return null;
            }

            int Index = 14;
            long ay = GlobalSettings.HttpProxyParam;

            // Key layout: bytes 0-7 come from longkey and 8-23 from the GUID copy; the steps below
            // set bytes 14, 17, 20, 21, 22 and 23, XOR bytes 16 and 19, and leave 15 and 18 as
            // copied. longkey is copied after the GUID, so a key longer than 8 bytes overwrites
            // GUID bytes, and one longer than 24 throws before the try block.
            byte[] ainit = new byte[24];
            // ainit[0..7] = longkey
            // ainit[8..23] = GUID
            new Guid("{00000000-0000-0000-0000-000000000000}").ToByteArray().CopyTo(ainit, 8);

            longkey.CopyTo(ainit, 0);
            ainit[22] = 22;
            // Index writes byte 14, is bumped to 16, XORs byte 16, writes 17, is bumped to 19,
            // XORs 19, then writes 20 and 21. Changing any position or value changes the key, and
            // passwords stored under the old key no longer decrypt.
            ainit[Index++] = 37;
            Index += 1;
            ainit[Index++] ^= 245;
            // IV seed: HttpProxyParam times 19000, then XORed with X below; e.g. a parameter of 2
            // and X of 0 gives 38000, whose 8 bytes from BitConverter.GetBytes become the IV.
            ay *= 19000;
            ainit[23] = 83;
            ainit[Index++] = 183;
            Index += 1;
            ainit[Index++] ^= 200;


            ay ^= X;
            ainit[Index++] = 88;
            ainit[Index++] = 31;
            try
            {
                // Die Salt-Länge (8 Byte) ist in dem String enthalten
                string proxyPassword = null;
                byte[] encryptedData = null;
                // The first two characters of the stored string are skipped before Base64
                // decoding; a value of two characters or fewer is not decrypted and yields an
                // empty password.
                if(HttpProxyPassword.Length > 2) {
                    encryptedData = Convert.FromBase64String(HttpProxyPassword.Substring(2));
                }

                if(encryptedData != null) {
                    // A wrong key, IV or corrupt data surfaces as a CryptographicException from
                    // Read, which is logged to the console and makes the method return null.
                    CryptoStream stream = new CryptoStream(new MemoryStream(encryptedData), new TripleDESCryptoServiceProvider().CreateDecryptor(ainit, BitConverter.GetBytes(ay)), CryptoStreamMode.Read);
                    byte[] temp = new byte[encryptedData.Length];
                    stream.Read(temp, 0, temp.Length);
                    try
                    {
                        // The decrypted text is padded with NULs up to the buffer size, so they
                        // are trimmed; then the first 32 characters are dropped and, below, the
                        // last 8 (the salt) are cut off. A plaintext shorter than 32 characters
                        // makes Substring throw, which is caught here and yields an empty
                        // password.
                        proxyPassword = Encoding.UTF8.GetString(temp).Trim(new char[] { '\0' }).Substring(32);
                    }
                    catch
                    {
                        proxyPassword = null;
                    }
                }

                WebProxy wp = new WebProxy();
                // An empty or malformed HttpProxyAddress raises UriFormatException, which derives
                // from FormatException, so it lands in the Base64 handler below and the method
                // returns null.
                Uri newUri = new Uri(HttpProxyAddress);
                wp.Address = newUri;
                wp.Credentials = new NetworkCredential(this.HttpProxyUsername, proxyPassword == null ? "" : proxyPassword.Substring(0, proxyPassword.Length - 8));
                return wp;
            }
            catch (CryptographicException eKrypt)
            {
                Console.WriteLine("A Cryptographic error occurred: {0}", eKrypt.Message);
            }
            catch (FormatException e)
            {
                Console.WriteLine("not a Base64 String? " + e.Message);
            }

            return null;
        }
        /// <summary>
        /// Decrypts FtpProxyPassword with the same key and IV steps as HttpProxyGet, seeded by
        /// FtpProxyParam of the cached GlobalSettings instance. Unlike the HTTP variant it is gated
        /// on a non-empty FtpProxyUsername, not on FtpProxyUse, and returns only credentials;
        /// FtpProxyAddress, FtpProxyPort and FtpProxyType are not used here.
        /// </summary>
        public NetworkCredential FtpProxyGet(byte[] longkey, long X) {
            if (String.IsNullOrEmpty(FtpProxyUsername)) {
                return null;
            }

            int Index = 14;
            long ay = GlobalSettings.FtpProxyParam;


            // Same key layout as in HttpProxyGet, built step for step; only the IV seed and the
            // decrypted field differ.
            byte[] ainit = new byte[24];
            // ainit[0..7] = longkey
            // ainit[8..23] = GUID
            new Guid("{00000000-0000-0000-0000-000000000000}").ToByteArray().CopyTo(ainit, 8);

            longkey.CopyTo(ainit, 0);
            ainit[22] = 22;
            ainit[Index++] = 37;
            Index += 1;
            ainit[Index++] ^= 245;
            ay *= 19000;
            ainit[23] = 83;
            ainit[Index++] = 183;
            Index += 1;
            ainit[Index++] ^= 200;


            ay ^= X;
            ainit[Index++] = 88;
            ainit[Index++] = 31;
            try
            {
                // Die Salt-Länge (8 Byte) ist in dem String enthalten
                string proxyPassword = null;
                byte[] encryptedData = null;
                if(FtpProxyPassword.Length > 2) {
                    encryptedData = Convert.FromBase64String(FtpProxyPassword.Substring(2));
                }

                if(encryptedData != null) {
                    CryptoStream stream = new CryptoStream(new MemoryStream(encryptedData), new TripleDESCryptoServiceProvider().CreateDecryptor(ainit, BitConverter.GetBytes(ay)), CryptoStreamMode.Read);
                    byte[] temp = new byte[encryptedData.Length];
                    stream.Read(temp, 0, temp.Length);
                    try
                    {
                        proxyPassword = Encoding.UTF8.GetString(temp).Trim(new char[] { '\0' }).Substring(32);
                    }
                    catch
                    {
                        proxyPassword = null;
                    }
                }

                // Dropping the final 8 characters removes the salt noted above; if decryption
                // produced nothing usable, the password is empty.
                return new NetworkCredential(this.FtpProxyUsername, proxyPassword == null ? "" : proxyPassword.Substring(0, proxyPassword.Length - 8));
            }
            catch (CryptographicException eKrypt)
            {
                Console.WriteLine("A Cryptographic error occurred: {0}", eKrypt.Message);
            }
            catch (FormatException e)
            {
                Console.WriteLine("not a Base64 String? " + e.Message);
            }

            return null;
        }
        /// <summary>
        /// Produces only the NetworkCredential part of HttpProxyGet: same HttpProxyUse gate, same
        /// key, IV and decryption of HttpProxyPassword, but HttpProxyAddress is not parsed, so an
        /// empty address does not cause a null result here.
        /// </summary>
        public NetworkCredential FtpProxyGetHttp(byte[] longkey, long X) {
            if (!HttpProxyUse) {
                return null;
            }

            int Index = 14;
            long ay = GlobalSettings.HttpProxyParam;

            byte[] ainit = new byte[24];
            // ainit[0..7] = longkey
            // ainit[8..23] = GUID
            new Guid("{00000000-0000-0000-0000-000000000000}").ToByteArray().CopyTo(ainit, 8);

            longkey.CopyTo(ainit, 0);
            ainit[22] = 22;
            ainit[Index++] = 37;
            Index += 1;
            ainit[Index++] ^= 245;
            ay *= 19000;
            ainit[23] = 83;
            ainit[Index++] = 183;
            Index += 1;
            ainit[Index++] ^= 200;


            ay ^= X;
            ainit[Index++] = 88;
            ainit[Index++] = 31;
            try
            {
                // Die Salt-Länge (8 Byte) ist in dem String enthalten
                string proxyPassword = null;
                byte[] encryptedData = null;
                if(HttpProxyPassword.Length > 2) {
                    encryptedData = Convert.FromBase64String(HttpProxyPassword.Substring(2));
                }

                if(encryptedData != null) {
                    CryptoStream stream = new CryptoStream(new MemoryStream(encryptedData), new TripleDESCryptoServiceProvider().CreateDecryptor(ainit, BitConverter.GetBytes(ay)), CryptoStreamMode.Read);
                    byte[] temp = new byte[encryptedData.Length];
                    stream.Read(temp, 0, temp.Length);
                    try
                    {
                        proxyPassword = Encoding.UTF8.GetString(temp).Trim(new char[] { '\0' }).Substring(32);
                    }
                    catch
                    {
                        proxyPassword = null;
                    }
                }

                return new NetworkCredential(this.HttpProxyUsername, proxyPassword == null ? "" : proxyPassword.Substring(0, proxyPassword.Length - 8));
            }
            catch (CryptographicException eKrypt)
            {
                Console.WriteLine("A Cryptographic error occurred: {0}", eKrypt.Message);
            }
            catch (FormatException e)
            {
                Console.WriteLine("not a Base64 String? " + e.Message);
            }

            return null;
        }

        /// <summary>
        /// Calls Translate once per key with its German default text; the two settings error keys
        /// are the same ones used by GetGlobalSettings and SaveSettings.
        /// </summary>
        public static void PreTranslate()
        {
            Translate("UserRuntimeCounter1Defaultname", "BTR1");
            Translate("UvvAlarm1DefaultName", "UVV Alarm");
            Translate("UvvAlarm2DefaultName", "Alarm 2");
            Translate("UvvAlarm3DefaultName", "Alarm 3");
            Translate("ReadGlobalSettingsError", "Fehler beim Lesen der globalen Einstellungen!\nVerwende Standard Einstellungen.");
            Translate("SaveGlobalSettingsError", "Fehler beim Schreiben der globalen Einstellungen!");
        }
        public static string Translate(string Name, string Text)
        {
            return MekmLanguages.Translate(typeof(MekmGlobalSettings).ToString() + "\\@" + Name, Text);
        }
        /// <summary>
        /// Only clears the cache; the file is read again on the next GlobalSettings access, and
        /// instances already handed out keep their old values.
        /// </summary>
        public static void ReloadGlobalSettings()
        {
            globalSettings = null;
        }
        /// <summary>
        /// Static and set for the duration of any load, so a SaveSettings call on any instance
        /// while deserialization runs returns false without writing.
        /// </summary>
        static volatile bool Loading = false;
        /// <summary>
        /// Returns a fresh instance each call and does not touch the cache. A file that is missing
        /// or at most 2 bytes long yields defaults silently; any read or XML error shows an error
        /// dialog and also yields defaults.
        /// </summary>
        public static MekmGlobalSettings GetGlobalSettings()
        {
            MekmGlobalSettings _globalSettings = null;
            try
            {
                XmlSerializer tempSer = null;
                Loading = true;
                FileInfo fileInfo = new FileInfo(Branding.GetCommonApplicationFolder() + "\\Global.xml");
                if (fileInfo.Exists && fileInfo.Length > 2)
                {
                    tempSer = new XmlSerializer(typeof(MekmGlobalSettings));
                    using (FileStream tempStream = fileInfo.OpenRead())
                    {
                        _globalSettings = (MekmGlobalSettings)tempSer.Deserialize(tempStream);
                        tempStream.Close();
                    }
                }
                else
                {
                    _globalSettings = new MekmGlobalSettings();
                }
            }
            catch (Exception exp)
            {
                frmErrorBox.ShowDialog(null, ErrorNums.ReadGlobalSettingsError, "JaldaLix Manager", Translate("ReadGlobalSettingsError", "Fehler beim Lesen der globalen Einstellungen!\nVerwende Standard Einstellungen.") + "\n\n" + exp.Message, exp);
                _globalSettings = new MekmGlobalSettings();
            }
            finally
            {
                Loading = false;
            }
			return _globalSettings;
        }
        public static string CreateDirectory()
        {
            return CreateDirectory(Branding.GetCommonApplicationFolder());
        }
        /// <summary>
        /// Only acts when the folder is missing: it creates it and grants built-in Users full
        /// control as an inherit-only rule, which applies to files and subfolders inside rather
        /// than to the folder itself. An existing folder is returned unchanged. Platforms without
        /// Windows access rules skip the grant; other ACL errors propagate to the caller.
        /// </summary>
        public static string CreateDirectory(string dir)
        {
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
                try
                {
                    DirectoryInfo dirInfo = new DirectoryInfo(dir);
                    DirectorySecurity dirAcl = dirInfo.GetAccessControl();
                    dirAcl.AddAccessRule(new FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null), FileSystemRights.FullControl, InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit, PropagationFlags.InheritOnly, AccessControlType.Allow));
                    dirInfo.SetAccessControl(dirAcl);
                }
                catch (PlatformNotSupportedException)
                {
                    // No Windows access rules here (Mono): the folder keeps the default rights.
                }
            }
            return dir;
        }
        /// <summary>
        /// Writes this instance over Global.xml, creating the folder if needed. On the first write
        /// of the file it also tries to give built-in Users modify rights, ignoring any failure.
        /// Any other error shows a dialog and returns false; on success the cache is cleared so the
        /// next GlobalSettings read reloads the file, and Changed is raised.
        /// </summary>
        public bool SaveSettings()
        {
            if (Loading)
            {
                return false;
            }
            try
            {
                CreateDirectory();
                string filename = Branding.GetCommonApplicationFolder() + "\\Global.xml";
                bool firstSave = !File.Exists(filename);
                XmlSerializer ValObjectSer = new XmlSerializer(typeof(MekmGlobalSettings));
                using (StreamWriter writer = new StreamWriter(filename, false))
                {
                    ValObjectSer.Serialize(writer, this);
                    writer.Close();
                }
                if (firstSave)
                {
                    try
                    {
                        DirectoryInfo dirInfo = new DirectoryInfo(filename);
                        DirectorySecurity dirAcl = dirInfo.GetAccessControl();
                        dirAcl.AddAccessRule(new FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null), FileSystemRights.Modify, InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit, PropagationFlags.NoPropagateInherit, AccessControlType.Allow));
                        dirInfo.SetAccessControl(dirAcl);
                    }
                    catch { ; }
                }
            }
            catch (Exception exp)
            {
                frmErrorBox.ShowDialog(null, ErrorNums.SaveGlobalSettingsError, "JaldaLix Manager", Translate("SaveGlobalSettingsError", "Fehler beim Schreiben der globalen Einstellungen!") + "\n\n" + exp.Message, exp);
                return false;
            }
            // Cleared only after the write succeeds, so a failed save leaves the previous cached
            // instance in place.
            globalSettings = null;
            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
            return true;
        }
        #endregion
    }

    public static class MekmScreen
    {

        /// <summary>
        /// Moves the rectangle into the working area of the screen Screen.FromRectangle picks,
        /// keeping its size. Right and bottom overflow are fixed first, then left and top, so a
        /// rectangle larger than the area ends up aligned to its top-left corner. Example: area 0,0
        /// 1920x1040 and a 300x200 rectangle at (1800,100): right edge 2100 exceeds 1920, so x
        /// becomes 1620 and y stays 100.
        /// </summary>
        public static Point MooveToScreen(Rectangle rec)
        {
            Rectangle scr = Screen.FromRectangle(rec).WorkingArea;
            if (scr.Contains(rec))
            {
                return rec.Location;
            }

            int x = rec.Left;
            int y = rec.Top;

            if (rec.Right > scr.Right)
            {
                x = scr.Right - rec.Width;
            }
            if (rec.Bottom > scr.Bottom)
            {
                y = scr.Bottom - rec.Height;
            }

            if (x < scr.Left)
            {
                x = scr.Left;
            }
            if (y < scr.Top)
            {
                y = scr.Top;
            }

            return new Point(x, y);
        }

    }
    /// <summary>
    /// The static constructor and PreTranslate both register this type's texts via
    /// TranslateTransObject; PreTranslate also covers the MekmSoftwareModules enum.
    /// </summary>
    public class MekmSoftwareModulesObject : TransObject
    {
        static MekmSoftwareModulesObject()
        {
            Console.WriteLine(@"MekmSoftwareModulesObject static Constructor");
            TranslateTransObject(typeof(MekmSoftwareModulesObject));
        }

        public static void PreTranslate()
        {
            TranslateTransObject(typeof(MekmSoftwareModulesObject));
            PreTranslateEnum(typeof(MekmSoftwareModules));
        }
        private static byte[] SoftwareModulMasterGuid = new Guid("{41FA88BA-E0BF-45D1-92AF-9CAACADFD11C}").ToByteArray();

        /// <summary>
        /// Writes the module's 16-bit value into the first two bytes of the shared master GUID
        /// bytes, low byte first, and builds a Guid from them; e.g. 0x0102 sets byte 0 to 0x02 and
        /// byte 1 to 0x01, while the other 14 bytes stay from the master. Each call overwrites the
        /// same two bytes, so the result depends only on the module value.
        /// </summary>
        public static Guid GetSoftwareModulGuid(MekmSoftwareModules SoftwareModul)
        {
            Int16 i = (Int16)SoftwareModul;
            SoftwareModulMasterGuid[0] = (byte)(i & 0xFF);
            SoftwareModulMasterGuid[1] = (byte)(i >> 8);
            return new Guid(SoftwareModulMasterGuid);
        }
    }
}
