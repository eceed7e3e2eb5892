using System;
using System.Data;
using System.IO;
using MEKM3;
using MekmTranslator;

namespace SolreVik
{
    /// <summary>
    /// The driver configuration files in ConfigDir (one XML file per kind of driver, as the driver
    /// settings write them), the fixed IDs of the internal workers, and the licence checks of a
    /// configured driver.
    /// </summary>
    public static class DriverConfigXml
    {
        #region IDs of the internal workers and the fixed drivers

        public static readonly Guid ShedulerGuid = new Guid("429C276D-3AB8-4DD7-9026-A56008367460");
        public static readonly Guid UvvShedulerGuid = new Guid("7515AC37-9E8F-4BA6-9699-D7165198A220");
        public static readonly Guid StatLogTaskGuid = new Guid("48735820-7A8E-4C0F-9183-2C823EFE1F6C");
        public static readonly Guid CompressGpsTaskGuid = new Guid("9BF497BE-988C-4D98-A661-C8D220C6686A");
        public static readonly Guid FinanceCalcTaskGuid = new Guid("587BF9B2-C6A7-4456-9B20-2637CCD68F82");
        public static readonly Guid OrderImporterGuid = new Guid("1690EABC-BEEE-4675-872C-8E0EAA5E8C64");
        public static readonly Guid SelroniaWorkerGuid = new Guid("C1B6C8D0-7B58-40A1-B1B4-F6BB4DA04910");
        public static readonly Guid SelroniaAppWorkerGuid = new Guid("1A81A6CA-3B71-4BC8-9FE5-BA572B1EBAAD");
        public static readonly Guid FileDriverBtrImportGuid = new Guid("0D5F9B7E-2E8E-4025-951D-94332C8F1885");
        public static readonly Guid FileDriverFinanceImportGuid = new Guid("602B0631-453A-4B65-A95F-1D0313DAA367");
        public static readonly Guid FileDriverStatImportGuid = new Guid("214E9164-E15D-4062-955B-E1428D3232CC");
        public static readonly Guid FileDriverUserImportGuid = new Guid("9B273F5B-5796-4451-9BB7-3281BB97B72E");
        public static readonly Guid ForwardActiveSyncGuid = new Guid("55BBB495-FF04-4CA5-9F73-E6E013E9373C");
        public static readonly Guid ForwardFileGuid = new Guid("67D6C01F-5741-4733-9673-D8795B277A43");
        public static readonly Guid ForwardMailGuid = new Guid("F1E5040C-BE6E-40EA-9F23-0C483E5A648C");

        #endregion

        #region files

        public const string ConnectionsConfigFilename = "Connections.xml";
        public const string HardwareConfigFilename = "Hardware.xml";
        public const string ForwardsConfigFilename = "Forwards.xml";
        public const string FileDriverConfigFilename = "FileDriver.xml";
        public const string ActiveSyncDirsConfigFilename = "ActiveSyncDirs.xml";
        public const string PlugAndPlayConfigFilename = "PlugAndPlay.xml";

        private static string configDir;

        /// <summary>
        /// The folder of the configuration files; the common application folder unless the driver
        /// settings or the service set another.
        /// </summary>
        public static string ConfigDir
        {
            get
            {
                if (string.IsNullOrEmpty(configDir))
                {
                    configDir = MekmGlobalSettings.CreateDirectory();
                }
                return configDir;
            }
            set { configDir = value; }
        }

        /// <summary>
        /// The folder of the web API files (certificates) below ConfigDir.
        /// </summary>
        public static string ConfigDirApi
        {
            get { return MekmGlobalSettings.CreateDirectory(Path.Combine(ConfigDir, "Api")); }
        }

        private static readonly object syncFiles = new object();

        /// <summary>
        /// A missing file gives the empty table.
        /// </summary>
        private static T Load<T>(T table, string filename) where T : DataTable
        {
            string path = Path.Combine(ConfigDir, filename);
            lock (syncFiles)
            {
                if (File.Exists(path))
                {
                    table.ReadXml(path);
                }
            }
            return table;
        }

        private static void Save(DataTable table, string filename)
        {
            string path = Path.Combine(ConfigDir, filename);
            lock (syncFiles)
            {
                table.WriteXml(path, XmlWriteMode.WriteSchema);
            }
        }

