/*
 * Keeps the application-wide user settings as one object that XmlSerializer writes to and reads
 * from an .xml file next to the executable. InitSettings loads that file through GetAppSettings
 * into the static instance returned by Settings, and then sets Initialized. SaveSettings writes
 * nothing until InitSettings has finished, and nothing while a load is running. Icon size is read
 * lazily from Settings into a static cache, which InitSettings clears. Grid column widths and
 * visibility go through ColumnSettings under keys of the form "gridName:columnName", and
 * SaveDataGridView and RestoreDataGridView keep them in step with the grid.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

using MekmTranslator;

using MEKM3;
using SolreVik;

using IxleRia.RwTools;

namespace MEKM_Communicator
{
    public class CommanderGlobalSettings : TransObject
    {

        /// <summary>
        /// IconSizeType
        /// </summary>
        public enum IconSizeTypes { Undefined = -1, Icon16, Icon24, Icon32, Icon48 };
        /// <summary>
        /// Public fields are serialized, but IconHeight reads this one only through the static
        /// cache, so a change at runtime resizes icons only after InitSettings clears that cache.
        /// </summary>
        public IconSizeTypes IconSizeType = IconSizeTypes.Icon24;
        /// <summary>
        /// Static cache for IconHeight; Undefined means the value has not been read from Settings
        /// yet.
        /// </summary>
        private static IconSizeTypes iconSizeType = IconSizeTypes.Undefined;


        public bool DriversDisableFlashChecksum;

        /// <summary>
        /// Language identifier suffix to use for translation (set to "auto" for automatic selection)
        /// </summary>
        public string LanguageSuffix = "auto";

        /// <summary>
        /// IrDA Mode
        /// </summary>
        public bool InfraredMode;

        /// <summary>
        /// Debug-Modus
        /// </summary>
        public bool DebugMode;

        /// <summary>
        /// Port to use for direct connection (Empty = automatic)
        /// </summary>
        public string DirectPort = "";

        /// <summary>
        /// if true, the direct connection will use FTDI drivers instead of COM port
        /// </summary>
        public bool UseFTDIMode = true;

        /// <summary>
        /// should Communicator automatically place the order?
        /// </summary>
        public bool AutoOrder;

        /// <summary>
        /// should communicator automatically run when new bt devices arrive?
        /// </summary>
        public bool AutoOrderBT;

        /// <summary>
        /// filter bluetooth API to only return these ids
        /// </summary>
        /// <remarks>
        /// format 123456,012345,654321
        /// </remarks>
        public string BluetoothMacFilter= string.Join(",",DriverGlobals.Bluetooth_DefaultMacFilter);

        /// <summary>
        /// directory to start with for the next import dialog
        /// </summary>
        public string lastImportDir = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

        /// <summary>
        /// directory to start with for the next export dialog
        /// </summary>
        public string lastExportDir = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

        /// <summary>
        /// if non empty, FTDI version update will be skipped for this version
        /// </summary>
        public string FTDI_SkipVersion = "";

        /// <summary>
        /// Left of the Window of the main form
        /// </summary>
        public int frmCommunicatorWindowLeft;

        /// <summary>
        /// Top of the Window of the main Form
        /// </summary>
        public int frmCommunicatorWindowTop;

        /// <summary>
        /// Width of the Window of the main form
        /// </summary>
        public int frmCommunicatorWindowWidth;

        /// <summary>
        /// Height of the Window of the main form
        /// </summary>
        public int frmCommunicatorWindowHeight;

        #region TranslateText

        /// <summary>
        /// Calls Translate for the two message keys that GetAppSettings and SaveSettings use, with
        /// the same default texts.
        /// </summary>
        public static void PreTranslate()
        {
            Translate("ReadSettingsError", "Fehler beim Lesen der Konfiguration!\nVerwende Standard Einstellungen.");
            Translate("WriteSettingsError", "Fehler beim Schreiben der Konfiguration!");
        }

        public static string Translate(string Name, string Text)
        {
            // The key is the full type name, then "\@", then Name, e.g.
            // "MEKM_Communicator.CommanderGlobalSettings\@WriteSettingsError"; the German text
            // goes along with it.
            return MekmLanguages.Translate(typeof(CommanderGlobalSettings).ToString() + "\\@" + Name, Text);
        }

        #endregion

        public static int IconHeight
        {
            get
            {
                // If InitSettings has not run yet, Settings is the default instance, so this
                // caches Icon24 (24) until InitSettings clears the cache.
                if (iconSizeType == IconSizeTypes.Undefined) iconSizeType = Settings.IconSizeType;
                switch (iconSizeType)
                {
                    case IconSizeTypes.Icon16: return 16;
                    case IconSizeTypes.Icon24: return 24;
                    case IconSizeTypes.Icon32: return 32;
                    case IconSizeTypes.Icon48: return 48;
                    // Any other value, including Undefined, gives the default height of 24.
                    default: return 24;
                }
            }
        }

        public static Size IconSize
        {
            get
            {
                // Icons are square, e.g. Icon32 gives 32×32.
                return new Size(IconHeight, IconHeight);
            }
        }

        public string CommanderFilePath
        {
            get
            {
                // The property has only a getter, so XmlSerializer leaves it out of the file.
                return Application.StartupPath;
            }
        }

        /// <summary>
        /// Only stores the bounds; a caller must call SaveSettings to persist them.
        /// </summary>
        public void SetFrmCommunicatorWindow(int Left, int Top, int Width, int Height)
        {
            this.frmCommunicatorWindowLeft = Left;
            this.frmCommunicatorWindowTop = Top;
            this.frmCommunicatorWindowWidth = Width;
            this.frmCommunicatorWindowHeight = Height;
        }

        #region File Load/Save/Settings

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor; field initializers provide
        /// defaults for any element missing from the file.
        /// </summary>
        public CommanderGlobalSettings()
        {
        }

        /// <summary>
        /// SaveSettings writes nothing until this is true, so the default instance held before
        /// loading cannot overwrite the file.
        /// </summary>
        private static bool Initialized = false;

        public static void InitSettings()
        {
            // Clears the icon cache so IconHeight picks up the IconSizeType just loaded.
            CommanderGlobalSettings.iconSizeType = IconSizeTypes.Undefined;
            settings = GetAppSettings();
            Initialized = true;
        }

        /// <summary>
        /// Default instance returned by Settings until InitSettings replaces it.
        /// </summary>
        private static CommanderGlobalSettings settings = new CommanderGlobalSettings();

        public static CommanderGlobalSettings Settings
        {
            get
            {
                return settings;
            }
        }



        private static string XmlFileName
        {
            get
            {
                // e.g. "C:\App\Communicator.exe" becomes "C:\App\Communicator.xml".
                return Path.ChangeExtension(Application.ExecutablePath, ".xml");
            }
        }

        /// <summary>
        /// While this is true, SaveSettings returns at once without writing.
        /// </summary>
        private static bool Loading = false;

        /// <summary>
        /// Never returns null: a missing file gives defaults, and any read or parse error shows an
        /// error dialog and also gives defaults.
        /// </summary>
        private static CommanderGlobalSettings GetAppSettings()
        {
            CommanderGlobalSettings res = null;
            XmlSerializer serializer = null;

            try
            {
                Loading = true;
                FileInfo file = new FileInfo(XmlFileName);
                if (file.Exists)
                {
                    serializer = new XmlSerializer(typeof(CommanderGlobalSettings));
                    using (FileStream fileStream = file.OpenRead())
                    {
                        res = (CommanderGlobalSettings)serializer.Deserialize(fileStream);
                        fileStream.Close();
                    }
                }
                else res = new CommanderGlobalSettings();
            }
            catch (Exception ex)
            {
                // The exception message is appended after a blank line.
                frmErrorBox.ShowDialog(null, ErrorNums.ReadGlobalSettingsError, "Mobile Easykey Communicator", Translate("ReadSettingsError", "Fehler beim Lesen der Konfiguration!\nVerwende Standard Einstellungen.") + "\n\n" + ex.Message, ex);
                res = new CommanderGlobalSettings();
            }
            finally
            {
                Loading = false;
            }
            return res;

        }

        /// <summary>
        /// Serializes this instance, which need not be the one returned by Settings.
        /// </summary>
        public void SaveSettings()
        {
            // Both guards return silently, with no error shown.
            if (Loading) return;
            if (!Initialized) return;

            XmlSerializer serializer = null;

            try
            {
                if (!Directory.Exists(Path.GetDirectoryName(XmlFileName)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(XmlFileName));
                }
                serializer = new XmlSerializer(typeof(CommanderGlobalSettings));
                // When the file already exists, the new content goes to a .tmp file first, so the
                // old file is removed only after serialization has succeeded.
                if (File.Exists(XmlFileName))
                {
                    if (File.Exists(Path.ChangeExtension(XmlFileName, ".tmp")))
                    {
                        File.Delete(Path.ChangeExtension(XmlFileName, ".tmp"));
                    }
                    using (StreamWriter streamWriter = new StreamWriter(Path.ChangeExtension(XmlFileName, ".tmp"), false))
                    {
                        serializer.Serialize(streamWriter, this);
                        streamWriter.Close();
                    }
                    // The old file is deleted first because the two-argument File.Move throws when
                    // the target exists.
                    File.Delete(XmlFileName);
                    File.Move(Path.ChangeExtension(XmlFileName, ".tmp"), XmlFileName);
                }
                else
                {
                    // On the first save there is nothing to keep, so the file is written directly.
                    using (StreamWriter streamWriter = new StreamWriter(XmlFileName, false))
                    {
                        serializer.Serialize(streamWriter, this);
                        streamWriter.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown in a dialog and not rethrown, so callers carry on and the
                // hiding step below still runs.
                frmErrorBox.ShowDialog(null, ErrorNums.SaveGlobalSettingsError, "Mobile Easykey Communicator", Translate("WriteSettingsError", "Fehler beim Schreiben der Konfiguration!") + "\n\n" + MekmTools.GetExceptionMessage(ex), ex);
            }


            // unabhängig von Fehlern beim Schreiben der Datei die Datei verstecken
            try
            {
                // A file made by File.Move or StreamWriter here is new and lacks the Hidden flag,
                // so the flag is set after every attempt; if no file exists, the exception only
                // goes to the console.
                File.SetAttributes(XmlFileName, File.GetAttributes(XmlFileName) | FileAttributes.Hidden);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Value stored in ColumnSettings for one grid column.
        /// </summary>
        public struct ColumnSettingsType
        {
            public int Width;
            public bool Visible;
        }

        /// <summary>
        /// Skips columns with an empty header; calls SaveSettings only if some column was added or
        /// its width or visibility changed, so resizing nothing causes no write.
        /// </summary>
        public void SaveDataGridView(DataGridView dgv, string name)
        {
            bool save = false;
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                if (col.HeaderText != "")
                {
                    if (this.ColumnSettings.ContainsKey(name + ":" + col.Name))
                    {
                        ColumnSettingsType sett = this.ColumnSettings[name + ":" + col.Name];
                        if (sett.Visible != col.Visible || sett.Width != col.Width)
                        {
                            // The struct is a copy, so the changed value must be written back into
                            // the dictionary.
                            sett = new ColumnSettingsType();
                            sett.Visible = col.Visible;
                            sett.Width = col.Width;
                            this.ColumnSettings[name + ":" + col.Name] = sett;
                            save = true;
                        }
                    }
                    else
                    {
                        ColumnSettingsType sett = new ColumnSettingsType();
                        sett.Visible = col.Visible;
                        sett.Width = col.Width;
                        this.ColumnSettings.Add(name + ":" + col.Name, sett);
                        save = true;
                    }
                }
            }
            if (save)
            {
                this.SaveSettings();
            }
        }

        /// <summary>
        /// Applies stored visibility and width to titled columns that have a key; other columns
        /// stay as they are, and nothing is saved.
        /// </summary>
        public void RestoreDataGridView(DataGridView dgv, string name)
        {
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                if (this.ColumnSettings.ContainsKey(name + ":" + col.Name) && col.HeaderText != "")
                {
                    col.Visible = this.ColumnSettings[name + ":" + col.Name].Visible;
                    col.Width = this.ColumnSettings[name + ":" + col.Name].Width;
                }
            }
           
        }


        /// <summary>
        /// Public field, so it is serialized with the rest; keys are "gridName:columnName", e.g.
        /// "Orders:colDate".
        /// </summary>
        public SerializableDictionary<string, ColumnSettingsType> ColumnSettings = new SerializableDictionary<string, ColumnSettingsType>();

        #endregion

    }
}
