/*
 * Keeps the program's per-user preferences in one object that the static UserSettings property
 * loads lazily from an XML config file. Side dictionaries hold grid columns, statistic views,
 * window and splitter geometry, main tab strings and per-database tree states, and each is read
 * from and written to its own file under ApplicationDataPath. Most properties store a new value
 * only when it differs, and then rewrite the whole config file through SaveSettings. Every save
 * method writes only after MainForm is set and never while the static Loading flag is raised,
 * which lets XmlSerializer call the same setters during loading without writing back. Window,
 * splitter and column sizes are divided by the DPI factor (dpi / 96) when saved and multiplied
 * back when restored, and two restoring flags keep column and splitter saves triggered during a
 * restore from overwriting the stored values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Runtime.Serialization;
using System.Drawing;
using System.Runtime.InteropServices;
using IxleRia.SolreLin;
using IxleRia.RwTools;
using IxleRia.RwTreeViews;
using MekmTranslator;
using MWControlSuite;

namespace MEKM3
{
    /// <summary>
    /// One instance, reached through the static UserSettings property, serves the program. Field
    /// initializers supply the defaults that remain when the config file lacks an element.
    /// XmlSerializer ignores private fields, so a private field reaches disk only through a public
    /// read/write property or through one of the side dictionaries that are saved to their own
    /// files.
    /// </summary>
    public class MekmUserSettings
    {
        private const int settingsVersion = 1;
        /// <summary>
        /// Starts at 0 on construction and is set to 1 just before each save. A config file
        /// produced by SaveSettings therefore loads with 1, while a file without this element
        /// leaves 0, and the btrFormat getter uses that difference.
        /// </summary>
        private int _actualSettingsVersion;
        public int ActualSettingsVersion { get { return _actualSettingsVersion; } set { _actualSettingsVersion = value; } }
        /// <summary>
        /// Both imports return a dots-per-inch value as an int; the two scale helpers below treat a
        /// result of 0 as scale 1.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern int GetDpiForWindow(IntPtr hWnd);
        [DllImport("user32.dll")]
        private static extern int GetDpiForSystem();
        /// <summary>
        /// Turns the DPI of the window that owns ctrl into a factor relative to 96 DPI, e.g. 144
        /// DPI gives 1.5 and 120 DPI gives 1.25. Reading ctrl.Handle makes WinForms create the
        /// handle if it does not exist yet. With GlobalVersion.DpiMode off the factor is 1, so
        /// stored sizes are then plain pixels.
        /// </summary>
        private float GetDpiScaleForWindow(Control ctrl)
        {
            if (!GlobalVersion.DpiMode)
                return 1;

            int dpi = GetDpiForWindow(ctrl.Handle);
            if (dpi == 0)
                return 1;

            return (float)dpi / 96;
        }
        /// <summary>
        /// Same factor, but for the system DPI rather than a particular window. Only
        /// IconSizeTypeDpiAware and SetIconSizeTypeDpiAware call it, so icon sizes do not depend on
        /// which window is asking.
        /// </summary>
        private float GetDpiScaleForSystem()
        {
            if (!GlobalVersion.DpiMode)
                return 1;

            int dpi = GetDpiForSystem();
            if (dpi == 0)
                return 1;

            return (float)dpi / 96;
        }
        /// <summary>
        /// Public and static. While it is null, IsRunning is false: every save method does nothing,
        /// and GetAppSettings and LoadTreeViewSettings skip their side files. It is also the anchor
        /// for relative window positions and for centring other forms.
        /// </summary>
        public static Form MainForm = null;
        /// <summary>
        /// Chooses the name order from the shared UserSettings.frmUsers_LastnameFirstname flag, so
        /// the first call may trigger loading of the settings files. A null argument throws
        /// NullReferenceException in the called helper, because it reads Length.
        /// </summary>
        public static string ConcatNameAuto(string Firstname, string Lastname)
        {
            if (UserSettings.frmUsers_LastnameFirstname)
                return ConcatNameLastFirst(Firstname, Lastname);
            else
                return ConcatNameFirstLast(Firstname, Lastname);
        }
        /// <summary>
        /// With both parts non-empty the result is surname, comma, given name: ("F", "L") gives "L,
        /// F". If either part is empty the two are joined with no separator, so ("", "L") gives "L"
        /// with no stray comma.
        /// </summary>
        public static string ConcatNameLastFirst(string Firstname, string Lastname)
        {
            if (Firstname.Length > 0 && Lastname.Length > 0)
                return Lastname + ", " + Firstname;
            else
                return Lastname + Firstname;
        }
        /// <summary>
        /// Same rule in given-name-first order: ("F", "L") gives "F L", and ("F", "") gives "F"
        /// with no trailing space.
        /// </summary>
        public static string ConcatNameFirstLast(string Firstname, string Lastname)
        {
            if (Firstname.Length > 0 && Lastname.Length > 0)
                return Firstname + " " + Lastname;
            else
                return Firstname + Lastname;
        }
        /// <summary>
        /// Gate checked by every save method and by the side-file reads. A value set before
        /// MainForm is assigned stays in memory, and it reaches disk with the next save that
        /// happens after start-up, because each save serializes the whole object.
        /// </summary>
        private static bool IsRunning => MainForm != null;
        /// <summary>
        /// Personal special folder, returned by several path properties while their stored value is
        /// empty. Private, so it is not serialized and is recomputed at each construction.
        /// </summary>
        private string DefaultPath = Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
        private bool _showModulClassWarning = true;
        public bool ShowModulClassWarning
        {
            get { return _showModulClassWarning; }
            // Setter pattern used by most properties in this class: compare, store, then
            // SaveSettings. Assigning an equal value does no file I/O, and any different value
            // costs a full serialization of the object.
            set
            {
                if (_showModulClassWarning != value)
                {
                    _showModulClassWarning = value;
                    SaveSettings();
                }
            }
        }
        private string _lastResellerCodeWarning = "";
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
        /// <summary>
        /// This key and the one below are independent, one per main panel number. Each holds
        /// whatever string the caller passes; this class only compares and stores it.
        /// </summary>
        private string _ctrlMain1_OnlineStatistic_SelectedSubTab = "";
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
        private string _ctrlMain2_OnlineStatistic_SelectedSubTab = "";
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
        /// <summary>
        /// The mapping code below compares members one by one with ==, so it does not rely on the
        /// numeric order of the members.
        /// </summary>
        public enum IconSizeTypes { Icon16, Icon24, Icon32, Icon48 };
        /// <summary>
        /// Base size: it is shown unchanged below a DPI factor of 1.45 and mapped to a larger size
        /// above it by IconSizeTypeDpiAware.
        /// </summary>
        private IconSizeTypes _iconSizeType = IconSizeTypes.Icon24;
        /// <summary>
        /// Assigning here stores the value as the base size without any DPI conversion.
        /// SetIconSizeTypeDpiAware converts a displayed size back into a base size before storing
        /// it.
        /// </summary>
        public IconSizeTypes IconSizeType
        {
            get { return _iconSizeType; }
            set
            {
                if (_iconSizeType != value)
                {
                    _iconSizeType = value;
                    SaveSettings();
                }
            }
        }
        /// <summary>
        /// Left out of data-contract serialization, and as a get-only property it is not written by
        /// XmlSerializer either.
        /// </summary>
        [IgnoreDataMember]
        public IconSizeTypes IconSizeTypeDpiAware
        {
            get
            {
                // Worked cases: 144 DPI gives 1.5, so base Icon24 shows as Icon32 and base Icon16
                // as Icon24. 192 DPI gives 2.0, so Icon16 shows as Icon32 and every other base as
                // Icon48. 288 DPI or more gives at least 2.9 and always Icon48, whatever the base.
                float scale = GetDpiScaleForSystem();
                if (scale >= 2.9f)
                    return IconSizeTypes.Icon48;
                else if (scale >= 1.9f)
                {
                    if (_iconSizeType == IconSizeTypes.Icon16)
                        return IconSizeTypes.Icon32;
                    else
                        return IconSizeTypes.Icon48;
                }
                else if (scale >= 1.45f)
                {
                    if (_iconSizeType == IconSizeTypes.Icon16)
                        return IconSizeTypes.Icon24;
                    else if (_iconSizeType == IconSizeTypes.Icon24)
                        return IconSizeTypes.Icon32;
                    else
                        return IconSizeTypes.Icon48;
                }
                else
                    return _iconSizeType;
            }
        }
        /// <summary>
        /// Converts a displayed size the user picked back into the base size that the getter maps
        /// from, and saves only when that base changes. Example at scale 2.0: picking Icon48 stores
        /// Icon24, which the getter shows as Icon48 again; picking Icon32 stores Icon16, shown as
        /// Icon32. Picking Icon16 always stores Icon16.
        /// </summary>
        public void SetIconSizeTypeDpiAware(IconSizeTypes value)
        {
            float scale = GetDpiScaleForSystem();
            // This initial value survives only when value is none of the four named members, e.g.
            // an out-of-range cast.
            IconSizeTypes newIconSizeType = IconSizeTypes.Icon48;
            switch (value)
            {
                case IconSizeTypes.Icon16:
                    newIconSizeType = IconSizeTypes.Icon16;
                    break;
                case IconSizeTypes.Icon24:
                    // From scale 1.45 up, Icon24 is stored as Icon16. The getter then shows Icon24
                    // between 1.45 and 1.9, Icon32 from 1.9 and Icon48 from 2.9.
                    if (scale >= 1.45f)
                        newIconSizeType = IconSizeTypes.Icon16;
                    else
                        newIconSizeType = IconSizeTypes.Icon24;
                    break;
                case IconSizeTypes.Icon32:
                    if (scale >= 1.9f)
                        newIconSizeType = IconSizeTypes.Icon16;
                    else if (scale >= 1.45f)
                        newIconSizeType = IconSizeTypes.Icon24;
                    else
                        newIconSizeType = IconSizeTypes.Icon32;
                    break;
                case IconSizeTypes.Icon48:
                    // Each band stores the base that the getter maps back to Icon48 in that same
                    // band: Icon16 from 2.9, Icon24 from 1.9 to 2.9, and Icon32 from 1.45 to 1.9.
                    if (scale >= 2.9f)
                        newIconSizeType = IconSizeTypes.Icon16;
                    else if (scale >= 1.9f)
                        newIconSizeType = IconSizeTypes.Icon24;
                    else if (scale >= 1.45f)
                        newIconSizeType = IconSizeTypes.Icon32;
                    else
                        newIconSizeType = IconSizeTypes.Icon48;
                    break;
            }
            // Writes the field directly, so the save happens once and only when the base size
            // actually changes.
            if (_iconSizeType != newIconSizeType)
            {
                _iconSizeType = newIconSizeType;
                SaveSettings();
            }
        }
        /// <summary>
        /// Pixel edge length of the DPI-mapped icon size; the default branch gives 24 for values
        /// outside the enum.
        /// </summary>
        public int IconHeight
        {
            get
            {
                switch (IconSizeTypeDpiAware)
                {
                    case IconSizeTypes.Icon16:
                        return 16;
                    case IconSizeTypes.Icon24:
                        return 24;
                    case IconSizeTypes.Icon32:
                        return 32;
                    case IconSizeTypes.Icon48:
                        return 48;
                    default:
                        return 24;
                }
            }
        }
        /// <summary>
        /// Square size built from IconHeight. Each access queries the system DPI again through
        /// IconSizeTypeDpiAware.
        /// </summary>
        public Size IconSize { get { return new Size(IconHeight, IconHeight); } }
        /// <summary>
        /// Per-series display option held in OnlineStatisticSettingsType.BarSettings. Clone copies
        /// the single flag into a new object, so a stored copy and a working copy never share one
        /// instance.
        /// </summary>
        public class OnlineStatisticBarType
        {
            public bool Visible;
            public OnlineStatisticBarType Clone()
            {
                OnlineStatisticBarType newBarType = new OnlineStatisticBarType();
                newBarType.Visible = this.Visible;
                return newBarType;
            }
        }
        public class OnlineStatisticSettingsType
        {
            /// <summary>
            /// Dirty flag read by SaveOnlineStatisticSettings: a settings object whose flag is
            /// still false is not stored. Clone copies the flag, so a stored copy keeps it set.
            /// </summary>
            public bool changed = false;
            public bool rot = false;
            public bool ViewPercent = false;
            public bool AutoScroll = false;
            /// <summary>
            /// Zero for a freshly created object. When GetAppSettings renames the old statistic
            /// file, it rewrites a loaded value of exactly 40 to 20.
            /// </summary>
            public double PixelsPerUnit = 0;
            /// <summary>
            /// Keyed by the series' Y binding ID, or by its original position as text when no ID is
            /// available; see GetSerieSetting.
            /// </summary>
            public SerializableDictionary<string, OnlineStatisticBarType> BarSettings = new SerializableDictionary<string, OnlineStatisticBarType>();
            /// <summary>
            /// Returns a default bar setting with Visible false. It is not added to BarSettings.
            /// </summary>
            public OnlineStatisticBarType GetNewSetting()
            {
                OnlineStatisticBarType result = new OnlineStatisticBarType();
                return result;
            }
            /// <summary>
            /// Looks up the setting for a chart series through dynamic binding, so member names are
            /// resolved at run time. A series type lacking Bindings, Y, ID or OriginalPosition
            /// fails with a binder exception instead of a compile error. The key is Y.ID when that
            /// chain yields non-null, and otherwise OriginalPosition.ToString(), e.g. "3". Returns
            /// null when nothing is stored under that key.
            /// </summary>
            public OnlineStatisticBarType GetSerieSetting(dynamic serie)
            {
                OnlineStatisticBarType result = null;
                BarSettings.TryGetValue(serie?.Bindings?.Y?.ID ?? serie.OriginalPosition.ToString(), out result);
                return result;
            }
            /// <summary>
            /// Stores or replaces the entry under the same key rule as GetSerieSetting, so the two
            /// methods must compute the key identically. The object is kept by reference. Nothing
            /// is written to disk here; the owning settings object reaches disk through
            /// SaveOnlineStatisticSettings.
            /// </summary>
            public void SaveSerieSetting(dynamic serie, OnlineStatisticBarType SerieSetting)
            {
                BarSettings[serie?.Bindings?.Y?.ID ?? serie.OriginalPosition.ToString()] = SerieSetting;
            }
            /// <summary>
            /// Deep copy: the scalar fields are copied and each bar setting is cloned, so editing
            /// the copy's BarSettings leaves this object untouched.
            /// </summary>
            public OnlineStatisticSettingsType Clone()
            {
                OnlineStatisticSettingsType newLineType = new OnlineStatisticSettingsType();
                newLineType.changed = changed;
                newLineType.rot = rot;
                newLineType.ViewPercent = ViewPercent;
                newLineType.AutoScroll = AutoScroll;
                newLineType.PixelsPerUnit = PixelsPerUnit;
                foreach (KeyValuePair<string, OnlineStatisticBarType> kp in BarSettings)
                {
                    // Add cannot hit a duplicate here, because the new dictionary starts empty and
                    // the source keys are unique.
                    newLineType.BarSettings.Add(kp.Key, kp.Value.Clone());
                }
                return newLineType;
            }
        }
        /// <summary>
        /// The private fields from here on hold the defaults for public properties declared further
        /// down. XmlSerializer reaches them only through those properties, and a property missing
        /// from the config file keeps the initializer shown here.
        /// </summary>
        private bool _saveExtraWindow = true;
        private bool _saveWindowSize = true;
        private bool _saveWindowPos = true;
        private bool _saveWindowPosRelative = true;
        /// <summary>
        /// Default SaveExpanded means tree expansion states are saved and restored.
        /// RestoreRwTreeView shows how each of the four modes sets the starting expansion.
        /// </summary>
        private MekmTreeViewCollapsStates _saveTreeCollapse = MekmTreeViewCollapsStates.SaveExpanded;
        private bool _saveTreeSelected = true;
        private bool _moduleNotesAutoWarpLines = true;
        /// <summary>
        /// Not part of the config file: GetAppSettings loads it from the windows_main file, and
        /// only SaveCtrlMainTabs writes it back.
        /// </summary>
        private SerializableDictionary<string, string> CtrlMainTabs = new SerializableDictionary<string, string>();
        private int _searchModulOptionDefault = 1;
        private string _searchModulLastSearchValue = "";
        private bool _viewStatusbar = true;
        private string _lastDbServer = "";
        private string _lastDbName = "";
        private string _firstDbSizeWarningDatabaseName = "";
        private bool _frmModules_LastnameFirstname = false;
        /// <summary>
        /// An empty Size is returned by DbSettingsSize until a size is assigned.
        /// </summary>
        private Size _dbSettingsSize = new Size(0, 0);
        private string _LastDocumentAddPath = "";
        private string _LastDocumentCopyPath = "";
        private string _LastErrorLogPath = "";
        private int _importCSIII_From = 0;
        private string _importCSIII_LastFileName = "";
        /// <summary>
        /// Guid.Empty is returned by the matching property until an ID is assigned; the module ID
        /// below works the same way.
        /// </summary>
        private Guid _importCSIII_LastProfileID = Guid.Empty;
        private Guid _importCSIII_LastModulID = Guid.Empty;
        private bool _userNotesAutoWarpLines = true;
        private bool _frmUsers_LastnameFirstname = false;
        private int _searchUserOptionDefault = 1;
        private string _searchUserLastSearchValue = "";
        private int _searchBatteryOptionDefault = 1;
        private string _searchBatteryLastSearchValue = "";
        private bool _ctrlCenterAlarm_OrderByMekmTime = true;
        private bool _ctrlCenterAlarm_HistEnabled = true;
        /// <summary>
        /// The matching HistIndex property returns -1 until a value is assigned. The three sibling
        /// alarm groups below use the same default.
        /// </summary>
        private int _ctrlCenterAlarm_HistIndex = -1;
        /// <summary>
        /// DateTime.Today is evaluated when the object is constructed. Because the public property
        /// is serialized, the first save writes this date to the file, and later loads return that
        /// fixed date instead of the current day.
        /// </summary>
        private DateTime _ctrlCenterAlarm_FilterStart = DateTime.Today;
        /// <summary>
        /// Globals.MaxDate is the initial filter end for the four alarm groups and for the
        /// ctrlCenterComm group.
        /// </summary>
        private DateTime _ctrlCenterAlarm_FilterEnd = Globals.MaxDate;

        private bool _ctrlCenterAlarmUsers_OrderByMekmTime = true;
        private bool _ctrlCenterAlarmUsers_HistEnabled = true;
        private int _ctrlCenterAlarmUsers_HistIndex = -1;
        private DateTime _ctrlCenterAlarmUsers_FilterStart = DateTime.Today;
        private DateTime _ctrlCenterAlarmUsers_FilterEnd = Globals.MaxDate;

        private bool _ctrlCenterAlarmBat_OrderByMekmTime = true;
        private bool _ctrlCenterAlarmBat_HistEnabled = true;
        private int _ctrlCenterAlarmBat_HistIndex = -1;
        private DateTime _ctrlCenterAlarmBat_FilterStart = DateTime.Today;
        private DateTime _ctrlCenterAlarmBat_FilterEnd = Globals.MaxDate;

        private bool _ctrlCenterAlarmSwUser_OrderByMekmTime = true;
        private bool _ctrlCenterAlarmSwUser_HistEnabled = true;
        private int _ctrlCenterAlarmSwUser_HistIndex = -1;
        private DateTime _ctrlCenterAlarmSwUser_FilterStart = DateTime.Today;
        private DateTime _ctrlCenterAlarmSwUser_FilterEnd = Globals.MaxDate;
        /// <summary>
        /// Per-unit counts for the statistic range choices, stored as given without range checks.
        /// </summary>
        private int _StatRangeNum_Days = 10;
        private int _StatRangeNum_Weeks = 2;
        private int _StatRangeNum_Months = 2;
        private int _StatRangeNum_Years = 2;
        private int _StatRangeIndex = 4;
        /// <summary>
        /// Range defaults are computed at construction: an object constructed on day D spans D
        /// minus 30 to D plus 1. As with the filter dates, the first save makes them fixed.
        /// </summary>
        private DateTime _StatRangeFrom = DateTime.Today.AddDays(-30);
        private DateTime _StatRangeTo = DateTime.Today.AddDays(1);
        private int _searchTextOptionDefault = 1;
        private string _searchTextLastSearchValue = "";
        private int _searchInvoiceSplitterDistance = 200;
        private int _searchDocumentOptionDefault = 1;
        private string _searchDocumentLastSearchValue = "";
        private DateTime _ctrlCenterInfo_LastChange = Globals.NullDate;
        /// <summary>
        /// Tab-separated page names, one slot per page index. An empty or blank slot means
        /// ctrlCenterInfo_GetPageName builds a default caption.
        /// </summary>
        private string _ctrlCenterInfo_PageNames = "";
        /// <summary>
        /// The page count is stored independently of the number of names, and the name helpers
        /// never read it, so the two can differ.
        /// </summary>
        private int _ctrlCenterInfo_PageCount = 1;

        /// <summary>
        /// Splits the stored list on the tab character and returns the name at pageIndex. When the
        /// slot is missing or blank it returns the translated word for page plus the one-based
        /// number. Example: stored slots A, empty, C with index 1 give the caption for page 2, and
        /// index 5 gives page 6. An empty stored string splits into one empty slot, so index 0 also
        /// falls back. A negative index throws IndexOutOfRangeException.
        /// </summary>
        public string ctrlCenterInfo_GetPageName(int pageIndex)
        {
            string[] PageNames = _ctrlCenterInfo_PageNames.Split(new char[] { (char)0x09 });
            if (PageNames.Length > pageIndex)
            {
                if (!String.IsNullOrWhiteSpace(PageNames[pageIndex]))
                    return PageNames[pageIndex];
                else
                    return CommonTranslations.Page + " " + (pageIndex + 1);
            }
            else
            {
                return CommonTranslations.Page + " " + (pageIndex + 1);
            }
        }
        /// <summary>
        /// Writes one trimmed name into the tab-separated list and saves the config. A list that is
        /// too short is first grown with empty slots: stored "A", index 2 and " C " give slots A,
        /// empty, C. A tab inside pageName becomes an extra slot on the next read and shifts later
        /// indices. A null pageName throws at Trim.
        /// </summary>
        public void ctrlCenterInfo_SetPageName(int pageIndex, string pageName)
        {
            string[] PageNames = _ctrlCenterInfo_PageNames.Split(new char[] { (char)0x09 });
            if (PageNames.Length > pageIndex)
            {
                PageNames[pageIndex] = pageName.Trim();
                // The joiner is the same tab character used for splitting, so the stored string
                // stays readable by ctrlCenterInfo_GetPageName.
                _ctrlCenterInfo_PageNames = String.Join("\x09", PageNames);
                SaveSettings();
            }
            else
            {
                // New array of length pageIndex + 1. The second loop stores the gap between the
                // old length and pageIndex as empty names, which read back as default captions.
                string[] pageNames = new string[pageIndex + 1];
                for (int i = 0; i < PageNames.Length; i++)
                {
                    pageNames[i] = PageNames[i];
                }
                for (int i = PageNames.Length; i < pageNames.Length; i++)
                {
                    pageNames[i] = "";
                }
                pageNames[pageIndex] = pageName.Trim();
                _ctrlCenterInfo_PageNames = String.Join("\x09", pageNames);
                SaveSettings();
            }
        }
        /// <summary>
        /// Raw access to the tab-separated list; assigning it replaces all names in one save.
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
        public int ctrlCenterInfo_PageCount
        {
            get
            {
                return _ctrlCenterInfo_PageCount;
            }
            set
            {
                if (_ctrlCenterInfo_PageCount != value)
                {
                    _ctrlCenterInfo_PageCount = value;
                    SaveSettings();
                }
            }
        }
        private bool _ctrlCenterCommQuestion_SaveToFile;
        public bool ctrlCenterCommQuestion_SaveToFile
        {
            get
            {
                return _ctrlCenterCommQuestion_SaveToFile;
            }
            set
            {
                if (_ctrlCenterCommQuestion_SaveToFile != value)
                {
                    _ctrlCenterCommQuestion_SaveToFile = value;
                    SaveSettings();
                }
            }
        }
        private bool _ctrlCenterComm_SaveToFile;
        public bool ctrlCenterComm_SaveToFile
        {
            get
            {
                return _ctrlCenterComm_SaveToFile;
            }
            set
            {
                if (_ctrlCenterComm_SaveToFile != value)
                {
                    _ctrlCenterComm_SaveToFile = value;
                    SaveSettings();
                }
            }
        }
        private bool _ctrlCenterComm_QuickConnect;
        public bool ctrlCenterComm_QuickConnect
        {
            get
            {
                return _ctrlCenterComm_QuickConnect;
            }
            set
            {
                if (_ctrlCenterComm_QuickConnect != value)
                {
                    _ctrlCenterComm_QuickConnect = value;
                    SaveSettings();
                }
            }
        }
        /// <summary>
        /// Defaults to false here, while the four alarm groups default their HistEnabled to true.
        /// </summary>
        private bool _ctrlCenterComm_HistEnabled = false;
        public bool ctrlCenterComm_HistEnabled
        {
            get
            {
                return _ctrlCenterComm_HistEnabled;
            }
            set
            {
                if (_ctrlCenterComm_HistEnabled != value)
                {
                    _ctrlCenterComm_HistEnabled = value;
                    SaveSettings();
                }
            }
        }
        /// <summary>
        /// Defaults to 1, unlike the -1 used by the alarm groups' HistIndex fields.
        /// </summary>
        private int _ctrlCenterComm_HistIndex = 1;
        public int ctrlCenterComm_HistIndex
        {
            get
            {
                return _ctrlCenterComm_HistIndex;
            }
            set
            {
                if (_ctrlCenterComm_HistIndex != value)
                {
                    _ctrlCenterComm_HistIndex = value;
                    SaveSettings();
                }
            }
        }
        private DateTime _ctrlCenterComm_FilterStart = DateTime.Today;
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
        private DateTime _ctrlCenterComm_FilterEnd = Globals.MaxDate;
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
        private int _deleteLogOptionDefault = 1;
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
        /// <summary>
        /// A fixed constructed date is returned until another one is stored; the anonymize option
        /// below starts from the same date.
        /// </summary>
        private DateTime _deleteLogOptionUserDefinedValue = new DateTime(2000, 1, 1);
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
        private int _anonymizeLogOptionDefault = 1;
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
        private DateTime _anonymizeLogOptionUserDefinedValue = new DateTime(2000, 1, 1);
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
        private bool _manualBtrDefaultTime0 = false;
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
        private bool _LogExportMekm3WithOffTime = false;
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
        private bool _LogExportCsv = false;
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
        /// <summary>
        /// Initial separator is a semicolon. Any string, including an empty or multi-character one,
        /// is stored without checks.
        /// </summary>
        private string _LogExportCsvSeparator = ";";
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
        private int _LogExportCsvTimeType = 0;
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
        private string _LogExportCsvLastDir = "";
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
        /// <summary>
        /// Returns DefaultPath while nothing is stored. XmlSerializer reads values through the
        /// getter, so a save made while the field is empty writes the Personal folder path into the
        /// file, and the next load stores that path as an explicit value.
        /// </summary>
        private string _LastBackupPath = "";
        public string LastBackupPath
        {
            get
            {
                if (_LastBackupPath != "")
                    return _LastBackupPath;
                else
                    return DefaultPath;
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
        /// <summary>
        /// Falls back to LastBackupPath, which falls back to DefaultPath, so with neither stored
        /// the result is the Personal folder. The same getter-based serialization applies.
        /// </summary>
        private string _LastFtpUploadPath = "";
        public string LastFtpUploadPath
        {
            get
            {
                if (_LastFtpUploadPath != "")
                    return _LastFtpUploadPath;
                else
                    return LastBackupPath;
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
        private string _LastFtpCompanyName = "";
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
        /// <summary>
        /// 0 until assigned. Both SetAllBackupDestination methods pass the integer through
        /// unchanged.
        /// </summary>
        private int _LastBackupDestination;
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
        private string _LastBackupCloudUsername = "";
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
        private string _LastBackupCloudPassword = "";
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
        private bool _LastBackupCloudUseSplit;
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
        /// <summary>
        /// Split size in whole megabytes, defaulting to 5 and stored without range checks; the FTP
        /// split size below has the same default.
        /// </summary>
        private int _LastBackupCloudSplitMB = 5;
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
        private string _LastBackupUserFTP = "";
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
        private string _LastBackupUserFtpUsername = "";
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
        private string _LastBackupUserFtpPassword = "";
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
        private bool _LastBackupUserFtpUseLimit;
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
        /// <summary>
        /// The limit defaults to 5 and, like the split sizes, is stored without range checks.
        /// </summary>
        private int _LastBackupUserFtpLimitGB = 5;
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
        private bool _LastBackupUserFtpUseSplit;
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
        private int _LastBackupUserFtpSplitMB = 5;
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
        /// <summary>
        /// Writes the five cloud backup values straight into the fields and saves once, instead of
        /// up to five file writes through the setters. It saves even when nothing changed, and the
        /// FTP values keep their current contents.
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
        /// FTP counterpart that sets eight values with a single save while the cloud fields stay as
        /// they are. The destination field is shared with SetAllBackupDestinationCloude, so the
        /// later of the two calls decides it.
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
        private bool _trainingEventsNotesAutoWarpLines = true;
        private int _trainingEventsAutoFilterDays = 30;
        private int _trainingEventsAutoFilterListDays = 365;
        private int _trainingEventsCmbHistTime = -1;
        private bool _trainingEventsAutoFilter = true;
        private bool _trainingEventsAutoFilterList = false;
        private bool _trainingEventsHideParticipants = true;
        private bool _trainingEventsCheckInShowNames = false;
        private int _trainingEventsCheckInWidth = 350;
        private int _trainingEventsCheckInOffestX = 50;
        private int _trainingEventsCheckInOffestY = 50;
        private bool _trainingEventsCheckOutShowNames = false;
        private int _trainingEventsCheckOutWidth = 350;
        private int _trainingEventsCheckOutOffestX = 50;
        private int _trainingEventsCheckOutOffestY = 50;
        private int _searchTrainingEventsOptionDefault = 1;
        private string _searchTrainingEventsLastSearchValue = "";
        private int _searchModulClassOptionDefault = 1;
        private string _searchModulClassLastSearchValue = "";
        /// <summary>
        /// Route view flags. The two nullable dates below stay null until assigned.
        /// </summary>
        private bool _ViewRoute = false;
        private bool _ViewRoute2 = true;
        private DateTime? _ViewRouteFrom = null;
        private DateTime? _ViewRouteTo = null;
        private string _LastKmlDir = "";
        private bool _UseMinutePins = false;
        private int _MinutePinsSpan = 60;
        private bool _MinutePinsModulNameInListWithStartEndTime = true;
        private bool _MinutePinName_Modulname = false;
        private bool _MinutePinName_Date = false;
        private bool _MinutePinName_Time = false;
        private bool _UseStartEndPins = true;
        private bool _StartEndPinName_Modulname = false;
        private bool _StartEndPinName_Date = true;
        private bool _StartEndPinName_Time = true;
        private string _frmAddMultiSmartLockModules_Name = "";
        private int _frmAddMultiSmartLockModules_Snr = 4096;
        private bool _modulTreeShowKPI = true;
        private bool _missingValuesBlink = true;
        /// <summary>
        /// Single-entry cache for the indexer below: only the settings object of the most recently
        /// requested database is kept.
        /// </summary>
        private MekmUserSettingsPerDatabase lastMekmUserSettingsPerDatabase = null;
        /// <summary>
        /// Returns the cached per-database settings when DatabaseName matches the cached object's
        /// DatabaseName by ==. Otherwise it calls MekmUserSettingsPerDatabase.GetAppSettings and
        /// replaces the cache, so alternating between two names calls GetAppSettings on every
        /// access. The cache is private and is not serialized.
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
        private bool _onlinestatisticEinzelvergleichChkVerticalAutoScroll = true;
        private bool _onlinestatisticEinzelvergleichChkHorizontalAutoScroll = false;
        /// <summary>
        /// The statistic panel heights return -1 until a height is stored, and the horizontal
        /// values start at 5.
        /// </summary>
        private int _StatistikEinzelvergleichVerticalHeight = -1;
        private int _statisticEinzelvergleichHorizontalValue = 5;
        private bool _statisticEinzelvergleichDailyMode = false;
        private int _onlinestatisticOptimizationMaxCalcTime = 2;
        private int _onlinestatisticOptimizationCmbDist = 1;
        private int _onlinestatisticOptimizationCmbParam = 0;
        private bool _onlinestatisticOptimizationViewBinary = true;
        private bool _onlinestatisticOptimizationChkVerticalAutoScroll = true;
        private bool _onlinestatisticOptimizationChkHorizontalAutoScroll = false;
        private int _StatisticOptimizationVerticalHeight = -1;
        private int _statisticOptimizationHorizontalValue = 5;
        private bool _onlinestatisticProzessverlaufChkVerticalAutoScroll = true;
        private int _StatistikProzessverlaufVerticalHeight = -1;
        private int _statisticCrashCountViewType = 0;
        /// <summary>
        /// Side dictionaries kept out of the config file: OnlineStatisticSettings lives in
        /// settings_statistic.xml, ColumnSettings in tables and WindowPositions in windows.
        /// GetAppSettings replaces each one wholesale, and each has its own save method that writes
        /// it in full.
        /// </summary>
        private SerializableDictionary<string, OnlineStatisticSettingsType> OnlineStatisticSettings = new SerializableDictionary<string, OnlineStatisticSettingsType>();
        private SerializableDictionary<string, ColumnSettingsType> ColumnSettings = new SerializableDictionary<string, ColumnSettingsType>();
        private SerializableDictionary<string, WindowPositionType> WindowPositions = new SerializableDictionary<string, WindowPositionType>();
        /// <summary>
        /// Tree states for one database at a time, read from and written to a file named after the
        /// database plus _trees. LoadedRwTreeViewDatabaseName records which database the current
        /// contents belong to.
        /// </summary>
        private SerializableDictionary<string, RwTreeViewExSaveData> RwTreeViewDatas = new SerializableDictionary<string, RwTreeViewExSaveData>();
        private string LoadedRwTreeViewDatabaseName = "";
        /// <summary>
        /// Column record stored under the key grid name + ":" + column name. Width is in
        /// DPI-independent units (pixels divided by the window's scale), and a DisplayIndex of -1
        /// is never applied on restore.
        /// </summary>
        public class ColumnSettingsType
        {
            public int Width;
            public int DisplayIndex = -1;
            public bool Visible;
        }
        /// <summary>
        /// Geometry record keyed by form name or by splitter name. Left, Top, Width and Height are
        /// pixels divided by the DPI scale at save time, and RelLeft and RelTop are the same kind
        /// of offset from MainForm's corner. SplitWidth is either scaled pixels or a per-mille
        /// share, depending on which method wrote it.
        /// </summary>
        public class WindowPositionType
        {
            public int Left;
            public int Top;
            public int Width;
            public int Height;
            public bool Maximized;
            public int SplitWidth;
            public bool SplitCollapsed;
            public bool Split2Collapsed;
            public int RelLeft;
            public int RelTop;
        }
        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create the object before it
        /// assigns the saved property values. All defaults come from the field initializers.
        /// </summary>
        public MekmUserSettings()
        {
        }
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
        /// <summary>
        /// Returns -1 until a height is stored. This height and the other two statistic vertical
        /// heights are kept as given, without the DPI division applied to splitters and columns.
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
        /// <summary>
        /// The XML element takes the property name StatisticDailyMode, not the field name, so
        /// renaming this property would stop existing files from filling it.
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
        /// <summary>
        /// Stores a clone rather than the caller's object, and only when Settings.changed is set,
        /// then writes the whole statistic dictionary to settings_statistic.xml. A settings object
        /// whose flag is false is ignored even if it differs from the stored one. A null Settings
        /// throws at the flag check.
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
        /// Returns the stored object itself, not a copy, or null when nothing is stored for
        /// StatisticName. Edits to the returned object take effect in memory at once but reach disk
        /// only with the next write of the statistic file.
        /// </summary>
        public OnlineStatisticSettingsType GetOnlineStatisticSettings(string StatisticName)
        {
            OnlineStatisticSettingsType result = null;
            OnlineStatisticSettings.TryGetValue(StatisticName, out result);
            return result;
        }
        /// <summary>
        /// Records width, display order and visibility of the grid's columns under name, and writes
        /// the tables file only when a record changed. Returns null while RestoreDataGridView is
        /// running, so saves triggered by the restore itself cannot overwrite the stored values.
        /// Otherwise returns the number of visible columns that are not in Fill mode.
        /// </summary>
        public int? SaveDataGridView(DataGridView dgv, string name)
        {
            if (restoring)
                return null;
            float scale = GetDpiScaleForWindow(dgv);
            int count = 0;
            bool changed = false;
            foreach (DataGridViewColumn dgvc in dgv.Columns)
            {
                // Only Fill-mode columns without header text are skipped; every other column gets
                // a record.
                if (dgvc.HeaderText != "" || dgvc.AutoSizeMode != DataGridViewAutoSizeColumnMode.Fill)
                {
                    // Width is divided by the window scale and truncated: 151 pixels at 1.5 gives
                    // 100, which restores to 150, so a pixel can be lost per round trip at
                    // fractional scales.
                    int width = (int)(dgvc.Width / scale);
                    if (ColumnSettings.ContainsKey(name + ":" + dgvc.Name))
                    {
                        ColumnSettingsType current = ColumnSettings[name + ":" + dgvc.Name];
                        // An existing record is updated in place. Visibility takes part in the
                        // comparison only for columns with header text, so a headerless column
                        // whose visibility alone changed is not rewritten.
                        if ((dgvc.HeaderText != "" && current.Visible != dgvc.Visible) || current.Width != width || current.DisplayIndex != dgvc.DisplayIndex)
                        {
                            if (dgvc.HeaderText != "")
                                current.Visible = dgvc.Visible;
                            current.Width = width;
                            current.DisplayIndex = dgvc.DisplayIndex;
                            changed = true;
                        }
                    }
                    else
                    {
                        // A new record copies Visible for every column, with or without header
                        // text.
                        ColumnSettingsType current = new ColumnSettingsType();
                        current.Visible = dgvc.Visible;
                        current.Width = width;
                        current.DisplayIndex = dgvc.DisplayIndex;
                        ColumnSettings.Add(name + ":" + dgvc.Name, current);
                        changed = true;
                    }
                }
                // The count also includes headerless columns outside Fill mode, and it is taken
                // whether or not a record was written.
                if (dgvc.Visible && dgvc.AutoSizeMode != DataGridViewAutoSizeColumnMode.Fill)
                    count++;
            }
            if (changed)
            {
                SaveTableSettings();
            }
            return count;
        }
        /// <summary>
        /// Copies each column record from the namefrom key to the nameto key, or removes the nameto
        /// key when namefrom has none. Both keys then refer to the same ColumnSettingsType
        /// instance, so a later change under one name shows under the other. Nothing is written
        /// here; the tables file picks this up the next time it is saved. Returns how many copied
        /// records are marked visible.
        /// </summary>
        public int MoveDataGridView(DataGridView dgv, string namefrom, string nameto)
        {
            int count = 0;
            foreach (DataGridViewColumn dgvc in dgv.Columns)
            {
                if (dgvc.HeaderText != "" || dgvc.AutoSizeMode != DataGridViewAutoSizeColumnMode.Fill)
                {
                    ColumnSettingsType current;
                    if (ColumnSettings.TryGetValue(namefrom + ":" + dgvc.Name, out current))
                    {
                        ColumnSettings[nameto + ":" + dgvc.Name] = current;
                        if (current.Visible)
                            count++;
                    }
                    else
                    {
                        if (ColumnSettings.ContainsKey(nameto + ":" + dgvc.Name))
                            ColumnSettings.Remove(nameto + ":" + dgvc.Name);
                    }
                }
            }
            return count;
        }
        /// <summary>
        /// Removes this grid's column records from memory only. The tables file keeps them until it
        /// is next rewritten, and a later SaveDataGridView call adds records again from the grid's
        /// current state.
        /// </summary>
        public void ClearDataGridView(DataGridView dgv, string name)
        {
            foreach (DataGridViewColumn dgvc in dgv.Columns)
            {
                if (dgvc.HeaderText != "" || dgvc.AutoSizeMode != DataGridViewAutoSizeColumnMode.Fill)
                {
                    if (ColumnSettings.ContainsKey(name + ":" + dgvc.Name))
                    {
                        ColumnSettings.Remove(name + ":" + dgvc.Name);
                    }
                }
            }
        }
        /// <summary>
        /// Applies stored width, order and visibility to each column recorded under name. Columns
        /// with header text take the stored Visible flag, and headerless non-Fill columns are
        /// hidden when autoHide is set. Columns without a record are hidden only when hideUnknown
        /// is set. The restoring flag is cleared in finally, so SaveDataGridView is blocked only
        /// for the duration of this loop, even if an exception escapes.
        /// </summary>
        public void RestoreDataGridView(DataGridView dgv, string name, bool autoHide, bool hideUnknown = false)
        {
            restoring = true;
            try
            {
                float scale = GetDpiScaleForWindow(dgv);
                foreach (DataGridViewColumn dgvc in dgv.Columns)
                {
                    if (dgvc.HeaderText != "" || dgvc.AutoSizeMode != DataGridViewAutoSizeColumnMode.Fill)
                    {
                        if (ColumnSettings.ContainsKey(name + ":" + dgvc.Name))
                        {
                            // For columns with header text the stored flag decides visibility; a
                            // headerless column's stored flag is never applied.
                            if (dgvc.HeaderText != "")
                                dgvc.Visible = ColumnSettings[name + ":" + dgvc.Name].Visible;
                            else if (autoHide && dgvc.AutoSizeMode != DataGridViewAutoSizeColumnMode.Fill)
                                dgvc.Visible = false;
                            // Stored width times the current window scale: 100 at 1.25 gives 125
                            // pixels.
                            dgvc.Width = (int)(ColumnSettings[name + ":" + dgvc.Name].Width * scale);
                            int displayIndex = ColumnSettings[name + ":" + dgvc.Name].DisplayIndex;
                            // DisplayIndex is applied only for a real stored index inside the
                            // current column count, and only when the grid lets users reorder
                            // columns. A grid with fewer columns than when it was saved keeps the
                            // column's present position.
                            if (displayIndex != -1 && displayIndex < dgv.Columns.Count && dgvc.DataGridView.AllowUserToOrderColumns)
                                dgvc.DisplayIndex = displayIndex;
                        }
                        else
                        {
                            if (hideUnknown && dgvc.AutoSizeMode != DataGridViewAutoSizeColumnMode.Fill)
                                dgvc.Visible = false;
                        }
                    }
                }
            }
            finally
            {
                restoring = false;
            }
        }
        /// <summary>
        /// Variant without flags that wraps the changes in BeginInit and EndInit on the grid. A
        /// recorded column becomes visible only if it has header text and its stored flag is set,
        /// so recorded headerless columns are always hidden.
        /// </summary>
        public void RestoreDataGridView(DataGridView dgv, string name)
        {
            restoring = true;
            ((System.ComponentModel.ISupportInitialize)(dgv)).BeginInit();
            try
            {
                float scale = GetDpiScaleForWindow(dgv);
                foreach (DataGridViewColumn dgvc in dgv.Columns)
                {
                    if (dgvc.HeaderText != "" || dgvc.AutoSizeMode != DataGridViewAutoSizeColumnMode.Fill)
                    {
                        if (ColumnSettings.ContainsKey(name + ":" + dgvc.Name))
                        {
                            ColumnSettingsType cs = ColumnSettings[name + ":" + dgvc.Name];
                            dgvc.Visible = dgvc.HeaderText != "" && cs.Visible;
                            dgvc.Width = (int)(cs.Width * scale);
                            int displayIndex = cs.DisplayIndex;
                            if (displayIndex != -1 && displayIndex < dgv.Columns.Count && dgvc.DataGridView.AllowUserToOrderColumns)
                                dgvc.DisplayIndex = displayIndex;
                        }
                        else
                        {
                            ColumnSettingsType newColumnSetting = new ColumnSettingsType();
                            newColumnSetting.Visible = dgvc.Visible;
                            newColumnSetting.DisplayIndex = dgvc.DisplayIndex;
                            newColumnSetting.Width = dgvc.Width;
                        }
                    }
                }
            }
            finally
            {
                ((System.ComponentModel.ISupportInitialize)(dgv)).EndInit();
                restoring = false;
            }
        }
        /// <summary>
        /// Shorthand that also stores the collapsed flags of both panels.
        /// </summary>
        public void SaveSplitter(SplitContainer split, string name)
        {
            SaveSplitter(split, name, true);
        }
        /// <summary>
        /// Saves the splitter position under name in WindowPositions and writes the windows file
        /// when anything changed. It does nothing for a null split or while RestoreSplitter is
        /// running. With SaveSplitCollapsed false the stored collapse flags stay as they are.
        /// </summary>
        public void SaveSplitter(SplitContainer split, string name, bool SaveSplitCollapsed)
        {
            if (!restoringSplitter && split != null)
            {
                bool changed = false;
                WindowPositionType newWp;
                if (WindowPositions.ContainsKey(name))
                {
                    newWp = WindowPositions[name];
                }
                else
                {
                    newWp = new WindowPositionType();
                    // A new entry counts as a change, so it reaches disk even when its zero values
                    // happen to match the splitter.
                    WindowPositions.Add(name, newWp);
                    changed = true;
                }
                // While Panel1 is collapsed the stored distance is left alone, so the last visible
                // size is what RestoreSplitter brings back.
                if (!split.Panel1Collapsed)
                {
                    int width;
                    // A fixed Panel1 keeps its pixel size when the container resizes, so its
                    // distance is stored in DPI-independent pixels. Otherwise it is stored per
                    // mille of the container: 300 in a 1200-wide container gives 250, which
                    // restores to 300 at 1200 and to 200 at 800.
                    if (split.FixedPanel == FixedPanel.Panel1)
                    {
                        float scale = GetDpiScaleForWindow(split);
                        width = (int)(split.SplitterDistance / scale);
                    }
                    else
                    {
                        // Horizontal orientation stacks the panels, so the distance runs along
                        // Height. A container of height or width 0 makes this integer division
                        // throw DivideByZeroException.
                        if (split.Orientation == Orientation.Horizontal)
                            width = split.SplitterDistance * 1000 / split.Height;
                        else
                            width = split.SplitterDistance * 1000 / split.Width;
                    }
                    // Only a different value counts as a change, so repeated calls with an unmoved
                    // splitter cause no file write.
                    if (newWp.SplitWidth != width)
                    {
                        newWp.SplitWidth = width;
                        changed = true;
                    }
                }
                if (SaveSplitCollapsed)
                {
                    if (newWp.SplitCollapsed != split.Panel1Collapsed)
                    {
                        newWp.SplitCollapsed = split.Panel1Collapsed;
                        changed = true;
                    }
                    if (newWp.Split2Collapsed != split.Panel2Collapsed)
                    {
                        newWp.Split2Collapsed = split.Panel2Collapsed;
                        changed = true;
                    }
                }
                if (changed)
                {
                    SaveWindowPositions();
                }
            }
        }
        /// <summary>
        /// Raised by RestoreDataGridView so that SaveDataGridView ignores calls while columns are
        /// being restored.
        /// </summary>
        private bool restoring;
        /// <summary>
        /// Raised by RestoreSplitter so that SaveSplitter ignores calls while the splitter is being
        /// moved to its stored place.
        /// </summary>
        private bool restoringSplitter;
        /// <summary>
        /// Moves the splitter using the same two units as SaveSplitter, then applies both collapse
        /// flags. Any exception while setting values, such as a distance outside the range the
        /// panel minimum sizes allow, is swallowed and can leave the splitter partly restored.
        /// Returns whether Panel1 ends up visible, also when nothing was stored, and false for a
        /// null split.
        /// </summary>
        public bool RestoreSplitter(SplitContainer split, string name)
        {
            if (split != null)
            {
                if (WindowPositions.ContainsKey(name))
                {
                    WindowPositionType wp = WindowPositions[name];
                    try
                    {
                        restoringSplitter = true;
                        if (split.FixedPanel == FixedPanel.Panel1)
                        {
                            float scale = GetDpiScaleForWindow(split);
                            // Pixel case: a stored 200 at scale 1.5 gives a distance of 300.
                            split.SplitterDistance = (int)(wp.SplitWidth * scale);
                        }
                        else
                        {
                            // Per-mille case: a stored 250 in a container 600 high gives 150.
                            if (split.Orientation == Orientation.Horizontal)
                                split.SplitterDistance = wp.SplitWidth * split.Height / 1000;
                            else
                                split.SplitterDistance = wp.SplitWidth * split.Width / 1000;
                        }
                        split.Panel1Collapsed = wp.SplitCollapsed;
                        split.Panel2Collapsed = wp.Split2Collapsed;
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
        /// Saves the geometry of the form that contains split and passes split on directly, which
        /// also works for a splitter nested below the form's direct children. Nothing happens while
        /// split is not on a form.
        /// </summary>
        public void SaveWindowSplitPosition(SplitContainer split)
        {
            Form frm = split.FindForm();
            if (frm != null)
                SaveWindowPosition(frm, split);
        }
        /// <summary>
        /// Looks for the first direct child whose exact type is SplitContainer, so subclasses and
        /// splitters nested in panels are not found. In that case only the form geometry is saved.
        /// </summary>
        public void SaveWindowPosition(Form frm)
        {
            if (SaveWindowSize)
            {
                SplitContainer split = null;
                foreach (Control c in frm.Controls)
                {
                    if (c.GetType() == typeof(SplitContainer))
                    {
                        split = (SplitContainer)c;
                        break;
                    }
                }
                SaveWindowPosition(frm, split);
            }
        }
        /// <summary>
        /// Records the form's geometry under frm.Name and writes the windows file only when a value
        /// changed. In Normal state, position, size and offset from MainForm are stored divided by
        /// the DPI scale. In Maximized state these values are left as they were, so the stored
        /// normal bounds survive and only the Maximized flag changes. A minimized form updates
        /// nothing but the Maximized flag, which becomes false.
        /// </summary>
        public void SaveWindowPosition(Form frm, SplitContainer split)
        {
            if (SaveWindowSize)
            {
                bool changed = false;
                WindowPositionType wp;
                if (WindowPositions.ContainsKey(frm.Name))
                {
                    wp = WindowPositions[frm.Name];
                }
                else
                {
                    wp = new WindowPositionType();
                    WindowPositions.Add(frm.Name, wp);
                    changed = true;
                }
                if (frm.WindowState != FormWindowState.Minimized)
                {
                    float scale = GetDpiScaleForWindow(frm);
                    // Only a positive width and height are recorded; RestoreWindowPosition ignores
                    // records whose size is not positive.
                    if (frm.Width > 0 && frm.Height > 0)
                    {
                        if (frm.WindowState == FormWindowState.Normal)
                        {
                            int relativeleft = 0;
                            int relativetop = 0;
                            if (MainForm != null)
                            {
                                // Offset from MainForm in DPI-independent units: a form at 900
                                // with MainForm at 300 at scale 1.5 gives 400. The offset stays 0
                                // when MainForm is null, and the main form's own offset is 0.
                                relativeleft = (int)((frm.Left - MainForm.Left) / scale);
                                relativetop = (int)((frm.Top - MainForm.Top) / scale);
                            }
                            // Absolute values: Left 900 at scale 1.5 is stored as 600, and
                            // restored at scale 1.0 the form appears at 600.
                            int left = (int)(frm.Left / scale);
                            int top = (int)(frm.Top / scale);
                            int width = (int)(frm.Width / scale);
                            int height = (int)(frm.Height / scale);
                            if (wp.RelLeft != relativeleft)
                            {
                                wp.RelLeft = relativeleft;
                                changed = true;
                            }
                            if (wp.RelTop != relativetop)
                            {
                                wp.RelTop = relativetop;
                                changed = true;
                            }
                            if (wp.Left != left)
                            {
                                wp.Left = left;
                                changed = true;
                            }
                            if (wp.Top != top)
                            {
                                wp.Top = top;
                                changed = true;
                            }
                            if (wp.Width != width)
                            {
                                wp.Width = width;
                                changed = true;
                            }
                            if (wp.Height != height)
                            {
                                wp.Height = height;
                                changed = true;
                            }
                        }
                        if (split != null)
                        {
                            if (!split.Panel1Collapsed)
                            {
                                // Here, unlike in SaveSplitter, the width is Panel1's pixel size
                                // along the splitter axis regardless of FixedPanel. It is restored
                                // as a pixel distance.
                                int width = (int)((split.Orientation == Orientation.Horizontal ? split.Panel1.Height : split.Panel1.Width) / scale);
                                if (wp.SplitWidth != width)
                                {
                                    wp.SplitWidth = width;
                                    changed = true;
                                }
                            }
                            // Only Panel1's collapsed flag is tracked here; Split2Collapsed is
                            // written only by SaveSplitter.
                            if (wp.SplitCollapsed != split.Panel1Collapsed)
                            {
                                wp.SplitCollapsed = split.Panel1Collapsed;
                                changed = true;
                            }
                        }
                    }
                }
                // Checked in every window state, including minimized.
                if (wp.Maximized != (frm.WindowState == FormWindowState.Maximized))
                {
                    wp.Maximized = (frm.WindowState == FormWindowState.Maximized);
                    changed = true;
                }
                if (changed)
                    SaveWindowPositions();
            }
        }
        /// <summary>
        /// Restores size only, because false is passed for the position switch. Returns false
        /// without changing anything when SaveWindowSize is off.
        /// </summary>
        public bool RestoreWindowSize(Form frm)
        {
            if (SaveWindowSize)
            {
                SplitContainer split = null;
                foreach (Control c in frm.Controls)
                {
                    if (c.GetType() == typeof(SplitContainer))
                    {
                        split = (SplitContainer)c;
                        break;
                    }
                }
                return RestoreWindowPosition(frm, split, false);
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Restores size, and position as well when the SaveWindowPos property is on. With
        /// SaveWindowSize off, a top-level form other than MainForm is centred over MainForm and
        /// kept on screen, while MDI children are left alone. Example: MainForm Left 100 and Width
        /// 1000 with a form 400 wide gives Left 100 + 300 = 400.
        /// </summary>
        public bool RestoreWindowPosition(Form frm)
        {
            if (SaveWindowSize)
            {
                SplitContainer split = null;
                foreach (Control c in frm.Controls)
                {
                    if (c.GetType() == typeof(SplitContainer))
                    {
                        split = (SplitContainer)c;
                        break;
                    }
                }
                return RestoreWindowPosition(frm, split, SaveWindowPos);
            }
            else
            {
                if (frm.MdiParent == null)
                {
                    if (MainForm != null)
                    {
                        if (frm != MainForm)
                        {
                            frm.StartPosition = FormStartPosition.Manual;
                            frm.Left = MainForm.Left + (MainForm.Width - frm.Width) / 2;
                            frm.Top = MainForm.Top + (MainForm.Height - frm.Height) / 2;
                        }
                    }
                    FitToScreen(frm);
                }
                return false;
            }
        }
        /// <summary>
        /// The SaveWindowPos parameter hides the property of the same name inside this method,
        /// while FitToScreen still reads the property. Size is restored whenever a positive stored
        /// size exists. Position is restored only for forms whose StartPosition is one of the two
        /// Windows default choices, so CenterScreen, CenterParent or Manual forms keep their own
        /// placement. Returns true when a stored size was applied.
        /// </summary>
        public bool RestoreWindowPosition(Form frm, SplitContainer split, bool SaveWindowPos)
        {
            if (SaveWindowSize && WindowPositions.ContainsKey(frm.Name))
            {
                WindowPositionType wp = WindowPositions[frm.Name];
                if (wp.Width > 0 && wp.Height > 0)
                {
                    float scale = GetDpiScaleForWindow(frm);
                    // Stored size times the form's current scale: 800 stored at 1.25 gives 1000
                    // pixels.
                    frm.Width = (int)(wp.Width * scale);
                    frm.Height = (int)(wp.Height * scale);
                    if (SaveWindowPos)
                    {
                        if (frm.StartPosition == FormStartPosition.WindowsDefaultLocation || frm.StartPosition == FormStartPosition.WindowsDefaultBounds)
                        {
                            // Relative placement puts the form at MainForm's corner plus the
                            // stored offset times the current scale. When MainForm is null nothing
                            // is set and StartPosition stays as it was. The main form itself
                            // always uses absolute coordinates.
                            if (SaveWindowPosRelative && frm != MainForm)
                            {
                                if (MainForm != null)
                                {
                                    frm.StartPosition = FormStartPosition.Manual;
                                    frm.Left = MainForm.Left + (int)(wp.RelLeft * scale);
                                    frm.Top = MainForm.Top + (int)(wp.RelTop * scale);
                                }
                            }
                            else
                            {
                                frm.StartPosition = FormStartPosition.Manual;
                                frm.Left = (int)(wp.Left * scale);
                                frm.Top = (int)(wp.Top * scale);
                            }
                        }
                    }
                    // FitToScreen runs before the state is set to Maximized, so the clamped bounds
                    // become the form's normal bounds.
                    if (frm.MdiParent == null)
                    {
                        FitToScreen(frm);
                        if (wp.Maximized)
                        {
                            frm.WindowState = FormWindowState.Maximized;
                        }
                    }
                    if (split != null)
                    {
                        try
                        {
                            // Distance here is always scaled pixels, as SaveWindowPosition writes
                            // it. Values below Panel1MinSize are raised to it, and any other
                            // exception from SplitterDistance is ignored, so the form still opens.
                            int width = (int)(wp.SplitWidth * scale);
                            if (width < split.Panel1MinSize)
                                split.SplitterDistance = split.Panel1MinSize;
                            else
                                split.SplitterDistance = width;
                        }
                        catch
                        {
                        }
                        split.Panel1Collapsed = wp.SplitCollapsed;
                    }
                    return true;
                }
            }
            // Fallback when no usable record exists: the same centring over MainForm as when
            // SaveWindowSize is off.
            if (frm.MdiParent == null)
            {
                if (MainForm != null)
                {
                    if (frm != MainForm)
                    {
                        frm.StartPosition = FormStartPosition.Manual;
                        frm.Left = MainForm.Left + (MainForm.Width - frm.Width) / 2;
                        frm.Top = MainForm.Top + (MainForm.Height - frm.Height) / 2;
                    }
                }
                FitToScreen(frm);
            }
            return false;
        }
        /// <summary>
        /// Keeps a top-level form inside the working area of the screen that GetWorkingArea picks
        /// for it. Size is clamped first, so the later shifts always leave the whole form inside.
        /// Position is corrected only for Manual placement and only when the SaveWindowPos property
        /// is on. Example: working area right edge 1920, form Left 1700 and Width 400 gives Right
        /// 2100, so Left becomes 1520.
        /// </summary>
        private void FitToScreen(Form frm)
        {
            if (frm.MdiParent == null)
            {
                Rectangle screen = Screen.GetWorkingArea(frm);
                if (frm.Width > screen.Width)
                {
                    frm.Width = screen.Width;
                }
                if (frm.Height > screen.Height)
                {
                    frm.Height = screen.Height;
                }
                if (frm.StartPosition == FormStartPosition.Manual && SaveWindowPos)
                {
                    if (frm.Left < screen.Left)
                    {
                        frm.Left = screen.Left;
                    }
                    if (frm.Top < screen.Top)
                    {
                        frm.Top = screen.Top;
                    }
                    if (frm.Right > screen.Right)
                    {
                        frm.Left = screen.Right - frm.Width;
                    }
                    if (frm.Bottom > screen.Bottom)
                    {
                        frm.Top = screen.Bottom - frm.Height;
                    }
                }
            }
        }
        /// <summary>
        /// Loads the tree states for DbName into RwTreeViewDatas unless that database is already
        /// loaded. The name is recorded before reading, so after a read error, or after a call made
        /// before MainForm exists, the empty dictionary is kept for that database and later calls
        /// do not read again. A read error shows a dialog and falls back to empty states.
        /// </summary>
        private void LoadTreeViewSettings(string DbName)
        {
            if (DbName != LoadedRwTreeViewDatabaseName)
            {
                string filename = "";
                try
                {
                    // DbName is used verbatim in the path, so a name with characters not allowed
                    // in file names makes the FileInfo constructor throw, and the catch below
                    // handles it.
                    filename = ApplicationDataPath + "\\" + DbName + "_trees";
                    LoadedRwTreeViewDatabaseName = DbName;
                    XmlSerializer ser = null;
                    Loading = true;
                    FileInfo f = new FileInfo(filename);
                    // Unlike the config file, tree files are read only after MainForm exists.
                    // Loading is raised meanwhile, so the save methods stay silent.
                    if (IsRunning && f.Exists)
                    {
                        ser = new XmlSerializer(typeof(SerializableDictionary<string, RwTreeViewExSaveData>));
                        using (FileStream fs = f.OpenRead())
                        {
                            RwTreeViewDatas = (SerializableDictionary<string, RwTreeViewExSaveData>)ser.Deserialize(fs);
                            fs.Close();
                        }
                    }
                    else
                    {
                        RwTreeViewDatas = new SerializableDictionary<string, RwTreeViewExSaveData>();
                        // Keinen Dialog, da der Fehler auch auftritt wenn noch gar keine Einstellungen existieren.
                    }
                }
                catch (Exception ex)
                {
                    frmErrorBox.ShowDialog(null, ErrorNums.ReadUserSettingsError, "Mobile Easykey Manager", CommonTranslations.ReadUserSettingsError + "\n" + filename + "\n" + ex.Message + "\n\n" + CommonTranslations.UsingDefaultSettings, ex);
                    RwTreeViewDatas = new SerializableDictionary<string, RwTreeViewExSaveData>();
                }
                finally
                {
                    Loading = false;
                }
            }
        }
        /// <summary>
        /// Serializes the shared UserSettings instance's tree states over the database's _trees
        /// file. Skipped before MainForm exists and while loading. Errors are shown in a dialog and
        /// otherwise ignored.
        /// </summary>
        private void SaveTreeViewSettings(string DbName)
        {
            if (IsRunning && !Loading)
            {
                XmlSerializer ser = null;
                string filename = "";
                try
                {
                    filename = ApplicationDataPath;
                    ser = new XmlSerializer(typeof(SerializableDictionary<string, RwTreeViewExSaveData>));
                    using (StreamWriter file_writer = new StreamWriter(filename + "\\" + DbName + "_trees", false))
                    {
                        ser.Serialize(file_writer, UserSettings.RwTreeViewDatas);
                        file_writer.Close();
                    }
                }
                catch (Exception ex)
                {
                    frmErrorBox.ShowDialog(null, ErrorNums.SaveUserSettings, "Mobile Easykey Manager", ex);
                    return;
                }
            }
        }
        /// <summary>
        /// Saves two trees as a pair, and only while a collapse mode that saves states is active;
        /// SaveTreeSelected is not consulted. Both trees' states are captured, each record then
        /// receives the expanded-state keys it lacks from the other, and selection and first
        /// visible node are cleared for both before the file is written.
        /// </summary>
        public void SaveRwTreeView(string DbName, RwTreeViewExSave rwTreeViewExSave1, RwTreeViewExSave rwTreeViewExSave2)
        {
            if (rwTreeViewExSave1 != null && rwTreeViewExSave2 != null)
            {
                if (SaveTreeCollapse == MekmTreeViewCollapsStates.SaveExpanded || SaveTreeCollapse == MekmTreeViewCollapsStates.SaveCollapsed)
                {
                    // Loading the database's records first keeps the entries of other trees that
                    // are already on disk, because the file is rewritten from the whole
                    // dictionary.
                    LoadTreeViewSettings(DbName);
                    RwTreeViewExSaveData rwTreeViewDats1;
                    if (RwTreeViewDatas.ContainsKey(rwTreeViewExSave1.Name))
                    {
                        rwTreeViewDats1 = RwTreeViewDatas[rwTreeViewExSave1.Name];
                    }
                    else
                    {
                        rwTreeViewDats1 = new RwTreeViewExSaveData();
                        RwTreeViewDatas.Add(rwTreeViewExSave1.Name, rwTreeViewDats1);
                    }
                    RwTreeViewExSaveData rwTreeViewDats2;
                    if (RwTreeViewDatas.ContainsKey(rwTreeViewExSave2.Name))
                    {
                        rwTreeViewDats2 = RwTreeViewDatas[rwTreeViewExSave2.Name];
                    }
                    else
                    {
                        rwTreeViewDats2 = new RwTreeViewExSaveData();
                        RwTreeViewDatas.Add(rwTreeViewExSave2.Name, rwTreeViewDats2);
                    }
                    rwTreeViewExSave1.SaveCurrentStates(rwTreeViewDats1);
                    rwTreeViewExSave2.SaveCurrentStates(rwTreeViewDats2);
                    // Example: tree 1 holds keys a and b, tree 2 holds b and c. After both loops
                    // tree 1 has a, b and c, with c copied from tree 2, and tree 2 has a, b and c,
                    // with a copied from tree 1; b keeps each tree's own value.
                    foreach (string s in rwTreeViewDats2.SaveExpandedStates.Keys)
                    {
                        if (!rwTreeViewDats1.SaveExpandedStates.ContainsKey(s))
                        {
                            try
                            {
                                rwTreeViewDats1.SaveExpandedStates.Add(s, rwTreeViewDats2.SaveExpandedStates[s]);
                            }
                            catch (Exception)
                            {

                            }
                        }
                    }
                    foreach (string s in rwTreeViewDats1.SaveExpandedStates.Keys)
                    {
                        if (!rwTreeViewDats2.SaveExpandedStates.ContainsKey(s))
                        {
                            try
                            {
                                rwTreeViewDats2.SaveExpandedStates.Add(s, rwTreeViewDats1.SaveExpandedStates[s]);
                            }
                            catch (Exception)
                            {

                            }
                        }
                    }
                    rwTreeViewDats1.SaveFirstVisibleNode = null;
                    rwTreeViewDats1.SaveSelectedNodes = null;
                    rwTreeViewDats1.SaveSelNode = null;
                    rwTreeViewDats2.SaveFirstVisibleNode = null;
                    rwTreeViewDats2.SaveSelectedNodes = null;
                    rwTreeViewDats2.SaveSelNode = null;
                    SaveTreeViewSettings(DbName);
                }
            }
        }
        /// <summary>
        /// Single-tree save that runs when state saving or selection saving is enabled. After
        /// capturing, it clears the parts the settings exclude: selection when SaveTreeSelected is
        /// off, and expansion plus first visible node when the collapse mode does not save states.
        /// Then it writes the file.
        /// </summary>
        public void SaveRwTreeView(string DbName, RwTreeViewExSave rwTreeViewExSave)
        {
            if (rwTreeViewExSave != null)
            {
                if (SaveTreeCollapse == MekmTreeViewCollapsStates.SaveExpanded || SaveTreeCollapse == MekmTreeViewCollapsStates.SaveCollapsed
                    || SaveTreeSelected)
                {
                    LoadTreeViewSettings(DbName);
                    RwTreeViewExSaveData rwTreeViewDats;
                    if (RwTreeViewDatas.ContainsKey(rwTreeViewExSave.Name))
                    {
                        rwTreeViewDats = RwTreeViewDatas[rwTreeViewExSave.Name];
                    }
                    else
                    {
                        rwTreeViewDats = new RwTreeViewExSaveData();
                        RwTreeViewDatas.Add(rwTreeViewExSave.Name, rwTreeViewDats);
                    }
                    rwTreeViewExSave.SaveCurrentStates(rwTreeViewDats);
                    if (!SaveTreeSelected)
                    {
                        rwTreeViewDats.SaveSelectedNodes = null;
                        rwTreeViewDats.SaveSelNode = null;
                    }
                    if (SaveTreeCollapse != MekmTreeViewCollapsStates.SaveExpanded && SaveTreeCollapse != MekmTreeViewCollapsStates.SaveCollapsed)
                    {
                        rwTreeViewDats.SaveExpandedStates = null;
                        rwTreeViewDats.SaveFirstVisibleNode = null;
                    }
                    SaveTreeViewSettings(DbName);
                }
            }
        }
        /// <summary>
        /// Sets a starting state for both trees from the collapse mode, then in the two saving
        /// modes applies the stored expansion states. ExpandAll and SaveCollapsed start fully
        /// expanded; CollapseAll and SaveExpanded start collapsed with a sole root opened.
        /// Selection and first-visible data are removed from the loaded records, so only expansion
        /// is restored. With load_only the file is loaded and the records cleaned, but the trees
        /// keep their starting state.
        /// </summary>
        public void RestoreRwTreeView(string DbName, RwTreeViewExSave rwTreeViewExSave1, RwTreeViewExSave rwTreeViewExSave2
            , bool load_only = false)
        {
            if (rwTreeViewExSave1 != null && rwTreeViewExSave2 != null)
            {
                MekmTreeViewCollapsStates state = SaveTreeCollapse;
                if (state == MekmTreeViewCollapsStates.ExpandAll || state == MekmTreeViewCollapsStates.SaveCollapsed)
                {
                    rwTreeViewExSave1.ExpandAll();
                    rwTreeViewExSave2.ExpandAll();
                }
                else
                {
                    rwTreeViewExSave1.CollapseAll();
                    // Collapsed start still opens a single root, so its children are visible.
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
                        RwTreeViewExSaveData rwTreeViewDats = RwTreeViewDatas[rwTreeViewExSave1.Name];
                        rwTreeViewDats.SaveSelectedNodes = null;
                        rwTreeViewDats.SaveSelNode = null;
                        rwTreeViewDats.SaveFirstVisibleNode = null;
                        // These clears change the cached records themselves, not copies.
                        if (!load_only)
                            rwTreeViewExSave1.RestoreCurrentStates(rwTreeViewDats, false);
                    }
                    if (RwTreeViewDatas.ContainsKey(rwTreeViewExSave2.Name))
                    {
                        RwTreeViewExSaveData rwTreeViewDats = RwTreeViewDatas[rwTreeViewExSave2.Name];
                        rwTreeViewDats.SaveSelectedNodes = null;
                        rwTreeViewDats.SaveSelNode = null;
                        rwTreeViewDats.SaveFirstVisibleNode = null;
                        if (!load_only)
                            rwTreeViewExSave2.RestoreCurrentStates(rwTreeViewDats, false);
                    }
                }
            }
        }
        /// <summary>
        /// Single-tree restore: the same starting state as the pair version, then the stored record
        /// is applied without the parts the current settings exclude, and the restored selected
        /// node is scrolled into view. With no record and a single root node, that root is
        /// selected. Any exception is swallowed, and a dialog appears only while a debugger is
        /// attached.
        /// </summary>
        public void RestoreRwTreeView(string DbName, RwTreeViewExSave rwTreeViewExSave)
        {
            try
            {
                if (rwTreeViewExSave != null)
                {
                    MekmTreeViewCollapsStates state = SaveTreeCollapse;
                    if (state == MekmTreeViewCollapsStates.ExpandAll || state == MekmTreeViewCollapsStates.SaveCollapsed)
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
                    if (SaveTreeCollapse == MekmTreeViewCollapsStates.SaveExpanded || SaveTreeCollapse == MekmTreeViewCollapsStates.SaveCollapsed
                        || SaveTreeSelected)
                    {
                        LoadTreeViewSettings(DbName);
                        if (RwTreeViewDatas.ContainsKey(rwTreeViewExSave.Name))
                        {
                            RwTreeViewExSaveData rwTreeViewDats = RwTreeViewDatas[rwTreeViewExSave.Name];
                            if (!SaveTreeSelected)
                            {
                                rwTreeViewDats.SaveSelectedNodes = null;
                                rwTreeViewDats.SaveSelNode = null;
                            }
                            if (SaveTreeCollapse != MekmTreeViewCollapsStates.SaveExpanded && SaveTreeCollapse != MekmTreeViewCollapsStates.SaveCollapsed)
                            {
                                rwTreeViewDats.SaveExpandedStates = null;
                                rwTreeViewDats.SaveFirstVisibleNode = null;
                            }
                            rwTreeViewExSave.RestoreCurrentStates(rwTreeViewDats, false);
                            // EnsureVisible expands the node's ancestors as needed and scrolls it
                            // into view.
                            if (rwTreeViewExSave.SelNode != null)
                                rwTreeViewExSave.SelNode.EnsureVisible();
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
                if (System.Diagnostics.Debugger.IsAttached)
                    frmErrorBox.ShowDialog(rwTreeViewExSave, ErrorNums.ShowDetail, "Mobile Easykey Manager", ex);
            }
        }
        /// <summary>
        /// XmlSerializer writes enum values by member name, so renaming a member makes older config
        /// files fail to load, and GetAppSettings then falls back to defaults.
        /// </summary>
        public enum MekmTreeViewCollapsStates { ExpandAll, CollapseAll, SaveCollapsed, SaveExpanded }
        /// <summary>
        /// Backing store for the lazy singleton; it stays null until UserSettings is first read.
        /// </summary>
        static MekmUserSettings userSettings = null;
        /// <summary>
        /// Instance of the overall program settings (never null).
        /// </summary>
        public static MekmUserSettings UserSettings
        {
            // First access loads the settings. GetAppSettings returns a usable object even when
            // reading fails.
            get
            {
                if (userSettings == null)
                    userSettings = GetAppSettings();
                return userSettings;
            }
        }
        /// <summary>
        /// Retrieves Settings from disk and ensures a non-null value to be returned. If the existing settings are corrupted, they are reset to default.
        /// </summary>
        /// <returns>MekmUserSettings instance</returns>
        private static MekmUserSettings GetAppSettings()
        {
            // Reads the main config first, then the side files tables, settings_statistic.xml,
            // windows and windows_main. The config is read whenever it exists, the side files only
            // once MainForm is set. Loading stays raised throughout, so the setters XmlSerializer
            // calls do not write back. Any exception in any step shows a dialog and replaces the
            // whole result with defaults, including values already read from earlier files.
            MekmUserSettings settings = null;
            XmlSerializer ser = null;
            string filename = "";
            try
            {
                Loading = true;
                filename = ApplicationDataPath + "\\config";
                FileInfo f = new FileInfo(filename);
                // A missing config file is not an error: the constructor's defaults are used.
                if (f.Exists)
                {
                    ser = new XmlSerializer(typeof(MekmUserSettings));
                    using (FileStream fs = f.OpenRead())
                    {
                        settings = (MekmUserSettings)ser.Deserialize(fs);
                        fs.Close();
                    }
                }
                else
                {
                    settings = new MekmUserSettings();
                    // Keinen Dialog, da der Fehler auch auftritt wenn noch gar keine Einstellungen existieren.
                }
                // Tree states are not read here; LoadTreeViewSettings fills them per database on
                // first use.
                settings.RwTreeViewDatas = new SerializableDictionary<string, RwTreeViewExSaveData>();
                filename = ApplicationDataPath + "\\tables";
                f = new FileInfo(filename);
                // When this runs before MainForm is set, the side dictionaries start empty, and
                // nothing in this class reads these files again for this cached instance.
                if (IsRunning && f.Exists)
                {
                    ser = new XmlSerializer(typeof(SerializableDictionary<string, ColumnSettingsType>));
                    using (FileStream fs = f.OpenRead())
                    {
                        settings.ColumnSettings = (SerializableDictionary<string, ColumnSettingsType>)ser.Deserialize(fs);
                        fs.Close();
                    }
                }
                else
                {
                    settings.ColumnSettings = new SerializableDictionary<string, ColumnSettingsType>();
                    // Keinen Dialog, da der Fehler auch auftritt wenn noch gar keine Einstellungen existieren.
                }
                {
                    // Statistic file renaming: the old name is moved to the new one only when the
                    // new one does not exist yet, and otherwise oldfilename becomes null. The
                    // value correction below therefore runs only on the load that performed the
                    // move. The move happens even before MainForm is set, and a failed move lands
                    // in the outer catch.
                    string oldfilename = ApplicationDataPath + "\\settings_statistic";
                    filename = ApplicationDataPath + "\\settings_statistic.xml";
                    if (File.Exists(oldfilename) && !File.Exists(filename))
                    {
                        File.Move(oldfilename, filename);
                    }
                    else
                        oldfilename = null;
                    f = new FileInfo(filename);
                    if (IsRunning && f.Exists)
                    {
                        ser = new XmlSerializer(typeof(SerializableDictionary<string, OnlineStatisticSettingsType>));
                        using (FileStream fs = f.OpenRead())
                        {
                            settings.OnlineStatisticSettings = (SerializableDictionary<string, OnlineStatisticSettingsType>)ser.Deserialize(fs);
                            fs.Close();
                        }
                        if (oldfilename != null)
                        {
                            foreach (OnlineStatisticSettingsType osst in settings.OnlineStatisticSettings.Values)
                            {
                                // Values of exactly 40 become 20 in memory only; they reach disk
                                // the next time the statistic file is written.
                                if (osst.PixelsPerUnit == 40)
                                {
                                    osst.PixelsPerUnit = 20;
                                }
                            }
                        }
                    }
                    else
                    {
                        settings.OnlineStatisticSettings = new SerializableDictionary<string, OnlineStatisticSettingsType>();
                        // Keinen Dialog, da der Fehler auch auftritt wenn noch gar keine Einstellungen existieren.
                    }
                }
                filename = ApplicationDataPath + "\\windows";
                f = new FileInfo(filename);
                if (IsRunning && f.Exists)
                {
                    ser = new XmlSerializer(typeof(SerializableDictionary<string, WindowPositionType>));
                    using (FileStream fs = f.OpenRead())
                    {
                        settings.WindowPositions = (SerializableDictionary<string, WindowPositionType>)ser.Deserialize(fs);
                        fs.Close();
                    }
                }
                else
                {
                    settings.WindowPositions = new SerializableDictionary<string, WindowPositionType>();
                    // Keinen Dialog, da der Fehler auch auftritt wenn noch gar keine Einstellungen existieren.
                }
                filename = ApplicationDataPath + "\\windows_main";
                f = new FileInfo(filename);
                if (IsRunning && f.Exists)
                {
                    ser = new XmlSerializer(typeof(SerializableDictionary<string, string>));
                    using (FileStream fs = f.OpenRead())
                    {
                        settings.CtrlMainTabs = (SerializableDictionary<string, string>)ser.Deserialize(fs);
                        fs.Close();
                    }
                }
                else
                {
                    settings.CtrlMainTabs = new SerializableDictionary<string, string>();
                    // Keinen Dialog, da der Fehler auch auftritt wenn noch gar keine Einstellungen existieren.
                }
            }
            catch (Exception ex)
            {
                // The file name in the message is the one being processed when the error occurred,
                // because filename is updated before each step.
                frmErrorBox.ShowDialog(null, ErrorNums.ReadUserSettingsError, "Mobile Easykey Manager", CommonTranslations.ReadUserSettingsError + "\n" + filename + "\n" + ex.Message + "\n\n" + CommonTranslations.UsingDefaultSettings, ex);
                settings = new MekmUserSettings();
                settings.ColumnSettings = new SerializableDictionary<string, ColumnSettingsType>();
                settings.OnlineStatisticSettings = new SerializableDictionary<string, OnlineStatisticSettingsType>();
                settings.WindowPositions = new SerializableDictionary<string, WindowPositionType>();
                settings.CtrlMainTabs = new SerializableDictionary<string, string>();
            }
            finally
            {
                Loading = false;
            }
            return settings;
        }
        /// <summary>
        /// Shared by all instances: while it is true, every save method returns without writing.
        /// GetAppSettings and LoadTreeViewSettings raise it and clear it in finally.
        /// </summary>
        private static bool Loading;
        /// <summary>
        /// Returns the folderpath where all settings are stored.
        /// </summary>
        public static string ApplicationDataPath
        {
            // Computed on every call, including each save, and creates the folder when it is
            // missing; a creation failure is rethrown with the folder name in its message. A
            // folder whose path ends in the suffix checked below, in any letter case, loses its
            // trailing word service (7 characters), leaving the same parent directory and the
            // shorter folder name.
            get
            {
                string folder = Branding.GetApplicationFolder();
                if (folder.ToLower().EndsWith("\\mekmservice"))
                {
                    folder = folder.Substring(0, folder.Length - "service".Length);
                }
                if (!Directory.Exists(folder))
                {
                    try
                    {
                        Directory.CreateDirectory(folder);
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(CommonTranslations.CreateAppDirectoryError + "\n(" + folder + ")\n\n" + ex.Message, ex);
                    }
                }
                return folder;
            }
        }
        /// <summary>
        /// Saves the settings to disk as XML (file "config" in ApplicationDataPath).
        /// </summary>
        private void SaveSettings()
        {
            // Nothing is written before MainForm exists or during a load. The version is stamped
            // as 1 right before serializing. The object written is the shared UserSettings
            // instance, and StreamWriter with append false replaces the whole file. Failures are
            // shown in a dialog, and the values in memory stay as they are.
            if (IsRunning && !Loading)
            {
                _actualSettingsVersion = 1;
                XmlSerializer ser = null;
                string filename = "";
                try
                {
                    filename = ApplicationDataPath;
                    ser = new XmlSerializer(typeof(MekmUserSettings));
                    using (StreamWriter file_writer = new StreamWriter(filename + "\\config", false))
                    {
                        ser.Serialize(file_writer, UserSettings);
                        file_writer.Close();
                    }
                }
                catch (Exception ex)
                {
                    frmErrorBox.ShowDialog(null, ErrorNums.SaveUserSettings, "Mobile Easykey Manager", ex);
                    return;
                }
            }
        }
        /// <summary>
        /// Saves the column settings to disk as XML (file "tables" in ApplicationDataPath).
        /// </summary>
        private void SaveTableSettings()
        {
            // Same write rules for the column dictionary into the tables file. Only
            // SaveDataGridView calls it, and only when a column record changed.
            if (IsRunning && !Loading)
            {
                XmlSerializer ser = null;
                string filename = "";
                try
                {
                    filename = ApplicationDataPath;
                    ser = new XmlSerializer(typeof(SerializableDictionary<string, ColumnSettingsType>));
                    using (StreamWriter file_writer = new StreamWriter(filename + "\\tables", false))
                    {
                        ser.Serialize(file_writer, UserSettings.ColumnSettings);
                        file_writer.Close();
                    }
                }
                catch (Exception ex)
                {
                    frmErrorBox.ShowDialog(null, ErrorNums.SaveUserSettings, "Mobile Easykey Manager", ex);
                    return;
                }
            }
        }
        /// <summary>
        /// Writes the statistic dictionary under the .xml name that GetAppSettings reads and
        /// renames old files to.
        /// </summary>
        private void SaveOnlineStatisticSettings()
        {
            if (IsRunning && !Loading)
            {
                XmlSerializer ser = null;
                string filename = "";
                try
                {
                    filename = ApplicationDataPath;
                    ser = new XmlSerializer(typeof(SerializableDictionary<string, OnlineStatisticSettingsType>));
                    using (StreamWriter file_writer = new StreamWriter(filename + "\\settings_statistic.xml", false))
                    {
                        ser.Serialize(file_writer, UserSettings.OnlineStatisticSettings);
                        file_writer.Close();
                    }
                }
                catch (Exception ex)
                {
                    frmErrorBox.ShowDialog(null, ErrorNums.SaveUserSettings, "Mobile Easykey Manager", ex);
                    return;
                }
            }
        }
        /// <summary>
        /// Writes all window and splitter records into the windows file. SaveSplitter and
        /// SaveWindowPosition call it when a record changed.
        /// </summary>
        private void SaveWindowPositions()
        {
            if (IsRunning && !Loading)
            {
                XmlSerializer ser = null;
                string filename = "";
                try
                {
                    filename = ApplicationDataPath;
                    ser = new XmlSerializer(typeof(SerializableDictionary<string, WindowPositionType>));
                    using (StreamWriter file_writer = new StreamWriter(filename + "\\windows", false))
                    {
                        ser.Serialize(file_writer, UserSettings.WindowPositions);
                        file_writer.Close();
                    }
                }
                catch (Exception ex)
                {
                    frmErrorBox.ShowDialog(null, ErrorNums.SaveUserSettings, "Mobile Easykey Manager", ex);
                    return;
                }
            }
        }
        /// <summary>
        /// Public because the tab helpers below change CtrlMainTabs in memory only; callers make
        /// the file match by calling this method.
        /// </summary>
        public void SaveCtrlMainTabs()
        {
            if (IsRunning && !Loading)
            {
                XmlSerializer ser = null;
                string filename = "";
                try
                {
                    filename = ApplicationDataPath;
                    ser = new XmlSerializer(typeof(SerializableDictionary<string, string>));
                    using (StreamWriter file_writer = new StreamWriter(filename + "\\windows_main", false))
                    {
                        ser.Serialize(file_writer, UserSettings.CtrlMainTabs);
                        file_writer.Close();
                    }
                }
                catch (Exception ex)
                {
                    frmErrorBox.ShowDialog(null, ErrorNums.SaveUserSettings, "Mobile Easykey Manager", ex);
                    return;
                }
            }
        }
        /// <summary>
        /// Same DefaultPath fallback and getter-based serialization as LastBackupPath; the copy and
        /// error-log paths below work alike.
        /// </summary>
        public string LastDocumentAddPath
        {
            get
            {
                if (_LastDocumentAddPath != "")
                    return _LastDocumentAddPath;
                else
                    return DefaultPath;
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
        public string LastDocumentCopyPath
        {
            get
            {
                if (_LastDocumentCopyPath != "")
                    return _LastDocumentCopyPath;
                else
                    return DefaultPath;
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
        public string LastErrorLogPath
        {
            get
            {
                if (_LastErrorLogPath != "")
                    return _LastErrorLogPath;
                else
                    return DefaultPath;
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
        public int ImportCSIII_From
        {
            get
            {
                return _importCSIII_From;
            }
            set
            {
                if (_importCSIII_From != value)
                {
                    _importCSIII_From = value;
                    SaveSettings();
                }
            }
        }
        public string ImportCSIII_LastFileName
        {
            get
            {
                return _importCSIII_LastFileName;
            }
            set
            {
                if (_importCSIII_LastFileName != value)
                {
                    _importCSIII_LastFileName = value;
                    SaveSettings();
                }
            }
        }
        public Guid ImportCSIII_LastProfileID
        {
            get
            {
                return _importCSIII_LastProfileID;
            }
            set
            {
                if (_importCSIII_LastProfileID != value)
                {
                    _importCSIII_LastProfileID = value;
                    SaveSettings();
                }
            }
        }
        public Guid ImportCSIII_LastModulID
        {
            get
            {
                return _importCSIII_LastModulID;
            }
            set
            {
                if (_importCSIII_LastModulID != value)
                {
                    _importCSIII_LastModulID = value;
                    SaveSettings();
                }
            }
        }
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
        /// <summary>
        /// ConcatNameAuto reads this through the shared instance, so changing it switches the order
        /// for all names formatted afterwards.
        /// </summary>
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
        public bool ctrlCenterAlarm_OrderByMekmTime
        {
            get
            {
                return _ctrlCenterAlarm_OrderByMekmTime;
            }
            set
            {
                if (_ctrlCenterAlarm_OrderByMekmTime != value)
                {
                    _ctrlCenterAlarm_OrderByMekmTime = value;
                    SaveSettings();
                }
            }
        }
        public bool ctrlCenterAlarm_HistEnabled
        {
            get
            {
                return _ctrlCenterAlarm_HistEnabled;
            }
            set
            {
                if (_ctrlCenterAlarm_HistEnabled != value)
                {
                    _ctrlCenterAlarm_HistEnabled = value;
                    SaveSettings();
                }
            }
        }
        public int ctrlCenterAlarm_HistIndex
        {
            get
            {
                return _ctrlCenterAlarm_HistIndex;
            }
            set
            {
                if (_ctrlCenterAlarm_HistIndex != value)
                {
                    _ctrlCenterAlarm_HistIndex = value;
                    SaveSettings();
                }
            }
        }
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
        public bool ctrlCenterAlarmUsers_OrderByMekmTime
        {
            get
            {
                return _ctrlCenterAlarmUsers_OrderByMekmTime;
            }
            set
            {
                if (_ctrlCenterAlarmUsers_OrderByMekmTime != value)
                {
                    _ctrlCenterAlarmUsers_OrderByMekmTime = value;
                    SaveSettings();
                }
            }
        }
        public bool ctrlCenterAlarmUsers_HistEnabled
        {
            get
            {
                return _ctrlCenterAlarmUsers_HistEnabled;
            }
            set
            {
                if (_ctrlCenterAlarmUsers_HistEnabled != value)
                {
                    _ctrlCenterAlarmUsers_HistEnabled = value;
                    SaveSettings();
                }
            }
        }
        public int ctrlCenterAlarmUsers_HistIndex
        {
            get
            {
                return _ctrlCenterAlarmUsers_HistIndex;
            }
            set
            {
                if (_ctrlCenterAlarmUsers_HistIndex != value)
                {
                    _ctrlCenterAlarmUsers_HistIndex = value;
                    SaveSettings();
                }
            }
        }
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
        public bool ctrlCenterAlarmBat_OrderByMekmTime
        {
            get
            {
                return _ctrlCenterAlarmBat_OrderByMekmTime;
            }
            set
            {
                if (_ctrlCenterAlarmBat_OrderByMekmTime != value)
                {
                    _ctrlCenterAlarmBat_OrderByMekmTime = value;
                    SaveSettings();
                }
            }
        }
        public bool ctrlCenterAlarmBat_HistEnabled
        {
            get
            {
                return _ctrlCenterAlarmBat_HistEnabled;
            }
            set
            {
                if (_ctrlCenterAlarmBat_HistEnabled != value)
                {
                    _ctrlCenterAlarmBat_HistEnabled = value;
                    SaveSettings();
                }
            }
        }
        public int ctrlCenterAlarmBat_HistIndex
        {
            get
            {
                return _ctrlCenterAlarmBat_HistIndex;
            }
            set
            {
                if (_ctrlCenterAlarmBat_HistIndex != value)
                {
                    _ctrlCenterAlarmBat_HistIndex = value;
                    SaveSettings();
                }
            }
        }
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
        public bool ctrlCenterAlarmSwUser_OrderByMekmTime
        {
            get
            {
                return _ctrlCenterAlarmSwUser_OrderByMekmTime;
            }
            set
            {
                if (_ctrlCenterAlarmSwUser_OrderByMekmTime != value)
                {
                    _ctrlCenterAlarmSwUser_OrderByMekmTime = value;
                    SaveSettings();
                }
            }
        }
        public bool ctrlCenterAlarmSwUser_HistEnabled
        {
            get
            {
                return _ctrlCenterAlarmSwUser_HistEnabled;
            }
            set
            {
                if (_ctrlCenterAlarmSwUser_HistEnabled != value)
                {
                    _ctrlCenterAlarmSwUser_HistEnabled = value;
                    SaveSettings();
                }
            }
        }
        public int ctrlCenterAlarmSwUser_HistIndex
        {
            get
            {
                return _ctrlCenterAlarmSwUser_HistIndex;
            }
            set
            {
                if (_ctrlCenterAlarmSwUser_HistIndex != value)
                {
                    _ctrlCenterAlarmSwUser_HistIndex = value;
                    SaveSettings();
                }
            }
        }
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
        public int StatRangeNum_Days
        {
            get
            {
                return _StatRangeNum_Days;
            }
            set
            {
                if (_StatRangeNum_Days != value)
                {
                    _StatRangeNum_Days = value;
                    SaveSettings();
                }
            }
        }
        public int StatRangeNum_Weeks
        {
            get
            {
                return _StatRangeNum_Weeks;
            }
            set
            {
                if (_StatRangeNum_Weeks != value)
                {
                    _StatRangeNum_Weeks = value;
                    SaveSettings();
                }
            }
        }
        public int StatRangeNum_Months
        {
            get
            {
                return _StatRangeNum_Months;
            }
            set
            {
                if (_StatRangeNum_Months != value)
                {
                    _StatRangeNum_Months = value;
                    SaveSettings();
                }
            }
        }
        public int StatRangeNum_Years
        {
            get
            {
                return _StatRangeNum_Years;
            }
            set
            {
                if (_StatRangeNum_Years != value)
                {
                    _StatRangeNum_Years = value;
                    SaveSettings();
                }
            }
        }
        public int StatRangeIndex
        {
            get
            {
                return _StatRangeIndex;
            }
            set
            {
                if (_StatRangeIndex != value)
                {
                    _StatRangeIndex = value;
                    SaveSettings();
                }
            }
        }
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
        /// <summary>
        /// A splitter distance kept as a plain number, defaulting to 200. It is neither DPI-scaled
        /// nor per mille like SaveSplitter's values.
        /// </summary>
        public int SearchInvoiceSplitterDistance
        {
            get
            {
                return _searchInvoiceSplitterDistance;
            }
            set
            {
                if (_searchInvoiceSplitterDistance != value)
                {
                    _searchInvoiceSplitterDistance = value;
                    SaveSettings();
                }
            }
        }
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
        /// Returns the stored string, or an empty string for an unknown name. TryGetValue leaves
        /// result null on a miss, so the explicit "" keeps callers from receiving null.
        /// </summary>
        public string GetMainTabs(string name)
        {
            string result = "";
            if (CtrlMainTabs.TryGetValue(name, out result))
                return result;
            else
                return "";
        }
        /// <summary>
        /// Returns a copied array of the keys, so a caller can change CtrlMainTabs while looping
        /// over the result.
        /// </summary>
        public string[] GetMainTabsKeys()
        {
            string[] keys = new string[CtrlMainTabs.Count];
            CtrlMainTabs.Keys.CopyTo(keys, 0);
            return keys;
        }
        /// <summary>
        /// Clears memory only; the windows_main file changes when SaveCtrlMainTabs runs.
        /// </summary>
        public void ClearMainTabs()
        {
            CtrlMainTabs.Clear();
        }
        /// <summary>
        /// Adds or replaces the entry without saving.
        /// </summary>
        public void SetMainTabs(string name, string value)
        {
            CtrlMainTabs[name] = value;
        }
        /// <summary>
        /// Any exception from Remove is swallowed, and nothing is saved.
        /// </summary>
        public void RemoveMainTabs(string name)
        {
            try { CtrlMainTabs.Remove(name); }
            catch { }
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
        /// <summary>
        /// Master switch for the form geometry methods. When false, SaveWindowPosition records
        /// nothing, RestoreWindowPosition falls back to centring and RestoreWindowSize does
        /// nothing. SaveSplitter and RestoreSplitter do not check it.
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
        /// <summary>
        /// Decides whether RestoreWindowPosition(Form) restores the stored position, and whether
        /// FitToScreen corrects the position of Manual forms.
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
        /// <summary>
        /// When true, positions are restored as offsets from MainForm's corner instead of absolute
        /// coordinates; the main form itself is always absolute.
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
        /// <summary>
        /// ExpandAll and CollapseAll only set a starting state. SaveExpanded and SaveCollapsed also
        /// save expansion states and restore them on top of a collapsed or an expanded start.
        /// </summary>
        public MekmTreeViewCollapsStates SaveTreeCollapse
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
        /// Decides whether the single-tree methods keep selected nodes; the pair methods always
        /// drop the selection.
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
        /// <summary>
        /// Stored with the other module settings. ConcatNameAuto does not read it; it uses
        /// frmUsers_LastnameFirstname.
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
        /// <summary>
        /// Auto chooses the number of decimals by magnitude; see FormatBtr.
        /// </summary>
        public enum BtrFormats { Auto, Hours, HoursWithFraction, HoursMinutes, HoursMinutesSeconds }
        private BtrFormats _btrFormat = BtrFormats.Auto;
        /// <summary>
        /// The getter turns Hours into Auto, changing the field in memory, when the loaded file
        /// carried no version stamp, i.e. ActualSettingsVersion below 1. After a save has stamped
        /// the version, Hours stays Hours.
        /// </summary>
        public BtrFormats btrFormat
        {
            get
            {
                if (_btrFormat == BtrFormats.Hours && _actualSettingsVersion < 1)
                {
                    _btrFormat = BtrFormats.Auto;
                }
                return _btrFormat;
            }
            // XmlSerializer uses this setter while loading, so a non-Auto value in the file raises
            // BtrFormatChanged during GetAppSettings while the save itself is suppressed. A
            // handler exception is swallowed, and it stops the remaining handlers in the
            // invocation list.
            set
            {
                if (_btrFormat != value)
                {
                    _btrFormat = value;
                    SaveSettings();
                    if (BtrFormatChanged != null)
                    {
                        try
                        {
                            BtrFormatChanged(this, EventArgs.Empty);
                        }
                        catch { }
                    }
                }
            }
        }
        /// <summary>
        /// Static, so handlers stay referenced until they are removed, and changes on any instance
        /// raise it.
        /// </summary>
        public static event EventHandler BtrFormatChanged;
        /// <summary>
        /// Formats with the current btrFormat, including the Hours-to-Auto correction in its
        /// getter.
        /// </summary>
        public string FormatBtr(long seconds)
        {
            return FormatBtr(seconds, btrFormat);
        }
        /// <summary>
        /// Turns a signed number of seconds into text, formatting the magnitude and prefixing a
        /// minus for negative input. The hour formats divide by 3600 and use the current culture's
        /// decimal separator. The clock formats split the value into hours, two-digit minutes and
        /// two-digit seconds, with hours not limited.
        /// </summary>
        public string FormatBtr(long seconds, BtrFormats btrFormat)
        {
            long result = seconds;
            string resultPrefix = "";
            if (result < 0)
            {
                resultPrefix = "-";
                result *= -1;
            }
            switch (btrFormat)
            {
                // Auto picks fewer decimals as the value grows: 3 s gives 0.0008, 20 s gives
                // 0.006, 1800 s gives 0.50, 72000 s gives 20.0 and 400000 s gives 111, each
                // followed by the unit.
                case BtrFormats.Auto:
                case BtrFormats.HoursWithFraction:
                case BtrFormats.Hours:
                    // Zero is handled first and has no prefix: Hours and Auto give 0,
                    // HoursWithFraction gives 0.00, each followed by the unit.
                    if (result == 0)
                    {
                        return (btrFormat == BtrFormats.HoursWithFraction ? 0.0.ToString("0.00") : 0.ToString()) + " " + CommonTranslations.BtrHoursUnit;
                    }
                    else if (result < 4 && btrFormat == BtrFormats.Auto)
                    {
                        return resultPrefix + ((double)result / 3600).ToString("0.0000") + " " + CommonTranslations.BtrHoursUnit;
                    }
                    else if (result < 36 && btrFormat == BtrFormats.Auto)
                    {
                        return resultPrefix + ((double)result / 3600).ToString("0.000") + " " + CommonTranslations.BtrHoursUnit;
                    }
                    else if (btrFormat == BtrFormats.HoursWithFraction)
                    {
                        // HoursWithFraction always shows two decimals, e.g. 5400 s gives 1.50.
                        return resultPrefix + ((double)result / 3600).ToString("0.00") + " " + CommonTranslations.BtrHoursUnit;
                    }
                    else if (result < 36000 && btrFormat == BtrFormats.Auto)
                    {
                        return resultPrefix + ((double)result / 3600).ToString("0.00") + " " + CommonTranslations.BtrHoursUnit;
                    }
                    else if (result < 360000 && btrFormat == BtrFormats.Auto)
                    {
                        return resultPrefix + ((double)result / 3600).ToString("0.0") + " " + CommonTranslations.BtrHoursUnit;
                    }
                    else
                    {
                        // Hours lands here for every non-zero value and rounds to whole hours,
                        // e.g. 5000 s (about 1.39 h) gives 1; large Auto values also land here.
                        return resultPrefix + ((double)result / 3600).ToString("0") + " " + CommonTranslations.BtrHoursUnit;
                    }
                case BtrFormats.HoursMinutes:
                case BtrFormats.HoursMinutesSeconds:
                // A value outside the enum falls through to the full clock format.
                default:
                    // Clock formats: 3725 s gives sec 5, then 3720 / 60 = 62 minutes, giving min 2
                    // and hours 1. HoursMinutes prints 1:02 and drops the seconds without
                    // rounding, and HoursMinutesSeconds prints 1:02:05. Hours do not wrap at 24,
                    // so 90000 s prints 25:00:00.
                    long sec = result % 60;
                    result -= sec;
                    result /= 60;
                    long min = result % 60;
                    result -= min;
                    result /= 60;
                    switch (btrFormat)
                    {
                        case BtrFormats.HoursMinutes:
                            return resultPrefix + result.ToString() + ":" + min.ToString("00");
                        case BtrFormats.HoursMinutesSeconds:
                        default:
                            return resultPrefix + result.ToString() + ":" + min.ToString("00") + ":" + sec.ToString("00");
                    }
            }
        }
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
        private bool _viewToolbar2;
        private bool _restore_StripTimestamp = false;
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
        /// <summary>
        /// Compares width and height separately. The stored size is raw pixels, not divided by the
        /// DPI factor like the window records.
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
        private string _LastOrderFilePath = "";
        /// <summary>
        /// Falls back to DefaultPath like LastBackupPath, with the same serialization effect;
        /// LastMEKM2FilePath below works alike.
        /// </summary>
        public string LastOrderFilePath
        {
            get
            {
                if (_LastOrderFilePath != "")
                    return _LastOrderFilePath;
                else
                    return DefaultPath;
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
        private string _LastMEKM2FilePath = "";
        public string LastMEKM2FilePath
        {
            get
            {
                if (_LastMEKM2FilePath != "")
                    return _LastMEKM2FilePath;
                else
                    return DefaultPath;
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
        private string _LastFiImportDirectory = "";
        /// <summary>
        /// Unlike the path properties above, this returns the stored value even when it is empty.
        /// The same holds for LastOrderActiveSyncPath, LastReportDirectory, LastStatisticDirectory,
        /// LastDepartureControlImportExportDirectory, LastKmlDir and LogExportCsvLastDir.
        /// </summary>
        public string LastFiImportDirectory
        {
            get
            {
                return _LastFiImportDirectory;
            }
            set
            {
                if (_LastFiImportDirectory != value)
                {
                    _LastFiImportDirectory = value;
                    SaveSettings();
                }
            }
        }
        private string _LastOrderActiveSyncPath = "";
        public string LastOrderActiveSyncPath
        {
            get
            {
                return _LastOrderActiveSyncPath;
            }
            set
            {
                if (_LastOrderActiveSyncPath != value)
                {
                    _LastOrderActiveSyncPath = value;
                    SaveSettings();
                }
            }
        }
        private string _LastOrderMailAddress = "";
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
        /// <summary>
        /// A fixed constructed date is returned until the first search time is stored.
        /// </summary>
        private DateTime _AutoSearchProgUpdateLastSerach = new DateTime(2000, 1, 1);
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
        /// Stored as text only; this class does not interpret it.
        /// </summary>
        private string _AutoSearchProgUpdateSkip = "";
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
        private bool _HardwareSettingsNetworkDevicesFilter = true;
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
        /// <summary>
        /// The day count defaults to 30 and is stored without checks.
        /// </summary>
        private int _HardwareSettingsNetworkDevicesFilterDays = 30;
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
        private bool _ReportSelectTimeByDays = true;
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
        private int _ReportSelectTimeDays = 7;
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
        private string _LastReportDirectory = "";
        public string LastReportDirectory
        {
            get
            {
                return _LastReportDirectory;
            }
            set
            {
                if (_LastReportDirectory != value)
                {
                    _LastReportDirectory = value;
                    SaveSettings();
                }
            }
        }
        private string _LastStatisticDirectory = "";
        public string LastStatisticDirectory
        {
            get
            {
                return _LastStatisticDirectory;
            }
            set
            {
                if (_LastStatisticDirectory != value)
                {
                    _LastStatisticDirectory = value;
                    SaveSettings();
                }
            }
        }
        private string _GlobalExceptionMail_Company = "";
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
        private string _GlobalExceptionMail_Name = "";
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
        private string _GlobalExceptionMail_EmailAddress = "";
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
        private string _GlobalExceptionMail_Phone = "";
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
        private bool _ModulLogViewDepartureControl_ViewMultiline = true;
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
        private bool _DepartureControlText_ViewSpace = false;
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
        private string _LastDepartureControlImportExportDirectory = "";
        public string LastDepartureControlImportExportDirectory
        {
            get
            {
                return _LastDepartureControlImportExportDirectory;
            }
            set
            {
                if (_LastDepartureControlImportExportDirectory != value)
                {
                    _LastDepartureControlImportExportDirectory = value;
                    SaveSettings();
                }
            }
        }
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
        /// <summary>
        /// Returns -1 until a value is stored.
        /// </summary>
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
        /// <summary>
        /// The check-in and check-out groups default to width 350 and offsets 50. These are stored
        /// as plain numbers, without the DPI division used for window records.
        /// </summary>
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
        /// <summary>
        /// Nullable dates use the lifted != operator: null and a date count as different, and two
        /// nulls as equal, so assigning null twice saves once.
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
        /// <summary>
        /// Span defaults to 60 and is stored without range checks. UseMinutePins defaults to false
        /// and UseStartEndPins to true.
        /// </summary>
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
        /// <summary>
        /// Like every compare-store-save property above, a change here rewrites the whole config
        /// file, not just this value.
        /// </summary>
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
    }
}