        public static DataSetDriverConfig.DbOrderManagerDataTable LoadConnectionsXml()
        {
            return Load(new DataSetDriverConfig.DbOrderManagerDataTable(), ConnectionsConfigFilename);
        }

        public static void SaveConnectionsXml(DataSetDriverConfig.DbOrderManagerDataTable table)
        {
            Save(table, ConnectionsConfigFilename);
        }

        public static DataSetDriverConfig.DbStdHardwareManagerDataTable LoadHardwareXml()
        {
            return Load(new DataSetDriverConfig.DbStdHardwareManagerDataTable(), HardwareConfigFilename);
        }

        public static void SaveHardwareXml(DataSetDriverConfig.DbStdHardwareManagerDataTable table)
        {
            Save(table, HardwareConfigFilename);
        }

        public static DataSetDriverConfig.DbForwardManagerDataTable LoadForwardsXml()
        {
            return Load(new DataSetDriverConfig.DbForwardManagerDataTable(), ForwardsConfigFilename);
        }

        public static void SaveForwardXml(DataSetDriverConfig.DbForwardManagerDataTable table)
        {
            Save(table, ForwardsConfigFilename);
        }

        public static DataSetDriverConfig.DbFileManagerDataTable LoadFileDriverXml()
        {
            return Load(new DataSetDriverConfig.DbFileManagerDataTable(), FileDriverConfigFilename);
        }

        public static void SaveFileDriverXml(DataSetDriverConfig.DbFileManagerDataTable table)
        {
            Save(table, FileDriverConfigFilename);
        }

        public static DataSetDriverConfig.DbActiveSyncDirsDataTable LoadActiveSyncDirsXml()
        {
            return Load(new DataSetDriverConfig.DbActiveSyncDirsDataTable(), ActiveSyncDirsConfigFilename);
        }

        public static void SaveActiveSyncDirXml(DataSetDriverConfig.DbActiveSyncDirsDataTable table)
        {
            Save(table, ActiveSyncDirsConfigFilename);
        }

        public static DataSetDriverConfig.DbPlugAndPlayManagerDataTable LoadPlugAndPlayXml()
        {
            return Load(new DataSetDriverConfig.DbPlugAndPlayManagerDataTable(), PlugAndPlayConfigFilename);
        }

        public static void SavePlugAndPlayXml(DataSetDriverConfig.DbPlugAndPlayManagerDataTable table)
        {
            Save(table, PlugAndPlayConfigFilename);
        }

        #endregion

        #region licence checks

        /// <summary>
        /// "" when the connection type of the row is licensed, otherwise the reason.
        /// </summary>
        public static string IsHardwareConnectionValid(DataSetDriverConfig.DbOrderManagerRow row, HardwareConnectionTypes validHardwareConnections)
        {
            if ((row.HardwareConnection & (int)validHardwareConnections) != 0)
            {
                return "";
            }
            return MekmDriversCommonTranslation.SwModulNotInstalledError + " (" + MekmLanguages.TranslateEnum((HardwareConnectionTypes)row.HardwareConnection) + ")";
        }

        public static bool IsForwardConnectionValid(DataSetDriverConfig.DbForwardManagerRow row, ForwardConnectionTypes validForwardConnections)
        {
            return (row.HardwareConnection & (int)validForwardConnections) != 0;
        }

        public static bool IsStandardHardwareValid(DataSetDriverConfig.DbStdHardwareManagerRow row, MekmAutoSums autoSums)
        {
            return (row.HardwareConnection & (int)autoSums.ValidStdHardwares) == row.HardwareConnection;
        }

        /// <summary>
        /// A file driver writes into the database, so it needs an open one and the software module
        /// of its kind.
        /// </summary>
        public static bool IsFileDriverValid(DataSetDriverConfig.DbFileManagerRow row, MekmAutoSums autoSums, bool isDatabaseOpen)
        {
            if (!isDatabaseOpen)
            {
                return false;
            }
            switch ((FileDriverTypes)row.HardwareConnection)
            {
                case FileDriverTypes.FileDriverFinanceImporter:
                    return autoSums.Finance.Valid;
                case FileDriverTypes.FileDriverUserImport:
                    return autoSums.UserImportDriver.Valid;
                case FileDriverTypes.FileDriverStatImport:
                    return autoSums.StatImportDriver.Valid;
                case FileDriverTypes.FileDriverBtrImport:
                    return autoSums.BtrImportDriver.Valid;
                default:
                    return false;
            }
        }

        #endregion
    }
}
