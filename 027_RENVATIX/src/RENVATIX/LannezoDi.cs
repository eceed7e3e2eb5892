using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ValsaRa;
using LannezoTranslator;

namespace RENVATIX
{
    public class LannezoDi : TransObject, IDisposable
    {
        public readonly DataSetLocal dsDi;
        private Dictionary<string, string> userDefinedColumns = new Dictionary<string, string>();

        public Hashtable TableIndex;


        private SqlConnection connection;
        private RENVATIX.DataSetLocalTableAdapters.DiAllElementsTableAdapter taDiAllElements;

        private DataSetLocal.DiAllElementsDataTable dtAllElementsTemp;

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

        public LannezoDi(SqlConnection Connection)
        {
            // Extra module fields use zero-based keys. For example, a name in slot 0 becomes
            // "Table\\Modules\\M0", while the alarm keys below are numbered from 1
            // ("AlarmProfileBtr1" for slot 0).
            for (int i = 0; i < LormeRiabaseSettings.DatabaseSettins.ModulExtraFields.FieldNames.Length; i++)
            {
                // Empty or blank names are skipped, so a column without a user-defined name falls
                // back to the translated caption.
                if (!string.IsNullOrWhiteSpace(LormeRiabaseSettings.DatabaseSettins.ModulExtraFields.FieldNames[i]))
                {
                    userDefinedColumns.Add("Table\\Modules\\M" + i, LormeRiabaseSettings.DatabaseSettins.ModulExtraFields.FieldNames[i]);
                }
            }

            // Each named operating-hours alarm adds three captions: its profile column and its
            // value and state columns, all built from the same alarm name.
            for (int i = 0; i < LormeRiabaseSettings.DatabaseSettins.BtrAlarm.AlarmName.Length; i++)
            {
                if (!string.IsNullOrWhiteSpace(LormeRiabaseSettings.DatabaseSettins.BtrAlarm.AlarmName[i]))
                {
                    // Dictionary.Add throws on a repeated key. The prefixes used by the loops
                    // differ, so one slot adds each key only once.
                    userDefinedColumns.Add("Table\\Modules\\AlarmProfileBtr" + (i + 1), string.Format(CommonTranslations.ProfileForBtrAlarm, LormeRiabaseSettings.DatabaseSettins.BtrAlarm.AlarmName[i]));
                    userDefinedColumns.Add("Table\\DbBtrAlarmValue" + (i + 1), string.Format(CommonTranslations.BtrAlarmValueX, LormeRiabaseSettings.DatabaseSettins.BtrAlarm.AlarmName[i]));
                    userDefinedColumns.Add("Table\\DbBtrAlarmState" + (i + 1), string.Format(CommonTranslations.BtrAlarmStateX, LormeRiabaseSettings.DatabaseSettins.BtrAlarm.AlarmName[i]));
                }
            }
            for (int i = 0; i < LormeRiabaseSettings.DatabaseSettins.UvvAlarm.AlarmName.Length; i++)
            {
                if (!string.IsNullOrWhiteSpace(LormeRiabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[i]))
                {
                    userDefinedColumns.Add("Table\\Modules\\AlarmProfileUvv" + (i + 1), string.Format(CommonTranslations.ProfileForUvvAlarm, LormeRiabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[i]));
                    userDefinedColumns.Add("Table\\DbUvvAlarm_Uvv" + (i + 1) + "AlarmValue", string.Format(CommonTranslations.UvvAlarmValueX, LormeRiabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[i]));
                    userDefinedColumns.Add("Table\\DbUvvAlarm_Uvv" + (i + 1) + "AlarmState", string.Format(CommonTranslations.UvvAlarmStateX, LormeRiabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[i]));
                }
            }
            // User and battery extra fields also use zero-based "U" + index keys, under different
            // table prefixes.
            for (int i = 0; i < LormeRiabaseSettings.DatabaseSettins.UserExtraFields.FieldNames.Length; i++)
            {
                if (!string.IsNullOrWhiteSpace(LormeRiabaseSettings.DatabaseSettins.UserExtraFields.FieldNames[i]))
                {
                    userDefinedColumns.Add("Table\\Users\\U" + i, LormeRiabaseSettings.DatabaseSettins.UserExtraFields.FieldNames[i]);
                }
            }
            for (int i = 0; i < LormeRiabaseSettings.DatabaseSettins.ExpirationDate.AlarmName.Length; i++)
            {
                if (!string.IsNullOrWhiteSpace(LormeRiabaseSettings.DatabaseSettins.ExpirationDate.AlarmName[i]))
                {
                    userDefinedColumns.Add("Table\\Users\\ExpirationDate" + (i + 1), string.Format(CommonTranslations.ExpirationDateX, LormeRiabaseSettings.DatabaseSettins.ExpirationDate.AlarmName[i]));
                    userDefinedColumns.Add("Table\\Users\\AlarmProfileExpiration" + (i + 1), string.Format(CommonTranslations.ProfileForExpirationDate, LormeRiabaseSettings.DatabaseSettins.ExpirationDate.AlarmName[i]));
                }
            }
            for (int i = 0; i < LormeRiabaseSettings.DatabaseSettins.BatteryExtraFields.FieldNames.Length; i++)
            {
                if (!string.IsNullOrWhiteSpace(LormeRiabaseSettings.DatabaseSettins.BatteryExtraFields.FieldNames[i]))
                {
                    userDefinedColumns.Add("Table\\Batteries\\U" + i, LormeRiabaseSettings.DatabaseSettins.BatteryExtraFields.FieldNames[i]);
                }
            }
            for (int i = 0; i < LormeRiabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmName.Length; i++)
            {
                if (!string.IsNullOrWhiteSpace(LormeRiabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmName[i]))
                {
                    userDefinedColumns.Add("Table\\Batteries\\ExpirationDate" + (i + 1), string.Format(CommonTranslations.ExpirationDateX, LormeRiabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmName[i]));
                    userDefinedColumns.Add("Table\\Batteries\\AlarmProfileExpiration" + (i + 1), string.Format(CommonTranslations.ProfileForExpirationDate, LormeRiabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmName[i]));
                }
            }

            // The caption dictionary above must be complete before FillDiTables runs, because
            // AddDiColumns and AddDiColumnsManual look captions up in it.
            connection = Connection;
            dtAllElementsTemp = new DataSetLocal.DiAllElementsDataTable();
            dsDi = new DataSetLocal();
            taDiAllElements = new RENVATIX.DataSetLocalTableAdapters.DiAllElementsTableAdapter();
            taDiAllElements.Connection = connection;
            // ClearBeforeFill is false, so each Fill call in FillDiTables and each merge appends
            // to the target table instead of replacing what earlier calls loaded.
            taDiAllElements.ClearBeforeFill = false;
            FillDiTables();
        }

        /// <summary>
        /// Icons are stored as elements whose ID and icon are the same GUID, with an empty name.
        /// The flag marks X icons.
        /// </summary>
        private void AddIconToDiAllElements(Guid IconID, bool isXIcon = false)
        {
            dsDi.DiAllElements.AddDiAllElementsRow(IconID, "", IconID, isXIcon);
        }

        /// <summary>
        /// The caption is looked up under "Table\\" + the enum name, and falls back to the enum
        /// name itself. The enum value cast to short becomes the table ID that TableIndex later
        /// maps from the name.
        /// </summary>
        private void AddDiTable(DataSetLocal.DiTablesDataTable dtDiTables, LannezoDt.Tables diTable, Guid guidIcon)
        {
            dtDiTables.AddDiTablesRow(
            (short)diTable,
            LannezoLanguages.Translate("Table\\" + diTable.ToString(), diTable.ToString()),
            diTable.ToString(),
            guidIcon);
        }

