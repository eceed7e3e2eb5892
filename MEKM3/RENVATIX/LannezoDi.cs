/*
 * Builds and maintains an in-memory lookup dataset that turns GUIDs, table names, column keys,
 * module-type numbers and trace-action numbers into display captions and icons. The constructor
 * first collects user-defined column captions from the database settings. FillDiTables then clears
 * and rebuilds every lookup table from code-defined rows, a few database fills and translated
 * captions, and finishes by building the TableIndex hashtable. MergeNewElements later keeps
 * DiAllElements current: for each source table it reads MAX(Timestamp) and compares it with the
 * marker from its previous call, and on a change it fetches the newer rows into a shared scratch
 * table and merges them by ID. FillDiTables resets every marker to 0, so the next MergeNewElements
 * call reloads each non-empty table in full.
 */
using MEKM3;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ValsaRa;
using MekmTranslator;

namespace RENVATIX
{
    /// <summary>
    /// Derives from TransObject, whose TranslateTransObject and TranslateEnum this class calls. It
    /// owns three disposable objects that it creates itself: the dataset dsDi, the table adapter
    /// and the scratch table, all released by Dispose. One instance works against one connection.
    /// The lookup data lives in dsDi and TableIndex, and the per-table markers decide what
    /// MergeNewElements fetches next.
    /// </summary>
    public class LannezoDi : TransObject, IDisposable
    {
        /// <summary>
        /// The reference is readonly and never changes, but FillDiTables clears and refills its
        /// tables and MergeNewElements updates DiAllElements in place. Callers that keep dsDi, or
        /// one of its tables, therefore see those changes without fetching it again.
        /// </summary>
        public readonly DataSetLocal dsDi;
        /// <summary>
        /// Maps a translation key such as "Table\\Users\\U3" to the caption set in the database
        /// settings. It is filled only in the constructor, so settings changed later apply only to
        /// a new instance. AddDiColumns, AddDiColumnsManual and AddDiColumnsManualStrings check it
        /// before they fall back to a translation.
        /// </summary>
        private Dictionary<string, string> userDefinedColumns = new Dictionary<string, string>();

        /// <summary>
        /// Maps each table name in DiTables (the enum name, such as "Modules") to its short ID.
        /// FillDiTables assigns a new Hashtable on every call, so a reference taken earlier keeps
        /// the old contents. The default Hashtable comparer is case-sensitive, so "modules" is not
        /// found.
        /// </summary>
        public Hashtable TableIndex;


        /// <summary>
        /// Supplied by the caller and may be null, in which case FillDiTables adds only
        /// code-defined rows. GetMaxTimestamp reads connection.State, so MergeNewElements needs a
        /// non-null connection.
        /// </summary>
        private SqlConnection connection;
        /// <summary>
        /// Receives the same connection in the constructor. Every DiAllElements fill goes through
        /// this adapter: the full ones in FillDiTables and the incremental ones in the Merge
        /// methods.
        /// </summary>
        private RENVATIX.DataSetLocalTableAdapters.DiAllElementsTableAdapter taDiAllElements;

        /// <summary>
        /// A scratch table that every Merge method fills and then merges into dsDi.DiAllElements.
        /// It is created once and reused, so each Merge method must clear it before its own fill.
        /// </summary>
        private DataSetLocal.DiAllElementsDataTable dtAllElementsTemp;

        /// <summary>
        /// These are the labels FillDiTables writes into DiTraceActions, one per DbolAction value,
        /// and History_ViewConfidentialData serves two actions. Because they are static, every
        /// instance shares them and they can be read before any instance exists.
        /// </summary>
        public static readonly string History_AddRow = "Hinzugefügt";
        public static readonly string History_ChangeData = "Geändert";
        public static readonly string History_DelRow = "Gelöscht";
        public static readonly string History_Login = "Eingeloggt";
        public static readonly string History_LoginFailure = "Einlogg-Versuch";
        public static readonly string History_Logout = "Ausgeloggt";
        public static readonly string History_OpenDB = "Geöffnet";
        public static readonly string History_CloseDB = "Geschlossen";
        public static readonly string History_ViewConfidentialData = "Vertrauliche Daten";
        public static readonly string History_BackupDB = "Backup";
        public static readonly string History_ExportLog = "Logbuch Export";
        public static readonly string History_ExportBtr = "Betriebsstunden Export";
        public static readonly string History_ExportGps = "GPS Export";

        /// <summary>
        /// Holds one marker per tracked source table: the MAX(Timestamp) that the matching Merge
        /// method read on its last call, packed into a long by GetMaxTimestamp. Zero means no
        /// marker yet, either because the table was never read or because it was empty. A fetch
        /// from a zero marker returns the whole table. FillDiTables resets all of these fields to
        /// 0.
        /// </summary>
        private long maxTimestampDeleted;
        private long maxTimestampLogEntries;
        private long maxTimestampModules;
        private long maxTimestampLocations;
        private long maxTimestampDocuments;
        private long maxTimestampModulGroups;
        private long maxTimestampLocationGroups;
        private long maxTimestampProfiles;
        private long maxTimestampKpiProfiles;
        private long maxTimestampProfileGroups;
        private long maxTimestampAlarmProfiles;
        private long maxTimestampAlarmProfileGroups;
        private long maxTimestampSmsActions;
        private long maxTimestampUserGroups;
        private long maxTimestampIcons;
        private long maxTimestampDgRightsGlobal;
        private long maxTimestampDgRightsScope;
        private long maxTimestampShiftModels;
        private long maxTimestampHolidayList;
        private long maxTimestampModulClasses;
        private long maxTimestampFiProfileGroups;
        private long maxTimestampFiProfile;
        private long maxTimestampTrainingEvents;
        private long maxTimestampTrainingEventPdfForms;

        /// <summary>
        /// Translation runs once, when the type is first used.
        /// </summary>
        static LannezoDi()
        {
            // Writes a trace line to the console when the type is initialised, which the runtime
            // does once per application domain.
            Console.WriteLine("LannezoDi static Constructor");

            TranslateTransObject(typeof(LannezoDi));
        }


        /// <summary>
        /// Calling this triggers the static constructor early, before any instance is needed, and
        /// translates again.
        /// </summary>
        public static void PreTranslate()
        {
            TranslateTransObject(typeof(LannezoDi));
        }

        /// <summary>
        /// A null Connection is accepted. The adapter then gets a null connection, and FillDiTables
        /// skips its database fills, so the instance holds only rows defined in code until a
        /// connection is available.
        /// </summary>
        public LannezoDi(SqlConnection Connection)
        {
            // Extra module fields use zero-based keys. For example, a name in slot 0 becomes
            // "Table\\Modules\\M0", while the alarm keys below are numbered from 1
            // ("AlarmProfileBtr1" for slot 0).
            for (int i = 0; i < MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.FieldNames.Length; i++)
            {
                // Empty or blank names are skipped, so a column without a user-defined name falls
                // back to the translated caption.
                if (!string.IsNullOrWhiteSpace(MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.FieldNames[i]))
                {
                    // Example: FieldNames = { "Cost centre", "", "Shift" } adds
                    // "Table\\Modules\\M0" and "Table\\Modules\\M2", and slot 1 is skipped. An
                    // entry takes effect only if the Modules table has a column with that name,
                    // because AddDiColumns builds its lookup key from the real column names.
                    userDefinedColumns.Add("Table\\Modules\\M" + i, MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.FieldNames[i]);
                }
            }

            // Each named operating-hours alarm adds three captions: its profile column and its
            // value and state columns, all built from the same alarm name.
            for (int i = 0; i < MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmName.Length; i++)
            {
                // Example: a name "Service" in slot 2 adds keys ending in "AlarmProfileBtr3",
                // "DbBtrAlarmValue3" and "DbBtrAlarmState3". Each caption is made by inserting
                // "Service" into the matching CommonTranslations format string.
                if (!string.IsNullOrWhiteSpace(MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmName[i]))
                {
                    // Dictionary.Add throws on a repeated key. The prefixes used by the loops
                    // differ, so one slot adds each key only once.
                    userDefinedColumns.Add("Table\\Modules\\AlarmProfileBtr" + (i + 1), string.Format(CommonTranslations.ProfileForBtrAlarm, MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmName[i]));
                    // These two keys have no table segment after "Table\\". Only the bare-name
                    // lookups in AddDiColumnsManual and AddDiColumnsManualStrings, which build
                    // keys as "Table\\" plus a name, can match them.
                    userDefinedColumns.Add("Table\\DbBtrAlarmValue" + (i + 1), string.Format(CommonTranslations.BtrAlarmValueX, MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmName[i]));
                    userDefinedColumns.Add("Table\\DbBtrAlarmState" + (i + 1), string.Format(CommonTranslations.BtrAlarmStateX, MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmName[i]));
                }
            }
            // UVV alarms use the same one-based numbering, but their value and state keys put the
            // number in the middle. Slot 0 gives "DbUvvAlarm_Uvv1AlarmValue" and
            // "DbUvvAlarm_Uvv1AlarmState".
            for (int i = 0; i < MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName.Length; i++)
            {
                if (!string.IsNullOrWhiteSpace(MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[i]))
                {
                    userDefinedColumns.Add("Table\\Modules\\AlarmProfileUvv" + (i + 1), string.Format(CommonTranslations.ProfileForUvvAlarm, MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[i]));
                    userDefinedColumns.Add("Table\\DbUvvAlarm_Uvv" + (i + 1) + "AlarmValue", string.Format(CommonTranslations.UvvAlarmValueX, MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[i]));
                    userDefinedColumns.Add("Table\\DbUvvAlarm_Uvv" + (i + 1) + "AlarmState", string.Format(CommonTranslations.UvvAlarmStateX, MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[i]));
                }
            }
            // User and battery extra fields also use zero-based "U" + index keys, under different
            // table prefixes.
            for (int i = 0; i < MekmDatabaseSettings.DatabaseSettins.UserExtraFields.FieldNames.Length; i++)
            {
                if (!string.IsNullOrWhiteSpace(MekmDatabaseSettings.DatabaseSettins.UserExtraFields.FieldNames[i]))
                {
                    // These keys are matched by AddDiColumns for the Users table, whose columns
                    // come from UsersDataTable.
                    userDefinedColumns.Add("Table\\Users\\U" + i, MekmDatabaseSettings.DatabaseSettins.UserExtraFields.FieldNames[i]);
                }
            }
            // Each named expiration-date slot adds two Users captions numbered from 1, so slot 0
            // gives "ExpirationDate1" and "AlarmProfileExpiration1".
            for (int i = 0; i < MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName.Length; i++)
            {
                if (!string.IsNullOrWhiteSpace(MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName[i]))
                {
                    userDefinedColumns.Add("Table\\Users\\ExpirationDate" + (i + 1), string.Format(CommonTranslations.ExpirationDateX, MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName[i]));
                    userDefinedColumns.Add("Table\\Users\\AlarmProfileExpiration" + (i + 1), string.Format(CommonTranslations.ProfileForExpirationDate, MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName[i]));
                }
            }
            for (int i = 0; i < MekmDatabaseSettings.DatabaseSettins.BatteryExtraFields.FieldNames.Length; i++)
            {
                if (!string.IsNullOrWhiteSpace(MekmDatabaseSettings.DatabaseSettins.BatteryExtraFields.FieldNames[i]))
                {
                    // In FillDiTables, Batteries takes its columns from UsersDataTable, so these
                    // "Table\\Batteries\\U" keys meet the same U-numbered column names as the user
                    // keys. They stay separate because the table segment differs.
                    userDefinedColumns.Add("Table\\Batteries\\U" + i, MekmDatabaseSettings.DatabaseSettins.BatteryExtraFields.FieldNames[i]);
                }
            }
            // Battery expiration slots mirror the user expiration slots and reuse the same two
            // format strings under the Batteries prefix.
            for (int i = 0; i < MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmName.Length; i++)
            {
                if (!string.IsNullOrWhiteSpace(MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmName[i]))
                {
                    userDefinedColumns.Add("Table\\Batteries\\ExpirationDate" + (i + 1), string.Format(CommonTranslations.ExpirationDateX, MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmName[i]));
                    userDefinedColumns.Add("Table\\Batteries\\AlarmProfileExpiration" + (i + 1), string.Format(CommonTranslations.ProfileForExpirationDate, MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmName[i]));
                }
            }

            // The caption dictionary above must be complete before FillDiTables runs, because
            // AddDiColumns and AddDiColumnsManual look captions up in it.
            connection = Connection;
            // dtAllElementsTemp has the same typed schema as dsDi.DiAllElements. That is what lets
            // DataTable.Merge match the fetched rows to existing ones by ID.
            dtAllElementsTemp = new DataSetLocal.DiAllElementsDataTable();
            dsDi = new DataSetLocal();
            taDiAllElements = new RENVATIX.DataSetLocalTableAdapters.DiAllElementsTableAdapter();
            // This must be assigned before FillDiTables runs, because its database fills use this
            // adapter and therefore this connection.
            taDiAllElements.Connection = connection;
            // ClearBeforeFill is false, so each Fill call in FillDiTables and each merge appends
            // to the target table instead of replacing what earlier calls loaded.
            taDiAllElements.ClearBeforeFill = false;
            // This runs the first full build only. MergeNewElements is not called here, so rows
            // from the timestamp-tracked tables, such as modules or profiles, are absent until a
            // caller runs it.
            FillDiTables();
        }

