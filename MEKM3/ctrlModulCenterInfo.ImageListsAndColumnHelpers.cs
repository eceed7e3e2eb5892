/*
 * Colours grid cells by alarm level, picks the report icon for alarm buttons from the current
 * user's scope rights, fills the image lists behind the state columns, and adds text columns to
 * the dgvData grid. The two alarm-state methods work on the cell being formatted. They set its
 * back style and take it out of BlinkCells, except when it is Overdue, where the cell stays in
 * that set. The column helpers add columns to dgvData, and their Tag holds the submenu used for
 * that column. AddCol and AddStammdatenCol also record their hidden, unbound columns in
 * colStammdaten. InitImageLists clears and refills every list, and most of those lists are read by
 * position, so the order of the Add calls fixes each icon's index.
 */
namespace MEKM3 {
    using IxleRia.RwDataGridView;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;

    public partial class ctrlModulCenterInfo : InitTransMulti {

        /// <summary>
        /// Shows the cell as disabled and stops any blinking for it. The empty catch swallows any
        /// exception from Remove, so formatting of the cell always finishes.
        /// </summary>
        private void SetAlarmStateInactive(DataGridViewCellFormattingEventArgs e) {
            var cell = this.dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex];
            SetDisabledBackStyle(e.CellStyle);
            try {
                BlinkCells.Remove(cell);
            } catch {
            }
        }

        /// <summary>
        /// AlarmLevel is cast to ValsaRa.DbAlarmLevel. Warning and Alarm get their own back styles,
        /// and any other value gets the OK style. For example, a level equal to DbAlarmLevel.Alarm
        /// gets the alarm style, and then the cell is removed from BlinkCells.
        /// </summary>
        private void SetAlarmState(DataGridViewCellFormattingEventArgs e, byte? AlarmLevel) {
            var cell = this.dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex];
            if (AlarmLevel != null) {
                switch ((ValsaRa.DbAlarmLevel) AlarmLevel.Value) {
                    case ValsaRa.DbAlarmLevel.Warning:
                        SetWarningBackStyle(e.CellStyle);
                        break;
                    case ValsaRa.DbAlarmLevel.Alarm:
                        SetAlarmBackStyle(e.CellStyle);
                        break;
                    case ValsaRa.DbAlarmLevel.Overdue:
                        // Overdue is the only case that passes the cell itself, so its style call
                        // can do work beyond the CellStyle.
                        SetOverdueBackStyle(cell, e.CellStyle);
                        return; //Blinker an dieser Stelle NICHT zurücksetzen
                    default:
                        SetOKBackStyle(e.CellStyle);
                        break;
                }
            } else {
                // With no level, both the normal and the selected back colour fall back to the
                // grid's default cell style.
                e.CellStyle.BackColor = this.dgvData.DefaultCellStyle.BackColor;
                e.CellStyle.SelectionBackColor = this.dgvData.DefaultCellStyle.SelectionBackColor;
            }