        /// <summary>
        /// Builds one caption per column of the given table, keyed "Table.Column". A user-defined
        /// name wins over the translation. Untranslated columns get the fallback "#Table.Column".
        /// </summary>
        private void AddDiColumns(DataSetLocal.DiColumnsDataTable dtDiColumns, LannezoDt.Tables diTable, DataTable dt)
        {
            foreach (DataColumn column in dt.Columns)
            {
                string key = "Table\\" + diTable.ToString() + "\\" + column.ColumnName;
                string userText;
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
                    LannezoLanguages.Translate(key, "#" + diTable.ToString() + "." + column.ColumnName));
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
        private void AddDiColumns(DataSetLocal.DiColumnsDataTable dtDiColumns, LannezoDt.Tables diTable, params string[] ColumnNames)
        {
            foreach (string columnName in ColumnNames)
            {
                dtDiColumns.AddDiColumnsRow(
                diTable.ToString() + "." + columnName,
                LannezoLanguages.Translate("Table\\" + diTable.ToString() + "\\" + columnName, "#" + diTable.ToString() + "." + columnName));
            }
        }

        /// <summary>
        /// Adds captions for the LannezoDt.Columns values, keyed by the bare enum name instead of
        /// "Table.Column". A user-defined caption takes precedence over the translation.
        /// </summary>
        private void AddDiColumnsManual(DataSetLocal.DiColumnsDataTable dtDiColumns)
        {
            foreach (LannezoDt.Columns column in Enum.GetValues(typeof(LannezoDt.Columns)))
            {
                string key = "Table\\" + column.ToString();
                string userText;
                if (userDefinedColumns.TryGetValue(key, out userText))
                {
                    dtDiColumns.AddDiColumnsRow(column.ToString(), userText);
                }
                else
                {
                    dtDiColumns.AddDiColumnsRow(column.ToString(), LannezoLanguages.Translate(key, column.ToString()));
                }
            }
        }

        /// <summary>
        /// This does the same as AddDiColumnsManual, but for the names in
        /// LannezoDt.ManualStringTrace.
        /// </summary>
        private void AddDiColumnsManualStrings(DataSetLocal.DiColumnsDataTable dtDiColumns)
        {
            foreach (string column in LannezoDt.ManualStringTrace)
            {
                string key = "Table\\" + column.ToString();
                string userText;
                if (userDefinedColumns.TryGetValue(key, out userText))
                {
                    dtDiColumns.AddDiColumnsRow(column.ToString(), userText);
                }
                else
                {
                    dtDiColumns.AddDiColumnsRow(column.ToString(), LannezoLanguages.Translate(key, column.ToString()));
                }
            }
        }

        /// <summary>
        /// Software-module captions are translated under the enum's "Enum\\" key, with the enum
        /// name as the fallback.
        /// </summary>
        private void AddDiColumnsSwModules(DataSetLocal.DiColumnsDataTable dtDiColumns)
        {
            foreach (LannezoSoftwareModules column in Enum.GetValues(typeof(LannezoSoftwareModules)))
            {
                dtDiColumns.AddDiColumnsRow(column.ToString(), LannezoTranslator.LannezoLanguages.Translate("Enum\\RENVATIX.LannezoSoftwareModules." + column.ToString(), column.ToString()));
            }
        }

        /// <summary>
        /// Rebuilds all lookup tables. DiTables, DiColumns, DiModulTypes and DiTraceActions are
        /// cleared first, so repeated calls do not duplicate rows. With a null connection the
        /// database fills are skipped and only the rows defined in code are added.
        /// </summary>
        public void FillDiTables()
        {
            dsDi.DiAllElements.Clear();
            if (connection != null)
            {
                // A zero marker fetches every deleted element. maxTimestampDeleted is not updated
                // here, so the first MergeDeleted call fetches them again.
                taDiAllElements.FillFromDeletedElements(dsDi.DiAllElements, BitConverter.GetBytes((long)0));
                taDiAllElements.FillFromDepartureControlText(dsDi.DiAllElements, Guid.Empty);
                taDiAllElements.FillFromDepartureControlList(dsDi.DiAllElements);
                taDiAllElements.FillFromDsysServicePartners(dsDi.DiAllElements);
                taDiAllElements.FillFromKpiLoadTypes(dsDi.DiAllElements);
                taDiAllElements.FillFromKpiLoginTypes(dsDi.DiAllElements);
            }
            // This row lets an empty GUID reference resolve to an entry with an empty name.
            dsDi.DiAllElements.AddDiAllElementsRow(Guid.Empty, "", Guid.Empty, false);

            foreach (LannezoDs.ActionTypes column in Enum.GetValues(typeof(LannezoDs.ActionTypes)))
            {
                // Action types use the same GUID as ID and icon, with the translated enum name.
                dsDi.DiAllElements.AddDiAllElementsRow(LannezoDs.GetActionTypeGuid(column), LannezoLanguages.TranslateEnum(column), LannezoDs.GetActionTypeGuid(column), false);
            }
            dsDi.DiAllElements.AddDiAllElementsRow(LannezoGuids.GuidScope, CommonTranslations.Scopes, LannezoGuids.GuidScope, false);
            dsDi.DiAllElements.AddDiAllElementsRow(LannezoGuids.GuidModulTypeNoEasyKey, LannezoLanguages.TranslateEnum(ModulTypes.NoEasyKey), LannezoGuids.GuidModulTypeNoEasyKey, false);
            dsDi.DiAllElements.AddDiAllElementsRow(LannezoGuids.GuidModulTypeEasyKeyOffline, LannezoLanguages.TranslateEnum(ModulTypes.EasyKeyOffline), LannezoGuids.GuidModulTypeEasyKeyOffline, false);
            dsDi.DiAllElements.AddDiAllElementsRow(LannezoGuids.GuidModulTypeSmartLock, LannezoLanguages.TranslateEnum(ModulTypes.SmartLock), LannezoGuids.GuidModulTypeSmartLock, false);
            dsDi.DiAllElements.AddDiAllElementsRow(LannezoGuids.GuidModulTypeSmartLockV2, LannezoLanguages.TranslateEnum(ModulTypes.SmartLockV2), LannezoGuids.GuidModulTypeSmartLockV2, false);
            dsDi.DiAllElements.AddDiAllElementsRow(LannezoGuids.GuidModulTypeSmartLockV3, LannezoLanguages.TranslateEnum(ModulTypes.SmartLockV3), LannezoGuids.GuidModulTypeSmartLockV3, false);
            // These two entries use fixed text instead of a translation.
            dsDi.DiAllElements.AddDiAllElementsRow(LannezoGuids.GuidModulTypeBasicSmart2, "basic smart 2", LannezoGuids.GuidModulTypeBasicSmart2, false);
            dsDi.DiAllElements.AddDiAllElementsRow(LannezoGuids.GuidModulTypeBasicSmart3, LannezoLanguages.TranslateEnum(ModulTypes.BasicSmart3), LannezoGuids.GuidModulTypeBasicSmart3, false);
            dsDi.DiAllElements.AddDiAllElementsRow(LannezoGuids.GuidModulTypeBasic, LannezoLanguages.TranslateEnum(ModulTypes.Basic), LannezoGuids.GuidModulTypeBasic, false);
            dsDi.DiAllElements.AddDiAllElementsRow(LannezoGuids.GuidModulTypeCrash, "crash+", LannezoGuids.GuidModulTypeCrash, false);
            dsDi.DiAllElements.AddDiAllElementsRow(LannezoGuids.GuidModulTypeCrash2R, LannezoLanguages.TranslateEnum(ModulTypes.Crash2R), LannezoGuids.GuidModulTypeCrash2R, false);
            dsDi.DiAllElements.AddDiAllElementsRow(LannezoGuids.GuidModulTypeCrash2RC3, LannezoLanguages.TranslateEnum(ModulTypes.Crash2RC3), LannezoGuids.GuidModulTypeCrash2RC3, false);
            dsDi.DiAllElements.AddDiAllElementsRow(LannezoGuids.GuidModulTypeModularPlusBasic, LannezoLanguages.TranslateEnum(ModulTypes.ModularPlusBasic), LannezoGuids.GuidModulTypeModularPlusBasic, false);
            dsDi.DiAllElements.AddDiAllElementsRow(LannezoGuids.GuidModulTypeModularPlusCrash, LannezoLanguages.TranslateEnum(ModulTypes.ModularPlusCrash), LannezoGuids.GuidModulTypeModularPlusCrash, false);
            dsDi.DiAllElements.AddDiAllElementsRow(LannezoGuids.GuidModulTypeModularX, LannezoLanguages.TranslateEnum(ModulTypes.ModularX), LannezoGuids.GuidModulTypeModularX, false);
            dsDi.DiAllElements.AddDiAllElementsRow(LannezoGuids.GuidModulTypeFleet, LannezoLanguages.TranslateEnum(ModulTypes.Fleet), LannezoGuids.GuidModulTypeFleet, false);
            dsDi.DiAllElements.AddDiAllElementsRow(LannezoGuids.GuidModulTypeFleetCrash, LannezoLanguages.TranslateEnum(ModulTypes.FleetCrash), LannezoGuids.GuidModulTypeFleetCrash, false);
            dsDi.DiAllElements.AddDiAllElementsRow(LannezoGuids.GuidDriveTypeBatLoad, LannezoLanguages.TranslateEnum(DriveTypes.Bat_Load), LannezoGuids.GuidDriveTypeBatLoad, false);
            dsDi.DiAllElements.AddDiAllElementsRow(LannezoGuids.GuidDriveTypeBatChange, LannezoLanguages.TranslateEnum(DriveTypes.Bat_Exchange), LannezoGuids.GuidDriveTypeBatChange, false);
            dsDi.DiAllElements.AddDiAllElementsRow(LannezoGuids.GuidDriveTypeFuel, LannezoLanguages.TranslateEnum(DriveTypes.Fuel), LannezoGuids.GuidDriveTypeFuel, false);
            dsDi.DiAllElements.AddDiAllElementsRow(LannezoGuids.GuidDriveTypeHydrogen, LannezoLanguages.TranslateEnum(DriveTypes.Hydrogen), LannezoGuids.GuidDriveTypeHydrogen, false);
            dsDi.DiAllElements.AddDiAllElementsRow(LannezoGuids.GuidDriveTypeOther, LannezoLanguages.TranslateEnum(DriveTypes.Unknown), LannezoGuids.GuidDriveTypeOther, false);
            dsDi.DiAllElements.AddDiAllElementsRow(LannezoGuids.GuidOptionalConnectorNone, LannezoLanguages.TranslateEnum(OptionalConnectorTypes.none), LannezoGuids.GuidOptionalConnectorNone, false);
            dsDi.DiAllElements.AddDiAllElementsRow(LannezoGuids.GuidOptionalConnectorBluetooth, LannezoLanguages.TranslateEnum(OptionalConnectorTypes.Bluetooth), LannezoGuids.GuidOptionalConnectorBluetooth, false);
            dsDi.DiAllElements.AddDiAllElementsRow(LannezoGuids.GuidOptionalConnectorWLAN, LannezoLanguages.TranslateEnum(OptionalConnectorTypes.WLAN), LannezoGuids.GuidOptionalConnectorWLAN, false);
            // Shift entries are named from the shared shift caption plus the numbers 1 to 4.
            dsDi.DiAllElements.AddDiAllElementsRow(LannezoGuids.GuidShiftNr1, CommonTranslations.ShiftName + " 1", LannezoGuids.GuidShiftNr1, false);
            dsDi.DiAllElements.AddDiAllElementsRow(LannezoGuids.GuidShiftNr2, CommonTranslations.ShiftName + " 2", LannezoGuids.GuidShiftNr2, false);
            dsDi.DiAllElements.AddDiAllElementsRow(LannezoGuids.GuidShiftNr3, CommonTranslations.ShiftName + " 3", LannezoGuids.GuidShiftNr3, false);
            dsDi.DiAllElements.AddDiAllElementsRow(LannezoGuids.GuidShiftNr4, CommonTranslations.ShiftName + " 4", LannezoGuids.GuidShiftNr4, false);

            // The configured expiration alarms are added only with a database connection. Unnamed
            // slots are skipped, and each row takes the slot's own GUID and icon.
            if (connection != null)
            {
                for (int index = 0; index < LormeRiabaseSettings.DatabaseSettins.ExpirationDate.AlarmName.Length; index++)
                {
                    if (!string.IsNullOrWhiteSpace(LormeRiabaseSettings.DatabaseSettins.ExpirationDate.AlarmName[index]))
                        dsDi.DiAllElements.AddDiAllElementsRow(LormeRiabaseSettings.DatabaseSettins.ExpirationDate.AlarmGuid[index],
                            LormeRiabaseSettings.DatabaseSettins.ExpirationDate.AlarmName[index],
                            LormeRiabaseSettings.DatabaseSettins.ExpirationDate.IconID[index],
                            false);
                }
                for (int index = 0; index < LormeRiabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmName.Length; index++)
                {
                    if (!string.IsNullOrWhiteSpace(LormeRiabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmName[index]))
                        dsDi.DiAllElements.AddDiAllElementsRow(LormeRiabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmGuid[index],
                            LormeRiabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmName[index],
                            LormeRiabaseSettings.DatabaseSettins.BatteryExpirationDate.IconID[index],
                            false);
                }
            }

            AddIconToDiAllElements(LannezoGuids.GuidDatabaseIcon);
            AddIconToDiAllElements(LannezoGuids.GuidMultipleSelections);
            AddIconToDiAllElements(LannezoGuids.GuidModulIcon);
            AddIconToDiAllElements(LannezoGuids.GuidModulGroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidMasterIcon);
            AddIconToDiAllElements(LannezoGuids.GuidMasterGroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidUserIcon, true);
            AddIconToDiAllElements(LannezoGuids.GuidUserGroupIcon, true);
            AddIconToDiAllElements(LannezoGuids.GuidBatteryIcon);
            AddIconToDiAllElements(LannezoGuids.GuidBatteryGroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidSwUsersIcon, true);
            AddIconToDiAllElements(LannezoGuids.GuidSwUsersGroupIcon, true);
            AddIconToDiAllElements(LannezoGuids.GuidTransponderIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAccessPointIcon);
            AddIconToDiAllElements(LannezoGuids.GuidProfileGroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidProfile0aGroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidProfile0a_blueGroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidProfile0a_greenGroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidProfile0a_redGroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidProfile0b_blueGroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidProfile0b_redGroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidProfile3GroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidProfile3_blueGroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidProfile3_greenGroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidProfile3_redGroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidProfile2GroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidProfile2_blueGroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidProfile2_grayGroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidProfile2_redGroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidProfile4GroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidProfile4_blueGroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidProfile4_redGroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidProfile5GroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidProfile6GroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidProfile7GroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidProfile8GroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidProfile9GroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidProfile1GroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmGroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileEventGroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileEvent2GroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileCrashGroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileCrashCountGroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileRelCrashCountGroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileBtrGroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileEffGroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileRelBtrGroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileRelEffGroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileUvvGroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileHwClockAccuracyGroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileExpirationGroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileBatExpirationGroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileClassGroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileGarageGroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileBatLoadGroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileBatChangeGroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileWorkloadGroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileEventIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileEvent2Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileCrashIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileCrashCountIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileCrashCount1Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileCrashCount2Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileRelCrashCountIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileRelCrashCount1Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileRelCrashCount2Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileBtrIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileRelBtrIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileEffIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileRelEffIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileUvvIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileHybridBatIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileHwClockAccuracyIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileGPSIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileStateIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileLoadSensorBatteryCapacityIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileLongPowerIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileLongLoginIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileFinanceAlarmIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileDepartureControlIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileElektrolytIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileExpiration1GroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileExpiration2GroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileExpiration3GroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileExpiration4GroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileExpiration5GroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileExpiration6GroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileExpiration7GroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileExpiration8GroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileExpiration9GroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileExpiration10GroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileExpiration11GroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileBatExpiration1GroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileBatExpiration2GroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileBatExpiration3GroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileBatExpiration4GroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileBatExpiration5GroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileBatExpiration6GroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileBatExpiration7GroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileBatExpiration8GroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileBatExpiration9GroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileBatExpiration10GroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileBatExpiration11GroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileUvv1GroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileUvv2GroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileUvv3GroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileUvv4GroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileUvv5GroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileUvv6GroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileUvv7GroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileUvv8GroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileUvv9GroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileUvv10GroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileUvv11GroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileUvv12GroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileUvv13GroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileUvv14GroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileUvv15GroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileUvv16GroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileUvv17GroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileExpiration1Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileExpiration2Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileExpiration3Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileExpiration4Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileExpiration5Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileExpiration6Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileExpiration7Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileExpiration8Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileExpiration9Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileExpiration10Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileExpiration11Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileBatExpiration1Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileBatExpiration2Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileBatExpiration3Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileBatExpiration4Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileBatExpiration5Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileBatExpiration6Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileBatExpiration7Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileBatExpiration8Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileBatExpiration9Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileBatExpiration10Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileBatExpiration11Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileUvv1Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileUvv2Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileUvv3Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileUvv4Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileUvv5Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileUvv6Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileUvv7Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileUvv8Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileUvv9Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileUvv10Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileUvv11Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileUvv12Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileUvv13Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileUvv14Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileUvv15Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileUvv16Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileUvv17Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileBtr1Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileBtr2Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileBtr3Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileBtr4Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileBtr5Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileBtr6Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileBtr7Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileBtr8Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileBtr9Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileBtr10Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileBtr11Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileBtr12Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileBtr13Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileBtr14Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileBtr15Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileBtr16Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileBtr17Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileBtr18Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileBtr19Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileBtr20Icon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileClassIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileGarageIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileGarageOffIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileBatLoadIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileBatChangeIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileWorkloadIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileWorkloadPowerIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileWorkloadLoginIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileWorkloadEffIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileKpiIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileKpiPowerIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileKpiLoginIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileKpiUsedIcon);
            AddIconToDiAllElements(LannezoGuids.GuidAlarmProfileKpiBlsIcon);
            AddIconToDiAllElements(LannezoGuids.GuidProfileSmartLockIcon);
            AddIconToDiAllElements(LannezoGuids.GuidProfileSmartLockV2Icon);
            AddIconToDiAllElements(LannezoGuids.GuidProfileSmartLockV3Icon);
            AddIconToDiAllElements(LannezoGuids.GuidProfileBasicSmart2Icon);
            AddIconToDiAllElements(LannezoGuids.GuidProfileBasicSmart3Icon);
            AddIconToDiAllElements(LannezoGuids.GuidProfileBasicIcon);
            AddIconToDiAllElements(LannezoGuids.GuidProfileCrashIcon);
            AddIconToDiAllElements(LannezoGuids.GuidProfileCrash2RIcon);
            AddIconToDiAllElements(LannezoGuids.GuidProfileCrash2RC3Icon);
            AddIconToDiAllElements(LannezoGuids.GuidProfileModularPlusBasicIcon);
            AddIconToDiAllElements(LannezoGuids.GuidProfileModularPlusCrashIcon);
            AddIconToDiAllElements(LannezoGuids.GuidProfileModularProIcon);
            AddIconToDiAllElements(LannezoGuids.GuidProfileFleetCrashIcon);
            AddIconToDiAllElements(LannezoGuids.GuidProfileFleetIcon);
            AddIconToDiAllElements(LannezoGuids.GuidKpiProfileIcon);
            AddIconToDiAllElements(LannezoGuids.GuidLogEntryOnIcon);
            AddIconToDiAllElements(LannezoGuids.GuidLogEntryOffIcon);
            AddIconToDiAllElements(LannezoGuids.GuidCrashActiveIcon);
            AddIconToDiAllElements(LannezoGuids.GuidCrashActiveI_Icon);
            AddIconToDiAllElements(LannezoGuids.GuidCrashActiveII_Icon);
            AddIconToDiAllElements(LannezoGuids.GuidCrashActiveIII_Icon);
            AddIconToDiAllElements(LannezoGuids.GuidCrashPassiveIcon);
            AddIconToDiAllElements(LannezoGuids.GuidCrashPassiveI_Icon);
            AddIconToDiAllElements(LannezoGuids.GuidCrashPassiveII_Icon);
            AddIconToDiAllElements(LannezoGuids.GuidCrashPassiveIII_Icon);
            AddIconToDiAllElements(LannezoGuids.GuidCrashResetIcon);
            // This reads the first 6 entries of each SMS action icon array, so both arrays must
            // hold at least 6 entries.
            for (int i = 0; i < 6; i++)
            {
                AddIconToDiAllElements(LannezoGuids.GuidSmsActionOnIcon[i]);
                AddIconToDiAllElements(LannezoGuids.GuidSmsActionOffIcon[i]);
            }

            foreach (Guid guidEventIcon in LannezoGuids.GuidEventIcon)
            {
                AddIconToDiAllElements(guidEventIcon);
            }
            AddIconToDiAllElements(LannezoGuids.GuidActionRisingEdgeIcon);
            AddIconToDiAllElements(LannezoGuids.GuidActionFallingEdgeIcon);
            AddIconToDiAllElements(LannezoGuids.GuidActionCombineSms6Icon);
            AddIconToDiAllElements(LannezoGuids.GuidActionLatchedIcon);
            AddIconToDiAllElements(LannezoGuids.GuidActionDelayIcon);
            AddIconToDiAllElements(LannezoGuids.GuidActionSendToBaseIcon);
            AddIconToDiAllElements(LannezoGuids.GuidActionCombineSms6DisabledIcon);
            AddIconToDiAllElements(LannezoGuids.GuidActionLatchedDisabledIcon);
            AddIconToDiAllElements(LannezoGuids.GuidActionDelayDisabledIcon);
            AddIconToDiAllElements(LannezoGuids.GuidUser1Icon, true);
            AddIconToDiAllElements(LannezoGuids.GuidUser1_blueIcon, true);
            AddIconToDiAllElements(LannezoGuids.GuidUser1_greenIcon, true);
            AddIconToDiAllElements(LannezoGuids.GuidUser1_redIcon, true);
            AddIconToDiAllElements(LannezoGuids.GuidUser2Icon, true);
            AddIconToDiAllElements(LannezoGuids.GuidUser2_blueIcon, true);
            AddIconToDiAllElements(LannezoGuids.GuidUser2_greenIcon, true);
            AddIconToDiAllElements(LannezoGuids.GuidUser2_redIcon, true);
            AddIconToDiAllElements(LannezoGuids.GuidUser3Icon, true);
            AddIconToDiAllElements(LannezoGuids.GuidUser3_blueIcon, true);
            AddIconToDiAllElements(LannezoGuids.GuidUser3_greenIcon, true);
            AddIconToDiAllElements(LannezoGuids.GuidUser3_redIcon, true);
            AddIconToDiAllElements(LannezoGuids.GuidUser4Icon, true);
            AddIconToDiAllElements(LannezoGuids.GuidUser4_blueIcon, true);
            AddIconToDiAllElements(LannezoGuids.GuidUser4_greenIcon, true);
            AddIconToDiAllElements(LannezoGuids.GuidUser4_redIcon, true);
            AddIconToDiAllElements(LannezoGuids.GuidUser5Icon, true);
            AddIconToDiAllElements(LannezoGuids.GuidUser5_blueIcon, true);
            AddIconToDiAllElements(LannezoGuids.GuidUser5_greenIcon, true);
            AddIconToDiAllElements(LannezoGuids.GuidUser5_redIcon, true);
            AddIconToDiAllElements(LannezoGuids.GuidUserTeamMemberIcon);
            AddIconToDiAllElements(LannezoGuids.GuidUser1GroupIcon, true);
            AddIconToDiAllElements(LannezoGuids.GuidUser1_blueGroupIcon, true);
            AddIconToDiAllElements(LannezoGuids.GuidUser1_greenGroupIcon, true);
            AddIconToDiAllElements(LannezoGuids.GuidUser1_redGroupIcon, true);
            AddIconToDiAllElements(LannezoGuids.GuidUser2GroupIcon, true);
            AddIconToDiAllElements(LannezoGuids.GuidUser2_blueGroupIcon, true);
            AddIconToDiAllElements(LannezoGuids.GuidUser2_greenGroupIcon, true);
            AddIconToDiAllElements(LannezoGuids.GuidUser2_redGroupIcon, true);
            AddIconToDiAllElements(LannezoGuids.GuidUser3GroupIcon, true);
            AddIconToDiAllElements(LannezoGuids.GuidUser3_blueGroupIcon, true);
            AddIconToDiAllElements(LannezoGuids.GuidUser3_greenGroupIcon, true);
            AddIconToDiAllElements(LannezoGuids.GuidUser3_redGroupIcon, true);
            AddIconToDiAllElements(LannezoGuids.GuidUser4GroupIcon, true);
            AddIconToDiAllElements(LannezoGuids.GuidUser4_blueGroupIcon, true);
            AddIconToDiAllElements(LannezoGuids.GuidUser4_greenGroupIcon, true);
            AddIconToDiAllElements(LannezoGuids.GuidUser4_redGroupIcon, true);
            AddIconToDiAllElements(LannezoGuids.GuidUser5GroupIcon, true);
            AddIconToDiAllElements(LannezoGuids.GuidUser5_blueGroupIcon, true);
            AddIconToDiAllElements(LannezoGuids.GuidUser5_greenGroupIcon, true);
            AddIconToDiAllElements(LannezoGuids.GuidUser5_redGroupIcon, true);
            AddIconToDiAllElements(LannezoGuids.GuidModul0a_blueIcon);
            AddIconToDiAllElements(LannezoGuids.GuidModul0a_greenIcon);
            AddIconToDiAllElements(LannezoGuids.GuidModul0a_redIcon);
            AddIconToDiAllElements(LannezoGuids.GuidModul0b_blueIcon);
            AddIconToDiAllElements(LannezoGuids.GuidModul0b_redIcon);
            AddIconToDiAllElements(LannezoGuids.GuidModul3Icon);
            AddIconToDiAllElements(LannezoGuids.GuidModul3_blueIcon);
            AddIconToDiAllElements(LannezoGuids.GuidModul3_greenIcon);
            AddIconToDiAllElements(LannezoGuids.GuidModul3_redIcon);
            AddIconToDiAllElements(LannezoGuids.GuidModul2Icon);
            AddIconToDiAllElements(LannezoGuids.GuidModul2_blueIcon);
            AddIconToDiAllElements(LannezoGuids.GuidModul2_grayIcon);
            AddIconToDiAllElements(LannezoGuids.GuidModul2_redIcon);
            AddIconToDiAllElements(LannezoGuids.GuidModul4Icon);
            AddIconToDiAllElements(LannezoGuids.GuidModul4_blueIcon);
            AddIconToDiAllElements(LannezoGuids.GuidModul4_redIcon);
            AddIconToDiAllElements(LannezoGuids.GuidModul5Icon);
            AddIconToDiAllElements(LannezoGuids.GuidModul6Icon);
            AddIconToDiAllElements(LannezoGuids.GuidModul7Icon);
            AddIconToDiAllElements(LannezoGuids.GuidModul8Icon);
            AddIconToDiAllElements(LannezoGuids.GuidModul9Icon);
            AddIconToDiAllElements(LannezoGuids.GuidModul1Icon);
            AddIconToDiAllElements(LannezoGuids.GuidModul0a_blueGroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidModul0a_greenGroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidModul0a_redGroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidModul0b_blueGroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidModul0b_redGroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidModul3GroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidModul3_blueGroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidModul3_greenGroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidModul3_redGroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidModul2GroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidModul2_blueGroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidModul2_grayGroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidModul2_redGroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidModul4GroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidModul4_blueGroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidModul4_redGroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidModul5GroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidModul6GroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidModul7GroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidModul8GroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidModul9GroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidModul1GroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidSwRightsGlobal);
            AddIconToDiAllElements(LannezoGuids.GuidSwRightsScopeAll);
            AddIconToDiAllElements(LannezoGuids.GuidSwRightsScope);
            AddIconToDiAllElements(LannezoGuids.GuidSwRightsUser);
            AddIconToDiAllElements(LannezoGuids.GuidSwRightsNm);
            AddIconToDiAllElements(LannezoGuids.GuidSwLogin);
            AddIconToDiAllElements(LannezoGuids.GuidSwLogout);
            AddIconToDiAllElements(LannezoGuids.GuidSwLoginFailure);
            AddIconToDiAllElements(LannezoGuids.GuidSwOpenDb);
            AddIconToDiAllElements(LannezoGuids.GuidSwCloseDb);
            AddIconToDiAllElements(LannezoGuids.GuidSwViewConfidentialData);
            AddIconToDiAllElements(LannezoGuids.GuidSwViewConfidentialDataLogout);
            AddIconToDiAllElements(LannezoGuids.GuidSwConfidentialLog);
            AddIconToDiAllElements(LannezoGuids.GuidSwConfidentialStatistic);
            AddIconToDiAllElements(LannezoGuids.GuidSwConfidentialInfoCenter);
            AddIconToDiAllElements(LannezoGuids.GuidSwConfidentialAlarm);
            AddIconToDiAllElements(LannezoGuids.GuidDbConfig);
            AddIconToDiAllElements(LannezoGuids.GuidSwModules);
            // Software modules add one element each, with a GUID from GetSoftwareModulGuid used as
            // both ID and icon.
            foreach (LannezoSoftwareModules column in Enum.GetValues(typeof(LannezoSoftwareModules)))
            {
                dsDi.DiAllElements.AddDiAllElementsRow(LannezoSoftwareModulesObject.GetSoftwareModulGuid(column), TransObject.TranslateEnum(column), LannezoSoftwareModulesObject.GetSoftwareModulGuid(column), false);
            }
            AddIconToDiAllElements(LannezoGuids.GuidDbBtr);
            AddIconToDiAllElements(LannezoGuids.GuidDbGps);
            AddIconToDiAllElements(LannezoGuids.GuidDbError);
            AddIconToDiAllElements(LannezoGuids.GuidDbBtrAlarm);
            AddIconToDiAllElements(LannezoGuids.GuidDbUvvAlarm);
            AddIconToDiAllElements(LannezoGuids.GuidShiftModelIcon);
            AddIconToDiAllElements(LannezoGuids.GuidShiftA);
            AddIconToDiAllElements(LannezoGuids.GuidShiftA1);
            AddIconToDiAllElements(LannezoGuids.GuidShiftA2);
            AddIconToDiAllElements(LannezoGuids.GuidShiftA3);
            AddIconToDiAllElements(LannezoGuids.GuidShiftA4);
            AddIconToDiAllElements(LannezoGuids.GuidShiftB);
            AddIconToDiAllElements(LannezoGuids.GuidShiftB1);
            AddIconToDiAllElements(LannezoGuids.GuidShiftB2);
            AddIconToDiAllElements(LannezoGuids.GuidShiftB3);
            AddIconToDiAllElements(LannezoGuids.GuidShiftB4);
            AddIconToDiAllElements(LannezoGuids.GuidShiftC);
            AddIconToDiAllElements(LannezoGuids.GuidShiftC1);
            AddIconToDiAllElements(LannezoGuids.GuidShiftC2);
            AddIconToDiAllElements(LannezoGuids.GuidShiftC3);
            AddIconToDiAllElements(LannezoGuids.GuidShiftC4);
            AddIconToDiAllElements(LannezoGuids.GuidShiftD);
            AddIconToDiAllElements(LannezoGuids.GuidShiftD1);
            AddIconToDiAllElements(LannezoGuids.GuidShiftD2);
            AddIconToDiAllElements(LannezoGuids.GuidShiftD3);
            AddIconToDiAllElements(LannezoGuids.GuidShiftD4);
            AddIconToDiAllElements(LannezoGuids.GuidHolidayListIcon);
            AddIconToDiAllElements(LannezoGuids.GuidHoliday1Icon);
            AddIconToDiAllElements(LannezoGuids.GuidHoliday2Icon);
            AddIconToDiAllElements(LannezoGuids.GuidHoliday3Icon);
            AddIconToDiAllElements(LannezoGuids.GuidHoliday4Icon);
            AddIconToDiAllElements(LannezoGuids.GuidDocumentsIcon);
            AddIconToDiAllElements(LannezoGuids.GuidInvoiceIcon);
            AddIconToDiAllElements(LannezoGuids.GuidFiProfileIcon);
            AddIconToDiAllElements(LannezoGuids.GuidFiProfileGroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidFiImportFilterIcon);
            AddIconToDiAllElements(LannezoGuids.GuidFinanceProfileGroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidFinanceProfileGroup1Icon);
            AddIconToDiAllElements(LannezoGuids.GuidFinanceProfileGroup2Icon);
            AddIconToDiAllElements(LannezoGuids.GuidFinanceProfileGroup3Icon);
            AddIconToDiAllElements(LannezoGuids.GuidFinanceProfileGroup4Icon);
            AddIconToDiAllElements(LannezoGuids.GuidFinanceProfileIcon);
            AddIconToDiAllElements(LannezoGuids.GuidFinanceProfile1Icon);
            AddIconToDiAllElements(LannezoGuids.GuidFinanceProfile2Icon);
            AddIconToDiAllElements(LannezoGuids.GuidFinanceProfile3Icon);
            AddIconToDiAllElements(LannezoGuids.GuidFinanceProfile4Icon);
            AddIconToDiAllElements(LannezoGuids.GuidLocationGroupIcon);
            AddIconToDiAllElements(LannezoGuids.GuidLocationIcon);
            AddIconToDiAllElements(LannezoGuids.GuidScopeIcon);
            AddIconToDiAllElements(LannezoGuids.GuidScope1Icon);
            AddIconToDiAllElements(LannezoGuids.GuidScope2Icon);
            AddIconToDiAllElements(LannezoGuids.GuidScope3Icon);
            AddIconToDiAllElements(LannezoGuids.GuidScope4Icon);
            AddIconToDiAllElements(LannezoGuids.GuidScope5Icon);
            AddIconToDiAllElements(LannezoGuids.GuidModulClass1);
            AddIconToDiAllElements(LannezoGuids.GuidModulClass2);
            AddIconToDiAllElements(LannezoGuids.GuidModulClass3);
            AddIconToDiAllElements(LannezoGuids.GuidModulClass4);
            AddIconToDiAllElements(LannezoGuids.GuidModulClass5);
            AddIconToDiAllElements(LannezoGuids.GuidModulClass6);
            AddIconToDiAllElements(LannezoGuids.GuidModulClass7);
            AddIconToDiAllElements(LannezoGuids.GuidModulClass8);
            AddIconToDiAllElements(LannezoGuids.GuidKpiLoadTypes1);
            AddIconToDiAllElements(LannezoGuids.GuidKpiLoadTypes2);
            AddIconToDiAllElements(LannezoGuids.GuidKpiLoadTypes3);
            AddIconToDiAllElements(LannezoGuids.GuidKpiLoadTypes4);
            AddIconToDiAllElements(LannezoGuids.GuidKpiLoadTypes5);
            AddIconToDiAllElements(LannezoGuids.GuidKpiLoginTypes1);
            AddIconToDiAllElements(LannezoGuids.GuidKpiLoginTypes2);
            AddIconToDiAllElements(LannezoGuids.GuidKpiLoginTypes3);
            AddIconToDiAllElements(LannezoGuids.GuidKpiLoginTypes4);
            AddIconToDiAllElements(LannezoGuids.GuidTrainingEvent);

            // The table list has to exist before TableIndex is built at the end of this method.
            dsDi.DiTables.Clear();
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.LogEntries, LannezoGuids.GuidLogEntryOnIcon);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.Modules, LannezoGuids.GuidModulIcon);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.ModulGroups, LannezoGuids.GuidModulGroupIcon);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.ModulLinks, LannezoGuids.GuidModulLinkIcon);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.Locations, LannezoGuids.GuidLocationIcon);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.LocationGroups, LannezoGuids.GuidLocationGroupIcon);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.Profiles, LannezoGuids.GuidProfileIcon);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.KpiProfiles, LannezoGuids.GuidKpiProfileIcon);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.ProfileGroups, LannezoGuids.GuidProfileGroupIcon);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.ShiftModels, LannezoGuids.GuidShiftModelIcon);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.HolidayList, LannezoGuids.GuidHolidayListIcon);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.UI_AlarmProfiles, LannezoGuids.GuidAlarmProfileIcon);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.UI_AlarmProfileGroups, LannezoGuids.GuidAlarmGroupIcon);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.UserGroups, LannezoGuids.GuidUserGroupIcon);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.Users, LannezoGuids.GuidUserIcon);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.UserLinks, LannezoGuids.GuidUserLinkIcon);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.BatteryGroups, LannezoGuids.GuidBatteryGroupIcon);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.Batteries, LannezoGuids.GuidBatteryIcon);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.BatteryLinks, LannezoGuids.GuidBatteryLinkIcon);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.SwUsersGroups, LannezoGuids.GuidSwUsersGroupIcon);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.SwUsers, LannezoGuids.GuidSwUsersIcon);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.SwUsersLinks, LannezoGuids.GuidSwUsersLinkIcon);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.DifferentSettings, LannezoGuids.GuidDifferentSettings);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.Transponders, LannezoGuids.GuidModulIcon);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.TrainingEvent, LannezoGuids.GuidTrainingEvent);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.TrainingEventPdfForms, LannezoGuids.GuidTrainingEvent);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.ShedulerTasks, LannezoGuids.GuidShedulerTasks);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.ConfigurationErrors, LannezoGuids.GuidDatabaseIcon);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.ConfigurationInformation, LannezoGuids.GuidDatabaseIcon);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.DgRightsGlobal, LannezoGuids.GuidSwRightsGlobal);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.DgRightsScope, LannezoGuids.GuidSwRightsScope);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.DgSwAdmin, LannezoGuids.GuidSwAdmin);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.DgSwUsers, LannezoGuids.GuidSwUsers);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.DgSwConfidentialLog, LannezoGuids.GuidSwConfidentialLog);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.DgSwConfidentialStatistic, LannezoGuids.GuidSwConfidentialStatistic);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.DgSwConfidentialAlarm, LannezoGuids.GuidSwConfidentialAlarm);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.DgSwInfoCenter, LannezoGuids.GuidSwConfidentialInfoCenter);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.SystemAlarm, LannezoGuids.GuidSwConfidentialAlarm);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.DbolAnonymize, LannezoGuids.GuidDbConfig);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.System_ModulesActive, LannezoGuids.GuidSwModules);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.DbSystemAlarm, LannezoGuids.GuidDbError);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.DbolTemp, LannezoGuids.GuidSwConfidentialLog);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.DbBtr, LannezoGuids.GuidDbBtr);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.DbGps, LannezoGuids.GuidDbGps);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.DbError, LannezoGuids.GuidDbError);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.DbBtrAlarm, LannezoGuids.GuidDbBtrAlarm);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.DbUvvAlarm, LannezoGuids.GuidDbUvvAlarm);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.Scopes, LannezoGuids.GuidScopeIcon);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.nmModulUser, LannezoGuids.GuidNmRightsIcon);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.nmUserClass, LannezoGuids.GuidNmUserClass);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.nmModulgroupUsergroup, LannezoGuids.GuidNmRightsIcon);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.nmModulgroupUsergroupScope, LannezoGuids.GuidNmRightsIcon);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.DgNmScope, LannezoGuids.GuidSwRightsNm);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.TrainingEventUser, LannezoGuids.GuidTrainingEvent);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.nmLocationMac, LannezoGuids.GuidLocationIcon);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.Shift, LannezoGuids.GuidShiftModelIcon);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.Holiday, LannezoGuids.GuidHolidayListIcon);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.DsysModulClass, LannezoGuids.GuidNmUserClass);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.DsysServicePartner, LannezoGuids.GuidServicePartner);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.Documents, LannezoGuids.GuidDocumentsIcon);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.FiInvoice, LannezoGuids.GuidInvoiceIcon);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.FiProfile, LannezoGuids.GuidFiProfileIcon);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.FiProfileGroups, LannezoGuids.GuidFiProfileGroupIcon);
            AddDiTable(dsDi.DiTables, LannezoDt.Tables.FiImportFilters, LannezoGuids.GuidFiImportFilterIcon);

            dsDi.DiColumns.Clear();
            // These rows give an empty column name and "ID" an empty caption.
            dsDi.DiColumns.AddDiColumnsRow("", "");
            dsDi.DiColumns.AddDiColumnsRow("ID", "");


            AddDiColumns(dsDi.DiColumns, LannezoDt.Tables.LogEntries, new DataSetRenvatix.LogEntriesDataTable());
            AddDiColumns(dsDi.DiColumns, LannezoDt.Tables.Modules, new DataSetRenvatix.ModulesDataTable());
            AddDiColumns(dsDi.DiColumns, LannezoDt.Tables.ModulGroups, new DataSetRenvatix.ModulGroupsDataTable());
            AddDiColumns(dsDi.DiColumns, LannezoDt.Tables.Locations, new DataSetRenvatix.LocationsDataTable());
            AddDiColumns(dsDi.DiColumns, LannezoDt.Tables.LocationGroups, new DataSetRenvatix.LocationGroupsDataTable());
            AddDiColumns(dsDi.DiColumns, LannezoDt.Tables.DifferentSettings, new ValsaRa.DataSetDx.DxModulRtcDataTable());
            AddDiColumns(dsDi.DiColumns, LannezoDt.Tables.Scopes, new DataSetRenvatix.ScopesReadonlyDataTable());
            AddDiColumns(dsDi.DiColumns, LannezoDt.Tables.nmModulUser, new DataSetRenvatix.nmModulUserDataTable());
            AddDiColumns(dsDi.DiColumns, LannezoDt.Tables.nmUserClass, new DataSetRenvatix.nmUserClassDataTable());
            AddDiColumns(dsDi.DiColumns, LannezoDt.Tables.nmModulgroupUsergroup, new DataSetRenvatix.nmModulgroupUsergroupDataTable());
            // This reuses the modul-group/user-group table for the scope variant, under its own
            // key.
            AddDiColumns(dsDi.DiColumns, LannezoDt.Tables.nmModulgroupUsergroupScope, new DataSetRenvatix.nmModulgroupUsergroupDataTable());
            AddDiColumns(dsDi.DiColumns, LannezoDt.Tables.DgNmScope, new ValsaRa.DataSetDg.DgNmScopeDataTable());
            AddDiColumns(dsDi.DiColumns, LannezoDt.Tables.Profiles, new DataSetRenvatix.ProfilesDataTable());
            AddDiColumns(dsDi.DiColumns, LannezoDt.Tables.KpiProfiles, new DataSetRenvatix.KpiProfilesDataTable());
            AddDiColumns(dsDi.DiColumns, LannezoDt.Tables.ProfileGroups, new DataSetRenvatix.ProfileGroupsDataTable());
            AddDiColumns(dsDi.DiColumns, LannezoDt.Tables.UI_AlarmProfiles, new DataSetRenvatix.UI_AlarmProfilesDataTable());
            AddDiColumns(dsDi.DiColumns, LannezoDt.Tables.UI_AlarmProfileGroups, new DataSetRenvatix.UI_AlarmProfileGroupsDataTable());
            AddDiColumns(dsDi.DiColumns, LannezoDt.Tables.UserGroups, new DataSetRenvatix.UserGroupsDataTable());
            // Battery groups and batteries read their columns from the user data tables. Their
            // captions still use the Batteries and BatteryGroups keys, so the battery entries in
            // the user-defined dictionary apply.
            AddDiColumns(dsDi.DiColumns, LannezoDt.Tables.BatteryGroups, new DataSetRenvatix.UserGroupsDataTable());
            AddDiColumns(dsDi.DiColumns, LannezoDt.Tables.Users, new DataSetRenvatix.UsersDataTable());
            AddDiColumns(dsDi.DiColumns, LannezoDt.Tables.Batteries, new DataSetRenvatix.UsersDataTable());
            AddDiColumnsManual(dsDi.DiColumns);
            AddDiColumnsManualStrings(dsDi.DiColumns);
            AddDiColumnsSwModules(dsDi.DiColumns);
            AddDiColumns(dsDi.DiColumns, LannezoDt.Tables.DgRightsGlobal, new ValsaRa.DataSetDg.DgRightsGlobalDataTable());
            AddDiColumns(dsDi.DiColumns, LannezoDt.Tables.DgRightsScope, new ValsaRa.DataSetDg.DgRightsScopeDataTable());
            AddDiColumns(dsDi.DiColumns, LannezoDt.Tables.DgSwAdmin, new ValsaRa.DataSetDg.DgSwAdminDataTable());
            AddDiColumns(dsDi.DiColumns, LannezoDt.Tables.ModulLinks, new DataSetRenvatix.ModulLinksDataTable());
            AddDiColumns(dsDi.DiColumns, LannezoDt.Tables.UserLinks, new DataSetRenvatix.UserLinksDataTable());
            AddDiColumns(dsDi.DiColumns, LannezoDt.Tables.BatteryLinks, new DataSetRenvatix.UserLinksDataTable());
            AddDiColumns(dsDi.DiColumns, LannezoDt.Tables.Documents, (new string[] { "Name", "Icon", "Type", "Description", "FileSize", "FileSizeCompressed" }));
            AddDiColumns(dsDi.DiColumns, LannezoDt.Tables.Shift, new DataSetRenvatix.ShiftDataTable());
            AddDiColumns(dsDi.DiColumns, LannezoDt.Tables.ShiftModels, new DataSetRenvatix.ShiftModelsDataTable());
            AddDiColumns(dsDi.DiColumns, LannezoDt.Tables.Holiday, new DataSetRenvatix.HolidaysDataTable());
            AddDiColumns(dsDi.DiColumns, LannezoDt.Tables.HolidayList, new DataSetRenvatix.HolidayListDataTable());
            AddDiColumns(dsDi.DiColumns, LannezoDt.Tables.DsysModulClass, new ValsaRa.DataSetDsys.ModulClassesDataTable());
            AddDiColumns(dsDi.DiColumns, LannezoDt.Tables.DsysServicePartner, new ValsaRa.DataSetDsys.DsysServicePartnerDataTable());
            AddDiColumns(dsDi.DiColumns, LannezoDt.Tables.FiInvoice, new ValsaRa.DataSetDfinance.FiInvoiceDataTable());
            AddDiColumns(dsDi.DiColumns, LannezoDt.Tables.FiProfile, new DataSetRenvatix.FiProfileDataTable());
            AddDiColumns(dsDi.DiColumns, LannezoDt.Tables.FiProfileGroups, new DataSetRenvatix.FiProfileGroupsDataTable());
            AddDiColumns(dsDi.DiColumns, LannezoDt.Tables.FiImportFilters, new ValsaRa.DataSetDsys.FiImportFiltersDataTable());
            AddDiColumns(dsDi.DiColumns, LannezoDt.Tables.TrainingEvent, new DataSetRenvatix.TrainingEventsDataTable());
            AddDiColumns(dsDi.DiColumns, LannezoDt.Tables.TrainingEventUser, (new string[] { "CheckIn", "CheckOut", "ExpirationDate", "FormularDocumentCreated" }));
            AddDiColumns(dsDi.DiColumns, LannezoDt.Tables.nmLocationMac, new DataSetRenvatix.nmLocationMacDataTable());
            AddDiColumns(dsDi.DiColumns, LannezoDt.Tables.SystemAlarm, (new string[] {
                "AnonymizeModulAlarmCauser",
                "AnonymizeModulAlarmResetter",
                "AnonymizeUserAlarmResetter",
            }));
            AddDiColumns(dsDi.DiColumns, LannezoDt.Tables.DbolAnonymize, (new string[] {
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

            dsDi.DiModulTypes.Clear();
            dsDi.DiModulTypes.AddDiModulTypesRow((byte)ModulTypes.NoEasyKey, LannezoLanguages.TranslateEnum(ModulTypes.NoEasyKey), LannezoGuids.GuidModulTypeNoEasyKey);
            dsDi.DiModulTypes.AddDiModulTypesRow((byte)ModulTypes.EasyKeyOffline, LannezoLanguages.TranslateEnum(ModulTypes.EasyKeyOffline), LannezoGuids.GuidModulTypeEasyKeyOffline);
            dsDi.DiModulTypes.AddDiModulTypesRow((byte)ModulTypes.BasicSmart3, LannezoLanguages.TranslateEnum(ModulTypes.BasicSmart3), LannezoGuids.GuidModulTypeBasicSmart3);
            dsDi.DiModulTypes.AddDiModulTypesRow((byte)ModulTypes.SmartLock, LannezoLanguages.TranslateEnum(ModulTypes.SmartLock), LannezoGuids.GuidModulTypeSmartLock);
            dsDi.DiModulTypes.AddDiModulTypesRow((byte)ModulTypes.SmartLockV2, LannezoLanguages.TranslateEnum(ModulTypes.SmartLockV2), LannezoGuids.GuidModulTypeSmartLockV2);
            dsDi.DiModulTypes.AddDiModulTypesRow((byte)ModulTypes.SmartLockV3, LannezoLanguages.TranslateEnum(ModulTypes.SmartLockV3), LannezoGuids.GuidModulTypeSmartLockV3);
            dsDi.DiModulTypes.AddDiModulTypesRow((byte)ModulTypes.Basic, LannezoLanguages.TranslateEnum(ModulTypes.Basic), LannezoGuids.GuidModulTypeBasic);
            dsDi.DiModulTypes.AddDiModulTypesRow((byte)ModulTypes.Crash, LannezoLanguages.TranslateEnum(ModulTypes.Crash), LannezoGuids.GuidModulTypeCrash);
            dsDi.DiModulTypes.AddDiModulTypesRow((byte)ModulTypes.Crash2R, LannezoLanguages.TranslateEnum(ModulTypes.Crash2R), LannezoGuids.GuidModulTypeCrash2R);
            dsDi.DiModulTypes.AddDiModulTypesRow((byte)ModulTypes.Crash2RC3, LannezoLanguages.TranslateEnum(ModulTypes.Crash2RC3), LannezoGuids.GuidModulTypeCrash2RC3);
            dsDi.DiModulTypes.AddDiModulTypesRow((byte)ModulTypes.ModularPlusBasic, LannezoLanguages.TranslateEnum(ModulTypes.ModularPlusBasic), LannezoGuids.GuidModulTypeModularPlusBasic);
            dsDi.DiModulTypes.AddDiModulTypesRow((byte)ModulTypes.ModularPlusCrash, LannezoLanguages.TranslateEnum(ModulTypes.ModularPlusCrash), LannezoGuids.GuidModulTypeModularPlusCrash);
            dsDi.DiModulTypes.AddDiModulTypesRow((byte)ModulTypes.ModularX, LannezoLanguages.TranslateEnum(ModulTypes.ModularX), LannezoGuids.GuidModulTypeModularX);
            dsDi.DiModulTypes.AddDiModulTypesRow((byte)ModulTypes.Fleet, LannezoLanguages.TranslateEnum(ModulTypes.Fleet), LannezoGuids.GuidModulTypeFleet);
            dsDi.DiModulTypes.AddDiModulTypesRow((byte)ModulTypes.FleetCrash, LannezoLanguages.TranslateEnum(ModulTypes.FleetCrash), LannezoGuids.GuidModulTypeFleetCrash);

            // The trace-action IDs are the DbolAction values cast to byte.
            dsDi.DiTraceActions.Clear();
            dsDi.DiTraceActions.AddDiTraceActionsRow((byte)DbolAction.Add, History_AddRow, LannezoGuids.GuidRowNewIcon);
            dsDi.DiTraceActions.AddDiTraceActionsRow((byte)DbolAction.Change, History_ChangeData, LannezoGuids.GuidRowChangeIcon);
            dsDi.DiTraceActions.AddDiTraceActionsRow((byte)DbolAction.Delete, History_DelRow, LannezoGuids.GuidRowDeleteIcon);
            dsDi.DiTraceActions.AddDiTraceActionsRow((byte)DbolAction.Login, History_Login, LannezoGuids.GuidSwLogin);
            dsDi.DiTraceActions.AddDiTraceActionsRow((byte)DbolAction.Logout, History_Logout, LannezoGuids.GuidSwLogout);
            dsDi.DiTraceActions.AddDiTraceActionsRow((byte)DbolAction.OpenDB, History_OpenDB, LannezoGuids.GuidSwOpenDb);
            dsDi.DiTraceActions.AddDiTraceActionsRow((byte)DbolAction.CloseDB, History_CloseDB, LannezoGuids.GuidSwCloseDb);
            dsDi.DiTraceActions.AddDiTraceActionsRow((byte)DbolAction.ViewConfidentialData, History_ViewConfidentialData, LannezoGuids.GuidSwViewConfidentialData);
            // Both confidential-data actions share one label and differ only by icon.
            dsDi.DiTraceActions.AddDiTraceActionsRow((byte)DbolAction.ViewConfidentialDataLogout, History_ViewConfidentialData, LannezoGuids.GuidSwViewConfidentialDataLogout);
            dsDi.DiTraceActions.AddDiTraceActionsRow((byte)DbolAction.LoginFailure, History_LoginFailure, LannezoGuids.GuidSwLoginFailure);
            dsDi.DiTraceActions.AddDiTraceActionsRow((byte)DbolAction.BackupDB, History_BackupDB, LannezoGuids.GuidShedulerTaskExportDB);
            dsDi.DiTraceActions.AddDiTraceActionsRow((byte)DbolAction.ExportLogBtr, History_ExportLog, LannezoGuids.GuidShedulerTaskExportLogBtr);
            dsDi.DiTraceActions.AddDiTraceActionsRow((byte)DbolAction.ExportBtr, History_ExportBtr, LannezoGuids.GuidShedulerTaskExportBtr);
            dsDi.DiTraceActions.AddDiTraceActionsRow((byte)DbolAction.ExportGps, History_ExportGps, LannezoGuids.GuidShedulerTaskExportGps);

            // TableIndex maps each table name to its short ID. Hashtable.Add throws on a repeated
            // name, which cannot occur because every AddDiTable call above uses a different enum
            // value.
            TableIndex = new Hashtable();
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
            SqlCommand cmd = new SqlCommand("SELECT MAX(Timestamp) AS Expr1 FROM " + sTable, connection);

            // Remembers the state the caller left the connection in, so the finally block closes
            // it only if this method opened it.
            ConnectionState state = connection.State;
            if ((connection.State & ConnectionState.Open) != ConnectionState.Open)
                connection.Open();
            try
            {
                var oReader = cmd.ExecuteScalar();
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

            if (maxTimestampDeleted != maxTimestamp)
            {
                // dtAllElementsTemp is shared by every Merge method, so it is cleared first.
                // Otherwise rows from the previous table would be merged again and counted again.
                dtAllElementsTemp.Clear();
                // GetBytes turns the long back into exactly the 8 bytes GetMaxTimestamp read, so
                // the database compares against its own value.
                taDiAllElements.FillFromDeletedElements(dtAllElementsTemp, BitConverter.GetBytes(maxTimestamp));
                dsDi.DiAllElements.Merge(dtAllElementsTemp);
                // The count is taken from the temp table after merging. It counts fetched rows,
                // including rows that replace ones already present.
                return dtAllElementsTemp.Count;
            }
            return 0;
        }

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

        private int MergeIcons()
        {
            long maxTimestamp = maxTimestampIcons;
            maxTimestampIcons = GetMaxTimestamp("Icons");

            if (maxTimestampIcons != maxTimestamp)
            {
                dtAllElementsTemp.Clear();
                // Icons come from two queries with the same category range and marker. Both fill
                // the same temp table, so the returned count is the sum of both.
                taDiAllElements.FillFromIcons(dtAllElementsTemp, (long?)LannezoDt.IconsCategories.Icons, (long?)LannezoDt.IconsCategories.Custom, BitConverter.GetBytes(maxTimestamp));
                taDiAllElements.FillFromIconsX(dtAllElementsTemp, (long?)LannezoDt.IconsCategories.Icons, (long?)LannezoDt.IconsCategories.Custom, BitConverter.GetBytes(maxTimestamp));
                dsDi.DiAllElements.Merge(dtAllElementsTemp);
                return dtAllElementsTemp.Count;
            }
            return 0;
        }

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

        private int MergeTrainingEvents()
        {
            long maxTimestamp = maxTimestampTrainingEvents;
            maxTimestampTrainingEvents = GetMaxTimestamp("TrainingEvents");

            if (maxTimestampTrainingEvents != maxTimestamp)
            {
                dtAllElementsTemp.Clear();
                // This fill also takes the training-event GUID, unlike the other merges.
                taDiAllElements.FillFromTrainingEvents(dtAllElementsTemp, LannezoGuids.GuidTrainingEvent, BitConverter.GetBytes(maxTimestamp));
                dsDi.DiAllElements.Merge(dtAllElementsTemp);
                return dtAllElementsTemp.Count;
            }
            return 0;
        }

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
