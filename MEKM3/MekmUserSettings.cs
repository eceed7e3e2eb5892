/*
 * Holds the per-user preferences of the desktop program and writes them as XML files under
 * ApplicationDataPath. Scalar preferences are public properties whose setters rewrite the config
 * file through SaveSettings, but only on a real change. XmlSerializer leaves out private members,
 * so the private dictionaries go to their own files through matching save methods: grid columns,
 * statistic views, window and splitter geometry, main tabs and per-database tree states.
 * GetAppSettings builds one shared instance the first time UserSettings is read, and every save
 * method serializes that shared instance. Writes are suppressed while the static Loading flag is
 * set and until MainForm is assigned; the restoring flags stop save calls that restore methods
 * trigger. Most pixel values are divided by the DPI scale on save and multiplied by it on restore,
 * so the files hold 96-DPI units.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Diagnostics;
using IxleRia.RwTreeViews;
using System.IO;
using RwTools = IxleRia.RwTools;

namespace MEKM3
{
    #region User settings

    /// <summary>
    /// Diese Klasse speichert die aktuellen Benutzereinstellungen.
    /// </summary> 
    public class MekmUserSettings
    {
        /// <summary>
        /// Schema stamp that SaveSettings copies into ActualSettingsVersion right before each
        /// write. A config file written before this stamp existed deserializes with 0, and the
        /// btrFormat getter relies on that 0 to migrate an old Hours value to Auto.
        /// </summary>
        private const int settingsVersion = 1;
        /// <summary>
        /// Stays 0 for a fresh instance and for config files that lack the element. It becomes
        /// settingsVersion only when SaveSettings actually runs past its guards.
        /// </summary>
        private int _actualSettingsVersion = 0;

        /// <summary>
        /// Public read/write, so XmlSerializer stores it in config and restores it on load. Its
        /// setter deliberately does not persist, because SaveSettings assigns it itself just before
        /// serializing; persisting here would recurse.
        /// </summary>
        public int ActualSettingsVersion
        {
            get { return _actualSettingsVersion; }
            set { _actualSettingsVersion = value; }
        }

        /// <summary>
        /// Per-series display state of one online statistic chart. It is held in
        /// OnlineStatisticSettingsType.BarSettings and written with that dictionary to
        /// settings_statistic.xml, never to config.
        /// </summary>
        public class OnlineStatisticBarType
        {
            public bool Visible;

            /// <summary>
            /// Returns an independent object, so a cloned OnlineStatisticSettingsType never shares
            /// bar entries with its source and edits on one side do not show on the other.
            /// </summary>
            public MekmUserSettings.OnlineStatisticBarType Clone()
            {
                return new MekmUserSettings.OnlineStatisticBarType { Visible = this.Visible };
            }
        }

        /// <summary>
        /// Settings of one named statistic view, stored in the private OnlineStatisticSettings
        /// dictionary under the view's name. The public fields are what XmlSerializer reads and
        /// writes in settings_statistic.xml.
        /// </summary>
        public class OnlineStatisticSettingsType
        {
            /// <summary>
            /// Dirty flag checked by MekmUserSettings.SaveOnlineStatisticSettings(string, ...). An
            /// object whose flag is false is neither copied into the dictionary nor written by that
            /// method. The stored clone keeps the value true.
            /// </summary>
            public bool changed;

            //Hiermit wird die X- & Y-Achse getauscht!
            public bool rot;//Since 1.9.2016 not used anymore, keep it for eventual deserialization

            public bool ViewPercent;

            public bool AutoScroll;
            /// <summary>
            /// Chart scale factor. When GetAppSettings migrates the old extension-less statistic
            /// file, an entry with exactly 40.0 is rewritten to 20.0 and other values are kept.
            /// </summary>
            public double PixelsPerUnit;

            /// <summary>
            /// Keyed by the series' Y binding ID, or by its original position as text when there is
            /// no such ID. The same key rule is used by GetSerieSetting and SaveSerieSetting.
            /// </summary>
            public RwTools.SerializableDictionary<string, OnlineStatisticBarType> BarSettings = new RwTools.SerializableDictionary<string, OnlineStatisticBarType>();

            /// <summary>
            /// Returns a new entry with Visible false. It is not added to BarSettings; the caller
            /// must pass it to SaveSerieSetting to keep it.
            /// </summary>
            public OnlineStatisticBarType GetNewSetting()
            {
                return new OnlineStatisticBarType();
            }
            /// <summary>
            /// Looks up the bar entry of a chart series. The dynamic parameter means Bindings, Y,
            /// ID and OriginalPosition are resolved at run time. The key is serie.Bindings.Y.ID
            /// whenever that chain yields a non-null value, otherwise serie.OriginalPosition as a
            /// string, so series without a Y binding ID are still told apart by their position.
            /// </summary>
            public OnlineStatisticBarType GetSerieSetting(/*ThreeD.Serie*/dynamic serie)
            {
                OnlineStatisticBarType ret = null;
                // TryGetValue leaves ret null on a miss, so an unknown series returns null rather
                // than a default entry.
                BarSettings.TryGetValue(serie?.Bindings?.Y?.ID ?? serie.OriginalPosition.ToString(), out ret);
                return ret;
            }
            public void SaveSerieSetting(/*ThreeD.Serie*/dynamic serie, OnlineStatisticBarType SerieSetting)
            {
                // Uses the same key rule as GetSerieSetting so the entry is found again later. The
                // indexer adds a new key or replaces an existing one. The change lives only in
                // memory until the owning settings object is saved with changed set.
                BarSettings[serie?.Bindings?.Y?.ID ?? serie.OriginalPosition.ToString()] = SerieSetting;
            }

            /// <summary>
            /// Makes the copy that SaveOnlineStatisticSettings stores, so the caller's working
            /// object and the stored one can change independently. The scalar fields are copied and
            /// every bar entry is cloned into a new dictionary.
            /// </summary>
            public OnlineStatisticSettingsType Clone()
            {
                MekmUserSettings.OnlineStatisticSettingsType ret = new OnlineStatisticSettingsType();
                ret.changed = this.changed;
                ret.rot = this.rot;
                ret.ViewPercent = this.ViewPercent;
                ret.AutoScroll = this.AutoScroll;
                ret.PixelsPerUnit = this.PixelsPerUnit;

                // Each value is cloned, not just referenced, so toggling a bar on the caller's
                // object after saving does not alter the stored settings.
                foreach (var kvp in BarSettings)
                {
                    ret.BarSettings.Add(kvp.Key, kvp.Value.Clone());
                }

                return ret;
            }
        }

        /// <summary>
        /// Saved state of one DataGridView column, keyed "gridName:columnName" in ColumnSettings
        /// and written to the tables file. Width is in 96-DPI pixels. A DisplayIndex of -1 means no
        /// order was stored, and both RestoreDataGridView overloads skip it.
        /// </summary>
        public class ColumnSettingsType
        {
            public int Width = 0;
            public bool Visible = false;
            public int DisplayIndex = -1;
        }

        /// <summary>
        /// Saved geometry of one form or splitter in WindowPositions, keyed by form name or by the
        /// name given to SaveSplitter. Left, Top, Width, Height, RelLeft and RelTop are in 96-DPI
        /// pixels. SplitWidth is either 96-DPI pixels or a per-mille share, depending on which
        /// method wrote it.
        /// </summary>
        public class WindowPositionType
        {
            public int Left = 0;
            public int Top = 0;
            public int Width = 0;
            public int Height = 0;
            public bool Maximized = false;
            public int SplitWidth = 0;
            public bool SplitCollapsed = false;
            public bool Split2Collapsed = false;
            /// <summary>
            /// RelLeft and RelTop hold the offset from MainForm's top-left corner.
            /// RestoreWindowPosition uses them instead of Left and Top when SaveWindowPosRelative
            /// is on and the form is not MainForm.
            /// </summary>
            public int RelLeft = 0;
            public int RelTop = 0;
        }

        /// <summary>
        /// Governs how trees are reset and saved. ExpandAll and CollapseAll only apply a fixed
        /// state on restore and store nothing. SaveExpanded starts from a collapsed tree and
        /// SaveCollapsed from an expanded one; both then apply and persist the recorded node
        /// states.
        /// </summary>
        public enum MekmTreeViewCollapsStates
        {
            ExpandAll,
            CollapseAll,
            SaveCollapsed,
            SaveExpanded
        }

        /// <summary>
        /// Output style chosen by FormatBtr. The first three members print decimal hours with a
        /// unit; the last two print a clock-style string without a unit.
        /// </summary>
        public enum BtrFormats
        {
            Auto,// Either floating or full hours
            Hours,//floating
            HoursWithFraction,//fixed float
            HoursMinutes,// [h]h:mm
            HoursMinutesSeconds//[h]h:mm:ss
        }

        /// <summary>
        /// Mapped by IconHeight to edge lengths of 16, 24, 32 and 48 pixels.
        /// </summary>
        public enum IconSizeTypes
        {
            Icon16,
            Icon24,
            Icon32,
            Icon48,
        }

        /// <summary>
        /// Win32 call that returns the DPI of the given window; a zero result is handled as
        /// unscaled. Only GetDpiScaleForWindow uses it, and only when GlobalVersion.DpiMode is on.
        /// </summary>
        [DllImport("User32.dll")]
        private static extern int GetDpiForWindow(IntPtr hWnd);

        /// <summary>
        /// Win32 call that returns the system DPI. GetDpiScaleForSystem uses it for icon sizes,
        /// which are not tied to a window.
        /// </summary>
        [DllImport("User32.dll")]
        private static extern int GetDpiForSystem();

        /// <summary>
        /// Returns the ratio of the window's DPI to 96, e.g. 144 DPI gives 1.5 and 120 DPI gives
        /// 1.25. Stored sizes are divided by this factor on save and multiplied by it on restore,
        /// so a layout keeps its look across monitors. Reading ctrl.Handle creates the window
        /// handle if it does not exist yet.
        /// </summary>
        private float GetDpiScaleForWindow(Control ctrl)
        {
            // With DPI mode off every size is stored and restored as raw pixels.
            if (!GlobalVersion.DpiMode)
            {
                return 1.0f;
            }

            int dpi;
            dpi = GetDpiForWindow(ctrl.Handle);
            if (dpi == 0)
            {
                return 1.0f;
            }
            else
            {
                return (float)dpi / 96.0f;
            }
        }

        /// <summary>
        /// Same factor as GetDpiScaleForWindow, taken from the system DPI. IconSizeTypeDpiAware and
        /// SetIconSizeTypeDpiAware both call it, so the two agree on the scale band.
        /// </summary>
        private float GetDpiScaleForSystem()
        {
            if (!GlobalVersion.DpiMode)
            {
                return 1.0f;
            }

            int dpi;
            dpi = GetDpiForSystem();
            if (dpi == 0)
            {
                return 1.0f;
            }
            else
            {
                return (float)dpi / 96.0f;
            }
        }

        /// <summary>
        /// Chooses the name order from frmUsers_LastnameFirstname of the shared instance. The first
        /// call therefore loads all settings files if that has not happened yet.
        /// </summary>
        public static string ConcatNameAuto(string Firstname, string Lastname)
        {
            if (UserSettings.frmUsers_LastnameFirstname)
            {
                return ConcatNameLastFirst(Firstname, Lastname);
            }
            else
            {
                return ConcatNameFirstLast(Firstname, Lastname);
            }
        }

        /// <summary>
        /// Gives "Last, First" when both parts are non-empty, e.g. ("First", "Last") gives "Last,
        /// First". If either part is empty the other is returned alone with no separator, e.g. ("",
        /// "Last") gives "Last". Both arguments must be non-null.
        /// </summary>
        public static string ConcatNameLastFirst(string Firstname, string Lastname)
        {
            if (Firstname.Length > 0 && Lastname.Length > 0)
            {
                return Lastname + ", " + Firstname;
            }
            else
            {
                return Lastname + Firstname;
            }
        }

        /// <summary>
        /// Gives "First Last" with one space when both parts are non-empty. If one part is empty
        /// the result is just the other part, with no stray leading or trailing space. Both
        /// arguments must be non-null.
        /// </summary>
        public static string ConcatNameFirstLast(string Firstname, string Lastname)
        {
            if (Firstname.Length > 0 && Lastname.Length > 0)
            {
                return Firstname + " " + Lastname;
            }
            else
            {
                return Firstname + Lastname;
            }
        }

        /// <summary>
        /// Is Application Running, to avoid react from designer
        /// </summary>
        private static bool IsRunning
        {
            // Until MainForm is assigned, every save method returns without writing.
            // GetAppSettings also skips the tables, statistic, windows and main-tab files,
            // although it still reads the main config file.
            get { return MainForm != null; }
        }

        //New since 1.5.2017
        //Wird zwar erst beim ersten anzeigen des MainForms gesetzt, aber sollte eigentlich immer bevor es benutzt wird gesetzt sein
        public static Form MainForm = null;

        /// <summary>
        /// The pattern used by almost every property below: the setter compares and calls
        /// SaveSettings only on a real change, so assigning the same value again costs no disk
        /// write. XmlSerializer runs these setters while loading, and the Loading flag keeps those
        /// calls from writing the file back.
        /// </summary>
        public bool ShowModulClassWarning
        {
            get { return _showModulClassWarning; }
            set
            {
                if (_showModulClassWarning != value)
                {
                    _showModulClassWarning = value;
                    SaveSettings();
                }
            }
        }
        private bool _showModulClassWarning = true;

        /// <summary>
        /// Persisted like the other strings. Comparison is ordinal, so a change in letter case
        /// alone counts as a change and triggers a save.
        /// </summary>
        public string LastResellerCodeWarning
        {
            get { return _lastResellerCodeWarning; }
            set
            {
                if (_lastResellerCodeWarning != value)
                {
                    _lastResellerCodeWarning = value;
                    SaveSettings();
                }
            }
        }
        private string _lastResellerCodeWarning = "";

        public string CtrlMain1_OnlineStatistic_SelectedSubTab
        {
            get { return _ctrlMain1_OnlineStatistic_SelectedSubTab; }
            set
            {
                if (_ctrlMain1_OnlineStatistic_SelectedSubTab != value)
                {
                    _ctrlMain1_OnlineStatistic_SelectedSubTab = value;
                    SaveSettings();
                }
            }
        }
        private string _ctrlMain1_OnlineStatistic_SelectedSubTab = "";

        public string CtrlMain2_OnlineStatistic_SelectedSubTab
        {
            get { return _ctrlMain2_OnlineStatistic_SelectedSubTab; }
            set
            {
                if (_ctrlMain2_OnlineStatistic_SelectedSubTab != value)
                {
                    _ctrlMain2_OnlineStatistic_SelectedSubTab = value;
                    SaveSettings();
                }
            }
        }
        private string _ctrlMain2_OnlineStatistic_SelectedSubTab = "";

        /// <summary>
        /// KEIN IconHeight!
        /// </summary>
        public MekmUserSettings.IconSizeTypes IconSizeType
        {
            // Returns the stored base choice without DPI adjustment. Use IconSizeTypeDpiAware or
            // IconHeight for the size actually drawn.
            get
            {
                return _iconSizeType;
            }
            set
            {
                // Assigning here saves the raw value. SetIconSizeTypeDpiAware is the path for a
                // size the user picked on screen.
                if (_iconSizeType != value)
                {
                    _iconSizeType = value;
                    SaveSettings();
                }
            }
        }


        /// <summary>
        /// Icon24 is the base size for a fresh install. At 150 % system scaling it is shown as
        /// Icon32.
        /// </summary>
        private MekmUserSettings.IconSizeTypes _iconSizeType = MekmUserSettings.IconSizeTypes.Icon24;

        
        /// <summary>
        /// This attribute concerns DataContract serialization. XmlSerializer already skips the
        /// property because it has no setter, so only IconSizeType is stored.
        /// </summary>
        [IgnoreDataMember]
        public MekmUserSettings.IconSizeTypes IconSizeTypeDpiAware
        {
            // Raises the stored size by system scale. At 2.9 or more the result is always Icon48.
            // From 1.9, Icon16 becomes Icon32 and every other choice Icon48. From 1.45 each size
            // steps up one level, with Icon32 and Icon48 both giving Icon48. Below 1.45 the stored
            // size is returned. The thresholds sit just under 3.0, 2.0 and 1.5, so 300 %, 200 %
            // and 150 % scaling land in their bands.
            get 
            {
                var scale = GetDpiScaleForSystem();
                if (scale >= 2.9f)
                {
                    return MekmUserSettings.IconSizeTypes.Icon48;
                }
                else if (scale >= 1.9f)
                {
                    if (_iconSizeType == MekmUserSettings.IconSizeTypes.Icon16)
                    {
                        return MekmUserSettings.IconSizeTypes.Icon32;
                    }
                    else
                    {
                        return MekmUserSettings.IconSizeTypes.Icon48;
                    }
                }
                else if (scale >= 1.45f)
                {
                    switch (_iconSizeType)
                    {
                        case MekmUserSettings.IconSizeTypes.Icon16:
                            return MekmUserSettings.IconSizeTypes.Icon24;
                        case MekmUserSettings.IconSizeTypes.Icon24:
                            return MekmUserSettings.IconSizeTypes.Icon32;
                        default:
                            return MekmUserSettings.IconSizeTypes.Icon48;
                    }
                }

                return _iconSizeType; 
            }
        }

        //damit wir nicht zweimal speichern!
        public void SetIconSizeTypeDpiAware(MekmUserSettings.IconSizeTypes value)
        {
            // Inverse of IconSizeTypeDpiAware. It turns the size the user picked on screen into
            // the base value that the getter maps back, then saves once. E.g. at scale 1.5 picking
            // Icon32 stores Icon24, which is shown as Icon32. At 2.0 picking Icon48 stores Icon24,
            // shown as Icon48, while picking Icon24 stores Icon16, shown as Icon32. At 2.9 or more
            // every pick stores Icon16.
            MekmUserSettings.IconSizeTypes newSize;
            // Reads the same system scale the getter uses, so the round trip through getter and
            // setter matches for sizes the current band can show.
            var scale = GetDpiScaleForSystem();
            switch (value)
            {
                case MekmUserSettings.IconSizeTypes.Icon16:
                    newSize = MekmUserSettings.IconSizeTypes.Icon16;
                    break;
                case MekmUserSettings.IconSizeTypes.Icon24:
                    newSize = (scale < 1.45f ? MekmUserSettings.IconSizeTypes.Icon24 : MekmUserSettings.IconSizeTypes.Icon16);
                    break;
                case MekmUserSettings.IconSizeTypes.Icon32:
                    newSize = (scale < 1.45f ? MekmUserSettings.IconSizeTypes.Icon32 : (scale < 1.9f ? MekmUserSettings.IconSizeTypes.Icon24 : MekmUserSettings.IconSizeTypes.Icon16));
                    break;
                case MekmUserSettings.IconSizeTypes.Icon48:
                    newSize = (scale < 1.45f ? MekmUserSettings.IconSizeTypes.Icon48 : (scale < 1.9f ? MekmUserSettings.IconSizeTypes.Icon32 : (scale < 2.9f ? MekmUserSettings.IconSizeTypes.Icon24 : MekmUserSettings.IconSizeTypes.Icon16)));
                    break;
                // Reached only for numeric values outside the four enum members, which can arrive
                // through a cast.
                default:
                    newSize = MekmUserSettings.IconSizeTypes.Icon48;
                    break;
            }
            // Saves only when the computed base value differs from the stored one. A pick that
            // maps to the current value causes no write.
            if (_iconSizeType != newSize)
            {
                _iconSizeType = newSize;
                SaveSettings();
            }
        }

        public int IconHeight
        {
            get
            {
                // Uses the DPI-adjusted size, so a stored Icon24 yields 24 at 100 % and 32 at 150
                // %. The default of 24 covers values outside the enum.
                switch (IconSizeTypeDpiAware)
                {
                    case MekmUserSettings.IconSizeTypes.Icon16:
                        return 16;
                    case MekmUserSettings.IconSizeTypes.Icon24:
                        return 24;
                    case MekmUserSettings.IconSizeTypes.Icon32:
                        return 32;
                    case MekmUserSettings.IconSizeTypes.Icon48:
                        return 48;
                    default:
                        return 24;
                }
            }
        }

        /// <summary>
        /// Square size built from IconHeight, so it follows the same DPI adjustment.
        /// </summary>
        public Size IconSize
        {
            get
            {
                return new Size(IconHeight, IconHeight);
            }
        }

        /// <summary>
        /// Name-to-value map kept in the windows_main file. It is private, so XmlSerializer leaves
        /// it out of config. The accessors below change it only in memory, and SaveCtrlMainTabs is
        /// the only writer.
        /// </summary>
        private RwTools.SerializableDictionary<string, string> CtrlMainTabs = new RwTools.SerializableDictionary<string, string>();

        /// <summary>
        /// Returns "" for unknown names instead of the null that TryGetValue puts into ret on a
        /// miss.
        /// </summary>
        public string GetMainTabs(string name)
        {
            string ret = "";
            if (CtrlMainTabs.TryGetValue(name, out ret))
            {
                return ret;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Copies the keys into a new array, so callers may add or remove entries while looping
        /// over the result.
        /// </summary>
        public string[] GetMainTabsKeys()
        {
            var keys = new string[CtrlMainTabs.Count];
            CtrlMainTabs.Keys.CopyTo(keys, 0);
            return keys;
        }

        /// <summary>
        /// In memory only; the windows_main file keeps its old content until SaveCtrlMainTabs runs.
        /// </summary>
        public void ClearMainTabs()
        {
            CtrlMainTabs.Clear();
        }

        /// <summary>
        /// Adds or replaces the entry without writing. Callers persist a batch of changes with one
        /// SaveCtrlMainTabs call.
        /// </summary>
        public void SetMainTabs(string name, string value)
        {
            CtrlMainTabs[name] = value;
        }

        /// <summary>
        /// A missing name is simply not removed, and any exception from Remove is discarded, so the
        /// call never fails.
        /// </summary>
        public void RemoveMainTabs(string name)
        {
            try
            {
                CtrlMainTabs.Remove(name);
            }
            catch
            {
            }
        }

        public bool SaveExtraWindow
        {
            get { return _saveExtraWindow; }
            set
            {
                if (_saveExtraWindow != value)
                {
                    _saveExtraWindow = value;
                    SaveSettings();
                }
            }
        }
        private bool _saveExtraWindow = true;

        /// <summary>
        /// Master switch for window geometry. When false, SaveWindowPosition stores nothing, and
        /// the restore methods ignore saved geometry; top-level forms are then only centered over
        /// MainForm and fitted to the screen.
        /// </summary>
        public bool SaveWindowSize
        {
            get { return _saveWindowSize; }
            set
            {
                if (_saveWindowSize != value)
                {
                    _saveWindowSize = value;
                    SaveSettings();
                }
            }
        }
        private bool _saveWindowSize = true;

        /// <summary>
        /// Decides whether RestoreWindowPosition(Form) also applies the saved location. It also
        /// decides whether FitToScreen pulls a manually placed form back inside the working area.
        /// </summary>
        public bool SaveWindowPos
        {
            get { return _saveWindowPos; }
            set
            {
                if (_saveWindowPos != value)
                {
                    _saveWindowPos = value;
                    SaveSettings();
                }
            }
        }
        private bool _saveWindowPos = true;

        /// <summary>
        /// When true, forms other than MainForm are placed by their stored offset from MainForm
        /// instead of absolute screen coordinates, so they follow the main window when it moves.
        /// </summary>
        public bool SaveWindowPosRelative
        {
            get { return _saveWindowPosRelative; }
            set
            {
                if (_saveWindowPosRelative != value)
                {
                    _saveWindowPosRelative = value;
                    SaveSettings();
                }
            }
        }
        private bool _saveWindowPosRelative = true;


        /// <summary>
        /// Read by every tree save and restore method below. Changing it affects the next restore;
        /// files already written keep their content.
        /// </summary>
        public MekmUserSettings.MekmTreeViewCollapsStates SaveTreeCollapse
        {
            get { return _saveTreeCollapse; }
            set
            {
                if (_saveTreeCollapse != value)
                {
                    _saveTreeCollapse = value;
                    SaveSettings();
                }
            }
        }
        /// <summary>
        /// SaveExpanded is the default mode: trees start collapsed and the recorded expanded states
        /// are applied on top.
        /// </summary>
        private MekmUserSettings.MekmTreeViewCollapsStates _saveTreeCollapse = MekmTreeViewCollapsStates.SaveExpanded;

        /// <summary>
        /// Whether the single-tree overloads keep the selected nodes. The two-tree overloads always
        /// discard selection, whatever this says.
        /// </summary>
        public bool SaveTreeSelected
        {
            get { return _saveTreeSelected; }
            set
            {
                if (_saveTreeSelected != value)
                {
                    _saveTreeSelected = value;
                    SaveSettings();
                }
            }
        }
        private bool _saveTreeSelected = true;

        public bool ModuleNotesAutoWarpLines
        {
            get { return _moduleNotesAutoWarpLines; }
            set
            {
                if (_moduleNotesAutoWarpLines != value)
                {
                    _moduleNotesAutoWarpLines = value;
                    SaveSettings();
                }
            }
        }
        private bool _moduleNotesAutoWarpLines = true;

        /// <summary>
        /// The search settings come in pairs of option index and last search text, for modules,
        /// users, batteries, text, documents, training events and module classes. Every option
        /// index defaults to 1 and every search text to empty.
        /// </summary>
        public int SearchModulOptionDefault
        {
            get { return _searchModulOptionDefault; }
            set
            {
                if (_searchModulOptionDefault != value)
                {
                    _searchModulOptionDefault = value;
                    SaveSettings();
                }
            }
        }
        private int _searchModulOptionDefault = 1;

        public string SearchModulLastSearchValue
        {
            get { return _searchModulLastSearchValue; }
            set
            {
                if (_searchModulLastSearchValue != value)
                {
                    _searchModulLastSearchValue = value;
                    SaveSettings();
                }
            }
        }
        private string _searchModulLastSearchValue = "";

        /// <summary>
        /// Parallel flag to frmUsers_LastnameFirstname. ConcatNameAuto reads only the users flag,
        /// never this one.
        /// </summary>
        public bool frmModules_LastnameFirstname
        {
            get { return _frmModules_LastnameFirstname; }
            set
            {
                if (_frmModules_LastnameFirstname != value)
                {
                    _frmModules_LastnameFirstname = value;
                    SaveSettings();
                }
            }
        }
        private bool _frmModules_LastnameFirstname = false;

        public MekmUserSettings.BtrFormats btrFormat
        {
            // Migration on read: a config from before ActualSettingsVersion existed loads with
            // version 0, and an Hours value from it becomes Auto in memory. Once SaveSettings has
            // stamped version 1, a deliberately chosen Hours stays Hours. The getter may change
            // the field, so reading it can alter state.
            get 
            {
                if (_btrFormat == BtrFormats.Hours && _actualSettingsVersion < 1)
                {
                    _btrFormat = BtrFormats.Auto;
                }
                return _btrFormat;
            }
            // After saving, raises the static BtrFormatChanged event. Exceptions from handlers are
            // swallowed so the setter always completes, but a throwing handler stops the rest of
            // the invocation list.
            set
            {
                if (_btrFormat != value)
                {
                    _btrFormat = value;
                    SaveSettings();
                    if (BtrFormatChanged != null)
                    {
                        try { BtrFormatChanged(this, EventArgs.Empty); }
                        catch { }
                    }
                }
            }
        }

        /// <summary>
        /// Auto is the default, which also serves as the migration target in the getter.
        /// </summary>
        private MekmUserSettings.BtrFormats _btrFormat = BtrFormats.Auto;

        /// <summary>
        /// Auslösend, wenn irgendein MEKM Formular die Einstellung der Benutzer geändert hat, bzw. man nicht im Dialog für Eigenschaften ändert
        /// You have to attach your BtrFormatChanged handler in your constructor or later, to avoid triggering it in the designer
        /// </summary>
        public static event System.EventHandler BtrFormatChanged;

        /// <summary>
        /// Formats using the current btrFormat, including its version migration.
        /// </summary>
        public string FormatBtr(long seconds)
        {
            return FormatBtr(seconds, this.btrFormat);
        }

        /// <summary>
        /// Turns a count of seconds into display text. A negative input gets a leading minus and is
        /// formatted by its absolute value. The decimal formats divide by 3600, use the current
        /// culture's separator and append the translated hour unit. Auto shows more decimals for
        /// small values: 2 s gives 0.0006, 20 s gives 0.006, 5400 s gives 1.50, 36000 s gives 10.0
        /// and 360000 s gives 100.
        /// </summary>
        public string FormatBtr(long seconds, BtrFormats btrFormat)
        {
            //Attention: if you change this function, please change the corresponding MySql function RwComputeTimeString
            long Min = seconds;
            // Ret carries only the sign and is prepended in each later branch.
            string Ret = "";
            if (Min < 0)
            {
                Ret = "-";
                Min *= -1;
            }

            // Auto, Hours and HoursWithFraction take the decimal path; the clock formats and any
            // unlisted value take the h:mm path.
            bool Floating = btrFormat == BtrFormats.Auto || btrFormat == BtrFormats.Hours || btrFormat == BtrFormats.HoursWithFraction;
            if (Floating)
            {
                // Zero returns early without a sign. HoursWithFraction still shows two decimals
                // (0.00) there, while Auto and Hours print a bare 0.
                if (Min == 0)
                {
                    if (btrFormat == BtrFormats.HoursWithFraction)
                    {
                        return (0.0).ToString("0.00") + " " + MekmTranslator.CommonTranslations.BtrHoursUnit;
                    }
                    else
                    {
                        return "0 " + MekmTranslator.CommonTranslations.BtrHoursUnit;
                    }
                }
                else if (Min <= 3 && btrFormat == BtrFormats.Auto)//3 statt 4, weil ab 4 7200 dann auch mit zwei Nullen angezeigt wird
                {
                    // Four decimals keep 1 to 3 seconds from rounding to zero, e.g. 1 s gives
                    // 0.0003.
                    return Ret + ((double)Min / 3600).ToString("0.0000") + " " + MekmTranslator.CommonTranslations.BtrHoursUnit;
                }
                else if (Min < 36 && btrFormat == BtrFormats.Auto)
                {
                    // Covers 4 to 35 seconds with three decimals, e.g. 35 s gives 0.010.
                    return Ret + ((double)Min / 3600).ToString("0.000") + " " + MekmTranslator.CommonTranslations.BtrHoursUnit;
                }
                else if (btrFormat == BtrFormats.HoursWithFraction)
                {
                    // HoursWithFraction always uses exactly two decimals whatever the size. Small
                    // values can therefore round to zero, e.g. 10 s gives 0.00 and 45 s gives
                    // 0.01.
                    return Ret + ((double)Min / 3600).ToString("0.00") + " " + MekmTranslator.CommonTranslations.BtrHoursUnit;
                }
                else if (Min < 36000 && btrFormat == BtrFormats.Auto)
                {
                    // Auto below ten hours keeps two decimals, e.g. 5400 s gives 1.50.
                    return Ret + ((double)Min / 3600).ToString("0.00") + " " + MekmTranslator.CommonTranslations.BtrHoursUnit;
                }
                else if (Min < 360000 && btrFormat == BtrFormats.Auto)
                {
                    // Auto from ten to under 100 hours keeps one decimal, e.g. 180000 s gives
                    // 50.0.
                    return Ret + ((double)Min / 3600).ToString("0.0") + " " + MekmTranslator.CommonTranslations.BtrHoursUnit;
                }
                else
                {
                    // Reached by Auto from 100 hours on and by Hours for every non-zero value:
                    // whole rounded hours, e.g. 6480 s (1.8 h) in Hours gives 2.
                    return Ret + ((double)Min / 3600).ToString("0") + " " + MekmTranslator.CommonTranslations.BtrHoursUnit;
                }
            }
            else
            {
                // Splits the absolute value into hours, minutes and seconds. The hour part is not
                // capped at 24, e.g. 3725 s gives 1:02:05 and 90000 s gives 25:00:00.
                long Sekunden = Min % 60;
                Min -= Sekunden;

                // Subtracting the remainder before dividing makes each division exact. The hour
                // part may have any number of digits, while minutes and seconds are padded to two.
                Min /= 60;
                long Minuten = Min % 60;
                Min -= Minuten;
                Min /= 60;

                switch (btrFormat)
                {
                    // The default label falls through to HoursMinutesSeconds, so any value outside
                    // the clock formats still prints seconds.
                    default:
                    case BtrFormats.HoursMinutesSeconds:
                        return Ret + Min.ToString() + ":" + Minuten.ToString("00") + ":" + Sekunden.ToString("00");
                    case BtrFormats.HoursMinutes:
                        // HoursMinutes drops the seconds instead of rounding them, e.g. 119 s
                        // gives 0:01 and -90 s gives -0:01.
                        return Ret + Min.ToString() + ":" + Minuten.ToString("00");
                }
            }
        }

        /// <summary>
        /// The view switches below persist on each change, like every other property; their
        /// defaults are the initial values of the backing fields.
        /// </summary>
        public bool ViewToolbar2
        {
            get { return _viewToolbar2; }
            set
            {
                if (_viewToolbar2 != value)
                {
                    _viewToolbar2 = value;
                    SaveSettings();
                }
            }
        }
        private bool _viewToolbar2 = false;

        public bool ViewStatusbar
        {
            get { return _viewStatusbar; }
            set
            {
                if (_viewStatusbar != value)
                {
                    _viewStatusbar = value;
                    SaveSettings();
                }
            }
        }
        private bool _viewStatusbar = true;

        /// <summary>
        /// Last server and database names are stored as plain strings; an empty string means none
        /// has been stored yet.
        /// </summary>
        public string LastDbServer
        {
            get { return _lastDbServer; }
            set
            {
                if (_lastDbServer != value)
                {
                    _lastDbServer = value;
                    SaveSettings();
                }
            }
        }
        private string _lastDbServer = "";

        public string LastDbName
        {
            get { return _lastDbName; }
            set
            {
                if (_lastDbName != value)
                {
                    _lastDbName = value;
                    SaveSettings();
                }
            }
        }
        private string _lastDbName = "";

        /// <summary>
        /// Persisted like the other strings; the empty default is what a fresh install starts with.
        /// </summary>
        public string FirstDbSizeWarningDatabaseName
        {
            get { return _firstDbSizeWarningDatabaseName; }
            set
            {
                if (_firstDbSizeWarningDatabaseName != value)
                {
                    _firstDbSizeWarningDatabaseName = value;
                    SaveSettings();
                }
            }
        }
        private string _firstDbSizeWarningDatabaseName = "";

        public bool Restore_StripTimestamp
        {
            get { return _restore_StripTimestamp; }
            set
            {
                if (_restore_StripTimestamp != value)
                {
                    _restore_StripTimestamp = value;
                    SaveSettings();
                }
            }
        }
        private bool _restore_StripTimestamp = false;

        /// <summary>
        /// Compared by width and height and stored as raw pixels without DPI scaling, unlike window
        /// and column sizes.
        /// </summary>
        public Size DbSettingsSize
        {
            get { return _dbSettingsSize; }
            set
            {

                if (_dbSettingsSize.Width != value.Width || _dbSettingsSize.Height != value.Height)
                {
                    _dbSettingsSize = value;
                    SaveSettings();
                }
            }
        }
        private Size _dbSettingsSize = new Size(0, 0);



        /// <summary>
        /// The current user's Personal (Documents) folder. The path getters return it while their
        /// backing field is empty. It is private, so it is never written to config.
        /// </summary>
        private string DefaultPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

        public string LastDocumentAddPath
        {
            // An empty field yields DefaultPath. XmlSerializer reads this getter when saving, so
            // after the first save config holds the resolved folder rather than an empty string.
            get
            {
                if (_LastDocumentAddPath == "")
                {
                    return DefaultPath;
                }
                else
                {
                    return _LastDocumentAddPath;
                }
            }
            set
            {
                if (_LastDocumentAddPath != value)
                {
                    _LastDocumentAddPath = value;
                    SaveSettings();
                }
            }
        }
        private string _LastDocumentAddPath = "";

        public string LastDocumentCopyPath
        {
            // Same fallback as LastDocumentAddPath, so after a save the resolved folder is what
            // reaches the file.
            get
            {
                if (_LastDocumentCopyPath == "")
                {
                    return DefaultPath;
                }
                else
                {
                    return _LastDocumentCopyPath;
                }
            }
            set
            {
                if (_LastDocumentCopyPath != value)
                {
                    _LastDocumentCopyPath = value;
                    SaveSettings();
                }
            }
        }
        private string _LastDocumentCopyPath = "";

        public string LastErrorLogPath
        {
            // Same empty-means-Documents fallback as the document paths.
            get
            {
                if (_LastErrorLogPath == "")
                {
                    return DefaultPath;
                }
                else
                {
                    return _LastErrorLogPath;
                }
            }
            set
            {
                if (_LastErrorLogPath != value)
                {
                    _LastErrorLogPath = value;
                    SaveSettings();
                }
            }
        }
        private string _LastErrorLogPath = "";

        /// <summary>
        /// The import settings keep the last source index, file name and profile and module IDs;
        /// the IDs default to Guid.Empty.
        /// </summary>
        public int ImportCSIII_From
        {
            get { return _importCSIII_From; }
            set
            {
                if (_importCSIII_From != value)
                {
                    _importCSIII_From = value;
                    SaveSettings();
                }
            }
        }
        private int _importCSIII_From = 0;

        public string ImportCSIII_LastFileName
        {
            get { return _importCSIII_LastFileName; }
            set
            {
                if (_importCSIII_LastFileName != value)
                {
                    _importCSIII_LastFileName = value;
                    SaveSettings();
                }
            }
        }
        private string _importCSIII_LastFileName = "";

        /// <summary>
        /// Compared with Guid's value equality, so assigning an equal Guid does not save.
        /// </summary>
        public Guid ImportCSIII_LastProfileID
        {
            get { return _importCSIII_LastProfileID; }
            set
            {
                if (_importCSIII_LastProfileID != value)
                {
                    _importCSIII_LastProfileID = value;
                    SaveSettings();
                }
            }
        }
        private Guid _importCSIII_LastProfileID = Guid.Empty;

        public Guid ImportCSIII_LastModulID
        {
            get { return _importCSIII_LastModulID; }
            set
            {
                if (_importCSIII_LastModulID != value)
                {
                    _importCSIII_LastModulID = value;
                    SaveSettings();
                }
            }
        }
        private Guid _importCSIII_LastModulID = Guid.Empty;

        public bool UserNotesAutoWarpLines
        {
            get { return _userNotesAutoWarpLines; }
            set
            {
                if (_userNotesAutoWarpLines != value)
                {
                    _userNotesAutoWarpLines = value;
                    SaveSettings();
                }
            }
        }
        private bool _userNotesAutoWarpLines = true;

        public bool frmUsers_LastnameFirstname
        {
            get { return _frmUsers_LastnameFirstname; }
            set
            {
                if (_frmUsers_LastnameFirstname != value)
                {
                    _frmUsers_LastnameFirstname = value;
                    SaveSettings();
                }
            }
        }
        private bool _frmUsers_LastnameFirstname = false;

        public int SearchUserOptionDefault
        {
            get { return _searchUserOptionDefault; }
            set
            {
                if (_searchUserOptionDefault != value)
                {
                    _searchUserOptionDefault = value;
                    SaveSettings();
                }
            }
        }
        private int _searchUserOptionDefault = 1;

        public string SearchUserLastSearchValue
        {
            get { return _searchUserLastSearchValue; }
            set
            {
                if (_searchUserLastSearchValue != value)
                {
                    _searchUserLastSearchValue = value;
                    SaveSettings();
                }
            }
        }
        private string _searchUserLastSearchValue = "";

        public int SearchBatteryOptionDefault
        {
            get { return _searchBatteryOptionDefault; }
            set
            {
                if (_searchBatteryOptionDefault != value)
                {
                    _searchBatteryOptionDefault = value;
                    SaveSettings();
                }
            }
        }
        private int _searchBatteryOptionDefault = 1;

        public string SearchBatteryLastSearchValue
        {
            get { return _searchBatteryLastSearchValue; }
            set
            {
                if (_searchBatteryLastSearchValue != value)
                {
                    _searchBatteryLastSearchValue = value;
                    SaveSettings();
                }
            }
        }
        private string _searchBatteryLastSearchValue = "";

        /// <summary>
        /// First of four parallel groups, ctrlCenterAlarm, ctrlCenterAlarmUsers, ctrlCenterAlarmBat
        /// and ctrlCenterAlarmSwUser. Each group holds an order flag, a history switch, a history
        /// index and a date filter range, and every property persists on its own.
        /// </summary>
        public bool ctrlCenterAlarm_OrderByMekmTime
        {
            get { return _ctrlCenterAlarm_OrderByMekmTime; }
            set
            {
                if (_ctrlCenterAlarm_OrderByMekmTime != value)
                {
                    _ctrlCenterAlarm_OrderByMekmTime = value;
                    SaveSettings();
                }
            }
        }
        private bool _ctrlCenterAlarm_OrderByMekmTime = true;

        public bool ctrlCenterAlarm_HistEnabled
        {
            get { return _ctrlCenterAlarm_HistEnabled; }
            set
            {
                if (_ctrlCenterAlarm_HistEnabled != value)
                {
                    _ctrlCenterAlarm_HistEnabled = value;
                    SaveSettings();
                }
            }
        }
        private bool _ctrlCenterAlarm_HistEnabled = true;

        public int ctrlCenterAlarm_HistIndex
        {
            get { return _ctrlCenterAlarm_HistIndex; }
            set
            {
                if (_ctrlCenterAlarm_HistIndex != value)
                {
                    _ctrlCenterAlarm_HistIndex = value;
                    SaveSettings();
                }
            }
        }
        /// <summary>
        /// -1 is the default history index for each alarm group; ctrlCenterComm_HistIndex below
        /// starts at 1 instead.
        /// </summary>
        private int _ctrlCenterAlarm_HistIndex = -1;

        /// <summary>
        /// DateTime equality compares ticks, so a value with a different time of day but the same
        /// date still counts as a change and is saved.
        /// </summary>
        public DateTime ctrlCenterAlarm_FilterStart
        {
            get { return _ctrlCenterAlarm_FilterStart; }
            set
            {
                if (_ctrlCenterAlarm_FilterStart != value)
                {
                    _ctrlCenterAlarm_FilterStart = value;
                    SaveSettings();
                }
            }
        }
        /// <summary>
        /// Set from the date at construction. A fresh instance, or a config without this element,
        /// therefore starts the filter at the current day; a stored value overwrites it on load.
        /// </summary>
        private DateTime _ctrlCenterAlarm_FilterStart = DateTime.Now.Date;

        public DateTime ctrlCenterAlarm_FilterEnd
        {
            get { return _ctrlCenterAlarm_FilterEnd; }
            set
            {
                if (_ctrlCenterAlarm_FilterEnd != value)
                {
                    _ctrlCenterAlarm_FilterEnd = value;
                    SaveSettings();
                }
            }
        }
        /// <summary>
        /// The end of every alarm and comm filter defaults to Globals.MaxDate, so a fresh filter
        /// has no upper bound set by the user.
        /// </summary>
        private DateTime _ctrlCenterAlarm_FilterEnd = Globals.MaxDate;

        public bool ctrlCenterAlarmUsers_OrderByMekmTime
        {
            get { return _ctrlCenterAlarmUsers_OrderByMekmTime; }
            set
            {
                if (_ctrlCenterAlarmUsers_OrderByMekmTime != value)
                {
                    _ctrlCenterAlarmUsers_OrderByMekmTime = value;
                    SaveSettings();
                }
            }
        }
        private bool _ctrlCenterAlarmUsers_OrderByMekmTime = true;

        public bool ctrlCenterAlarmUsers_HistEnabled
        {
            get { return _ctrlCenterAlarmUsers_HistEnabled; }
            set
            {
                if (_ctrlCenterAlarmUsers_HistEnabled != value)
                {
                    _ctrlCenterAlarmUsers_HistEnabled = value;
                    SaveSettings();
                }
            }
        }
        private bool _ctrlCenterAlarmUsers_HistEnabled = true;

        public int ctrlCenterAlarmUsers_HistIndex
        {
            get { return _ctrlCenterAlarmUsers_HistIndex; }
            set
            {
                if (_ctrlCenterAlarmUsers_HistIndex != value)
                {
                    _ctrlCenterAlarmUsers_HistIndex = value;
                    SaveSettings();
                }
            }
        }
        private int _ctrlCenterAlarmUsers_HistIndex = -1;

        public DateTime ctrlCenterAlarmUsers_FilterStart
        {
            get { return _ctrlCenterAlarmUsers_FilterStart; }
            set
            {
                if (_ctrlCenterAlarmUsers_FilterStart != value)
                {
                    _ctrlCenterAlarmUsers_FilterStart = value;
                    SaveSettings();
                }
            }
        }
        private DateTime _ctrlCenterAlarmUsers_FilterStart = DateTime.Now.Date;

        public DateTime ctrlCenterAlarmUsers_FilterEnd
        {
            get { return _ctrlCenterAlarmUsers_FilterEnd; }
            set
            {
                if (_ctrlCenterAlarmUsers_FilterEnd != value)
                {
                    _ctrlCenterAlarmUsers_FilterEnd = value;
                    SaveSettings();
                }
            }
        }
        private DateTime _ctrlCenterAlarmUsers_FilterEnd = Globals.MaxDate;

        public bool ctrlCenterAlarmBat_OrderByMekmTime
        {
            get { return _ctrlCenterAlarmBat_OrderByMekmTime; }
            set
            {
                if (_ctrlCenterAlarmBat_OrderByMekmTime != value)
                {
                    _ctrlCenterAlarmBat_OrderByMekmTime = value;
                    SaveSettings();
                }
            }
        }
        private bool _ctrlCenterAlarmBat_OrderByMekmTime = true;

        public bool ctrlCenterAlarmBat_HistEnabled
        {
            get { return _ctrlCenterAlarmBat_HistEnabled; }
            set
            {
                if (_ctrlCenterAlarmBat_HistEnabled != value)
                {
                    _ctrlCenterAlarmBat_HistEnabled = value;
                    SaveSettings();
                }
            }
        }
        private bool _ctrlCenterAlarmBat_HistEnabled = true;

        public int ctrlCenterAlarmBat_HistIndex
        {
            get { return _ctrlCenterAlarmBat_HistIndex; }
            set
            {
                if (_ctrlCenterAlarmBat_HistIndex != value)
                {
                    _ctrlCenterAlarmBat_HistIndex = value;
                    SaveSettings();
                }
            }
        }
        private int _ctrlCenterAlarmBat_HistIndex = -1;

        public DateTime ctrlCenterAlarmBat_FilterStart
        {
            get { return _ctrlCenterAlarmBat_FilterStart; }
            set
            {
                if (_ctrlCenterAlarmBat_FilterStart != value)
                {
                    _ctrlCenterAlarmBat_FilterStart = value;
                    SaveSettings();
                }
            }
        }
        private DateTime _ctrlCenterAlarmBat_FilterStart = DateTime.Now.Date;

        public DateTime ctrlCenterAlarmBat_FilterEnd
        {
            get { return _ctrlCenterAlarmBat_FilterEnd; }
            set
            {
                if (_ctrlCenterAlarmBat_FilterEnd != value)
                {
                    _ctrlCenterAlarmBat_FilterEnd = value;
                    SaveSettings();
                }
            }
        }
        private DateTime _ctrlCenterAlarmBat_FilterEnd = Globals.MaxDate;

        public bool ctrlCenterAlarmSwUser_OrderByMekmTime
        {
            get { return _ctrlCenterAlarmSwUser_OrderByMekmTime; }
            set
            {
                if (_ctrlCenterAlarmSwUser_OrderByMekmTime != value)
                {
                    _ctrlCenterAlarmSwUser_OrderByMekmTime = value;
                    SaveSettings();
                }
            }
        }
        private bool _ctrlCenterAlarmSwUser_OrderByMekmTime = true;

        public bool ctrlCenterAlarmSwUser_HistEnabled
        {
            get { return _ctrlCenterAlarmSwUser_HistEnabled; }
            set
            {
                if (_ctrlCenterAlarmSwUser_HistEnabled != value)
                {
                    _ctrlCenterAlarmSwUser_HistEnabled = value;
                    SaveSettings();
                }
            }
        }
        private bool _ctrlCenterAlarmSwUser_HistEnabled = true;

        public int ctrlCenterAlarmSwUser_HistIndex
        {
            get { return _ctrlCenterAlarmSwUser_HistIndex; }
            set
            {
                if (_ctrlCenterAlarmSwUser_HistIndex != value)
                {
                    _ctrlCenterAlarmSwUser_HistIndex = value;
                    SaveSettings();
                }
            }
        }
        private int _ctrlCenterAlarmSwUser_HistIndex = -1;

        public DateTime ctrlCenterAlarmSwUser_FilterStart
        {
            get { return _ctrlCenterAlarmSwUser_FilterStart; }
            set
            {
                if (_ctrlCenterAlarmSwUser_FilterStart != value)
                {
                    _ctrlCenterAlarmSwUser_FilterStart = value;
                    SaveSettings();
                }
            }
        }
        private DateTime _ctrlCenterAlarmSwUser_FilterStart = DateTime.Now.Date;

        public DateTime ctrlCenterAlarmSwUser_FilterEnd
        {
            get { return _ctrlCenterAlarmSwUser_FilterEnd; }
            set
            {
                if (_ctrlCenterAlarmSwUser_FilterEnd != value)
                {
                    _ctrlCenterAlarmSwUser_FilterEnd = value;
                    SaveSettings();
                }
            }
        }
        private DateTime _ctrlCenterAlarmSwUser_FilterEnd = Globals.MaxDate;

        /// <summary>
        /// Counts for the day, week, month and year ranges, persisted separately from the selected
        /// range index and the explicit from/to dates.
        /// </summary>
        public int StatRangeNum_Days
        {
            get { return _StatRangeNum_Days; }
            set
            {
                if (_StatRangeNum_Days != value)
                {
                    _StatRangeNum_Days = value;
                    SaveSettings();
                }
            }
        }
        private int _StatRangeNum_Days = 10;

        public int StatRangeNum_Weeks
        {
            get { return _StatRangeNum_Weeks; }
            set
            {
                if (_StatRangeNum_Weeks != value)
                {
                    _StatRangeNum_Weeks = value;
                    SaveSettings();
                }
            }
        }
        private int _StatRangeNum_Weeks = 2;

        public int StatRangeNum_Months
        {
            get { return _StatRangeNum_Months; }
            set
            {
                if (_StatRangeNum_Months != value)
                {
                    _StatRangeNum_Months = value;
                    SaveSettings();
                }
            }
        }
        private int _StatRangeNum_Months = 2;

        public int StatRangeNum_Years
        {
            get { return _StatRangeNum_Years; }
            set
            {
                if (_StatRangeNum_Years != value)
                {
                    _StatRangeNum_Years = value;
                    SaveSettings();
                }
            }
        }
        private int _StatRangeNum_Years = 2;

        public int StatRangeIndex
        {
            get { return _StatRangeIndex; }
            set
            {
                if (_StatRangeIndex != value)
                {
                    _StatRangeIndex = value;
                    SaveSettings();
                }
            }
        }
        /// <summary>
        /// Index of the selected range, defaulting to 4.
        /// </summary>
        private int _StatRangeIndex = 4;

        public DateTime StatRangeFrom
        {
            get { return _StatRangeFrom; }
            set
            {
                if (_StatRangeFrom != value)
                {
                    _StatRangeFrom = value;
                    SaveSettings();
                }
            }
        }
        /// <summary>
        /// The from/to defaults span 30 days before to one day after the date the instance was
        /// built, so a fresh install covers the last month including today.
        /// </summary>
        private DateTime _StatRangeFrom = DateTime.Today.AddDays(-30);

        public DateTime StatRangeTo
        {
            get { return _StatRangeTo; }
            set
            {
                if (_StatRangeTo != value)
                {
                    _StatRangeTo = value;
                    SaveSettings();
                }
            }
        }
        private DateTime _StatRangeTo = DateTime.Today.AddDays(1);

        public int SearchTextOptionDefault
        {
            get { return _searchTextOptionDefault; }
            set
            {
                if (_searchTextOptionDefault != value)
                {
                    _searchTextOptionDefault = value;
                    SaveSettings();
                }
            }
        }
        private int _searchTextOptionDefault = 1;

        public string SearchTextLastSearchValue
        {
            get { return _searchTextLastSearchValue; }
            set
            {
                if (_searchTextLastSearchValue != value)
                {
                    _searchTextLastSearchValue = value;
                    SaveSettings();
                }
            }
        }
        private string _searchTextLastSearchValue = "";

        /// <summary>
        /// Splitter position in raw pixels, default 200; no DPI scaling is applied here.
        /// </summary>
        public int SearchInvoiceSplitterDistance
        {
            get { return _searchInvoiceSplitterDistance; }
            set
            {
                if (_searchInvoiceSplitterDistance != value)
                {
                    _searchInvoiceSplitterDistance = value;
                    SaveSettings();
                }
            }
        }
        private int _searchInvoiceSplitterDistance = 200;

        public int SearchDocumentOptionDefault
        {
            get { return _searchDocumentOptionDefault; }
            set
            {
                if (_searchDocumentOptionDefault != value)
                {
                    _searchDocumentOptionDefault = value;
                    SaveSettings();
                }
            }
        }
        private int _searchDocumentOptionDefault = 1;

        public string SearchDocumentLastSearchValue
        {
            get { return _searchDocumentLastSearchValue; }
            set
            {
                if (_searchDocumentLastSearchValue != value)
                {
                    _searchDocumentLastSearchValue = value;
                    SaveSettings();
                }
            }
        }
        private string _searchDocumentLastSearchValue = "";

        public DateTime ctrlCenterInfo_LastChange
        {
            get { return _ctrlCenterInfo_LastChange; }
            set
            {
                if (_ctrlCenterInfo_LastChange != value)
                {
                    _ctrlCenterInfo_LastChange = value;
                    SaveSettings();
                }
            }
        }
        /// <summary>
        /// Defaults to Globals.NullDate until the first change is recorded.
        /// </summary>
        private DateTime _ctrlCenterInfo_LastChange = Globals.NullDate;

        /// <summary>
        /// Page names live in one tab-separated string. A missing or blank entry yields the
        /// translated word for page plus the 1-based number. E.g. with "A", "" and "C" joined by
        /// tabs, index 1 gives the page word and 2, index 2 gives C, and index 5 gives the page
        /// word and 6.
        /// </summary>
        public string ctrlCenterInfo_GetPageName(int pageIndex)
        {
            // Splitting an empty string yields one empty element, so an unset list behaves like a
            // single blank name.
            var names = _ctrlCenterInfo_PageNames.Split('\t');
            if (names.Length > pageIndex)
            {
                if (!string.IsNullOrWhiteSpace(names[pageIndex]))
                {
                    return names[pageIndex];
                }
                else
                {
                    return MekmTranslator.CommonTranslations.Page + " " + (pageIndex + 1).ToString();
                }
            }
            else
            {
                return MekmTranslator.CommonTranslations.Page + " " + (pageIndex + 1).ToString();
            }
        }

        /// <summary>
        /// Trims the name and writes it at pageIndex, padding with empty entries when the list is
        /// shorter. E.g. "A" with index 2 and " C " gives "A", "" and "C" joined by tabs. It saves
        /// on every call, even when the name did not change. pageName must be non-null.
        /// </summary>
        public void ctrlCenterInfo_SetPageName(int pageIndex, string pageName)
        {
            var names = _ctrlCenterInfo_PageNames.Split('\t');
            // An existing slot is replaced in place and the array joined again with tabs, so the
            // other names keep their positions.
            if (names.Length > pageIndex)
            {
                names[pageIndex] = pageName.Trim();
                _ctrlCenterInfo_PageNames = string.Join("\t", names);
                SaveSettings();
            }
            else
            {
                // Grows the array to pageIndex + 1, copies the old names and fills the gap with
                // empty strings, which GetPageName later shows as numbered defaults.
                var newNames = new string[pageIndex + 1];
                for (int i = 0; i < names.Length; i++)
                {
                    newNames[i] = names[i];
                }
                for (int i = names.Length; i < newNames.Length; i++)
                {
                    newNames[i] = "";
                }
                newNames[pageIndex] = pageName.Trim();
                _ctrlCenterInfo_PageNames = string.Join("\t", newNames);
                SaveSettings();
            }
        }

        /// <summary>
        /// Raw tab-separated form, public so XmlSerializer stores it. The two page-name methods
        /// above build and parse it.
        /// </summary>
        public string ctrlCenterInfo_PageNames
        {
            get { return _ctrlCenterInfo_PageNames; }
            set
            {
                if (_ctrlCenterInfo_PageNames != value)
                {
                    _ctrlCenterInfo_PageNames = value;
                    SaveSettings();
                }
            }
        }
        private string _ctrlCenterInfo_PageNames = "";

        /// <summary>
        /// Stored separately from the name list; the two are not kept in step by this class.
        /// </summary>
        public int ctrlCenterInfo_PageCount
        {
            get { return _ctrlCenterInfo_PageCount; }
            set
            {
                if (_ctrlCenterInfo_PageCount != value)
                {
                    _ctrlCenterInfo_PageCount = value;
                    SaveSettings();
                }
            }
        }
        private int _ctrlCenterInfo_PageCount = 1;

        public bool ctrlCenterCommQuestion_SaveToFile
        {
            get { return _ctrlCenterCommQuestion_SaveToFile; }
            set
            {
                if (_ctrlCenterCommQuestion_SaveToFile != value)
                {
                    _ctrlCenterCommQuestion_SaveToFile = value;
                    SaveSettings();
                }
            }
        }
        private bool _ctrlCenterCommQuestion_SaveToFile = false;

        public bool ctrlCenterComm_SaveToFile
        {
            get { return _ctrlCenterComm_SaveToFile; }
            set
            {
                if (_ctrlCenterComm_SaveToFile != value)
                {
                    _ctrlCenterComm_SaveToFile = value;
                    SaveSettings();
                }
            }
        }
        private bool _ctrlCenterComm_SaveToFile = false;

        public bool ctrlCenterComm_QuickConnect
        {
            get { return _ctrlCenterComm_QuickConnect; }
            set
            {
                if (_ctrlCenterComm_QuickConnect != value)
                {
                    _ctrlCenterComm_QuickConnect = value;
                    SaveSettings();
                }
            }
        }
        private bool _ctrlCenterComm_QuickConnect = false;

        public bool ctrlCenterComm_HistEnabled
        {
            get { return _ctrlCenterComm_HistEnabled; }
            set
            {
                if (_ctrlCenterComm_HistEnabled != value)
                {
                    _ctrlCenterComm_HistEnabled = value;
                    SaveSettings();
                }
            }
        }
        private bool _ctrlCenterComm_HistEnabled = false;

        public int ctrlCenterComm_HistIndex
        {
            get { return _ctrlCenterComm_HistIndex; }
            set
            {
                if (_ctrlCenterComm_HistIndex != value)
                {
                    _ctrlCenterComm_HistIndex = value;
                    SaveSettings();
                }
            }
        }
        private int _ctrlCenterComm_HistIndex = 1;

        public DateTime ctrlCenterComm_FilterStart
        {
            get { return _ctrlCenterComm_FilterStart; }
            set
            {
                if (_ctrlCenterComm_FilterStart != value)
                {
                    _ctrlCenterComm_FilterStart = value;
                    SaveSettings();
                }
            }
        }
        private DateTime _ctrlCenterComm_FilterStart = DateTime.Now.Date;

        public DateTime ctrlCenterComm_FilterEnd
        {
            get { return _ctrlCenterComm_FilterEnd; }
            set
            {
                if (_ctrlCenterComm_FilterEnd != value)
                {
                    _ctrlCenterComm_FilterEnd = value;
                    SaveSettings();
                }
            }
        }
        private DateTime _ctrlCenterComm_FilterEnd = Globals.MaxDate;

        /// <summary>
        /// The delete and anonymize log options each pair an option index, default 1, with a
        /// user-defined date that defaults to the first day of 2000.
        /// </summary>
        public int DeleteLogOptionDefault
        {
            get { return _deleteLogOptionDefault; }
            set
            {
                if (_deleteLogOptionDefault != value)
                {
                    _deleteLogOptionDefault = value;
                    SaveSettings();
                }
            }
        }
        private int _deleteLogOptionDefault = 1;

        public DateTime DeleteLogOptionUserDefinedValue
        {
            get { return _deleteLogOptionUserDefinedValue; }
            set
            {
                if (_deleteLogOptionUserDefinedValue != value)
                {
                    _deleteLogOptionUserDefinedValue = value;
                    SaveSettings();
                }
            }
        }
        private DateTime _deleteLogOptionUserDefinedValue = new DateTime(2000, 1, 1);

        public int AnonymizeLogOptionDefault
        {
            get { return _anonymizeLogOptionDefault; }
            set
            {
                if (_anonymizeLogOptionDefault != value)
                {
                    _anonymizeLogOptionDefault = value;
                    SaveSettings();
                }
            }
        }
        private int _anonymizeLogOptionDefault = 1;

        public DateTime AnonymizeLogOptionUserDefinedValue
        {
            get { return _anonymizeLogOptionUserDefinedValue; }
            set
            {
                if (_anonymizeLogOptionUserDefinedValue != value)
                {
                    _anonymizeLogOptionUserDefinedValue = value;
                    SaveSettings();
                }
            }
        }
        private DateTime _anonymizeLogOptionUserDefinedValue = new DateTime(2000, 1, 1);

        public bool ManualBtrDefaultTime0
        {
            get { return _manualBtrDefaultTime0; }
            set
            {
                if (_manualBtrDefaultTime0 != value)
                {
                    _manualBtrDefaultTime0 = value;
                    SaveSettings();
                }
            }
        }
        /// <summary>
        /// No initializer, so it starts false like any unassigned bool field.
        /// </summary>
        private bool _manualBtrDefaultTime0;

        public bool LogExportMekm3WithOffTime
        {
            get { return _LogExportMekm3WithOffTime; }
            set
            {
                if (_LogExportMekm3WithOffTime != value)
                {
                    _LogExportMekm3WithOffTime = value;
                    SaveSettings();
                }
            }
        }
        private bool _LogExportMekm3WithOffTime = false;

        public bool LogExportCsv
        {
            get { return _LogExportCsv; }
            set
            {
                if (_LogExportCsv != value)
                {
                    _LogExportCsv = value;
                    SaveSettings();
                }
            }
        }
        private bool _LogExportCsv = false;

        /// <summary>
        /// The CSV separator defaults to a semicolon and is stored as a string, so a
        /// multi-character value is kept as given.
        /// </summary>
        public string LogExportCsvSeparator
        {
            get { return _LogExportCsvSeparator; }
            set
            {
                if (_LogExportCsvSeparator != value)
                {
                    _LogExportCsvSeparator = value;
                    SaveSettings();
                }
            }
        }
        private string _LogExportCsvSeparator = ";";

        public int LogExportCsvTimeType
        {
            get { return _LogExportCsvTimeType; }
            set
            {
                if (_LogExportCsvTimeType != value)
                {
                    _LogExportCsvTimeType = value;
                    SaveSettings();
                }
            }
        }
        private int _LogExportCsvTimeType = 0;

        public string LogExportCsvLastDir
        {
            get { return _LogExportCsvLastDir; }
            set
            {
                if (_LogExportCsvLastDir != value)
                {
                    _LogExportCsvLastDir = value;
                    SaveSettings();
                }
            }
        }
        private string _LogExportCsvLastDir = "";

        /// <summary>
        /// Empty yields DefaultPath, and that resolved folder is what a later save writes to
        /// config.
        /// </summary>
        public string LastBackupPath
        {
            get
            {
                if (_LastBackupPath == "")
                {
                    return DefaultPath;
                }
                else
                {
                    return _LastBackupPath;
                }
            }
            set
            {
                if (_LastBackupPath != value)
                {
                    _LastBackupPath = value;
                    SaveSettings();
                }
            }
        }
        private string _LastBackupPath = "";

        public string LastFtpUploadPath
        {
            // Falls back to LastBackupPath, which itself falls back to DefaultPath. An unset
            // upload folder therefore follows the backup folder.
            get
            {
                if (_LastFtpUploadPath == "")
                {
                    return LastBackupPath;
                }
                else
                {
                    return _LastFtpUploadPath;
                }
            }
            set
            {
                if (_LastFtpUploadPath != value)
                {
                    _LastFtpUploadPath = value;
                    SaveSettings();
                }
            }
        }
        private string _LastFtpUploadPath = "";

        public string LastFtpCompanyName
        {
            get { return _LastFtpCompanyName; }
            set
            {
                if (_LastFtpCompanyName != value)
                {
                    _LastFtpCompanyName = value;
                    SaveSettings();
                }
            }
        }
        private string _LastFtpCompanyName = "";

        /// <summary>
        /// Destination index, default 0, shared by both SetAllBackupDestination methods below.
        /// </summary>
        public int LastBackupDestination
        {
            get { return _LastBackupDestination; }
            set
            {
                if (_LastBackupDestination != value)
                {
                    _LastBackupDestination = value;
                    SaveSettings();
                }
            }
        }
        private int _LastBackupDestination = 0;

        public string LastBackupCloudUsername
        {
            get { return _LastBackupCloudUsername; }
            set
            {
                if (_LastBackupCloudUsername != value)
                {
                    _LastBackupCloudUsername = value;
                    SaveSettings();
                }
            }
        }
        private string _LastBackupCloudUsername = "";

        public string LastBackupCloudPassword
        {
            get { return _LastBackupCloudPassword; }
            set
            {
                if (_LastBackupCloudPassword != value)
                {
                    _LastBackupCloudPassword = value;
                    SaveSettings();
                }
            }
        }
        private string _LastBackupCloudPassword = "";

        public bool LastBackupCloudUseSplit
        {
            get { return _LastBackupCloudUseSplit; }
            set
            {
                if (_LastBackupCloudUseSplit != value)
                {
                    _LastBackupCloudUseSplit = value;
                    SaveSettings();
                }
            }
        }
        private bool _LastBackupCloudUseSplit = false;

        /// <summary>
        /// The split and limit sizes default to 5 (MB or GB, as the property names say).
        /// </summary>
        public int LastBackupCloudSplitMB
        {
            get { return _LastBackupCloudSplitMB; }
            set
            {
                if (_LastBackupCloudSplitMB != value)
                {
                    _LastBackupCloudSplitMB = value;
                    SaveSettings();
                }
            }
        }
        private int _LastBackupCloudSplitMB = 5;

        public string LastBackupUserFTP
        {
            get { return _LastBackupUserFTP; }
            set
            {
                if (_LastBackupUserFTP != value)
                {
                    _LastBackupUserFTP = value;
                    SaveSettings();
                }
            }
        }
        private string _LastBackupUserFTP = "";

        public string LastBackupUserFtpUsername
        {
            get { return _LastBackupUserFtpUsername; }
            set
            {
                if (_LastBackupUserFtpUsername != value)
                {
                    _LastBackupUserFtpUsername = value;
                    SaveSettings();
                }
            }
        }
        private string _LastBackupUserFtpUsername = "";

        public string LastBackupUserFtpPassword
        {
            get { return _LastBackupUserFtpPassword; }
            set
            {
                if (_LastBackupUserFtpPassword != value)
                {
                    _LastBackupUserFtpPassword = value;
                    SaveSettings();
                }
            }
        }
        private string _LastBackupUserFtpPassword = "";

        public bool LastBackupUserFtpUseLimit
        {
            get { return _LastBackupUserFtpUseLimit; }
            set
            {
                if (_LastBackupUserFtpUseLimit != value)
                {
                    _LastBackupUserFtpUseLimit = value;
                    SaveSettings();
                }
            }
        }
        private bool _LastBackupUserFtpUseLimit = false;

        public int LastBackupUserFtpLimitGB
        {
            get { return _LastBackupUserFtpLimitGB; }
            set
            {
                if (_LastBackupUserFtpLimitGB != value)
                {
                    _LastBackupUserFtpLimitGB = value;
                    SaveSettings();
                }
            }
        }
        private int _LastBackupUserFtpLimitGB = 5;

        public bool LastBackupUserFtpUseSplit
        {
            get { return _LastBackupUserFtpUseSplit; }
            set
            {
                if (_LastBackupUserFtpUseSplit != value)
                {
                    _LastBackupUserFtpUseSplit = value;
                    SaveSettings();
                }
            }
        }
        private bool _LastBackupUserFtpUseSplit = false;

        public int LastBackupUserFtpSplitMB
        {
            get { return _LastBackupUserFtpSplitMB; }
            set
            {
                if (_LastBackupUserFtpSplitMB != value)
                {
                    _LastBackupUserFtpSplitMB = value;
                    SaveSettings();
                }
            }
        }
        private int _LastBackupUserFtpSplitMB = 5;

        /// <summary>
        /// Assigns the five backing fields directly, so the whole set causes a single config write
        /// instead of one per property. It writes even when nothing changed.
        /// </summary>
        public void SetAllBackupDestinationCloude(int BackupDestination, string CloudUsername, string CloudPassword, bool CloudUseSplit, int CloudeSplitMB)
        {
            _LastBackupDestination = BackupDestination;
            _LastBackupCloudUsername = CloudUsername;
            _LastBackupCloudPassword = CloudPassword;
            _LastBackupCloudUseSplit = CloudUseSplit;
            _LastBackupCloudSplitMB = CloudeSplitMB;
            SaveSettings();
        }

        /// <summary>
        /// FTP counterpart of SetAllBackupDestinationCloude: eight fields are assigned directly and
        /// saved once. The cloud fields are left as they were.
        /// </summary>
        public void SetAllBackupDestinationFtp(int BackupDestination, string UserFtp, string UserFtpUsername, string UserFtpPassword, bool UserFtpUseLimit, int UserFtpLimitGB, bool UserFtpUseSplit, int UserFtpSplitMB)
        {
            _LastBackupDestination = BackupDestination;
            _LastBackupUserFTP = UserFtp;
            _LastBackupUserFtpUsername = UserFtpUsername;
            _LastBackupUserFtpPassword = UserFtpPassword;
            _LastBackupUserFtpUseLimit = UserFtpUseLimit;
            _LastBackupUserFtpLimitGB = UserFtpLimitGB;
            _LastBackupUserFtpUseSplit = UserFtpUseSplit;
            _LastBackupUserFtpSplitMB = UserFtpSplitMB;
            SaveSettings();
        }

        public string LastFiImportDirectory
        {
            get { return _LastFiImportDirectory; }
            set
            {
                if (_LastFiImportDirectory != value)
                {
                    _LastFiImportDirectory = value;
                    SaveSettings();
                }
            }
        }
        private string _LastFiImportDirectory = "";
        public string LastOrderFilePath
        {
            // Same empty-means-Documents fallback as the other path getters.
            get
            {
                if (_LastOrderFilePath == "")
                {
                    return DefaultPath;
                }
                else
                {
                    return _LastOrderFilePath;
                }
            }
            set
            {
                if (_LastOrderFilePath != value)
                {
                    _LastOrderFilePath = value;
                    SaveSettings();
                }
            }
        }
        private string _LastOrderFilePath = "";
        public string LastMEKM2FilePath
        {
            // Same fallback; the resolved folder reaches config on the next save.
            get
            {
                if (_LastMEKM2FilePath == "")
                {
                    return DefaultPath;
                }
                else
                {
                    return _LastMEKM2FilePath;
                }
            }
            set
            {
                if (_LastMEKM2FilePath != value)
                {
                    _LastMEKM2FilePath = value;
                    SaveSettings();
                }
            }
        }
        private string _LastMEKM2FilePath = "";

        public string LastOrderActiveSyncPath
        {
            get { return _LastOrderActiveSyncPath; }
            set
            {
                if (_LastOrderActiveSyncPath != value)
                {
                    _LastOrderActiveSyncPath = value;
                    SaveSettings();
                }
            }
        }
        private string _LastOrderActiveSyncPath = "";

        public string LastOrderMailAddress
        {
            get { return _LastOrderMailAddress; }
            set
            {
                if (_LastOrderMailAddress != value)
                {
                    _LastOrderMailAddress = value;
                    SaveSettings();
                }
            }
        }
        private string _LastOrderMailAddress = "";

        public DateTime AutoSearchProgUpdateLastSerach
        {
            get { return _AutoSearchProgUpdateLastSerach; }
            set
            {
                if (_AutoSearchProgUpdateLastSerach != value)
                {
                    _AutoSearchProgUpdateLastSerach = value;
                    SaveSettings();
                }
            }
        }
        /// <summary>
        /// Starts at the first day of 2000 until the first check stores a real time.
        /// </summary>
        private DateTime _AutoSearchProgUpdateLastSerach = new DateTime(2000, 1, 1);

        public string AutoSearchProgUpdateSkip
        {
            get { return _AutoSearchProgUpdateSkip; }
            set
            {
                if (_AutoSearchProgUpdateSkip != value)
                {
                    _AutoSearchProgUpdateSkip = value;
                    SaveSettings();
                }
            }
        }
        private string _AutoSearchProgUpdateSkip = "";

        /// <summary>
        /// The network device filter is enabled by default with a window of 30 days.
        /// </summary>
        public bool HardwareSettingsNetworkDevicesFilter
        {
            get { return _HardwareSettingsNetworkDevicesFilter; }
            set
            {
                if (_HardwareSettingsNetworkDevicesFilter != value)
                {
                    _HardwareSettingsNetworkDevicesFilter = value;
                    SaveSettings();
                }
            }
        }
        private bool _HardwareSettingsNetworkDevicesFilter = true;

        public int HardwareSettingsNetworkDevicesFilterDays
        {
            get { return _HardwareSettingsNetworkDevicesFilterDays; }
            set
            {
                if (_HardwareSettingsNetworkDevicesFilterDays != value)
                {
                    _HardwareSettingsNetworkDevicesFilterDays = value;
                    SaveSettings();
                }
            }
        }
        private int _HardwareSettingsNetworkDevicesFilterDays = 30;

        /// <summary>
        /// Report time selection by day count is on by default with 7 days.
        /// </summary>
        public bool ReportSelectTimeByDays
        {
            get { return _ReportSelectTimeByDays; }
            set
            {
                if (_ReportSelectTimeByDays != value)
                {
                    _ReportSelectTimeByDays = value;
                    SaveSettings();
                }
            }
        }
        private bool _ReportSelectTimeByDays = true;

        public int ReportSelectTimeDays
        {
            get { return _ReportSelectTimeDays; }
            set
            {
                if (_ReportSelectTimeDays != value)
                {
                    _ReportSelectTimeDays = value;
                    SaveSettings();
                }
            }
        }
        private int _ReportSelectTimeDays = 7;

        public string LastReportDirectory
        {
            get { return _LastReportDirectory; }
            set
            {
                if (_LastReportDirectory != value)
                {
                    _LastReportDirectory = value;
                    SaveSettings();
                }
            }
        }
        private string _LastReportDirectory = "";

        public string LastStatisticDirectory
        {
            get { return _LastStatisticDirectory; }
            set
            {
                if (_LastStatisticDirectory != value)
                {
                    _LastStatisticDirectory = value;
                    SaveSettings();
                }
            }
        }
        private string _LastStatisticDirectory = "";

        /// <summary>
        /// Contact fields for the global exception mail, stored as plain strings and empty until
        /// the user fills them.
        /// </summary>
        public string GlobalExceptionMail_Company
        {
            get { return _GlobalExceptionMail_Company; }
            set
            {
                if (_GlobalExceptionMail_Company != value)
                {
                    _GlobalExceptionMail_Company = value;
                    SaveSettings();
                }
            }
        }
        private string _GlobalExceptionMail_Company = "";

        public string GlobalExceptionMail_Name
        {
            get { return _GlobalExceptionMail_Name; }
            set
            {
                if (_GlobalExceptionMail_Name != value)
                {
                    _GlobalExceptionMail_Name = value;
                    SaveSettings();
                }
            }
        }
        private string _GlobalExceptionMail_Name = "";

        public string GlobalExceptionMail_EmailAddress
        {
            get { return _GlobalExceptionMail_EmailAddress; }
            set
            {
                if (_GlobalExceptionMail_EmailAddress != value)
                {
                    _GlobalExceptionMail_EmailAddress = value;
                    SaveSettings();
                }
            }
        }
        private string _GlobalExceptionMail_EmailAddress = "";

        public string GlobalExceptionMail_Phone
        {
            get { return _GlobalExceptionMail_Phone; }
            set
            {
                if (_GlobalExceptionMail_Phone != value)
                {
                    _GlobalExceptionMail_Phone = value;
                    SaveSettings();
                }
            }
        }
        private string _GlobalExceptionMail_Phone = "";

        /// <summary>
        /// The departure control view flags and the import/export directory persist on each change
        /// like the rest.
        /// </summary>
        public bool ModulLogViewDepartureControl_ViewMultiline
        {
            get { return _ModulLogViewDepartureControl_ViewMultiline; }
            set
            {
                if (_ModulLogViewDepartureControl_ViewMultiline != value)
                {
                    _ModulLogViewDepartureControl_ViewMultiline = value;
                    SaveSettings();
                }
            }
        }
        private bool _ModulLogViewDepartureControl_ViewMultiline = true;

        public bool DepartureControlText_ViewSpace
        {
            get { return _DepartureControlText_ViewSpace; }
            set
            {
                if (_DepartureControlText_ViewSpace != value)
                {
                    _DepartureControlText_ViewSpace = value;
                    SaveSettings();
                }
            }
        }
        private bool _DepartureControlText_ViewSpace = false;

        public string LastDepartureControlImportExportDirectory
        {
            get { return _LastDepartureControlImportExportDirectory; }
            set
            {
                if (_LastDepartureControlImportExportDirectory != value)
                {
                    _LastDepartureControlImportExportDirectory = value;
                    SaveSettings();
                }
            }
        }
        private string _LastDepartureControlImportExportDirectory = "";

        /// <summary>
        /// The training event settings cover note wrapping, two auto-filter day counts (30 and
        /// 365), a history combo index of -1 and several display switches.
        /// </summary>
        public bool TrainingEventsNotesAutoWarpLines
        {
            get { return _trainingEventsNotesAutoWarpLines; }
            set
            {
                if (_trainingEventsNotesAutoWarpLines != value)
                {
                    _trainingEventsNotesAutoWarpLines = value;
                    SaveSettings();
                }
            }
        }
        private bool _trainingEventsNotesAutoWarpLines = true;

        public int TrainingEventsAutoFilterDays
        {
            get { return _trainingEventsAutoFilterDays; }
            set
            {
                if (_trainingEventsAutoFilterDays != value)
                {
                    _trainingEventsAutoFilterDays = value;
                    SaveSettings();
                }
            }
        }
        private int _trainingEventsAutoFilterDays = 30;

        public int TrainingEventsAutoFilterListDays
        {
            get { return _trainingEventsAutoFilterListDays; }
            set
            {
                if (_trainingEventsAutoFilterListDays != value)
                {
                    _trainingEventsAutoFilterListDays = value;
                    SaveSettings();
                }
            }
        }
        private int _trainingEventsAutoFilterListDays = 365;

        public int TrainingEventsCmbHistTime
        {
            get { return _trainingEventsCmbHistTime; }
            set
            {
                if (_trainingEventsCmbHistTime != value)
                {
                    _trainingEventsCmbHistTime = value;
                    SaveSettings();
                }
            }
        }
        private int _trainingEventsCmbHistTime = -1;

        public bool TrainingEventsAutoFilter
        {
            get { return _trainingEventsAutoFilter; }
            set
            {
                if (_trainingEventsAutoFilter != value)
                {
                    _trainingEventsAutoFilter = value;
                    SaveSettings();
                }
            }
        }
        private bool _trainingEventsAutoFilter = true;

        public bool TrainingEventsAutoFilterList
        {
            get { return _trainingEventsAutoFilterList; }
            set
            {
                if (_trainingEventsAutoFilterList != value)
                {
                    _trainingEventsAutoFilterList = value;
                    SaveSettings();
                }
            }
        }
        private bool _trainingEventsAutoFilterList = false;

        public bool TrainingEventsHideParticipants
        {
            get { return _trainingEventsHideParticipants; }
            set
            {
                if (_trainingEventsHideParticipants != value)
                {
                    _trainingEventsHideParticipants = value;
                    SaveSettings();
                }
            }
        }
        private bool _trainingEventsHideParticipants = true;

        /// <summary>
        /// The CheckIn and CheckOut settings each have a show-names flag, a width and X/Y offsets,
        /// all defaulting to false or 0.
        /// </summary>
        public bool TrainingEventsCheckInShowNames
        {
            get { return _trainingEventsCheckInShowNames; }
            set
            {
                if (_trainingEventsCheckInShowNames != value)
                {
                    _trainingEventsCheckInShowNames = value;
                    SaveSettings();
                }
            }
        }
        private bool _trainingEventsCheckInShowNames = false;

        public int TrainingEventsCheckInWidth
        {
            get { return _trainingEventsCheckInWidth; }
            set
            {
                if (_trainingEventsCheckInWidth != value)
                {
                    _trainingEventsCheckInWidth = value;
                    SaveSettings();
                }
            }
        }
        private int _trainingEventsCheckInWidth = 0;

        public int TrainingEventsCheckInOffestX
        {
            get { return _trainingEventsCheckInOffestX; }
            set
            {
                if (_trainingEventsCheckInOffestX != value)
                {
                    _trainingEventsCheckInOffestX = value;
                    SaveSettings();
                }
            }
        }
        private int _trainingEventsCheckInOffestX = 0;

        public int TrainingEventsCheckInOffestY
        {
            get { return _trainingEventsCheckInOffestY; }
            set
            {
                if (_trainingEventsCheckInOffestY != value)
                {
                    _trainingEventsCheckInOffestY = value;
                    SaveSettings();
                }
            }
        }
        private int _trainingEventsCheckInOffestY = 0;

        public bool TrainingEventsCheckOutShowNames
        {
            get { return _trainingEventsCheckOutShowNames; }
            set
            {
                if (_trainingEventsCheckOutShowNames != value)
                {
                    _trainingEventsCheckOutShowNames = value;
                    SaveSettings();
                }
            }
        }
        private bool _trainingEventsCheckOutShowNames = false;

        public int TrainingEventsCheckOutWidth
        {
            get { return _trainingEventsCheckOutWidth; }
            set
            {
                if (_trainingEventsCheckOutWidth != value)
                {
                    _trainingEventsCheckOutWidth = value;
                    SaveSettings();
                }
            }
        }
        private int _trainingEventsCheckOutWidth = 0;

        public int TrainingEventsCheckOutOffestX
        {
            get { return _trainingEventsCheckOutOffestX; }
            set
            {
                if (_trainingEventsCheckOutOffestX != value)
                {
                    _trainingEventsCheckOutOffestX = value;
                    SaveSettings();
                }
            }
        }
        private int _trainingEventsCheckOutOffestX = 0;

        public int TrainingEventsCheckOutOffestY
        {
            get { return _trainingEventsCheckOutOffestY; }
            set
            {
                if (_trainingEventsCheckOutOffestY != value)
                {
                    _trainingEventsCheckOutOffestY = value;
                    SaveSettings();
                }
            }
        }
        private int _trainingEventsCheckOutOffestY = 0;

        /// <summary>
        /// Search pair for training events, in the same shape as the other search settings.
        /// </summary>
        public int SearchTrainingEventsOptionDefault
        {
            get { return _searchTrainingEventsOptionDefault; }
            set
            {
                if (_searchTrainingEventsOptionDefault != value)
                {
                    _searchTrainingEventsOptionDefault = value;
                    SaveSettings();
                }
            }
        }
        private int _searchTrainingEventsOptionDefault = 1;

        public string SearchTrainingEventsLastSearchValue
        {
            get { return _searchTrainingEventsLastSearchValue; }
            set
            {
                if (_searchTrainingEventsLastSearchValue != value)
                {
                    _searchTrainingEventsLastSearchValue = value;
                    SaveSettings();
                }
            }
        }
        private string _searchTrainingEventsLastSearchValue = "";

        public int SearchModulClassOptionDefault
        {
            get { return _searchModulClassOptionDefault; }
            set
            {
                if (_searchModulClassOptionDefault != value)
                {
                    _searchModulClassOptionDefault = value;
                    SaveSettings();
                }
            }
        }
        private int _searchModulClassOptionDefault = 1;

        public string SearchModulClassLastSearchValue
        {
            get { return _searchModulClassLastSearchValue; }
            set
            {
                if (_searchModulClassLastSearchValue != value)
                {
                    _searchModulClassLastSearchValue = value;
                    SaveSettings();
                }
            }
        }
        private string _searchModulClassLastSearchValue = "";

        /// <summary>
        /// The route view settings hold the last KML folder, two view switches and an optional time
        /// range.
        /// </summary>
        public string LastKmlDir
        {
            get { return _LastKmlDir; }
            set
            {
                if (_LastKmlDir != value)
                {
                    _LastKmlDir = value;
                    SaveSettings();
                }
            }
        }
        private string _LastKmlDir = "";

        public bool ViewRoute
        {
            get { return _ViewRoute; }
            set
            {
                if (_ViewRoute != value)
                {
                    _ViewRoute = value;
                    SaveSettings();
                }
            }
        }
        private bool _ViewRoute = false;

        public bool ViewRoute2
        {
            get { return _ViewRoute2; }
            set
            {
                if (_ViewRoute2 != value)
                {
                    _ViewRoute2 = value;
                    SaveSettings();
                }
            }
        }
        private bool _ViewRoute2 = false;

        /// <summary>
        /// Nullable date: null is a valid stored state and compares unequal to any date, so
        /// switching between null and a date triggers a save.
        /// </summary>
        public DateTime? ViewRouteFrom
        {
            get { return _ViewRouteFrom; }
            set
            {
                if (_ViewRouteFrom != value)
                {
                    _ViewRouteFrom = value;
                    SaveSettings();
                }
            }
        }
        private DateTime? _ViewRouteFrom = null;

        public DateTime? ViewRouteTo
        {
            get { return _ViewRouteTo; }
            set
            {
                if (_ViewRouteTo != value)
                {
                    _ViewRouteTo = value;
                    SaveSettings();
                }
            }
        }
        private DateTime? _ViewRouteTo = null;

        /// <summary>
        /// Minute pins are off by default with a span of 60. The start/end pins are on, and by
        /// default their labels show date and time but not the module name.
        /// </summary>
        public bool UseMinutePins
        {
            get { return _UseMinutePins; }
            set
            {
                if (_UseMinutePins != value)
                {
                    _UseMinutePins = value;
                    SaveSettings();
                }
            }
        }
        private bool _UseMinutePins = false;

        public int MinutePinsSpan
        {
            get { return _MinutePinsSpan; }
            set
            {
                if (_MinutePinsSpan != value)
                {
                    _MinutePinsSpan = value;
                    SaveSettings();
                }
            }
        }
        private int _MinutePinsSpan = 60;

        public bool MinutePinsModulNameInListWithStartEndTime
        {
            get { return _MinutePinsModulNameInListWithStartEndTime; }
            set
            {
                if (_MinutePinsModulNameInListWithStartEndTime != value)
                {
                    _MinutePinsModulNameInListWithStartEndTime = value;
                    SaveSettings();
                }
            }
        }
        private bool _MinutePinsModulNameInListWithStartEndTime = true;

        public bool MinutePinName_Modulname
        {
            get { return _MinutePinName_Modulname; }
            set
            {
                if (_MinutePinName_Modulname != value)
                {
                    _MinutePinName_Modulname = value;
                    SaveSettings();
                }
            }
        }
        private bool _MinutePinName_Modulname = false;

        public bool MinutePinName_Date
        {
            get { return _MinutePinName_Date; }
            set
            {
                if (_MinutePinName_Date != value)
                {
                    _MinutePinName_Date = value;
                    SaveSettings();
                }
            }
        }
        private bool _MinutePinName_Date = false;

        public bool MinutePinName_Time
        {
            get { return _MinutePinName_Time; }
            set
            {
                if (_MinutePinName_Time != value)
                {
                    _MinutePinName_Time = value;
                    SaveSettings();
                }
            }
        }
        private bool _MinutePinName_Time = false;

        public bool UseStartEndPins
        {
            get { return _UseStartEndPins; }
            set
            {
                if (_UseStartEndPins != value)
                {
                    _UseStartEndPins = value;
                    SaveSettings();
                }
            }
        }
        private bool _UseStartEndPins = true;

        public bool StartEndPinName_Modulname
        {
            get { return _StartEndPinName_Modulname; }
            set
            {
                if (_StartEndPinName_Modulname != value)
                {
                    _StartEndPinName_Modulname = value;
                    SaveSettings();
                }
            }
        }
        private bool _StartEndPinName_Modulname = false;

        public bool StartEndPinName_Date
        {
            get { return _StartEndPinName_Date; }
            set
            {
                if (_StartEndPinName_Date != value)
                {
                    _StartEndPinName_Date = value;
                    SaveSettings();
                }
            }
        }
        private bool _StartEndPinName_Date = true;

        public bool StartEndPinName_Time
        {
            get { return _StartEndPinName_Time; }
            set
            {
                if (_StartEndPinName_Time != value)
                {
                    _StartEndPinName_Time = value;
                    SaveSettings();
                }
            }
        }
        private bool _StartEndPinName_Time = true;

        public string frmAddMultiSmartLockModules_Name
        {
            get { return _frmAddMultiSmartLockModules_Name; }
            set
            {
                if (_frmAddMultiSmartLockModules_Name != value)
                {
                    _frmAddMultiSmartLockModules_Name = value;
                    SaveSettings();
                }
            }
        }
        /// <summary>
        /// No initializer, so it starts null until a value is assigned or loaded.
        /// </summary>
        private string _frmAddMultiSmartLockModules_Name;

        public int frmAddMultiSmartLockModules_Snr
        {
            get { return _frmAddMultiSmartLockModules_Snr; }
            set
            {
                if (_frmAddMultiSmartLockModules_Snr != value)
                {
                    _frmAddMultiSmartLockModules_Snr = value;
                    SaveSettings();
                }
            }
        }
        /// <summary>
        /// Default number used by the multi smart lock module form.
        /// </summary>
        private int _frmAddMultiSmartLockModules_Snr = 4096;

        /// <summary>
        /// The tree KPI display and the blinking of missing values are both enabled by default.
        /// </summary>
        public bool modulTreeShowKPI
        {
            get { return _modulTreeShowKPI; }
            set
            {
                if (_modulTreeShowKPI != value)
                {
                    _modulTreeShowKPI = value;
                    SaveSettings();
                }
            }
        }
        private bool _modulTreeShowKPI = true;

        public bool MissingValuesBlink
        {
            get { return _missingValuesBlink; }
            set
            {
                if (_missingValuesBlink != value)
                {
                    _missingValuesBlink = value;
                    SaveSettings();
                }
            }
        }
        private bool _missingValuesBlink = true;


        /* Nur um den zuletzt abgerufenen Wert zwischenzuspeichern, damit bei mehreren Updates hintereinander das Objekt nur einmal aus den App-Settings gelesen werden muss!*/
        private MekmUserSettingsPerDatabase lastMekmUserSettingsPerDatabase;
        /// <summary>
        /// Returns the per-database settings. The cached object is reused only when its name
        /// matches exactly under ordinal, case-sensitive comparison. A different name loads and
        /// replaces the cache, so alternating between two databases reloads on every switch.
        /// </summary>
        public MekmUserSettingsPerDatabase this[string DatabaseName]
        {
            get
            {
                if (lastMekmUserSettingsPerDatabase != null && lastMekmUserSettingsPerDatabase.DatabaseName == DatabaseName)
                {
                    return lastMekmUserSettingsPerDatabase;
                }
                else
                {
                    lastMekmUserSettingsPerDatabase = MekmUserSettingsPerDatabase.GetAppSettings(DatabaseName);
                    return lastMekmUserSettingsPerDatabase;
                }
            }
        }

        //Für Online Statistik
        public bool OnlinestatisticEinzelvergleichChkVerticalAutoScroll
        {
            get { return _onlinestatisticEinzelvergleichChkVerticalAutoScroll; }
            set
            {
                if (_onlinestatisticEinzelvergleichChkVerticalAutoScroll != value)
                {
                    _onlinestatisticEinzelvergleichChkVerticalAutoScroll = value;
                    SaveSettings();
                }
            }
        }
        private bool _onlinestatisticEinzelvergleichChkVerticalAutoScroll = true;

        public bool OnlinestatisticEinzelvergleichChkHorizontalAutoScroll
        {
            get { return _onlinestatisticEinzelvergleichChkHorizontalAutoScroll; }
            set
            {
                if (_onlinestatisticEinzelvergleichChkHorizontalAutoScroll != value)
                {
                    _onlinestatisticEinzelvergleichChkHorizontalAutoScroll = value;
                    SaveSettings();
                }
            }
        }
        private bool _onlinestatisticEinzelvergleichChkHorizontalAutoScroll = false;

        /// <summary>
        /// The vertical heights of the statistic views default to 0, and their horizontal values
        /// default to 5.
        /// </summary>
        public int StatistikEinzelvergleichVerticalHeight
        {
            get { return _StatistikEinzelvergleichVerticalHeight; }
            set
            {
                if (_StatistikEinzelvergleichVerticalHeight != value)
                {
                    _StatistikEinzelvergleichVerticalHeight = value;
                    SaveSettings();
                }
            }
        }
        private int _StatistikEinzelvergleichVerticalHeight = 0;

        public int StatisticEinzelvergleichHorizontalValue
        {
            get { return _statisticEinzelvergleichHorizontalValue; }
            set
            {
                if (_statisticEinzelvergleichHorizontalValue != value)
                {
                    _statisticEinzelvergleichHorizontalValue = value;
                    SaveSettings();
                }
            }
        }
        private int _statisticEinzelvergleichHorizontalValue = 5;//Default TM


        /// <summary>
        /// The public name differs from the backing field; XmlSerializer writes the element under
        /// StatisticDailyMode.
        /// </summary>
        public bool StatisticDailyMode
        {
            get { return _statisticEinzelvergleichDailyMode; }
            set
            {
                if (_statisticEinzelvergleichDailyMode != value)
                {
                    _statisticEinzelvergleichDailyMode = value;
                    SaveSettings();
                }
            }
        }
        private bool _statisticEinzelvergleichDailyMode = false;


        /// <summary>
        /// The optimization view settings hold a maximum calculation time of 2, two combo indexes,
        /// a binary view flag and scroll switches.
        /// </summary>
        public int OnlinestatisticOptimizationMaxCalcTime
        {
            get { return _onlinestatisticOptimizationMaxCalcTime; }
            set
            {
                if (_onlinestatisticOptimizationMaxCalcTime != value)
                {
                    _onlinestatisticOptimizationMaxCalcTime = value;
                    SaveSettings();
                }
            }
        }
        private int _onlinestatisticOptimizationMaxCalcTime = 2;

        public int OnlinestatisticOptimizationCmbDist
        {
            get { return _onlinestatisticOptimizationCmbDist; }
            set
            {
                if (_onlinestatisticOptimizationCmbDist != value)
                {
                    _onlinestatisticOptimizationCmbDist = value;
                    SaveSettings();
                }
            }
        }
        private int _onlinestatisticOptimizationCmbDist = 1;

        public int OnlinestatisticOptimizationCmbParam
        {
            get { return _onlinestatisticOptimizationCmbParam; }
            set
            {
                if (_onlinestatisticOptimizationCmbParam != value)
                {
                    _onlinestatisticOptimizationCmbParam = value;
                    SaveSettings();
                }
            }
        }
        private int _onlinestatisticOptimizationCmbParam = 0;

        public bool OnlinestatisticOptimizationViewBinary
        {
            get { return _onlinestatisticOptimizationViewBinary; }
            set
            {
                if (_onlinestatisticOptimizationViewBinary != value)
                {
                    _onlinestatisticOptimizationViewBinary = value;
                    SaveSettings();
                }
            }
        }
        private bool _onlinestatisticOptimizationViewBinary = true;

        public bool OnlinestatisticOptimizationChkVerticalAutoScroll
        {
            get { return _onlinestatisticOptimizationChkVerticalAutoScroll; }
            set
            {
                if (_onlinestatisticOptimizationChkVerticalAutoScroll != value)
                {
                    _onlinestatisticOptimizationChkVerticalAutoScroll = value;
                    SaveSettings();
                }
            }
        }
        private bool _onlinestatisticOptimizationChkVerticalAutoScroll = true;

        public bool OnlinestatisticOptimizationChkHorizontalAutoScroll
        {
            get { return _onlinestatisticOptimizationChkHorizontalAutoScroll; }
            set
            {
                if (_onlinestatisticOptimizationChkHorizontalAutoScroll != value)
                {
                    _onlinestatisticOptimizationChkHorizontalAutoScroll = value;
                    SaveSettings();
                }
            }
        }
        private bool _onlinestatisticOptimizationChkHorizontalAutoScroll = false;

        public int StatisticOptimizationVerticalHeight
        {
            get { return _StatisticOptimizationVerticalHeight; }
            set
            {
                if (_StatisticOptimizationVerticalHeight != value)
                {
                    _StatisticOptimizationVerticalHeight = value;
                    SaveSettings();
                }
            }
        }
        private int _StatisticOptimizationVerticalHeight = 0;

        public int StatisticOptimizationHorizontalValue
        {
            get { return _statisticOptimizationHorizontalValue; }
            set
            {
                if (_statisticOptimizationHorizontalValue != value)
                {
                    _statisticOptimizationHorizontalValue = value;
                    SaveSettings();
                }
            }
        }
        private int _statisticOptimizationHorizontalValue = 5;//Default TM

        public bool OnlinestatisticProzessverlaufChkVerticalAutoScroll
        {
            get { return _onlinestatisticProzessverlaufChkVerticalAutoScroll; }
            set
            {
                if (_onlinestatisticProzessverlaufChkVerticalAutoScroll != value)
                {
                    _onlinestatisticProzessverlaufChkVerticalAutoScroll = value;
                    SaveSettings();
                }
            }
        }
        private bool _onlinestatisticProzessverlaufChkVerticalAutoScroll = true;

        public int StatistikProzessverlaufVerticalHeight
        {
            get { return _StatistikProzessverlaufVerticalHeight; }
            set
            {
                if (_StatistikProzessverlaufVerticalHeight != value)
                {
                    _StatistikProzessverlaufVerticalHeight = value;
                    SaveSettings();
                }
            }
        }
        private int _StatistikProzessverlaufVerticalHeight = 0;

        /// <summary>
        /// View type index for the crash count statistic, default 0.
        /// </summary>
        public int StatisticCrashCountViewType
        {
            get { return _statisticCrashCountViewType; }
            set
            {
                if (_statisticCrashCountViewType != value)
                {
                    _statisticCrashCountViewType = value;
                    SaveSettings();
                }
            }
        }
        private int _statisticCrashCountViewType = 0;

        /// <summary>
        /// Stores a clone under StatisticName, then rewrites the whole statistic file. Later edits
        /// to the caller's object stay out until it is saved again. Objects with changed false are
        /// ignored entirely.
        /// </summary>
        public void SaveOnlineStatisticSettings(string StatisticName, OnlineStatisticSettingsType Settings)
        {
            if (Settings.changed)
            {
                OnlineStatisticSettings[StatisticName] = Settings.Clone();
                SaveOnlineStatisticSettings();
            }
        }

        /// <summary>
        /// Returns the stored instance itself, or null when the name is unknown. Edits to it change
        /// the dictionary directly and reach disk with the next statistic save.
        /// </summary>
        public OnlineStatisticSettingsType GetOnlineStatisticSettings(string StatisticName)
        {
            OnlineStatisticSettingsType ret = null;
            OnlineStatisticSettings.TryGetValue(StatisticName, out ret);
            return ret;
        }

        /// <summary>
        /// Private, so it stays out of config. It is loaded from and written to
        /// settings_statistic.xml only.
        /// </summary>
        private RwTools.SerializableDictionary<string, OnlineStatisticSettingsType> OnlineStatisticSettings = new RwTools.SerializableDictionary<string, OnlineStatisticSettingsType>();

        /// <summary>
        /// Records width, order and visibility per column under "name:column", and writes the
        /// tables file only when an entry is new or changed. Returns null while a restore runs, so
        /// column events fired by RestoreDataGridView do not save half-restored state. Otherwise
        /// returns the number of visible columns that are not in Fill mode.
        /// </summary>
        public int? SaveDataGridView(DataGridView dgv, string name)
        {
            if (restoring)
            {
                return null;
            }

            // The same scale is used by RestoreDataGridView, so width survives a DPI change.
            var scale = GetDpiScaleForWindow(dgv);
            int colCount = 0;
            bool needSave = false;
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                // Columns with an empty header in Fill mode are neither saved nor restored; every
                // other column gets an entry.
                if (col.HeaderText != "" || col.AutoSizeMode != DataGridViewAutoSizeColumnMode.Fill)
                {
                    // Stores width in 96-DPI pixels, e.g. 150 px at scale 1.5 is stored as 100.
                    // The cast truncates, so 151 px also gives 100.
                    int currentWidth = (int)((double)col.Width / scale);
                    MekmUserSettings.ColumnSettingsType columnSettings;
                    if (ColumnSettings.ContainsKey(name + ":" + col.Name))
                    {
                        columnSettings = ColumnSettings[name + ":" + col.Name];
                        // Visibility is compared and updated only for columns with header text. A
                        // headerless column keeps the visibility recorded when its entry was
                        // created.
                        if (((col.HeaderText != "" && columnSettings.Visible != col.Visible) || columnSettings.Width != currentWidth || columnSettings.DisplayIndex != col.DisplayIndex))
                        {
                            if (col.HeaderText != "")
                            {
                                columnSettings.Visible = col.Visible;
                            }
                            columnSettings.Width = currentWidth;
                            columnSettings.DisplayIndex = col.DisplayIndex;
                            needSave = true;
                        }
                    }
                    else
                    {
                        // A new entry records the column's current visibility, even for headerless
                        // columns.
                        columnSettings = new MekmUserSettings.ColumnSettingsType();
                        columnSettings.Visible = col.Visible;
                        columnSettings.Width = currentWidth;
                        columnSettings.DisplayIndex = col.DisplayIndex;
                        ColumnSettings.Add(name + ":" + col.Name, columnSettings);
                        needSave = true;
                    }
                }
                // Counts only visible non-Fill columns, whether or not they have an entry. A
                // caller can use the count to tell whether any sized column is left visible.
                if (col.Visible && col.AutoSizeMode != DataGridViewAutoSizeColumnMode.Fill)
                {
                    colCount++;
                }
            }
            // Writes the whole ColumnSettings dictionary, which also carries changes made earlier
            // by MoveDataGridView or ClearDataGridView.
            if (needSave)
            {
                SaveTableSettings();
            }
            return colCount;
        }

        /// <summary>
        /// Copies each column's saved entry from one grid name to another, so both keys then point
        /// to the same ColumnSettingsType object. A column without a source entry loses any target
        /// entry. Changes stay in memory until a later save writes the tables file. Returns how
        /// many copied entries are marked visible.
        /// </summary>
        public int MoveDataGridView(DataGridView dgv, string namefrom, string nameto)
        {
            int colCount = 0;
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                if (col.HeaderText != "" || col.AutoSizeMode != DataGridViewAutoSizeColumnMode.Fill)
                {
                    MekmUserSettings.ColumnSettingsType columnSettings;
                    if (ColumnSettings.TryGetValue(namefrom + ":" + col.Name, out columnSettings))
                    {
                        ColumnSettings[nameto + ":" + col.Name] = columnSettings;
                        if (columnSettings.Visible)
                        {
                            colCount++;
                        }
                    }
                    else
                    {
                        // Removes stale target entries so the target matches the source exactly
                        // for the columns of this grid.
                        if (ColumnSettings.ContainsKey(nameto + ":" + col.Name))
                        {
                            ColumnSettings.Remove(nameto + ":" + col.Name);
                        }
                    }
                }
            }
            return colCount;
        }

        /// <summary>
        /// Drops the saved entries of this grid's columns in memory only. The next SaveDataGridView
        /// finds no entries, recreates them from the current columns and writes the file.
        /// </summary>
        public void ClearDataGridView(DataGridView dgv, string name)
        {
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                if (col.HeaderText != "" || col.AutoSizeMode != DataGridViewAutoSizeColumnMode.Fill)
                {
                    if (ColumnSettings.ContainsKey(name + ":" + col.Name))
                    {
                        ColumnSettings.Remove(name + ":" + col.Name);
                    }
                }
            }
        }

        /// <summary>
        /// Sets restoring while applying saved state, so SaveDataGridView calls triggered by the
        /// changes return at once. Columns with header text get their saved visibility, and saved
        /// headerless non-Fill columns are hidden when autoHide is set. hideUnknown hides non-Fill
        /// columns that have no saved entry.
        /// </summary>
        public void RestoreDataGridView(DataGridView dgv, string name, bool autoHide, bool hideUnknown = false)
        {
            restoring = true;
            try
            {
                var scale = GetDpiScaleForWindow(dgv);
                foreach (DataGridViewColumn col in dgv.Columns)
                {
                    if (col.HeaderText != "" || col.AutoSizeMode != DataGridViewAutoSizeColumnMode.Fill)
                    {
                        if (ColumnSettings.ContainsKey(name + ":" + col.Name))
                        {
                            if (col.HeaderText != "")
                            {
                                col.Visible = ColumnSettings[name + ":" + col.Name].Visible;
                            }
                            else if (autoHide && col.AutoSizeMode != DataGridViewAutoSizeColumnMode.Fill)
                            {
                                col.Visible = false;
                            }
                            // Width is scaled back from 96-DPI units, e.g. 100 stored at scale 1.5
                            // gives 150.
                            col.Width = (int)(ColumnSettings[name + ":" + col.Name].Width * scale);
                            int displayIndex = ColumnSettings[name + ":" + col.Name].DisplayIndex;
                            // The saved order is applied only when one was recorded (not -1), when
                            // it lies inside the current column count and when the grid lets users
                            // reorder columns.
                            if (displayIndex != -1 && displayIndex < dgv.Columns.Count && col.DataGridView.AllowUserToOrderColumns)
                            {
                                col.DisplayIndex = displayIndex;
                            }
                        }
                        else if (hideUnknown && col.AutoSizeMode != DataGridViewAutoSizeColumnMode.Fill)
                        {
                            col.Visible = false;
                        }
                    }
                }
            }
            finally
            {
                // Cleared in finally, so an exception during the restore does not leave grid
                // saving disabled for this instance.
                restoring = false;
            }
        }

        /// <summary>
        /// Variant that wraps the changes in BeginInit/EndInit. A saved headerless column is always
        /// hidden, and a column with header text gets its saved visibility. Columns without an
        /// entry keep their current state.
        /// </summary>
        public void RestoreDataGridView(DataGridView dgv, string name)
        {
            restoring = true;
            ((System.ComponentModel.ISupportInitialize)dgv).BeginInit();
            try
            {
                var scale = GetDpiScaleForWindow(dgv);
                foreach (DataGridViewColumn col in dgv.Columns)
                {
                    if (col.HeaderText != "" || col.AutoSizeMode != DataGridViewAutoSizeColumnMode.Fill)
                    {
                        if (ColumnSettings.ContainsKey(name + ":" + col.Name))
                        {
                            var colSet = ColumnSettings[name + ":" + col.Name];
                            // Unlike the other overload, visibility is set for every saved column,
                            // and a headerless one always ends up hidden.
                            col.Visible = (col.HeaderText != "" && colSet.Visible);
                            col.Width = (int)(colSet.Width * scale);
                            int displayIndex = colSet.DisplayIndex;
                            if (displayIndex != -1 && displayIndex < dgv.Columns.Count && col.DataGridView.AllowUserToOrderColumns)
                            {
                                col.DisplayIndex = displayIndex;
                            }
                        }
                        else
                        {
                            MekmUserSettings.ColumnSettingsType colSet = new MekmUserSettings.ColumnSettingsType();
                            colSet.Visible = col.Visible;
                            colSet.DisplayIndex = col.DisplayIndex;
                            colSet.Width = col.Width;
                        }
                    }
                }
            }
            finally
            {
                ((System.ComponentModel.ISupportInitialize)dgv).EndInit();
                // Reset after EndInit in finally, like the other overload.
                restoring = false;
            }
        }

        /// <summary>
        /// Private, so it stays out of config; only the tables file holds it.
        /// </summary>
        private RwTools.SerializableDictionary<string, ColumnSettingsType> ColumnSettings = new RwTools.SerializableDictionary<string, ColumnSettingsType>();

        /// <summary>
        /// Per-instance guard set by both RestoreDataGridView overloads and checked by
        /// SaveDataGridView.
        /// </summary>
        bool restoring = false;

        /// <summary>
        /// Static guard set while config or tree files are deserialized. Every save method returns
        /// early while it is true, which stops the serializer's setter calls from writing files
        /// during a load.
        /// </summary>
        private static bool Loading;

        /// <summary>
        /// Backing store of UserSettings; null until the first access.
        /// </summary>
        private static MekmUserSettings userSettings;

        /// <summary>
        /// Shared instance, created on first access by GetAppSettings. The save methods serialize
        /// this instance rather than the object they are called on.
        /// </summary>
        public static MekmUserSettings UserSettings
        {
            get
            {
                if (userSettings == null)
                {
                    userSettings = GetAppSettings();
                }
                return userSettings;
            }
        }

        /// <summary>
        /// Builds the shared instance. XmlSerializer reads config, which covers public members
        /// only, and then each private dictionary comes from its own file. A side file is read only
        /// when the program is running and the file exists; otherwise its dictionary starts empty.
        /// Any failure shows an error naming the file being read and falls back to a complete
        /// default instance.
        /// </summary>
        private static MekmUserSettings GetAppSettings()
        {
            MekmUserSettings settings = null;
            XmlSerializer xSer = null;
            string path = "";
            try
            {
                // Set before the first read so that the property setters run by the serializer do
                // not trigger SaveSettings.
                Loading = true;

                // path is updated before each read, so the error dialog names the file that
                // failed.
                path = ApplicationDataPath + "\\config";
                FileInfo info = new FileInfo(path);
                // Without a config file, every public property keeps its field initializer value.
                if (info.Exists)
                {
                    xSer = new XmlSerializer(typeof(MekmUserSettings));
                    using (FileStream fs = info.OpenRead())
                    {
                        settings = (MekmUserSettings)xSer.Deserialize(fs);
                        fs.Close();
                    }
                }
                else
                {
                    settings = new MekmUserSettings();
                }

                // Tree data is not read here; LoadTreeViewSettings reads it later, per database.
                settings.RwTreeViewDatas = new RwTools.SerializableDictionary<string, RwTreeViewExSaveData>();

                path = ApplicationDataPath + "\\tables";
                info = new FileInfo(path);
                // The IsRunning check means that an instance created before MainForm exists starts
                // with an empty column dictionary.
                if (IsRunning && info.Exists)
                {
                    xSer = new XmlSerializer(typeof(RwTools.SerializableDictionary<string, ColumnSettingsType>));
                    using (FileStream fs = info.OpenRead())
                    {
                        settings.ColumnSettings = (RwTools.SerializableDictionary<string, ColumnSettingsType>)xSer.Deserialize(fs);
                        fs.Close();
                    }
                }
                else
                {
                    settings.ColumnSettings = new RwTools.SerializableDictionary<string, ColumnSettingsType>();
                }

                //Alte Datei ohne Endung umbenennen, dabei die alte Standard-Skalierung anpassen
                string oldStatisticPath = ApplicationDataPath + "\\settings_statistic";
                path = ApplicationDataPath + "\\settings_statistic.xml";
                // The old extension-less statistic file is renamed once, and only when no .xml
                // file exists yet. oldStatisticPath stays non-null only in that case, and the
                // scale adjustment below depends on it.
                if (File.Exists(oldStatisticPath) && !File.Exists(path))
                {
                    File.Move(oldStatisticPath, path);
                }
                else
                {
                    oldStatisticPath = null;
                }
                info = new FileInfo(path);
                if (IsRunning && info.Exists)
                {
                    xSer = new XmlSerializer(typeof(RwTools.SerializableDictionary<string, OnlineStatisticSettingsType>));
                    using (FileStream fs = info.OpenRead())
                    {
                        settings.OnlineStatisticSettings = (RwTools.SerializableDictionary<string, OnlineStatisticSettingsType>)xSer.Deserialize(fs);
                        fs.Close();
                    }
                    if (oldStatisticPath != null)
                    {
                        foreach (OnlineStatisticSettingsType statisticSettings in settings.OnlineStatisticSettings.Values)
                        {
                            // Migration step: 40 pixels per unit in the renamed file becomes 20,
                            // and all other values are kept.
                            if (statisticSettings.PixelsPerUnit == 40.0)
                            {
                                statisticSettings.PixelsPerUnit = 20.0;
                            }
                        }
                    }
                }
                else
                {
                    settings.OnlineStatisticSettings = new RwTools.SerializableDictionary<string, OnlineStatisticSettingsType>();
                }

                path = ApplicationDataPath + "\\windows";
                info = new FileInfo(path);
                if (IsRunning && info.Exists)
                {
                    xSer = new XmlSerializer(typeof(RwTools.SerializableDictionary<string, WindowPositionType>));
                    using (FileStream fs = info.OpenRead())
                    {
                        settings.WindowPositions = (RwTools.SerializableDictionary<string, WindowPositionType>)xSer.Deserialize(fs);
                        fs.Close();
                    }
                }
                else
                {
                    settings.WindowPositions = new RwTools.SerializableDictionary<string, WindowPositionType>();
                }

                path = ApplicationDataPath + "\\windows_main";
                info = new FileInfo(path);
                if (IsRunning && info.Exists)
                {
                    xSer = new XmlSerializer(typeof(RwTools.SerializableDictionary<string, string>));
                    using (FileStream fs = info.OpenRead())
                    {
                        settings.CtrlMainTabs = (RwTools.SerializableDictionary<string, string>)xSer.Deserialize(fs);
                        fs.Close();
                    }
                }
                else
                {
                    settings.CtrlMainTabs = new RwTools.SerializableDictionary<string, string>();
                }
            }
            catch (Exception ex)
            {
                // Shows the failing path and message, then replaces everything with defaults.
                // Values that loaded before the failure are discarded too.
                frmErrorBox.ShowDialog(null, ErrorNums.ReadUserSettingsError, "Mobile Easykey Manager", MekmTranslator.CommonTranslations.ReadUserSettingsError + "\n" + path + "\n" + ex.Message + "\n\n" + MekmTranslator.CommonTranslations.UsingDefaultSettings, ex);
                settings = new MekmUserSettings();
                settings.ColumnSettings = new RwTools.SerializableDictionary<string, ColumnSettingsType>();
                settings.OnlineStatisticSettings = new RwTools.SerializableDictionary<string, OnlineStatisticSettingsType>();
                settings.WindowPositions = new RwTools.SerializableDictionary<string, WindowPositionType>();
                settings.CtrlMainTabs = new RwTools.SerializableDictionary<string, string>();
            }
            finally
            {
                // Cleared in finally, so a failed load does not block all later saves.
                Loading = false;
            }
            return settings;
        }

        /// <summary>
        /// Folder for all settings files, taken from Branding and evaluated on every access. A path
        /// ending in \mekmservice, in any letter case, is shortened by "service", e.g.
        /// ...\MekmService becomes ...\Mekm, so both resolve to the same folder. The folder is
        /// created on demand, and a failure throws with the path in the message.
        /// </summary>
        public static string ApplicationDataPath
        {
            get
            {
                string path = Branding.GetApplicationFolder();
                if (path.ToLower().EndsWith("\\mekmservice"))
                {
                    path = path.Substring(0, path.Length - "service".Length);
                }
                if (!Directory.Exists(path))
                {
                    try
                    {
                        Directory.CreateDirectory(path);
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(MekmTranslator.CommonTranslations.CreateAppDirectoryError + "\n(" + path + ")\n\n" + ex.Message, ex);
                    }
                }
                return path;
            }
        }

        /// <summary>
        /// Rewrites the whole config file from the shared instance after stamping the current
        /// schema version. An error is shown in a dialog and not rethrown, so the in-memory value
        /// stays changed even when the write failed.
        /// </summary>
        private void SaveSettings()
        {
            if (!IsRunning || Loading)
            {
                return;
            }

            // Stamping before serializing makes the written file carry version 1, so the btrFormat
            // migration does not run on it again.
            this.ActualSettingsVersion = settingsVersion;
            try
            {
                string path = ApplicationDataPath;
                XmlSerializer xSer = null;
                xSer = new XmlSerializer(typeof(MekmUserSettings));
                // The false argument overwrites the file instead of appending.
                using (StreamWriter sWriter = new StreamWriter(path + "\\config", false))
                {
                    xSer.Serialize(sWriter, MekmUserSettings.UserSettings);
                    sWriter.Close();
                }
            }
            catch (Exception ex)
            {
                frmErrorBox.ShowDialog(null, ErrorNums.SaveUserSettings, "Mobile Easykey Manager", ex);
            }
        }

        /// <summary>
        /// Writes only the column dictionary, to the tables file, with the same guards and error
        /// handling as SaveSettings.
        /// </summary>
        private void SaveTableSettings()
        {
            if (!IsRunning || Loading)
            {
                return;
            }

            try
            {
                string path = ApplicationDataPath;
                XmlSerializer xSer = null;
                xSer = new XmlSerializer(typeof(RwTools.SerializableDictionary<string, ColumnSettingsType>));
                using (StreamWriter sWriter = new StreamWriter(path + "\\tables", false))
                {
                    xSer.Serialize(sWriter, MekmUserSettings.UserSettings.ColumnSettings);
                    sWriter.Close();
                }
            }
            catch (Exception ex)
            {
                frmErrorBox.ShowDialog(null, ErrorNums.SaveUserSettings, "Mobile Easykey Manager", ex);
            }
        }

        //Das selbe, bloß anderer Datensatz
        private void SaveOnlineStatisticSettings()
        {
            if (!IsRunning || Loading)
            {
                return;
            }

            try
            {
                string path = ApplicationDataPath;
                XmlSerializer xSer = null;
                xSer = new XmlSerializer(typeof(RwTools.SerializableDictionary<string, OnlineStatisticSettingsType>));
                // Always writes the .xml name; the extension-less name is only read once, for
                // migration in GetAppSettings.
                using (StreamWriter sWriter = new StreamWriter(path + "\\settings_statistic.xml", false))
                {
                    xSer.Serialize(sWriter, MekmUserSettings.UserSettings.OnlineStatisticSettings);
                    sWriter.Close();
                }
            }
            catch (Exception ex)
            {
                frmErrorBox.ShowDialog(null, ErrorNums.SaveUserSettings, "Mobile Easykey Manager", ex);
            }
        }

        /// <summary>
        /// Writes the dictionary holding both form geometry and splitter entries to the windows
        /// file.
        /// </summary>
        private void SaveWindowPositions()
        {
            if (!IsRunning || Loading)
            {
                return;
            }

            try
            {
                string path = ApplicationDataPath;
                XmlSerializer xSer = null;
                xSer = new XmlSerializer(typeof(RwTools.SerializableDictionary<string, WindowPositionType>));
                using (StreamWriter sWriter = new StreamWriter(path + "\\windows", false))
                {
                    xSer.Serialize(sWriter, MekmUserSettings.UserSettings.WindowPositions);
                    sWriter.Close();
                }
            }
            catch (Exception ex)
            {
                frmErrorBox.ShowDialog(null, ErrorNums.SaveUserSettings, "Mobile Easykey Manager", ex);
            }
        }

        /// <summary>
        /// Public because the main-tab accessors do not persist; this method is the only writer of
        /// windows_main.
        /// </summary>
        public void SaveCtrlMainTabs()
        {
            if (!IsRunning || Loading)
            {
                return;
            }

            try
            {
                string path = ApplicationDataPath;
                XmlSerializer xSer = null;
                xSer = new XmlSerializer(typeof(RwTools.SerializableDictionary<string, string>));
                using (StreamWriter sWriter = new StreamWriter(path + "\\windows_main", false))
                {
                    xSer.Serialize(sWriter, MekmUserSettings.UserSettings.CtrlMainTabs);
                    sWriter.Close();
                }
            }
            catch (Exception ex)
            {
                frmErrorBox.ShowDialog(null, ErrorNums.SaveUserSettings, "Mobile Easykey Manager", ex);
            }
        }


        /// <summary>
        /// Also saves the collapse flags of both panels.
        /// </summary>
        public void SaveSplitter(SplitContainer split, string name)
        {
            SaveSplitter(split, name, true);
        }

        /// <summary>
        /// Records the splitter under name in WindowPositions. With Panel1 fixed, the distance is
        /// stored in 96-DPI pixels. Otherwise it is stored as a per-mille share of the container's
        /// height (horizontal orientation) or width, so it scales with the container, e.g. distance
        /// 300 in a 600-high container stores 500. Skipped while RestoreSplitter is running.
        /// </summary>
        public void SaveSplitter(SplitContainer split, string name, bool SaveSplitCollapsed)
        {
            if (restoringSplitter)
            {
                return;
            }
            // A null container makes the call a no-op.
            if (split != null)
            {
                bool needSave = false;
                MekmUserSettings.WindowPositionType windowPosition;
                if (WindowPositions.ContainsKey(name))
                {
                    windowPosition = WindowPositions[name];
                }
                else
                {
                    windowPosition = new MekmUserSettings.WindowPositionType();
                    WindowPositions.Add(name, windowPosition);
                    needSave = true;
                }


                //Splitter-Position wird auch bei maximiertem Fenster gespeichert!!!
                if (!split.Panel1Collapsed)
                {
                    int splitWidth;
                    if (split.FixedPanel == FixedPanel.Panel1)
                    {
                        var scale = GetDpiScaleForWindow(split);
                        splitWidth = (int)((double)split.SplitterDistance / scale);
                    }
                    else if (split.Orientation == Orientation.Horizontal)
                    {
                        // Integer math truncates, e.g. 301 * 1000 / 600 stores 501.
                        splitWidth = split.SplitterDistance * 1000 / split.Height;
                    }
                    else
                    {
                        splitWidth = split.SplitterDistance * 1000 / split.Width;
                    }

                    if (windowPosition.SplitWidth != splitWidth)
                    {
                        windowPosition.SplitWidth = splitWidth;
                        needSave = true;
                    }
                }

                // Collapse flags are compared only when asked for, so callers can save the
                // position without overwriting the stored collapse state.
                if (SaveSplitCollapsed)
                {
                    if (windowPosition.SplitCollapsed != split.Panel1Collapsed)
                    {
                        windowPosition.SplitCollapsed = split.Panel1Collapsed;
                        needSave = true;
                    }

                    if (windowPosition.Split2Collapsed != split.Panel2Collapsed)
                    {
                        windowPosition.Split2Collapsed = split.Panel2Collapsed;
                        needSave = true;
                    }
                }


                // New entries are always written, even when they hold only default values.
                if (needSave)
                {
                    SaveWindowPositions();
                }
            }
        }
        /// <summary>
        /// Set by RestoreSplitter so that splitter events it triggers do not save the intermediate
        /// positions.
        /// </summary>
        bool restoringSplitter = false;

        /// <summary>
        /// Applies a saved entry with the save formula reversed, e.g. 500 per mille of a 600-high
        /// container gives 300. Any exception from setting the values is discarded and the guard is
        /// reset. Returns whether Panel1 is shown afterwards, or false for a null container.
        /// </summary>
        public bool RestoreSplitter(SplitContainer split, string name)
        {
            if (split != null)
            {
                if (WindowPositions.ContainsKey(name))
                {
                    MekmUserSettings.WindowPositionType s = WindowPositions[name];
                    try
                    {
                        restoringSplitter = true;
                        if (split.FixedPanel == FixedPanel.Panel1)
                        {
                            var scale = GetDpiScaleForWindow(split);
                            // Pixel mode multiplies by the current scale, e.g. 200 stored at scale
                            // 1.25 gives 250.
                            split.SplitterDistance = (int)(s.SplitWidth * scale);
                        }
                        else if (split.Orientation == Orientation.Horizontal)
                        {
                            split.SplitterDistance = s.SplitWidth * split.Height / 1000;
                        }
                        else
                        {
                            split.SplitterDistance = s.SplitWidth * split.Width / 1000;
                        }
                        // The collapse flags are applied after the distance; if setting the
                        // distance throws, they are not applied.
                        split.Panel1Collapsed = s.SplitCollapsed;
                        split.Panel2Collapsed = s.Split2Collapsed;
                    }
                    catch
                    {
                    }
                    finally
                    {
                        restoringSplitter = false;
                    }
                }
                return !split.Panel1Collapsed;
            }
            return false;
        }

        /// <summary>
        /// Saves the geometry of the form that hosts the splitter. Nothing happens when the
        /// container is not on a form.
        /// </summary>
        public void SaveWindowSplitPosition(SplitContainer split)
        {
            Form frm = split.FindForm();
            if (frm != null)
            {
                SaveWindowPosition(frm, split);
            }
        }

        /// <summary>
        /// Looks only at the form's direct child controls and matches the exact SplitContainer
        /// type, using the first match. Derived types and nested containers are not found.
        /// </summary>
        public void SaveWindowPosition(Form frm)
        {
            if (!this.SaveWindowSize)
            {
                return;
            }
            SplitContainer split = null;
            foreach (Control ctrl in frm.Controls)
            {
                if (ctrl.GetType() == typeof(SplitContainer))
                {
                    split = (SplitContainer)ctrl;
                    break;
                }
            }
            SaveWindowPosition(frm, split);
        }
        /// <summary>
        /// Saves under frm.Name and writes the windows file only when an entry is new or a value
        /// changed. In Normal state the bounds are divided by the DPI scale, and the offset from
        /// MainForm is recorded when MainForm exists. In Maximized state the last normal bounds are
        /// kept and only the splitter and flag are recorded. In Minimized state only the Maximized
        /// flag changes, to false.
        /// </summary>
        public void SaveWindowPosition(Form frm, SplitContainer split)
        {
            if (!this.SaveWindowSize)
            {
                return;
            }
            bool needSave = false;
            MekmUserSettings.WindowPositionType windowPosition;
            if (WindowPositions.ContainsKey(frm.Name))
            {
                windowPosition = WindowPositions[frm.Name];
            }
            else
            {
                windowPosition = new MekmUserSettings.WindowPositionType();
                WindowPositions.Add(frm.Name, windowPosition);
                needSave = true;
            }

            if (frm.WindowState != FormWindowState.Minimized)
            {
                var scale = GetDpiScaleForWindow(frm);
                // A zero-sized form is treated like a minimized one: bounds and splitter stay
                // unchanged.
                if (frm.Width > 0 && frm.Height > 0)
                {
                    if (frm.WindowState == FormWindowState.Normal)
                    {
                        int relL = 0, relT = 0;
                        // Without MainForm the relative offset is stored as 0, 0.
                        if (MainForm != null)
                        {
                            // E.g. a form at Left 300 with MainForm at Left 100 and scale 1.25
                            // stores RelLeft 160.
                            relL = (int)((frm.Left - MainForm.Left) / scale);
                            relT = (int)((frm.Top - MainForm.Top) / scale);

                        }
                        int l = (int)(frm.Left / scale);
                        int t = (int)(frm.Top / scale);
                        int w = (int)(frm.Width / scale);
                        int h = (int)(frm.Height / scale);

                        if (windowPosition.RelLeft != relL)
                        {
                            windowPosition.RelLeft = relL;
                            needSave = true;
                        }
                        if (windowPosition.RelTop != relT)
                        {
                            windowPosition.RelTop = relT;
                            needSave = true;
                        }

                        if (windowPosition.Left != l)
                        {
                            windowPosition.Left = l;
                            needSave = true;
                        }
                        if (windowPosition.Top != t)
                        {
                            windowPosition.Top = t;
                            needSave = true;
                        }
                        if (windowPosition.Width != w)
                        {
                            windowPosition.Width = w;
                            needSave = true;
                        }
                        if (windowPosition.Height != h)
                        {
                            windowPosition.Height = h;
                            needSave = true;
                        }
                    }

                    if (split != null)
                    {
                        if (!split.Panel1Collapsed)
                        {
                            // This overload stores the Panel1 size along the splitter axis in 96-DPI
                            // pixels, without the per-mille mode that SaveSplitter uses.
                            int splitWidth = (int)((split.Orientation == Orientation.Horizontal ? split.Panel1.Height : split.Panel1.Width) / scale);
                            if (windowPosition.SplitWidth != splitWidth)
                            {
                                windowPosition.SplitWidth = splitWidth;
                                needSave = true;
                            }
                        }

                        if (windowPosition.SplitCollapsed != split.Panel1Collapsed)
                        {
                            windowPosition.SplitCollapsed = split.Panel1Collapsed;
                            needSave = true;
                        }
                    }
                }
            }

            // Updated in every state, so restoring a form that was saved while maximized maximizes
            // it again.
            if (windowPosition.Maximized != (frm.WindowState == FormWindowState.Maximized))
            {
                windowPosition.Maximized = (frm.WindowState == FormWindowState.Maximized);
                needSave = true;
            }

            if (needSave)
            {
                SaveWindowPositions();
            }
        }

        /// <summary>
        /// Restores size, splitter and maximized state but not the location, because false is
        /// passed as the position flag. Returns whether saved geometry was applied.
        /// </summary>
        public bool RestoreWindowSize(Form frm)
        {
            if (!this.SaveWindowSize)
            {
                return false;
            }
            SplitContainer split = null;
            foreach (Control ctrl in frm.Controls)
            {
                if (ctrl.GetType() == typeof(SplitContainer))
                {
                    split = (SplitContainer)ctrl;
                    break;
                }
            }
            return RestoreWindowPosition(frm, split, false);
        }
        /// <summary>
        /// With SaveWindowSize off, a top-level form other than MainForm is centered over MainForm
        /// and fitted to the screen, and the method returns false. Centering example: MainForm at
        /// Left 100 and 1000 wide, with a 400-wide form, gives Left 400. Otherwise the first direct
        /// SplitContainer is found as in SaveWindowPosition, and the SaveWindowPos setting is
        /// passed on.
        /// </summary>
        public bool RestoreWindowPosition(Form frm)
        {
            if (!this.SaveWindowSize)
            {
                if (frm.MdiParent == null)
                {
                    if (MainForm != null && frm != MainForm)
                    {
                        frm.StartPosition = FormStartPosition.Manual;
                        frm.Left = MainForm.Left + (MainForm.Width - frm.Width) / 2;
                        frm.Top = MainForm.Top + (MainForm.Height - frm.Height) / 2;
                    }
                    FitToScreen(frm);
                }
                return false;
            }
            SplitContainer split = null;
            foreach (Control ctrl in frm.Controls)
            {
                if (ctrl.GetType() == typeof(SplitContainer))
                {
                    split = (SplitContainer)ctrl;
                    break;
                }
            }
            return RestoreWindowPosition(frm, split, this.SaveWindowPos);
        }

        /// <summary>
        /// Returns true only when a saved entry with positive size was applied, with sizes
        /// multiplied by the current scale. The location is applied only when the flag is set and
        /// StartPosition is a Windows default value, so forms set to center or manual placement
        /// keep theirs. The parameter hides the property of the same name; FitToScreen still reads
        /// the property.
        /// </summary>
        public bool RestoreWindowPosition(Form frm, SplitContainer split, bool SaveWindowPos)
        {
            if (this.SaveWindowSize && WindowPositions.ContainsKey(frm.Name))
            {
                MekmUserSettings.WindowPositionType w = WindowPositions[frm.Name];
                if (w.Width > 0 && w.Height > 0)
                {
                    var scale = GetDpiScaleForWindow(frm);
                    frm.Width = (int)(w.Width * scale);
                    frm.Height = (int)(w.Height * scale);

                    if (SaveWindowPos && (frm.StartPosition == FormStartPosition.WindowsDefaultLocation || frm.StartPosition == FormStartPosition.WindowsDefaultBounds))
                    {
                        // In relative mode with no MainForm, nothing is placed and the form keeps
                        // its default location.
                        if (this.SaveWindowPosRelative && frm != MainForm)
                        {
                            if (MainForm != null)
                            {
                                frm.StartPosition = FormStartPosition.Manual;
                                frm.Left = MainForm.Left + (int)(w.RelLeft * scale);
                                frm.Top = MainForm.Top + (int)(w.RelTop * scale);
                            }
                        }
                        else
                        {
                            frm.StartPosition = FormStartPosition.Manual;
                            frm.Left = (int)(w.Left * scale);
                            frm.Top = (int)(w.Top * scale);
                        }
                    }

                    // MDI children are neither fitted nor maximized. Fitting happens before
                    // maximizing, so the normal bounds kept behind a maximized window are on
                    // screen.
                    if (frm.MdiParent == null)
                    {
                        FitToScreen(frm);

                        if (w.Maximized)
                        {
                            frm.WindowState = FormWindowState.Maximized;
                        }
                    }

                    if (split != null)
                    {
                        try
                        {
                            // This path always treats SplitWidth as pixels, as SaveWindowPosition
                            // stores it. Values below Panel1MinSize are raised to it, and any
                            // exception from setting the distance is ignored.
                            int splitWidth = (int)(w.SplitWidth * scale);
                            if (splitWidth < split.Panel1MinSize)
                            {
                                split.SplitterDistance = split.Panel1MinSize;
                            }
                            else
                            {
                                split.SplitterDistance = splitWidth;
                            }
                        }
                        catch { }

                        // The collapse state is applied even when setting the distance failed.
                        split.Panel1Collapsed = w.SplitCollapsed;
                    }

                    return true;
                }
            }

            // Fallback when there is no usable entry: a top-level form is centered over MainForm
            // and fitted to the screen.
            if (frm.MdiParent == null)
            {
                if (MainForm != null && frm != MainForm)
                {
                    frm.StartPosition = FormStartPosition.Manual;
                    frm.Left = MainForm.Left + (MainForm.Width - frm.Width) / 2;
                    frm.Top = MainForm.Top + (MainForm.Height - frm.Height) / 2;
                }
                FitToScreen(frm);
            }

            return false;
        }


        /// <summary>
        /// Private, so it stays out of config; the windows file holds it.
        /// </summary>
        private RwTools.SerializableDictionary<string, WindowPositionType> WindowPositions = new RwTools.SerializableDictionary<string, WindowPositionType>();

        /// <summary>
        /// Shrinks the form to the working area of its screen. Then, for manually placed forms and
        /// with the SaveWindowPos property on, it pushes the form inside: left and top edges first,
        /// then right and bottom. E.g. in an area 1920 wide, a 400-wide form at Left 1800 moves to
        /// Left 1520.
        /// </summary>
        private void FitToScreen(Form frm)
        {
            if (frm.MdiParent == null)
            {
                Rectangle Area = Screen.GetWorkingArea(frm);
                if (frm.Width > Area.Width)
                {
                    frm.Width = Area.Width;
                }
                if (frm.Height > Area.Height)
                {
                    frm.Height = Area.Height;
                }
                if (frm.StartPosition == FormStartPosition.Manual && this.SaveWindowPos)
                {
                    if (frm.Left < Area.Left)
                    {
                        frm.Left = Area.Left;
                    }
                    if (frm.Top < Area.Top)
                    {
                        frm.Top = Area.Top;
                    }
                    // Right and bottom are checked after the size was clamped, so the form can
                    // always be shifted fully inside.
                    if (frm.Right > Area.Right)
                    {
                        frm.Left = Area.Right - frm.Width;
                    }
                    if (frm.Bottom > Area.Bottom)
                    {
                        frm.Top = Area.Bottom - frm.Height;
                    }
                }
            }
        }


        #region TreeViews

        /// <summary>
        /// Keeps the expanded states of two trees in step. After each tree records its own states,
        /// keys missing in one are copied from the other, so both end with the union; where both
        /// have a key, each keeps its own value. Selection and first visible node are cleared for
        /// both. It acts only in SaveExpanded or SaveCollapsed mode.
        /// </summary>
        public void SaveRwTreeView(string DbName, RwTreeViewExSave rwTreeViewExSave1, RwTreeViewExSave rwTreeViewExSave2)
        {
            if (rwTreeViewExSave1 != null && rwTreeViewExSave2 != null)
            {
                if (SaveTreeCollapse == MekmTreeViewCollapsStates.SaveExpanded || SaveTreeCollapse == MekmTreeViewCollapsStates.SaveCollapsed)
                {
                    // Loads the database's tree file first, so that the dictionary belongs to
                    // DbName before it is changed and written.
                    LoadTreeViewSettings(DbName);

                    RwTreeViewExSaveData data1;
                    if (RwTreeViewDatas.ContainsKey(rwTreeViewExSave1.Name))
                    {
                        data1 = RwTreeViewDatas[rwTreeViewExSave1.Name];
                    }
                    else
                    {
                        data1 = new RwTreeViewExSaveData();
                        RwTreeViewDatas.Add(rwTreeViewExSave1.Name, data1);
                    }
                    RwTreeViewExSaveData data2;
                    if (RwTreeViewDatas.ContainsKey(rwTreeViewExSave2.Name))
                    {
                        data2 = RwTreeViewDatas[rwTreeViewExSave2.Name];
                    }
                    else
                    {
                        data2 = new RwTreeViewExSaveData();
                        RwTreeViewDatas.Add(rwTreeViewExSave2.Name, data2);
                    }



                    // Each tree writes its current states into its own entry, overwriting what was
                    // loaded.
                    rwTreeViewExSave1.SaveCurrentStates(data1);
                    rwTreeViewExSave2.SaveCurrentStates(data2);

                    // The two loops merge in both directions. Afterwards data1 and data2 contain
                    // the same keys, with each tree's own values where both had them.
                    foreach (string key in data2.SaveExpandedStates.Keys)
                    {
                        if (!data1.SaveExpandedStates.ContainsKey(key))
                        {
                            try
                            {
                                data1.SaveExpandedStates.Add(key, data2.SaveExpandedStates[key]);
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    foreach (string key in data1.SaveExpandedStates.Keys)
                    {
                        if (!data2.SaveExpandedStates.ContainsKey(key))
                        {
                            try
                            {
                                data2.SaveExpandedStates.Add(key, data1.SaveExpandedStates[key]);
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }




                    // Clearing these makes a later restore of either tree apply expansion only,
                    // never selection or scroll position.
                    data1.SaveFirstVisibleNode = null;
                    data1.SaveSelectedNodes = null;
                    data1.SaveSelNode = null;
                    data2.SaveFirstVisibleNode = null;
                    data2.SaveSelectedNodes = null;
                    data2.SaveSelNode = null;

                    SaveTreeViewSettings(DbName);
                }
            }
        }

        /// <summary>
        /// Records one tree's state when a saving collapse mode or SaveTreeSelected is on. Before
        /// writing the database's tree file it strips the parts that are switched off: selection
        /// when SaveTreeSelected is false, and expanded states and first visible node when the mode
        /// does not save them.
        /// </summary>
        public void SaveRwTreeView(string DbName, RwTreeViewExSave rwTreeViewExSave)
        {
            if (rwTreeViewExSave != null)
            {
                if (SaveTreeCollapse == MekmTreeViewCollapsStates.SaveExpanded || SaveTreeCollapse == MekmTreeViewCollapsStates.SaveCollapsed || SaveTreeSelected)
                {
                    LoadTreeViewSettings(DbName);
                    RwTreeViewExSaveData data;
                    if (RwTreeViewDatas.ContainsKey(rwTreeViewExSave.Name))
                    {
                        data = RwTreeViewDatas[rwTreeViewExSave.Name];
                    }
                    else
                    {
                        data = new RwTreeViewExSaveData();
                        RwTreeViewDatas.Add(rwTreeViewExSave.Name, data);
                    }
                    rwTreeViewExSave.SaveCurrentStates(data);
                    if (!SaveTreeSelected) {
                        data.SaveSelectedNodes = null;
                        data.SaveSelNode = null;
                    }
                    if (SaveTreeCollapse != MekmTreeViewCollapsStates.SaveExpanded && SaveTreeCollapse != MekmTreeViewCollapsStates.SaveCollapsed) {
                        data.SaveExpandedStates = null;
                        data.SaveFirstVisibleNode = null;
                    }
                    SaveTreeViewSettings(DbName);
                }
            }
        }

        /// <summary>
        /// First sets a baseline: ExpandAll and SaveCollapsed expand everything; the other modes
        /// collapse everything and open the root when there is exactly one. In the saving modes the
        /// stored states are then applied on top, without selection and first visible node. With
        /// load_only set, the file is loaded and those parts are stripped from the data, but the
        /// trees are not touched.
        /// </summary>
        public void RestoreRwTreeView(string DbName, RwTreeViewExSave rwTreeViewExSave1, RwTreeViewExSave rwTreeViewExSave2, bool load_only=false)
        {
            if (rwTreeViewExSave1 != null && rwTreeViewExSave2 != null)
            {
                if (SaveTreeCollapse == MekmTreeViewCollapsStates.ExpandAll || SaveTreeCollapse == MekmTreeViewCollapsStates.SaveCollapsed)
                {
                    rwTreeViewExSave1.ExpandAll();
                    rwTreeViewExSave2.ExpandAll();
                }
                else
                {
                    rwTreeViewExSave1.CollapseAll();
                    if (rwTreeViewExSave1.Nodes.Count == 1)
                    {
                        rwTreeViewExSave1.Nodes[0].Expand();
                    }
                    rwTreeViewExSave2.CollapseAll();
                    if (rwTreeViewExSave2.Nodes.Count == 1)
                    {
                        rwTreeViewExSave2.Nodes[0].Expand();
                    }
                }

                if (SaveTreeCollapse == MekmTreeViewCollapsStates.SaveExpanded || SaveTreeCollapse == MekmTreeViewCollapsStates.SaveCollapsed)
                {
                    LoadTreeViewSettings(DbName);
                    if (RwTreeViewDatas.ContainsKey(rwTreeViewExSave1.Name))
                    {
                        var data = RwTreeViewDatas[rwTreeViewExSave1.Name];
                        // This strips the loaded data itself, so a later save of this dictionary
                        // writes the entries without selection.
                        data.SaveSelectedNodes = null;
                        data.SaveSelNode = null;
                        data.SaveFirstVisibleNode = null;
                        if (!load_only)
                        {
                            rwTreeViewExSave1.RestoreCurrentStates(data, false);
                        }
                    }
                    if (RwTreeViewDatas.ContainsKey(rwTreeViewExSave2.Name))
                    {
                        var data = RwTreeViewDatas[rwTreeViewExSave2.Name];
                        data.SaveSelectedNodes = null;
                        data.SaveSelNode = null;
                        data.SaveFirstVisibleNode = null;
                        if (!load_only)
                        {
                            rwTreeViewExSave2.RestoreCurrentStates(data, false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same baseline as the two-tree overload, then applies the stored data without
        /// its disabled parts and scrolls to the selected node. With no stored entry and a single
        /// root, that root is selected. Exceptions are shown only when a debugger is attached and
        /// are otherwise silent.
        /// </summary>
        public void RestoreRwTreeView(string DbName, RwTreeViewExSave rwTreeViewExSave)
        {
            try
            {
                if (rwTreeViewExSave != null)
                {
                    if (SaveTreeCollapse == MekmTreeViewCollapsStates.ExpandAll || SaveTreeCollapse == MekmTreeViewCollapsStates.SaveCollapsed)
                    {
                        rwTreeViewExSave.ExpandAll();
                    }
                    else
                    {
                        rwTreeViewExSave.CollapseAll();
                        if (rwTreeViewExSave.Nodes.Count == 1)
                        {
                            rwTreeViewExSave.Nodes[0].Expand();
                        }
                    }

                    if (SaveTreeCollapse == MekmTreeViewCollapsStates.SaveExpanded || SaveTreeCollapse == MekmTreeViewCollapsStates.SaveCollapsed || SaveTreeSelected)
                    {
                        LoadTreeViewSettings(DbName);
                        if (RwTreeViewDatas.ContainsKey(rwTreeViewExSave.Name))
                        {
                            var data = RwTreeViewDatas[rwTreeViewExSave.Name];
                            if (!SaveTreeSelected)
                            {
                                data.SaveSelectedNodes = null;
                                data.SaveSelNode = null;
                            }
                            if (SaveTreeCollapse != MekmTreeViewCollapsStates.SaveExpanded && SaveTreeCollapse != MekmTreeViewCollapsStates.SaveCollapsed)
                            {
                                data.SaveExpandedStates = null;
                                data.SaveFirstVisibleNode = null;
                            }
                            rwTreeViewExSave.RestoreCurrentStates(data, false);
                            // SelNode is read after the restore, so this scrolls to whatever node
                            // the stored data selected.
                            if (rwTreeViewExSave.SelNode != null)
                            {
                                rwTreeViewExSave.SelNode.EnsureVisible();
                            }
                        }
                        else if (rwTreeViewExSave.Nodes.Count == 1)
                        {
                            rwTreeViewExSave.SelectSingleNode(rwTreeViewExSave.Nodes[0], true);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (Debugger.IsAttached)
                {
                    frmErrorBox.ShowDialog(rwTreeViewExSave, ErrorNums.ShowDetail, "Mobile Easykey Manager", ex);
                }
            }
        }

        /// <summary>
        /// Tree data of the database named in LoadedRwTreeViewDatabaseName. Another database
        /// replaces it, and GetAppSettings resets it to empty.
        /// </summary>
        private RwTools.SerializableDictionary<string, RwTreeViewExSaveData> RwTreeViewDatas = new RwTools.SerializableDictionary<string, RwTreeViewExSaveData>();

        /// <summary>
        /// Name of the database whose tree file was read last; LoadTreeViewSettings uses it to skip
        /// repeated reads.
        /// </summary>
        private string LoadedRwTreeViewDatabaseName = "";

        /// <summary>
        /// Reads the "&lt;DbName&gt;_trees" file only when DbName differs from the loaded name.
        /// When the program is not running, or the file does not exist, the dictionary starts
        /// empty. A read error is shown and leaves an empty dictionary.
        /// </summary>
        private void LoadTreeViewSettings(string DbName)
        {
            if (DbName != LoadedRwTreeViewDatabaseName)
            {
                string path = "";
                try
                {
                    path = ApplicationDataPath + "\\" + DbName + "_trees";
                    // The name is recorded before reading, so a failing file is reported once and
                    // not read again on every later call for the same database.
                    LoadedRwTreeViewDatabaseName = DbName;
                    XmlSerializer xSer = null;
                    // Loading blocks every save method while the file is read, including config
                    // writes started from other code at that time.
                    Loading = true;
                    FileInfo info = new FileInfo(path);
                    if (IsRunning && info.Exists)
                    {
                        xSer = new XmlSerializer(typeof(RwTools.SerializableDictionary<string, RwTreeViewExSaveData>));
                        using (FileStream fs = info.OpenRead())
                        {
                            this.RwTreeViewDatas = (RwTools.SerializableDictionary<string, RwTreeViewExSaveData>)xSer.Deserialize(fs);
                            fs.Close();
                        }
                    }
                    else
                    {
                        RwTreeViewDatas = new RwTools.SerializableDictionary<string, RwTreeViewExSaveData>();
                    }
                }
                catch (Exception ex)
                {
                    frmErrorBox.ShowDialog(null, ErrorNums.ReadUserSettingsError, "Mobile Easykey Manager", MekmTranslator.CommonTranslations.ReadUserSettingsError + "\n" + path + "\n" + ex.Message + "\n\n" + MekmTranslator.CommonTranslations.UsingDefaultSettings, ex);
                    RwTreeViewDatas = new RwTools.SerializableDictionary<string, RwTreeViewExSaveData>();
                }
                finally
                {
                    Loading = false;
                }
            }
        }

        /// <summary>
        /// Writes the shared instance's tree dictionary to the DbName file. Callers load DbName
        /// first, so the file name and its contents refer to the same database.
        /// </summary>
        private void SaveTreeViewSettings(string DbName)
        {
            if (!IsRunning || Loading)
            {
                return;
            }

            try
            {
                string path = ApplicationDataPath;
                XmlSerializer xSer = null;
                xSer = new XmlSerializer(typeof(RwTools.SerializableDictionary<string, RwTreeViewExSaveData>));
                // Database names go straight into the file name, so each database gets its own
                // tree file next to the other settings files.
                using (StreamWriter sWriter = new StreamWriter(path + "\\" + DbName + "_trees", false))
                {
                    xSer.Serialize(sWriter, MekmUserSettings.UserSettings.RwTreeViewDatas);
                    sWriter.Close();
                }
            }
            catch (Exception ex)
            {
                frmErrorBox.ShowDialog(null, ErrorNums.SaveUserSettings, "Mobile Easykey Manager", ex);
            }
        }

        #endregion
    }

    #endregion

}