        /// <summary>
        /// Icons are stored as elements whose ID and icon are the same GUID, with an empty name.
        /// The flag marks X icons.
        /// </summary>
        private void AddIconToDiAllElements(Guid IconID, bool isXIcon = false)
        {
            // The name is empty, so looking up an icon GUID finds an entry without a caption.
            // DiAllElements is keyed by ID, as FindByID shows, so adding a GUID already present
            // makes the add throw. Each icon constant passed here must therefore differ from every
            // row added before it.
            dsDi.DiAllElements.AddDiAllElementsRow(IconID, "", IconID, isXIcon);
        }

        /// <summary>
        /// The caption is looked up under "Table\\" + the enum name, and falls back to the enum
        /// name itself. The enum value cast to short becomes the table ID that TableIndex later
        /// maps from the name.
        /// </summary>
        private void AddDiTable(DataSetLocal.DiTablesDataTable dtDiTables, MekmDt.Tables diTable, Guid guidIcon)
        {
            // Example: MekmDt.Tables.Modules gives a row with the ID (short)Modules, the
            // translation of "Table\\Modules" (or "Modules" if there is none), the name "Modules"
            // that TableIndex uses as its key, and the given icon.
            dtDiTables.AddDiTablesRow(
            (short)diTable,
            MekmLanguages.Translate("Table\\" + diTable.ToString(), diTable.ToString()),
            diTable.ToString(),
            guidIcon);
        }

        /// <summary>
        /// Builds one caption per column of the given table, keyed "Table.Column". A user-defined
        /// name wins over the translation. Untranslated columns get the fallback "#Table.Column".
        /// </summary>
        private void AddDiColumns(DataSetLocal.DiColumnsDataTable dtDiColumns, MekmDt.Tables diTable, DataTable dt)
        {
            // Only the schema of dt is read. Its rows are never looked at, so a new, empty typed
            // table is enough.
            foreach (DataColumn column in dt.Columns)
            {
                // Example: for the Users table and column U3 the key is "Table\\Users\\U3". If the
                // settings named user extra field 3 "Badge", the row is ("Users.U3", "Badge");
                // otherwise the caption is the translation of that key, or "#Users.U3".
                string key = "Table\\" + diTable.ToString() + "\\" + column.ColumnName;
                string userText;
                // A user-defined caption replaces the translation entirely, even when the key has
                // one.
                if (userDefinedColumns.TryGetValue(key, out userText))
                {
                    dtDiColumns.AddDiColumnsRow(
                    diTable.ToString() + "." + column.ColumnName,
                    userText);
                }
                else
                {
                    dtDiColumns.AddDiColumnsRow(
                    diTable.ToString() + "." + column.ColumnName,
                    MekmLanguages.Translate(key, "#" + diTable.ToString() + "." + column.ColumnName));
                }
            }
            // The passed table exists only to list its columns. Callers pass a new instance, and
            // it is disposed here.
            dt.Dispose();
        }

        /// <summary>
        /// This overload is for tables whose captions are listed by name. It does not consult the
        /// user-defined captions.
        /// </summary>
        private void AddDiColumns(DataSetLocal.DiColumnsDataTable dtDiColumns, MekmDt.Tables diTable, params string[] ColumnNames)
        {
            // Example: Documents with "FileSize" gives the row ("Documents.FileSize", translation
            // of "Table\\Documents\\FileSize" or "#Documents.FileSize"). Each name must be new in
            // DiColumns, which is keyed by ID, or the add throws.
            foreach (string columnName in ColumnNames)
            {
                dtDiColumns.AddDiColumnsRow(
                diTable.ToString() + "." + columnName,
                MekmLanguages.Translate("Table\\" + diTable.ToString() + "\\" + columnName, "#" + diTable.ToString() + "." + columnName));
            }
        }

        /// <summary>
        /// Adds captions for the MekmDt.Columns values, keyed by the bare enum name instead of
        /// "Table.Column". A user-defined caption takes precedence over the translation.
        /// </summary>
        private void AddDiColumnsManual(DataSetLocal.DiColumnsDataTable dtDiColumns)
        {
            // Enum.GetValues yields one entry per name, and ToString of an aliased value returns a
            // single name. The FindByID check therefore also skips the second alias instead of
            // adding its key twice.
            foreach (MekmDt.Columns column in Enum.GetValues(typeof(MekmDt.Columns)))
            {
                // "ID" has its row (an empty caption) from FillDiTables.
                if (dtDiColumns.FindByID(column.ToString()) != null)
                    continue;
                // Keys here are "Table\\" plus the bare name, the same form the BTR and UVV alarm
                // entries in userDefinedColumns use, so those captions override the translation
                // here. The fallback is the bare name, without the "#" prefix that AddDiColumns
                // adds.
                string key = "Table\\" + column.ToString();
                string userText;
                if (userDefinedColumns.TryGetValue(key, out userText))
                {
                    dtDiColumns.AddDiColumnsRow(column.ToString(), userText);
                }
                else
                {
                    dtDiColumns.AddDiColumnsRow(column.ToString(), MekmLanguages.Translate(key, column.ToString()));
                }
            }
        }

        /// <summary>
        /// This does the same as AddDiColumnsManual, but for the names in
        /// MekmDt.ManualStringTrace.
        /// </summary>
        private void AddDiColumnsManualStrings(DataSetLocal.DiColumnsDataTable dtDiColumns)
        {
            // Unlike AddDiColumnsManual, this loop does not check FindByID. A name in
            // MekmDt.ManualStringTrace that equals a key already in DiColumns, including any
            // MekmDt.Columns name, would make the add throw.
            foreach (string column in MekmDt.ManualStringTrace)
            {
                string key = "Table\\" + column.ToString();
                string userText;
                if (userDefinedColumns.TryGetValue(key, out userText))
                {
                    dtDiColumns.AddDiColumnsRow(column.ToString(), userText);
                }
                else
                {
                    // An untranslated name falls back to itself, as in AddDiColumnsManual.
                    dtDiColumns.AddDiColumnsRow(column.ToString(), MekmLanguages.Translate(key, column.ToString()));
                }
            }
        }

        /// <summary>
        /// Software-module captions are translated under the enum's "Enum\\" key, with the enum
        /// name as the fallback.
        /// </summary>
        private void AddDiColumnsSwModules(DataSetLocal.DiColumnsDataTable dtDiColumns)
        {
            // This runs after both manual caption methods and also has no FindByID check, so
            // software-module names must differ from every MekmDt.Columns and ManualStringTrace
            // name. It does not consult userDefinedColumns.
            foreach (MekmSoftwareModules column in Enum.GetValues(typeof(MekmSoftwareModules)))
            {
                dtDiColumns.AddDiColumnsRow(column.ToString(), MekmTranslator.MekmLanguages.Translate("Enum\\MEKM3.MekmSoftwareModules." + column.ToString(), column.ToString()));
            }
        }

