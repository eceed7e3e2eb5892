/*
 * Builds the whole column set of the module grid dgvData in one pass, appending columns in a fixed
 * order, so the order of the Add calls gives the initial left-to-right layout. Which columns exist
 * depends on whether a Database is present, on GlobalVersion.LightMode, on DsysConfig flags, on
 * the user-counter, Btr-alarm and Uvv-alarm arrays in the database settings, and on
 * localAdminMode. The pretranslate flag switches on alarm slots and headers that would otherwise
 * stay empty or be skipped. Each column stores an RwSubMenues group object in Tag, and some groups
 * are nested under others. Once every column is added, TranslateColumns runs a single time, and
 * only afterwards are the headers built from settings and from the current date written. The
 * columns excluded from easy-key mode are then collected and copied into the offline set.
 */
using System;
using static MEKM3.MekmUserSettings;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MEKM3.DbIcons;
using ValsaRa;
using static ValsaRa.MekmDsys;
using MEKM3;
using MekmSession;
using NorbeVex;
using ToolIcons = NorbeVex.ToolIcons;
using MEKM3;
using MekmTranslator;
using MEKM3;
using MEKM3;
using IxleRia.RwDataGridView;

namespace MEKM3
{

    // =======================================================================================

    public partial class ctrlModulCenterInfo : InitTransMulti
    {
        /// <summary>
        /// Appends columns to dgvData and rebuilds columnsNoEasykey and columnsOffline. Nothing in
        /// this body removes existing grid columns, so calling it again on a populated grid appends
        /// a second set. With pretranslate true, the Btr and Uvv validity arrays are refreshed
        /// whatever the maintenance state. The garage count, user count and time-error columns also
        /// receive their German header text, which would otherwise be blank outside LightMode or
        /// admin mode.
        /// </summary>
        private void AddColumns(bool pretranslate)
        {
            // Runs before any column is built, because later initializers read iListUpdateState,
            // iListHwState, iListTendency, iListPower, iListCrash, iListButton and
            // iListButtonHoover. Each column takes whatever those fields hold at the moment its
            // initializer runs.
            InitImageLists();

            // Without a Database both validity arrays are left untouched. BtrValid and UvvValid
            // then keep whatever values they held before this call, and those values still decide
            // which alarm columns are created further down.
            if (Database != null)
            {
                // The ten operating-hour alarm slots are refreshed only when the maintenance sums
                // are valid or a pretranslate pass runs. Unlike the Uvv slots, LightMode alone
                // does not refresh them.
                if (pretranslate || Database.AutoSums.Maintenance.Valid)
                {
                    // Copies the slots one to one from BtrAlarm.Active. The alarm loop near the
                    // end walks the same ten indexes, so BtrValid, colNextBtrAlarm and
                    // colNextBtrAlarmIn all need at least ten entries.
                    for (int i = 0; i < 10; i++) BtrValid[i] = MekmDatabaseSettings.DatabaseSettins.BtrAlarm.Active[i];
                }
                // LightMode alone is enough here, so a light installation refreshes its Uvv slots
                // even when the maintenance sums are not valid.
                if (pretranslate || Database.AutoSums.Maintenance.Valid || GlobalVersion.LightMode)
                {
                    // A slot counts as valid when its name is anything but the empty string. A
                    // null name is unequal to "" and so also counts as valid. For example,
                    // AlarmName[3] == null gives UvvValid[3] == true, and slot 3 then gets a
                    // column.
                    for (int i = 0; i < 20; i++) UvvValid[i] = MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[i] != "";
                }
            }
            //--------------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------------
            ColTagModul = new RwSubMenues(ToolIcons.Modul.ToBitmap(), CommonTranslations.Modul);
            // ColTagModul is a field, while the other group objects are locals of this method, so
            // only the module group is reachable after the method returns. The transponder group
            // is linked to the module group as its parent through AddParentMenue.
            var colTagTransponder = new RwSubMenues(Properties.Resources.User16, CommonTranslations.Transponder).AddParentMenue(ColTagModul);
            // The top-level groups created here are module, state, actual data, hardware data and
            // alarms. Every column built below stores one of these objects, or a nested one, in
            // its Tag.
            var colTagState = new RwSubMenues(ToolIcons.StateOK.ToBitmap(), CommonTranslations.State);
            var colTagActualData = new RwSubMenues(ToolIcons.InfoRunning.ToBitmap(), CommonTranslations.ActualData);
            // KPI, operating hours, CO2 and crash count are all attached to the actual-data group,
            // so their columns share that parent.
            var colTagKpi = new RwSubMenues(Properties.Resources.Kpi16, CommonTranslations.Kpi).AddParentMenue(colTagActualData);
            var colTagBtrHours = new RwSubMenues(Properties.Resources.Btr16, CommonTranslations.BtrHours).AddParentMenue(colTagActualData);
            var colTagCO2 = new RwSubMenues(Properties.Resources.CO2, CommonTranslations.CO2).AddParentMenue(colTagActualData);
            var colTagCrashCount = new RwSubMenues(Properties.Resources.CrashCount16, CommonTranslations.CrashCount).AddParentMenue(colTagActualData);
            var colTagModulHardware = new RwSubMenues(ToolIcons.HardwareData.ToBitmap(), CommonTranslations.HardwareData);
            // The profile memory group is the only group attached to hardware data. It later tags
            // the four memory-size columns.
            var colTagProfileCount = new RwSubMenues(Properties.Resources.Speicher16, CommonTranslations.ProfileConfigMem).AddParentMenue(colTagModulHardware);
            var colTagAlarm = new RwSubMenues(ToolIcons.Alarm.ToBitmap(), CommonTranslations.Alarms);
            // -----------------------------------------------

            colModulID = new RwDataGridViewImageTextListColumn<Guid>
            {
                Name = "ModulID",
                Tag = ColTagModul,
                HeaderText = "Modul",
                ReadOnly = true,
                ImageList = Database?.Icons.iListIcons,
                DataTableExternal = Database?.dsMekm3.Modules,
                DataTableExternal_PropertyName_Text = "Name",
                DataTableExternal_PropertyName_Icon = "Icon",
                DataTableExternal_PropertyName_IconPrefixFalseValue = "X",
                DataTableExternal_PropertyName_IconPrefixKey = "IsValid",
                DataErrorText = "",
                DataErrorIcon = MekmGuids.GuidUnknownIcon.ToString(),
                DataPropertyName = "ModulID"
            };
            // The module column resolves its Guid against the Modules table, taking text from Name
            // and the icon key from Icon. It passes IsValid as the icon prefix key and "X" as that
            // key's false value. The error text is empty and the error icon is the unknown-icon
            // Guid. Programmatic sort mode stops the grid from sorting this column by itself when
            // the header is clicked, so any ordering by module has to come from code.
            colModulID.SortMode = DataGridViewColumnSortMode.Programmatic;
            // Added first, so the module column starts out leftmost. The optional internal number,
            // serial number and description columns follow directly after it.
            dgvData.Columns.Add(colModulID);
            //--------------------------------------------------------------------------------------------
            if (Database != null)
            {
                // Each of these three columns is added only when its DsysConfig flag reads true,
                // with true passed as the default argument. All three belong to the module group.
                if (Database.DsysConfig.GetParamValueBool("chkViewModulIntNumber", true)) AddCol(CommonTranslations.InternalNumber, "InternalNumber", ColTagModul);
                if (Database.DsysConfig.GetParamValueBool("chkViewModulSerialNumber", true)) AddCol(CommonTranslations.SerialNumber, "SerialNumber", ColTagModul);
                if (Database.DsysConfig.GetParamValueBool("chkViewModulDescription", true)) AddCol(CommonTranslations.Description, "Type", ColTagModul);
            }
            // The initialisation ID column is hidden at first and tagged with the module group
            // like the columns above.
            colSmartLockV2Snr = new DataGridViewTextBoxColumn
            {
                Name = "SmartLockV2Snr",
                Tag = ColTagModul,
                HeaderText = "Initialisierungs-ID",
                ReadOnly = true,
                Visible = false,
                DataPropertyName = "SmartLockV2Snr"
            };
            colSmartLockV2Snr.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // "X4" prints an integral value as upper-case hexadecimal padded to at least four
            // digits. For example, 255 shows as "00FF" and 74565 as "12345". The hex specifier is
            // defined only for integer types.
            colSmartLockV2Snr.DefaultCellStyle.Format = "X4";
            dgvData.Columns.Add(colSmartLockV2Snr);

            //--------------------------------------------------------------------------------------------
            colModulType = new RwDataGridViewImageTextListColumn<int>
            {
                Name = "ModulType",
                Tag = ColTagModul,
                HeaderText = "Modultyp",
                ReadOnly = true,
                Visible = false,
                ImageList = Database?.Icons.iListIcons,
                DataTableExternal = Database?.Di.dsDi.DiModulTypes,
                DataTableExternal_PropertyName_Text = "Name",
                DataTableExternal_PropertyName_Icon = "Icon",
                DataErrorText = "",
                DataErrorIcon = MekmGuids.GuidUnknownIcon.ToString(),
                DataPropertyName = "ModulType"
            };
            // The module type column is keyed by int rather than Guid and takes its names and
            // icons from the DiModulTypes table. Like most lookup columns after the module column,
            // it starts hidden.
            dgvData.Columns.Add(colModulType);
            //--------------------------------------------------------------------------------------------

            colProfile = new RwDataGridViewImageTextListColumn<Guid>
            {
                Name = "Profile",
                Tag = ColTagModul,
                HeaderText = "Profil",
                ReadOnly = true,
                Visible = false,
                ImageList = Database?.Icons.iListIcons,
                DataTableExternal = Database?.dsMekm3.Profiles,
                DataTableExternal_PropertyName_Text = "Name",
                DataTableExternal_PropertyName_Icon = "Icon",
                DataTableExternal_PropertyName_IconPrefixFalseValue = "X",
                DataTableExternal_PropertyName_IconPrefixKey = "IsValid",
                DataErrorText = "",
                DataErrorIcon = MekmGuids.GuidUnknownIcon.ToString(),
                DataPropertyName = "Profile"
            };
            // The profile column uses the same Profiles lookup, and the same IsValid/"X" icon
            // prefix settings, as the module column uses for Modules.
            dgvData.Columns.Add(colProfile);


            //--------------------------------------------------------------------------------------------
            if (!GlobalVersion.LightMode)
            {
                // The crash profile, departure control, shift model, module class, KPI profile,
                // login type and load type columns are created only outside LightMode. In
                // LightMode these fields are not assigned by this method, and nothing further down
                // in it reads them.
                colCrashprofile = new RwDataGridViewImageTextListColumn<Guid>
                {
                    Name = "Crashprofile",
                    Tag = ColTagModul,
                    HeaderText = "Crashprofil",
                    ReadOnly = true,
                    Visible = false,
                    ImageList = Database?.Icons.iListIcons,
                    DataTableExternal = Database?.dsMekm3.Profiles,
                    DataTableExternal_PropertyName_Text = "Name",
                    DataTableExternal_PropertyName_Icon = "Icon",
                    DataTableExternal_PropertyName_IconPrefixFalseValue = "X",
                    DataTableExternal_PropertyName_IconPrefixKey = "IsValid",
                    DataErrorText = "",
                    DataErrorIcon = MekmGuids.GuidUnknownIcon.ToString(),
                    DataPropertyName = "CrashProfile"
                };
                // The crash profile column reuses the Profiles table but binds CrashProfile. A
                // profile ID therefore shows the same name and icon whether it sits in Profile or
                // in CrashProfile.
                dgvData.Columns.Add(colCrashprofile);
                //--------------------------------------------------------------------------------------------
                colDepartureControlList = new RwDataGridViewImageTextListColumn<Guid>
                {
                    Name = "DepartureControlList",
                    Tag = ColTagModul,
                    HeaderText = "Abfahrtskontrolle",
                    ReadOnly = true,
                    Visible = false,
                    ImageList = Database?.Icons.iListIcons,
                    DataTableExternal = Database?.DsysConfig?.DepartureControlLists,
                    DataTableExternal_PropertyName_Text = "Name",
                    DataTableExternal_PropertyName_Icon = "Icon",
                    DataErrorText = "",
                    DataErrorIcon = MekmGuids.GuidUnknownIcon.ToString(),
                    DataPropertyName = "DepartureControlList"
                };
                //--------------------------------------------------------------------------------------------
                colDepartureControlList.DataListInternalAdd(Guid.Empty, "", Guid.Empty.ToString());
                // The internal entry added just before registers Guid.Empty with empty text and
                // Guid.Empty's own string as icon key. An unset departure control list thus has an
                // entry in the column's internal list alongside the external DepartureControlLists
                // table.
                dgvData.Columns.Add(colDepartureControlList);
            }
            //--------------------------------------------------------------------------------------------
            colDriveType = new RwDataGridViewImageTextListColumn<byte>
            {
                Name = "DriveType",
                Tag = ColTagModul,
                HeaderText = "Antriebsart",
                ReadOnly = true,
                Visible = false,
                ImageList = Database?.Icons.iListIcons,
                DataPropertyName = "DriveType"
            };
            // Drive type has no external table. These five DriveTypes values are registered as
            // bytes, each with translated enum text and its own icon Guid. A byte outside these
            // five has no internal entry.
            colDriveType.DataListInternalAdd((byte)DriveTypes.other, TranslateEnum(DriveTypes.other), MekmGuids.GuidDriveTypeOther.ToString());
            colDriveType.DataListInternalAdd((byte)DriveTypes.charge, TranslateEnum(DriveTypes.charge), MekmGuids.GuidDriveTypeBatLoad.ToString());
            colDriveType.DataListInternalAdd((byte)DriveTypes.exchange, TranslateEnum(DriveTypes.exchange), MekmGuids.GuidDriveTypeBatChange.ToString());
            colDriveType.DataListInternalAdd((byte)DriveTypes.fuel, TranslateEnum(DriveTypes.fuel), MekmGuids.GuidDriveTypeFuel.ToString());
            colDriveType.DataListInternalAdd((byte)DriveTypes.hydrogen, TranslateEnum(DriveTypes.hydrogen), MekmGuids.GuidDriveTypeHydrogen.ToString());
            colDriveType.DataErrorText = "";
            colDriveType.DataErrorIcon = MekmGuids.GuidUnknownIcon.ToString();
            // The error text and error icon are assigned after the entries rather than in the
            // initializer. The values are the same as on the columns above.
            dgvData.Columns.Add(colDriveType);
            //--------------------------------------------------------------------------------------------
            if (!GlobalVersion.LightMode)
            {
                colShiftModel = new RwDataGridViewImageTextListColumn<Guid>
                {
                    Name = "ShiftModel",
                    Tag = ColTagModul,
                    HeaderText = "Schichtmodell",
                    ReadOnly = true,
                    Visible = false,
                    ImageList = Database?.Icons.iListIcons,
                    DataTableExternal = Database?.dsMekm3?.ShiftModels,
                    DataTableExternal_PropertyName_Text = "Name",
                    DataTableExternal_PropertyName_Icon = "Icon"
                };
                //--------------------------------------------------------------------------------------------
                colShiftModel.DataListInternalAdd(Guid.Empty, "", Guid.Empty.ToString());
                // From here on, each Guid.Empty entry is added first, and then the error fields
                // and DataPropertyName are assigned outside the initializer. The resulting
                // settings match those of the earlier lookup columns.
                colShiftModel.DataErrorText = "";
                colShiftModel.DataErrorIcon = MekmGuids.GuidUnknownIcon.ToString();
                colShiftModel.DataPropertyName = "ShiftModel";
                dgvData.Columns.Add(colShiftModel);
                //--------------------------------------------------------------------------------------------
                colModulClass = new RwDataGridViewImageTextListColumn<Guid>
                {
                    Name = "ModulClass",
                    Tag = ColTagModul,
                    HeaderText = "Fahrzeugklasse",
                    ReadOnly = true,
                    Visible = false,
                    ImageList = Database?.Icons.iListIcons,
                    DataTableExternal = Database?.DsysConfig?.ModulClasses,
                    DataTableExternal_PropertyName_Text = "Name",
                    DataTableExternal_PropertyName_Icon = "Icon"
                };
                //--------------------------------------------------------------------------------------------
                colModulClass.DataListInternalAdd(Guid.Empty, "", Guid.Empty.ToString());
                colModulClass.DataErrorText = "";
                colModulClass.DataErrorIcon = MekmGuids.GuidUnknownIcon.ToString();
                colModulClass.DataPropertyName = "ModulClass";
                // Module classes come from DsysConfig rather than dsMekm3. The ?. chain leaves
                // DataTableExternal null when Database or DsysConfig is null.
                dgvData.Columns.Add(colModulClass);
                //--------------------------------------------------------------------------------------------
                colKpiProfile = new RwDataGridViewImageTextListColumn<Guid>
                {
                    Name = "KpiProfile",
                    Tag = ColTagModul,
                    HeaderText = "KPI-Profil",
                    ReadOnly = true,
                    Visible = false,
                    ImageList = Database?.Icons.iListIcons,
                    DataTableExternal = Database?.dsMekm3?.KpiProfiles,
                    DataTableExternal_PropertyName_Text = "Name",
                    DataTableExternal_PropertyName_Icon = "Icon"
                };
                //--------------------------------------------------------------------------------------------
                colKpiProfile.DataListInternalAdd(Guid.Empty, "", Guid.Empty.ToString());
                colKpiProfile.DataErrorText = "";
                colKpiProfile.DataErrorIcon = MekmGuids.GuidUnknownIcon.ToString();
                colKpiProfile.DataPropertyName = "KpiProfile";
                // KPI profiles come from dsMekm3, again with Guid.Empty registered for an unset
                // value.
                dgvData.Columns.Add(colKpiProfile);
                //--------------------------------------------------------------------------------------------
                colKpiLoginType = new RwDataGridViewImageTextListColumn<Guid>
                {
                    Name = "KpiLoginType",
                    Tag = ColTagModul,
                    HeaderText = "Einlog-Art",
                    ReadOnly = true,
                    Visible = false,
                    ImageList = Database?.Icons.iListIcons,
                    DataTableExternal = Database?.DsysConfig?.KpiLoginTypes,
                    DataTableExternal_PropertyName_Text = "Name",
                    DataTableExternal_PropertyName_Icon = "Icon"
                };
                //--------------------------------------------------------------------------------------------
                colKpiLoginType.DataListInternalAdd(Guid.Empty, "", Guid.Empty.ToString());
                colKpiLoginType.DataErrorText = "";
                colKpiLoginType.DataErrorIcon = MekmGuids.GuidUnknownIcon.ToString();
                colKpiLoginType.DataPropertyName = "KpiLoginType";
                // Login types are read from DsysConfig, like module classes and load types.
                dgvData.Columns.Add(colKpiLoginType);
                //--------------------------------------------------------------------------------------------
                colKpiLoadType = new RwDataGridViewImageTextListColumn<Guid>
                {
                    Name = "KpiLoadType",
                    Tag = ColTagModul,
                    HeaderText = "Last-Art",
                    ReadOnly = true,
                    Visible = false,
                    ImageList = Database?.Icons.iListIcons,
                    DataTableExternal = Database?.DsysConfig?.KpiLoadTypes,
                    DataTableExternal_PropertyName_Text = "Name",
                    DataTableExternal_PropertyName_Icon = "Icon"
                };
                //--------------------------------------------------------------------------------------------
                colKpiLoadType.DataListInternalAdd(Guid.Empty, "", Guid.Empty.ToString());
                colKpiLoadType.DataErrorText = "";
                colKpiLoadType.DataErrorIcon = MekmGuids.GuidUnknownIcon.ToString();
                colKpiLoadType.DataPropertyName = "KpiLoadType";
                // Load types, the last column added only outside LightMode, also come from
                // DsysConfig.
                dgvData.Columns.Add(colKpiLoadType);
            }
            //--------------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------------
            if (Database != null)
            {
                // Collects the master-data fields together with their page and row positions. The
                // list is sorted before any of its columns is created, so insertion order matters
                // only when page and row tie.
                var az = new List<StammDaten>();
                // row supplies the default row of each built-in field. row++ sits inside the if,
                // so it advances only for enabled fields: the first enabled field defaults to
                // -100, the next to -99, and so on. The default argument is evaluated before the
                // call, so the counter moves even when a stored row value replaces it. For
                // example, Manufacturer disabled and Model enabled gives Model the default row
                // -100. The negative defaults place built-ins ahead of extra fields on the same
                // page whose row is zero or more.
                int row = -100;
                // Each built-in field reads three config keys: the flag itself, the flag name plus
                // "Page" with default 1, and the flag name plus "Row" with the running default
                // from row.
                if (Database.DsysConfig.GetParamValueBool("chkViewModulManufacturer", true)) az.Add(new StammDaten(CommonTranslations.Manufacturer, "Manufacturer",
                    Database.DsysConfig.GetParamValueInt("chkViewModulManufacturerPage", 1), Database.DsysConfig.GetParamValueInt("chkViewModulManufacturerRow", row++)));

                if (Database.DsysConfig.GetParamValueBool("chkViewModulModel", true)) az.Add(new StammDaten(CommonTranslations.Model, "Model", Database.DsysConfig.GetParamValueInt("chkViewModulModelPage", 1),
                    Database.DsysConfig.GetParamValueInt("chkViewModulModelRow", row++)));

                if (Database.DsysConfig.GetParamValueBool("chkViewModulLiftPole", true)) az.Add(new StammDaten(CommonTranslations.LiftPole, "LiftPole", Database.DsysConfig.GetParamValueInt("chkViewModulLiftPolePage", 1),
                    Database.DsysConfig.GetParamValueInt("chkViewModulLiftPoleRow", row++)));

                if (Database.DsysConfig.GetParamValueBool("chkViewModulForkRake", true)) az.Add(new StammDaten(CommonTranslations.ForkRake, "ForkRake", Database.DsysConfig.GetParamValueInt("chkViewModulForkRakePage", 1),
                    Database.DsysConfig.GetParamValueInt("chkViewModulForkRakeRow", row++)));

                if (Database.DsysConfig.GetParamValueBool("chkViewModulAccessoryEquipment", true)) az.Add(new StammDaten(CommonTranslations.Accessory, "AccessoryEquipment",
                    Database.DsysConfig.GetParamValueInt("chkViewModulAccessoryEquipmentPage", 1), Database.DsysConfig.GetParamValueInt("chkViewModulAccessoryEquipmentRow", row++)));
                if (Database.DsysConfig.GetParamValueBool("chkViewModulTireFront", true)) az.Add(new StammDaten(CommonTranslations.TireFront, "TireFront", Database.DsysConfig.GetParamValueInt("chkViewModulTireFrontPage", 1),
                    Database.DsysConfig.GetParamValueInt("chkViewModulTireFrontRow", row++)));

                if (Database.DsysConfig.GetParamValueBool("chkViewModulTireRear", true)) az.Add(new StammDaten(CommonTranslations.TireRear, "TireRear", Database.DsysConfig.GetParamValueInt("chkViewModulTireRearPage", 1),
                    Database.DsysConfig.GetParamValueInt("chkViewModulTireRearRow", row++)));

                // The second description field gets the translated description text plus " 2" and
                // passes "Description" as its field name. It is separate from the "Type" field
                // used by the description column near the top.
                if (Database.DsysConfig.GetParamValueBool("chkViewModulDescription2", true)) az.Add(new StammDaten(CommonTranslations.Description + " 2", "Description", Database.DsysConfig.GetParamValueInt("chkViewModulDescription2Page",
                        1), Database.DsysConfig.GetParamValueInt("chkViewModulDescription2Row", row++)));

                // Extra fields come from ModulExtraFields. ShowOnPage and ShowOnRowNum are indexed
                // with the same i as FieldNames, so both arrays must be at least as long as
                // FieldNames or the loop throws.
                for (int i = 0; i < MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.FieldNames.Length; i++)
                {
                    // A blank or whitespace-only name skips the slot, but numbering is kept: slot
                    // 2 is passed as "M2" even when slots 0 and 1 are empty.
                    var a = MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.FieldNames[i];
                    if (string.IsNullOrWhiteSpace(a) == false) az.Add(new StammDaten(a, "M" + i,
                        MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.ShowOnPage[i], MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.ShowOnRowNum[i]));
                }

                // OrderBy followed by ThenBy is a stable sort, so entries with equal page and row
                // keep their insertion order, built-in fields before extra fields. For example,
                // Manufacturer at page 1 row -100, extra field M0 at page 1 row 0 and Model at
                // page 2 row -99 come out as Manufacturer, M0, Model.
                foreach (var o in az.OrderBy(o => o.Page).ThenBy(o => o.Row).ToList())
                {
                    // Called once per entry in sorted order, so page and row alone decide the
                    // relative order in which these entries are handed over.
                    AddStammdatenCol(o);
                }
            }
            //--------------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------------
            colLastUpdateOrderTime = new DataGridViewTextBoxColumn
            {
                Name = "LastUpdateOrderTime",
                Tag = colTagState,
                HeaderText = "Letztes Update vom",
                ReadOnly = true,
                DataPropertyName = "LastProgOrderTime"
            };
            // The state group starts here. This column is bound to LastProgOrderTime, while its
            // column name says LastUpdateOrderTime.
            dgvData.Columns.Add(colLastUpdateOrderTime);
            //--------------------------------------------------------------------------------------------
            colUpdateState = new RwDataGridViewImageTextListColumn<byte>
            {
                Name = "UpdateState",
                Tag = colTagState,
                HeaderText = "Update Status",
                ReadOnly = true,
                SortByFormattedValue = false,
                ImageList = iListUpdateState,
                DataErrorText = "",
                DataErrorIcon = MekmGuids.GuidUnknownIcon.ToString(),
                DataPropertyName = "UpdateState"
            };
            // Walks every value of UpdateStates and registers each one under its byte value, with
            // a decimal string of a byte as the icon key into iListUpdateState.
            foreach (UpdateStates eList in Enum.GetValues(typeof(UpdateStates)))
            {
                switch (eList)
                {
                    //===============================
                    case UpdateStates.ProgMalfunction:
                    // The three malfunction variants fall into one case. They keep their own byte
                    // as key but share ProgMalfunction's text and icon key.
                    case UpdateStates.ProgMalfunctionSerienning:
                    case UpdateStates.ProgMalfunctionSerienLocked:
                        {
                            // For example, a row holding ProgMalfunctionSerienLocked shows the
                            // same text and icon as one holding ProgMalfunction, although the
                            // stored bytes differ.
                            colUpdateState.DataListInternalAdd((byte)eList, TranslateEnum(UpdateStates.ProgMalfunction), ((byte)UpdateStates.ProgMalfunction).ToString());
                            break;
                        }
                    //===============================
                    default:
                        {
                            // Every other state shows its own translated name, and its icon key is
                            // its own byte as text. A state whose byte is 3, for instance, uses
                            // icon key "3".
                            colUpdateState.DataListInternalAdd((byte)eList, TranslateEnum(eList), ((byte)eList).ToString());
                            break;
                        }
                }
            }
            // SortByFormattedValue was set false in the initializer above, before this column is
            // added.
            dgvData.Columns.Add(colUpdateState);
            //--------------------------------------------------------------------------------------------
            colDiffUpdateCellCount = new DataGridViewTextBoxColumn
            {
                Name = "DiffUpdateCellCount",
                Tag = colTagState,
                HeaderText = "",
                ReadOnly = true,
                Visible = false,
                DataPropertyName = "DiffUpdateCellCount"
            };
            // This column and the next are hidden, carry an empty header and belong to the state
            // group. They hold DiffUpdateCellCount and NeedUpdateOrder.
            dgvData.Columns.Add(colDiffUpdateCellCount);
            //--------------------------------------------------------------------------------------------
            colNeedUpdateOrder = new DataGridViewTextBoxColumn
            {
                Name = "NeedUpdateOrder",
                Tag = colTagState,
                HeaderText = "",
                ReadOnly = true,
                Visible = false,
                DataPropertyName = "NeedUpdateOrder"
            };
            dgvData.Columns.Add(colNeedUpdateOrder);
            //--------------------------------------------------------------------------------------------
            colLastInfoOrderTime = new DataGridViewTextBoxColumn
            {
                Name = "LastInfoOrderTime",
                Tag = colTagState,
                HeaderText = "Letzter Info-Auftrag vom",
                ReadOnly = true,
                DataPropertyName = "LastInfoOrderTime"
            };
            // Info order time and state time are visible by default. The state time binds
            // LastStatusTime.
            dgvData.Columns.Add(colLastInfoOrderTime);
            //--------------------------------------------------------------------------------------------
            colLastStateTime = new DataGridViewTextBoxColumn
            {
                Name = "LastStateTime",
                Tag = colTagState,
                HeaderText = "Letzter Status vom",
                ReadOnly = true,
                DataPropertyName = "LastStatusTime"
            };
            dgvData.Columns.Add(colLastStateTime);
            //--------------------------------------------------------------------------------------------
            colModulHwState = new RwDataGridViewImageFieldColumn
            {
                Name = "ModulHwState",
                Tag = colTagState,
                HeaderText = "Modul Status",
                ImageSize = UserSettings.IconSize,
                ImageList = iListHwState,
                ImageValue0 = MekmManagerIcons.Unknown.ToBitmap(),
                ReadOnly = true,
                DataPropertyName = "HW_State",
                UseFormattedValue = true,
                AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells,
                SortOrderList = new ulong[]
                {
                    1ul << 42,
                    1ul << 0,
                    1ul << 1,
                    1ul << 43,
                    1ul << 2,
                    1ul << 3,
                    1ul << 4,
                    1ul << 5,
                    1ul << 34,
                    1ul << 35,
                    1ul << 32,
                    1ul << 33,
                    1ul << 6,
                    1ul << 7,
                    1ul << 8,
                    1ul << 9,
                    1ul << 10,
                    1ul << 11,
                    1ul << 12,
                    1ul << 13,
                    1ul << 14,
                    1ul << 15,
                    1ul << 45,
                    1ul << 16,
                    1ul << 17,
                    1ul << 18,
                    1ul << 36,
                    1ul << 37,
                    1ul << 38,
                    1ul << 39,
                    1ul << 40,
                    1ul << 19,
                    1ul << 41,
                    1ul << 20,
                    1ul << 21,
                    1ul << 22,
                    1ul << 23,
                    1ul << 24,
                    1ul << 25,
                    1ul << 26,
                    1ul << 27,
                    1ul << 28,
                    1ul << 29,
                    1ul << 30,
                    1ul << 44,
                    1ul << 31
                },
                DataErrorText = "",
                DataErrorIcon = MekmGuids.GuidUnknownIcon.ToString()
            };
            // SortOrderList holds 46 single-bit masks, each bit from 0 to 45 appearing exactly
            // once, in non-ascending order: bit 42 comes first and bit 31 last. The column
            // receives that list order, not the numeric order of the bits. The 1ul literal keeps
            // each shift 64-bit; with an int, 1 << 42 would use only the low five bits of the
            // count and give 1 << 10 = 1024. DisplayedCells makes the width follow the cells
            // currently shown.
            dgvData.Columns.Add(colModulHwState);
            //--------------------------------------------------------------------------------------------
            colRunningProgCount = new DataGridViewTextBoxColumn
            {
                Name = "RunningProgCount",
                Tag = colTagState,
                HeaderText = "offene Prog. Aufträge",
                ReadOnly = true,
                Visible = false,
                DataPropertyName = "RunningProgCount"
            };
            // The counts of open programming and info orders are hidden at first.
            dgvData.Columns.Add(colRunningProgCount);
            //--------------------------------------------------------------------------------------------
            colRunningInfoCount = new DataGridViewTextBoxColumn
            {
                Name = "RunningInfoCount",
                Tag = colTagState,
                HeaderText = "offene Info Aufträge",
                ReadOnly = true,
                Visible = false,
                DataPropertyName = "RunningInfoCount"
            };
            dgvData.Columns.Add(colRunningInfoCount);
            //-------------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------------
            colKpiDate = new DataGridViewTextBoxColumn
            {
                Name = "KpiDate",
                Tag = colTagKpi,
                HeaderText = GlobalVersion.LightMode ? "" : "KPI Datum",
                ReadOnly = true,
                Visible = !GlobalVersion.LightMode,
                DataPropertyName = "KpiDateUtc"
            };
            // The KPI columns get an empty header in LightMode, and most are hidden there. KpiDate
            // binds the KpiDateUtc field as stored; this method adds no time-zone conversion.
            dgvData.Columns.Add(colKpiDate);
            //-------------------------------------------------------------------------------------------
            colKpiDays = new DataGridViewTextBoxColumn
            {
                Name = "KpiDays",
                Tag = colTagKpi,
                HeaderText = GlobalVersion.LightMode ? "" : "KPI Zeitraum",
                ReadOnly = true,
                Visible = false,
                DataPropertyName = "KpiDays"
            };
            // KPI period is hidden in every mode and right-aligned like the other numeric KPI
            // columns.
            colKpiDays.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // The format string is "0 " followed by the translated word for days, so 30 prints as
            // "30 " plus that word. The translation is concatenated into the format string, so any
            // character in it that custom numeric formats treat specially, such as 0, #, %, or a
            // dot, is read as a format symbol rather than printed.
            colKpiDays.DefaultCellStyle.Format = "0 " + CommonTranslations.Days;
            dgvData.Columns.Add(colKpiDays);
            //-------------------------------------------------------------------------------------------
            colKpiDataAvailable = new DataGridViewTextBoxColumn
            {
                Name = "KpiAvailableData",
                Tag = colTagKpi,
                HeaderText = GlobalVersion.LightMode ? "" : "KPI Daten verfügbar",
                ReadOnly = true,
                Visible = false,
                DataPropertyName = "KpiAvailableData"
            };
            colKpiDataAvailable.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // In a custom numeric format, % multiplies the value by 100, so the stored value is
            // shown as a fraction of one: 0.85 displays as "85 %" and 1 as "100 %".
            colKpiDataAvailable.DefaultCellStyle.Format = "0 %";
            dgvData.Columns.Add(colKpiDataAvailable);
            //-------------------------------------------------------------------------------------------
            colKpiPower = new DataGridViewTextBoxColumn
            {
                Name = "KpiPower",
                Tag = colTagKpi,
                HeaderText = GlobalVersion.LightMode ? "" : "KPI Bestromt",
                ReadOnly = true,
                Visible = !GlobalVersion.LightMode,
                DataPropertyName = "KpiPower"
            };
            colKpiPower.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // "0.0" rounds to one decimal, so 12.34 shows as "12.3" and 7 as "7.0". The login,
            // usage, load and total KPI columns below use the same format.
            colKpiPower.DefaultCellStyle.Format = "0.0";
            dgvData.Columns.Add(colKpiPower);
            //-------------------------------------------------------------------------------------------
            colKpiLogin = new DataGridViewTextBoxColumn
            {
                Name = "KpiLogin",
                Tag = colTagKpi,
                HeaderText = GlobalVersion.LightMode ? "" : "KPI Eingeloggt",
                ReadOnly = true,
                Visible = !GlobalVersion.LightMode,
                DataPropertyName = "KpiLogin"
            };
            colKpiLogin.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colKpiLogin.DefaultCellStyle.Format = "0.0";
            dgvData.Columns.Add(colKpiLogin);
            //-------------------------------------------------------------------------------------------
            colKpiUsed = new DataGridViewTextBoxColumn
            {
                Name = "KpiUsed",
                Tag = colTagKpi,
                HeaderText = GlobalVersion.LightMode ? "" : "KPI Nutzung",
                ReadOnly = true,
                Visible = !GlobalVersion.LightMode,
                DataPropertyName = "KpiUsed"
            };
            colKpiUsed.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colKpiUsed.DefaultCellStyle.Format = "0.0";
            dgvData.Columns.Add(colKpiUsed);
            //-------------------------------------------------------------------------------------------
            colKpiBls = new DataGridViewTextBoxColumn
            {
                Name = "KpiBls",
                Tag = colTagKpi,
                HeaderText = GlobalVersion.LightMode ? "" : "KPI Last",
                ReadOnly = true,
                Visible = !GlobalVersion.LightMode,
                DataPropertyName = "KpiBls"
            };
            colKpiBls.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colKpiBls.DefaultCellStyle.Format = "0.0";
            dgvData.Columns.Add(colKpiBls);
            //-------------------------------------------------------------------------------------------
            colKpiTotal = new DataGridViewTextBoxColumn
            {
                Name = "KpiTotal",
                Tag = colTagKpi,
                HeaderText = GlobalVersion.LightMode ? "" : "KPI Gesamt",
                ReadOnly = true,
                Visible = !GlobalVersion.LightMode,
                DataPropertyName = "KpiTotal"
            };
            colKpiTotal.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colKpiTotal.DefaultCellStyle.Format = "0.0";
            dgvData.Columns.Add(colKpiTotal);
            //-------------------------------------------------------------------------------------------
            colKpiLoadValue = new DataGridViewTextBoxColumn
            {
                Name = "KpiLoadValue",
                Tag = colTagKpi,
                HeaderText = GlobalVersion.LightMode ? "" : "KPI typische Last",
                ReadOnly = true,
                Visible = false,
                DataPropertyName = "LoadValue"
            };
            // Typical load is hidden and has no format, so it shows LoadValue in its default text
            // form.
            colKpiLoadValue.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvData.Columns.Add(colKpiLoadValue);
            //-------------------------------------------------------------------------------------------
            colKpiFactorY = new DataGridViewTextBoxColumn
            {
                Name = "KpiFactorY",
                Tag = colTagKpi,
                HeaderText = GlobalVersion.LightMode ? "" : "KPI Faktor Y",
                ReadOnly = true,
                Visible = !GlobalVersion.LightMode,
                DataPropertyName = "Y"
            };
            // Factor Y binds the field Y and has no format, while factor Z below uses "0.00",
            // which shows 0.5 as "0.50".
            colKpiFactorY.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvData.Columns.Add(colKpiFactorY);
            //-------------------------------------------------------------------------------------------
            colKpiFactorZ = new DataGridViewTextBoxColumn
            {
                Name = "KpiFactorZ",
                Tag = colTagKpi,
                HeaderText = GlobalVersion.LightMode ? "" : "KPI Faktor Z",
                ReadOnly = true,
                Visible = !GlobalVersion.LightMode,
                DataPropertyName = "Z"
            };
            colKpiFactorZ.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colKpiFactorZ.DefaultCellStyle.Format = "0.00";
            dgvData.Columns.Add(colKpiFactorZ);
            //-------------------------------------------------------------------------------------------
            // BTR
            //-------------------------------------------------------------------------------------------
            colLastBtrTime = new DataGridViewTextBoxColumn
            {
                Name = "LastBtrTime",
                Tag = colTagBtrHours,
                HeaderText = "Betriebsstunden zuletzt gelesen am",
                ReadOnly = true,
                Visible = true,
                DataPropertyName = "LastBtrTime"
            };
            // The operating-hours group starts with the time of the last reading, followed by the
            // on-hours and usage-hours totals. These three are created and visible in every mode.
            dgvData.Columns.Add(colLastBtrTime);
            //--------------------------------------------------------------------------------------------
            colLastBtrValue = new DataGridViewTextBoxColumn
            {
                Name = "LastBtrValue",
                Tag = colTagBtrHours,
                HeaderText = "Einschaltstunden",
                ReadOnly = true,
                Visible = true,
                DataPropertyName = "LastBtrCounter"
            };
            colLastBtrValue.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // AliceBlue marks on-hours columns throughout this method, while PapayaWhip marks
            // usage-hours and workload columns. The per-user usage columns are the exception and
            // also use AliceBlue.
            colLastBtrValue.DefaultCellStyle.BackColor = Color.AliceBlue;
            dgvData.Columns.Add(colLastBtrValue);
            //--------------------------------------------------------------------------------------------
            colLastEffValue = new DataGridViewTextBoxColumn
            {
                Name = "LastEffValue",
                Tag = colTagBtrHours,
                HeaderText = "Nutzungsstunden",
                ReadOnly = true,
                Visible = true,
                DataPropertyName = "LastEffCounter"
            };
            colLastEffValue.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colLastEffValue.DefaultCellStyle.BackColor = Color.PapayaWhip;
            // The per-user counter columns are inserted right after the two totals and before the
            // relative values.
            dgvData.Columns.Add(colLastEffValue);
            //--------------------------------------------------------------------------------------------
            if (MekmDatabaseSettings.DatabaseSettins != null)
            {
                // User counter columns are built only when both DatabaseSettins and DsysConfig
                // exist. Otherwise the two column arrays are not touched here.
                if (Database?.DsysConfig != null)
                {
                    // Walks UserCounters.Name.Length slots, so colLastUserBtrValue and
                    // colLastUserEffValue must have at least that many entries.
                    for (int i = 0; i < MekmDatabaseSettings.DatabaseSettins.UserCounters.Name.Length; i++)
                    {
                        // An empty name switches a counter off. A null name is unequal to "" and
                        // still gets columns.
                        if (MekmDatabaseSettings.DatabaseSettins.UserCounters.Name[i] != "")
                        {
                            // s is one-based: slot 0 produces LastUserBtrValue1 and
                            // LastUserEffValue1, bound to UserBtr1 and UserEff1.
                            string s = (i + 1).ToString();
                            // UserCounterOnlyEff suppresses the on-hours column and
                            // UserCounterOnlyBtr suppresses the usage column. Any other
                            // ViewCounterType creates both.
                            if (Database.DsysConfig.ViewCounterType != MekmDsysConfig.ViewCounterTypes.UserCounterOnlyEff)
                            {
                                colLastUserBtrValue[i] = new DataGridViewTextBoxColumn();
                                colLastUserBtrValue[i].Tag = colTagBtrHours;
                                colLastUserBtrValue[i].Name = "LastUserBtrValue" + s;
                                // Left blank here, because the header is composed after
                                // TranslateColumns from the counter name and a translated suffix.
                                colLastUserBtrValue[i].HeaderText = "";
                                colLastUserBtrValue[i].ReadOnly = true;
                                colLastUserBtrValue[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                                colLastUserBtrValue[i].DefaultCellStyle.BackColor = Color.AliceBlue;
                                colLastUserBtrValue[i].Visible = true;
                                colLastUserBtrValue[i].DataPropertyName = "UserBtr" + s;
                                dgvData.Columns.Add(colLastUserBtrValue[i]);
                            }

                            // The usage half of the counter is skipped only for
                            // UserCounterOnlyBtr. It keeps the AliceBlue colour of the on-hours
                            // half.
                            if (Database.DsysConfig.ViewCounterType != MekmDsysConfig.ViewCounterTypes.UserCounterOnlyBtr)
                            {
                                colLastUserEffValue[i] = new DataGridViewTextBoxColumn();
                                colLastUserEffValue[i].Tag = colTagBtrHours;
                                colLastUserEffValue[i].Name = "LastUserEffValue" + s;
                                // Blank for the same reason as the on-hours header: the final text
                                // is set near the end of the method.
                                colLastUserEffValue[i].HeaderText = "";
                                colLastUserEffValue[i].ReadOnly = true;
                                colLastUserEffValue[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                                colLastUserEffValue[i].DefaultCellStyle.BackColor = Color.AliceBlue;
                                colLastUserEffValue[i].Visible = true;
                                colLastUserEffValue[i].DataPropertyName = "UserEff" + s;
                                dgvData.Columns.Add(colLastUserEffValue[i]);
                            }
                        }
                    }
                }
            }

            //--------------------------------------------------------------------------------------------
            colLastRelBtrValue = new DataGridViewTextBoxColumn
            {
                Name = "LastRelBtrValue",
                Tag = colTagBtrHours,
                HeaderText = GlobalVersion.LightMode ? "" : "Einschaltstunden relativ",
                ReadOnly = true,
                Visible = !GlobalVersion.LightMode,
                DataPropertyName = "LastRelBtr"
            };
            // Relative on-hours and relative usage-hours are hidden, and get an empty header, in
            // LightMode.
            colLastRelBtrValue.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colLastRelBtrValue.DefaultCellStyle.BackColor = Color.AliceBlue;
            dgvData.Columns.Add(colLastRelBtrValue);
            //--------------------------------------------------------------------------------------------
            colLastRelEffValue = new DataGridViewTextBoxColumn
            {
                Name = "LastRelEffValue",
                Tag = colTagBtrHours,
                HeaderText = GlobalVersion.LightMode ? "" : "Nutzungsstunden relativ",
                ReadOnly = true,
                Visible = !GlobalVersion.LightMode,
                DataPropertyName = "LastRelEff"
            };
            colLastRelEffValue.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colLastRelEffValue.DefaultCellStyle.BackColor = Color.PapayaWhip;
            dgvData.Columns.Add(colLastRelEffValue);


            //--------------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------------
            // CO2
            if (Database == null || Database.AutoSums.CO2.Valid)
            {
                //--------------------------------------------------------------------------------------------
                colCO2Factor = new DataGridViewTextBoxColumn
                {
                    Name = "CO2Factor",
                    Tag = colTagCO2,
                    HeaderText = GlobalVersion.LightMode ? "" : CommonTranslations.CO2Usage,
                    ReadOnly = true,
                    Visible = !GlobalVersion.LightMode,
                    DataPropertyName = "CO2Factor"
                };
                // The CO2 columns exist only when there is no Database or when its CO2 sums are
                // valid. The same condition guards the month headers and the easy-key entries near
                // the end. All three conditions must stay identical, because those later places
                // read these fields without null checks.
                colCO2Factor.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvData.Columns.Add(colCO2Factor);
                //--------------------------------------------------------------------------------------------
                colLastCO2Value = new DataGridViewTextBoxColumn
                {
                    Name = "LastCO2Value",
                    Tag = colTagCO2,
                    HeaderText = GlobalVersion.LightMode ? "" : "CO₂ Gesamt",
                    ReadOnly = true,
                    Visible = true,
                    DataPropertyName = "LastCO2"
                };
                // Total CO2 stays visible even in LightMode, unlike the other CO2 columns,
                // although its header is empty there.
                colLastCO2Value.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvData.Columns.Add(colLastCO2Value);
                //--------------------------------------------------------------------------------------------
                colLastRelCO2Value = new DataGridViewTextBoxColumn
                {
                    Name = "LastRelCO2Value",
                    Tag = colTagCO2,
                    HeaderText = GlobalVersion.LightMode ? "" : "CO₂ relativ",
                    ReadOnly = true,
                    Visible = !GlobalVersion.LightMode,
                    DataPropertyName = "LastRelCO2"
                };
                colLastRelCO2Value.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvData.Columns.Add(colLastRelCO2Value);
                //--------------------------------------------------------------------------------------------
                colCO2MonthBeforeLastQuality = new DataGridViewTextBoxColumn
                {
                    Name = "MonthBeforeLastUsedQuality",
                    Tag = colTagCO2,
                    HeaderText = GlobalVersion.LightMode ? "" : "~CO₂ Daten verfügbar",
                    ReadOnly = true,
                    Visible = !GlobalVersion.LightMode,
                    DataPropertyName = "MonthBeforeLastUsedQuality"
                };
                colCO2MonthBeforeLastQuality.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // Both month pairs start with the same placeholder headers, "~CO₂ Daten verfügbar"
                // and "~CO₂". After translation those headers are replaced with the month name
                // plus a translated word.
                dgvData.Columns.Add(colCO2MonthBeforeLastQuality);
                //--------------------------------------------------------------------------------------------
                colCO2MonthBeforeLast = new DataGridViewTextBoxColumn
                {
                    Name = "MonthBeforeLastCO2",
                    Tag = colTagCO2,
                    HeaderText = GlobalVersion.LightMode ? "" : "~CO₂",
                    ReadOnly = true,
                    Visible = !GlobalVersion.LightMode,
                    DataPropertyName = "MonthBeforeLastCO2"
                };
                colCO2MonthBeforeLast.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // The month-before-last pair comes before the trend column, and last month's pair
                // follows after it.
                dgvData.Columns.Add(colCO2MonthBeforeLast);
                //--------------------------------------------------------------------------------------------
                colCO2Trend = new RwDataGridViewTendencyImageTextBoxColumn()
                {
                    Name = "DiffCO2",
                    Tag = colTagCO2,
                    HeaderText = GlobalVersion.LightMode ? "" : "CO₂ Trend",
                    ReadOnly = true,
                    Visible = !GlobalVersion.LightMode,
                    DataPropertyName = "DiffCO2",
                    ImageList = iListTendency,
                    TextBeforeImage = true
                };
                // The trend column binds DiffCO2 and draws from iListTendency, with the text
                // placed before the image.
                colCO2Trend.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvData.Columns.Add(colCO2Trend);
                //--------------------------------------------------------------------------------------------
                colCO2LastMonthQuality = new DataGridViewTextBoxColumn
                {
                    Name = "LastMonthUsedQuality",
                    Tag = colTagCO2,
                    HeaderText = GlobalVersion.LightMode ? "" : "~CO₂ Daten verfügbar",
                    ReadOnly = true,
                    Visible = !GlobalVersion.LightMode,
                    DataPropertyName = "LastMonthUsedQuality"
                };
                colCO2LastMonthQuality.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvData.Columns.Add(colCO2LastMonthQuality);
                //--------------------------------------------------------------------------------------------
                colCO2LastMonth = new DataGridViewTextBoxColumn
                {
                    Name = "LastMonthCO2",
                    Tag = colTagCO2,
                    HeaderText = GlobalVersion.LightMode ? "" : "~CO₂",
                    ReadOnly = true,
                    Visible = !GlobalVersion.LightMode,
                    DataPropertyName = "LastMonthCO2"
                };
                colCO2LastMonth.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvData.Columns.Add(colCO2LastMonth);
            }
            //--------------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------------
            colCrashCountLastFullDay = AddReadonlyColumn("Crash-Anzahl vom", "CrashCountLastFullDay", "", colTagCrashCount);
            colCrashCountIValue = AddReadonlyColumn("Anzahl Crash I", "CrashCount1Value", "Value", colTagCrashCount);
            colCrashCountIDays = AddReadonlyColumn("Anzahl Crash I Zeitraum", "CrashCount1Value", "Days", colTagCrashCount);
            colCrashCountIIValue = AddReadonlyColumn("Anzahl Crash II", "CrashCount2Value", "Value", colTagCrashCount);
            colCrashCountIIDays = AddReadonlyColumn("Anzahl Crash II Zeitraum", "CrashCount2Value", "Days", colTagCrashCount);
            colCrashCountIIIValue = AddReadonlyColumn("Anzahl Crash III", "CrashCount3Value", "Value", colTagCrashCount);
            colCrashCountIIIDays = AddReadonlyColumn("Anzahl Crash III Zeitraum", "CrashCount3Value", "Days", colTagCrashCount);

            // Relative crash counts follow the same pattern. Each of the three levels reads Value,
            // Percent and Days from RelCrashCountNValue, and again from RelCrashCountNValueBefore
            // for the reference figures, giving six columns per level and eighteen in all.
            colRelCrashCountIValue = AddReadonlyColumn("Relative Anzahl Crash I pro 100 Nutzungsstunden", "RelCrashCount1Value", "Value", colTagCrashCount);
            colRelCrashCountIPercent = AddReadonlyColumn("Relative Anzahl Crash I Änderung in %", "RelCrashCount1Value", "Percent", colTagCrashCount);
            colRelCrashCountIDays = AddReadonlyColumn("Relative Anzahl Crash I Zeitraum in Tagen", "RelCrashCount1Value", "Days", colTagCrashCount);
            colRelCrashCountRefIValue = AddReadonlyColumn("Relative Anzahl Crash I Referenzwert", "RelCrashCount1ValueBefore", "Value", colTagCrashCount);
            colRelCrashCountRefIPercent = AddReadonlyColumn("Relative Anzahl Crash I Grenzwerte", "RelCrashCount1ValueBefore", "Percent", colTagCrashCount);
            colRelCrashCountRefIDays = AddReadonlyColumn("Relative Anzahl Crash I Referenz-Zeitraum in Tagen", "RelCrashCount1ValueBefore", "Days", colTagCrashCount);

            colRelCrashCountIIValue = AddReadonlyColumn("Relative Anzahl Crash II pro 100 Nutzungsstunden", "RelCrashCount2Value", "Value", colTagCrashCount);
            colRelCrashCountIIPercent = AddReadonlyColumn("Relative Anzahl Crash II Änderung in %", "RelCrashCount2Value", "Percent", colTagCrashCount);
            colRelCrashCountIIDays = AddReadonlyColumn("Relative Anzahl Crash II Zeitraum in Tagen", "RelCrashCount2Value", "Days", colTagCrashCount);
            colRelCrashCountRefIIValue = AddReadonlyColumn("Relative Anzahl Crash II Referenzwert", "RelCrashCount2ValueBefore", "Value", colTagCrashCount);
            colRelCrashCountRefIIPercent = AddReadonlyColumn("Relative Anzahl Crash II Grenzwerte", "RelCrashCount2ValueBefore", "Percent", colTagCrashCount);
            colRelCrashCountRefIIDays = AddReadonlyColumn("Relative Anzahl Crash II Referenz-Zeitraum in Tagen", "RelCrashCount2ValueBefore", "Days", colTagCrashCount);

            colRelCrashCountIIIValue = AddReadonlyColumn("Relative Anzahl Crash III pro 100 Nutzungsstunden", "RelCrashCount3Value", "Value", colTagCrashCount);
            colRelCrashCountIIIPercent = AddReadonlyColumn("Relative Anzahl Crash III Änderung in %", "RelCrashCount3Value", "Percent", colTagCrashCount);
            colRelCrashCountIIIDays = AddReadonlyColumn("Relative Anzahl Crash III Zeitraum in Tagen", "RelCrashCount3Value", "Days", colTagCrashCount);
            colRelCrashCountRefIIIValue = AddReadonlyColumn("Relative Anzahl Crash III Referenzwert", "RelCrashCount3ValueBefore", "Value", colTagCrashCount);
            colRelCrashCountRefIIIPercent = AddReadonlyColumn("Relative Anzahl Crash III Grenzwerte", "RelCrashCount3ValueBefore", "Percent", colTagCrashCount);
            colRelCrashCountRefIIIDays = AddReadonlyColumn("Relative Anzahl Crash III Referenz-Zeitraum in Tagen", "RelCrashCount3ValueBefore", "Days", colTagCrashCount);

            //--------------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------------
            colPositionTime = new DataGridViewTextBoxColumn
            {
                Name = "PositionTime",
                Tag = colTagActualData,
                HeaderText = GlobalVersion.LightMode ? "" : "Position Zeitpunkt",
                ReadOnly = true,
                Visible = false,
                DataPropertyName = "LastPositionTime"
            };
            // Position time and last position are hidden in every mode. The position column shows
            // only the LastPositionX field.
            dgvData.Columns.Add(colPositionTime);
            //--------------------------------------------------------------------------------------------
            colPosition = new DataGridViewTextBoxColumn
            {
                Name = "Position",
                Tag = colTagActualData,
                HeaderText = GlobalVersion.LightMode ? "" : "Letzte Position",
                ReadOnly = true,
                Visible = false,
                DataPropertyName = "LastPositionX"
            };
            dgvData.Columns.Add(colPosition);
            //--------------------------------------------------------------------------------------------
            colLastPowerOffTime = new RwDataGridViewImageTextBoxColumn
            {
                Name = "LastPowerOffTime",
                Tag = colTagActualData,
                HeaderText = "Dauer Nicht Bestromt",
                ReadOnly = true,
                Visible = false,
                DataPropertyName = "LastPowerOffDuration",
                DefaultReportIconIndex = 0,
                ImageList = iListPower
            };
            // The power columns draw from iListPower with DefaultReportIconIndex 0 for the off
            // duration, 1 for the last power-on and 2 for the estimated load duration further
            // down.
            dgvData.Columns.Add(colLastPowerOffTime);
            //--------------------------------------------------------------------------------------------
            colLastPowerOn = new RwDataGridViewImageTextBoxColumn
            {
                Name = "LastPowerOn",
                Tag = colTagActualData,
                HeaderText = "Zuletzt Bestromt",
                ReadOnly = true,
                Visible = false,
                DataPropertyName = "LastPowerOn",
                DefaultReportIconIndex = 1,
                ImageList = iListPower
            };
            // Both power columns are hidden at first and, unlike most columns in this group, keep
            // their German header in LightMode.
            dgvData.Columns.Add(colLastPowerOn);

            //-------------------------------------------------------------------------------------------
            colBatteryID = new RwDataGridViewImageTextListColumn<Guid>
            {
                Name = "LastBattery",
                Tag = colTagActualData,
                HeaderText = GlobalVersion.LightMode ? "" : "Batterie",
                ReadOnly = true,
                ImageList = Database?.Icons.iListIcons,
                DataTableExternal = Database?.dsMekm3.Users,
                DataTableExternal_PropertyName_Icon = "Icon",
                DataTableExternal_PropertyName_Text = "Lastname",
                DataTableExternal2 = Database?.DxCenterView?.dtUnknownBatteries,
                DataTableExternal2_PropertyName_Icon = "Icon",
                DataTableExternal2_PropertyName_Text = "MacAddressName",
                DataTableExternal2_XIconDefault = MekmGuids.GuidBatteryUnknownIcon.ToString(),
                DataErrorIcon = MekmGuids.GuidBatteryUnknownIcon.ToString(),
                DataErrorText = CommonTranslations.UnknownBattery,
                DataPropertyName = "LastBattery",
                Visible = !GlobalVersion.LightMode
            };
            // The battery column has two external tables: Users, with Lastname as text, and
            // dtUnknownBatteries, with MacAddressName as text and the unknown-battery icon as its
            // X default. Guid.Empty is registered with empty text and an empty icon key.
            colBatteryID.DataListInternalAdd(Guid.Empty, "", "");
            // The battery-missing and reader-error Guids get translated log-action texts and use
            // their own string as icon key.
            colBatteryID.DataListInternalAdd(MekmGuids.GuidBatMissing, TranslateEnum(LogActions.BatteriewechselFehltUnvollst), MekmGuids.GuidBatMissing.ToString());
            colBatteryID.DataListInternalAdd(MekmGuids.GuidBatReaderError, TranslateEnum(LogActions.BatterielesefehlerUnvollst), MekmGuids.GuidBatReaderError.ToString());
            // The error case shows the translated unknown-battery text with the unknown-battery
            // icon. The whole column is hidden in LightMode.
            dgvData.Columns.Add(colBatteryID);
            //--------------------------------------------------------------------------------------------
            colLastBatLoad = new RwDataGridViewImageTextBoxColumn
            {
                Name = "LastBatLoad",
                Tag = colTagActualData,
                HeaderText = GlobalVersion.LightMode ? "" : "Geschätzte Ladedauer",
                ReadOnly = true,
                Visible = false,
                DataPropertyName = "LastBatteryOffDuration",
                DefaultReportIconIndex = 2,
                ImageList = iListPower
            };
            // The initializer set Visible to false. This assignment replaces that value, so the
            // estimated load column is visible whenever LightMode is off.
            colLastBatLoad.Visible = !GlobalVersion.LightMode;
            dgvData.Columns.Add(colLastBatLoad);
            //--------------------------------------------------------------------------------------------
            colLastUserID = new RwDataGridViewImageTextListColumn<Guid>
            {
                Name = "LastUser",
                Tag = colTagActualData,
                HeaderText = "Letzter Benutzer",
                ReadOnly = true,
                ImageList = Database?.Icons.iListIcons,
                DataTableExternal = Database?.dsMekm3.Users,
                DataTableExternal_XIconDefault = MekmGuids.GuidUserAnonymIcon.ToString(),
                DataTableExternal_XDefault = CommonTranslations.Dataprotection,
                DataTableExternal_PropertyName_Icon = "XIcon",
                DataTableExternal_PropertyName_Text = "XName",
                DataTableExternal_PropertyName_IconSuffixTrueValue = "M",
                DataTableExternal_PropertyName_IconSuffixKey = "IsMaster",
                DataTableExternal_PropertyName_IconSuffix2TrueValue = "W",
                DataTableExternal_PropertyName_IconSuffix2Key = "IsGarage",
                DataTableExternalAdmins = Database?.Dg?.dtSwAdmins,
                DataPropertyName = "LastUser"
            };
            //-------------------------------------------------------------------------------------------
            colLastUserID.DataListInternalAdd(Guid.Empty, "", "");
            // Next to the Users table, the internal list registers fixed Guids for the PC, the PC
            // master reset, two special transponders, the app master, seat contact, the locked
            // display and data protection. The locked and data-protection entries use the same
            // Guid as key and icon key. Here Guid.Empty shows nothing, whereas in the crash causer
            // column it has text.
            colLastUserID.DataListInternalAdd(MekmGuids.GuidPc, "MEKM", MekmGuids.GuidPcIcon.ToString());
            colLastUserID.DataListInternalAdd(MekmGuids.GuidPcMaster, Translate("ResetCrashBySoftware", "Freischalten über MEKM"), MekmGuids.GuidPcMasterIcon.ToString());
            colLastUserID.DataListInternalAdd(MekmGuids.Guid0815Transponder, CommonTranslations.MekmMonteur0815, MekmGuids.Guid0815TransponderIcon.ToString());
            colLastUserID.DataListInternalAdd(MekmGuids.Guid115Transponder, CommonTranslations.Transponder115, MekmGuids.Guid115TransponderIcon.ToString());
            colLastUserID.DataListInternalAdd(MekmGuids.GuidAppMaster, CommonTranslations.ResetCrashByEventDokuApp, MekmGuids.GuidAppMasterIcon.ToString());
            colLastUserID.DataListInternalAdd(MekmGuids.GuidSeatContact, Translate("SeatContact", "Anwesenheitserkennung"), MekmGuids.GuidSeatContactIcon.ToString());
            colLastUserID.DataListInternalAdd(MekmGuids.GuidLockedIcon, CommonTranslations.DisplayLocked, MekmGuids.GuidLockedIcon.ToString());
            // After this entry, LogProhibition is chosen. An active ServiceMode takes precedence
            // over the setting. Otherwise HideInfoLastUser Normal gives AllowAll and NotVisible
            // gives AllowNothing, and any other value falls through to AllowIDOnly.
            colLastUserID.DataListInternalAdd(MekmGuids.GuidDataprotectionIcon, CommonTranslations.Dataprotection, MekmGuids.GuidDataprotectionIcon.ToString());
            //-------------------------------------------------------------------------------------------
            if (ServiceMode.Active)
                colLastUserID.LogProhibition = XViewTypes.ServiceMode;
            else if (logProhibitions.HideInfoLastUser == LogProhibitionTypes.Normal)
                colLastUserID.LogProhibition = XViewTypes.AllowAll;
            else if (logProhibitions.HideInfoLastUser == LogProhibitionTypes.NotVisible)
                colLastUserID.LogProhibition = XViewTypes.AllowNothing;
            else
                colLastUserID.LogProhibition = XViewTypes.AllowIDOnly;
            //-------------------------------------------------------------------------------------------
            //-------------------------------------------------------------------------------------------
            dgvData.Columns.Add(colLastUserID);
            //-------------------------------------------------------------------------------------------
            colLastCrashTime = new RwDataGridViewImageTextBoxColumn
            {
                Name = "LastCrash",
                Tag = colTagActualData,
                HeaderText = GlobalVersion.LightMode ? "" : "Letzte Crash Abschaltung",
                ReadOnly = true,
                DataPropertyName = "LastCrash",
                DefaultReportIconIndex = 0,
                ImageList = iListCrash,
                Visible = !GlobalVersion.LightMode
            };
            // Crash time uses iListCrash with default icon index 0 and, like the crash position
            // and causer, is hidden in LightMode.
            dgvData.Columns.Add(colLastCrashTime);
            //--------------------------------------------------------------------------------------------
            colLastCrashPositionX = new DataGridViewTextBoxColumn
            {
                Name = "LastCrashPosition",
                Tag = colTagActualData,
                HeaderText = GlobalVersion.LightMode ? "" : "Letzte Crash Position",
                ReadOnly = true,
                DataPropertyName = "LastCrashPositionX",
                Visible = !GlobalVersion.LightMode
            };
            // The crash position shows only the LastCrashPositionX field.
            dgvData.Columns.Add(colLastCrashPositionX);
            //--------------------------------------------------------------------------------------------
            colLastCrashCauser = new RwDataGridViewImageTextListColumn<Guid>
            {
                Name = "LastCrashCauser",
                Tag = colTagActualData,
                HeaderText = GlobalVersion.LightMode ? "" : "Crash Verursacher",
                ReadOnly = true,
                ImageList = Database?.Icons.iListIcons,
                DataTableExternal = Database?.dsMekm3.Users,
                DataTableExternal_XIconDefault = MekmGuids.GuidUserAnonymIcon.ToString(),
                DataTableExternal_PropertyName_Icon = "XIcon",
                DataTableExternal_PropertyName_Text = "XName",
                DataTableExternal_PropertyName_IconSuffixTrueValue = "M",
                DataTableExternal_PropertyName_IconSuffixKey = "IsMaster",
                DataTableExternal_PropertyName_IconSuffix2TrueValue = "W",
                DataTableExternal_PropertyName_IconSuffix2Key = "IsGarage",
                DataTableExternalAdmins = Database?.Dg?.dtSwAdmins,
                DataPropertyName = "LastCrashCauser",
                Visible = !GlobalVersion.LightMode,
                DataTableExternal_XDefault = CommonTranslations.Dataprotection
            };
            // The crash causer uses the same Users lookup and icon suffix settings as the
            // last-user column. Here, however, Guid.Empty maps to the passive-crash text and icon,
            // so an empty causer ID shows that text instead of nothing.
            colLastCrashCauser.DataListInternalAdd(Guid.Empty, CommonTranslations.CrashPassive, MekmGuids.GuidCrashPassiveIcon.ToString());
            colLastCrashCauser.DataListInternalAdd(MekmGuids.GuidPc, "MEKM", MekmGuids.GuidPcIcon.ToString());
            colLastCrashCauser.DataListInternalAdd(MekmGuids.GuidPcMaster, Translate("ResetCrashBySoftware", "Freischalten über MEKM"), MekmGuids.GuidPcMasterIcon.ToString());
            colLastCrashCauser.DataListInternalAdd(MekmGuids.Guid0815Transponder, CommonTranslations.MekmMonteur0815, MekmGuids.Guid0815TransponderIcon.ToString());
            colLastCrashCauser.DataListInternalAdd(MekmGuids.Guid115Transponder, CommonTranslations.Transponder115, MekmGuids.Guid115TransponderIcon.ToString());
            colLastCrashCauser.DataListInternalAdd(MekmGuids.GuidAppMaster, CommonTranslations.ResetCrashByEventDokuApp, MekmGuids.GuidAppMasterIcon.ToString());
            colLastCrashCauser.DataListInternalAdd(MekmGuids.GuidSeatContact, Translate("SeatContact", "Anwesenheitserkennung"), MekmGuids.GuidSeatContactIcon.ToString());
            colLastCrashCauser.DataListInternalAdd(MekmGuids.GuidLockedIcon, CommonTranslations.DisplayLocked, MekmGuids.GuidLockedIcon.ToString());
            // LogProhibition follows the same chain as for the last user but reads
            // HideInfoLastCrash, so the visibility of the last user and of the crash causer can be
            // set apart.
            colLastCrashCauser.DataListInternalAdd(MekmGuids.GuidDataprotectionIcon, CommonTranslations.Dataprotection, MekmGuids.GuidDataprotectionIcon.ToString());
            //-------------------------------------------------------------------------------------------
            if (ServiceMode.Active)
                colLastCrashCauser.LogProhibition = XViewTypes.ServiceMode;
            else if (logProhibitions.HideInfoLastCrash == LogProhibitionTypes.Normal)
                colLastCrashCauser.LogProhibition = XViewTypes.AllowAll;
            else if (logProhibitions.HideInfoLastCrash == LogProhibitionTypes.NotVisible)
                colLastCrashCauser.LogProhibition = XViewTypes.AllowNothing;
            else
                colLastCrashCauser.LogProhibition = XViewTypes.AllowIDOnly;
            //-------------------------------------------------------------------------------------------
            //-------------------------------------------------------------------------------------------
            dgvData.Columns.Add(colLastCrashCauser);
            //--------------------------------------------------------------------------------------------
            colCrashRelaisCountToday = new DataGridViewTextBoxColumn
            {
                Name = "CrashRelaisCountToday",
                Tag = colTagActualData,
                HeaderText = GlobalVersion.LightMode ? "" : "Anzahl Crash Abschaltungen heute",
                ReadOnly = true,
                DataPropertyName = "CrashRelaisCountToday",
                Visible = !GlobalVersion.LightMode
            };
            // Today's crash relay count is right-aligned and hidden in LightMode.
            colCrashRelaisCountToday.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvData.Columns.Add(colCrashRelaisCountToday);
            //--------------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------------
            colHybridTypeVersionSub = new DataGridViewTextBoxColumn
            {
                Name = "HybridTypeVersionSub",
                Tag = colTagModulHardware,
                HeaderText = "Modul Version",
                ReadOnly = true,
                Visible = false,
                DataPropertyName = "HybridTypeVersionSub"
            };
            colHybridTypeVersionSub.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // "X4" is also used below for the hardware serial number and the hybrid ID. For
            // example, 4660 shows as "1234".
            colHybridTypeVersionSub.DefaultCellStyle.Format = "X4";
            dgvData.Columns.Add(colHybridTypeVersionSub);
            //-------------------------------------------------------------------------------------------
            colHybridBatteryAge = new RwDataGridViewImageTextBoxColumn
            {
                Name = "HybridBatUtcDate",
                Tag = colTagModulHardware,
                HeaderText = "Hybrid-Batterie Alter",
                ReadOnly = true,
                Visible = false,
                ImageList = iListButton,
                ImageListHoover = iListButtonHoover,
                TextBeforeImage = true,
                DataPropertyName = "HybridBatUtcDate"
            };
            colHybridBatteryAge.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // Battery age uses the button image list plus its hover list, with the text before the
            // image.
            dgvData.Columns.Add(colHybridBatteryAge);
            //-------------------------------------------------------------------------------------------
            colDeviceVersion = new DataGridViewTextBoxColumn
            {
                Name = "DeviceVersion",
                Tag = colTagModulHardware,
                HeaderText = GlobalVersion.LightMode ? "" : "Hardware Version",
                ReadOnly = true,
                Visible = false,
                DataPropertyName = "DeviceVersion"
            };
            // Hardware version is hidden in every mode and has an empty header in LightMode.
            dgvData.Columns.Add(colDeviceVersion);
            //-------------------------------------------------------------------------------------------
            colDeviceVersionLong = new DataGridViewTextBoxColumn
            {
                Name = "DeviceVersionLong",
                Tag = colTagModulHardware,
                HeaderText = GlobalVersion.LightMode || localAdminMode == false ? "" : "Hardware Version Long",
                ReadOnly = true,
                Visible = localAdminMode,
                DataPropertyName = "DeviceVersionLong"
            };
            // Visible only in localAdminMode, while the header is blank in LightMode or outside
            // admin mode. In LightMode with admin mode the column is therefore shown without a
            // header.
            dgvData.Columns.Add(colDeviceVersionLong);
            //-------------------------------------------------------------------------------------------
            colExternalReader = new DataGridViewTextBoxColumn
            {
                Name = "ExternalReader",
                Tag = colTagModulHardware,
                HeaderText = GlobalVersion.LightMode ? "" : "Externer Leser",
                ReadOnly = true,
                Visible = false,
                DataPropertyName = "HW_BatteryState"
            };
            // The external reader column shows the HW_BatteryState field, right-aligned.
            colExternalReader.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvData.Columns.Add(colExternalReader);
            //--------------------------------------------------------------------------------------------
            colHwSerialNumber = new DataGridViewTextBoxColumn
            {
                Name = "HwSerialNumber",
                Tag = colTagModulHardware,
                HeaderText = "Hardware Snr.",
                ReadOnly = true,
                Visible = false,
                DataPropertyName = "HwSerialNumber"
            };
            colHwSerialNumber.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colHwSerialNumber.DefaultCellStyle.Format = "X4";
            // The serial number and the hybrid ID both print as padded upper-case hex.
            dgvData.Columns.Add(colHwSerialNumber);
            //--------------------------------------------------------------------------------------------
            colHybridID = new DataGridViewTextBoxColumn
            {
                Name = "HybridID",
                Tag = colTagModulHardware,
                HeaderText = "HybridID",
                ReadOnly = true,
                Visible = false,
                DataPropertyName = "HybridID"
            };
            colHybridID.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colHybridID.DefaultCellStyle.Format = "X4";
            dgvData.Columns.Add(colHybridID);
            //--------------------------------------------------------------------------------------------
            colHwTimeDiff = new DataGridViewTextBoxColumn
            {
                Name = "HwTimeDiff",
                Tag = colTagModulHardware,
                HeaderText = "Abweichung Modul-Uhr",
                ReadOnly = true,
                Visible = true,
                DataPropertyName = "HybridTimeDiff"
            };
            colHwTimeDiff.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // The clock deviation, bound to HybridTimeDiff, is visible by default. Its limit
            // appears later in the alarm group.
            dgvData.Columns.Add(colHwTimeDiff);
            //--------------------------------------------------------------------------------------------
            colLastAddress = new DataGridViewTextBoxColumn
            {
                Name = "LastAddress",
                Tag = colTagModulHardware,
                HeaderText = GlobalVersion.LightMode ? "" : "Letzte Adresse",
                ReadOnly = true,
                Visible = false,
                DataPropertyName = "LastIPAddress"
            };
            // The address, host name, MAC and signal columns are hidden in every mode and get
            // empty headers in LightMode.
            dgvData.Columns.Add(colLastAddress);
            //--------------------------------------------------------------------------------------------
            colLastAddressFriendlyName = new DataGridViewTextBoxColumn
            {
                Name = "LastFriendlyName",
                Tag = colTagModulHardware,
                HeaderText = GlobalVersion.LightMode ? "" : "Letzter Host/FriendlyName",
                ReadOnly = true,
                Visible = false,
                DataPropertyName = "LastFriendlyName"
            };
            dgvData.Columns.Add(colLastAddressFriendlyName);
            //--------------------------------------------------------------------------------------------
            colLastMacAddress = new DataGridViewTextBoxColumn
            {
                Name = "LastMacAddress",
                Tag = colTagModulHardware,
                HeaderText = GlobalVersion.LightMode ? "" : "Letzte MAC-Adresse",
                ReadOnly = true,
                Visible = false,
                DataPropertyName = "LastMacAddress"
            };
            dgvData.Columns.Add(colLastMacAddress);
            //--------------------------------------------------------------------------------------------
            colLastSignalStrength = new DataGridViewTextBoxColumn
            {
                Name = "LastSignalStrength",
                Tag = colTagModulHardware,
                HeaderText = GlobalVersion.LightMode ? "" : "Letzte Signalstärke",
                ReadOnly = true,
                Visible = false,
                DataPropertyName = "LastSignalStrength"
            };
            // "#" shows only significant digits, and 'dB' is a quoted literal. So -67 prints as
            // "-67 dB", and 0 prints as " dB" with no digit.
            colLastSignalStrength.DefaultCellStyle.Format = "# 'dB'";
            dgvData.Columns.Add(colLastSignalStrength);
            //--------------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------------
            colTotalMemCount = new DataGridViewTextBoxColumn
            {
                Name = "TotalMemCount",
                Tag = colTagProfileCount,
                HeaderText = "Speichergröße gesamt",
                ReadOnly = true,
                Visible = true,
                DataPropertyName = "MemSize"
            };
            colTotalMemCount.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // The memory sizes belong to the profile memory group, which sits under hardware data.
            dgvData.Columns.Add(colTotalMemCount);
            //--------------------------------------------------------------------------------------------
            colLogMemCount = new DataGridViewTextBoxColumn
            {
                Name = "LogMemCount",
                Tag = colTagProfileCount,
                HeaderText = "Speichergröße für Logbucheinträge",
                ReadOnly = true,
                Visible = true,
                DataPropertyName = "MemSizeLog"
            };
            colLogMemCount.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvData.Columns.Add(colLogMemCount);
            //--------------------------------------------------------------------------------------------
            colTransponderMemCount = new DataGridViewTextBoxColumn
            {
                Name = "TransponderMemCount",
                Tag = colTagProfileCount,
                HeaderText = "Speichergröße für Transponder",
                ReadOnly = true,
                Visible = true,
                DataPropertyName = "MemSizeTransponder"
            };
            colTransponderMemCount.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvData.Columns.Add(colTransponderMemCount);
            //--------------------------------------------------------------------------------------------
            colMasterMemCount = new DataGridViewTextBoxColumn
            {
                Name = "MasterMemCount",
                Tag = colTagProfileCount,
                HeaderText = GlobalVersion.LightMode ? "" : "Maximale Anzahl Master",
                ReadOnly = true,
                Visible = true,
                DataPropertyName = "MemSizeMaster"
            };
            colMasterMemCount.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvData.Columns.Add(colMasterMemCount);
            //--------------------------------------------------------------------------------------------
            colTransponderCount = new DataGridViewTextBoxColumn
            {
                Name = "TransponderCount",
                Tag = colTagTransponder,
                HeaderText = "Anzahl Transponder Gesamt",
                ReadOnly = true,
                Visible = true,
                DataPropertyName = "CountTransponder"
            };
            colTransponderCount.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // The transponder counts belong to the transponder group, which sits under the module
            // group.
            dgvData.Columns.Add(colTransponderCount);
            //--------------------------------------------------------------------------------------------
            colGarageCount = new DataGridViewTextBoxColumn
            {
                Name = "GarageCount",
                Tag = colTagTransponder,
                HeaderText = GlobalVersion.LightMode || pretranslate ? "Anzahl Werkstatt" : "",
                ReadOnly = true,
                Visible = GlobalVersion.LightMode,
                DataPropertyName = "CountGarageOnly"
            };
            colGarageCount.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // GarageCount and GarageOnlyCount both bind CountGarageOnly, and UserCount and
            // UserOnlyCount both bind CountUserOnly. The first column of each pair is visible only
            // in LightMode and the second only outside it, so each mode shows one column per
            // field. The LightMode pair gets its header only in LightMode or during pretranslate.
            dgvData.Columns.Add(colGarageCount);
            //--------------------------------------------------------------------------------------------
            colUserCount = new DataGridViewTextBoxColumn
            {
                Name = "UserCount",
                Tag = colTagTransponder,
                HeaderText = GlobalVersion.LightMode || pretranslate ? "Anzahl Benutzer" : "",
                ReadOnly = true,
                Visible = GlobalVersion.LightMode,
                DataPropertyName = "CountUserOnly"
            };
            colUserCount.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvData.Columns.Add(colUserCount);
            //--------------------------------------------------------------------------------------------
            colGarageMasterCount = new DataGridViewTextBoxColumn
            {
                Name = "GarageMasterCount",
                Tag = colTagTransponder,
                HeaderText = GlobalVersion.LightMode ? "" : "Anzahl Werkstatt Master",
                ReadOnly = true,
                Visible = !GlobalVersion.LightMode,
                DataPropertyName = "CountGarageMaster"
            };
            colGarageMasterCount.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // The master-related counts and the "only" counts are visible outside LightMode and
            // have empty headers inside it.
            dgvData.Columns.Add(colGarageMasterCount);
            //--------------------------------------------------------------------------------------------
            colGarageOnlyCount = new DataGridViewTextBoxColumn
            {
                Name = "GarageOnlyCount",
                Tag = colTagTransponder,
                HeaderText = GlobalVersion.LightMode ? "" : "Anzahl nur Werkstatt",
                ReadOnly = true,
                Visible = !GlobalVersion.LightMode,
                DataPropertyName = "CountGarageOnly"
            };
            colGarageOnlyCount.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvData.Columns.Add(colGarageOnlyCount);
            //--------------------------------------------------------------------------------------------
            colMasterUserCount = new DataGridViewTextBoxColumn
            {
                Name = "MasterUserCount",
                Tag = colTagTransponder,
                HeaderText = GlobalVersion.LightMode ? "" : "Anzahl Master Benutzer",
                ReadOnly = true,
                Visible = !GlobalVersion.LightMode,
                DataPropertyName = "CountMasterUser"
            };
            colMasterUserCount.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvData.Columns.Add(colMasterUserCount);
            //--------------------------------------------------------------------------------------------
            colMasterOnlyCount = new DataGridViewTextBoxColumn
            {
                Name = "MasterOnlyCount",
                Tag = colTagTransponder,
                HeaderText = GlobalVersion.LightMode ? "" : "Anzahl nur Master",
                ReadOnly = true,
                Visible = !GlobalVersion.LightMode,
                DataPropertyName = "CountMasterOnly"
            };
            colMasterOnlyCount.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvData.Columns.Add(colMasterOnlyCount);
            //--------------------------------------------------------------------------------------------
            colUserOnlyCount = new DataGridViewTextBoxColumn
            {
                Name = "UserOnlyCount",
                Tag = colTagTransponder,
                HeaderText = GlobalVersion.LightMode ? "" : "Anzahl nur Benutzer",
                ReadOnly = true,
                Visible = !GlobalVersion.LightMode,
                DataPropertyName = "CountUserOnly"
            };
            colUserOnlyCount.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvData.Columns.Add(colUserOnlyCount);
            //--------------------------------------------------------------------------------------------
            colHwTimeDiffLimit = new DataGridViewTextBoxColumn
            {
                Name = "HwTimeDiffLimit",
                Tag = colTagAlarm,
                HeaderText = GlobalVersion.LightMode ? "" : "Grenzwert Abweichung Modul-Uhr",
                ReadOnly = true,
                Visible = true,
                DataPropertyName = "HwClockLimit"
            };
            colHwTimeDiffLimit.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // The clock-deviation limit opens the alarm group.
            dgvData.Columns.Add(colHwTimeDiffLimit);
            //--------------------------------------------------------------------------------------------
            for (int i = 0; i < 10; i++)
            {
                // A disabled slot gets no columns, and its entries in both arrays are set to null
                // in the else branch.
                if (BtrValid[i])
                {
                    // Names use the zero-based i, while the data field is one-based: i = 0 gives
                    // NextBtrAlarm0 and NextBtrAlarm0In, both bound to NextBtr1Alarm.
                    colNextBtrAlarm[i] = new RwDataGridViewImageTextBoxColumn
                    {
                        Name = "NextBtrAlarm" + i,
                        Tag = colTagAlarm,
                        HeaderText = "",
                        ReadOnly = true,
                        ImageList = iListButton,
                        ImageListHoover = iListButtonHoover,
                        TextBeforeImage = true
                    };
                    colNextBtrAlarm[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    colNextBtrAlarm[i].DefaultCellStyle.BackColor = Color.AliceBlue;
                    colNextBtrAlarm[i].Visible = true;
                    // Programmatic sort mode means a header click does not sort these alarm
                    // columns by itself.
                    colNextBtrAlarm[i].DataPropertyName = "NextBtr" + (i + 1) + "Alarm";
                    colNextBtrAlarm[i].SortMode = DataGridViewColumnSortMode.Programmatic;
                    dgvData.Columns.Add(colNextBtrAlarm[i]);
                    //--------------------------------------------------------------------------------------------
                    colNextBtrAlarmIn[i] = new RwDataGridViewImageTextBoxColumn
                    {
                        Name = "NextBtrAlarm" + i + "In",
                        Tag = colTagAlarm,
                        HeaderText = "",
                        ReadOnly = true,
                        ImageList = iListButton,
                        ImageListHoover = iListButtonHoover,
                        TextBeforeImage = true
                    };
                    colNextBtrAlarmIn[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    colNextBtrAlarmIn[i].DefaultCellStyle.BackColor = Color.AliceBlue;
                    colNextBtrAlarmIn[i].Visible = true;
                    // Both columns of a slot bind the same field. They differ in name and in the
                    // translated suffix that is appended to the alarm name after translation.
                    colNextBtrAlarmIn[i].DataPropertyName = "NextBtr" + (i + 1) + "Alarm";
                    colNextBtrAlarmIn[i].SortMode = DataGridViewColumnSortMode.Programmatic;
                    dgvData.Columns.Add(colNextBtrAlarmIn[i]);
                }
                else
                {
                    // Setting the entries to null keeps an earlier column object out of the slot.
                    // The header loop near the end tests for null.
                    colNextBtrAlarm[i] = null;
                    colNextBtrAlarmIn[i] = null;
                }
            }

            //--------------------------------------------------------------------------------------------
            colRelBtrLimit = new DataGridViewTextBoxColumn
            {
                Name = "RelBtrLimit",
                Tag = colTagAlarm,
                HeaderText = "Einschaltstunden relativ > Grenzwert",
                ReadOnly = true,
                Visible = true,
                DataPropertyName = "RelBtrLimit"
            };
            colRelBtrLimit.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colRelBtrLimit.DefaultCellStyle.BackColor = Color.AliceBlue;
            // On-hours above and below the limits stay AliceBlue, and usage-hours above and below
            // them stay PapayaWhip.
            dgvData.Columns.Add(colRelBtrLimit);
            //--------------------------------------------------------------------------------------------
            colRelEffLimit = new DataGridViewTextBoxColumn
            {
                Name = "RelEffLimit",
                Tag = colTagAlarm,
                HeaderText = "Nutzungsstunden relativ > Grenzwert",
                ReadOnly = true,
                Visible = true,
                DataPropertyName = "RelEffLimit"
            };
            colRelEffLimit.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colRelEffLimit.DefaultCellStyle.BackColor = Color.PapayaWhip;
            // The second pair, with the "2" suffix, binds RelBtrLimit2 and RelEffLimit2 and shows
            // the lower-limit case.
            dgvData.Columns.Add(colRelEffLimit);
            //--------------------------------------------------------------------------------------------
            colRelBtrLimit2 = new DataGridViewTextBoxColumn
            {
                Name = "RelBtrLimit2",
                Tag = colTagAlarm,
                HeaderText = "Einschaltstunden relativ < Grenzwert",
                ReadOnly = true,
                Visible = true,
                DataPropertyName = "RelBtrLimit2"
            };
            colRelBtrLimit2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colRelBtrLimit2.DefaultCellStyle.BackColor = Color.AliceBlue;
            dgvData.Columns.Add(colRelBtrLimit2);
            //--------------------------------------------------------------------------------------------
            colRelEffLimit2 = new DataGridViewTextBoxColumn
            {
                Name = "RelEffLimit2",
                Tag = colTagAlarm,
                HeaderText = "Nutzungsstunden relativ < Grenzwert",
                ReadOnly = true,
                Visible = true,
                DataPropertyName = "RelEffLimit2"
            };
            colRelEffLimit2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colRelEffLimit2.DefaultCellStyle.BackColor = Color.PapayaWhip;
            dgvData.Columns.Add(colRelEffLimit2);
            //--------------------------------------------------------------------------------------------
            colLastWorkloadPowerValue = new DataGridViewTextBoxColumn
            {
                Name = "WorkloadPowerValue",
                Tag = colTagAlarm,
                HeaderText = "Auslastung Bestromt",
                ReadOnly = true,
                Visible = true,
                DataPropertyName = "LastWorkloadPower"
            };
            colLastWorkloadPowerValue.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colLastWorkloadPowerValue.DefaultCellStyle.BackColor = Color.PapayaWhip;
            // The three workload columns use the PapayaWhip colour and are visible by default.
            dgvData.Columns.Add(colLastWorkloadPowerValue);
            //--------------------------------------------------------------------------------------------
            colLastWorkloadLoginValue = new DataGridViewTextBoxColumn
            {
                Name = "WorkloadLoginValue",
                Tag = colTagAlarm,
                HeaderText = "Auslastung Einlogstunden",
                ReadOnly = true,
                Visible = true,
                DataPropertyName = "LastWorkloadLogin"
            };
            colLastWorkloadLoginValue.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colLastWorkloadLoginValue.DefaultCellStyle.BackColor = Color.PapayaWhip;
            dgvData.Columns.Add(colLastWorkloadLoginValue);
            //--------------------------------------------------------------------------------------------
            colLastWorkloadEffValue = new DataGridViewTextBoxColumn
            {
                Name = "WorkloadEffValue",
                Tag = colTagAlarm,
                HeaderText = "Auslastung Nutzungsstunden",
                ReadOnly = true,
                Visible = true,
                DataPropertyName = "LastWorkloadEff"
            };
            colLastWorkloadEffValue.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colLastWorkloadEffValue.DefaultCellStyle.BackColor = Color.PapayaWhip;
            dgvData.Columns.Add(colLastWorkloadEffValue);
            //--------------------------------------------------------------------------------------------
            for (int i = 0; i < 20; i++)
            {
                // Uvv slots run from 0 to 19, with zero-based names and one-based fields: i = 19
                // gives NextUvvAlarm19, bound to NextUvv20Alarm.
                if (UvvValid[i])
                {
                    colNextUvvAlarm[i] = new RwDataGridViewImageTextBoxColumn
                    {
                        Name = "NextUvvAlarm" + i,
                        Tag = colTagAlarm,
                        HeaderText = "",
                        ReadOnly = true,
                        ImageList = iListButton,
                        ImageListHoover = iListButtonHoover,
                        TextBeforeImage = true
                    };
                    colNextUvvAlarm[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    // Each slot takes its display format unchanged from AlarmFormat in the
                    // database settings, and UvvAlarm is read here without a null check.
                    colNextUvvAlarm[i].DefaultCellStyle.Format = MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmFormat[i];
                    colNextUvvAlarm[i].DefaultCellStyle.BackColor = Color.Lavender;
                    colNextUvvAlarm[i].Visible = true;

                    // These columns also use Programmatic sort and the Lavender background that
                    // sets them apart from the Btr alarms.
                    colNextUvvAlarm[i].DataPropertyName = "NextUvv" + (i + 1) + "Alarm";
                    colNextUvvAlarm[i].SortMode = DataGridViewColumnSortMode.Programmatic;
                    dgvData.Columns.Add(colNextUvvAlarm[i]);
                }
                else
                {
                    // A disabled Uvv slot is cleared, so neither the header loop nor the easy-key
                    // list sees a column object for it.
                    colNextUvvAlarm[i] = null;
                }
            }
            //--------------------------------------------------------------------------------------------
            //--------------------------------------------------------------------------------------------
            colDateErrorCount = AddReadonlyInvisibleColumn((localAdminMode || pretranslate) ? "Gesamt Zeitfehler" : "", "DateErrorCount");
            // The time-error columns, all hidden, get their German header only in localAdminMode
            // or during pretranslate. Otherwise the header is empty.
            colLastDateErrorCount = AddReadonlyInvisibleColumn((localAdminMode || pretranslate) ? "Letzter Zeitfehler" : "", "LastDateErrorCount");
            colDate2010Count = AddReadonlyInvisibleColumn((localAdminMode || pretranslate) ? "Anzahl Log aus der Vergangenheit" : "", "Date2010Count");
            colLastDate2010Count = AddReadonlyInvisibleColumn((localAdminMode || pretranslate) ? "Letztes Auftreten Log aus der Vergangenheit" : "", "LastDate2012Count");
            colFutureDateCount = AddReadonlyInvisibleColumn((localAdminMode || pretranslate) ? "Anzahl Log aus der Zukunft" : "", "FutureDateCount");
            colLastFutureCount = AddReadonlyInvisibleColumn((localAdminMode || pretranslate) ? "Letztes Auftreten Log aus der Zukunft" : "", "LastFutureDateCount");
            colPastTimeWorpCount = AddReadonlyInvisibleColumn((localAdminMode || pretranslate) ? "Anzahl Log Rückwärts-Sprünge" : "", "PastDateCount");
            colLastPastTimeWorpCount = AddReadonlyInvisibleColumn((localAdminMode || pretranslate) ? "Letztes Auftreten Log Rückwärts-Sprung" : "", "LastPastDateCount");
            //---------------------------------------------------------------------------------------------
            TranslateColumns(dgvData.Columns);
            //---------------------------------------------------------------------------------------------

            DateTime now = DateTime.Now;
            // TranslateColumns has already run on every column, and these headers are written
            // afterwards. "MMMM" gives the full month name in the current culture, and AddMonths
            // crosses year boundaries: in January, -1 gives December and -2 gives November. Only
            // the month name is printed, so the day of the month does not matter.
            if (Database == null || Database.AutoSums.CO2.Valid)
            {
                colCO2MonthBeforeLastQuality.HeaderText = now.AddMonths(-2).ToString("MMMM") + " " + CommonTranslations.CO2Quality;
                colCO2MonthBeforeLast.HeaderText = now.AddMonths(-2).ToString("MMMM") + " " + CommonTranslations.CO2;
                colCO2LastMonthQuality.HeaderText = now.AddMonths(-1).ToString("MMMM") + " " + CommonTranslations.CO2Quality;
                colCO2LastMonth.HeaderText = now.AddMonths(-1).ToString("MMMM") + " " + CommonTranslations.CO2;
            }
            //---------------------------------------------------------------------------------------------
            for (int i = 0; i < 5; i++)
            {
                // Covers five slots. Each header is the counter name, a space and the translated
                // on-hours or usage-hours word, and only slots that received a column are changed.
                // Counter slots from index 5 on, if any, keep the blank header set earlier.
                if (colLastUserBtrValue[i] != null) colLastUserBtrValue[i].HeaderText = MekmDatabaseSettings.DatabaseSettins.UserCounters.Name[i] + " " + CommonTranslations.Einschaltstunden;
                if (colLastUserEffValue[i] != null) colLastUserEffValue[i].HeaderText = MekmDatabaseSettings.DatabaseSettins.UserCounters.Name[i] + " " + CommonTranslations.Nutzungsstunden;
            }
            //--------------------------------------------------------------------------------------------
            for (int i = 0; i < 10; i++)
            {
                // The Btr headers combine the alarm name with the translated "NextBtrAlarmBei" or
                // "NextBtrAlarmIn" text, so the two columns of a slot are told apart only by this
                // suffix.
                if (colNextBtrAlarm[i] != null) colNextBtrAlarm[i].HeaderText = MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmName[i] + " " + CommonTranslations.NextBtrAlarmBei;
                if (colNextBtrAlarmIn[i] != null) colNextBtrAlarmIn[i].HeaderText = MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmName[i] + " " + CommonTranslations.NextBtrAlarmIn;
            }

            //--------------------------------------------------------------------------------------------
            for (int i = 0; i < 20; i++)
            {
                // A Uvv header is the alarm name alone, with no suffix.
                if (colNextUvvAlarm[i] != null) colNextUvvAlarm[i].HeaderText = MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[i];
            }

            //--------------------------------------------------------------------------------------------
            columnsNoEasykey.Clear();
            // columnsNoEasykey is rebuilt from empty. The module, module type, drive type,
            // description, master-data, counter, CO2 and alarm columns are passed to
            // AddNoEasyKeyColumn.
            AddNoEasyKeyColumn(colModulID);
            AddNoEasyKeyColumn(colModulType);
            AddNoEasyKeyColumn(colDriveType);
            AddNoEasyKeyColumn(colDescription1);
            AddNoEasyKeyColumn(colDescription2);
            // colStammdaten is enumerated as DataGridViewColumn items.
            foreach (DataGridViewColumn a in colStammdaten) AddNoEasyKeyColumn(a);

            AddNoEasyKeyColumn(colLastBtrTime);
            // The arrays are passed whole, so AddNoEasyKeyColumn also receives the null entries of
            // slots that got no column.
            foreach (var o in colLastUserBtrValue) AddNoEasyKeyColumn(o);
            foreach (var o in colLastUserEffValue) AddNoEasyKeyColumn(o);
            AddNoEasyKeyColumn(colLastBtrValue);
            AddNoEasyKeyColumn(colLastEffValue);

            // The condition is the same one that guards creation of the CO2 columns, so the CO2
            // fields read here were assigned above.
            if (Database == null || Database.AutoSums.CO2.Valid)
            {
                AddNoEasyKeyColumn(colCO2Factor);
                AddNoEasyKeyColumn(colLastCO2Value);
                AddNoEasyKeyColumn(colLastRelCO2Value);
                AddNoEasyKeyColumn(colCO2MonthBeforeLastQuality);
                AddNoEasyKeyColumn(colCO2MonthBeforeLast);
                AddNoEasyKeyColumn(colCO2Trend);
                AddNoEasyKeyColumn(colCO2LastMonthQuality);
                AddNoEasyKeyColumn(colCO2LastMonth);
            }
            // The disabled Btr and Uvv alarm slots reach AddNoEasyKeyColumn as null.
            foreach (var o in colNextBtrAlarm) AddNoEasyKeyColumn(o);
            foreach (var o in colNextBtrAlarmIn) AddNoEasyKeyColumn(o);
            foreach (var o in colNextUvvAlarm) AddNoEasyKeyColumn(o);
            // Clear empties the dictionary object that columnsOffline pointed to until now, and
            // any other reference to that object sees the empty state.
            columnsOffline.Clear();
            // columnsOffline becomes a new dictionary copied from columnsNoEasykey, so later
            // changes to one do not reach the other. Twelve entries in columnsNoEasykey, for
            // example, give twelve in columnsOffline.
            columnsOffline = new Dictionary<int, int>(columnsNoEasykey);
        }
    }
}