            // Reached for every case except Overdue. A cell whose level leaves Overdue therefore
            // drops out of BlinkCells on its next formatting.
            try {
                BlinkCells.Remove(cell);
            } catch {
            }
        }

        /// <summary>
        /// Sets ReportIconIndex to -1 when the button is not visible. It sets 0 when there is no
        /// current user, when the user is an admin, or when the scope check passes, and 1 when the
        /// check fails. Each branch writes the property only if the value differs, so a cell that
        /// already has the right index is left untouched.
        /// </summary>
        private void SetAlarmButtonVisible(ValsaRa.SoftwareUser.ScopeRightNames ScopeRightName, RwDataGridViewImageTextBoxCell cell, Guid ModulID, bool visible) {
            if (visible == false) {
                if (cell.ReportIconIndex != -1) {
                    cell.ReportIconIndex = -1;
                }
            } else if ((actualSoftwareUser == null) || actualSoftwareUser.IsAdmin) {
                if (cell.ReportIconIndex != 0) {
                    cell.ReportIconIndex = 0;
                }
            } else {
                // Collects the distinct Scope GUIDs from the module's ModulLinks rows whose
                // Deleted column is 'false'. The filter is built by string concatenation of the
                // module GUID. For example, links with scopes A, A and B yield the list [A, B]. A
                // module with no links yields an empty list, which is passed on as it is.
                var ScopeGuids = new List<Guid>();
                foreach (DataRow LinkRow in Database.dsMekm3.ModulLinks.Select("ModulID='" + ModulID.ToString() + "' AND Deleted='false'")) {
                    var LinkData = LinkRow as DataSetMekm3.ModulLinksRow;
                    if (!ScopeGuids.Contains(LinkData.Scope)) {
                        ScopeGuids.Add(LinkData.Scope);
                    }
                }
                // A true result from HasScopeRightForOneScope for the collected scopes gives index
                // 0, and a false result gives index 1.
                if (actualSoftwareUser.HasScopeRightForOneScope(ScopeRightName, (ScopeGuids))) {
                    if (cell.ReportIconIndex != 0) {
                        cell.ReportIconIndex = 0;
                    }
                } else {
                    if (cell.ReportIconIndex != 1) {
                        cell.ReportIconIndex = 1;
                    }
                }
            }
        }

        /// <summary>
        /// All seven lists get the same setup: 32-bit colour, a transparent colour, and the icon
        /// size from the user settings. Each list is cleared first, so a repeated call rebuilds it
        /// instead of appending a second set of images.
        /// </summary>
        private void InitImageLists() {
            this.iListUpdateState.Images.Clear();
            this.iListUpdateState.ColorDepth = ColorDepth.Depth32Bit;
            this.iListUpdateState.TransparentColor = System.Drawing.Color.Transparent;
            this.iListUpdateState.ImageSize = MekmUserSettings.UserSettings.IconSize;
            // This list is keyed by the strings "0" to "10" and "FIRMWARE", so lookups go by key
            // rather than by position. Keys "9" and "10" share the same image.
            this.iListUpdateState.Images.Add("0", NorbeVex.ToolIcons.UpdateImpossible);
            this.iListUpdateState.Images.Add("1", NorbeVex.ToolIcons.UpdateOK);
            this.iListUpdateState.Images.Add("2", NorbeVex.ToolIcons.UpdateUnconfirmed);
            this.iListUpdateState.Images.Add("3", NorbeVex.ToolIcons.UpdateDiff);
            this.iListUpdateState.Images.Add("4", NorbeVex.ToolIcons.UpdateFull);
            this.iListUpdateState.Images.Add("5", NorbeVex.ToolIcons.UpdateInit);
            this.iListUpdateState.Images.Add("6", NorbeVex.ToolIcons.UpdateAutoInit);
            this.iListUpdateState.Images.Add("7", NorbeVex.ToolIcons.UpdateOK_ButLocked);
            this.iListUpdateState.Images.Add("8", NorbeVex.ToolIcons.UpdateOK_WLAN);
            this.iListUpdateState.Images.Add("9", NorbeVex.ToolIcons.UpdateInitRunning);
            this.iListUpdateState.Images.Add("10", NorbeVex.ToolIcons.UpdateInitRunning);
            this.iListUpdateState.Images.Add("FIRMWARE", NorbeVex.ToolIcons.Firmware);

            this.iListHwState.Images.Clear();
            this.iListHwState.ColorDepth = ColorDepth.Depth32Bit;
            this.iListHwState.TransparentColor = System.Drawing.Color.Transparent;
            this.iListHwState.ImageSize = MekmUserSettings.UserSettings.IconSize;
            // These images have no keys, so their positions, given in the trailing comments, are
            // the indexes that callers use. Inserting or removing a line shifts every later index.
            // Indexes 20 and 21 share the same image, and index 46 comes from NorbeVex.ToolIcons
            // rather than MekmManagerIcons.
            this.iListHwState.Images.Add(MEKM3.DbIcons.MekmManagerIcons.Unknown); //0
            this.iListHwState.Images.Add(MEKM3.DbIcons.MekmManagerIcons.ModulHwStateDisconnected); //1
            this.iListHwState.Images.Add(MEKM3.DbIcons.MekmManagerIcons.ModulHwStatePowerOn);  //2
            this.iListHwState.Images.Add(MEKM3.DbIcons.MekmManagerIcons.ModulHwStatePowerOff);  //3
            this.iListHwState.Images.Add(MEKM3.DbIcons.MekmManagerIcons.ModulHwStateLocked);  //4
            this.iListHwState.Images.Add(MEKM3.DbIcons.MekmManagerIcons.ModulHwStateRelais);  //5
            this.iListHwState.Images.Add(MEKM3.DbIcons.MekmManagerIcons.ModulHwStateRelaisOff);  //6
            this.iListHwState.Images.Add(MEKM3.DbIcons.MekmManagerIcons.ModulHwStateSeat);  //7
            this.iListHwState.Images.Add(MEKM3.DbIcons.MekmManagerIcons.ModulHwStateSeatOff);  //8
            this.iListHwState.Images.Add(MEKM3.DbIcons.MekmManagerIcons.ModulHwStateVdiOff);  //9
            this.iListHwState.Images.Add(MEKM3.DbIcons.MekmManagerIcons.ModulHwStateVdiOn);  //10
            this.iListHwState.Images.Add(MEKM3.DbIcons.MekmManagerIcons.ModulHwStatePassive);  //11
            this.iListHwState.Images.Add(MEKM3.DbIcons.MekmManagerIcons.ModulHwStateActive);  //12
            this.iListHwState.Images.Add(MEKM3.DbIcons.MekmManagerIcons.ModulHwStateEffective);  //13
            this.iListHwState.Images.Add(MEKM3.DbIcons.MekmManagerIcons.ModulHwStateEffectiveOff);  //14
            this.iListHwState.Images.Add(MEKM3.DbIcons.MekmManagerIcons.ModulHwStateEvent1);  //15
            this.iListHwState.Images.Add(MEKM3.DbIcons.MekmManagerIcons.ModulHwStateEvent1Off);  //16
            this.iListHwState.Images.Add(MEKM3.DbIcons.MekmManagerIcons.ModulHwStateEvent2);  //17
            this.iListHwState.Images.Add(MEKM3.DbIcons.MekmManagerIcons.ModulHwStateEvent2Off);  //18
            this.iListHwState.Images.Add(MEKM3.DbIcons.MekmManagerIcons.ModulHwStateTeachRunning);  //19
            this.iListHwState.Images.Add(MEKM3.DbIcons.MekmManagerIcons.ModulHwStateCrashActive);  //20
            this.iListHwState.Images.Add(MEKM3.DbIcons.MekmManagerIcons.ModulHwStateCrashActive);  //21
            this.iListHwState.Images.Add(MEKM3.DbIcons.MekmManagerIcons.ModulHwStateCrashPassive);  //22
            this.iListHwState.Images.Add(MEKM3.DbIcons.MekmManagerIcons.ModulHwStateCrashSensorFailure);  //23
            this.iListHwState.Images.Add(MEKM3.DbIcons.MekmManagerIcons.ModulHwStateBatteryFailure);  //24
            this.iListHwState.Images.Add(MEKM3.DbIcons.MekmManagerIcons.ModulHwStateBatteryInvalid);  //25
            this.iListHwState.Images.Add(MEKM3.DbIcons.MekmManagerIcons.ModulHwStateBatteryValid);  //26
            this.iListHwState.Images.Add(MEKM3.DbIcons.MekmManagerIcons.ModulHwStateLoadSensorOn);  //27
            this.iListHwState.Images.Add(MEKM3.DbIcons.MekmManagerIcons.ModulHwStateLoadSensorOff);  //28
            this.iListHwState.Images.Add(MEKM3.DbIcons.MekmManagerIcons.ModulHwStateLoadSensorOnBat);  //29
            this.iListHwState.Images.Add(MEKM3.DbIcons.MekmManagerIcons.ModulHwStateLoadSensorOffBat);  //30
            this.iListHwState.Images.Add(MEKM3.DbIcons.MekmManagerIcons.ModulHwStateLoadSensorError);  //31
            this.iListHwState.Images.Add(MEKM3.DbIcons.MekmManagerIcons.ModulHwStateGarage);  //32
            this.iListHwState.Images.Add(MEKM3.DbIcons.MekmManagerIcons.ModulHwStateHybridBat);  //33
            this.iListHwState.Images.Add(MEKM3.DbIcons.MekmManagerIcons.ModulHwStateUvvWarning);  //34
            this.iListHwState.Images.Add(MEKM3.DbIcons.MekmManagerIcons.ModulHwStateUvvAlarm);  //35
            this.iListHwState.Images.Add(MEKM3.DbIcons.MekmManagerIcons.ModulHwStateUvvOverdue);  //36
            this.iListHwState.Images.Add(MEKM3.DbIcons.MekmManagerIcons.ModulHwStateBtrWarning);  //37
            this.iListHwState.Images.Add(MEKM3.DbIcons.MekmManagerIcons.ModulHwStateBtrAlarm);  //38
            this.iListHwState.Images.Add(MEKM3.DbIcons.MekmManagerIcons.ModulHwStateBtrOverdue);  //39
            this.iListHwState.Images.Add(MEKM3.DbIcons.MekmManagerIcons.ModulHwStateEffWarning);  //40
            this.iListHwState.Images.Add(MEKM3.DbIcons.MekmManagerIcons.ModulHwStateEffAlarm);  //41
            this.iListHwState.Images.Add(MEKM3.DbIcons.MekmManagerIcons.ModulHwStateEffOverdue);  //42
            this.iListHwState.Images.Add(MEKM3.DbIcons.MekmManagerIcons.OrderFirmwareF);  //43
            this.iListHwState.Images.Add(MEKM3.DbIcons.MekmManagerIcons.ModulHwStateNoEasyKey);  //44
            this.iListHwState.Images.Add(MEKM3.DbIcons.MekmManagerIcons.ModulHwStateEasyKeyOffline);  //45
            this.iListHwState.Images.Add(NorbeVex.ToolIcons.StateModulUnknown);  //46
            
            this.iListButton.Images.Clear();
            this.iListButton.ColorDepth = ColorDepth.Depth32Bit;
            this.iListButton.TransparentColor = System.Drawing.Color.Transparent;
            this.iListButton.ImageSize = MekmUserSettings.UserSettings.IconSize;
            // Index 0 is the edit image and index 1 the locked edit image. The hover list below
            // keeps the same order, so one index selects the matching image in both lists.
            this.iListButton.Images.Add(NorbeVex.ToolIcons.ButtonEdit);
            this.iListButton.Images.Add(NorbeVex.ToolIcons.ButtonEditLocked);

            this.iListButtonHoover.Images.Clear();
            this.iListButtonHoover.ColorDepth = ColorDepth.Depth32Bit;
            this.iListButtonHoover.TransparentColor = System.Drawing.Color.Transparent;
            this.iListButtonHoover.ImageSize = MekmUserSettings.UserSettings.IconSize;
            this.iListButtonHoover.Images.Add(NorbeVex.ToolIcons.ButtonEditHoover);
            this.iListButtonHoover.Images.Add(NorbeVex.ToolIcons.ButtonEditLockedHoover);

            this.iListPower.Images.Clear();
            this.iListPower.ColorDepth = ColorDepth.Depth32Bit;
            this.iListPower.TransparentColor = System.Drawing.Color.Transparent;
            this.iListPower.ImageSize = MekmUserSettings.UserSettings.IconSize;
            // Positional: 0 is the power-off image, 1 the power-on image, and 2 the battery-load
            // image.
            this.iListPower.Images.Add(NorbeVex.ToolIcons.LogActionPowerOff);
            this.iListPower.Images.Add(NorbeVex.ToolIcons.LogActionPowerOn);
            this.iListPower.Images.Add(NorbeVex.ToolIcons.BatLoad);

            this.iListCrash.Images.Clear();
            this.iListCrash.ColorDepth = ColorDepth.Depth32Bit;
            this.iListCrash.TransparentColor = System.Drawing.Color.Transparent;
            this.iListCrash.ImageSize = MekmUserSettings.UserSettings.IconSize;
            // Positional: 0 is the crash relay on image, and 1 is the crash relay off image.
            this.iListCrash.Images.Add(NorbeVex.ToolIcons.LogActionCrashRelaisOn);
            this.iListCrash.Images.Add(NorbeVex.ToolIcons.LogActionCrashRelaisOff);

            this.iListTendency.Images.Clear();
            this.iListTendency.ColorDepth = ColorDepth.Depth32Bit;
            this.iListTendency.TransparentColor = System.Drawing.Color.Transparent;
            this.iListTendency.ImageSize = MekmUserSettings.UserSettings.IconSize;
            // Ordered from TendencyMinus2 at index 0 to TendencyPlus2 at index 4, with Tendency0
            // in the middle at index 2.
            this.iListTendency.Images.Add(NorbeVex.ToolIcons.TendencyMinus2);
            this.iListTendency.Images.Add(NorbeVex.ToolIcons.TendencyMinus1);
            this.iListTendency.Images.Add(NorbeVex.ToolIcons.Tendency0);
            this.iListTendency.Images.Add(NorbeVex.ToolIcons.TendencyPlus1);
            this.iListTendency.Images.Add(NorbeVex.ToolIcons.TendencyPlus2);
        }

        /// <summary>
        /// Creates a hidden, read-only column bound to DataPropertyName. The column's Name is that
        /// same property name. The column is added to dgvData and returned so the caller can adjust
        /// it further.
        /// </summary>
        private DataGridViewTextBoxColumn AddReadonlyInvisibleColumn(string Headertext, string DataPropertyName) {
            DataGridViewTextBoxColumn dgvCol = new DataGridViewTextBoxColumn();
            dgvCol.Name = DataPropertyName;
            dgvCol.HeaderText = Headertext;
            dgvCol.ReadOnly = true;
            dgvCol.Visible = false;
            dgvCol.DataPropertyName = DataPropertyName;
            dgvData.Columns.Add(dgvCol);
            return dgvCol;
        }

        /// <summary>
        /// The column's Name joins DataPropertyName and Name, so one data property can back several
        /// columns with different names. Menue goes into Tag. Alignment and back colour change the
        /// column's default cell style only when they are given.
        /// </summary>
        private DataGridViewTextBoxColumn AddReadonlyColumn(string Headertext, string DataPropertyName, string Name, RwSubMenues Menue, bool Visible = true, DataGridViewContentAlignment? Aligment = null, System.Drawing.Color? BackColor = null) {
            DataGridViewTextBoxColumn dgvCol = new DataGridViewTextBoxColumn();
            dgvCol.Name = DataPropertyName + Name;
            dgvCol.Tag = Menue;
            dgvCol.HeaderText = Headertext;
            dgvCol.ReadOnly = true;
            dgvCol.Visible = true;
            dgvCol.DataPropertyName = DataPropertyName;
            if (Aligment != null) {
                dgvCol.DefaultCellStyle.Alignment = Aligment.Value;
            }
            if (BackColor != null) {
                dgvCol.DefaultCellStyle.BackColor = BackColor.Value;
            }
            dgvData.Columns.Add(dgvCol);
            return dgvCol;
        }

        /// <summary>
        /// The column sorts programmatically, so clicking its header does not sort it
        /// automatically. With an empty DataPropertyName it is not bound to a data source field, so
        /// its values come from elsewhere. It starts hidden and is listed in colStammdaten.
        /// </summary>
        private void AddCol(string Headertext, string DataPropertyName, RwSubMenues ColTag) {
            DataGridViewTextBoxColumn dgvCol = new DataGridViewTextBoxColumn();
            dgvCol.SortMode = DataGridViewColumnSortMode.Programmatic;
            dgvCol.Name = DataPropertyName;
            dgvCol.Tag = ColTag;
            // In translation warning mode the header gets a leading "~", so a header "Name" is
            // shown as "~Name".
            if (MekmTranslator.MekmLanguages.IsTranslationModeWarning) {
                dgvCol.HeaderText = "~" + Headertext;
            } else {
                dgvCol.HeaderText = Headertext;
            }
            dgvCol.ReadOnly = true;
            dgvCol.Visible = false;
            dgvCol.DataPropertyName = "";
            dgvData.Columns.Add(dgvCol);
            colStammdaten.Add(dgvCol);
        }

        /// <summary>
        /// Adds a column like AddCol, but its Tag is a submenu for the column's page. Submenus are
        /// cached in ColTagModul_Stammdaten_Submenues, so all columns of one page share a single
        /// submenu and a page's submenu is created only once.
        /// </summary>
        private void AddStammdatenCol(StammDaten sd) {
            RwSubMenues Submenue;
            if (!this.ColTagModul_Stammdaten_Submenues.TryGetValue(sd.Page, out Submenue)) {
                string pagename;
                // The page name is read from the config parameter "MXPageName" followed by the
                // page number, with a fallback. For page 3 the key is "MXPageName3" and the
                // fallback is ExtraField followed by " 3". For page 0 the fallback uses MainPage
                // instead of the number.
                if (sd.Page == 0) {
                    pagename = Database.DsysConfig.GetParamValueString("MXPageName" + sd.Page.ToString(), MekmTranslator.CommonTranslations.ExtraField + " " + MekmTranslator.CommonTranslations.MainPage.ToString());
                } else {
                    pagename = Database.DsysConfig.GetParamValueString("MXPageName" + sd.Page.ToString(), MekmTranslator.CommonTranslations.ExtraField + " " + sd.Page.ToString());
                }
                // The new submenu is placed under ColTagModul and cached before the column is
                // built, so the next column on the same page finds it in the dictionary.
                Submenue = new RwSubMenues(Properties.Resources.ArrowRight16, pagename).AddParentMenue(ColTagModul);
                this.ColTagModul_Stammdaten_Submenues.Add(sd.Page, Submenue);
            }
            // From here the column is built exactly as in AddCol: programmatic sorting, "~" prefix
            // in translation warning mode, hidden, unbound, and recorded in colStammdaten.
            DataGridViewTextBoxColumn dgvCol = new DataGridViewTextBoxColumn();
            dgvCol.SortMode = DataGridViewColumnSortMode.Programmatic;
            dgvCol.Name = sd.DataPropertyName;
            dgvCol.Tag = Submenue;
            if (MekmTranslator.MekmLanguages.IsTranslationModeWarning) {
                dgvCol.HeaderText = "~" + sd.Headertext;
            } else {
                dgvCol.HeaderText = sd.Headertext;
            }
            dgvCol.ReadOnly = true;
            dgvCol.Visible = false;
            dgvCol.DataPropertyName = "";
            dgvData.Columns.Add(dgvCol);
            colStammdaten.Add(dgvCol);
        }
    }
}