        /// <summary>
        /// Rebuilds all lookup tables. DiTables, DiColumns, DiModulTypes and DiTraceActions are
        /// cleared first, so repeated calls do not duplicate rows. With a null connection the
        /// database fills are skipped and only the rows defined in code are added.
        /// </summary>
        public void FillDiTables()
        {
            // Clearing first lets a repeated call add the same code-defined IDs again without a
            // clash. It also drops everything the Merge methods brought in, which is why the next
            // line resets every marker.
            dsDi.DiAllElements.Clear();
            // With every marker at 0, the next MergeNewElements call sees a change for each
            // non-empty table and fetches it whole, restoring the rows the clear above removed.
            maxTimestampDeleted = maxTimestampLogEntries = maxTimestampModules = maxTimestampLocations = maxTimestampDocuments = maxTimestampModulGroups = maxTimestampLocationGroups = maxTimestampProfiles = maxTimestampKpiProfiles = maxTimestampProfileGroups = maxTimestampAlarmProfiles = maxTimestampAlarmProfileGroups = maxTimestampSmsActions = maxTimestampUserGroups = maxTimestampIcons = maxTimestampDgRightsGlobal = maxTimestampDgRightsScope = maxTimestampShiftModels = maxTimestampHolidayList = maxTimestampModulClasses = maxTimestampFiProfileGroups = maxTimestampFiProfile = maxTimestampTrainingEvents = maxTimestampTrainingEventPdfForms = 0;
            if (connection != null)
            {
                // A zero marker fetches every deleted element. maxTimestampDeleted is not updated
                // here, so the first MergeDeleted call fetches them again.
                taDiAllElements.FillFromDeletedElements(dsDi.DiAllElements, BitConverter.GetBytes((long)0));
                // The departure control, service partner and KPI type rows have no marker and no
                // Merge method, so they are refreshed only when FillDiTables runs again.
                taDiAllElements.FillFromDepartureControlText(dsDi.DiAllElements, Guid.Empty);
                taDiAllElements.FillFromDepartureControlList(dsDi.DiAllElements);
                taDiAllElements.FillFromDsysServicePartners(dsDi.DiAllElements);
                taDiAllElements.FillFromKpiLoadTypes(dsDi.DiAllElements);
                taDiAllElements.FillFromKpiLoginTypes(dsDi.DiAllElements);
            }
            // This row lets an empty GUID reference resolve to an entry with an empty name.
            dsDi.DiAllElements.AddDiAllElementsRow(Guid.Empty, "", Guid.Empty, false);

            // The FindByID check skips any ID already present, whether it came from an earlier
            // alias of the same action or from the database fills above.
            foreach (MekmDs.ActionTypes column in Enum.GetValues(typeof(MekmDs.ActionTypes)))
            {
                // The names of one action share its value: one row each value.
                if (dsDi.DiAllElements.FindByID(MekmDs.GetActionTypeGuid(column)) != null) continue;
                // Action types use the same GUID as ID and icon, with the translated enum name.
                dsDi.DiAllElements.AddDiAllElementsRow(MekmDs.GetActionTypeGuid(column), MekmLanguages.TranslateEnum(column), MekmDs.GetActionTypeGuid(column), false);
            }
            // From here on rows are added without a presence check. Each GUID must differ from
            // every ID added earlier, including rows the database fills returned.
            dsDi.DiAllElements.AddDiAllElementsRow(MekmGuids.GuidScope, CommonTranslations.Scopes, MekmGuids.GuidScope, false);
            // The same module-type GUIDs appear again as the third value of the DiModulTypes rows
            // built near the end of this method.
            dsDi.DiAllElements.AddDiAllElementsRow(MekmGuids.GuidModulTypeNoEasyKey, MekmLanguages.TranslateEnum(ModulTypes.NoEasyKey), MekmGuids.GuidModulTypeNoEasyKey, false);
            dsDi.DiAllElements.AddDiAllElementsRow(MekmGuids.GuidModulTypeEasyKeyOffline, MekmLanguages.TranslateEnum(ModulTypes.EasyKeyOffline), MekmGuids.GuidModulTypeEasyKeyOffline, false);
            dsDi.DiAllElements.AddDiAllElementsRow(MekmGuids.GuidModulTypeSmartLock, MekmLanguages.TranslateEnum(ModulTypes.smartlock), MekmGuids.GuidModulTypeSmartLock, false);
            dsDi.DiAllElements.AddDiAllElementsRow(MekmGuids.GuidModulTypeSmartLockV2, MekmLanguages.TranslateEnum(ModulTypes.smartlockV2), MekmGuids.GuidModulTypeSmartLockV2, false);
            dsDi.DiAllElements.AddDiAllElementsRow(MekmGuids.GuidModulTypeSmartLockV3, MekmLanguages.TranslateEnum(ModulTypes.smartlockV3), MekmGuids.GuidModulTypeSmartLockV3, false);
            // These two entries use fixed text instead of a translation.
            dsDi.DiAllElements.AddDiAllElementsRow(MekmGuids.GuidModulTypeBasicSmart2, "basic smart 2", MekmGuids.GuidModulTypeBasicSmart2, false);
            dsDi.DiAllElements.AddDiAllElementsRow(MekmGuids.GuidModulTypeBasicSmart3, MekmLanguages.TranslateEnum(ModulTypes.BasicSmart3), MekmGuids.GuidModulTypeBasicSmart3, false);
            dsDi.DiAllElements.AddDiAllElementsRow(MekmGuids.GuidModulTypeBasic, MekmLanguages.TranslateEnum(ModulTypes.Basic), MekmGuids.GuidModulTypeBasic, false);
            dsDi.DiAllElements.AddDiAllElementsRow(MekmGuids.GuidModulTypeCrash, "crash+", MekmGuids.GuidModulTypeCrash, false);
            dsDi.DiAllElements.AddDiAllElementsRow(MekmGuids.GuidModulTypeCrash2R, MekmLanguages.TranslateEnum(ModulTypes.CrashPlus2R), MekmGuids.GuidModulTypeCrash2R, false);
            dsDi.DiAllElements.AddDiAllElementsRow(MekmGuids.GuidModulTypeCrash2RC3, MekmLanguages.TranslateEnum(ModulTypes.CrashPlus2RC3), MekmGuids.GuidModulTypeCrash2RC3, false);
            dsDi.DiAllElements.AddDiAllElementsRow(MekmGuids.GuidModulTypeModularPlusBasic, MekmLanguages.TranslateEnum(ModulTypes.modularPlusBasic), MekmGuids.GuidModulTypeModularPlusBasic, false);
            dsDi.DiAllElements.AddDiAllElementsRow(MekmGuids.GuidModulTypeModularPlusCrash, MekmLanguages.TranslateEnum(ModulTypes.modularPlusCrash), MekmGuids.GuidModulTypeModularPlusCrash, false);
            dsDi.DiAllElements.AddDiAllElementsRow(MekmGuids.GuidModulTypeModularX, MekmLanguages.TranslateEnum(ModulTypes.modularPro), MekmGuids.GuidModulTypeModularX, false);
            dsDi.DiAllElements.AddDiAllElementsRow(MekmGuids.GuidModulTypeFleet, MekmLanguages.TranslateEnum(ModulTypes.Fleet), MekmGuids.GuidModulTypeFleet, false);
            dsDi.DiAllElements.AddDiAllElementsRow(MekmGuids.GuidModulTypeFleetCrash, MekmLanguages.TranslateEnum(ModulTypes.fleetCrash), MekmGuids.GuidModulTypeFleetCrash, false);
            // Drive types follow the same pattern as the module types: the GUID is used as both ID
            // and icon, and the caption is the translated enum name.
            dsDi.DiAllElements.AddDiAllElementsRow(MekmGuids.GuidDriveTypeBatLoad, MekmLanguages.TranslateEnum(DriveTypes.charge), MekmGuids.GuidDriveTypeBatLoad, false);
            dsDi.DiAllElements.AddDiAllElementsRow(MekmGuids.GuidDriveTypeBatChange, MekmLanguages.TranslateEnum(DriveTypes.exchange), MekmGuids.GuidDriveTypeBatChange, false);
            dsDi.DiAllElements.AddDiAllElementsRow(MekmGuids.GuidDriveTypeFuel, MekmLanguages.TranslateEnum(DriveTypes.fuel), MekmGuids.GuidDriveTypeFuel, false);
            dsDi.DiAllElements.AddDiAllElementsRow(MekmGuids.GuidDriveTypeHydrogen, MekmLanguages.TranslateEnum(DriveTypes.hydrogen), MekmGuids.GuidDriveTypeHydrogen, false);
            dsDi.DiAllElements.AddDiAllElementsRow(MekmGuids.GuidDriveTypeOther, MekmLanguages.TranslateEnum(DriveTypes.other), MekmGuids.GuidDriveTypeOther, false);
            // Connector types end the block of enum-based elements. None of the rows since the
            // Guid.Empty row depends on the connection.
            dsDi.DiAllElements.AddDiAllElementsRow(MekmGuids.GuidOptionalConnectorNone, MekmLanguages.TranslateEnum(OptionalConnectorTypes.None), MekmGuids.GuidOptionalConnectorNone, false);
            dsDi.DiAllElements.AddDiAllElementsRow(MekmGuids.GuidOptionalConnectorBluetooth, MekmLanguages.TranslateEnum(OptionalConnectorTypes.Bluetooth), MekmGuids.GuidOptionalConnectorBluetooth, false);
            dsDi.DiAllElements.AddDiAllElementsRow(MekmGuids.GuidOptionalConnectorWLAN, MekmLanguages.TranslateEnum(OptionalConnectorTypes.WLAN), MekmGuids.GuidOptionalConnectorWLAN, false);
            // Shift entries are named from the shared shift caption plus the numbers 1 to 4.
            dsDi.DiAllElements.AddDiAllElementsRow(MekmGuids.GuidShiftNr1, CommonTranslations.ShiftName + " 1", MekmGuids.GuidShiftNr1, false);
            dsDi.DiAllElements.AddDiAllElementsRow(MekmGuids.GuidShiftNr2, CommonTranslations.ShiftName + " 2", MekmGuids.GuidShiftNr2, false);
            dsDi.DiAllElements.AddDiAllElementsRow(MekmGuids.GuidShiftNr3, CommonTranslations.ShiftName + " 3", MekmGuids.GuidShiftNr3, false);
            dsDi.DiAllElements.AddDiAllElementsRow(MekmGuids.GuidShiftNr4, CommonTranslations.ShiftName + " 4", MekmGuids.GuidShiftNr4, false);

            // The configured expiration alarms are added only with a database connection. Unnamed
            // slots are skipped, and each row takes the slot's own GUID and icon.
            if (connection != null)
            {
                // AlarmGuid and IconID are read at the index of AlarmName, so both arrays must be
                // at least as long as AlarmName. Unlike the constructor, this adds element rows
                // keyed by the configured GUIDs, not caption entries.
                for (int index = 0; index < MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName.Length; index++)
                {
                    if (!string.IsNullOrWhiteSpace(MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName[index]))
                        dsDi.DiAllElements.AddDiAllElementsRow(MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmGuid[index],
                            MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName[index],
                            MekmDatabaseSettings.DatabaseSettins.ExpirationDate.IconID[index],
                            false);
                }
                // Battery expiration slots add their rows the same way, with their own GUID, name
                // and icon arrays.
                for (int index = 0; index < MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmName.Length; index++)
                {
                    if (!string.IsNullOrWhiteSpace(MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmName[index]))
                        dsDi.DiAllElements.AddDiAllElementsRow(MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmGuid[index],
                            MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmName[index],
                            MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.IconID[index],
                            false);
                }
            }

            AddIconToDiAllElements(MekmGuids.GuidDatabaseIcon);
            AddIconToDiAllElements(MekmGuids.GuidMultipleSelections);
            AddIconToDiAllElements(MekmGuids.GuidModulIcon);
            AddIconToDiAllElements(MekmGuids.GuidModulGroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidMasterIcon);
            AddIconToDiAllElements(MekmGuids.GuidMasterGroupIcon);
            // User, user-group and software-user icons pass true for isXIcon, as do the numbered
            // user icons further down. Most other icons keep the default false.
            AddIconToDiAllElements(MekmGuids.GuidUserIcon, true);
            AddIconToDiAllElements(MekmGuids.GuidUserGroupIcon, true);
            AddIconToDiAllElements(MekmGuids.GuidBatteryIcon);
            AddIconToDiAllElements(MekmGuids.GuidBatteryGroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidSwUsersIcon, true);
            AddIconToDiAllElements(MekmGuids.GuidSwUsersGroupIcon, true);
            AddIconToDiAllElements(MekmGuids.GuidTransponderIcon);
            AddIconToDiAllElements(MekmGuids.GuidAccessPointIcon);
            AddIconToDiAllElements(MekmGuids.GuidProfileGroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidProfile0aGroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidProfile0a_blueGroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidProfile0a_greenGroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidProfile0a_redGroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidProfile0b_blueGroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidProfile0b_redGroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidProfile3GroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidProfile3_blueGroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidProfile3_greenGroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidProfile3_redGroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidProfile2GroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidProfile2_blueGroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidProfile2_grayGroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidProfile2_redGroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidProfile4GroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidProfile4_blueGroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidProfile4_redGroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidProfile5GroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidProfile6GroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidProfile7GroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidProfile8GroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidProfile9GroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidProfile1GroupIcon);
            // Alarm profile and alarm group icons, each added as its own element with an empty
            // name and the X-icon flag off.
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmGroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileEventGroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileEvent2GroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileCrashGroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileCrashCountGroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileRelCrashCountGroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileBtrGroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileEffGroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileRelBtrGroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileRelEffGroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileUvvGroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileHwClockAccuracyGroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileExpirationGroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileBatExpirationGroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileClassGroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileGarageGroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileBatLoadGroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileBatChangeGroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileWorkloadGroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileEventIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileEvent2Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileCrashIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileCrashCountIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileCrashCount1Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileCrashCount2Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileRelCrashCountIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileRelCrashCount1Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileRelCrashCount2Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileBtrIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileRelBtrIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileEffIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileRelEffIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileUvvIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileHybridBatIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileHwClockAccuracyIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileGPSIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileStateIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileLoadSensorBatteryCapacityIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileLongPowerIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileLongLoginIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileFinanceAlarmIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileDepartureControlIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileElektrolytIcon);
            // Numbered group and single icons exist for 11 expiration slots, 11 battery expiration
            // slots, 17 UVV slots and, further down, 20 BTR slots. All of them are added
            // regardless of how many alarm names the settings hold.
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileExpiration1GroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileExpiration2GroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileExpiration3GroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileExpiration4GroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileExpiration5GroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileExpiration6GroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileExpiration7GroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileExpiration8GroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileExpiration9GroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileExpiration10GroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileExpiration11GroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileBatExpiration1GroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileBatExpiration2GroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileBatExpiration3GroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileBatExpiration4GroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileBatExpiration5GroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileBatExpiration6GroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileBatExpiration7GroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileBatExpiration8GroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileBatExpiration9GroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileBatExpiration10GroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileBatExpiration11GroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileUvv1GroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileUvv2GroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileUvv3GroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileUvv4GroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileUvv5GroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileUvv6GroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileUvv7GroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileUvv8GroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileUvv9GroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileUvv10GroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileUvv11GroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileUvv12GroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileUvv13GroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileUvv14GroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileUvv15GroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileUvv16GroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileUvv17GroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileExpiration1Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileExpiration2Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileExpiration3Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileExpiration4Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileExpiration5Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileExpiration6Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileExpiration7Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileExpiration8Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileExpiration9Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileExpiration10Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileExpiration11Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileBatExpiration1Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileBatExpiration2Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileBatExpiration3Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileBatExpiration4Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileBatExpiration5Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileBatExpiration6Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileBatExpiration7Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileBatExpiration8Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileBatExpiration9Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileBatExpiration10Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileBatExpiration11Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileUvv1Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileUvv2Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileUvv3Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileUvv4Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileUvv5Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileUvv6Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileUvv7Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileUvv8Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileUvv9Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileUvv10Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileUvv11Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileUvv12Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileUvv13Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileUvv14Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileUvv15Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileUvv16Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileUvv17Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileBtr1Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileBtr2Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileBtr3Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileBtr4Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileBtr5Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileBtr6Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileBtr7Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileBtr8Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileBtr9Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileBtr10Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileBtr11Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileBtr12Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileBtr13Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileBtr14Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileBtr15Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileBtr16Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileBtr17Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileBtr18Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileBtr19Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileBtr20Icon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileClassIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileGarageIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileGarageOffIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileBatLoadIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileBatChangeIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileWorkloadIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileWorkloadPowerIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileWorkloadLoginIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileWorkloadEffIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileKpiIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileKpiPowerIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileKpiLoginIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileKpiUsedIcon);
            AddIconToDiAllElements(MekmGuids.GuidAlarmProfileKpiBlsIcon);
            // Profile icons, one per module type. Each is added as its own ID, so its GUID must
            // differ from the module-type element rows added near the start.
            AddIconToDiAllElements(MekmGuids.GuidProfileSmartLockIcon);
            AddIconToDiAllElements(MekmGuids.GuidProfileSmartLockV2Icon);
            AddIconToDiAllElements(MekmGuids.GuidProfileSmartLockV3Icon);
            AddIconToDiAllElements(MekmGuids.GuidProfileBasicSmart2Icon);
            AddIconToDiAllElements(MekmGuids.GuidProfileBasicSmart3Icon);
            AddIconToDiAllElements(MekmGuids.GuidProfileBasicIcon);
            AddIconToDiAllElements(MekmGuids.GuidProfileCrashIcon);
            AddIconToDiAllElements(MekmGuids.GuidProfileCrash2RIcon);
            AddIconToDiAllElements(MekmGuids.GuidProfileCrash2RC3Icon);
            AddIconToDiAllElements(MekmGuids.GuidProfileModularPlusBasicIcon);
            AddIconToDiAllElements(MekmGuids.GuidProfileModularPlusCrashIcon);
            AddIconToDiAllElements(MekmGuids.GuidProfileModularProIcon);
            AddIconToDiAllElements(MekmGuids.GuidProfileFleetCrashIcon);
            AddIconToDiAllElements(MekmGuids.GuidProfileFleetIcon);
            AddIconToDiAllElements(MekmGuids.GuidKpiProfileIcon);
            // The log-entry-on icon is also the icon of the LogEntries row in DiTables.
            AddIconToDiAllElements(MekmGuids.GuidLogEntryOnIcon);
            AddIconToDiAllElements(MekmGuids.GuidLogEntryOffIcon);
            // Crash icons in active, passive and reset variants. Each is a separate element, so
            // all of their GUIDs must differ.
            AddIconToDiAllElements(MekmGuids.GuidCrashActiveIcon);
            AddIconToDiAllElements(MekmGuids.GuidCrashActiveI_Icon);
            AddIconToDiAllElements(MekmGuids.GuidCrashActiveII_Icon);
            AddIconToDiAllElements(MekmGuids.GuidCrashActiveIII_Icon);
            AddIconToDiAllElements(MekmGuids.GuidCrashPassiveIcon);
            AddIconToDiAllElements(MekmGuids.GuidCrashPassiveI_Icon);
            AddIconToDiAllElements(MekmGuids.GuidCrashPassiveII_Icon);
            AddIconToDiAllElements(MekmGuids.GuidCrashPassiveIII_Icon);
            AddIconToDiAllElements(MekmGuids.GuidCrashResetIcon);
            // This reads the first 6 entries of each SMS action icon array, so both arrays must
            // hold at least 6 entries.
            for (int i = 0; i < 6; i++)
            {
                AddIconToDiAllElements(MekmGuids.GuidSmsActionOnIcon[i]);
                AddIconToDiAllElements(MekmGuids.GuidSmsActionOffIcon[i]);
            }

