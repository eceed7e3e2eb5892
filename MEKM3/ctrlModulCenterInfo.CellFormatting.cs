/*
 * Formats each cell of the module info grid just before it is shown. The CellFormatting handler
 * reads the hidden module ID from the row and finds that module's row in the center-info table. It
 * then runs through a long chain of column tests and rewrites e.Value, the cell colours and some
 * icon properties for whichever column it finds. Most branches return once their column is
 * handled, but a few let control fall through to the later checks. Alarm colours come from the
 * row's alarm-state fields through SetAlarmState, and overdue state cells are registered in
 * BlinkCells for tmrBlink. Columns in colStammdaten with no data property are filled from the
 * Modules table at the end, and any other exception ends in an error dialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MekmTranslator;
using ValsaRa;
using MEKM3.DbIcons;
using IxleRia.RwDataGridView;
using MEKM3;
using System.Linq;
using IxleRia.SolreLin;
using MEKM3;
using MEKM3;
using static ValsaRa.MekmDsys;

namespace MEKM3
{
    public partial class ctrlModulCenterInfo : InitTransMulti
    {

        /// <summary>
        /// WinForms raises CellFormatting each time a cell's value is about to be shown, so all of
        /// this reruns on every repaint, scroll and selection change. Setting e.FormattingApplied
        /// to true tells the grid that e.Value already holds the final display value. Leaving it
        /// false lets the grid apply its own column format to whatever e.Value holds. Icon settings
        /// stored on the cell objects (ManualIcon, DisableIcon, ReportIconIndex) outlive a single
        /// paint, so the branches below set them in both directions rather than only when something
        /// is shown.
        /// </summary>
        internal void dgvData_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // While Activated is false the handler returns at once, so every cell shows its raw
            // bound value with the grid's default style.
            if (Activated == false) return;
            try
            {
                // The row comes from the event's RowIndex. The module ID cell is unboxed directly
                // to Guid, so an empty ID cell throws here and is reported by the outer catch at
                // the end of the method.
                DataGridViewRow row = dgvData.Rows[e.RowIndex];
                Guid modulId = (Guid)row.Cells[colModulID.Index].Value;

                // The row is looked up once per painted cell and shared by every branch below.
                // FindByModulID returns null when no row has this key, and the module-type switch
                // just below maps that case to type value 0.
                DataSetDxCenterView.DxCenterInfoRow dxCenterRow = dtData.FindByModulID(modulId);

                // Offline and NoEasykey modules only show their own columns
                {
                    // The null-conditional read turns a missing row into type value 0 for this
                    // switch only. Both cases use dictionaries keyed by column index that list the
                    // columns shown for that module type.
                    var modulType = (ModulTypes)(dxCenterRow?.ModulType ?? 0);
                    switch (modulType)
                    {
                        case ModulTypes.EasyKeyOffline:
                            // An EasyKeyOffline module shows only the columns in columnsOffline.
                            // Every other cell of such a row is cleared to null with default back
                            // and selection colours, and FormattingApplied keeps the grid from
                            // showing the bound value. The return skips all later formatting for
                            // that cell.
                            if (!columnsOffline.ContainsKey(e.ColumnIndex))
                            {
                                // Setting e.Value to null together with FormattingApplied makes
                                // the grid paint an empty cell, whatever the data source holds for
                                // this column.
                                e.Value = null;
                                e.CellStyle.BackColor = dgvData.DefaultCellStyle.BackColor;
                                e.CellStyle.SelectionBackColor = dgvData.DefaultCellStyle.SelectionBackColor;
                                e.FormattingApplied = true;
                                return;
                            }
                            break;
                        case ModulTypes.NoEasyKey:
                            // NoEasyKey modules are handled the same way, but against their own
                            // column set, columnsNoEasykey.
                            if (!columnsNoEasykey.ContainsKey(e.ColumnIndex))
                            {
                                e.Value = null;
                                e.CellStyle.BackColor = dgvData.DefaultCellStyle.BackColor;
                                e.CellStyle.SelectionBackColor = dgvData.DefaultCellStyle.SelectionBackColor;
                                e.FormattingApplied = true;
                                return;
                            }
                            break;
                    }
                }

                // Both order-time columns are optional and may be null when they were not created.
                // For that reason every comparison first tests the column reference, and the same
                // guard appears for most columns below.
                if ((colLastUpdateOrderTime != null && e.ColumnIndex == colLastUpdateOrderTime.Index)
                    || (colLastInfoOrderTime != null && e.ColumnIndex == colLastInfoOrderTime.Index))
                {
                    // Module types 255 and 254 get an empty, default-coloured cell in this column
                    // and in most later ones. The test is repeated per column, and the columns
                    // without it, such as last Btr time, state time, KPI and due columns, keep
                    // their values for these types.
                    if (dxCenterRow.ModulType == 255 || dxCenterRow.ModulType == 254)
                    {
                        e.Value = "";
                        e.CellStyle.BackColor = dgvData.DefaultCellStyle.BackColor;
                        e.CellStyle.SelectionBackColor = dgvData.DefaultCellStyle.SelectionBackColor;
                        e.FormattingApplied = true;
                        return;
                    }

                    // Only boxed DateTime values are rewritten here: DisabledDate becomes the
                    // translated Inactive text and NullDate becomes an empty cell. Any other date
                    // returns with FormattingApplied still false, so the column's own format
                    // renders it. A value that is not a DateTime skips this return and continues
                    // into the later column checks.
                    if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                    {
                        if ((DateTime)e.Value == Globals.DisabledDate)
                        {
                            e.Value = CommonTranslations.Inactive;
                            e.FormattingApplied = true;
                        }
                        else if ((DateTime)e.Value == Globals.NullDate)
                        {
                            e.Value = "";
                            e.FormattingApplied = true;
                        }
                        return;
                    }
                }

                // The last Btr time uses the same date rules as the order-time columns but has no
                // module-type test, so types 254 and 255 still show their last Btr time.
                if (colLastBtrTime != null && e.ColumnIndex == colLastBtrTime.Index)
                {
                    if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                    {
                        if ((DateTime)e.Value == Globals.DisabledDate)
                        {
                            e.Value = CommonTranslations.Inactive;
                            e.FormattingApplied = true;
                        }
                        else if ((DateTime)e.Value == Globals.NullDate)
                        {
                            e.Value = "";
                            e.FormattingApplied = true;
                        }
                        return;
                    }
                }

                // The lower and upper bounds use the same index, so the test matches only the
                // update-state column.
                if (e.ColumnIndex >= colUpdateState.Index && e.ColumnIndex <= colUpdateState.Index)
                { // Letzter Kontakt erkannte Hardware, Vertrag
                    // Types 254 and 255 get an empty cell before any icon logic runs, so the
                    // firmware icon is not touched for them.
                    if (dxCenterRow.ModulType == 255 || dxCenterRow.ModulType == 254)
                    {
                        e.Value = "";
                        e.CellStyle.BackColor = dgvData.DefaultCellStyle.BackColor;
                        e.CellStyle.SelectionBackColor = dgvData.DefaultCellStyle.SelectionBackColor;
                        e.FormattingApplied = true;
                        return;
                    }

                    // A null or positive Dirty value greys the cell and returns before the
                    // firmware-icon code. The icon state on the cell object therefore stays as it
                    // was last set, until the row is no longer dirty.
                    if (dxCenterRow.IsDirtyNull() || dxCenterRow.Dirty > 0)
                    {
                        e.CellStyle.BackColor = ColorCalcGray;
                        e.CellStyle.SelectionBackColor = ColorCalcDarkGray;
                        return;
                    }

                    // Firmwareupdate (nicht Hybridtyp) am Administrationsterminal anzeigen. Bug 4101.
                    if (e.ColumnIndex == colUpdateState.Index)
                    {
                        // The firmware marker is stored on the cell object and not on e.CellStyle,
                        // so it persists between paints, and every path below sets it either to
                        // the marker or to null. If the cell is not an
                        // RwDataGridViewImageTextListCell<byte>, the column is left as the grid
                        // draws it.
                        RwDataGridViewImageTextListCell<byte> cell = dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex] as RwDataGridViewImageTextListCell<byte>;
                        if (cell != null)
                        {
                            bool updatable = false;
                            if (!dxCenterRow.IsHybridTypeVersionSubNull())
                            {
                                // The shift keeps bits 16 and up, so the first test only narrows
                                // the search to that type. The button still needs one of the
                                // exact values listed below. Any other sub-version of that type
                                // is treated as not updatable.
                                if (dxCenterRow.HybridTypeVersionSub >> 16 == 0x46)
                                {
                                    // Worked example: 0x461700 >> 16 gives 0x46, and the value
                                    // equals the third listed constant, so updatable becomes true.
                                    // 0x461A00 passes the shift test but matches no listed value,
                                    // and 0x461701 fails as well because the lowest byte is
                                    // compared too.
                                    updatable = (dxCenterRow.HybridTypeVersionSub == 0x461500)
                                        || (dxCenterRow.HybridTypeVersionSub == 0x461600)
                                        || (dxCenterRow.HybridTypeVersionSub == 0x461700)
                                        || (dxCenterRow.HybridTypeVersionSub == 0x461800)
                                        || (dxCenterRow.HybridTypeVersionSub == 0x461900);
                                }
                            }
                            if (updatable)
                            {
                                // Only states outside the listed ones show the firmware icon and
                                // text. The listed states (up to date, impossible, locked, no
                                // EasyKey) clear any icon left from an earlier paint.
                                switch ((UpdateStates)dxCenterRow.UpdateState)
                                {
                                    // The six listed states all clear the marker. Any other value
                                    // of UpdateState, including values outside the named enum
                                    // members, shows the firmware icon and text.
                                    case UpdateStates.UpdateOK:
                                    case UpdateStates.UpdateOK_WLAN:
                                    case UpdateStates.UpdateImpossible:
                                    case UpdateStates.locked:
                                    case UpdateStates.NoEasyKey:
                                    case UpdateStates.UpdateOK_ButLocked:
                                        cell.ManualIcon = null;
                                        cell.ManualText = null;
                                        break;
                                    default:
                                        // The icon is chosen by the key "FIRMWARE" and the text
                                        // comes from the translation table, so both follow the
                                        // current language of CommonTranslations.
                                        cell.ManualIcon = "FIRMWARE";
                                        cell.ManualText = CommonTranslations.Firmwareupdate;
                                        break;
                                }
                            }
                            else
                            {
                                // A null version or a non-matching one also clears both
                                // properties, so a row that no longer qualifies loses a marker set
                                // during an earlier paint.
                                cell.ManualIcon = null;
                                cell.ManualText = null;
                            }
                        }
                    }
                    // This return ends the handler for every update-state cell, whatever happened
                    // above, so the else-if chain below only runs for other columns.
                    return;
                }
                else if (colLastStateTime != null
                    && e.ColumnIndex == colLastStateTime.Index)
                {
                    // The state time has no module-type test. DisabledDate and NullDate are
                    // handled as in the other date columns, and any other date drives the
                    // colouring below while the grid formats the date text itself.
                    if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                    {
                        if ((DateTime)e.Value == Globals.DisabledDate)
                        {
                            e.Value = CommonTranslations.Inactive;
                            e.FormattingApplied = true;
                        }
                        else if ((DateTime)e.Value == Globals.NullDate)
                        {
                            e.Value = "";
                            e.FormattingApplied = true;
                        }
                        else if (e.ColumnIndex == colLastStateTime.Index)
                        {
                            DataGridViewCell cell = row.Cells[e.ColumnIndex];
                            // A null or empty state-alarm profile means the colour comes from the
                            // global state-alarm minutes in the database settings. With a profile,
                            // the colour follows the row's StateAlarmState instead.
                            if (dxCenterRow.IsAlarmProfileStateNull() || dxCenterRow.AlarmProfileState == Guid.Empty)
                            {
                                Color newBackColor;
                                Color newSelectionBackColor;
                                DateTime testDate = (DateTime)e.Value;
                                if (MekmDatabaseSettings.DatabaseSettins.StateAlarm.UseStateAlarm)
                                {
                                    // Red is tested before yellow, so the yellow colour only
                                    // appears when the red window is the longer one. Example with
                                    // 30 yellow and 60 red minutes: a state 45 minutes old gives
                                    // +60, which is still 15 minutes ahead (not red), and +30,
                                    // which is 15 minutes past, so AlarmWarning. At 75 minutes old
                                    // it turns red. The comparison uses DateTime.Now and ignores
                                    // DateTimeKind.
                                    if (testDate.AddMinutes(MekmDatabaseSettings.DatabaseSettins.StateAlarm.StateAlarmRedMinutes) < DateTime.Now)
                                    {
                                        newBackColor = MekmColors.AlarmDue;
                                        newSelectionBackColor = Color.DarkRed;
                                    }
                                    else if (testDate.AddMinutes(MekmDatabaseSettings.DatabaseSettins.StateAlarm.StateAlarmYellowMinutes) < DateTime.Now)
                                    {
                                        newBackColor = MekmColors.AlarmWarning;
                                        newSelectionBackColor = Color.Orange;
                                    }
                                    else
                                    {
                                        // Inside the alarm window, and when state alarms are
                                        // switched off in the settings, the cell falls back to the
                                        // grid's default colours.
                                        newBackColor = dgvData.DefaultCellStyle.BackColor;
                                        newSelectionBackColor = dgvData.DefaultCellStyle.SelectionBackColor;
                                    }
                                }
                                else
                                {
                                    newBackColor = dgvData.DefaultCellStyle.BackColor;
                                    newSelectionBackColor = dgvData.DefaultCellStyle.SelectionBackColor;
                                }
                                // Both colours are written only when the back colour actually
                                // changes, so the selection colour is never updated on its own.
                                if (e.CellStyle.BackColor != newBackColor)
                                {
                                    e.CellStyle.BackColor = newBackColor;
                                    e.CellStyle.SelectionBackColor = newSelectionBackColor;
                                }
                            }
                            else
                            {
                                // A profile without a stored StateAlarmState resets the colours
                                // and sets CellStyle.Tag to false. Only the Overdue case below
                                // sets the Tag to true.
                                if (dxCenterRow.IsStateAlarmStateNull())
                                {
                                    e.CellStyle.Tag = false;
                                    e.CellStyle.BackColor = dgvData.DefaultCellStyle.BackColor;
                                    e.CellStyle.SelectionBackColor = dgvData.DefaultCellStyle.SelectionBackColor;
                                }
                                else
                                {
                                    // The alarm level sets the colour: Warning gives AlarmWarning
                                    // with orange selection, Alarm gives AlarmDue with dark red,
                                    // and Overdue uses one of two overdue colours chosen by
                                    // BlinkState. Ok and any unlisted level give the defaults.
                                    // Overdue returns early so that the cell stays in BlinkCells,
                                    // and every other outcome reaches the removal after this
                                    // block.
                                    switch ((DbAlarmLevel)dxCenterRow.StateAlarmState)
                                    {
                                        case DbAlarmLevel.Warning:
                                            e.CellStyle.BackColor = MekmColors.AlarmWarning;
                                            e.CellStyle.SelectionBackColor = Color.Orange;
                                            break;
                                        case DbAlarmLevel.Alarm:
                                            e.CellStyle.BackColor = MekmColors.AlarmDue;
                                            e.CellStyle.SelectionBackColor = Color.DarkRed;
                                            break;
                                        case DbAlarmLevel.Overdue:
                                            // BlinkState chooses which of the two overdue colours
                                            // this paint uses, and DarkerColor then derives the
                                            // selection colour from whichever back colour was
                                            // picked.
                                            if (BlinkState)
                                            {
                                                e.CellStyle.BackColor = MekmColors.AlarmOverdueBlink;
                                            }
                                            else
                                            {
                                                e.CellStyle.BackColor = MekmColors.AlarmOverdue;
                                            }
                                            e.CellStyle.SelectionBackColor = MekmColors.DarkerColor(e.CellStyle.BackColor);
                                            e.CellStyle.Tag = true;
                                            // Each cell is added at most once. This handler only
                                            // ever switches tmrBlink on and never switches it off.
                                            if (!BlinkCells.Contains(cell))
                                            {
                                                BlinkCells.Add(cell);
                                            }
                                            if (!tmrBlink.Enabled)
                                            {
                                                tmrBlink.Enabled = true;
                                            }
                                            // Returning here skips the BlinkCells removal below,
                                            // which is what keeps an Overdue cell registered.
                                            return;
                                        case DbAlarmLevel.Ok:
                                        default:
                                            e.CellStyle.BackColor = dgvData.DefaultCellStyle.BackColor;
                                            e.CellStyle.SelectionBackColor = dgvData.DefaultCellStyle.SelectionBackColor;
                                            break;
                                    }
                                }
                            }
                            // This point is reached by every state-time outcome except Overdue,
                            // including the default-profile path. A cell that is no longer Overdue
                            // is therefore taken out of BlinkCells, and the empty catch ignores
                            // any failure of the removal.
                            try
                            {
                                BlinkCells.Remove(cell);
                            }
                            catch
                            {
                            }

                        }
                    }
                    // Returns for all values, including values that are not DateTime, which keep
                    // their bound value and style.
                    return;
                }

                if (colModulHwState != null
                    && e.ColumnIndex == colModulHwState.Index)
                {
                    // Types 254 and 255 show no hardware icons at all, and the column's auto-size
                    // timer is not restarted for them.
                    if (dxCenterRow.ModulType == 255 || dxCenterRow.ModulType == 254)
                    {
                        e.Value = "";
                        e.CellStyle.BackColor = dgvData.DefaultCellStyle.BackColor;
                        e.CellStyle.SelectionBackColor = dgvData.DefaultCellStyle.SelectionBackColor;
                        e.FormattingApplied = true;
                        return;
                    }

                    // Updated for flaw 4079 and for the new bit ModulHWStateFlags.CSIIITeachInMode.

                    ModulHwStateFlags hwIcons = ModulHwStateFlags.unknown;

                    // Null, DBNull or a missing row yields unknown (no bit). Otherwise the flags are
                    // combined bit by bit, and the result is written as the decimal string of the
                    // UInt64 mask for the icon cell to decode.
                    if (dxCenterRow == null || e.Value == null || e.Value.GetType() == typeof(System.DBNull))
                    {
                        // This branch also covers a missing row, which is why dxCenterRow is only
                        // read in the else branch.
                        hwIcons = ModulHwStateFlags.unknown;
                    }
                    else
                    {
                        // Each test below ORs in its own flags independently, so one module can
                        // show several icons at once. Order matters only at the VDI step further
                        // down, which clears a bit that may have been set earlier.
                        if (dxCenterRow.Disconnected)
                        {
                            hwIcons |= ModulHwStateFlags.disconnected;
                        }
                        if (dxCenterRow.Locked)
                        {
                            hwIcons |= ModulHwStateFlags.manually_locked;
                        }
                        if (dxCenterRow.IsHW_StateNull())
                        {
                            hwIcons |= ModulHwStateFlags.unknown;
                        }
                        else
                        {
                            // Batteriestatus HW_State&4
                            if ((dxCenterRow.HW_State & 0x04) > 0)
                            {
                                hwIcons |= ModulHwStateFlags.battery_valid;
                            }
                            else
                            {
                                hwIcons |= ModulHwStateFlags.battery_invalid;
                            }
                            // PCB
                            if ((dxCenterRow.HW_State & 0x20) == 0)
                            {
                                hwIcons |= ModulHwStateFlags.unknown;
                            }
                            else
                            {
                                hwIcons |= ModulHwStateFlags.PCB_Error;
                            }
                            // EasyKey
                            if ((dxCenterRow.HW_State & 0x40) == 0)
                            {
                                // Easykey-Fehler mehrdeutig HW_State&0x40 und HW_StateD2 <> 0  3 Bytes

                                // Firmware-Korrektur ab Rev. 2451 erforderlich, V1.1 Build 56.tap sollte genügen                           

                                if (dxCenterRow.IsHW_StateD2Null())
                                {
                                    hwIcons |= ModulHwStateFlags.unknown;
                                }
                                else if ((dxCenterRow.HW_StateD2 & 0x40) > 0)
                                {
                                    hwIcons |= ModulHwStateFlags.Easykey_RTCerror;
                                }
                                else if ((dxCenterRow.HW_StateD2 & 0x20) > 0)
                                {
                                    hwIcons |= ModulHwStateFlags.Easykey_unknown;
                                }
                                else
                                {
                                    hwIcons |= ModulHwStateFlags.unknown;
                                }
                            }
                        }
                        // Bit 0 of HW_StateD7 turns the load-sensor icons on. Bit 1 means a sensor
                        // error and takes priority over the load bits. Example: D7 = 0x05 has bits
                        // 0 and 2 set and bit 1 clear, so a load icon is chosen, using the _bat
                        // variant when b is true. D7 = 0x03 adds only load_sensor_error.
                        if (!dxCenterRow.IsHW_StateD7Null() && (dxCenterRow.HW_StateD7 & 0x01) > 0)
                        {
                            if ((dxCenterRow.HW_StateD7 & 0x02) > 0)
                            {
                                hwIcons |= ModulHwStateFlags.load_sensor_error;
                            }
                            else
                            {
                                // Der Ladestatus CS III Modul an einem CS IV Terminal wurde nie angezeigt. Bug 4079.
                                bool b = !dxCenterRow.IsLoadSensorBatteryCapacityNull() && dxCenterRow.LoadSensorBatteryCapacity < MekmDatabaseSettings.DatabaseSettins.Settings.LoadSensorBatteryCapacityThreshold;
                                // b is true only when a capacity is stored and lies strictly below
                                // the configured threshold. A null capacity, or one equal to the
                                // threshold, picks the plain load or no-load icon.
                                if ((dxCenterRow.HW_StateD7 & 0x04) > 0)
                                {
                                    if (b)
                                    {
                                        hwIcons |= ModulHwStateFlags.load_sensor_load_bat;
                                    }
                                    else
                                    {
                                        hwIcons |= ModulHwStateFlags.load_sensor_load;
                                    }
                                }
                                else
                                {
                                    if (b)
                                    {
                                        hwIcons |= ModulHwStateFlags.load_sensor_noload_bat;
                                    }
                                    else
                                    {
                                        hwIcons |= ModulHwStateFlags.load_sensor_noload;
                                    }
                                }
                            }
                        }
                        // Repair mode needs a stored value of true, and a null value counts as
                        // off.
                        if (!dxCenterRow.IsHW_RepairModeNull() && dxCenterRow.HW_RepairMode)
                        {
                            hwIcons |= ModulHwStateFlags.repair_mode;
                        }
                        // Only bits 0 to 3 of HW_BatteryState are read here. If the low two bits
                        // equal 1, only bit 3 matters and it adds els_failure. Otherwise bit 1
                        // must be set, and then bit 3 gives els_failure while its absence gives
                        // battery_valid. Examples: 0x09 gives els_failure, 0x06 gives
                        // battery_valid, and 0x00 or 0x01 add nothing.
                        if (!dxCenterRow.IsHW_BatteryStateNull())
                        {
                            if ((dxCenterRow.HW_BatteryState & 3) == 1)
                            {
                                if ((dxCenterRow.HW_BatteryState & 8) > 0)
                                {
                                    hwIcons |= ModulHwStateFlags.els_failure;
                                }
                            }
                            else if ((dxCenterRow.HW_BatteryState & 2) > 0)
                            {
                                if ((dxCenterRow.HW_BatteryState & 8) > 0)
                                {
                                    hwIcons |= ModulHwStateFlags.els_failure;
                                }
                                else if ((dxCenterRow.HW_BatteryState & 4) == 0)
                                {
                                    hwIcons |= ModulHwStateFlags.battery_valid;
                                }
                                else
                                {
                                    hwIcons |= ModulHwStateFlags.battery_valid;
                                }
                            }
                        }
                        // This alarm byte and the two after it share one rule: value 4 (overdue)
                        // outranks 2 (due), which outranks 1 (warning), and only the highest set
                        // bit adds a flag. Example: HW_BtrAlarmState = 0x07 adds only
                        // login_hours_alarm_overdue, 0x03 adds only the due flag, and 0x08 adds
                        // nothing.
                        if (!dxCenterRow.IsHW_BtrAlarmStateNull())
                        {
                            if ((dxCenterRow.HW_BtrAlarmState & 4) > 0)
                            {
                                hwIcons |= ModulHwStateFlags.login_hours_alarm_overdue;
                            }
                            else if ((dxCenterRow.HW_BtrAlarmState & 2) > 0)
                            {
                                hwIcons |= ModulHwStateFlags.login_hours_alarm_due;
                            }
                            else if ((dxCenterRow.HW_BtrAlarmState & 1) > 0)
                            {
                                hwIcons |= ModulHwStateFlags.login_hours_alarm_warning;
                            }
                        }
                        // The used-hours alarm byte follows the same overdue-due-warning
                        // precedence as the login-hours byte above.
                        if (!dxCenterRow.IsHW_EffAlarmStateNull())
                        {
                            if ((dxCenterRow.HW_EffAlarmState & 4) > 0)
                            {
                                hwIcons |= ModulHwStateFlags.used_hours_alarm_overdue;
                            }
                            else if ((dxCenterRow.HW_EffAlarmState & 2) > 0)
                            {
                                hwIcons |= ModulHwStateFlags.used_hours_alarm_due;
                            }
                            else if ((dxCenterRow.HW_EffAlarmState & 1) > 0)
                            {
                                hwIcons |= ModulHwStateFlags.used_hours_alarm_warning;
                            }
                        }
                        // The time alarm byte follows the same precedence, mapping to the
                        // time_alarm flags.
                        if (!dxCenterRow.IsHW_UvvStateNull())
                        {
                            if ((dxCenterRow.HW_UvvState & 4) > 0)
                            {
                                hwIcons |= ModulHwStateFlags.time_alarm_overdue;
                            }
                            else if ((dxCenterRow.HW_UvvState & 2) > 0)
                            {
                                hwIcons |= ModulHwStateFlags.time_alarm_due;
                            }
                            else if ((dxCenterRow.HW_UvvState & 1) > 0)
                            {
                                hwIcons |= ModulHwStateFlags.time_alarm_warning;
                            }
                        }
                        // Only the values 1 and 2 map to a flag. Any other stored value adds
                        // neither active nor passive.
                        if (!dxCenterRow.IsHW_ActivePassiveNull())
                        {
                            if (dxCenterRow.HW_ActivePassive == 1)
                            {
                                hwIcons |= ModulHwStateFlags.active;
                            }
                            else if (dxCenterRow.HW_ActivePassive == 2)
                            {
                                hwIcons |= ModulHwStateFlags.passive;
                            }
                        }
                        // VDI uses the same 1/2 scheme, but the version range test just below may
                        // override the result.
                        if (!dxCenterRow.IsHW_VDINull())
                        {
                            if (dxCenterRow.HW_VDI == 1)
                            {
                                hwIcons |= ModulHwStateFlags.vdi_license_active;
                            }
                            else if (dxCenterRow.HW_VDI == 2)
                            {
                                hwIcons |= ModulHwStateFlags.vdi_license_inactive;
                            }
                        }
                        // The bounds 3371008 and 3407871 both give 51 when shifted right by 16, so
                        // the range lies inside the hardware number 51 used by the myHybridHW
                        // switches further down. For these versions the active VDI flag is cleared
                        // and the inactive one forced, even when HW_VDI was 1 or null.
                        if (!dxCenterRow.IsHybridTypeVersionSubNull()
                            && dxCenterRow.HybridTypeVersionSub >= 3371008L
                            && dxCenterRow.HybridTypeVersionSub <= 3407871L) // EasyCode ProII or ProIV
                        {
                            // remove VDI_On, add VDI_Off
                            hwIcons &= ~ModulHwStateFlags.vdi_license_active;
                            hwIcons |= ModulHwStateFlags.vdi_license_inactive;
                        }
                        // Any positive hybrid battery alarm state, not only one particular level,
                        // adds hybrid_bat_error.
                        if (!dxCenterRow.IsHybridBatAlarmStateNull() && dxCenterRow.HybridBatAlarmState > 0)
                        {
                            hwIcons |= ModulHwStateFlags.hybrid_bat_error;
                        }
                        if (!dxCenterRow.IsCrashSensorErrorNull() && dxCenterRow.CrashSensorError)
                        {
                            hwIcons |= ModulHwStateFlags.crash_sensor_failure;
                        }
                        // The teach flag only counts for module types whose possible properties
                        // include CS III. On any other type, a set CS_TeachRunning shows no icon.
                        if (GlobalModulTypes.GetPossibleProperties(dxCenterRow.ModulType).HasCSIII
                            && !dxCenterRow.IsCS_TeachRunningNull()
                            && dxCenterRow.CS_TeachRunning)
                        {
                            hwIcons |= ModulHwStateFlags.crash_teach_running;
                        }

                        // Docking
                        if (!dxCenterRow.IsDockedNull() && dxCenterRow.Docked > 0)
                        {
                            hwIcons |= ModulHwStateFlags.Docking;
                        }
                    }
                    // The enum is cast through UInt64 so that its numeric value, not its member
                    // names, becomes the text. FormattingApplied keeps the grid from converting it
                    // again.
                    e.Value = ((UInt64)hwIcons).ToString();
                    e.FormattingApplied = true;

                    // Manchmal wird beim Start der MEKM Anwendung eine falsche Spaltenbreite für die Spalte colHWIconState angezeigt.
                    tmrAutoSizeModulHWState.Stop();
                    // Calling Stop and then Start restarts the timer's full interval on every
                    // hardware-state paint. Its Tick therefore comes only once the column has gone
                    // one whole interval without being formatted.
                    tmrAutoSizeModulHWState.Start();
                    return;
                }

                else if (e.ColumnIndex == colHybridTypeVersionSub.Index)
                {
                    if (dxCenterRow.ModulType == 255 || dxCenterRow.ModulType == 254)
                    {
                        e.Value = "";
                        e.CellStyle.BackColor = dgvData.DefaultCellStyle.BackColor;
                        e.CellStyle.SelectionBackColor = dgvData.DefaultCellStyle.SelectionBackColor;
                        e.FormattingApplied = true;
                        return;
                    }

                    // Zero and negative versions show an empty cell, while values that are not int
                    // stay as bound. Positive values go through FormatHybridVersionSub, and if
                    // that throws they are shown as at least four uppercase hex digits, e.g.
                    // 0x461700 shows as "461700" and 255 as "00FF".
                    if (e.Value != null && e.Value.GetType() == typeof(int))
                    {
                        if ((int)e.Value <= 0)
                        {
                            e.Value = "";
                        }
                        else
                        {
                            try
                            {
                                e.Value = MekmGlobalFunctions.FormatHybridVersionSub(e.Value);
                            }
                            catch
                            {
                                e.Value = ((int)e.Value).ToString("X4");
                            }
                        }
                        e.FormattingApplied = true;
                    }
                    return;
                }
                else if (e.ColumnIndex == colHybridBatteryAge.Index)
                {
                    // Offline and NoEasyKey modules get an empty age and a null alarm state, and
                    // their alarm button is left untouched. A missing row is treated as type 0
                    // here and goes to the default branch.
                    switch ((ModulTypes)(dxCenterRow?.ModulType ?? 0))
                    {
                        case ModulTypes.NoEasyKey:
                        case ModulTypes.EasyKeyOffline:
                            e.Value = "";
                            SetAlarmState(e, null);
                            break;
                        default:
                            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                            {
                                var basedate = (DateTime)e.Value;
                                // Dates in or before the year 2000 are shown as the HybridBatEmpty
                                // text. Later dates give the age in average Gregorian years
                                // measured against UtcNow: 548 days divided by 365.2425 is about
                                // 1.50, which shows as "1.5" followed by the translated Years
                                // text.
                                if (basedate.Year <= 2000)
                                {
                                    e.Value = CommonTranslations.HybridBatEmpty;
                                }
                                else
                                {
                                    var now = DateTime.UtcNow;
                                    var diffYears = ((double)(now.Ticks - basedate.Ticks)) / (TimeSpan.TicksPerDay * 365.2425);
                                    e.Value = diffYears.ToString("0.0") + " " + CommonTranslations.Years;
                                }

                                // Change AlarmButton
                                SetAlarmButtonVisible(SoftwareUser.ScopeRightNames.InfocenterSetHybridBatAge, (RwDataGridViewImageTextBoxCell)row.Cells[e.ColumnIndex], modulId, true);
                            }
                            else
                            {
                                e.Value = "";

                                // Change AlarmButton
                                SetAlarmButtonVisible(SoftwareUser.ScopeRightNames.InfocenterSetHybridBatAge, (RwDataGridViewImageTextBoxCell)row.Cells[e.ColumnIndex], modulId, false);
                            }

                            // Set colors
                            if (dxCenterRow.IsAlarmProfileHybridBatNull() || dxCenterRow.AlarmProfileHybridBat == Guid.Empty)
                                SetAlarmState(e, !dxCenterRow.IsHybridBatAlarmStateNull() && dxCenterRow.HybridBatAlarmState != 0 ? dxCenterRow.HybridBatAlarmState : (byte?)null);
                            else
                                SetAlarmState(e, !dxCenterRow.IsHybridBatAlarmStateNull() ? dxCenterRow.HybridBatAlarmState : (byte?)null);
                            break;
                    }
                    return;
                }
                else if (colSmartLockV2Snr != null
                    && e.ColumnIndex == colSmartLockV2Snr.Index)
                {
                    // For the three listed types the cell keeps its bound value and style
                    // unchanged. For every other type, a missing, non-int or zero serial number
                    // shows as an empty cell, and any other number keeps the grid's default
                    // formatting.
                    switch ((ModulTypes)dxCenterRow.ModulType)
                    {
                        case ModulTypes.EasyKeyOffline: // smartlock (v1), offline and no-EasyKey modules have no SmartLockV2Snr.
                        case ModulTypes.smartlock:
                        case ModulTypes.NoEasyKey:
                            return;
                        default: // ModulTypes.RFID:
                            if (e.Value == null || e.Value.GetType() != typeof(int) || (int)e.Value == 0)
                            {
                                e.Value = "";
                                e.FormattingApplied = true;
                            }
                            return;
                    }
                }
                else if (colHybridID != null
                    && e.ColumnIndex == colHybridID.Index)
                {
                    // Besides types 254 and 255, type 14 also gets an empty hybrid ID cell.
                    if (dxCenterRow.ModulType == 255 || dxCenterRow.ModulType == 254 || dxCenterRow.ModulType == 14)
                    {
                        e.Value = "";
                        e.CellStyle.BackColor = dgvData.DefaultCellStyle.BackColor;
                        e.CellStyle.SelectionBackColor = dgvData.DefaultCellStyle.SelectionBackColor;
                        e.FormattingApplied = true;
                        return;
                    }

                    if (e.Value != null && e.Value.GetType() == typeof(int))
                    {
                        int val;
                        // The sign of the stored ID chooses the colour. A negative ID gets light
                        // green and its absolute value is shown, zero gets red, and a positive ID
                        // keeps the default colours. The number is then printed as at least four
                        // uppercase hex digits: -26 shows green "001A", 0 shows red "0000", and
                        // 4660 shows "1234".
                        if ((int)e.Value < 0)
                        {
                            e.CellStyle.BackColor = Color.LightGreen;
                            e.CellStyle.SelectionBackColor = Color.Green;
                            val = -1 * (int)e.Value;
                        }
                        else if ((int)e.Value == 0)
                        {
                            e.CellStyle.BackColor = MekmColors.AlarmDue;
                            e.CellStyle.SelectionBackColor = Color.DarkRed;
                            val = 0;
                        }
                        else
                        {
                            e.CellStyle.BackColor = dgvData.DefaultCellStyle.BackColor;
                            e.CellStyle.SelectionBackColor = dgvData.DefaultCellStyle.SelectionBackColor;
                            val = (int)e.Value;
                        }
                        e.Value = val.ToString("X4");
                        e.FormattingApplied = true;
                    }
                    return;
                }
                else if (colDeviceVersion != null
                    && e.ColumnIndex == colDeviceVersion.Index)
                {
                    if (dxCenterRow.ModulType == 255 || dxCenterRow.ModulType == 254)
                    {
                        e.Value = "";
                        e.CellStyle.BackColor = dgvData.DefaultCellStyle.BackColor;
                        e.CellStyle.SelectionBackColor = dgvData.DefaultCellStyle.SelectionBackColor;
                        e.FormattingApplied = true;
                        return;
                    }

                    // Only a blank short version is replaced, using the long version cut to its
                    // first 254 characters. A null value or a non-blank short version is left as
                    // bound. This branch has no return, so the checks below still run for this
                    // column.
                    if (e.Value != null && e.Value.ToString().Trim() == "")
                    {
                        if (!dxCenterRow.IsDeviceVersionLongNull())
                        {
                            if (dxCenterRow.DeviceVersionLong.Length > 254)
                            {
                                e.Value = dxCenterRow.DeviceVersionLong.Substring(0, 254);
                            }
                            else
                            {
                                e.Value = dxCenterRow.DeviceVersionLong;
                            }
                            e.FormattingApplied = true;
                        }
                    }
                }
                else if (colExternalReader != null
                    && e.ColumnIndex == colExternalReader.Index)
                {
                    if (dxCenterRow.ModulType == 255 || dxCenterRow.ModulType == 254)
                    {
                        e.Value = "";
                        e.CellStyle.BackColor = dgvData.DefaultCellStyle.BackColor;
                        e.CellStyle.SelectionBackColor = dgvData.DefaultCellStyle.SelectionBackColor;
                        e.FormattingApplied = true;
                        return;
                    }

                    if (dxCenterRow == null || e.Value == null || e.Value.GetType() == typeof(System.DBNull))
                    {
                        e.Value = "";
                    }
                    else
                    {
                        // The version is split into bytes by shifting. Example: 0x461200 >> 8
                        // gives 0x4612, whose low byte 0x12 = 18 becomes hybridHWSub and whose
                        // remaining part 0x46 = 70 becomes hybridHW. Only hardware 70 with
                        // sub-version 18 or higher reports a reader, read from bit 0x80 of
                        // HW_BatteryState. For example, 0x461100 shows empty because 17 is less
                        // than 18.
                        int dummy = dxCenterRow.HybridTypeVersionSub >> 8;
                        int hybridHWSub = dummy % 256;
                        int hybridHW = ((dummy - hybridHWSub) / 256);
                        if (hybridHW != 70 || hybridHWSub < 18)
                        {
                            e.Value = "";
                        }
                        else if ((dxCenterRow.HW_BatteryState & 0x80) > 0)
                        {
                            e.Value = CommonTranslations.Yes;
                        }
                        else
                        {
                            e.Value = CommonTranslations.No;
                        }
                    }
                    // FormattingApplied is set for every outcome here, including the empty ones.
                    // Control then continues to the separate if statements below.
                    e.FormattingApplied = true;
                }
                if ((colRunningProgCount != null
                    && e.ColumnIndex == colRunningProgCount.Index)
                    || (colRunningInfoCount != null
                    && e.ColumnIndex == colRunningInfoCount.Index)) // Aufträge Terminal->Modul
                {
                    if (dxCenterRow.ModulType == 255 || dxCenterRow.ModulType == 254)
                    {
                        e.Value = "";
                        e.CellStyle.BackColor = dgvData.DefaultCellStyle.BackColor;
                        e.CellStyle.SelectionBackColor = dgvData.DefaultCellStyle.SelectionBackColor;
                        e.FormattingApplied = true;
                        return;
                    }

                    // A count of exactly zero is drawn in the system GrayText colour. Every other
                    // value, including values that are not int, uses the grid's default text
                    // colour.
                    if (e.Value != null && e.Value.GetType() == typeof(int) && (int)e.Value == 0)
                    {
                        e.CellStyle.ForeColor = SystemColors.GrayText;
                    }
                    else
                    {
                        e.CellStyle.ForeColor = dgvData.DefaultCellStyle.ForeColor;
                    }
                    return;
                }
                else if (colPositionTime != null && e.ColumnIndex == colPositionTime.Index)
                {
                    if (dxCenterRow.ModulType == 255 || dxCenterRow.ModulType == 254)
                    {
                        e.Value = "";
                        e.CellStyle.BackColor = dgvData.DefaultCellStyle.BackColor;
                        e.CellStyle.SelectionBackColor = dgvData.DefaultCellStyle.SelectionBackColor;
                        e.FormattingApplied = true;
                        return;
                    }

                    // Only NullDate is blanked here, and any other date is left to the column's
                    // own format.
                    if (e.Value != null && e.Value.GetType() == typeof(DateTime) && (DateTime)e.Value == Globals.NullDate)
                    {
                        e.Value = "";
                        e.FormattingApplied = true;
                    }
                    return;
                }
                else if ((colPosition != null && e.ColumnIndex == colPosition.Index))
                {
                    if (dxCenterRow.ModulType == 255 || dxCenterRow.ModulType == 254)
                    {
                        e.Value = "";
                        e.CellStyle.BackColor = dgvData.DefaultCellStyle.BackColor;
                        e.CellStyle.SelectionBackColor = dgvData.DefaultCellStyle.SelectionBackColor;
                        e.FormattingApplied = true;
                        return;
                    }

                    // A prefix in the stored text decides how it is formatted. "P:" shows the text
                    // after the prefix. "G," is passed whole to ViewGPS.FormatG. "M," is followed
                    // by a hex number that is looked up as an access point name, e.g. "M,1A" looks
                    // up 26. If a conversion throws, the raw stored string stays, and an unknown
                    // prefix is shown unchanged.
                    if (e.Value != null && e.Value.GetType() == typeof(string))
                    {
                        string format = e.Value.ToString();
                        if (format.StartsWith("P:"))
                        {
                            e.Value = format.Substring(2);
                        }
                        else if (format.StartsWith("G,"))
                        {
                            try
                            {
                                e.Value = ViewGPS.FormatG(format);
                            }
                            catch { }
                        }
                        else if (format.StartsWith("M,"))
                        {
                            try
                            {
                                e.Value = Database.DsysAccessPoints.GetAccessPointName(Int64.Parse(format.Substring(2), System.Globalization.NumberStyles.HexNumber));
                            }
                            catch
                            {
                            }
                        }
                        // GPS colouring needs a non-empty GPS alarm profile and a stored GPS alarm
                        // state. If either is missing, null is passed and the cell gets neutral
                        // colours.
                        if (dxCenterRow.IsAlarmProfileGPSNull() || dxCenterRow.AlarmProfileGPS == Guid.Empty || dxCenterRow.IsGPSAlarmStateNull())
                            SetAlarmState(e, null);
                        else
                            SetAlarmState(e, dxCenterRow.GPSAlarmState);

                        e.FormattingApplied = true;
                    }
                    return;
                }
                else if (colLastPowerOn != null && e.ColumnIndex == colLastPowerOn.Index)
                {
                    if (dxCenterRow.ModulType == 255 || dxCenterRow.ModulType == 254)
                    {
                        e.Value = "";
                        e.CellStyle.BackColor = dgvData.DefaultCellStyle.BackColor;
                        e.CellStyle.SelectionBackColor = dgvData.DefaultCellStyle.SelectionBackColor;
                        e.FormattingApplied = true;
                        return;
                    }

                    // A value that is not a date clears the report icon on the cell object by
                    // setting index -1. NullDate shows an empty cell but leaves the icon and
                    // colours as they were.
                    if (e.Value == null || e.Value.GetType() != typeof(System.DateTime))
                    {
                        e.Value = "";
                        var cell = row.Cells[colLastPowerOn.Index] as RwDataGridViewImageTextBoxCell;
                        if (cell != null)
                        {
                            cell.ReportIconIndex = -1;
                        }
                    }
                    else
                    {
                        DateTime ts = (DateTime)e.Value;
                        if (ts == Globals.NullDate)
                        {
                            e.Value = "";
                        }
                        else
                        {
                            // ToLocalTime treats a DateTime of Unspecified kind as UTC. The text
                            // is the short date followed by the long time.
                            ts = ts.ToLocalTime();
                            e.Value = ts.ToShortDateString() + " " + ts.ToLongTimeString();

                            // The colour comes from the long-power alarm state only when a
                            // non-empty long-power profile and a stored state both exist.
                            if (dxCenterRow.IsAlarmProfileLongPowerNull() || dxCenterRow.AlarmProfileLongPower == Guid.Empty || dxCenterRow.IsLongPowerAlarmStateNull())
                                SetAlarmState(e, null);
                            else
                                SetAlarmState(e, dxCenterRow.LongPowerAlarmState);
                        }
                    }
                    e.FormattingApplied = true;
                    return;
                }
                else if (colBatteryID != null && e.ColumnIndex == colBatteryID.Index)
                {
                    if (dxCenterRow.ModulType == 255 || dxCenterRow.ModulType == 254)
                    {
                        e.Value = "";
                        e.CellStyle.BackColor = dgvData.DefaultCellStyle.BackColor;
                        e.CellStyle.SelectionBackColor = dgvData.DefaultCellStyle.SelectionBackColor;
                        e.FormattingApplied = true;
                        return;
                    }

                    // An invalid last battery turns the cell red. Otherwise the value and style
                    // are left as bound.
                    if (!dxCenterRow.IsLastBatteryInvalidNull()
                        && dxCenterRow.LastBatteryInvalid) // {1F4EE972}
                    {
                        // Background: Red
                        e.CellStyle.BackColor = MekmColors.AlarmDue;
                        e.CellStyle.SelectionBackColor = Color.DarkRed;
                        e.FormattingApplied = true;
                    }
                    return;
                }
                else if (colLastPowerOffTime != null && e.ColumnIndex == colLastPowerOffTime.Index)
                {
                    if (dxCenterRow.ModulType == 255 || dxCenterRow.ModulType == 254)
                    {
                        e.Value = "";
                        e.CellStyle.BackColor = dgvData.DefaultCellStyle.BackColor;
                        e.CellStyle.SelectionBackColor = dgvData.DefaultCellStyle.SelectionBackColor;
                        e.FormattingApplied = true;
                        return;
                    }

                    if (e.Value != null && e.Value.GetType() == typeof(int))
                    {
                        // The int is widened to Int64 for FormatBtr. For colouring, a battery-load
                        // profile with a stored state takes priority over a battery-change profile
                        // with a stored state. With neither, null is passed.
                        e.Value = MekmUserSettings.UserSettings.FormatBtr((Int64)(int)e.Value);

                        if (!dxCenterRow.IsAlarmProfileBatLoadNull()
                            && dxCenterRow.AlarmProfileBatLoad != Guid.Empty
                            && !dxCenterRow.IsBatLoadAlarmStateNull())
                        {
                            SetAlarmState(e, dxCenterRow.BatLoadAlarmState);
                        }
                        else if ((!dxCenterRow.IsAlarmProfileBatChangeNull()
                            && dxCenterRow.AlarmProfileBatChange != Guid.Empty)
                            && !dxCenterRow.IsBatChangeAlarmStateNull())
                        {
                            SetAlarmState(e, dxCenterRow.BatChangeAlarmState);
                        }
                        else
                        {
                            SetAlarmState(e, null);
                        }
                        e.FormattingApplied = true;
                    }
                    else
                    {
                        e.Value = "";
                        // Missing or non-int values show an empty cell and also clear the report
                        // icon, so the cell shows no icon until a value comes back.
                        var cell = row.Cells[colLastPowerOffTime.Index] as RwDataGridViewImageTextBoxCell;
                        if (cell != null)
                        {
                            cell.ReportIconIndex = -1;
                        }
                        e.FormattingApplied = true;
                    }
                    return;
                }
                else if (colLastBatLoad != null && e.ColumnIndex == colLastBatLoad.Index)
                {
                    if (dxCenterRow.ModulType == 255 || dxCenterRow.ModulType == 254)
                    {
                        e.Value = "";
                        e.CellStyle.BackColor = dgvData.DefaultCellStyle.BackColor;
                        e.CellStyle.SelectionBackColor = dgvData.DefaultCellStyle.SelectionBackColor;
                        e.FormattingApplied = true;
                        return;
                    }

                    // This column uses the same int-to-Btr formatting as the power-off column but
                    // without any alarm colouring. Values that are not int show an empty cell and
                    // clear the report icon.
                    if (e.Value != null && e.Value.GetType() == typeof(int))
                    {
                        e.Value = MekmUserSettings.UserSettings.FormatBtr((Int64)(int)e.Value);
                        e.FormattingApplied = true;
                    }
                    else
                    {
                        e.Value = "";
                        var cell = row.Cells[colLastBatLoad.Index] as RwDataGridViewImageTextBoxCell;
                        if (cell != null)
                        {
                            cell.ReportIconIndex = -1;
                        }
                        e.FormattingApplied = true;
                    }
                    return;
                }
                else if (colLastUserID != null && e.ColumnIndex == colLastUserID.Index)
                {
                    if (dxCenterRow.ModulType == 255 || dxCenterRow.ModulType == 254)
                    {
                        e.Value = "";
                        e.CellStyle.BackColor = dgvData.DefaultCellStyle.BackColor;
                        e.CellStyle.SelectionBackColor = dgvData.DefaultCellStyle.SelectionBackColor;
                        e.FormattingApplied = true;
                        return;
                    }

                    // When HasRight reports NoSwRight or Dataprotection for this module, any value
                    // other than an empty Guid is swapped for the locked or data-protection icon
                    // GUID, which hides the user. Every other right result keeps the real value,
                    // and an empty Guid is never replaced.
                    if (e.Value != null)
                    {
                        switch (HasRight(SoftwareUser.ScopeRightNames.InfocenterLastUserView, modulId))
                        {
                            case HasRightTypes.NoSwRight:
                                if (e.Value.GetType() != typeof(Guid) || (Guid)e.Value != Guid.Empty)
                                {
                                    e.Value = MekmGuids.GuidLockedIcon;
                                }
                                break;
                            case HasRightTypes.Dataprotection:
                                if (e.Value.GetType() != typeof(Guid) || (Guid)e.Value != Guid.Empty)
                                {
                                    e.Value = MekmGuids.GuidDataprotectionIcon;
                                }
                                break;
                        }
                        var cell = row.Cells[colLastUserID.Index] as RwDataGridViewImageTextListCell<Guid>;

                        // Guiddaten nur als aktiv anzeigen wenn das letztle Login vor dem letztem Logoff ist.
                        if ((!dxCenterRow.IsLastUserLoginNull() && dxCenterRow.IsLastUserLogoffNull()) || (!dxCenterRow.IsLastUserLoginNull() && dxCenterRow.LastUserLogin > dxCenterRow.LastUserLogoff))
                        {
                            if (cell != null)
                            {
                                cell.DisableIcon = false;
                            }

                            e.CellStyle.ForeColor = SystemColors.WindowText;
                        }
                        else
                        {
                            if (cell != null)
                            {
                                cell.DisableIcon = true;
                            }

                            e.CellStyle.ForeColor = SystemColors.GrayText;
                        }
                        e.FormattingApplied = true;
                    }
                    return;
                }
                else if (colLastCrashTime != null && e.ColumnIndex == colLastCrashTime.Index)
                {
                    if (dxCenterRow.ModulType == 255 || dxCenterRow.ModulType == 254)
                    {
                        e.Value = "";
                        e.CellStyle.BackColor = dgvData.DefaultCellStyle.BackColor;
                        e.CellStyle.SelectionBackColor = dgvData.DefaultCellStyle.SelectionBackColor;
                        e.FormattingApplied = true;
                        return;
                    }

                    // Everything in this branch depends on the cell being an
                    // RwDataGridViewImageTextBoxCell. With any other cell type the value is left
                    // as bound.
                    var cell = row.Cells[colLastCrashTime.Index] as RwDataGridViewImageTextBoxCell;
                    if (cell != null)
                    {
                        if (e.Value != null && e.Value.GetType() == typeof(System.DateTime))
                        {
                            DateTime ts = (DateTime)e.Value;
                            // A reset later than the crash time marks the crash as reset: report
                            // icon 1 with grey text. Otherwise the cell gets icon 0 and normal
                            // text, and equal times count as not reset. The icon is decided before
                            // the NullDate test, so a NullDate crash still gets icon 0 or 1 with
                            // an empty text.
                            if (!dxCenterRow.IsLastCrashResetNull()
                                && dxCenterRow.LastCrashReset > ts)
                            {
                                cell.ReportIconIndex = 1;
                                e.CellStyle.ForeColor = SystemColors.GrayText;
                            }
                            else
                            {
                                cell.ReportIconIndex = 0;
                                e.CellStyle.ForeColor = SystemColors.WindowText;
                            }

                            if (ts == Globals.NullDate)
                            {
                                e.Value = "";
                            }
                            else
                            {
                                // The time is converted with ToLocalTime and printed as the short
                                // date plus the long time, like the power-on column.
                                ts = ts.ToLocalTime();
                                e.Value = ts.ToShortDateString() + " " + ts.ToLongTimeString();
                            }
                        }
                        else
                        {
                            e.Value = "";
                            cell.ReportIconIndex = -1;
                        }
                        e.FormattingApplied = true;
                    }
                    return;
                }
                else if (colLastCrashPositionX != null && e.ColumnIndex == colLastCrashPositionX.Index)
                {
                    if (dxCenterRow.ModulType == 255 || dxCenterRow.ModulType == 254)
                    {
                        e.Value = "";
                        e.CellStyle.BackColor = dgvData.DefaultCellStyle.BackColor;
                        e.CellStyle.SelectionBackColor = dgvData.DefaultCellStyle.SelectionBackColor;
                        e.FormattingApplied = true;
                        return;
                    }

                    // Only a byte array is formatted, through FormatPositionX. Anything else shows
                    // an empty cell.
                    if (e.Value == null || e.Value.GetType() != typeof(byte[]))
                    {
                        e.Value = "";
                        e.FormattingApplied = true;
                    }
                    else
                    {
                        e.Value = Database.DsysAccessPoints.FormatPositionX((byte[])e.Value);
                        e.FormattingApplied = true;
                    }
                    return;
                }
                else if (colLastCrashCauser != null && e.ColumnIndex == colLastCrashCauser.Index)
                {
                    if (dxCenterRow.ModulType == 255 || dxCenterRow.ModulType == 254)
                    {
                        e.Value = "";
                        e.CellStyle.BackColor = dgvData.DefaultCellStyle.BackColor;
                        e.CellStyle.SelectionBackColor = dgvData.DefaultCellStyle.SelectionBackColor;
                        e.FormattingApplied = true;
                        return;
                    }

                    // The rights substitution works as in the last-user column, but it checks the
                    // crash-causer view right instead.
                    if (e.Value != null)
                    {
                        switch (HasRight(SoftwareUser.ScopeRightNames.InfocenterLastCrashCauserView, modulId))
                        {
                            case HasRightTypes.NoSwRight:
                                if (e.Value.GetType() != typeof(Guid) || (Guid)e.Value != Guid.Empty)
                                {
                                    e.Value = MekmGuids.GuidLockedIcon;
                                }
                                break;
                            case HasRightTypes.Dataprotection:
                                if (e.Value.GetType() != typeof(Guid) || (Guid)e.Value != Guid.Empty)
                                {
                                    e.Value = MekmGuids.GuidDataprotectionIcon;
                                }
                                break;
                        }
                        var cell = row.Cells[colLastCrashCauser.Index] as RwDataGridViewImageTextListCell<Guid>;
                        // The causer is shown as active while a crash exists that has no later
                        // reset, mirroring the login/logoff test above. A reset at exactly the
                        // crash time counts as reset and greys the cell.
                        if ((!dxCenterRow.IsLastCrashNull() && dxCenterRow.IsLastCrashResetNull())
                            || (!dxCenterRow.IsLastCrashNull() && dxCenterRow.LastCrash > dxCenterRow.LastCrashReset))
                        {
                            if (cell != null)
                            {
                                cell.DisableIcon = false;
                            }

                            e.CellStyle.ForeColor = SystemColors.WindowText;
                        }
                        else
                        {
                            if (cell != null)
                            {
                                cell.DisableIcon = true;
                            }

                            e.CellStyle.ForeColor = SystemColors.GrayText;
                        }
                        e.FormattingApplied = true;
                    }
                    return;
                }

                else if (colLastAddress != null && e.ColumnIndex == colLastAddress.Index)
                {
                    // For the address, friendly name, MAC and signal strength columns, only types
                    // 254 and 255 are changed. Other rows leave the else-if chain with their bound
                    // value and continue to the checks below.
                    if (dxCenterRow.ModulType == 255 || dxCenterRow.ModulType == 254)
                    {
                        e.Value = "";
                        e.CellStyle.BackColor = dgvData.DefaultCellStyle.BackColor;
                        e.CellStyle.SelectionBackColor = dgvData.DefaultCellStyle.SelectionBackColor;
                        e.FormattingApplied = true;
                        return;
                    }
                }

                else if (colLastAddressFriendlyName != null && e.ColumnIndex == colLastAddressFriendlyName.Index)
                {
                    if (dxCenterRow.ModulType == 255 || dxCenterRow.ModulType == 254)
                    {
                        e.Value = "";
                        e.CellStyle.BackColor = dgvData.DefaultCellStyle.BackColor;
                        e.CellStyle.SelectionBackColor = dgvData.DefaultCellStyle.SelectionBackColor;
                        e.FormattingApplied = true;
                        return;
                    }
                }

                else if (colLastMacAddress != null && e.ColumnIndex == colLastMacAddress.Index)
                {
                    if (dxCenterRow.ModulType == 255 || dxCenterRow.ModulType == 254)
                    {
                        e.Value = "";
                        e.CellStyle.BackColor = dgvData.DefaultCellStyle.BackColor;
                        e.CellStyle.SelectionBackColor = dgvData.DefaultCellStyle.SelectionBackColor;
                        e.FormattingApplied = true;
                        return;
                    }
                }
                else if (colLastSignalStrength != null && e.ColumnIndex == colLastSignalStrength.Index)
                {
                    if (dxCenterRow.ModulType == 255 || dxCenterRow.ModulType == 254)
                    {
                        e.Value = "";
                        e.CellStyle.BackColor = dgvData.DefaultCellStyle.BackColor;
                        e.CellStyle.SelectionBackColor = dgvData.DefaultCellStyle.SelectionBackColor;
                        e.FormattingApplied = true;
                        return;
                    }
                }

                // Schlüsselfelder
                if ((colTotalMemCount != null && e.ColumnIndex == colTotalMemCount.Index)
                        || (colLogMemCount != null && e.ColumnIndex == colLogMemCount.Index)
                        || (colTransponderMemCount != null && e.ColumnIndex == colTransponderMemCount.Index))
                {
                    if (dxCenterRow.ModulType == 255 || dxCenterRow.ModulType == 254)
                    {
                        e.Value = "";
                        e.CellStyle.BackColor = dgvData.DefaultCellStyle.BackColor;
                        e.CellStyle.SelectionBackColor = dgvData.DefaultCellStyle.SelectionBackColor;
                        e.FormattingApplied = true;
                        return;
                    }

                    // Memory counts below -1 show "!" in red, -1 and 0 show "?", and positive
                    // counts stay as bound. Examples: -2 gives "!", -1 and 0 give "?", and 5 stays
                    // 5. The Dirty test runs afterwards, so a row awaiting recalculation greys the
                    // cell even over the red marking.
                    if (e.Value != null && e.Value.GetType() == typeof(int))
                    {
                        if ((int)e.Value < -1)
                        {
                            e.Value = "!";
                            e.CellStyle.BackColor = MekmColors.AlarmDue;
                            e.CellStyle.SelectionBackColor = Color.DarkRed;
                            e.FormattingApplied = true;
                        }
                        else if ((int)e.Value <= 0)
                        {
                            e.Value = "?";
                            e.FormattingApplied = true;
                        }
                    }
                    if (dxCenterRow.IsDirtyNull() || dxCenterRow.Dirty > 0)
                    {
                        e.CellStyle.BackColor = ColorCalcGray;
                        e.CellStyle.SelectionBackColor = ColorCalcDarkGray;
                    }
                    return;
                }
                else if (colMasterMemCount != null
                    && e.ColumnIndex == colMasterMemCount.Index)
                {
                    if (dxCenterRow.ModulType == 255 || dxCenterRow.ModulType == 254)
                    {
                        e.Value = "";
                        e.CellStyle.BackColor = dgvData.DefaultCellStyle.BackColor;
                        e.CellStyle.SelectionBackColor = dgvData.DefaultCellStyle.SelectionBackColor;
                        e.FormattingApplied = true;
                        return;
                    }

                    // Unlike the other memory counts, 0 is kept as a number here and only -1
                    // becomes "?".
                    if (e.Value != null && e.Value.GetType() == typeof(int))
                    {
                        if ((int)e.Value < -1)
                        {
                            e.Value = "!";
                            e.CellStyle.BackColor = MekmColors.AlarmDue;
                            e.CellStyle.SelectionBackColor = Color.DarkRed;
                            e.FormattingApplied = true;
                        }
                        else if ((int)e.Value == -1)
                        {
                            e.Value = "?";
                            e.FormattingApplied = true;
                        }
                    }
                    // A dirty row hides the master count entirely, not only its colour, and the
                    // value stays hidden until Dirty returns to 0.
                    if (dxCenterRow.IsDirtyNull() || dxCenterRow.Dirty > 0)
                    {
                        // Wert ausblenden
                        e.Value = "";
                        e.CellStyle.BackColor = ColorCalcGray;
                        e.CellStyle.SelectionBackColor = ColorCalcDarkGray;
                        e.FormattingApplied = true;
                    }
                    return;
                }
                else if (colTransponderCount != null
                    && e.ColumnIndex == colTransponderCount.Index)
                {
                    if (dxCenterRow.ModulType == 255 || dxCenterRow.ModulType == 254)
                    {
                        e.Value = "";
                        e.CellStyle.BackColor = dgvData.DefaultCellStyle.BackColor;
                        e.CellStyle.SelectionBackColor = dgvData.DefaultCellStyle.SelectionBackColor;
                        e.FormattingApplied = true;
                        return;
                    }

                    if (e.Value != null && e.Value.GetType() == typeof(int))
                    {
                        // CountTransponder
                        if ((int)e.Value == 0)
                        {
                            e.Value = CommonTranslations.None;
                            e.CellStyle.BackColor = MekmColors.AlarmDue;
                            e.CellStyle.SelectionBackColor = Color.DarkRed;
                            e.FormattingApplied = true;
                        }
                        else if (!dxCenterRow.IsMemSizeTransponderNull() && dxCenterRow.MemSizeTransponder > 0)
                        {
                            if ((int)e.Value > dxCenterRow.MemSizeTransponder)
                            {
                                e.CellStyle.BackColor = MekmColors.AlarmDue;
                                e.CellStyle.SelectionBackColor = Color.DarkRed;
                            }
                        }
                    }
                    if (dxCenterRow.IsDirtyNull() || dxCenterRow.Dirty > 0)
                    {
                        e.CellStyle.BackColor = ColorCalcGray;
                        e.CellStyle.SelectionBackColor = ColorCalcDarkGray;
                    }
                    return;
                }
                else if (colGarageCount != null && e.ColumnIndex == colGarageCount.Index)
                {
                    if (dxCenterRow.ModulType == 255 || dxCenterRow.ModulType == 254)
                    {
                        e.Value = "";
                        e.CellStyle.BackColor = dgvData.DefaultCellStyle.BackColor;
                        e.CellStyle.SelectionBackColor = dgvData.DefaultCellStyle.SelectionBackColor;
                        e.FormattingApplied = true;
                        return;
                    }

                    if (e.Value != null && e.Value.GetType() == typeof(int))
                    {
                        // The text colour is reset to the default before any decision. The
                        // overflow test uses the row's total transponder count, not this cell's
                        // garage count, so a garage cell turns red together with the transponder
                        // column.
                        e.CellStyle.ForeColor = dgvData.DefaultCellStyle.ForeColor;
                        if ((int)e.Value == 0)
                        {
                            // CountGarage
                            e.Value = CommonTranslations.None;
                            e.FormattingApplied = true;
                        }
                        else if (!dxCenterRow.IsMemSizeTransponderNull() && dxCenterRow.MemSizeTransponder > 0)
                        {
                            if ((dxCenterRow.IsCountTransponderNull() ? 0 : dxCenterRow.CountTransponder) > dxCenterRow.MemSizeTransponder)
                            {
                                e.CellStyle.BackColor = MekmColors.AlarmDue;
                                e.CellStyle.SelectionBackColor = Color.DarkRed;
                            }
                        }
                    }
                    if (dxCenterRow.IsDirtyNull() || dxCenterRow.Dirty > 0)
                    {
                        e.CellStyle.BackColor = ColorCalcGray;
                        e.CellStyle.SelectionBackColor = ColorCalcDarkGray;
                    }
                    return;
                }
                else if (colUserCount != null && e.ColumnIndex == colUserCount.Index)
                {
                    if (dxCenterRow.ModulType == 255 || dxCenterRow.ModulType == 254)
                    {
                        e.Value = "";
                        e.CellStyle.BackColor = dgvData.DefaultCellStyle.BackColor;
                        e.CellStyle.SelectionBackColor = dgvData.DefaultCellStyle.SelectionBackColor;
                        e.FormattingApplied = true;
                        return;
                    }

                    if (e.Value != null && e.Value.GetType() == typeof(int))
                    {
                        if ((int)e.Value == 0)
                        {
                            e.Value = CommonTranslations.None;

                            // A zero user count shows None and turns red only when the garage-only
                            // and user-only counts also add up to zero, with null counts taken as
                            // 0. Example: user 0 with garage-only 3 shows None without red.
                            if ((dxCenterRow.IsCountGarageOnlyNull() ? 0 : dxCenterRow.CountGarageOnly) + (dxCenterRow.IsCountUserOnlyNull() ? 0 : dxCenterRow.CountUserOnly) == 0)
                            {
                                e.CellStyle.BackColor = MekmColors.AlarmDue;
                                e.CellStyle.SelectionBackColor = Color.DarkRed;
                            }
                            e.FormattingApplied = true;
                        }
                        else if (!dxCenterRow.IsMemSizeTransponderNull() && dxCenterRow.MemSizeTransponder > 0)
                        {
                            if ((dxCenterRow.IsCountTransponderNull() ? 0 : dxCenterRow.CountTransponder) > dxCenterRow.MemSizeTransponder)
                            {
                                e.CellStyle.BackColor = MekmColors.AlarmDue;
                                e.CellStyle.SelectionBackColor = Color.DarkRed;
                            }
                        }
                    }
                    if (dxCenterRow.IsDirtyNull() || dxCenterRow.Dirty > 0)
                    {
                        e.CellStyle.BackColor = ColorCalcGray;
                        e.CellStyle.SelectionBackColor = ColorCalcDarkGray;
                    }
                    return;
                }
                else if ((colGarageMasterCount != null && e.ColumnIndex == colGarageMasterCount.Index)
                    || (colGarageOnlyCount != null && e.ColumnIndex == colGarageOnlyCount.Index))
                {
                    if (dxCenterRow.ModulType == 255 || dxCenterRow.ModulType == 254)
                    {
                        e.Value = "";
                        e.CellStyle.BackColor = dgvData.DefaultCellStyle.BackColor;
                        e.CellStyle.SelectionBackColor = dgvData.DefaultCellStyle.SelectionBackColor;
                        e.FormattingApplied = true;
                        return;
                    }

                    if (e.Value != null && e.Value.GetType() == typeof(int))
                    {
                        e.CellStyle.ForeColor = dgvData.DefaultCellStyle.ForeColor;
                        // The hardware number is the version shifted right by 16, or 0 when no
                        // version is stored. Example: 0x461700 >> 16 gives 0x46 = 70, which falls
                        // into the first group, while 0x300000 >> 16 gives 48 and goes to default.
                        int myHybridHW = (dxCenterRow.IsHybridTypeVersionSubNull() ? 0 : dxCenterRow.HybridTypeVersionSub >> 16);
                        switch (myHybridHW)
                        {
                            case 0:
                            case 49:
                            case 50:
                            case 51:
                            case 70:
                            case 80: // user ranks are supported
                                     // Special case, show primary key explicitly
                                if ((int)e.Value == 0)
                                {
                                    // In the first group, zero shows None and a positive count is
                                    // judged by the total transponder count against the
                                    // transponder memory.
                                    e.Value = CommonTranslations.None;
                                    e.FormattingApplied = true;
                                }
                                else if (!dxCenterRow.IsMemSizeTransponderNull() && dxCenterRow.MemSizeTransponder > 0)
                                {
                                    if ((dxCenterRow.IsCountTransponderNull() ? 0 : dxCenterRow.CountTransponder) > dxCenterRow.MemSizeTransponder)
                                    {
                                        e.CellStyle.BackColor = MekmColors.AlarmDue;
                                        e.CellStyle.SelectionBackColor = Color.DarkRed;
                                    }
                                }
                                break;
                            default:
                                // Special case, show primary key in brackets
                                if ((int)e.Value == 0)
                                {
                                    // For the other hardware numbers, zero is shown as an empty
                                    // cell and any other count appears in square brackets, e.g. 12
                                    // shows "[12]". Whether the cell turns red then depends on
                                    // crash support and on which of the two columns this is.
                                    e.Value = "";
                                    e.FormattingApplied = true;
                                }
                                else
                                {
                                    e.Value = "[" + e.Value.ToString() + "]";
                                    e.CellStyle.ForeColor = dgvData.DefaultCellStyle.ForeColor;
                                    // Without crash support, the four garage and user counts are
                                    // summed and compared with the transponder memory size.
                                    // Example: 400+100+300+250 = 1050, which is more than 1000, so
                                    // the cell turns red.
                                    if (!GlobalModulTypes.GetPossibleProperties(dxCenterRow.ModulType).HasCrash)
                                    {
                                        // Logset
                                        if (!dxCenterRow.IsMemSizeTransponderNull() && dxCenterRow.MemSizeTransponder > 0)
                                        {
                                            if ((dxCenterRow.IsCountGarageMasterNull() ? 0 : dxCenterRow.CountGarageMaster)
                                                + (dxCenterRow.IsCountGarageOnlyNull() ? 0 : dxCenterRow.CountGarageOnly)
                                                + (dxCenterRow.IsCountMasterUserNull() ? 0 : dxCenterRow.CountMasterUser)
                                                + (dxCenterRow.IsCountUserOnlyNull() ? 0 : dxCenterRow.CountUserOnly)
                                                > dxCenterRow.MemSizeTransponder)
                                            {
                                                e.CellStyle.BackColor = MekmColors.AlarmDue;
                                                e.CellStyle.SelectionBackColor = Color.DarkRed;
                                            }
                                        }
                                    }
                                    else if (colGarageMasterCount != null && e.ColumnIndex == colGarageMasterCount.Index)
                                    {
                                        // Mastercardlogset
                                        if (!dxCenterRow.IsMemSizeMasterNull() && dxCenterRow.MemSizeMaster > 0)
                                        {
                                            // With crash support, the garage-master column
                                            // compares the sum of garage-master, master-user and
                                            // master-only with the master memory size.
                                            if ((dxCenterRow.IsCountGarageMasterNull() ? 0 : dxCenterRow.CountGarageMaster)
                                                + (dxCenterRow.IsCountMasterUserNull() ? 0 : dxCenterRow.CountMasterUser)
                                                + (dxCenterRow.IsCountMasterOnlyNull() ? 0 : dxCenterRow.CountMasterOnly)
                                                > dxCenterRow.MemSizeMaster)
                                            {
                                                e.CellStyle.BackColor = MekmColors.AlarmDue;
                                                e.CellStyle.SelectionBackColor = Color.DarkRed;
                                            }
                                        }
                                    }
                                    else if (colGarageOnlyCount != null
                                        && e.ColumnIndex == colGarageOnlyCount.Index
                                        && !dxCenterRow.IsMemSizeTransponderNull() && dxCenterRow.MemSizeTransponder > 0
                                        && !dxCenterRow.IsMemSizeMasterNull() && dxCenterRow.MemSizeMaster >= 0)
                                    {
                                        // Garagenabellogset
                                        if ((dxCenterRow.IsCountGarageOnlyNull() ? 0 : dxCenterRow.CountGarageOnly)
                                            + (dxCenterRow.IsCountUserOnlyNull() ? 0 : dxCenterRow.CountUserOnly)
                                            > dxCenterRow.MemSizeTransponder - dxCenterRow.MemSizeMaster)
                                        {
                                            e.CellStyle.BackColor = MekmColors.AlarmDue;
                                            e.CellStyle.SelectionBackColor = Color.DarkRed;
                                        }
                                    }
                                    e.FormattingApplied = true;
                                }
                                break;
                        }
                    }
                    if (dxCenterRow.IsDirtyNull() || dxCenterRow.Dirty > 0)
                    {
                        e.CellStyle.BackColor = ColorCalcGray;
                        e.CellStyle.SelectionBackColor = ColorCalcDarkGray;
                    }
                    return;
                }
                else if ((colMasterUserCount != null && e.ColumnIndex == colMasterUserCount.Index)
                    || (colMasterOnlyCount != null && e.ColumnIndex == colMasterOnlyCount.Index))
                {
                    if (dxCenterRow.ModulType == 255 || dxCenterRow.ModulType == 254)
                    {
                        e.Value = "";
                        e.CellStyle.BackColor = dgvData.DefaultCellStyle.BackColor;
                        e.CellStyle.SelectionBackColor = dgvData.DefaultCellStyle.SelectionBackColor;
                        e.FormattingApplied = true;
                        return;
                    }

                    if (e.Value != null && e.Value.GetType() == typeof(int))
                    {
                        // Types without crash support show both master columns in square brackets,
                        // with master-only counts in red text, and zero as an empty cell.
                        if (!GlobalModulTypes.GetPossibleProperties(dxCenterRow.ModulType).HasCrash)
                        {
                            // Special case, show primary key in brackets
                            if ((int)e.Value == 0)
                            {
                                e.Value = "";
                                e.FormattingApplied = true;
                            }
                            else
                            {
                                e.Value = "[" + e.Value.ToString() + "]";
                                if (colMasterOnlyCount != null && e.ColumnIndex == colMasterOnlyCount.Index)
                                {
                                    e.CellStyle.ForeColor = Color.Red;
                                }
                                else
                                {
                                    e.CellStyle.ForeColor = dgvData.DefaultCellStyle.ForeColor;
                                }
                                e.FormattingApplied = true;
                            }
                        }
                        else
                        {
                            int myHybridHW = (dxCenterRow.IsHybridTypeVersionSubNull() ? 0 : dxCenterRow.HybridTypeVersionSub >> 16);
                            switch (myHybridHW)
                            {
                                case 0:
                                case 49:
                                case 50:
                                case 51:
                                case 70:
                                case 80: // user ranks are supported
                                         // Special case, show primary key with none
                                    if ((int)e.Value == 0)
                                    {
                                        e.Value = CommonTranslations.None;
                                        e.FormattingApplied = true;
                                        if ((dxCenterRow.IsCountGarageMasterNull() ? 0 : dxCenterRow.CountGarageMaster)
                                            + (dxCenterRow.IsCountMasterUserNull() ? 0 : dxCenterRow.CountMasterUser)
                                            + (dxCenterRow.IsCountMasterOnlyNull() ? 0 : dxCenterRow.CountMasterOnly)
                                            == 0)
                                        {
                                            e.CellStyle.BackColor = MekmColors.AlarmWarning;
                                            e.CellStyle.SelectionBackColor = Color.OrangeRed;
                                        }
                                    }
                                    else if (!dxCenterRow.IsMemSizeTransponderNull() && dxCenterRow.MemSizeTransponder > 0)
                                    {
                                        // In this group the overflow is judged by the total
                                        // transponder count. The default group below uses the
                                        // three master counts against the master memory size
                                        // instead.
                                        if ((dxCenterRow.IsCountTransponderNull() ? 0 : dxCenterRow.CountTransponder) > dxCenterRow.MemSizeTransponder)
                                        {
                                            e.CellStyle.BackColor = MekmColors.AlarmDue;
                                            e.CellStyle.SelectionBackColor = Color.DarkRed;
                                        }
                                    }
                                    break;
                                default:
                                    // Special case, show primary key with none
                                    if ((int)e.Value == 0)
                                    {
                                        e.Value = CommonTranslations.None;
                                        e.FormattingApplied = true;
                                        if ((dxCenterRow.IsCountGarageMasterNull() ? 0 : dxCenterRow.CountGarageMaster)
                                            + (dxCenterRow.IsCountMasterUserNull() ? 0 : dxCenterRow.CountMasterUser)
                                            + (dxCenterRow.IsCountMasterOnlyNull() ? 0 : dxCenterRow.CountMasterOnly)
                                            == 0)
                                        {
                                            e.CellStyle.BackColor = MekmColors.AlarmWarning;
                                            e.CellStyle.SelectionBackColor = Color.OrangeRed;
                                        }
                                    }
                                    else if (!dxCenterRow.IsMemSizeMasterNull() && dxCenterRow.MemSizeMaster > 0)
                                    {
                                        // Example: 40+30+50 = 120 master entries against a master
                                        // memory of 100 turns the cell red, while a null or zero
                                        // master memory skips the test.
                                        if ((dxCenterRow.IsCountGarageMasterNull() ? 0 : dxCenterRow.CountGarageMaster)
                                            + (dxCenterRow.IsCountMasterUserNull() ? 0 : dxCenterRow.CountMasterUser)
                                            + (dxCenterRow.IsCountMasterOnlyNull() ? 0 : dxCenterRow.CountMasterOnly)
                                            > dxCenterRow.MemSizeMaster)
                                        {
                                            e.CellStyle.BackColor = MekmColors.AlarmDue;
                                            e.CellStyle.SelectionBackColor = Color.DarkRed;
                                        }
                                    }
                                    break;
                            }
                        }
                    }
                    if (dxCenterRow.IsDirtyNull() || dxCenterRow.Dirty > 0)
                    {
                        e.CellStyle.BackColor = ColorCalcGray;
                        e.CellStyle.SelectionBackColor = ColorCalcDarkGray;
                    }
                    return;
                }
                else if (colUserOnlyCount != null && e.ColumnIndex == colUserOnlyCount.Index)
                { // EasyCode pro III lieefert ProgCount==0 zurück wenn CountUserOnly!=0;
                    if (dxCenterRow.ModulType == 255 || dxCenterRow.ModulType == 254)
                    {
                        e.Value = "";
                        e.CellStyle.BackColor = dgvData.DefaultCellStyle.BackColor;
                        e.CellStyle.SelectionBackColor = dgvData.DefaultCellStyle.SelectionBackColor;
                        e.FormattingApplied = true;
                        return;
                    }

                    if (e.Value != null && e.Value.GetType() == typeof(int))
                    {
                        // A zero user-only count shows None and turns red when all four garage and
                        // user counts sum to zero. For non-zero counts, the first group compares
                        // the total transponder count with the transponder memory. The default
                        // group compares garage-only plus user-only with the transponder memory
                        // minus the master memory.
                        int myHybridHW = (dxCenterRow.IsHybridTypeVersionSubNull() ? 0 : dxCenterRow.HybridTypeVersionSub >> 16);
                        switch (myHybridHW)
                        {
                            case 0:
                            case 49:
                            case 50:
                            case 51:
                            case 70:
                            case 80: // user ranks are supported
                                     // Special case, show primary key with none
                                if ((int)e.Value == 0)
                                {
                                    e.Value = CommonTranslations.None;
                                    e.FormattingApplied = true;
                                    if ((dxCenterRow.IsCountGarageMasterNull() ? 0 : dxCenterRow.CountGarageMaster)
                                        + (dxCenterRow.IsCountGarageOnlyNull() ? 0 : dxCenterRow.CountGarageOnly)
                                        + (dxCenterRow.IsCountMasterUserNull() ? 0 : dxCenterRow.CountMasterUser)
                                        + (dxCenterRow.IsCountUserOnlyNull() ? 0 : dxCenterRow.CountUserOnly)
                                        == 0)
                                    {
                                        e.CellStyle.BackColor = MekmColors.AlarmDue;
                                        e.CellStyle.SelectionBackColor = Color.DarkRed;
                                    }
                                }
                                else if (!dxCenterRow.IsMemSizeTransponderNull() && dxCenterRow.MemSizeTransponder > 0)
                                {
                                    if ((dxCenterRow.IsCountTransponderNull() ? 0 : dxCenterRow.CountTransponder) > dxCenterRow.MemSizeTransponder)
                                    {
                                        e.CellStyle.BackColor = MekmColors.AlarmDue;
                                        e.CellStyle.SelectionBackColor = Color.DarkRed;
                                    }
                                }
                                break;
                            default:
                                // Special case, show primary key with none
                                if ((int)e.Value == 0)
                                {
                                    e.Value = CommonTranslations.None;
                                    e.FormattingApplied = true;
                                    if ((dxCenterRow.IsCountGarageMasterNull() ? 0 : dxCenterRow.CountGarageMaster)
                                        + (dxCenterRow.IsCountGarageOnlyNull() ? 0 : dxCenterRow.CountGarageOnly)
                                        + (dxCenterRow.IsCountMasterUserNull() ? 0 : dxCenterRow.CountMasterUser)
                                        + (dxCenterRow.IsCountUserOnlyNull() ? 0 : dxCenterRow.CountUserOnly)
                                        == 0)
                                    {
                                        e.CellStyle.BackColor = MekmColors.AlarmDue;
                                        e.CellStyle.SelectionBackColor = Color.DarkRed;
                                    }
                                }
                                else if (!dxCenterRow.IsMemSizeTransponderNull() && dxCenterRow.MemSizeTransponder > 0
                                    && !dxCenterRow.IsMemSizeMasterNull() && dxCenterRow.MemSizeMaster >= 0)
                                {
                                    if ((dxCenterRow.IsCountGarageOnlyNull() ? 0 : dxCenterRow.CountGarageOnly) + (dxCenterRow.IsCountUserOnlyNull() ? 0 : dxCenterRow.CountUserOnly) > dxCenterRow.MemSizeTransponder - dxCenterRow.MemSizeMaster)
                                    {
                                        e.CellStyle.BackColor = MekmColors.AlarmDue;
                                        e.CellStyle.SelectionBackColor = Color.DarkRed;
                                    }
                                }
                                break;
                        }
                    }
                    if (dxCenterRow.IsDirtyNull() || dxCenterRow.Dirty > 0)
                    {
                        e.CellStyle.BackColor = ColorCalcGray;
                        e.CellStyle.SelectionBackColor = ColorCalcDarkGray;
                    }
                    return;
                }
                else if (colHwTimeDiff != null && e.ColumnIndex == colHwTimeDiff.Index)
                {
                    if (dxCenterRow.ModulType == 255 || dxCenterRow.ModulType == 254)
                    {
                        e.Value = "";
                        e.CellStyle.BackColor = dgvData.DefaultCellStyle.BackColor;
                        e.CellStyle.SelectionBackColor = dgvData.DefaultCellStyle.SelectionBackColor;
                        e.FormattingApplied = true;
                        return;
                    }

                    if (e.Value != null && e.Value.GetType() == typeof(Int64))
                    {
                        // The raw Int64 is divided by 1,000,000 and rounded with banker's rounding
                        // for exact halves. The last digit becomes the decimal shown after the
                        // comma. Example: 12,345,678,901 becomes 12346, which splits into 1234 and
                        // 6 and gives "+ " plus FormatBtr(1234) plus ",6". A negative value
                        // becomes -12346, and % 10 gives -6, so the result is "- " plus
                        // FormatBtr(1234) plus ",6".
                        Int64 ticks = (Int64)Math.Round((long)e.Value / 1000000.0);
                        Int64 decimalsPlaces = ticks % 10;
                        ticks -= decimalsPlaces;
                        ticks /= 10;
                        decimalsPlaces = Math.Abs(decimalsPlaces);
                        if (ticks < 0)
                        {
                            e.Value = "- " + MekmUserSettings.UserSettings.FormatBtr(ticks * -1, MekmUserSettings.BtrFormats.HoursMinutesSeconds) + "," + decimalsPlaces.ToString();
                        }
                        else
                        {
                            e.Value = "+ " + MekmUserSettings.UserSettings.FormatBtr(ticks, MekmUserSettings.BtrFormats.HoursMinutesSeconds) + "," + decimalsPlaces.ToString();
                        }
                    }
                    else
                    {
                        e.Value = "";
                    }
                    // Values that are not Int64 show an empty cell, and FormattingApplied is set
                    // in both cases.
                    e.FormattingApplied = true;
                    return;
                }
                else if (colHwTimeDiffLimit != null && e.ColumnIndex == colHwTimeDiffLimit.Index)
                {
                    if (dxCenterRow.ModulType == 255 || dxCenterRow.ModulType == 254)
                    {
                        e.Value = "";
                        e.CellStyle.BackColor = dgvData.DefaultCellStyle.BackColor;
                        e.CellStyle.SelectionBackColor = dgvData.DefaultCellStyle.SelectionBackColor;
                        e.FormattingApplied = true;
                        return;

                    }
                    // The sign of the stored limit is dropped and shown behind "+/- ", so -90 and
                    // 90 both pass 90 to FormatBtr in hours:minutes:seconds. The clock alarm state
                    // colours the cell, and values that are not int reset the colour with null.
                    if (e.Value != null && e.Value.GetType() == typeof(int))
                    {
                        int value = (int)e.Value;
                        if (value < 0)
                        {
                            e.Value = "+/- " + MekmUserSettings.UserSettings.FormatBtr(value * -1, MekmUserSettings.BtrFormats.HoursMinutesSeconds);
                        }
                        else
                        {
                            e.Value = "+/- " + MekmUserSettings.UserSettings.FormatBtr(value, MekmUserSettings.BtrFormats.HoursMinutesSeconds);
                        }
                        SetAlarmState(e, !dxCenterRow.IsHwClockAlarmStateNull() ? dxCenterRow.HwClockAlarmState : (byte?)null);
                    }
                    else
                    {
                        e.Value = "";
                        SetAlarmState(e, null);
                    }
                    e.FormattingApplied = true;
                    return;
                }

                // KPI-Felder
                else if (colKpiDate != null
                    && e.ColumnIndex == colKpiDate.Index
                    && e.Value != null && e.Value.GetType() == typeof(System.DateTime))
                {
                    // Sonderformat Datum mit Zeit
                    DateTime utc = (DateTime)e.Value;
                    // The KPI date is shown in local time with the short date and the short time,
                    // unlike the long time used in the crash and power columns. This is the last
                    // else-if of the chain. The KPI and later checks below are separate if
                    // statements and run for every column that reaches them.
                    DateTime loc = utc.ToLocalTime();
                    e.Value = loc.ToShortDateString() + " " + loc.ToShortTimeString();
                    e.FormattingApplied = true;
                }
                if (colKpiPower != null && e.ColumnIndex == colKpiPower.Index)
                {
                    // Each KPI column uses the row's own stored threshold when there is one, and
                    // the static default from MekmDsysConfig otherwise. The third argument is the
                    // matching default from ctrlDbConfigKpi.
                    FormatKpi(e, dxCenterRow.IsKpiThresholdPowerNull() ? MekmDsysConfig.sPowerThresholds : dxCenterRow.KpiThresholdPower, ctrlDbConfigKpi.PowerDefault);
                }
                if (colKpiLogin != null && e.ColumnIndex == colKpiLogin.Index)
                {
                    FormatKpi(e, dxCenterRow.IsKpiThresholdLoginNull() ? MekmDsysConfig.sLoginThresholds : dxCenterRow.KpiThresholdLogin, ctrlDbConfigKpi.LoginDefault);
                }
                if (colKpiUsed != null && e.ColumnIndex == colKpiUsed.Index)
                {
                    FormatKpi(e, dxCenterRow.IsKpiThresholdUsedNull() ? MekmDsysConfig.sUsedThresholds : dxCenterRow.KpiThresholdUsed, ctrlDbConfigKpi.UsedDefault);
                }
                if (colKpiTotal != null && e.ColumnIndex == colKpiTotal.Index)
                {
                    FormatKpi(e, dxCenterRow.IsKpiThresholdTotalNull() ? MekmDsysConfig.sTotalThresholds : dxCenterRow.KpiThresholdTotal, ctrlDbConfigKpi.TotalDefault);
                }
                if (colKpiBls != null && e.ColumnIndex == colKpiBls.Index)
                {
                    FormatKpi(e, dxCenterRow.IsKpiThresholdBlsNull() ? MekmDsysConfig.sBlsThresholds : dxCenterRow.KpiThresholdBls, ctrlDbConfigKpi.BlsDefault);
                }
                if (colKpiFactorY != null && e.ColumnIndex == colKpiFactorY.Index
                                            && e.Value != null && e.Value.GetType() == typeof(int))
                {
                    // Faktor als Einserstelle+Dezimalstellen, ganze Zahl; Sonderformat
                    e.Value = ((double)(int)e.Value / 100.0).ToString("0.0");
                    e.FormattingApplied = true;
                }

                // When the column does not exist, colCrashCountLastFullDay?.Index is null, and
                // comparing an int with null is false, so the block is skipped without a null
                // test. The value is a day count added to Globals.NullDate, e.g. 10 gives the
                // short date ten days after NullDate.
                if (e.ColumnIndex == colCrashCountLastFullDay?.Index)
                { // Sonderformat aus Standardformat, Zeitdifferenz in Tage seit 01.01.1970
                    if (e.Value?.GetType() == typeof(int))
                    {
                        e.Value = Globals.NullDate.AddDays((int)e.Value).ToShortDateString();
                        e.FormattingApplied = true;
                    }
                }

                if (e.ColumnIndex == colCrashCountIValue?.Index)
                { // Aggregierter Wert Ereigniszähler I
                    if (e.Value?.GetType() == typeof(int))
                    {
                        // Each counter value column passes the row plus name strings for its days,
                        // alarm state and alarm profile. The blocks for counters II and III differ
                        // only in these names.
                        FormatCrashCountValue(e, dxCenterRow, "CrashCount1Days", "CrashCount1AlarmState", "AlarmProfileCrashCountI");
                    }
                }
                if (e.ColumnIndex == colCrashCountIIValue?.Index)
                { // Aggregierter Wert Ereigniszähler II
                    if (e.Value?.GetType() == typeof(int))
                    {
                        FormatCrashCountValue(e, dxCenterRow, "CrashCount2Days", "CrashCount2AlarmState", "AlarmProfileCrashCountII");
                    }
                }
                if (e.ColumnIndex == colCrashCountIIIValue?.Index)
                { // Aggregierter Ereigniszähler III
                    if (e.Value?.GetType() == typeof(int))
                    {
                        FormatCrashCountValue(e, dxCenterRow, "CrashCount3Days", "CrashCount3AlarmState", "AlarmProfileCrashCountIII");
                    }
                }
                if (e.ColumnIndex == colCrashCountIDays?.Index)
                { // Zeitraum Ereigniszähler I
                    if (e.Value?.GetType() == typeof(int))
                    {
                        // The day-count columns pass the same three names as the value column of
                        // the same counter, and only the helper that is called differs.
                        FormatCrashCountDays(e, dxCenterRow, "CrashCount1Days", "CrashCount1AlarmState", "AlarmProfileCrashCountI");
                    }
                }
                if (e.ColumnIndex == colCrashCountIIDays?.Index)
                { // Zeitraum Ereigniszähler II
                    if (e.Value?.GetType() == typeof(int))
                    {
                        FormatCrashCountDays(e, dxCenterRow, "CrashCount2Days", "CrashCount2AlarmState", "AlarmProfileCrashCountII");
                    }
                }
                if (e.ColumnIndex == colCrashCountIIIDays?.Index)
                { // Zeitraum Ereigniszähler III
                    if (e.Value?.GetType() == typeof(int))
                    {
                        FormatCrashCountDays(e, dxCenterRow, "CrashCount3Days", "CrashCount3AlarmState", "AlarmProfileCrashCountIII");
                    }
                }

                if (e.ColumnIndex == colRelCrashCountIPercent?.Index)
                { // Relativer Aggregierter Wert (%) Ereigniszähler I
                    if (e.Value?.GetType() == typeof(double))
                    {
                        // The relative counters require a double value and pass four names each:
                        // days, value before, alarm state and alarm profile.
                        FormatRelCrashCountPercent(e, dxCenterRow, "RelCrashCount1Days", "RelCrashCount1ValueBefore", "RelCrashCount1AlarmState", "AlarmProfileRelCrashCountI");
                    }
                }
                if (e.ColumnIndex == colRelCrashCountIIPercent?.Index)
                { // Relativer Aggregierter Wert (%) Ereigniszähler II
                    if (e.Value?.GetType() == typeof(double))
                    {
                        FormatRelCrashCountPercent(e, dxCenterRow, "RelCrashCount2Days", "RelCrashCount2ValueBefore", "RelCrashCount2AlarmState", "AlarmProfileRelCrashCountII");
                    }
                }
                if (e.ColumnIndex == colRelCrashCountIIIPercent?.Index)
                { // Relativer Aggregierter Wert (%) Ereigniszähler III
                    if (e.Value?.GetType() == typeof(double))
                    {
                        FormatRelCrashCountPercent(e, dxCenterRow, "RelCrashCount3Days", "RelCrashCount3ValueBefore", "RelCrashCount3AlarmState", "AlarmProfileRelCrashCountIII");
                    }
                }

                if (e.ColumnIndex == colRelCrashCountIValue?.Index)
                { // Relativer Aggregierter Wert Ereigniszähler I
                    if (e.Value?.GetType() == typeof(double))
                    {
                        // The relative value columns pass the same four names as the percent
                        // columns of the same counter, but to FormatRelCrashCountValue.
                        FormatRelCrashCountValue(e, dxCenterRow, "RelCrashCount1Days", "RelCrashCount1ValueBefore", "RelCrashCount1AlarmState", "AlarmProfileRelCrashCountI");
                    }
                }
                if (e.ColumnIndex == colRelCrashCountIIValue?.Index)
                { // Relativer Aggregierter Wert Ereigniszähler II
                    if (e.Value?.GetType() == typeof(double))
                    {
                        FormatRelCrashCountValue(e, dxCenterRow, "RelCrashCount2Days", "RelCrashCount2ValueBefore", "RelCrashCount2AlarmState", "AlarmProfileRelCrashCountII");
                    }
                }
                if (e.ColumnIndex == colRelCrashCountIIIValue?.Index)
                { // Relativer Aggregierter Ereigniszähler III
                    if (e.Value?.GetType() == typeof(double))
                    {
                        FormatRelCrashCountValue(e, dxCenterRow, "RelCrashCount3Days", "RelCrashCount3ValueBefore", "RelCrashCount3AlarmState", "AlarmProfileRelCrashCountIII");
                    }
                }
                if (e.ColumnIndex == colRelCrashCountIDays?.Index)
                { // Relativer Zeitraum Ereigniszähler I
                    if (e.Value?.GetType() == typeof(double))
                    {
                        // The relative period columns complete the set of three helpers for each
                        // relative counter, again with identical name arguments.
                        FormatRelCrashCountDays(e, dxCenterRow, "RelCrashCount1Days", "RelCrashCount1ValueBefore", "RelCrashCount1AlarmState", "AlarmProfileRelCrashCountI");
                    }
                }
                if (e.ColumnIndex == colRelCrashCountIIDays?.Index)
                { // Relativer Zeitraum Ereigniszähler II
                    if (e.Value?.GetType() == typeof(double))
                    {
                        FormatRelCrashCountDays(e, dxCenterRow, "RelCrashCount2Days", "RelCrashCount2ValueBefore", "RelCrashCount2AlarmState", "AlarmProfileRelCrashCountII");
                    }
                }
                if (e.ColumnIndex == colRelCrashCountIIIDays?.Index)
                { // Relativer Zeitraum Ereigniszähler III
                    if (e.Value?.GetType() == typeof(double))
                    {
                        FormatRelCrashCountDays(e, dxCenterRow, "RelCrashCount3Days", "RelCrashCount3ValueBefore", "RelCrashCount3AlarmState", "AlarmProfileRelCrashCountIII");
                    }
                }

                if (e.ColumnIndex == colRelCrashCountRefIPercent?.Index)
                { // Vergleichsreferenz Relativer Aggregierter Wert (%) Ereigniszähler I
                    if (e.Value?.GetType() == typeof(double))
                    {
                        // The reference columns pass only two names, the previous-period days and
                        // the alarm profile, and no alarm state.
                        FormatRelCrashCountRefPercent(e, dxCenterRow, "RelCrashCount1DaysBefore", "AlarmProfileRelCrashCountI");
                    }
                }
                if (e.ColumnIndex == colRelCrashCountRefIIPercent?.Index)
                { // Vergleichsreferenz Relativer Aggregierter Wert (%) Ereigniszähler II
                    if (e.Value?.GetType() == typeof(double))
                    {
                        FormatRelCrashCountRefPercent(e, dxCenterRow, "RelCrashCount2DaysBefore", "AlarmProfileRelCrashCountII");
                    }
                }
                if (e.ColumnIndex == colRelCrashCountRefIIIPercent?.Index)
                { // Vergleichsreferenz  Relativer Aggregierter Wert (%) Ereigniszähler III
                    if (e.Value?.GetType() == typeof(double))
                    {
                        FormatRelCrashCountRefPercent(e, dxCenterRow, "RelCrashCount3DaysBefore", "AlarmProfileRelCrashCountIII");
                    }
                }

                if (e.ColumnIndex == colRelCrashCountRefIValue?.Index)
                { // Vergleichsreferenz Relativer Aggregierter Wert Ereigniszähler I
                    if (e.Value?.GetType() == typeof(double))
                    {
                        FormatRelCrashCountRefValue(e, dxCenterRow, "RelCrashCount1DaysBefore", "AlarmProfileRelCrashCountI");
                    }
                }
                if (e.ColumnIndex == colRelCrashCountRefIIValue?.Index)
                { // Vergleichsreferenz Relativer Aggregierter Wert Ereigniszähler II
                    if (e.Value?.GetType() == typeof(double))
                    {
                        FormatRelCrashCountRefValue(e, dxCenterRow, "RelCrashCount2DaysBefore", "AlarmProfileRelCrashCountII");
                    }
                }
                if (e.ColumnIndex == colRelCrashCountRefIIIValue?.Index)
                { // Vergleichsreferenz Relativer Aggregierter Ereigniszähler III
                    if (e.Value?.GetType() == typeof(double))
                    {
                        FormatRelCrashCountRefValue(e, dxCenterRow, "RelCrashCount3DaysBefore", "AlarmProfileRelCrashCountIII");
                    }
                }
                if (e.ColumnIndex == colRelCrashCountRefIDays?.Index)
                { // Vergleichsreferenz Relativer Zeitraum Ereigniszähler I
                    if (e.Value?.GetType() == typeof(double))
                    {
                        FormatRelCrashCountRefDays(e, dxCenterRow, "RelCrashCount1DaysBefore", "AlarmProfileRelCrashCountI");
                    }
                }
                if (e.ColumnIndex == colRelCrashCountRefIIDays?.Index)
                { // Vergleichsreferenz Relativer Zeitraum Ereigniszähler II
                    if (e.Value?.GetType() == typeof(double))
                    {
                        FormatRelCrashCountRefDays(e, dxCenterRow, "RelCrashCount2DaysBefore", "AlarmProfileRelCrashCountII");
                    }
                }
                if (e.ColumnIndex == colRelCrashCountRefIIIDays?.Index)
                { // Vergleichsreferenz Relativer Zeitraum Ereigniszähler III
                    if (e.Value?.GetType() == typeof(double))
                    {
                        FormatRelCrashCountRefDays(e, dxCenterRow, "RelCrashCount3DaysBefore", "AlarmProfileRelCrashCountIII");
                    }
                }

                // Five per-user Btr columns and five per-user Eff columns are matched by array
                // index. A non-negative Int64 is formatted with FormatBtr, so 0 still shows a
                // formatted zero, while negatives, nulls and other types show an empty cell.
                for (int i = 0; i < 5; i++)
                {
                    if ((colLastUserBtrValue[i] != null && e.ColumnIndex == colLastUserBtrValue[i].Index)
                        || (colLastUserEffValue[i] != null && e.ColumnIndex == colLastUserEffValue[i].Index))
                    { // Nutzer Btr
                        if (e.Value != null && e.Value.GetType() == typeof(Int64) && (Int64)e.Value >= 0)
                        {
                            e.Value = MekmUserSettings.UserSettings.FormatBtr((Int64)e.Value);
                            e.FormattingApplied = true;
                        }
                        else
                        {
                            e.Value = "";
                            e.FormattingApplied = true;
                        }
                        return;
                    }
                }

                if ((colLastBtrValue != null && e.ColumnIndex == colLastBtrValue.Index)
                    || (colLastEffValue != null && e.ColumnIndex == colLastEffValue.Index))
                { // Btr Letztes Ereignis
                    // The last Btr and Eff columns use the same rule: non-negative Int64 values go
                    // through FormatBtr, and everything else shows an empty cell.
                    if (e.Value != null && e.Value.GetType() == typeof(Int64) && (Int64)e.Value >= 0)
                    {
                        e.Value = MekmUserSettings.UserSettings.FormatBtr((Int64)e.Value);
                        e.FormattingApplied = true;
                    }
                    else
                    {
                        e.Value = "";
                        e.FormattingApplied = true;
                    }
                    return;
                }
                if ((colLastRelBtrValue != null && e.ColumnIndex == colLastRelBtrValue.Index)
                    || (colLastRelEffValue != null && e.ColumnIndex == colLastRelEffValue.Index))
                { // Btr Letztes Ereignis
                    if (e.Value != null && e.Value.GetType() == typeof(Int64) && (Int64)e.Value > 0)
                    {
                        // The Int64 packs the numerator in its low 32 bits and the day count in
                        // its high 32 bits. The percentage divides the numerator by days × 864,
                        // which is days × 86,400 / 100. Example: (7L << 32) | 302400 gives 302400
                        // / 6048 = 50.0, shown with the formatted Btr, "7", the translated Days
                        // and "(50.0%)".
                        int btrNomValue = (int)((long)e.Value & 0x00000000FFFFFFFF);
                        int btrDenom = (int)((long)e.Value >> 32);
                        double relvalue = (double)btrNomValue / (double)(btrDenom * 24 * 36);
                        e.Value = MekmUserSettings.UserSettings.FormatBtr(btrNomValue) + " / " + btrDenom.ToString() + " " + CommonTranslations.Days + " (" + relvalue.ToString("0.0") + "%)";
                        // The Btr column is coloured by RelBtrAlarmState and the Eff column by
                        // RelEffAlarmState, with null passed when that state is not stored.
                        if (colLastRelBtrValue != null && e.ColumnIndex == colLastRelBtrValue.Index)
                            SetAlarmState(e, !dxCenterRow.IsRelBtrAlarmStateNull() ? dxCenterRow.RelBtrAlarmState : (byte?)null);
                        else
                            SetAlarmState(e, !dxCenterRow.IsRelEffAlarmStateNull() ? dxCenterRow.RelEffAlarmState : (byte?)null);
                        e.FormattingApplied = true;
                    }
                    else
                    {
                        e.Value = "";
                        e.FormattingApplied = true;
                    }
                    return;
                }

                for (var i = 0; i < 10; i++)
                {
                    // Each of the ten Btr due columns maps to the same index in
                    // SoftwareUser.InfoCenterSetBtr and to the BtrNAlarmState field with N = i +
                    // 1. Null, DBNull or Int64.MaxValue means there is no due value: the cell is
                    // empty, the button is hidden and the colours are neutral. A positive value is
                    // formatted and coloured by its state. Zero, negatives and other types show
                    // Inactive with the button still offered.
                    if (colNextBtrAlarm[i] != null && e.ColumnIndex == colNextBtrAlarm[i].Index)
                    { // Btr Fälligkeiten
                        if (e.Value == null
                            || e.Value.GetType() == typeof(DBNull)
                            || (e.Value.GetType() == typeof(Int64) && (Int64)e.Value == Int64.MaxValue))
                        {
                            // The direct casts of the cell in this loop require
                            // RwDataGridViewImageTextBoxCell cells, and any other cell type throws
                            // and ends in the error dialog.
                            e.Value = "";

                            // Change AlarmButton
                            SetAlarmButtonVisible(SoftwareUser.InfoCenterSetBtr[i], (RwDataGridViewImageTextBoxCell)row.Cells[e.ColumnIndex], modulId, false);

                            // Set colors
                            SetAlarmState(e, null);

                            e.FormattingApplied = true;
                        }
                        else if (e.Value.GetType() == typeof(Int64) && (Int64)e.Value > 0)
                        {
                            e.Value = MekmUserSettings.UserSettings.FormatBtr((Int64)e.Value);

                            // Change AlarmButton
                            SetAlarmButtonVisible(SoftwareUser.InfoCenterSetBtr[i], (RwDataGridViewImageTextBoxCell)row.Cells[e.ColumnIndex], modulId, true);

                            // Set colors
                            switch (i)
                            {
                                case 0:
                                    SetAlarmState(e, !dxCenterRow.IsBtr1AlarmStateNull() ? dxCenterRow.Btr1AlarmState : (byte?)null);
                                    break;
                                case 1:
                                    SetAlarmState(e, !dxCenterRow.IsBtr2AlarmStateNull() ? dxCenterRow.Btr2AlarmState : (byte?)null);
                                    break;
                                case 2:
                                    SetAlarmState(e, !dxCenterRow.IsBtr3AlarmStateNull() ? dxCenterRow.Btr3AlarmState : (byte?)null);
                                    break;
                                case 3:
                                    SetAlarmState(e, !dxCenterRow.IsBtr4AlarmStateNull() ? dxCenterRow.Btr4AlarmState : (byte?)null);
                                    break;
                                case 4:
                                    SetAlarmState(e, !dxCenterRow.IsBtr5AlarmStateNull() ? dxCenterRow.Btr5AlarmState : (byte?)null);
                                    break;
                                case 5:
                                    SetAlarmState(e, !dxCenterRow.IsBtr6AlarmStateNull() ? dxCenterRow.Btr6AlarmState : (byte?)null);
                                    break;
                                case 6:
                                    SetAlarmState(e, !dxCenterRow.IsBtr7AlarmStateNull() ? dxCenterRow.Btr7AlarmState : (byte?)null);
                                    break;
                                case 7:
                                    SetAlarmState(e, !dxCenterRow.IsBtr8AlarmStateNull() ? dxCenterRow.Btr8AlarmState : (byte?)null);
                                    break;
                                case 8:
                                    SetAlarmState(e, !dxCenterRow.IsBtr9AlarmStateNull() ? dxCenterRow.Btr9AlarmState : (byte?)null);
                                    break;
                                case 9:
                                    SetAlarmState(e, !dxCenterRow.IsBtr10AlarmStateNull() ? dxCenterRow.Btr10AlarmState : (byte?)null);
                                    break;
                                default:
                                    SetAlarmState(e, !dxCenterRow.IsBtr1AlarmStateNull() ? dxCenterRow.Btr1AlarmState : (byte?)null);
                                    break;
                            }
                            e.FormattingApplied = true;
                        }
                        else
                        {
                            // Zero or a negative due value means the due entry is inactive, so
                            // SetAlarmStateInactive chooses the colours instead of a stored state.
                            e.Value = CommonTranslations.Inactive;

                            // Change AlarmButton
                            SetAlarmButtonVisible(SoftwareUser.InfoCenterSetBtr[i], (RwDataGridViewImageTextBoxCell)row.Cells[e.ColumnIndex], modulId, true);

                            // Set colors
                            SetAlarmStateInactive(e);
                            e.FormattingApplied = true;
                        }
                        return;
                    }
                }

                for (var i = 0; i < 10; i++)
                {
                    // The "in" columns show the distance to the due value instead of the value
                    // itself. Their empty and Inactive cases match the due columns above,
                    // including the same button right index.
                    if (colNextBtrAlarmIn[i] != null && e.ColumnIndex == colNextBtrAlarmIn[i].Index)
                    { // Btr Fälligkeiten
                        if (e.Value == null
                            || e.Value.GetType() == typeof(DBNull)
                            || (e.Value.GetType() == typeof(Int64) && (Int64)e.Value == Int64.MaxValue))
                        {
                            e.Value = "";

                            // Change AlarmButton
                            SetAlarmButtonVisible(SoftwareUser.InfoCenterSetBtr[i], (RwDataGridViewImageTextBoxCell)row.Cells[e.ColumnIndex], modulId, false);

                            // Set colors
                            SetAlarmState(e, null);

                            e.FormattingApplied = true;
                        }
                        else if (e.Value.GetType() == typeof(Int64) && (Int64)e.Value > 0)
                        {
                            var prefix = "+";
                            Int64? old = null;
                            Int64? rel = null;
                            // AlarmType[i] chooses the counter base for this due entry: 0 uses the
                            // Btr counter and the relative Btr value, and any other value uses the
                            // Eff ones.
                            if (MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmType[i] == 0)
                            {
                                if (!dxCenterRow.IsLastBtrCounterNull())
                                    old = dxCenterRow.LastBtrCounter;
                                if (!dxCenterRow.IsLastRelBtrNull())
                                    rel = dxCenterRow.LastRelBtr;
                            }
                            else
                            {
                                if (!dxCenterRow.IsLastEffCounterNull())
                                    old = dxCenterRow.LastEffCounter;
                                if (!dxCenterRow.IsLastRelEffNull())
                                    rel = dxCenterRow.LastRelEff;
                            }
                            // The subtraction is lifted to long?, so with no stored counter the
                            // result is null and ?? turns it into 0. Example: a due value of
                            // 10,800 with a counter of 3,600 leaves 7,200.
                            Int64 tmpDiff = (Int64)e.Value - old ?? 0;
                            double? forecast = null;
                            if (tmpDiff > 0 && old != null && rel != null)
                            {
                                // rel packs the used amount in its low 32 bits and the day count
                                // in its high 32 bits. The forecast is computed in integer
                                // arithmetic before the cast: 7200 × 30 / 36000 = 6, shown as 6.0,
                                // and any fraction is dropped before it reaches the double. A used
                                // amount of 0 skips the forecast.
                                int nom = (int)(rel & 0x00000000FFFFFFFF);
                                int denom = (int)(rel >> 32);
                                if (nom > 0)
                                {
                                    forecast = (double)(tmpDiff * denom / nom);
                                }
                            }
                            // A past-due value is shown with "-" and its magnitude. The forecast
                            // is computed only for positive remainders, so a past-due row shows
                            // none.
                            if (tmpDiff < 0)
                            {
                                tmpDiff *= -1;
                                prefix = "-";
                            }
                            if (old != null)
                            {
                                // The remainder is taken as seconds, and total hours are not
                                // capped at 24: 90,061 s becomes "+25:01:01". Without a stored
                                // counter the remainder cannot be computed and "?" is shown
                                // instead.
                                var ts = new TimeSpan(tmpDiff * TimeSpan.TicksPerSecond);
                                string forecastPart = "";
                                if (forecast != null)
                                {
                                    forecastPart = "(" + String.Format(CommonTranslations.Forecast, forecast.Value.ToString("0.0")) + ") ";
                                }
                                e.Value = forecastPart + prefix + (long)ts.TotalHours + ":" + ts.Minutes.ToString("00") + ":" + ts.Seconds.ToString("00");
                            }
                            else
                            {
                                e.Value = "?";
                            }

                            // Change AlarmButton
                            SetAlarmButtonVisible(SoftwareUser.InfoCenterSetBtr[i], (RwDataGridViewImageTextBoxCell)row.Cells[e.ColumnIndex], modulId, true);

                            // Set colors
                            switch (i)
                            {
                                // Colouring uses the same per-index alarm states as the due
                                // columns, so both cells of one due entry always share a colour.
                                case 0:
                                    SetAlarmState(e, !dxCenterRow.IsBtr1AlarmStateNull() ? dxCenterRow.Btr1AlarmState : (byte?)null);
                                    break;
                                case 1:
                                    SetAlarmState(e, !dxCenterRow.IsBtr2AlarmStateNull() ? dxCenterRow.Btr2AlarmState : (byte?)null);
                                    break;
                                case 2:
                                    SetAlarmState(e, !dxCenterRow.IsBtr3AlarmStateNull() ? dxCenterRow.Btr3AlarmState : (byte?)null);
                                    break;
                                case 3:
                                    SetAlarmState(e, !dxCenterRow.IsBtr4AlarmStateNull() ? dxCenterRow.Btr4AlarmState : (byte?)null);
                                    break;
                                case 4:
                                    SetAlarmState(e, !dxCenterRow.IsBtr5AlarmStateNull() ? dxCenterRow.Btr5AlarmState : (byte?)null);
                                    break;
                                case 5:
                                    SetAlarmState(e, !dxCenterRow.IsBtr6AlarmStateNull() ? dxCenterRow.Btr6AlarmState : (byte?)null);
                                    break;
                                case 6:
                                    SetAlarmState(e, !dxCenterRow.IsBtr7AlarmStateNull() ? dxCenterRow.Btr7AlarmState : (byte?)null);
                                    break;
                                case 7:
                                    SetAlarmState(e, !dxCenterRow.IsBtr8AlarmStateNull() ? dxCenterRow.Btr8AlarmState : (byte?)null);
                                    break;
                                case 8:
                                    SetAlarmState(e, !dxCenterRow.IsBtr9AlarmStateNull() ? dxCenterRow.Btr9AlarmState : (byte?)null);
                                    break;
                                case 9:
                                    SetAlarmState(e, !dxCenterRow.IsBtr10AlarmStateNull() ? dxCenterRow.Btr10AlarmState : (byte?)null);
                                    break;
                                default:
                                    SetAlarmState(e, !dxCenterRow.IsBtr1AlarmStateNull() ? dxCenterRow.Btr1AlarmState : (byte?)null);
                                    break;
                            }

                            e.FormattingApplied = true;
                        }
                        else
                        {
                            e.Value = CommonTranslations.Inactive;

                            // Change AlarmButton
                            SetAlarmButtonVisible(SoftwareUser.InfoCenterSetBtr[i], (RwDataGridViewImageTextBoxCell)row.Cells[e.ColumnIndex], modulId, true);

                            // Set colors
                            SetAlarmStateInactive(e);
                            e.FormattingApplied = true;
                        }
                        return;
                    }
                }
                if ((colRelBtrLimit != null && e.ColumnIndex == colRelBtrLimit.Index)
                    || (colRelEffLimit != null && e.ColumnIndex == colRelEffLimit.Index))//relBtr
                { // Btr oder eff Letztes Ereignis Warnlimit
                    // This is the warning-limit column, with the "> " prefix. It uses the same
                    // 32/32-bit packing and percentage as the last relative Btr column.
                    if (e.Value != null && e.Value.GetType() == typeof(Int64) && (Int64)e.Value > 0)
                    {
                        int btrNomValue = (int)((long)e.Value & 0x00000000FFFFFFFF);
                        int btrDenom = (int)((long)e.Value >> 32);
                        double relvalue = (double)btrNomValue / (double)(btrDenom * 24 * 36);
                        e.Value = "> " + MekmUserSettings.UserSettings.FormatBtr(btrNomValue) + " / " + btrDenom.ToString() + " " + CommonTranslations.Days + " (" + relvalue.ToString("0.0") + "%)";
                        byte? alarmState = colRelBtrLimit != null && e.ColumnIndex == colRelBtrLimit.Index ? (!dxCenterRow.IsRelBtrAlarmStateNull() ? dxCenterRow.RelBtrAlarmState : (byte?)null) : (!dxCenterRow.IsRelEffAlarmStateNull() ? dxCenterRow.RelEffAlarmState : (byte?)null);
                        // In this column a stored state of 1 is passed as 0, and every other
                        // state, including null, is passed unchanged.
                        if ((int?)alarmState == 1)
                        {
                            SetAlarmState(e, (byte)0);
                        }
                        else
                        {
                            SetAlarmState(e, alarmState);
                        }
                        e.FormattingApplied = true;
                    }
                    else
                    {
                        e.Value = "";
                        SetAlarmState(e, null);
                        e.FormattingApplied = true;
                    }
                }
                else if ((colRelBtrLimit2 != null && e.ColumnIndex == colRelBtrLimit2.Index)
                            || (colRelEffLimit2 != null && e.ColumnIndex == colRelEffLimit2.Index))

                { // Btr Letztes Ereignis Gefahrengrenze
                    // This is the danger-limit column, with the "< " prefix. It decodes the value
                    // the same way as the warning limit above.
                    if (e.Value != null && e.Value.GetType() == typeof(Int64) && (Int64)e.Value > 0)
                    {
                        int btrNomValue = (int)((long)e.Value & 0x00000000FFFFFFFF);
                        int btrDenom = (int)((long)e.Value >> 32);
                        double relvalue = (double)btrNomValue / (double)(btrDenom * 24 * 36);
                        e.Value = "< " + MekmUserSettings.UserSettings.FormatBtr(btrNomValue) + " / " + btrDenom.ToString() + " " + CommonTranslations.Days + " (" + relvalue.ToString("0.0") + "%)";
                        byte? alarmState = colRelBtrLimit2 != null && e.ColumnIndex == colRelBtrLimit2.Index ? (!dxCenterRow.IsRelBtrAlarmStateNull() ? dxCenterRow.RelBtrAlarmState : (byte?)null) : (!dxCenterRow.IsRelEffAlarmStateNull() ? dxCenterRow.RelEffAlarmState : (byte?)null);
                        // Here a stored state of 2 is passed as 0, and every other state is passed
                        // unchanged.
                        if ((int?)alarmState == 2)
                        {
                            SetAlarmState(e, (byte)0);
                        }
                        else
                        {
                            SetAlarmState(e, alarmState);
                        }
                        e.FormattingApplied = true;
                    }
                    else
                    {
                        e.Value = "";
                        SetAlarmState(e, null);
                        e.FormattingApplied = true;
                    }
                }

                if ((colLastWorkloadPowerValue != null && e.ColumnIndex == colLastWorkloadPowerValue.Index)
                    || (colLastWorkloadLoginValue != null && e.ColumnIndex == colLastWorkloadLoginValue.Index)
                    || (colLastWorkloadEffValue != null && e.ColumnIndex == colLastWorkloadEffValue.Index))
                { // Btr Last Event Workload
                    // The low 32 bits hold the load, where int.MaxValue means too little data, and
                    // the high 32 bits hold the number of test days. Example: (14L << 32) | 75
                    // gives load 75 over 14 days, passed to WorkloadValueShort. No return follows,
                    // so the CO2 checks below also run for these cells.
                    if (e.Value != null && e.Value.GetType() == typeof(Int64) && (Int64)e.Value > 0)
                    {
                        int load = (int)((long)e.Value & 0x00000000FFFFFFFF);
                        if (load == int.MaxValue)
                        {
                            e.Value = Translate("WorkloadInsufficientData", "zu wenig Daten");
                        }
                        else
                        {
                            int testdays = (int)((long)e.Value >> 32);
                            e.Value = String.Format(MekmTranslator.CommonTranslations.WorkloadValueShort, load, testdays);
                            // Each workload column needs a non-empty profile and a stored state of
                            // its own kind (power, login or Eff) to be coloured.
                            if (colLastWorkloadPowerValue != null && e.ColumnIndex == colLastWorkloadPowerValue.Index)
                                SetAlarmState(e, !dxCenterRow.IsAlarmProfileWorkloadPowerNull() && dxCenterRow.AlarmProfileWorkloadPower != Guid.Empty && !dxCenterRow.IsWorkloadPowerAlarmStateNull() ? dxCenterRow.WorkloadPowerAlarmState : (byte?)null);
                            else if (colLastWorkloadLoginValue != null && e.ColumnIndex == colLastWorkloadLoginValue.Index)
                                SetAlarmState(e, !dxCenterRow.IsAlarmProfileWorkloadLoginNull() && dxCenterRow.AlarmProfileWorkloadLogin != Guid.Empty && !dxCenterRow.IsWorkloadLoginAlarmStateNull() ? dxCenterRow.WorkloadLoginAlarmState : (byte?)null);
                            else
                                SetAlarmState(e, !dxCenterRow.IsAlarmProfileWorkloadEffNull() && dxCenterRow.AlarmProfileWorkloadEff != Guid.Empty && !dxCenterRow.IsWorkloadEffAlarmStateNull() ? dxCenterRow.WorkloadEffAlarmState : (byte?)null);
                        }
                    }
                    else
                    {
                        // A missing or non-positive value shows the translated no-data text when
                        // statistic auto-delete is activated, and the translated
                        // statistic-not-activated text otherwise.
                        if (MekmDatabaseSettings.DatabaseSettins.StatisticAutoDelete.Activated)
                        {
                            e.Value = Translate("WorkloadNoData", "keine Daten");
                        }
                        else
                        {
                            e.Value = Translate("StatistikNotActivated", "Statistikmodul nicht aktiviert");
                        }
                    }
                    e.FormattingApplied = true;
                }

                // The CO2 columns are formatted only while the database's CO2 auto sums are valid,
                // or when there is no Database object at all. Otherwise they keep their bound
                // values.
                if (Database == null || Database.AutoSums.CO2.Valid)
                {
                    if (colCO2Factor != null && e.ColumnIndex == colCO2Factor.Index)
                    { // CO2-factor
                        if (e.Value != null && e.Value.GetType() == typeof(int))
                        {
                            // The factor is stored in hundredths: 1250 becomes 12.50 and is shown
                            // as "12.50 kg/h", with the unit letters copied as literal text by the
                            // custom format.
                            e.Value = ((int)e.Value / 100.0).ToString("0.00 kg/h");
                            e.FormattingApplied = true;
                        }
                        else
                        {
                            e.Value = "";
                            e.FormattingApplied = true;
                        }
                        return;
                    }
                    if (colLastCO2Value != null && e.ColumnIndex == colLastCO2Value.Index)
                    { // CO2-value total
                        // Negative totals count as missing and show an empty cell. Example:
                        // 12,345.6 is shown as "12,346 kg" with the culture's group separator.
                        if (e.Value != null && e.Value.GetType() == typeof(double) && (double)e.Value >= 0)
                        {
                            e.Value = ((double)e.Value).ToString("#,##0 kg");
                            e.FormattingApplied = true;
                        }
                        else
                        {
                            e.Value = "";
                            e.FormattingApplied = true;
                        }
                        return;
                    }
                    if (colLastRelCO2Value != null && e.ColumnIndex == colLastRelCO2Value.Index)
                    { // CO2-value late event
                        // The day count is taken from the high 32 bits of LastRelEff. For example,
                        // (30L << 32) | x gives 30, so 1200 is shown as "1,200 kg / 30" followed
                        // by the translated Days. A missing LastRelEff empties the cell.
                        if (e.Value != null && e.Value.GetType() == typeof(double) && (double)e.Value > 0 && !dxCenterRow.IsLastRelEffNull())
                        {
                            int days = (int)(dxCenterRow.LastRelEff >> 32);
                            e.Value = ((double)e.Value).ToString("#,##0") + " kg / " + days.ToString() + " " + CommonTranslations.Days;
                            e.FormattingApplied = true;
                        }
                        else
                        {
                            e.Value = "";
                            e.FormattingApplied = true;
                        }
                        return;
                    }

                    if ((colCO2MonthBeforeLastQuality != null && e.ColumnIndex == colCO2MonthBeforeLastQuality.Index)
                        || (colCO2LastMonthQuality != null && e.ColumnIndex == colCO2LastMonthQuality.Index))
                    { // CO2-quality
                        if (e.Value != null && e.Value.GetType() == typeof(int))
                        {
                            // The custom "%" specifier multiplies by 100, so the stored
                            // thousandths become a percentage: 875 becomes 0.875 and is shown as
                            // "87.5 %".
                            e.Value = ((int)e.Value / 1000.0).ToString("0.0 %");
                            e.FormattingApplied = true;
                        }
                        else
                        {
                            e.Value = "";
                            e.FormattingApplied = true;
                        }
                        return;
                    }
                    if ((colCO2MonthBeforeLast != null && e.ColumnIndex == colCO2MonthBeforeLast.Index)
                        || (colCO2LastMonth != null && e.ColumnIndex == colCO2LastMonth.Index))
                    {
                        // CO2-Result
                        if (e.Value != null && e.Value.GetType() == typeof(double))
                        {
                            double result = (double)e.Value;
                            // A negative result is shown without its sign but in grey text, while
                            // a non-negative one uses ControlText.
                            if (result < 0)
                            {
                                result *= -1;
                                e.CellStyle.ForeColor = SystemColors.GrayText;
                            }
                            else
                            {
                                e.CellStyle.ForeColor = SystemColors.ControlText;
                            }
                            e.Value = ((double)result).ToString("#,##0 kg");
                            e.FormattingApplied = true;
                        }
                        else
                        {
                            e.Value = "";
                            e.FormattingApplied = true;
                        }
                        return;
                    }
                    if (colCO2Trend != null && e.ColumnIndex == colCO2Trend.Index)
                    {
                        // Trend

                        if (e.Value != null && e.Value.GetType() == typeof(double))
                        {
                            var result = (double)e.Value;
                            // The trend is sorted into bands stored in CellStyle.Tag: below -100
                            // gives 0, from -100 up to -20 gives 1, from -20 up to 20 gives 2,
                            // from 20 up to 100 gives 3, and 100 or more gives 4. Example: -50
                            // gives Tag 1.
                            if (result < -100)
                            { // Manually defined
                                e.CellStyle.Tag = 0;
                            }
                            else if (result < -20)
                            {
                                e.CellStyle.Tag = 1;
                            }
                            else if (result < 20)
                            {
                                e.CellStyle.Tag = 2;
                            }
                            else if (result < 100)
                            {
                                e.CellStyle.Tag = 3;
                            }
                            else
                            {
                                e.CellStyle.Tag = 4;
                            }
                            // Vorzeichenbehaftet in kg
                            e.Value = result.ToString("+#,##0.0;-#,##0.0") + " kg";
                            e.FormattingApplied = true;
                        }
                        else
                        {
                            e.Value = "";
                            e.FormattingApplied = true;
                        }
                        return;
                    }
                }

                for (var i = 0; i < 20; i++)
                {
                    // Twenty UVV due columns are each tied to InfoCenterSetUvv[i] and to the
                    // UvvNDaytime and UvvNAlarmState fields with N = i + 1. A null or DBNull value
                    // hides the alarm button, and any DateTime shows it. Values of other types
                    // pass both tests and only reach the return.
                    if (colNextUvvAlarm[i] != null && e.ColumnIndex == colNextUvvAlarm[i].Index)
                    { // Uvv Fälligkeiten
                        if (e.Value == null || e.Value.GetType() == typeof(DBNull))
                        {
                            e.Value = "";

                            // Change AlarmButton
                            SetAlarmButtonVisible(SoftwareUser.InfoCenterSetUvv[i], (RwDataGridViewImageTextBoxCell)row.Cells[e.ColumnIndex], modulId, false);

                            // Set colors
                            SetAlarmState(e, null);

                            e.FormattingApplied = true;
                        }
                        else if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                        {
                            // Change AlarmButton
                            SetAlarmButtonVisible(SoftwareUser.InfoCenterSetUvv[i], (RwDataGridViewImageTextBoxCell)row.Cells[e.ColumnIndex], modulId, true);

                            DateTime dt = (DateTime)e.Value;
                            // Dates in or before the year 2000 are shown as Inactive with inactive
                            // colours, and no daytime or alarm state is read.
                            if (dt.Year <= 2000)
                            {
                                e.Value = CommonTranslations.Inactive;
                                // Set colors
                                SetAlarmStateInactive(e);
                                e.FormattingApplied = true;
                            }
                            else
                            {
                                // daytime stays 0 when the row stores no daytime for this index,
                                // which later means the cell shows only the date.
                                int daytime = 0;
                                switch (i)
                                {
                                    case 0:
                                        if (!dxCenterRow.IsUvv1DaytimeNull())
                                        {
                                            daytime = dxCenterRow.Uvv1Daytime;
                                        }
                                        SetAlarmState(e, !dxCenterRow.IsUvv1AlarmStateNull() ? dxCenterRow.Uvv1AlarmState : (byte?)null);
                                        break;
                                    case 1:
                                        if (!dxCenterRow.IsUvv2DaytimeNull())
                                        {
                                            daytime = dxCenterRow.Uvv2Daytime;
                                        }
                                        SetAlarmState(e, !dxCenterRow.IsUvv2AlarmStateNull() ? dxCenterRow.Uvv2AlarmState : (byte?)null);
                                        break;
                                    case 2:
                                        if (!dxCenterRow.IsUvv3DaytimeNull())
                                        {
                                            daytime = dxCenterRow.Uvv3Daytime;
                                        }
                                        SetAlarmState(e, !dxCenterRow.IsUvv3AlarmStateNull() ? dxCenterRow.Uvv3AlarmState : (byte?)null);
                                        break;
                                    case 3:
                                        if (!dxCenterRow.IsUvv4DaytimeNull())
                                        {
                                            daytime = dxCenterRow.Uvv4Daytime;
                                        }
                                        SetAlarmState(e, !dxCenterRow.IsUvv4AlarmStateNull() ? dxCenterRow.Uvv4AlarmState : (byte?)null);
                                        break;
                                    case 4:
                                        if (!dxCenterRow.IsUvv5DaytimeNull())
                                        {
                                            daytime = dxCenterRow.Uvv5Daytime;
                                        }
                                        SetAlarmState(e, !dxCenterRow.IsUvv5AlarmStateNull() ? dxCenterRow.Uvv5AlarmState : (byte?)null);
                                        break;
                                    case 5:
                                        if (!dxCenterRow.IsUvv6DaytimeNull())
                                        {
                                            daytime = dxCenterRow.Uvv6Daytime;
                                        }
                                        SetAlarmState(e, !dxCenterRow.IsUvv6AlarmStateNull() ? dxCenterRow.Uvv6AlarmState : (byte?)null);
                                        break;
                                    case 6:
                                        if (!dxCenterRow.IsUvv7DaytimeNull())
                                        {
                                            daytime = dxCenterRow.Uvv7Daytime;
                                        }
                                        SetAlarmState(e, !dxCenterRow.IsUvv7AlarmStateNull() ? dxCenterRow.Uvv7AlarmState : (byte?)null);
                                        break;
                                    case 7:
                                        if (!dxCenterRow.IsUvv8DaytimeNull())
                                        {
                                            daytime = dxCenterRow.Uvv8Daytime;
                                        }
                                        SetAlarmState(e, !dxCenterRow.IsUvv8AlarmStateNull() ? dxCenterRow.Uvv8AlarmState : (byte?)null);
                                        break;
                                    case 8:
                                        if (!dxCenterRow.IsUvv9DaytimeNull())
                                        {
                                            daytime = dxCenterRow.Uvv9Daytime;
                                        }
                                        SetAlarmState(e, !dxCenterRow.IsUvv9AlarmStateNull() ? dxCenterRow.Uvv9AlarmState : (byte?)null);
                                        break;
                                    case 9:
                                        if (!dxCenterRow.IsUvv10DaytimeNull())
                                        {
                                            daytime = dxCenterRow.Uvv10Daytime;
                                        }
                                        SetAlarmState(e, !dxCenterRow.IsUvv10AlarmStateNull() ? dxCenterRow.Uvv10AlarmState : (byte?)null);
                                        break;
                                    case 10:
                                        if (!dxCenterRow.IsUvv11DaytimeNull())
                                        {
                                            daytime = dxCenterRow.Uvv11Daytime;
                                        }
                                        SetAlarmState(e, !dxCenterRow.IsUvv11AlarmStateNull() ? dxCenterRow.Uvv11AlarmState : (byte?)null);
                                        break;
                                    case 11:
                                        if (!dxCenterRow.IsUvv12DaytimeNull())
                                        {
                                            daytime = dxCenterRow.Uvv12Daytime;
                                        }
                                        SetAlarmState(e, !dxCenterRow.IsUvv12AlarmStateNull() ? dxCenterRow.Uvv12AlarmState : (byte?)null);
                                        break;
                                    case 12:
                                        if (!dxCenterRow.IsUvv13DaytimeNull())
                                        {
                                            daytime = dxCenterRow.Uvv13Daytime;
                                        }
                                        SetAlarmState(e, !dxCenterRow.IsUvv13AlarmStateNull() ? dxCenterRow.Uvv13AlarmState : (byte?)null);
                                        break;
                                    case 13:
                                        if (!dxCenterRow.IsUvv14DaytimeNull())
                                        {
                                            daytime = dxCenterRow.Uvv14Daytime;
                                        }
                                        SetAlarmState(e, !dxCenterRow.IsUvv14AlarmStateNull() ? dxCenterRow.Uvv14AlarmState : (byte?)null);
                                        break;
                                    case 14:
                                        if (!dxCenterRow.IsUvv15DaytimeNull())
                                        {
                                            daytime = dxCenterRow.Uvv15Daytime;
                                        }
                                        SetAlarmState(e, !dxCenterRow.IsUvv15AlarmStateNull() ? dxCenterRow.Uvv15AlarmState : (byte?)null);
                                        break;
                                    case 15:
                                        if (!dxCenterRow.IsUvv16DaytimeNull())
                                        {
                                            daytime = dxCenterRow.Uvv16Daytime;
                                        }
                                        SetAlarmState(e, !dxCenterRow.IsUvv16AlarmStateNull() ? dxCenterRow.Uvv16AlarmState : (byte?)null);
                                        break;
                                    case 16:
                                        if (!dxCenterRow.IsUvv17DaytimeNull())
                                        {
                                            daytime = dxCenterRow.Uvv17Daytime;
                                        }
                                        SetAlarmState(e, !dxCenterRow.IsUvv17AlarmStateNull() ? dxCenterRow.Uvv17AlarmState : (byte?)null);
                                        break;
                                    case 17:
                                        if (!dxCenterRow.IsUvv18DaytimeNull())
                                        {
                                            daytime = dxCenterRow.Uvv18Daytime;
                                        }
                                        SetAlarmState(e, !dxCenterRow.IsUvv18AlarmStateNull() ? dxCenterRow.Uvv18AlarmState : (byte?)null);
                                        break;
                                    case 18:
                                        if (!dxCenterRow.IsUvv19DaytimeNull())
                                        {
                                            daytime = dxCenterRow.Uvv19Daytime;
                                        }
                                        SetAlarmState(e, !dxCenterRow.IsUvv19AlarmStateNull() ? dxCenterRow.Uvv19AlarmState : (byte?)null);
                                        break;
                                    case 19:
                                        if (!dxCenterRow.IsUvv20DaytimeNull())
                                        {
                                            daytime = dxCenterRow.Uvv20Daytime;
                                        }
                                        SetAlarmState(e, !dxCenterRow.IsUvv20AlarmStateNull() ? dxCenterRow.Uvv20AlarmState : (byte?)null);
                                        break;
                                    default:
                                        SetAlarmStateInactive(e);
                                        break;
                                }
                                // A positive daytime is added in minutes and shown on a 24-hour
                                // clock. Example: 450 minutes gives the date followed by "07:30".
                                // Zero or negative values show only the short date.
                                if (daytime <= 0)
                                {
                                    e.Value = dt.ToShortDateString();
                                }
                                else
                                {
                                    dt = dt.AddMinutes(daytime);
                                    e.Value = dt.ToShortDateString() + " " + dt.ToString("HH:mm");
                                }
                                e.FormattingApplied = true;
                            }
                        }
                        return;
                    }
                }

                // Stammdaten-Spalten ohne DataPropertyName aus der Modultabelle anzeigen
                try
                {
                    DataGridViewColumn col = dgvData.Columns[e.ColumnIndex];
                    // Master-data columns without a DataPropertyName have no bound value. For
                    // these, the text is read from the module's Modules row through a column of
                    // the same name as the grid column.
                    if (col.DataPropertyName == "" && colStammdaten.Contains(col))
                    {
                        DataSetMekm3.ModulesRow r = Database.dsMekm3.Modules.FindByModulID(modulId);
                        e.Value = (string)r[col.Name];
                        e.FormattingApplied = true;
                        return;
                    }
                }
                catch (Exception ex)
                {
                    // Errors here are only written to the console. A missing Modules row or a
                    // value that is not a string, DBNull included, therefore leaves the cell
                    // unformatted instead of opening a dialog.
                    Console.WriteLine(ex.Message);
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any other exception from the branches above is reported through frmErrorBox with
                // the InfoCenterCellFormattingError number and the exception itself.
                frmErrorBox.ShowDialog(this, ErrorNums.InfoCenterCellFormattingError, ex.Message, ex);
            }
        }

    }

}