            // GuidEventIcon is enumerated in full, so it can hold any number of entries, unlike
            // the fixed count of 6 used for the SMS arrays.
            foreach (Guid guidEventIcon in MekmGuids.GuidEventIcon)
            {
                AddIconToDiAllElements(guidEventIcon);
            }
            AddIconToDiAllElements(MekmGuids.GuidActionRisingEdgeIcon);
            AddIconToDiAllElements(MekmGuids.GuidActionFallingEdgeIcon);
            AddIconToDiAllElements(MekmGuids.GuidActionCombineSms6Icon);
            AddIconToDiAllElements(MekmGuids.GuidActionLatchedIcon);
            AddIconToDiAllElements(MekmGuids.GuidActionDelayIcon);
            AddIconToDiAllElements(MekmGuids.GuidActionSendToBaseIcon);
            AddIconToDiAllElements(MekmGuids.GuidActionCombineSms6DisabledIcon);
            AddIconToDiAllElements(MekmGuids.GuidActionLatchedDisabledIcon);
            AddIconToDiAllElements(MekmGuids.GuidActionDelayDisabledIcon);
            AddIconToDiAllElements(MekmGuids.GuidUser1Icon, true);
            AddIconToDiAllElements(MekmGuids.GuidUser1_blueIcon, true);
            AddIconToDiAllElements(MekmGuids.GuidUser1_greenIcon, true);
            AddIconToDiAllElements(MekmGuids.GuidUser1_redIcon, true);
            AddIconToDiAllElements(MekmGuids.GuidUser2Icon, true);
            AddIconToDiAllElements(MekmGuids.GuidUser2_blueIcon, true);
            AddIconToDiAllElements(MekmGuids.GuidUser2_greenIcon, true);
            AddIconToDiAllElements(MekmGuids.GuidUser2_redIcon, true);
            AddIconToDiAllElements(MekmGuids.GuidUser3Icon, true);
            AddIconToDiAllElements(MekmGuids.GuidUser3_blueIcon, true);
            AddIconToDiAllElements(MekmGuids.GuidUser3_greenIcon, true);
            AddIconToDiAllElements(MekmGuids.GuidUser3_redIcon, true);
            AddIconToDiAllElements(MekmGuids.GuidUser4Icon, true);
            AddIconToDiAllElements(MekmGuids.GuidUser4_blueIcon, true);
            AddIconToDiAllElements(MekmGuids.GuidUser4_greenIcon, true);
            AddIconToDiAllElements(MekmGuids.GuidUser4_redIcon, true);
            AddIconToDiAllElements(MekmGuids.GuidUser5Icon, true);
            AddIconToDiAllElements(MekmGuids.GuidUser5_blueIcon, true);
            AddIconToDiAllElements(MekmGuids.GuidUser5_greenIcon, true);
            AddIconToDiAllElements(MekmGuids.GuidUser5_redIcon, true);
            AddIconToDiAllElements(MekmGuids.GuidUserTeamMemberIcon);
            AddIconToDiAllElements(MekmGuids.GuidUser1GroupIcon, true);
            AddIconToDiAllElements(MekmGuids.GuidUser1_blueGroupIcon, true);
            AddIconToDiAllElements(MekmGuids.GuidUser1_greenGroupIcon, true);
            AddIconToDiAllElements(MekmGuids.GuidUser1_redGroupIcon, true);
            AddIconToDiAllElements(MekmGuids.GuidUser2GroupIcon, true);
            AddIconToDiAllElements(MekmGuids.GuidUser2_blueGroupIcon, true);
            AddIconToDiAllElements(MekmGuids.GuidUser2_greenGroupIcon, true);
            AddIconToDiAllElements(MekmGuids.GuidUser2_redGroupIcon, true);
            AddIconToDiAllElements(MekmGuids.GuidUser3GroupIcon, true);
            AddIconToDiAllElements(MekmGuids.GuidUser3_blueGroupIcon, true);
            AddIconToDiAllElements(MekmGuids.GuidUser3_greenGroupIcon, true);
            AddIconToDiAllElements(MekmGuids.GuidUser3_redGroupIcon, true);
            AddIconToDiAllElements(MekmGuids.GuidUser4GroupIcon, true);
            AddIconToDiAllElements(MekmGuids.GuidUser4_blueGroupIcon, true);
            AddIconToDiAllElements(MekmGuids.GuidUser4_greenGroupIcon, true);
            AddIconToDiAllElements(MekmGuids.GuidUser4_redGroupIcon, true);
            AddIconToDiAllElements(MekmGuids.GuidUser5GroupIcon, true);
            AddIconToDiAllElements(MekmGuids.GuidUser5_blueGroupIcon, true);
            AddIconToDiAllElements(MekmGuids.GuidUser5_greenGroupIcon, true);
            AddIconToDiAllElements(MekmGuids.GuidUser5_redGroupIcon, true);
            // Module and module-group icons in colour variants are added as non-X icons. Their
            // names mirror the profile and user icon sets, but each GUID is a separate element.
            AddIconToDiAllElements(MekmGuids.GuidModul0a_blueIcon);
            AddIconToDiAllElements(MekmGuids.GuidModul0a_greenIcon);
            AddIconToDiAllElements(MekmGuids.GuidModul0a_redIcon);
            AddIconToDiAllElements(MekmGuids.GuidModul0b_blueIcon);
            AddIconToDiAllElements(MekmGuids.GuidModul0b_redIcon);
            AddIconToDiAllElements(MekmGuids.GuidModul3Icon);
            AddIconToDiAllElements(MekmGuids.GuidModul3_blueIcon);
            AddIconToDiAllElements(MekmGuids.GuidModul3_greenIcon);
            AddIconToDiAllElements(MekmGuids.GuidModul3_redIcon);
            AddIconToDiAllElements(MekmGuids.GuidModul2Icon);
            AddIconToDiAllElements(MekmGuids.GuidModul2_blueIcon);
            AddIconToDiAllElements(MekmGuids.GuidModul2_grayIcon);
            AddIconToDiAllElements(MekmGuids.GuidModul2_redIcon);
            AddIconToDiAllElements(MekmGuids.GuidModul4Icon);
            AddIconToDiAllElements(MekmGuids.GuidModul4_blueIcon);
            AddIconToDiAllElements(MekmGuids.GuidModul4_redIcon);
            AddIconToDiAllElements(MekmGuids.GuidModul5Icon);
            AddIconToDiAllElements(MekmGuids.GuidModul6Icon);
            AddIconToDiAllElements(MekmGuids.GuidModul7Icon);
            AddIconToDiAllElements(MekmGuids.GuidModul8Icon);
            AddIconToDiAllElements(MekmGuids.GuidModul9Icon);
            AddIconToDiAllElements(MekmGuids.GuidModul1Icon);
            AddIconToDiAllElements(MekmGuids.GuidModul0a_blueGroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidModul0a_greenGroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidModul0a_redGroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidModul0b_blueGroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidModul0b_redGroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidModul3GroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidModul3_blueGroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidModul3_greenGroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidModul3_redGroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidModul2GroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidModul2_blueGroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidModul2_grayGroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidModul2_redGroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidModul4GroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidModul4_blueGroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidModul4_redGroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidModul5GroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidModul6GroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidModul7GroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidModul8GroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidModul9GroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidModul1GroupIcon);
            // Rights, login and confidential-data icons. Several of them reappear as table icons
            // in DiTables and as trace-action icons in DiTraceActions.
            AddIconToDiAllElements(MekmGuids.GuidSwRightsGlobal);
            AddIconToDiAllElements(MekmGuids.GuidSwRightsScopeAll);
            AddIconToDiAllElements(MekmGuids.GuidSwRightsScope);
            AddIconToDiAllElements(MekmGuids.GuidSwRightsUser);
            AddIconToDiAllElements(MekmGuids.GuidSwRightsNm);
            AddIconToDiAllElements(MekmGuids.GuidSwLogin);
            AddIconToDiAllElements(MekmGuids.GuidSwLogout);
            AddIconToDiAllElements(MekmGuids.GuidSwLoginFailure);
            AddIconToDiAllElements(MekmGuids.GuidSwOpenDb);
            AddIconToDiAllElements(MekmGuids.GuidSwCloseDb);
            AddIconToDiAllElements(MekmGuids.GuidSwViewConfidentialData);
            AddIconToDiAllElements(MekmGuids.GuidSwViewConfidentialDataLogout);
            AddIconToDiAllElements(MekmGuids.GuidSwConfidentialLog);
            AddIconToDiAllElements(MekmGuids.GuidSwConfidentialStatistic);
            AddIconToDiAllElements(MekmGuids.GuidSwConfidentialInfoCenter);
            AddIconToDiAllElements(MekmGuids.GuidSwConfidentialAlarm);
            AddIconToDiAllElements(MekmGuids.GuidDbConfig);
            AddIconToDiAllElements(MekmGuids.GuidSwModules);
            // Software modules add one element each, with a GUID from GetSoftwareModulGuid used as
            // both ID and icon.
            foreach (MekmSoftwareModules column in Enum.GetValues(typeof(MekmSoftwareModules)))
            {
                // The caption comes from TransObject.TranslateEnum. AddDiColumnsSwModules gives
                // the same modules a column caption through MekmLanguages.Translate under an
                // "Enum\\" key.
                dsDi.DiAllElements.AddDiAllElementsRow(MekmSoftwareModulesObject.GetSoftwareModulGuid(column), TransObject.TranslateEnum(column), MekmSoftwareModulesObject.GetSoftwareModulGuid(column), false);
            }
            // These database-table icons are also the icons of the DbBtr, DbGps, DbError,
            // DbBtrAlarm and DbUvvAlarm rows in DiTables.
            AddIconToDiAllElements(MekmGuids.GuidDbBtr);
            AddIconToDiAllElements(MekmGuids.GuidDbGps);
            AddIconToDiAllElements(MekmGuids.GuidDbError);
            AddIconToDiAllElements(MekmGuids.GuidDbBtrAlarm);
            AddIconToDiAllElements(MekmGuids.GuidDbUvvAlarm);
            AddIconToDiAllElements(MekmGuids.GuidShiftModelIcon);
            AddIconToDiAllElements(MekmGuids.GuidShiftA);
            AddIconToDiAllElements(MekmGuids.GuidShiftA1);
            AddIconToDiAllElements(MekmGuids.GuidShiftA2);
            AddIconToDiAllElements(MekmGuids.GuidShiftA3);
            AddIconToDiAllElements(MekmGuids.GuidShiftA4);
            AddIconToDiAllElements(MekmGuids.GuidShiftB);
            AddIconToDiAllElements(MekmGuids.GuidShiftB1);
            AddIconToDiAllElements(MekmGuids.GuidShiftB2);
            AddIconToDiAllElements(MekmGuids.GuidShiftB3);
            AddIconToDiAllElements(MekmGuids.GuidShiftB4);
            AddIconToDiAllElements(MekmGuids.GuidShiftC);
            AddIconToDiAllElements(MekmGuids.GuidShiftC1);
            AddIconToDiAllElements(MekmGuids.GuidShiftC2);
            AddIconToDiAllElements(MekmGuids.GuidShiftC3);
            AddIconToDiAllElements(MekmGuids.GuidShiftC4);
            AddIconToDiAllElements(MekmGuids.GuidShiftD);
            AddIconToDiAllElements(MekmGuids.GuidShiftD1);
            AddIconToDiAllElements(MekmGuids.GuidShiftD2);
            AddIconToDiAllElements(MekmGuids.GuidShiftD3);
            AddIconToDiAllElements(MekmGuids.GuidShiftD4);
            AddIconToDiAllElements(MekmGuids.GuidHolidayListIcon);
            AddIconToDiAllElements(MekmGuids.GuidHoliday1Icon);
            AddIconToDiAllElements(MekmGuids.GuidHoliday2Icon);
            AddIconToDiAllElements(MekmGuids.GuidHoliday3Icon);
            AddIconToDiAllElements(MekmGuids.GuidHoliday4Icon);
            // The document and finance icons reappear as the DiTables icons of Documents,
            // FiInvoice, FiProfile, FiProfileGroups and FiImportFilters.
            AddIconToDiAllElements(MekmGuids.GuidDocumentsIcon);
            AddIconToDiAllElements(MekmGuids.GuidInvoiceIcon);
            AddIconToDiAllElements(MekmGuids.GuidFiProfileIcon);
            AddIconToDiAllElements(MekmGuids.GuidFiProfileGroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidFiImportFilterIcon);
            AddIconToDiAllElements(MekmGuids.GuidFinanceProfileGroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidFinanceProfileGroup1Icon);
            AddIconToDiAllElements(MekmGuids.GuidFinanceProfileGroup2Icon);
            AddIconToDiAllElements(MekmGuids.GuidFinanceProfileGroup3Icon);
            AddIconToDiAllElements(MekmGuids.GuidFinanceProfileGroup4Icon);
            AddIconToDiAllElements(MekmGuids.GuidFinanceProfileIcon);
            AddIconToDiAllElements(MekmGuids.GuidFinanceProfile1Icon);
            AddIconToDiAllElements(MekmGuids.GuidFinanceProfile2Icon);
            AddIconToDiAllElements(MekmGuids.GuidFinanceProfile3Icon);
            AddIconToDiAllElements(MekmGuids.GuidFinanceProfile4Icon);
            AddIconToDiAllElements(MekmGuids.GuidLocationGroupIcon);
            AddIconToDiAllElements(MekmGuids.GuidLocationIcon);
            AddIconToDiAllElements(MekmGuids.GuidScopeIcon);
            AddIconToDiAllElements(MekmGuids.GuidScope1Icon);
            AddIconToDiAllElements(MekmGuids.GuidScope2Icon);
            AddIconToDiAllElements(MekmGuids.GuidScope3Icon);
            AddIconToDiAllElements(MekmGuids.GuidScope4Icon);
            AddIconToDiAllElements(MekmGuids.GuidScope5Icon);
            // Eight module-class icons are added regardless of how many ModulClasses rows
            // MergeModulClasses later fetches.
            AddIconToDiAllElements(MekmGuids.GuidModulClass1);
            AddIconToDiAllElements(MekmGuids.GuidModulClass2);
            AddIconToDiAllElements(MekmGuids.GuidModulClass3);
            AddIconToDiAllElements(MekmGuids.GuidModulClass4);
            AddIconToDiAllElements(MekmGuids.GuidModulClass5);
            AddIconToDiAllElements(MekmGuids.GuidModulClass6);
            AddIconToDiAllElements(MekmGuids.GuidModulClass7);
            AddIconToDiAllElements(MekmGuids.GuidModulClass8);
            // The KPI type icons are added after the database fills that loaded the KPI type rows,
            // so a fetched row with the same ID as one of these GUIDs would make this add throw.
            AddIconToDiAllElements(MekmGuids.GuidKpiLoadTypes1);
            AddIconToDiAllElements(MekmGuids.GuidKpiLoadTypes2);
            AddIconToDiAllElements(MekmGuids.GuidKpiLoadTypes3);
            AddIconToDiAllElements(MekmGuids.GuidKpiLoadTypes4);
            AddIconToDiAllElements(MekmGuids.GuidKpiLoadTypes5);
            AddIconToDiAllElements(MekmGuids.GuidKpiLoginTypes1);
            AddIconToDiAllElements(MekmGuids.GuidKpiLoginTypes2);
            AddIconToDiAllElements(MekmGuids.GuidKpiLoginTypes3);
            AddIconToDiAllElements(MekmGuids.GuidKpiLoginTypes4);
            // GuidTrainingEvent is added here as an element. It is also the icon of three DiTables
            // rows and an argument of FillFromTrainingEvents in MergeTrainingEvents.
            AddIconToDiAllElements(MekmGuids.GuidTrainingEvent);

            // The table list has to exist before TableIndex is built at the end of this method.
            dsDi.DiTables.Clear();
            // Table rows are added in this fixed order, but each ID comes from its enum value.
            // Reordering these calls changes neither the IDs nor the results of TableIndex
            // lookups.
            AddDiTable(dsDi.DiTables, MekmDt.Tables.LogEntries, MekmGuids.GuidLogEntryOnIcon);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.Modules, MekmGuids.GuidModulIcon);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.ModulGroups, MekmGuids.GuidModulGroupIcon);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.ModulLinks, MekmGuids.GuidModulLinkIcon);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.Locations, MekmGuids.GuidLocationIcon);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.LocationGroups, MekmGuids.GuidLocationGroupIcon);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.Profiles, MekmGuids.GuidProfileIcon);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.KpiProfiles, MekmGuids.GuidKpiProfileIcon);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.ProfileGroups, MekmGuids.GuidProfileGroupIcon);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.ShiftModels, MekmGuids.GuidShiftModelIcon);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.HolidayList, MekmGuids.GuidHolidayListIcon);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.UI_AlarmProfiles, MekmGuids.GuidAlarmProfileIcon);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.UI_AlarmProfileGroups, MekmGuids.GuidAlarmGroupIcon);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.UserGroups, MekmGuids.GuidUserGroupIcon);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.Users, MekmGuids.GuidUserIcon);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.UserLinks, MekmGuids.GuidUserLinkIcon);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.BatteryGroups, MekmGuids.GuidBatteryGroupIcon);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.Batteries, MekmGuids.GuidBatteryIcon);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.BatteryLinks, MekmGuids.GuidBatteryLinkIcon);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.SwUsersGroups, MekmGuids.GuidSwUsersGroupIcon);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.SwUsers, MekmGuids.GuidSwUsersIcon);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.SwUsersLinks, MekmGuids.GuidSwUsersLinkIcon);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.DifferentSettings, MekmGuids.GuidDifferentSettings);
            // Transponders reuse the module icon, and the training-event tables share one icon.
            // Icons may repeat across rows here, because the enum value is what tells the rows
            // apart.
            AddDiTable(dsDi.DiTables, MekmDt.Tables.Transponders, MekmGuids.GuidModulIcon);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.TrainingEvent, MekmGuids.GuidTrainingEvent);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.TrainingEventPdfForms, MekmGuids.GuidTrainingEvent);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.ShedulerTasks, MekmGuids.GuidShedulerTasks);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.ConfigurationErrors, MekmGuids.GuidDatabaseIcon);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.ConfigurationInformation, MekmGuids.GuidDatabaseIcon);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.DgRightsGlobal, MekmGuids.GuidSwRightsGlobal);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.DgRightsScope, MekmGuids.GuidSwRightsScope);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.DgSwAdmin, MekmGuids.GuidSwAdmin);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.DgSwUsers, MekmGuids.GuidSwUsers);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.DgSwConfidentialLog, MekmGuids.GuidSwConfidentialLog);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.DgSwConfidentialStatistic, MekmGuids.GuidSwConfidentialStatistic);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.DgSwConfidentialAlarm, MekmGuids.GuidSwConfidentialAlarm);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.DgSwInfoCenter, MekmGuids.GuidSwConfidentialInfoCenter);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.SystemAlarm, MekmGuids.GuidSwConfidentialAlarm);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.DbolAnonymize, MekmGuids.GuidDbConfig);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.System_ModulesActive, MekmGuids.GuidSwModules);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.DbSystemAlarm, MekmGuids.GuidDbError);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.DbolTemp, MekmGuids.GuidSwConfidentialLog);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.DbBtr, MekmGuids.GuidDbBtr);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.DbGps, MekmGuids.GuidDbGps);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.DbError, MekmGuids.GuidDbError);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.DbBtrAlarm, MekmGuids.GuidDbBtrAlarm);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.DbUvvAlarm, MekmGuids.GuidDbUvvAlarm);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.Scopes, MekmGuids.GuidScopeIcon);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.nmModulUser, MekmGuids.GuidNmRightsIcon);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.nmUserClass, MekmGuids.GuidNmUserClass);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.nmModulgroupUsergroup, MekmGuids.GuidNmRightsIcon);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.nmModulgroupUsergroupScope, MekmGuids.GuidNmRightsIcon);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.DgNmScope, MekmGuids.GuidSwRightsNm);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.TrainingEventUser, MekmGuids.GuidTrainingEvent);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.nmLocationMac, MekmGuids.GuidLocationIcon);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.Shift, MekmGuids.GuidShiftModelIcon);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.Holiday, MekmGuids.GuidHolidayListIcon);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.DsysModulClass, MekmGuids.GuidNmUserClass);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.DsysServicePartner, MekmGuids.GuidServicePartner);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.Documents, MekmGuids.GuidDocumentsIcon);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.FiInvoice, MekmGuids.GuidInvoiceIcon);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.FiProfile, MekmGuids.GuidFiProfileIcon);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.FiProfileGroups, MekmGuids.GuidFiProfileGroupIcon);
            AddDiTable(dsDi.DiTables, MekmDt.Tables.FiImportFilters, MekmGuids.GuidFiImportFilterIcon);

            // DiColumns is rebuilt in full. Its IDs are either "Table.Column" from AddDiColumns or
            // bare names from the manual and software-module methods.
            dsDi.DiColumns.Clear();
            // These rows give an empty column name and "ID" an empty caption.
            dsDi.DiColumns.AddDiColumnsRow("", "");
            dsDi.DiColumns.AddDiColumnsRow("ID", "");


            // Every key built by these calls includes the table name, so two tables that share a
            // column name still get separate DiColumns rows.
            AddDiColumns(dsDi.DiColumns, MekmDt.Tables.LogEntries, new DataSetMekm3.LogEntriesDataTable());
            AddDiColumns(dsDi.DiColumns, MekmDt.Tables.Modules, new DataSetMekm3.ModulesDataTable());
            AddDiColumns(dsDi.DiColumns, MekmDt.Tables.ModulGroups, new DataSetMekm3.ModulGroupsDataTable());
            AddDiColumns(dsDi.DiColumns, MekmDt.Tables.Locations, new DataSetMekm3.LocationsDataTable());
            AddDiColumns(dsDi.DiColumns, MekmDt.Tables.LocationGroups, new DataSetMekm3.LocationGroupsDataTable());
            // DifferentSettings takes its column list from ValsaRa.DataSetDx.DxModulRtcDataTable,
            // so its caption keys are "Table\\DifferentSettings\\" plus those column names.
            AddDiColumns(dsDi.DiColumns, MekmDt.Tables.DifferentSettings, new ValsaRa.DataSetDx.DxModulRtcDataTable());
            AddDiColumns(dsDi.DiColumns, MekmDt.Tables.Scopes, new DataSetMekm3.ScopesReadonlyDataTable());
            AddDiColumns(dsDi.DiColumns, MekmDt.Tables.nmModulUser, new DataSetMekm3.nmModulUserDataTable());
            AddDiColumns(dsDi.DiColumns, MekmDt.Tables.nmUserClass, new DataSetMekm3.nmUserClassDataTable());
            AddDiColumns(dsDi.DiColumns, MekmDt.Tables.nmModulgroupUsergroup, new DataSetMekm3.nmModulgroupUsergroupDataTable());
            // This reuses the modul-group/user-group table for the scope variant, under its own
            // key.
            AddDiColumns(dsDi.DiColumns, MekmDt.Tables.nmModulgroupUsergroupScope, new DataSetMekm3.nmModulgroupUsergroupDataTable());
            AddDiColumns(dsDi.DiColumns, MekmDt.Tables.DgNmScope, new ValsaRa.DataSetDg.DgNmScopeDataTable());
            AddDiColumns(dsDi.DiColumns, MekmDt.Tables.Profiles, new DataSetMekm3.ProfilesDataTable());
            AddDiColumns(dsDi.DiColumns, MekmDt.Tables.KpiProfiles, new DataSetMekm3.KpiProfilesDataTable());
            AddDiColumns(dsDi.DiColumns, MekmDt.Tables.ProfileGroups, new DataSetMekm3.ProfileGroupsDataTable());
            AddDiColumns(dsDi.DiColumns, MekmDt.Tables.UI_AlarmProfiles, new DataSetMekm3.UI_AlarmProfilesDataTable());
            AddDiColumns(dsDi.DiColumns, MekmDt.Tables.UI_AlarmProfileGroups, new DataSetMekm3.UI_AlarmProfileGroupsDataTable());
            AddDiColumns(dsDi.DiColumns, MekmDt.Tables.UserGroups, new DataSetMekm3.UserGroupsDataTable());
            // Battery groups and batteries read their columns from the user data tables. Their
            // captions still use the Batteries and BatteryGroups keys, so the battery entries in
            // the user-defined dictionary apply.
            AddDiColumns(dsDi.DiColumns, MekmDt.Tables.BatteryGroups, new DataSetMekm3.UserGroupsDataTable());
            AddDiColumns(dsDi.DiColumns, MekmDt.Tables.Users, new DataSetMekm3.UsersDataTable());
            AddDiColumns(dsDi.DiColumns, MekmDt.Tables.Batteries, new DataSetMekm3.UsersDataTable());
            // The three bare-name methods run here, between the table-based calls. Their IDs carry
            // no table prefix and dot, so they cannot collide with the "Table.Column" rows, only
            // with each other and with the two rows added first.
            AddDiColumnsManual(dsDi.DiColumns);
            AddDiColumnsManualStrings(dsDi.DiColumns);
            AddDiColumnsSwModules(dsDi.DiColumns);
            // The rights and admin tables come after the bare-name methods. Their IDs carry the
            // table prefix, so this order has no effect on the result.
            AddDiColumns(dsDi.DiColumns, MekmDt.Tables.DgRightsGlobal, new ValsaRa.DataSetDg.DgRightsGlobalDataTable());
            AddDiColumns(dsDi.DiColumns, MekmDt.Tables.DgRightsScope, new ValsaRa.DataSetDg.DgRightsScopeDataTable());
            AddDiColumns(dsDi.DiColumns, MekmDt.Tables.DgSwAdmin, new ValsaRa.DataSetDg.DgSwAdminDataTable());
            AddDiColumns(dsDi.DiColumns, MekmDt.Tables.ModulLinks, new DataSetMekm3.ModulLinksDataTable());
            AddDiColumns(dsDi.DiColumns, MekmDt.Tables.UserLinks, new DataSetMekm3.UserLinksDataTable());
            AddDiColumns(dsDi.DiColumns, MekmDt.Tables.BatteryLinks, new DataSetMekm3.UserLinksDataTable());
            // Documents has no typed table here, so its captions come from a fixed list of names
            // and do not consult userDefinedColumns.
            AddDiColumns(dsDi.DiColumns, MekmDt.Tables.Documents, (new string[] { "Name", "Icon", "Type", "Description", "FileSize", "FileSizeCompressed" }));
            AddDiColumns(dsDi.DiColumns, MekmDt.Tables.Shift, new DataSetMekm3.ShiftDataTable());
            AddDiColumns(dsDi.DiColumns, MekmDt.Tables.ShiftModels, new DataSetMekm3.ShiftModelsDataTable());
            AddDiColumns(dsDi.DiColumns, MekmDt.Tables.Holiday, new DataSetMekm3.HolidaysDataTable());
            AddDiColumns(dsDi.DiColumns, MekmDt.Tables.HolidayList, new DataSetMekm3.HolidayListDataTable());
            AddDiColumns(dsDi.DiColumns, MekmDt.Tables.DsysModulClass, new ValsaRa.DataSetDsys.ModulClassesDataTable());
            AddDiColumns(dsDi.DiColumns, MekmDt.Tables.DsysServicePartner, new ValsaRa.DataSetDsys.DsysServicePartnerDataTable());
            AddDiColumns(dsDi.DiColumns, MekmDt.Tables.FiInvoice, new ValsaRa.DataSetDfinance.FiInvoiceDataTable());
            AddDiColumns(dsDi.DiColumns, MekmDt.Tables.FiProfile, new DataSetMekm3.FiProfileDataTable());
            AddDiColumns(dsDi.DiColumns, MekmDt.Tables.FiProfileGroups, new DataSetMekm3.FiProfileGroupsDataTable());
            AddDiColumns(dsDi.DiColumns, MekmDt.Tables.FiImportFilters, new ValsaRa.DataSetDsys.FiImportFiltersDataTable());
            AddDiColumns(dsDi.DiColumns, MekmDt.Tables.TrainingEvent, new DataSetMekm3.TrainingEventsDataTable());
            // TrainingEventUser also uses a name list. Its ExpirationDate caption is looked up
            // under "Table\\TrainingEventUser\\ExpirationDate", which is separate from the
            // numbered user expiration keys.
            AddDiColumns(dsDi.DiColumns, MekmDt.Tables.TrainingEventUser, (new string[] { "CheckIn", "CheckOut", "ExpirationDate", "FormularDocumentCreated" }));
            AddDiColumns(dsDi.DiColumns, MekmDt.Tables.nmLocationMac, new DataSetMekm3.nmLocationMacDataTable());
            // SystemAlarm and DbolAnonymize list their setting names the same way. The trailing
            // comma and blank line inside these arrays add no element.
            AddDiColumns(dsDi.DiColumns, MekmDt.Tables.SystemAlarm, (new string[] {
                "AnonymizeModulAlarmCauser",
                "AnonymizeModulAlarmResetter",
                "AnonymizeUserAlarmResetter",
            }));
            AddDiColumns(dsDi.DiColumns, MekmDt.Tables.DbolAnonymize, (new string[] {
                "DsysLogPasswordUser_Add",
                "DsysLogPasswordUser_Del",
                "DsysLogPasswordUser_Login",
                "DsysLogPasswordUser_LoginFailed",
                "DsysLogPasswordUser_LoginFailed2",
                "DsysLogPasswordUser_Logout",
                "DsysLogPasswordUser_PasswordChanged",
                "DsysLogPasswordUser_Password2Changed",
                "DsysLogPasswordUser_EmailChanged",
                "DsysLogPasswordUser_Email2Changed",
                "DsysLogPassword_HideLogTime",
                "DsysLogPassword_HideLogAction",
                "DsysLogPassword_HideDuration",
                "DsysLogPassword_HideUserID",
                "DsysLogPassword_HidePkNumber",
                "DsysLogPassword_HideComment",
                "DsysLogPassword_HideInfoLastUser",
                "DsysLogPassword_HideInfoLastCrash",
                "DsysLogPassword_HideInfoLastCrashReset",
                "DsysLogPassword_HideInfoLastGarage",
                "DsysLogPassword_HideModulStatisticUser",
                "DsysLogPassword_HideUserStatistic",
                "DsysLogPassword_HideApiUser",

            }));

            // Each DiModulTypes row pairs a ModulTypes value cast to byte with its translated name
            // and the module-type GUID that also has an element row above. Example:
            // ModulTypes.Basic gives ((byte)Basic, its translated name, GuidModulTypeBasic).
            dsDi.DiModulTypes.Clear();
            dsDi.DiModulTypes.AddDiModulTypesRow((byte)ModulTypes.NoEasyKey, MekmLanguages.TranslateEnum(ModulTypes.NoEasyKey), MekmGuids.GuidModulTypeNoEasyKey);
            dsDi.DiModulTypes.AddDiModulTypesRow((byte)ModulTypes.EasyKeyOffline, MekmLanguages.TranslateEnum(ModulTypes.EasyKeyOffline), MekmGuids.GuidModulTypeEasyKeyOffline);
            dsDi.DiModulTypes.AddDiModulTypesRow((byte)ModulTypes.BasicSmart3, MekmLanguages.TranslateEnum(ModulTypes.BasicSmart3), MekmGuids.GuidModulTypeBasicSmart3);
            dsDi.DiModulTypes.AddDiModulTypesRow((byte)ModulTypes.smartlock, MekmLanguages.TranslateEnum(ModulTypes.smartlock), MekmGuids.GuidModulTypeSmartLock);
            dsDi.DiModulTypes.AddDiModulTypesRow((byte)ModulTypes.smartlockV2, MekmLanguages.TranslateEnum(ModulTypes.smartlockV2), MekmGuids.GuidModulTypeSmartLockV2);
            dsDi.DiModulTypes.AddDiModulTypesRow((byte)ModulTypes.smartlockV3, MekmLanguages.TranslateEnum(ModulTypes.smartlockV3), MekmGuids.GuidModulTypeSmartLockV3);
            dsDi.DiModulTypes.AddDiModulTypesRow((byte)ModulTypes.Basic, MekmLanguages.TranslateEnum(ModulTypes.Basic), MekmGuids.GuidModulTypeBasic);
            dsDi.DiModulTypes.AddDiModulTypesRow((byte)ModulTypes.CrashPlus, MekmLanguages.TranslateEnum(ModulTypes.CrashPlus), MekmGuids.GuidModulTypeCrash);
            dsDi.DiModulTypes.AddDiModulTypesRow((byte)ModulTypes.CrashPlus2R, MekmLanguages.TranslateEnum(ModulTypes.CrashPlus2R), MekmGuids.GuidModulTypeCrash2R);
            dsDi.DiModulTypes.AddDiModulTypesRow((byte)ModulTypes.CrashPlus2RC3, MekmLanguages.TranslateEnum(ModulTypes.CrashPlus2RC3), MekmGuids.GuidModulTypeCrash2RC3);
            dsDi.DiModulTypes.AddDiModulTypesRow((byte)ModulTypes.modularPlusBasic, MekmLanguages.TranslateEnum(ModulTypes.modularPlusBasic), MekmGuids.GuidModulTypeModularPlusBasic);
            dsDi.DiModulTypes.AddDiModulTypesRow((byte)ModulTypes.modularPlusCrash, MekmLanguages.TranslateEnum(ModulTypes.modularPlusCrash), MekmGuids.GuidModulTypeModularPlusCrash);
            // modularPro is paired with GuidModulTypeModularX, the same pairing used for its
            // element row.
            dsDi.DiModulTypes.AddDiModulTypesRow((byte)ModulTypes.modularPro, MekmLanguages.TranslateEnum(ModulTypes.modularPro), MekmGuids.GuidModulTypeModularX);
            dsDi.DiModulTypes.AddDiModulTypesRow((byte)ModulTypes.Fleet, MekmLanguages.TranslateEnum(ModulTypes.Fleet), MekmGuids.GuidModulTypeFleet);
            dsDi.DiModulTypes.AddDiModulTypesRow((byte)ModulTypes.fleetCrash, MekmLanguages.TranslateEnum(ModulTypes.fleetCrash), MekmGuids.GuidModulTypeFleetCrash);

            // The trace-action IDs are the DbolAction values cast to byte.
            dsDi.DiTraceActions.Clear();
            // The labels are the values of the static History_ fields at the moment FillDiTables
            // runs.
            dsDi.DiTraceActions.AddDiTraceActionsRow((byte)DbolAction.Add, History_AddRow, MekmGuids.GuidRowNewIcon);
            dsDi.DiTraceActions.AddDiTraceActionsRow((byte)DbolAction.Change, History_ChangeData, MekmGuids.GuidRowChangeIcon);
            dsDi.DiTraceActions.AddDiTraceActionsRow((byte)DbolAction.Delete, History_DelRow, MekmGuids.GuidRowDeleteIcon);
            dsDi.DiTraceActions.AddDiTraceActionsRow((byte)DbolAction.Login, History_Login, MekmGuids.GuidSwLogin);
            dsDi.DiTraceActions.AddDiTraceActionsRow((byte)DbolAction.Logout, History_Logout, MekmGuids.GuidSwLogout);
            dsDi.DiTraceActions.AddDiTraceActionsRow((byte)DbolAction.OpenDB, History_OpenDB, MekmGuids.GuidSwOpenDb);
            dsDi.DiTraceActions.AddDiTraceActionsRow((byte)DbolAction.CloseDB, History_CloseDB, MekmGuids.GuidSwCloseDb);
            dsDi.DiTraceActions.AddDiTraceActionsRow((byte)DbolAction.ViewConfidentialData, History_ViewConfidentialData, MekmGuids.GuidSwViewConfidentialData);
            // Both confidential-data actions share one label and differ only by icon.
            dsDi.DiTraceActions.AddDiTraceActionsRow((byte)DbolAction.ViewConfidentialDataLogout, History_ViewConfidentialData, MekmGuids.GuidSwViewConfidentialDataLogout);
            dsDi.DiTraceActions.AddDiTraceActionsRow((byte)DbolAction.LoginFailure, History_LoginFailure, MekmGuids.GuidSwLoginFailure);
            // The backup and export actions take their icons from the scheduler-task GUIDs, not
            // from the software-function icons used above.
            dsDi.DiTraceActions.AddDiTraceActionsRow((byte)DbolAction.BackupDB, History_BackupDB, MekmGuids.GuidShedulerTaskExportDB);
            dsDi.DiTraceActions.AddDiTraceActionsRow((byte)DbolAction.ExportLogBtr, History_ExportLog, MekmGuids.GuidShedulerTaskExportLogBtr);
            dsDi.DiTraceActions.AddDiTraceActionsRow((byte)DbolAction.ExportBtr, History_ExportBtr, MekmGuids.GuidShedulerTaskExportBtr);
            dsDi.DiTraceActions.AddDiTraceActionsRow((byte)DbolAction.ExportGps, History_ExportGps, MekmGuids.GuidShedulerTaskExportGps);

            // TableIndex maps each table name to its short ID. Hashtable.Add throws on a repeated
            // name, which cannot occur because every AddDiTable call above uses a different enum
            // value.
            TableIndex = new Hashtable();
            // DiTables holds only the rows added by AddDiTable after the clear, so each row
            // contributes its TableName (the enum name) as key and its boxed short ID as value.
            foreach (DataSetLocal.DiTablesRow Table in dsDi.DiTables.Rows)
            {
                TableIndex.Add(Table.TableName, Table.ID);
            }
        }

        /// <summary>
        /// This disposes only the objects created in the constructor. The connection was passed in
        /// and is left to its owner.
        /// </summary>
        public void Dispose()
        {
            // dsDi is public, so a caller that still holds it holds a disposed dataset after this
            // call.
            dsDi.Dispose();
            taDiAllElements.Dispose();
            dtAllElementsTemp.Dispose();
        }

        /// <summary>
        /// Returns 0 for an unknown table name. The value is unboxed directly to short, so this
        /// relies on the stored IDs being shorts, as AddDiTable supplies them.
        /// </summary>
        public short GetTableID(string TableName)
        {
            // Example: GetTableID("Modules") returns (short)MekmDt.Tables.Modules, while
            // GetTableID("modules") or any name not added by AddDiTable returns 0. A null name
            // makes Hashtable.ContainsKey throw ArgumentNullException.
            short result = 0;

            if (TableIndex.ContainsKey(TableName) == true)
            {
                result = (short)TableIndex[TableName];
            }

            return result;
        }

        /// <summary>
        /// Returns the highest Timestamp of a table as a long, used only as a change marker. The
        /// long is compared only for equality and turned back into the same 8 bytes with
        /// BitConverter.GetBytes, so its byte order never matters. It returns 0 for an empty table
        /// (MAX gives NULL) or a value shorter than 8 bytes.
        /// </summary>
        private long GetMaxTimestamp(string sTable)
        {
            // Each Merge method passes a fixed table name. The queried table must have a Timestamp
            // column that returns binary data, because the result is cast to byte[] below.
            SqlCommand cmd = new SqlCommand("SELECT MAX(Timestamp) AS Expr1 FROM " + sTable, connection);

            // Remembers the state the caller left the connection in, so the finally block closes
            // it only if this method opened it.
            ConnectionState state = connection.State;
            // ConnectionState is a flags value, so Open is tested with a bitwise AND instead of an
            // equality check.
            if ((connection.State & ConnectionState.Open) != ConnectionState.Open)
                connection.Open();
            try
            {
                var oReader = cmd.ExecuteScalar();
                // MAX over an empty table returns one row holding NULL, which ExecuteScalar gives
                // back as DBNull. Both that and null map to 0, the same value as an unread marker,
                // so an empty table never triggers a fetch.
                if (oReader == null || oReader.GetType() == typeof(DBNull))
                {
                    return 0;
                }
                // A value shorter than 8 bytes is read as "no marker" instead of letting
                // BitConverter.ToInt64 throw.
                if (((byte[])oReader).Length < 8)
                {
                    return 0;
                }
                // Only the first 8 bytes are read. Any further bytes in a longer value do not
                // affect the marker.
                return BitConverter.ToInt64((byte[])oReader, 0);
            }
            finally
            {
                // Leaves a connection that was already open as it was, so a caller holding it open
                // for several queries keeps it open.
                if (state == ConnectionState.Closed)
                    connection.Close();
            }
        }

        /// <summary>
        /// Each Merge method uses the same pattern. It keeps the previous marker, reads the current
        /// one, and, only if they differ, fetches the rows newer than the previous marker into the
        /// shared temp table and merges them into DiAllElements. It returns the number of rows
        /// fetched, or 0 if nothing changed. While a marker is still 0, the first call fetches
        /// every row of the table.
        /// </summary>
        private int MergeDeleted()
        {
            // The old marker must be read before the field is overwritten, because the fill below
            // needs the old value as its lower bound.
            long maxTimestamp = maxTimestampDeleted;
            maxTimestampDeleted = GetMaxTimestamp("DtDeletedElements");

            // Example: the marker was 0 and the table is now at marker M. The two differ, so the
            // fill gets eight zero bytes as its lower bound and fetches every row. On the next
            // call with no change both values are M, and the method returns 0 without fetching.
            if (maxTimestampDeleted != maxTimestamp)
            {
                // dtAllElementsTemp is shared by every Merge method, so it is cleared first.
                // Otherwise rows from the previous table would be merged again and counted again.
                dtAllElementsTemp.Clear();
                // GetBytes turns the long back into exactly the 8 bytes GetMaxTimestamp read, so
                // the database compares against its own value.
                taDiAllElements.FillFromDeletedElements(dtAllElementsTemp, BitConverter.GetBytes(maxTimestamp));
                // DataTable.Merge, with its default preserveChanges of false, overwrites the
                // values of a row whose ID is already in DiAllElements and appends the rest, so a
                // renamed element replaces its old entry. No Merge method removes rows; only
                // FillDiTables clears DiAllElements.
                dsDi.DiAllElements.Merge(dtAllElementsTemp);
                // The count is taken from the temp table after merging. It counts fetched rows,
                // including rows that replace ones already present.
                return dtAllElementsTemp.Count;
            }
            return 0;
        }

        /// <summary>
        /// LogEntries is tracked like every other table, with its own marker field and fill method.
        /// The name passed to GetMaxTimestamp and the table the fill reads must be the same.
        /// Otherwise the marker would move on edits the fill never reads, or stay still on edits it
        /// should fetch.
        /// </summary>
        private int MergeLogEntries()
        {
            long maxTimestamp = maxTimestampLogEntries;
            maxTimestampLogEntries = GetMaxTimestamp("LogEntries");

            if (maxTimestampLogEntries != maxTimestamp)
            {
                dtAllElementsTemp.Clear();
                taDiAllElements.FillFromLogEntries(dtAllElementsTemp, BitConverter.GetBytes(maxTimestamp));
                dsDi.DiAllElements.Merge(dtAllElementsTemp);
                return dtAllElementsTemp.Count;
            }
            return 0;
        }

        /// <summary>
        /// Module rows enter DiAllElements only through this method, because FillDiTables loads no
        /// modules. Right after construction they are absent until MergeNewElements has run once.
        /// </summary>
        private int MergeModules()
        {
            long maxTimestamp = maxTimestampModules;
            maxTimestampModules = GetMaxTimestamp("Modules");

            if (maxTimestampModules != maxTimestamp)
            {
                dtAllElementsTemp.Clear();
                taDiAllElements.FillFromModules(dtAllElementsTemp, BitConverter.GetBytes(maxTimestamp));
                dsDi.DiAllElements.Merge(dtAllElementsTemp);
                return dtAllElementsTemp.Count;
            }
            return 0;
        }        

        /// <summary>
        /// When the marker is unchanged, neither clear nor fill runs, and the scratch table still
        /// holds the rows of the last Merge method that did fetch. This is harmless, because every
        /// fetching Merge method clears it first and counts only after its own fill.
        /// </summary>
        private int MergeLocations()
        {
            long maxTimestamp = maxTimestampLocations;
            maxTimestampLocations = GetMaxTimestamp("Locations");

            if (maxTimestampLocations != maxTimestamp)
            {
                dtAllElementsTemp.Clear();
                taDiAllElements.FillFromLocations(dtAllElementsTemp, BitConverter.GetBytes(maxTimestamp));
                dsDi.DiAllElements.Merge(dtAllElementsTemp);
                return dtAllElementsTemp.Count;
            }
            return 0;
        }

        /// <summary>
        /// MergeNewElements calls this after MergeModulClasses, not in the order the marker fields
        /// are declared. Order matters only where two sources return the same ID, because the later
        /// merge overwrites the earlier one.
        /// </summary>
        private int MergeDocuments()
        {
            long maxTimestamp = maxTimestampDocuments;
            maxTimestampDocuments = GetMaxTimestamp("Documents");

            if (maxTimestampDocuments != maxTimestamp)
            {
                dtAllElementsTemp.Clear();
                taDiAllElements.FillFromDocuments(dtAllElementsTemp, BitConverter.GetBytes(maxTimestamp));
                dsDi.DiAllElements.Merge(dtAllElementsTemp);
                return dtAllElementsTemp.Count;
            }
            return 0;
        }

        /// <summary>
        /// ModulGroups has its own marker, so a change to a module does not refetch the groups, and
        /// the reverse also holds. Each table is compared only with its own previous marker.
        /// </summary>
        private int MergeModulGroups()
        {
            long maxTimestamp = maxTimestampModulGroups;
            maxTimestampModulGroups = GetMaxTimestamp("ModulGroups");

            if (maxTimestampModulGroups != maxTimestamp)
            {
                dtAllElementsTemp.Clear();
                taDiAllElements.FillFromModulGroups(dtAllElementsTemp, BitConverter.GetBytes(maxTimestamp));
                dsDi.DiAllElements.Merge(dtAllElementsTemp);
                return dtAllElementsTemp.Count;
            }
            return 0;
        }        

        /// <summary>
        /// Deleting a row does not raise this table's MAX(Timestamp), so a deletion alone does not
        /// trigger a fetch here, and the Merge methods never remove the old entry.
        /// </summary>
        private int MergeLocationGroups()
        {
            long maxTimestamp = maxTimestampLocationGroups;
            maxTimestampLocationGroups = GetMaxTimestamp("LocationGroups");

            if (maxTimestampLocationGroups != maxTimestamp)
            {
                dtAllElementsTemp.Clear();
                taDiAllElements.FillFromLocationGroups(dtAllElementsTemp, BitConverter.GetBytes(maxTimestamp));
                dsDi.DiAllElements.Merge(dtAllElementsTemp);
                return dtAllElementsTemp.Count;
            }
            return 0;
        }

        /// <summary>
        /// The marker is compared only with this instance's own last read. Two instances on the
        /// same database keep separate markers, and each fetches the change once.
        /// </summary>
        private int MergeProfiles()
        {
            long maxTimestamp = maxTimestampProfiles;
            maxTimestampProfiles = GetMaxTimestamp("Profiles");

            if (maxTimestampProfiles != maxTimestamp)
            {
                dtAllElementsTemp.Clear();
                taDiAllElements.FillFromProfiles(dtAllElementsTemp, BitConverter.GetBytes(maxTimestamp));
                dsDi.DiAllElements.Merge(dtAllElementsTemp);
                return dtAllElementsTemp.Count;
            }
            return 0;
        }

        /// <summary>
        /// KpiProfiles has a marker field separate from Profiles, so each table is fetched only
        /// when its own MAX(Timestamp) moves.
        /// </summary>
        private int MergeKpiProfiles()
        {
            long maxTimestamp = maxTimestampKpiProfiles;
            maxTimestampKpiProfiles = GetMaxTimestamp("KpiProfiles");

            if (maxTimestampKpiProfiles != maxTimestamp)
            {
                dtAllElementsTemp.Clear();
                taDiAllElements.FillFromKpiProfiles(dtAllElementsTemp, BitConverter.GetBytes(maxTimestamp));
                dsDi.DiAllElements.Merge(dtAllElementsTemp);
                return dtAllElementsTemp.Count;
            }
            return 0;
        }



        /// <summary>
        /// ProfileGroups follows the same steps, and MergeNewElements adds its count to the total.
        /// </summary>
        private int MergeProfileGroups()
        {
            long maxTimestamp = maxTimestampProfileGroups;
            maxTimestampProfileGroups = GetMaxTimestamp("ProfileGroups");

            if (maxTimestampProfileGroups != maxTimestamp)
            {
                dtAllElementsTemp.Clear();
                taDiAllElements.FillFromProfileGroups(dtAllElementsTemp, BitConverter.GetBytes(maxTimestamp));
                dsDi.DiAllElements.Merge(dtAllElementsTemp);
                return dtAllElementsTemp.Count;
            }
            return 0;
        }

        /// <summary>
        /// The marker comes from UI_AlarmProfiles, the same name FillDiTables uses for this table's
        /// DiTables row and column captions, and FillFromUI_AlarmProfiles fetches from it.
        /// </summary>
        private int MergeAlarmProfiles()
        {
            long maxTimestamp = maxTimestampAlarmProfiles;
            maxTimestampAlarmProfiles = GetMaxTimestamp("UI_AlarmProfiles");

            if (maxTimestampAlarmProfiles != maxTimestamp)
            {
                dtAllElementsTemp.Clear();
                taDiAllElements.FillFromUI_AlarmProfiles(dtAllElementsTemp, BitConverter.GetBytes(maxTimestamp));
                dsDi.DiAllElements.Merge(dtAllElementsTemp);
                return dtAllElementsTemp.Count;
            }
            return 0;
        }

        /// <summary>
        /// Alarm profile groups read UI_AlarmProfileGroups the same way, with their own marker.
        /// </summary>
        private int MergeAlarmProfileGroups()
        {
            long maxTimestamp = maxTimestampAlarmProfileGroups;
            maxTimestampAlarmProfileGroups = GetMaxTimestamp("UI_AlarmProfileGroups");

            if (maxTimestampAlarmProfileGroups != maxTimestamp)
            {
                dtAllElementsTemp.Clear();
                taDiAllElements.FillFromUI_AlarmProfileGroups(dtAllElementsTemp, BitConverter.GetBytes(maxTimestamp));
                dsDi.DiAllElements.Merge(dtAllElementsTemp);
                return dtAllElementsTemp.Count;
            }
            return 0;
        }

        /// <summary>
        /// SmsActions has a marker and a fill here but no DiTables row or column captions in
        /// FillDiTables. This method is its only contribution to the lookup data.
        /// </summary>
        private int MergeSmsActions()
        {
            long maxTimestamp = maxTimestampSmsActions;
            maxTimestampSmsActions = GetMaxTimestamp("SmsActions");

            if (maxTimestampSmsActions != maxTimestamp)
            {
                dtAllElementsTemp.Clear();
                taDiAllElements.FillFromSmsActions(dtAllElementsTemp, BitConverter.GetBytes(maxTimestamp));
                dsDi.DiAllElements.Merge(dtAllElementsTemp);
                return dtAllElementsTemp.Count;
            }
            return 0;
        }

        /// <summary>
        /// UserGroups uses maxTimestampUserGroups. Its fetched rows may overwrite code-defined rows
        /// in DiAllElements only if they carry the same ID.
        /// </summary>
        private int MergeUserGroups()
        {
            long maxTimestamp = maxTimestampUserGroups;
            maxTimestampUserGroups = GetMaxTimestamp("UserGroups");

            if (maxTimestampUserGroups != maxTimestamp)
            {
                dtAllElementsTemp.Clear();
                taDiAllElements.FillFromUserGroups(dtAllElementsTemp, BitConverter.GetBytes(maxTimestamp));
                dsDi.DiAllElements.Merge(dtAllElementsTemp);
                return dtAllElementsTemp.Count;
            }
            return 0;
        }

        /// <summary>
        /// Both icon queries take the same category bounds and the same lower bound, and one marker
        /// on the Icons table covers both. A single changed icon row makes both queries run.
        /// </summary>
        private int MergeIcons()
        {
            long maxTimestamp = maxTimestampIcons;
            maxTimestampIcons = GetMaxTimestamp("Icons");

            if (maxTimestampIcons != maxTimestamp)
            {
                dtAllElementsTemp.Clear();
                // Icons come from two queries with the same category range and marker. Both fill
                // the same temp table, so the returned count is the sum of both.
                taDiAllElements.FillFromIcons(dtAllElementsTemp, (long?)MekmDt.IconsCategories.Icons, (long?)MekmDt.IconsCategories.Custom, BitConverter.GetBytes(maxTimestamp));
                taDiAllElements.FillFromIconsX(dtAllElementsTemp, (long?)MekmDt.IconsCategories.Icons, (long?)MekmDt.IconsCategories.Custom, BitConverter.GetBytes(maxTimestamp));
                dsDi.DiAllElements.Merge(dtAllElementsTemp);
                return dtAllElementsTemp.Count;
            }
            return 0;
        }

        /// <summary>
        /// DgRightsGlobal also has a DiTables row with the GuidSwRightsGlobal icon, which
        /// FillDiTables adds as an element as well. This method only adds the fetched rows beside
        /// them.
        /// </summary>
        private int MergeDgRightsGlobal()
        {
            long maxTimestamp = maxTimestampDgRightsGlobal;
            maxTimestampDgRightsGlobal = GetMaxTimestamp("DgRightsGlobal");

            if (maxTimestampDgRightsGlobal != maxTimestamp)
            {
                dtAllElementsTemp.Clear();
                taDiAllElements.FillFromDgRightsGlobal(dtAllElementsTemp, BitConverter.GetBytes(maxTimestamp));
                dsDi.DiAllElements.Merge(dtAllElementsTemp);
                return dtAllElementsTemp.Count;
            }
            return 0;
        }

        /// <summary>
        /// Scope rights are tracked on DgRightsScope with their own marker, independently of the
        /// global rights.
        /// </summary>
        private int MergeDgRightsScope()
        {
            long maxTimestamp = maxTimestampDgRightsScope;
            maxTimestampDgRightsScope = GetMaxTimestamp("DgRightsScope");

            if (maxTimestampDgRightsScope != maxTimestamp)
            {
                dtAllElementsTemp.Clear();
                taDiAllElements.FillFromDgRightsScope(dtAllElementsTemp, BitConverter.GetBytes(maxTimestamp));
                dsDi.DiAllElements.Merge(dtAllElementsTemp);
                return dtAllElementsTemp.Count;
            }
            return 0;
        }

        /// <summary>
        /// The shift and shift-number entries added in FillDiTables stay as they are unless a
        /// fetched row has the same ID, in which case Merge overwrites them.
        /// </summary>
        private int MergeShiftModels()
        {
            long maxTimestamp = maxTimestampShiftModels;
            maxTimestampShiftModels = GetMaxTimestamp("ShiftModels");

            if (maxTimestampShiftModels != maxTimestamp)
            {
                dtAllElementsTemp.Clear();
                taDiAllElements.FillFromShiftModels(dtAllElementsTemp, BitConverter.GetBytes(maxTimestamp));
                dsDi.DiAllElements.Merge(dtAllElementsTemp);
                return dtAllElementsTemp.Count;
            }
            return 0;
        }

        /// <summary>
        /// HolidayList follows the same pattern, with maxTimestampHolidayList as its marker and
        /// FillFromHolidayList as its fill.
        /// </summary>
        private int MergeHolidayList()
        {
            long maxTimestamp = maxTimestampHolidayList;
            maxTimestampHolidayList = GetMaxTimestamp("HolidayList");

            if (maxTimestampHolidayList != maxTimestamp)
            {
                dtAllElementsTemp.Clear();
                taDiAllElements.FillFromHolidayList(dtAllElementsTemp, BitConverter.GetBytes(maxTimestamp));
                dsDi.DiAllElements.Merge(dtAllElementsTemp);
                return dtAllElementsTemp.Count;
            }
            return 0;
        }

        /// <summary>
        /// Module classes are read from the ModulClasses table, while their column captions in
        /// FillDiTables use the DsysModulClass key. The marker's table name and the caption key are
        /// independent of each other.
        /// </summary>
        private int MergeModulClasses()
        {
            long maxTimestamp = maxTimestampModulClasses;
            maxTimestampModulClasses = GetMaxTimestamp("ModulClasses");

            if (maxTimestampModulClasses != maxTimestamp)
            {
                dtAllElementsTemp.Clear();
                taDiAllElements.FillFromModulClasses(dtAllElementsTemp, BitConverter.GetBytes(maxTimestamp));
                dsDi.DiAllElements.Merge(dtAllElementsTemp);
                return dtAllElementsTemp.Count;
            }
            return 0;
        }

        /// <summary>
        /// MergeNewElements runs this after MergeFiProfile, the reverse of the order in which these
        /// two methods appear here. That order matters only for IDs that both return.
        /// </summary>
        private int MergeFiProfileGroups()
        {
            long maxTimestamp = maxTimestampFiProfileGroups;
            maxTimestampFiProfileGroups = GetMaxTimestamp("FiProfileGroups");


            if (maxTimestampFiProfileGroups != maxTimestamp)
            {
                dtAllElementsTemp.Clear();
                taDiAllElements.FillFromFiProfileGroups(dtAllElementsTemp, BitConverter.GetBytes(maxTimestamp));
                dsDi.DiAllElements.Merge(dtAllElementsTemp);
                return dtAllElementsTemp.Count;
            }
            return 0;
        }

        /// <summary>
        /// FiProfile uses its own marker and fill and, like the other merges, returns the number of
        /// rows fetched, which the caller adds to the total.
        /// </summary>
        private int MergeFiProfile()
        {
            long maxTimestamp = maxTimestampFiProfile;
            maxTimestampFiProfile = GetMaxTimestamp("FiProfile");

            if (maxTimestampFiProfile != maxTimestamp)
            {
                dtAllElementsTemp.Clear();
                taDiAllElements.FillFromFiProfile(dtAllElementsTemp, BitConverter.GetBytes(maxTimestamp));
                dsDi.DiAllElements.Merge(dtAllElementsTemp);
                return dtAllElementsTemp.Count;
            }
            return 0;
        }

        /// <summary>
        /// This fill also receives GuidTrainingEvent, the GUID FillDiTables adds as an element and
        /// uses as the icon of the TrainingEvent, TrainingEventPdfForms and TrainingEventUser table
        /// rows.
        /// </summary>
        private int MergeTrainingEvents()
        {
            long maxTimestamp = maxTimestampTrainingEvents;
            maxTimestampTrainingEvents = GetMaxTimestamp("TrainingEvents");

            if (maxTimestampTrainingEvents != maxTimestamp)
            {
                dtAllElementsTemp.Clear();
                // This fill also takes the training-event GUID, unlike the other merges.
                taDiAllElements.FillFromTrainingEvents(dtAllElementsTemp, MekmGuids.GuidTrainingEvent, BitConverter.GetBytes(maxTimestamp));
                dsDi.DiAllElements.Merge(dtAllElementsTemp);
                return dtAllElementsTemp.Count;
            }
            return 0;
        }

        /// <summary>
        /// TrainingEventPdfForms is the last merge MergeNewElements runs, so its rows take
        /// precedence over any earlier merge that returned the same ID.
        /// </summary>
        private int MergeTrainingEventPdfForms()
        {
            long maxTimestamp = maxTimestampTrainingEventPdfForms;
            maxTimestampTrainingEventPdfForms = GetMaxTimestamp("TrainingEventPdfForms");

            if (maxTimestampTrainingEventPdfForms != maxTimestamp)
            {
                dtAllElementsTemp.Clear();
                taDiAllElements.FillFromTrainingEventPdfForms(dtAllElementsTemp, BitConverter.GetBytes(maxTimestamp));
                dsDi.DiAllElements.Merge(dtAllElementsTemp);
                return dtAllElementsTemp.Count;
            }
            return 0;
        }



        /// <summary>
        /// Speicherung der neuen Elemente von der DB in dsDi
        /// </summary>
        /// <returns>Anzahl übernommener Elemente</returns>
        public int MergeNewElements()
        {
            // Deleted elements are merged first, then each table in turn. The result is the total
            // of the counts from every Merge method, and 0 only when no table marker changed.
            // Every call runs one MAX query per table, even when nothing is fetched.
            return 0
            + MergeDeleted()
            + MergeLogEntries()
            + MergeModules()
            + MergeModulGroups()
            + MergeLocations()
            + MergeLocationGroups()
            + MergeProfiles()
            + MergeKpiProfiles()
            + MergeProfileGroups()
            + MergeAlarmProfiles()
            + MergeAlarmProfileGroups()
            + MergeSmsActions()
            + MergeUserGroups()
            + MergeIcons()
            + MergeDgRightsGlobal()
            + MergeDgRightsScope()
            + MergeShiftModels()
            + MergeHolidayList()
            + MergeModulClasses()
            + MergeDocuments()
            + MergeFiProfile()
            + MergeFiProfileGroups()
            + MergeTrainingEvents()
            + MergeTrainingEventPdfForms()
            ;
        }




    }
}
