/*
 * Fills the labels of the module info window from the current grid row and builds update and
 * command orders for the selected modules. SetValue and its siblings copy one cell of the shared
 * row into a label and take its colours from the grid's own dgvData_CellFormatting handler;
 * overdue alarms are registered with the blink timer. CalcNeedUpdateTypes fills ModulesToUpdate,
 * ModulesToInit, ModulesInvalid, skippedModules and CriticalConfigChanged, and
 * optUpdate_CheckedChanged reruns it whenever an update option becomes checked. btnUpdate_Click
 * reads those results, so the calculation must have run before the button is used, and the button
 * is enabled only when some module has orders. The command buttons each go through GetDestination
 * and CreateOrders, and the counter buttons first show a counter dialog through ShowCounterDialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using ValsaRa;
using MEKM3.Properties;
using MEKM3.DbIcons;
using MekmTranslator;
using MEKM3;
using MEKM3;
using MEKM3;
using IxleRia.RwDataGridView;
using NordeTro;
using System.Drawing.Imaging;
using System.IO;
using FenneRix;
using DravoTec.WinForms;
using System.Data.SqlClient;
using ComponentPro.Ftp;
using IxleRia.RwDataGridView;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.InteropServices;
using System.Linq.Expressions;

namespace MEKM3
{
    public partial class frmModulCenterInfoWindow : TransForm
    {
        #region subs

        #region SetValue
        /// <summary>
        /// Shows one cell of the current row in a label: the text is the prefix plus the cell's
        /// formatted value, and Tag keeps the raw value. The colours come from running the grid's
        /// dgvData_CellFormatting handler, with a null sender, on a new args object built from this
        /// cell, so the label takes the colours that handler gives the grid cell.
        /// </summary>
        private void SetValue(Label lbl, string prefix, int index)
        {
            DataGridViewCell cell = row.Cells[index];
            // When FormattedValue is null the null-conditional gives null, and the label shows
            // only the prefix.
            lbl.Text = prefix + cell.FormattedValue?.ToString();
            lbl.Tag = cell.Value;
            object value = cell.Value;
            DataGridViewCellStyle cstyle = cell.Style;

            // ********* Bug fix 10003
            DataGridViewCellFormattingEventArgs args =
                new DataGridViewCellFormattingEventArgs(index,
                    row.Index, value, cell.FormattedValueType, cstyle);

            // The handler works on args.CellStyle, and the label's colours are read from there
            // afterwards.
            info.dgvData_CellFormatting(null, args);

            // Color.Empty means no background was chosen, so the label takes the normal window
            // colour.
            if (args.CellStyle.BackColor == Color.Empty)
                lbl.BackColor = SystemColors.Window;
            else
                lbl.BackColor = args.CellStyle.BackColor;

            lbl.ForeColor = args.CellStyle.ForeColor;

            // A style Tag holding boolean true marks an overdue alarm. The label starts in the
            // colour of the current blink phase, joins BlinkLabels and starts the timer, so
            // tmrBlink_Tick toggles it together with every other overdue label. Any other Tag,
            // including a non-bool one, keeps the formatting colours.
            if (args.CellStyle.Tag != null && (args.CellStyle.Tag.GetType() == typeof(bool)) && (bool)args.CellStyle.Tag == true)
            {
                if (BlinkState)
                {
                    lbl.BackColor = MekmColors.AlarmOverdueBlink;
                }
                else
                {
                    lbl.BackColor = MekmColors.AlarmOverdue;
                }
                BlinkLabels.Add(lbl);
                tmrBlink.Start();
            }
        }

        /// <summary>
        /// Shows how far a transponder memory counter is from the master counter: the text is the
        /// transponder value minus the master value, so 120 and 100 give "20". "?" is shown when
        /// either cell is not a boxed Int32 (null, DBNull or another type) or when the master holds
        /// -1. The colours come from the formatting handler run for the transponder column. Unlike
        /// SetValue, Tag is not set and overdue blinking is not handled.
        /// </summary>
        private void SetValueMemTransponder(Label lbl, int TransponderMemIndex,
            int MasterMemIndex)
        {
            DataGridViewCell cell = row.Cells[TransponderMemIndex];
            // Any exception while reading or casting the cells also ends in "?", so every path
            // sets the text and none leaves text from an earlier row.
            try
            {
                if (cell.Value == null ||
                    (cell.Value.GetType() != typeof(Int32)))
                {
                    lbl.Text = "?";
                }
                else
                {
                    DataGridViewCell cellMaster = row.Cells[MasterMemIndex];
                    if (cellMaster.Value == null ||
                        (cellMaster.Value.GetType() != typeof(Int32)))
                    {
                        lbl.Text = "?";
                    }
                    else
                    {
                        int master = (Int32)cellMaster.Value;
                        if (master == -1)
                            lbl.Text = "?";
                        else
                            lbl.Text = ((Int32)cell.Value - master).ToString();
                    }
                }
            }
            catch
            {
                lbl.Text = "?";
            }
            // The colours are set even when the text is "?", using the transponder cell's value
            // and style.
            object value = cell.Value;
            DataGridViewCellStyle cstyle = cell.Style;

            // ********* Bug fix 10003
            DataGridViewCellFormattingEventArgs args =
                new DataGridViewCellFormattingEventArgs(TransponderMemIndex,
                    row.Index, value, cell.FormattedValueType, cstyle);

            info.dgvData_CellFormatting(null, args);

            if (args.CellStyle.BackColor == Color.Empty)
                lbl.BackColor = SystemColors.Window;
            else
                lbl.BackColor = args.CellStyle.BackColor;

            lbl.ForeColor = args.CellStyle.ForeColor;
        }

        /// <summary>
        /// Gives user counter index+1 (indexes 0 to 4 pick Btr1 to Btr5) as the current total minus
        /// the value stored in the RTC row, formatted by the user's counter format. For example,
        /// btr 5000 with Btr2 at 3000 and index 1 gives FormatBtr(2000). An empty string comes back
        /// when that counter has no name, when the stored value is null, or for any other index.
        /// </summary>
        private string GetUserBtrValue(DataSetDx.DxModulRtcRow rtc, long btr, int index)
        {
            // A counter with an empty configured name gives "" before the row is read at all.
            if (MekmDatabaseSettings.DatabaseSettins.UserCounters.Name[index] == "")
                return "";

            long btrm;
            switch (index)
            {
                case 0:
                    if (rtc.IsBtr1Null()) return "";
                    btrm = rtc.Btr1;
                    break;
                case 1:
                    if (rtc.IsBtr2Null()) return "";
                    btrm = rtc.Btr2;
                    break;
                case 2:
                    if (rtc.IsBtr3Null()) return "";
                    btrm = rtc.Btr3;
                    break;
                case 3:
                    if (rtc.IsBtr4Null()) return "";
                    btrm = rtc.Btr4;
                    break;
                case 4:
                    if (rtc.IsBtr5Null()) return "";
                    btrm = rtc.Btr5;
                    break;
                default:
                    return "";
            }

            // The value formatted is btr minus the stored value, so it is negative whenever the
            // stored value is the larger.
            return MekmUserSettings.UserSettings.FormatBtr(btr - btrm);
        }

        /// <summary>
        /// Follows the same scheme for the Eff counters: index 0 to 4 picks Eff1 to Eff5, the
        /// result is eff minus that stored value, and the same FormatBtr is used. For example, eff
        /// 900 with Eff1 at 400 and index 0 gives FormatBtr(500). An empty name, a null value or an
        /// index outside 0 to 4 gives "".
        /// </summary>
        private string GetUserEffValue(DataSetDx.DxModulRtcRow rtc, long eff, int index)
        {
            if (MekmDatabaseSettings.DatabaseSettins.UserCounters.Name[index] == "")
                return "";

            long efft;
            switch (index)
            {
                case 0:
                    if (rtc.IsEff1Null()) return "";
                    efft = rtc.Eff1;
                    break;
                case 1:
                    if (rtc.IsEff2Null()) return "";
                    efft = rtc.Eff2;
                    break;
                case 2:
                    if (rtc.IsEff3Null()) return "";
                    efft = rtc.Eff3;
                    break;
                case 3:
                    if (rtc.IsEff4Null()) return "";
                    efft = rtc.Eff4;
                    break;
                case 4:
                    if (rtc.IsEff5Null()) return "";
                    efft = rtc.Eff5;
                    break;
                default:
                    return "";
            }

            return MekmUserSettings.UserSettings.FormatBtr(eff - efft);
        }

        /// <summary>
        /// Draws the state flags of one cell as a row of 16×16 icons and puts the bitmap into the
        /// label. The width is counted from the set bits. The icons are drawn in the order of the
        /// column's SortOrderList: list position i, counted from 1, picks image i of iListHwState.
        /// </summary>
        private void SetModulStateImage(Label lbl, int index)
        {
            DataGridViewCell cell = row.Cells[index];
            ulong flags = 0;
            int images = 0;

            // A missing value, DBNull, or a flag value of 0 reserves room for one icon, which is
            // the Unknown icon drawn below.
            if (cell.FormattedValue == null || cell.FormattedValue.GetType() == typeof(DBNull))
                images = 1;
            else
            {
                // A string that does not parse as an unsigned number leaves flags at 0, so it also
                // shows as Unknown. Any other type is converted with Convert.ToUInt64, which
                // throws for values that cannot become UInt64.
                if (cell.FormattedValue.GetType() == typeof(string))
                    UInt64.TryParse((string)cell.FormattedValue, out flags);
                else
                    flags = Convert.ToUInt64(cell.FormattedValue);

                if (flags == 0)
                    images = 1;
                else
                {
                    // Counts the set bits across all 64 positions. For example, flags 5 (binary
                    // 101) gives 2 icons and a bitmap 32 pixels wide.
                    ulong f = flags;
                    for (int i = 1; i <= 64; i++)
                    {
                        if ((f & 1) == 1)
                            images++;
                        f = f >> 1;
                    }
                }
            }

            // The bitmap is 32-bit ARGB, so any area without an icon stays transparent.
            Bitmap bmp = new Bitmap(16 * images, 16, PixelFormat.Format32bppArgb);
            using (Graphics gBmp = Graphics.FromImage(bmp))
            {
                ulong f = flags;
                int j = 0;
                if (f == 0)
                {
                    gBmp.DrawImage(MekmManagerIcons.Unknown.ToBitmap(), j, 0, 16, 16);
                }
                else
                {
                    // The cell's column is expected to be an RwDataGridViewImageFieldColumn, whose
                    // SortOrderList gives the order in which the flags are drawn.
                    RwDataGridViewImageFieldColumn rwCol = cell.DataGridView.Columns[cell.ColumnIndex] as RwDataGridViewImageFieldColumn;
                    int i = 1;
                    foreach (ulong flag in rwCol.SortOrderList)
                    {
                        // A list entry is drawn when any of its bits is set. j moves 16 pixels to
                        // the right only after an icon is drawn, so the icons sit side by side
                        // with no gaps.
                        if ((f & flag) > 0)
                        {
                            // Image 0 stands in for any list position that has no image of its own
                            // in iListHwState.
                            if (i >= info.iListHwState.Images.Count)
                                gBmp.DrawImage(info.iListHwState.Images[0], j, 0, 16, 16);
                            else
                                gBmp.DrawImage(info.iListHwState.Images[i], j, 0, 16, 16);
                            j += 16;
                        }
                        // i follows the position in the sort list, not the bit number, so the
                        // image chosen depends on the order of the list.
                        i++;
                    }
                }
            }
            // The label is made at least as large as the bitmap plus 6 pixels of width and 2 of
            // height, so the icons are not clipped.
            lbl.MinimumSize = new Size(bmp.Size.Width + 6, bmp.Size.Height + 2);
            lbl.Image = bmp;
        }
        #endregion SetValue

        /// <summary>
        /// Maps a module type to its type Guid. Any type without a case here, FleetCompatibility
        /// for example, gives Guid.Empty. ModulType must be a boxed value that can be unboxed to
        /// ModulTypes.
        /// </summary>
        public Guid GetModulTypeGuid(object ModulType)
        {
            switch ((ModulTypes)ModulType)
            {
                case ModulTypes.smartlock:
                    return MekmGuids.GuidModulTypeSmartLock;
				case ModulTypes.smartlockV2:
					return MekmGuids.GuidModulTypeSmartLockV2;
				case ModulTypes.smartlockV3:
					return MekmGuids.GuidModulTypeSmartLockV3;
				case ModulTypes.BasicSmart3:
                    // BasicSmart3 maps to the "3" Guid, and Basic maps to the plain basic Guid.
                    return MekmGuids.GuidModulTypeBasicSmart3;
                case ModulTypes.Basic:
                    return MekmGuids.GuidModulTypeBasic;
                case ModulTypes.CrashPlus2R:
                    return MekmGuids.GuidModulTypeCrash2R;
                case ModulTypes.CrashPlus2RC3:
                    return MekmGuids.GuidModulTypeCrash2RC3;
                case ModulTypes.modularPlusBasic:
                    return MekmGuids.GuidModulTypeModularPlusBasic;
                case ModulTypes.modularPlusCrash:
                    return MekmGuids.GuidModulTypeModularPlusCrash;
				case ModulTypes.modularPro:
					return MekmGuids.GuidModulTypeModularX;
				case ModulTypes.fleetCrash:
                    return MekmGuids.GuidModulTypeFleetCrash;
                case ModulTypes.Fleet:
                    return MekmGuids.GuidModulTypeFleet;
                case ModulTypes.EasyKeyOffline:
                    return MekmGuids.GuidModulTypeEasyKeyOffline;
                case ModulTypes.NoEasyKey:
                    return MekmGuids.GuidModulTypeNoEasyKey;
                default:
                    return Guid.Empty;
            }
        }
        #endregion subs

        #region Event handler

        #region log reading options
        /// <summary>
        /// Choosing "all from a date" clears the other two log options and shows the gap warning at
        /// btnReadLog for 5 seconds. When this option is cleared, the warning is removed only if
        /// the maximum-count box, which raises the same warning, is not ticked either.
        /// </summary>
        private void optReadLogAllFrom_CheckedChanged(object sender, EventArgs e)
        {
            if (optReadLogAllFrom.Checked)
            {
                // deselect other log read modes
                optLogReadNew.Checked = false;
                // optReadLog_CheckedChanged acts only when one of these two options becomes
                // checked, so clearing them here does not in turn clear this option.
                optReadLogAll.Checked = false;
                // show warning about possible gap
                toolTipReadLogGaps.ToolTipTitle = CommonTranslations.Attention;
                toolTipReadLogGaps.Show(Translate("MayProduceGaps",
                    "Mit dieser Einstellung können Lücken im " +
                    "Logbuch entstehen!"), btnReadLog, 5000);
            }
            else
            {
                if (!chkReadLogMax.Checked)
                    toolTipReadLogGaps.RemoveAll();
            }
        }

        /// <summary>
        /// The maximum-count box raises the same gap warning. Unticking it removes the warning only
        /// when the from-date option is not still selected.
        /// </summary>
        private void chkReadLogMax_CheckedChanged(object sender, EventArgs e)
        {
            if (chkReadLogMax.Checked)
            {
                // show warning about possible gap
                toolTipReadLogGaps.ToolTipTitle = CommonTranslations.Attention;
                toolTipReadLogGaps.Show(Translate("MayProduceGaps",
                    "Mit dieser Einstellung können Lücken im " +
                    "Logbuch entstehen!"), btnReadLog, 5000);
            }
            else
            {
                if (!optReadLogAllFrom.Checked)
                    toolTipReadLogGaps.RemoveAll();
            }
        }

        /// <summary>
        /// Selecting "new" or "all" clears the from-date option, so the from-date option is never
        /// left checked beside either of them.
        /// </summary>
        private void optReadLog_CheckedChanged(object sender, EventArgs e)
        {
            // log read all or incomplete logs:
            // log from state 1 to current
            if (optLogReadNew.Checked || optReadLogAll.Checked)
                optReadLogAllFrom.Checked = false;
        }
        #endregion log reading options

        #region Update

        /// <summary>
        /// Gives the update mode passed to frmCreateUpdate. It falls back to auto when none of the
        /// listed options is checked, which also covers both firmware options, whose firmware
        /// orders travel in the order flags instead.
        /// </summary>
        private frmCreateUpdate.UpdateModes UpdateMode
        {
            get
            {
                if (optUpdateAuto.Checked)
                    return frmCreateUpdate.UpdateModes.auto;
                if (optUpdateFull.Checked)
                    return frmCreateUpdate.UpdateModes.full;
                if (optUpdateMem.Checked)
                    return frmCreateUpdate.UpdateModes.mem;
                if (optUpdateModultausch.Checked)
                    return frmCreateUpdate.UpdateModes.modultausch;
                return frmCreateUpdate.UpdateModes.auto;
            }
        }

        /// <summary>
        /// Only a RadioButton that has become checked recalculates; the event for one being
        /// unchecked is ignored, so switching between two options calculates once.
        /// </summary>
        private void optUpdate_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = sender as RadioButton;

            if (rb != null && rb.Checked)
            {
                CalcNeedUpdateTypes();
            }
        }

        /// <summary>
        /// Works out, for each selected module, the orders an update must send and stores them in
        /// ModulesToUpdate. ModulesToInit gets modules that need a first write (1) or a module swap
        /// (2), ModulesInvalid those that cannot be updated, skippedModules the count left out of a
        /// multi-module firmware update, and CriticalConfigChanged the count with memory-size
        /// related changes. The branch is chosen in this order: no stored module state, the swap
        /// option, an Init or AutoInit state, then the firmware, memory, full or automatic option.
        /// </summary>
        private void CalcNeedUpdateTypes()
        {
            // Every result is reset first, because each one is rebuilt for the current option and
            // selection.
            skippedModules = 0;
            ModulesToUpdate.Clear();
            ModulesToInit.Clear();
            ModulesInvalid.Clear();
            // CriticalConfigChanged is counted up only in the firmware, memory, full and automatic
            // branches.
            CriticalConfigChanged = 0;
            foreach (Guid ModulID in ModulIDs)
            {
                DataSetDxCenterView.DxCenterInfoRow row = dtData.FindByModulID(ModulID);
                // A null update state means the row is not complete yet. The exception leaves the
                // collections cleared and partly refilled, and the buttons at the end are not
                // updated.
                if (row.IsUpdateStateNull())
                    throw new StillLoadingException();
                ModulTypes modulType = (ModulTypes)row.ModulType;
                UpdateStates state = (UpdateStates)row.UpdateState;
                // vers is the full HybridTypeVersionSub, or 0 when it is null; vers >> 8 drops its
                // low byte for the device property and firmware checks.
                int vers = row.IsHybridTypeVersionSubNull() ? 0 : row.HybridTypeVersionSub;
                // Such modules get no orders and are not counted as skipped.
                if (state == UpdateStates.UpdateImpossible)
                {
                    ModulesInvalid.Add(ModulID);
                    continue;
                }
				OrderTypes orders = 0;
                // A module with no rows in the modules state table gets a first write whatever
                // update option is selected; this check comes before the swap option.
                if (Database.Dx.taDxModulesState.CountByModulID(ModulID) == 0)
                {
                    // Init state
                    orders |= OrderTypes.ConfigGsm | OrderTypes.CellsFull | OrderTypes.Config;
                    orders &= ~OrderTypes.FirmwareD;
                    // HW version for early shutdown (customer-specific code)
                    if (Database.AutoSums.DevEnv.Valid)
                        orders |= OrderTypes.DetectHardwareType;
                    // Adds orders by module type; every branch uses the same table. Smartlock
                    // types add ConfigAlarm, the CrashPlus2R types add ConfigCS, and
                    // modularPlusBasic adds DepartureControl and CellsQuick. modularPlusCrash and
                    // modularPro add those two plus ConfigCS and ConfigAlarm, Fleet and NoEasyKey
                    // add ConfigGsm, and fleetCrash and unlisted types add nothing.
                    switch (modulType)
                    {
                        case ModulTypes.smartlock: case ModulTypes.smartlockV2: case ModulTypes.smartlockV3:
                            orders |= OrderTypes.ConfigAlarm;
                            break;
                        case ModulTypes.CrashPlus2R: case ModulTypes.CrashPlus2RC3:
                            orders |= OrderTypes.ConfigCS;
                            break;
                        case ModulTypes.modularPlusBasic:
                            orders |= OrderTypes.DepartureControl | OrderTypes.CellsQuick;
                            break;
                        case ModulTypes.modularPlusCrash: case ModulTypes.modularPro:
                            orders |= OrderTypes.DepartureControl | OrderTypes.CellsQuick | OrderTypes.ConfigCS | OrderTypes.ConfigAlarm;
                            break;
                        case ModulTypes.fleetCrash:
                            break;
                        case ModulTypes.Fleet: case ModulTypes.NoEasyKey:
                            orders |= OrderTypes.ConfigGsm;
                            break;
                    }
					orders &= ~OrderTypes.Diagnostic;  // Bug fix 10003: OrderTypes.Diagnostic wird nur über entsprechenden Befehl gesetzt!
					// Unlike the never-configured branch below, a first write also reads the log
					// and does not add TimeSync.
					orders |= OrderTypes.ReadLog;
                    ModulesToInit.Add(ModulID, (OrderTypes)1);    // Full write, prefer log reading
                }
                else if (optUpdateModultausch.Checked)
                {
                    // Modultausch
                    orders |= OrderTypes.ConfigGsm | OrderTypes.CellsFull | OrderTypes.Config | OrderTypes.SetBtr;
                    orders &= ~OrderTypes.FirmwareD;
                    // HW version for early shutdown (customer slecific code)
                    if (Database.AutoSums.DevEnv.Valid)
                        orders |= OrderTypes.DetectHardwareType;
                    switch (modulType)
                    {
                        case ModulTypes.smartlock:
                        case ModulTypes.smartlockV2: case ModulTypes.smartlockV3: 
                            orders |= OrderTypes.ConfigAlarm;
                            break;
                        case ModulTypes.CrashPlus2R: case ModulTypes.CrashPlus2RC3:
                            orders |= OrderTypes.ConfigCS;
                            break;
                        case ModulTypes.modularPlusBasic:
                            orders |= OrderTypes.DepartureControl | OrderTypes.CellsQuick;
                            break;
                        case ModulTypes.modularPlusCrash: case ModulTypes.modularPro:
                            orders |= OrderTypes.DepartureControl | OrderTypes.CellsQuick | OrderTypes.ConfigCS | OrderTypes.ConfigAlarm;
                            break;
                        case ModulTypes.fleetCrash:
                            break;
                        case ModulTypes.Fleet: case ModulTypes.NoEasyKey:
                            orders |= OrderTypes.ConfigGsm;
                            break;
                    }
                    // Both branches leave TimeSync set, so a swap always sets the clock, with or
                    // without repair mode.
                    if (!row.IsHW_RepairModeNull() && row.HW_RepairMode == true)
                    {
                        // HW-Repair-Mode
                        orders &= ~OrderTypes.TimeSync;
                        orders |= OrderTypes.TimeSync;
                    }
                    else
                    {
                        orders &= ~OrderTypes.TimeSync;
                        orders |= OrderTypes.TimeSync;
                    }
                    // A module swap is in the update list too (added after the branches):
                    // btnUpdate_Click loads the preset counters from ModulesToUpdate.Keys.
                    ModulesToInit.Add(ModulID, (OrderTypes)2);    // Part write, ignore log, needs preset btr
                }
                else if (state == UpdateStates.UpdateInit ||
                    state == UpdateStates.UpdateAutoInit)
                {
                    // Never configured:
                    orders |= OrderTypes.ConfigGsm | OrderTypes.CellsFull | OrderTypes.Config;
                    orders &= ~OrderTypes.FirmwareD;
                    // HW version for early shutdown (customer-specific code)
                    if (Database.AutoSums.DevEnv.Valid)
                        orders |= OrderTypes.DetectHardwareType;
                    switch (modulType)
                    {
                        case ModulTypes.smartlock: case ModulTypes.smartlockV2: case ModulTypes.smartlockV3:
                            orders |= OrderTypes.ConfigAlarm;
                            break;
                        case ModulTypes.CrashPlus2R: case ModulTypes.CrashPlus2RC3:
                            orders |= OrderTypes.ConfigCS;
                            break;
                        case ModulTypes.modularPlusBasic:
                            orders |= OrderTypes.DepartureControl | OrderTypes.CellsQuick;
                            break;
                        case ModulTypes.modularPlusCrash: case ModulTypes.modularPro:
                            orders |= OrderTypes.DepartureControl | OrderTypes.CellsQuick | OrderTypes.ConfigCS | OrderTypes.ConfigAlarm;
                            break;
                        case ModulTypes.fleetCrash:
                            break;
                        case ModulTypes.Fleet: case ModulTypes.NoEasyKey:
                            orders |= OrderTypes.ConfigGsm;
                            break;
                    }
                    orders &= ~OrderTypes.CellsDiff;
					orders &= ~OrderTypes.Diagnostic;  // Bug fix 10003: OrderTypes.Diagnostic wird nur über entsprechenden Befehl gesetzt!
					// A never-configured module gets full cells and its clock set, but unlike a
					// first write it does not read the log.
					orders |= OrderTypes.TimeSync;
                    ModulesToInit.Add(ModulID, (OrderTypes)1);    // Full write, ignore log, preset or default btr
                }
                else
                {
                    // Handles firmware updates. Both firmware options write the config and full
                    // cells and add their own firmware flag. When more than one module is
                    // selected, any module whose version cannot take the chosen firmware is
                    // counted in skippedModules and left out entirely; a single selected module is
                    // not filtered here.
                    if (optUpdateFirmwareD.Checked || optUpdateFirmwareF.Checked)
                    {
                        // Update von Firmwareproblemen
                        if (ModulIDs.Count > 1)
                        {
                            // Multi-Update
                            if (optUpdateFirmwareD.Checked)
                            {
                                // For firmware D a module stays only when its version is at least
                                // VersionD_old, below VersionD_new, and outside VersionF50 to
                                // VersionF70. Every other version is skipped.
                                if (vers >= Firmware.VersionF50 && vers <= Firmware.VersionF70)
                                {
                                    skippedModules++;
                                    continue;
                                }
                                else if (vers < Firmware.VersionD_old)
                                {
                                    skippedModules++;
                                    continue;
                                }
                                else if (vers >= Firmware.VersionD_new)
                                {   // V2.4 oder 2.5
                                    if (vers == Firmware.VersionD_new)
                                    {   // V2.4 kann nicht erzeugt werden!
                                        skippedModules++;
                                        continue;
                                    }
                                    else if (vers >= Firmware.VersionD_new)
                                    {
                                        skippedModules++;
                                        continue;
                                    }
                                }
                            }
                            if (optUpdateFirmwareF.Checked)
                            {
                                // For firmware F a module stays only when its version is above
                                // VersionD_new and below VersionF, outside VersionF50 to
                                // VersionF70, and accepted by Firmware.Hybrid_F_Allowed. That
                                // check gets the device type (vers >> 8) and the device version,
                                // or an empty string when the version is null.
                                if (vers >= Firmware.VersionF50 && vers <= Firmware.VersionF70)
                                {
                                    skippedModules++;
                                    continue;
                                }
                                else if (vers < Firmware.VersionD_old)
                                {
                                    skippedModules++;
                                    continue;
                                }
                                else if (vers <= Firmware.VersionD_new)
                                {   // V2.0-V2.4
                                    skippedModules++;
                                    continue;
                                }
                                else if (vers < Firmware.VersionF)
                                {   // V2.5
                                    if (!Firmware.Hybrid_F_Allowed(vers >> 8, row.IsDeviceVersionNull() ? "" : row.DeviceVersion))
                                    {
                                        skippedModules++;
                                        continue;
                                    }
                                }
                                else
                                {
                                    skippedModules++;
                                    continue;
                                }
							}
						}
                        orders |= OrderTypes.ConfigGsm | OrderTypes.CellsFull | OrderTypes.Config;
                        orders &= ~OrderTypes.CellsDiff;
                        // Only one firmware flag is set. The F update also sets TimeSync in both
                        // repair-mode cases, while the D update does not add it.
                        if (optUpdateFirmwareD.Checked) orders |= OrderTypes.FirmwareD;
                        else
                        {
                            orders |= OrderTypes.FirmwareF;
                            if (!row.IsHW_RepairModeNull() && row.HW_RepairMode == true)
                            {
                                // HW-Repair-Mode
                                orders &= ~OrderTypes.TimeSync;
                                orders |= OrderTypes.TimeSync;
                            }
                            else
                            {
                                orders &= ~OrderTypes.TimeSync;
                                orders |= OrderTypes.TimeSync;
                            }
                        }
                        switch (modulType)
                        {
                            case ModulTypes.smartlock: case ModulTypes.smartlockV2: case ModulTypes.smartlockV3:
                                orders |= OrderTypes.ConfigAlarm;
                                break;
                            case ModulTypes.CrashPlus2R: case ModulTypes.CrashPlus2RC3:
                                orders |= OrderTypes.ConfigCS;
                                break;
                            case ModulTypes.modularPlusBasic:
                                orders |= OrderTypes.DepartureControl | OrderTypes.CellsQuick;
                                break;
                            case ModulTypes.modularPlusCrash: case ModulTypes.modularPro:
                                orders |= OrderTypes.DepartureControl | OrderTypes.CellsQuick | OrderTypes.ConfigCS | OrderTypes.ConfigAlarm;
                                break;
                            case ModulTypes.fleetCrash:
                                break;
                            case ModulTypes.Fleet: case ModulTypes.NoEasyKey:
                                orders |= OrderTypes.ConfigGsm;
                                break;
                        }
                        // A firmware update for a device type that has a memory size counts as a
                        // critical configuration change, but ChangeLogSize is not added.
                        if (GlobalDeviceProperties.GetHasMemSize(vers >> 8)) CriticalConfigChanged++;
                    }    // optUpdateFirmware...            
                    else if (optUpdateMem.Checked)
                    {
                        // The memory option writes the config without cells. For device types with
                        // a memory size it always adds ChangeLogSize and counts a critical change.
                        orders |= OrderTypes.ConfigGsm | OrderTypes.Config;
                        orders &= ~OrderTypes.CellsDiff;
                        switch (modulType)
                        {
                            case ModulTypes.smartlock: case ModulTypes.smartlockV2: case ModulTypes.smartlockV3:
                                orders |= OrderTypes.ConfigAlarm;
                                break;
                            case ModulTypes.CrashPlus2R: case ModulTypes.CrashPlus2RC3:
                                orders |= OrderTypes.ConfigCS;
                                break;
                            case ModulTypes.modularPlusBasic:
                                orders |= OrderTypes.DepartureControl | OrderTypes.CellsQuick;
                                break;
                            case ModulTypes.modularPlusCrash: case ModulTypes.modularPro:
                                orders |= OrderTypes.DepartureControl | OrderTypes.CellsQuick | OrderTypes.ConfigCS | OrderTypes.ConfigAlarm;
                                break;
                            case ModulTypes.fleetCrash:
                                break;
                            case ModulTypes.Fleet: case ModulTypes.NoEasyKey:
                                orders |= OrderTypes.ConfigGsm;
                                break;
                        }
                        if (GlobalDeviceProperties.GetHasMemSize(vers >> 8))
                        {
                            // Mem_Count ist noch nicht gesetzt, bzw. muss Config_PM gesetzt werden ist, muss auch Mem_Count neu berechnet werden
                            orders |= OrderTypes.ChangeLogSize;
                            CriticalConfigChanged++;
                        }
                    }    // optUpdateMem
                    else if (optUpdateFull.Checked)
                    {
                        // The full option sends the same config orders as the memory option, but
                        // it adds ChangeLogSize only when IsMirrorMemChanged reports a count above
                        // 0.
                        orders |= OrderTypes.ConfigGsm | OrderTypes.Config;
                        orders &= ~OrderTypes.CellsDiff;
                        switch (modulType)
                        {
                            case ModulTypes.smartlock: case ModulTypes.smartlockV2: case ModulTypes.smartlockV3:
                                orders |= OrderTypes.ConfigAlarm;
                                break;
                            case ModulTypes.CrashPlus2R: case ModulTypes.CrashPlus2RC3:
                                orders |= OrderTypes.ConfigCS;
                                break;
                            case ModulTypes.modularPlusBasic:
                                orders |= OrderTypes.DepartureControl | OrderTypes.CellsQuick;
                                break;
                            case ModulTypes.modularPlusCrash: case ModulTypes.modularPro:
                                orders |= OrderTypes.DepartureControl | OrderTypes.CellsQuick | OrderTypes.ConfigCS | OrderTypes.ConfigAlarm;
                                break;
                            case ModulTypes.fleetCrash:
                                break;
                            case ModulTypes.Fleet: case ModulTypes.NoEasyKey:
                                orders |= OrderTypes.ConfigGsm;
                                break;
                        }
                        if (GlobalDeviceProperties.GetHasMemSize(vers >> 8))
                        {
                            // Mem_Count ist noch nicht gesetzt
                            if (Database.Dx.taDxMirrorModulSettings.IsMirrorMemChanged(ModulID).Value > 0)
                            {
                                orders |= OrderTypes.ChangeLogSize;
                                CriticalConfigChanged++;
                            }
                        }
                    }    // optUpdateFull
                    else
                    {
                        // Automatic mode starts from the orders the row holds as pending
                        // (NeedUpdateOrder) and adds whatever the calculated settings show as
                        // changed. A null value means the data is still loading.
                        if (row.IsNeedUpdateOrderNull())
                            throw new StillLoadingException();
                        orders |= (OrderTypes)row.NeedUpdateOrder;
                        if (GlobalDeviceProperties.GetHasMemSize(vers >> 8))
                        {
                            // Mem_Count ist noch nicht gesetzt
                            if (Database.Dx.taDxMirrorModulSettings.IsCalcMemChanged(ModulID).Value > 0)
                            {
                                orders |= OrderTypes.ChangeLogSize;
                            }
                        }
                        // A log size change, whether pending or found here, also reads the log,
                        // sets the counters and counts as critical. For example, pending Config
                        // plus a changed calculated memory gives Config, ChangeLogSize, ReadLog
                        // and SetBtr.
                        if ((orders & OrderTypes.ChangeLogSize) > 0)
                        {
                            orders |= OrderTypes.ReadLog | OrderTypes.SetBtr;
                            CriticalConfigChanged++;
                        }
                        // Check PM modes
                        switch (modulType)
                        {
                            // For each type, an order is added only when the calculated setting
                            // differs from the mirror. The modular types get departure control
                            // with CellsQuick, and modularPlusCrash and modularPro also get
                            // ConfigCS and ConfigAlarm. EasyKeyOffline and NoEasyKey get
                            // ConfigGsm, and BasicSmart3 and unlisted types get nothing here.
                            case ModulTypes.modularPlusBasic:
                                if (Database.Dx.taDxMirrorModulSettings.IsCalcDepartureControlChanged(ModulID) > 0)
                                    orders |= OrderTypes.DepartureControl | OrderTypes.CellsQuick;
                                break;
                            case ModulTypes.EasyKeyOffline: case ModulTypes.NoEasyKey:
                                if (Database.Dx.taDxMirrorModulSettings.IsCalcGsmChanged(ModulID) > 0)
                                    orders |= OrderTypes.ConfigGsm;
                                break;
                            case ModulTypes.modularPlusCrash: case ModulTypes.modularPro:
                                if (Database.Dx.taDxMirrorModulSettings.IsCalcDepartureControlChanged(ModulID) > 0)
                                    orders |= OrderTypes.DepartureControl | OrderTypes.CellsQuick | OrderTypes.ConfigCS | OrderTypes.ConfigAlarm;
                                break;
                            // CrashPlus2R also compares its CS parameters from the profile. With
                            // IndividualCrashThreaholds on, CalcEffectiveCsParams replaces the
                            // profile values with the module's effective ones before the
                            // comparison. A module without a profile gets no ConfigCS order.
                            case ModulTypes.CrashPlus2R:
                                if (Database.Dx.taDxMirrorModulSettings.IsCalcDepartureControlChanged(ModulID) > 0)
                                    orders |= OrderTypes.DepartureControl | OrderTypes.CellsQuick;  // Smart
                                DataSetDx.ProfilesRow profile = Database.Dx.GetProfileRow(ModulID);
                                if (profile != null)
                                {
                                    string setText = profile.CS_SetText;
                                    string para1 = profile.CS_Para1;
                                    string para2 = profile.CS_Para2;
                                    if (MekmDatabaseSettings.DatabaseSettins.Settings.IndividualCrashThreaholds)
                                        Database.Dx.CalcEffectiveCsParams(ModulID, ref para1, ref para2, ref setText);

                                    // ConfigCS is ordered when the mirror holds CS parameters
                                    // other than para1 and para2.
                                    if (Database.Dx.taDxMirrorModulSettings.IsCalcConfigCSChanged(ModulID, para1, para2) > 0)
                                        orders |= OrderTypes.ConfigCS;
                                }
                                break;
                            case ModulTypes.BasicSmart3:
                                break;
                        }
                        // Write new config
                        //  always write logs on update
                        if (row.State >= (int)(ModulStateTypes.NoEasyKey))
                        {
                            //last state is not initialized (read hw, reset config) => rewrite all
                            orders &= ~OrderTypes.CellsDiff;
                            // Otherwise a differential cell write is chosen only when
                            // DiffUpdateCellCount is above 0 and no ReadLog is set; with ReadLog
                            // present, the cell orders stay as the pending orders give them.
                            orders |= OrderTypes.ReadLog;
                        }
                        else if (!row.IsDiffUpdateCellCountNull() && row.DiffUpdateCellCount > 0 && (orders & OrderTypes.ReadLog) == 0)
                            orders |= OrderTypes.CellsDiff;
                    }    // optUpdateAuto
                }    // modules with existing values
                // Modules that end with no orders are left out, so the Update button stays
                // disabled when there is nothing to send. Modules to init or swap are sent too.
                if (orders != 0)
                    ModulesToUpdate.Add(ModulID, orders);
            }
            // Quick connect is offered only when no module needs a first write or a swap, and the
            // Update button is enabled only when at least one module has orders.
            chkQuickConnect.Enabled = ModulesToInit.Count == 0;
            btnUpdate.Enabled = ModulesToUpdate.Count > 0;
        }

        /// <summary>
        /// Puts the chosen folder for file orders into both directory boxes and the saved last
        /// path. If the dialog returns a path that does not exist, the newest sibling folder by
        /// creation time is used instead: with siblings A and B, where B was created later, B is
        /// taken. If the parent has no folders, nothing changes.
        /// </summary>
        private void btnSelectDirectory_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.SelectedPath = txtDirectory.Text;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                // check if selected dir is BugReport path -> select last directory, because report creates dir every time if button clicked
                if (Directory.Exists(folderBrowserDialog1.SelectedPath) == false)
                {
                    DirectoryInfo p = Directory.GetParent(folderBrowserDialog1.SelectedPath);
                    DirectoryInfo latest = null;
                    foreach (DirectoryInfo dir in p.GetDirectories())
                    {
                        if (latest == null || latest.CreationTime < dir.CreationTime)
                            latest = dir;
                    }
                    if (latest != null)
                    {
                        txtDirectory.Text = txtDirectory2.Text = latest.FullName;
                        MekmUserSettings.UserSettings.LastOrderFilePath = txtDirectory.Text;
                    }
                }
                else
                {
                    txtDirectory.Text = txtDirectory2.Text = folderBrowserDialog1.SelectedPath;
                    MekmUserSettings.UserSettings.LastOrderFilePath = txtDirectory.Text;
                }
            }
        }

        /// <summary>
        /// Returns where orders go. With no connection selected it returns the order folder, or
        /// null when the user cancels, which every caller treats as an abort; with a connection it
        /// returns "". Only txtDirectory is set here, and txtDirectory2 and the saved last path
        /// stay as they were.
        /// </summary>
        private string GetDestination()
        {
            if (SelectedConnection == ConnectionDrivers._None)
            {
                // An empty box or a folder that no longer exists opens the folder dialog. Its
                // choice is used as it is, without the sibling search of btnSelectDirectory_Click.
                if (txtDirectory.Text == "" || !Directory.Exists(txtDirectory.Text))
                {
                    if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                        txtDirectory.Text = folderBrowserDialog1.SelectedPath;
                    else
                        return null;
                }
                return txtDirectory.Text;
            }
            return "";
        }

        /// <summary>
        /// Builds the update from the results of CalcNeedUpdateTypes. It confirms any skipped
        /// modules, asks for counters for first writes or a swap, and either adjusts the orders for
        /// file output or asks for the firmware F options. It then shows frmCreateUpdate and closes
        /// this window whatever that dialog returns.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // onlyF takes UseWLANBT and imm takes Immediately from the firmware dialog; on every
            // other path they keep false and true.
            bool onlyF = false;
            bool imm = true;
            string strDestination = GetDestination();
            if (strDestination == null)
                return;

            // For example, 5 selected modules with 2 skipped asks whether to build for the other
            // 3. The skipped modules already have no entry in ModulesToUpdate.
            if (skippedModules > 0)
            {
                if (frmQuestionBox.ShowYesNoDialog(this, btnUpdate.Text,
                    string.Format(Translate("SkippedModules", "Für {0} der {1} ausgewählten Module kann kein " +
                    "Firmwareupdate erzeugt werden!\n\nSoll das Firmwareupdate jetzt für die restlichen {2} " +
                    "Module erstellt werden?"), skippedModules, ModulIDs.Count, ModulIDs.Count - skippedModules))
                    != DialogResult.Yes)
                    return;
            }

            // First writes and swaps need counter values, which reach frmCreateUpdate through
            // SetInitBtr. A swap loads every module that has orders, while a first write loads
            // only the modules in ModulesToInit. Retry or any other non-OK result in the counter
            // dialog ends the method here.
            if (optUpdateModultausch.Checked || ModulesToInit.Count > 0)
            {
                SetInitBtr = new frmCreateSetBtr();
                if (optUpdateModultausch.Checked)
                    SetInitBtr.LoadData(Database, ModulesToUpdate.Keys, RuntimeCounterValuesType.SetBtrTypes.ChangeModul);
                else
                    SetInitBtr.LoadData(Database, ModulesToInit.Keys, RuntimeCounterValuesType.SetBtrTypes.NewModul);
                if (!ShowCounterDialog(SetInitBtr))
                    return;
            }
            else if (SelectedConnection == ConnectionDrivers._None)
            {
                // Bug fix 10003: Restore indicator allways for Hybrid PM driver
                // Firmware < 2.5 => keine Besonderheiten
                foreach (Guid id in ModulIDs)
                {
                    // For file output without first writes, modules with one of the five listed
                    // HybridTypeVersionSub values get their orders replaced by a full write with
                    // firmware F and the clock set. This happens whatever option was selected, and
                    // also when CalcNeedUpdateTypes gave them no entry; other modules keep their
                    // orders.
                    DataSetDxCenterView.DxCenterInfoRow row = dtData.FindByModulID(id);
                    if (row.HybridTypeVersionSub == 0x461500
                        || row.HybridTypeVersionSub == 0x461600
                        || row.HybridTypeVersionSub == 0x461700
                        || row.HybridTypeVersionSub == 0x461800
                        || row.HybridTypeVersionSub == 0x461900)
                    {
                        OrderTypes orders = OrderTypes.ConfigGsm | OrderTypes.CellsFull | OrderTypes.Config | OrderTypes.FirmwareF;
                            // Config_PM sowieso fest gesetzt und singlephase Update selektiert
                        orders &= ~OrderTypes.CellsDiff;
                        if (!row.IsHW_RepairModeNull() && row.HW_RepairMode == true)
                        {
                            // HW-Repair-Mode:
                            orders &= ~OrderTypes.TimeSync;
                            orders |= OrderTypes.TimeSync;
                        }
                        else
                        {
                            orders &= ~OrderTypes.TimeSync;
                            orders |= OrderTypes.TimeSync;
                        }
                        // This type table differs from the one in CalcNeedUpdateTypes: smartlock
                        // types and plain CrashPlus2R add nothing, and FleetCompatibility takes
                        // NoEasyKey's place for ConfigGsm.
                        switch ((ModulTypes)row.ModulType)
                        {
                            case ModulTypes.CrashPlus2RC3:
                                orders |= OrderTypes.ConfigCS;
                                break;
                            case ModulTypes.modularPlusBasic:
                                orders |= OrderTypes.DepartureControl | OrderTypes.CellsQuick;
                                break;
                            case ModulTypes.modularPlusCrash: case ModulTypes.modularPro:
                                orders |= OrderTypes.DepartureControl | OrderTypes.CellsQuick | OrderTypes.ConfigCS | OrderTypes.ConfigAlarm;
                                break;
                            case ModulTypes.fleetCrash:
                                break;
                            case ModulTypes.Fleet: case ModulTypes.FleetCompatibility:
                                orders |= OrderTypes.ConfigGsm;
                                break;
                        }
                        // The indexer adds the module when it has no entry and overwrites the
                        // entry otherwise.
                        ModulesToUpdate[row.ModulID] = orders;
                    }
                }
            }
            else if (optUpdateFirmwareF.Checked)
            {
                // Firmwareupdate
                int pmRCount = 0, pmSmartCount = 0, pmUnknownCount = 0, pmSimCount = 0;
                // With a connection, a firmware F update sorts each selected module by
                // HybridTypeVersionSub >> 16: 80 sets the sim count, 49 the R count, 50 or 51 the
                // Smart count, and any other value the unknown count. Each count is set to 1
                // rather than summed, so a total above 1 means more than one group was selected.
                // For example, one module at 49 and one at 50 give 2, which shows a warning and
                // stops.
                bool wlanbtAllowed = true;
                foreach (Guid id in ModulIDs)
                {
                    DataSetDxCenterView.DxCenterInfoRow row = dtData.FindByModulID(id);
                    if ((row.HybridTypeVersionSub >> 16) == 80)
                    {
                        pmSimCount = 1;
                        wlanbtAllowed = false;
                    }
                    else if ((row.HybridTypeVersionSub >> 16) == 49)
                    {
                        pmRCount = 1;
                        wlanbtAllowed = false;
                    }
                    else if ((row.HybridTypeVersionSub >> 16) == 50)
                    {
                        pmSmartCount = 1;
                        wlanbtAllowed = false;
                    }
                    else if ((row.HybridTypeVersionSub >> 16) == 51)
                    {
                        pmSmartCount = 1;
                        wlanbtAllowed = false; ;
                    }
                    else
                    {
                        pmUnknownCount = 1;
                        // WLAN/BT stays allowed only when every module is in the unknown group and
                        // Firmware.Hybrid_F_Allowed_WlanBt accepts each one. That check gets dev
                        // mode, the device type, the device version and whether the user is a
                        // service admin.
                        if (!Firmware.Hybrid_F_Allowed_WlanBt(GlobalVersion.DevMode, row.HybridTypeVersionSub >> 8,
                            row.IsDeviceVersionNull() ? "" : row.DeviceVersion, actualSoftwareUser != null && actualSoftwareUser.IsMekmServiceAdmin))
                            wlanbtAllowed = false;
                    }
                }
                if (pmRCount + pmSmartCount + pmUnknownCount + pmSimCount > 1)
                {
                    frmInfoBox.ShowDialog(this, CommonTranslations.Firmwareupdate, Translate(
                        "DifferentModulTypes", "Es sind verschiedene Modultypen ausgewählt!\n" +
                        "Bitte wählen Sie nur Module eines Typs aus,\nwenn Sie Firmwareupdates erstellen wollen."),
                        frmInfoBox.InfoIcons.Warning);
                    return;
                }

                // Light mode, or R or Smart modules, skip the firmware dialog with onlyF false and
                // imm true. Sim modules skip it as well and keep imm true. Only unknown modules
                // get the dialog, where anything but OK ends the update.
                if (GlobalVersion.LightMode || (pmRCount + pmSmartCount) > 0)
                {
                    // Bug fix 10003
                    onlyF = false;
                    imm = true;
                }
                else
                {
                    if (pmSimCount > 0)
                    {
                        onlyF = false;
                    }
                    else
                    {
                        using (frmModulCenterFirmwareUpdate frm = new frmModulCenterFirmwareUpdate(wlanbtAllowed))
                        {
                            if (DialogResult.OK != frm.ShowDialog(this))
                            {
                                return;
                            }
                            onlyF = frm.UseWLANBT;
                            imm = frm.Immediately;
                        }
                    }
                }
			}

			// The counter values come from SetInitBtr when it has been created, and null is passed
			// otherwise.
			using (frmCreateUpdate frm = new frmCreateUpdate(Database, UpdateMode, SelectedConnection,
                QuickConnect, ModulesToUpdate, onlyF, imm, strDestination, SetInitBtr == null ? null : SetInitBtr.RuntimeCounterValues))
            {
                frm.ShowDialog(this);
            }
            this.Close();
        }

        /// <summary>
        /// Shows a counter dialog in place of this window, centred on it but kept on the screen when
        /// this window sits near the top or left edge. OK goes on (true); Retry returns to this
        /// window, and any other result closes it.
        /// </summary>
        private bool ShowCounterDialog(Form dialog)
        {
            // For example, this window at Top 50 with Height 400 and a dialog 600 high gives 50 +
            // (400 - 600) / 2 = -50, which is clamped to 0. The left edge is handled the same way;
            // the right and bottom edges are not checked.
            dialog.Top = this.Top + (this.Height - dialog.Height) / 2;
            if (dialog.Top < 0) dialog.Top = 0;
            dialog.Left = this.Left + (this.Width - dialog.Width) / 2;
            if (dialog.Left < 0) dialog.Left = 0;
            // After OK this window stays hidden, and the callers go on to create orders and then
            // close it.
            this.Visible = false;
            // The dialog is owned by this window and modal over it, even while the window is
            // hidden.
            DialogResult dr = dialog.ShowDialog(this);
            switch (dr)
            {
                case DialogResult.OK:
                    return true;
                case DialogResult.Retry:
                    this.Visible = true;
                    return false;
                case DialogResult.Cancel:
                    this.Close();
                    return false;
                default:
                    this.Close();
                    return false;
            }
        }
        #endregion Update

        #region Orders

        /// <summary>
        /// Makes the order of a button for each selected module over the connection chosen in this
        /// window (none: to the order folder, asked for when not set), as the update does; a message
        /// of the order creator stops it and is shown.
        /// </summary>
        private void CreateOrders(string strDestination, Func<MekmOrderCreatorInteractive, Guid, Guid, string> create)
        {
            if (strDestination == null)
                return;
            // The interactive order creator is made once and kept. Its connection and destination
            // are set again on every call, so each call uses the current selection.
            if (InteractiveOrderCreator == null)
                InteractiveOrderCreator = new MekmOrderCreatorInteractive(this, Database.Connection, Database.MekmNotifyClient);
            InteractiveOrderCreator.PossibleConnections = SelectedConnection;
            InteractiveOrderCreator.Destination = strDestination;
            try
            {
                // Modules are handled in ModulIDs order. The first non-empty message stops the
                // loop, and orders already created for earlier modules remain; an exception is
                // shown in the error box and also ends the loop. The user ID is Guid.Empty when
                // actualSoftwareUser is null.
                foreach (Guid ModulID in ModulIDs)
                {
                    string ErrorMessage = create(InteractiveOrderCreator, ModulID, actualSoftwareUser != null ? actualSoftwareUser.UserID : Guid.Empty);
                    if (ErrorMessage != "")
                    {
                        // The message box shows the creator's message under this window's title.
                        frmInfoBox.ShowDialog(this, this.Text, ErrorMessage);
                        return;
                    }
                }
            }
            catch (Exception Exc)
            {
                frmErrorBox.ShowDialog(this, ErrorNums.UserCommand, this.Text, Exc);
            }
        }

        private void btnReadState_Click(object sender, EventArgs e)
        {
            // Each command button passes a lambda that builds its order for one module. A
            // cancelled folder choice (null) makes CreateOrders return without doing anything.
            CreateOrders(GetDestination(), (creator, ModulID, UserID) => creator.Create_ReadState(ModulID, UserID));
        }

        private void btnClearCrash_Click(object sender, EventArgs e)
        {
            CreateOrders(GetDestination(), (creator, ModulID, UserID) => creator.Create_ClearCrash(ModulID, UserID));
        }

        private void btnSetClock_Click(object sender, EventArgs e)
        {
            CreateOrders(GetDestination(), (creator, ModulID, UserID) => creator.Create_SetClock(ModulID, UserID));
        }

        private void btnGarageOn_Click(object sender, EventArgs e)
        {
            CreateOrders(GetDestination(), (creator, ModulID, UserID) => creator.Create_GarageOn(ModulID, UserID));
        }

        private void btnGarageOff_Click(object sender, EventArgs e)
        {
            CreateOrders(GetDestination(), (creator, ModulID, UserID) => creator.Create_GarageOff(ModulID, UserID));
        }

        private void btnReadBtr_Click(object sender, EventArgs e)
        {
            CreateOrders(GetDestination(), (creator, ModulID, UserID) => creator.Create_ReadBtr(ModulID, UserID));
        }

        private void btnTeachStart_Click(object sender, EventArgs e)
        {
            // The teach start order is always created with the Test function ID.
            CreateOrders(GetDestination(), (creator, ModulID, UserID) => creator.Create_TeachStart(ModulID, UserID, SolreVik.TeachStartFktID.Test));
        }

        private void btnTeachStop_Click(object sender, EventArgs e)
        {
            CreateOrders(GetDestination(), (creator, ModulID, UserID) => creator.Create_TeachStop(ModulID, UserID));
        }

        /// <summary>The labels of overdue alarms change between their two colours each tick.</summary>
        private void tmrBlink_Tick(object sender, EventArgs e)
        {
            // BlinkState is shared with SetValue, so a label added between ticks starts in the
            // current phase and then flips with the others.
            BlinkState = !BlinkState;
            foreach (Label lbl in BlinkLabels)
                lbl.BackColor = BlinkState ? MekmColors.AlarmOverdueBlink : MekmColors.AlarmOverdue;
        }

        /// <summary>
        /// Reads the log as the options ask: the new entries, all, or all from the chosen date on;
        /// at most the given count when that is ticked.
        /// </summary>
        private void btnReadLog_Click(object sender, EventArgs e)
        {
            int TotalOrders;
            // The third argument is true for both "all" and "all from". The count is 0 when the
            // maximum box is unticked, and the date is null unless the from-date option is chosen.
            CreateOrders(GetDestination(), (creator, ModulID, UserID) => creator.Create_ReadLog(ModulID, UserID, !optLogReadNew.Checked,
                chkReadLogMax.Checked ? (int)numReadLogMax.Value : 0, optReadLogAllFrom.Checked ? dtpReadLogAllFrom.Value : (DateTime?)null, out TotalOrders));
        }

        /// <summary>
        /// The counters to set are asked in the counter dialog; each module gets the difference of
        /// its new and last counters. The window closes after the orders, as after the update.
        /// </summary>
        private void btnSetBtr_Click(object sender, EventArgs e)
        {
            // The destination is asked for before the counter dialog, so cancelling the folder
            // choice shows no dialog.
            string strDestination = GetDestination();
            if (strDestination == null)
                return;
            SetBtr = new frmCreateSetBtr();
            SetBtr.LoadData(Database, ModulIDs, RuntimeCounterValuesType.SetBtrTypes.SetBtr);
            if (!ShowCounterDialog(SetBtr))
                return;
            // For example, a new counter of 1500 over a last one of 1200 sends 300, and the Eff
            // values are handled the same way. LoadData was given the same ModulIDs that
            // CreateOrders loops over.
            CreateOrders(strDestination, (creator, ModulID, UserID) => creator.Create_SetBtr(ModulID, UserID,
                SetBtr.RuntimeCounterValues[ModulID].NewBtrValue - SetBtr.RuntimeCounterValues[ModulID].LastBtrValue,
                SetBtr.RuntimeCounterValues[ModulID].NewEffValue - SetBtr.RuntimeCounterValues[ModulID].LastEffValue));
            this.Close();
        }

        /// <summary>
        /// The user counters to set (hours) are asked in their dialog; an unticked counter (-1) is
        /// left. The window closes after the orders, as after the update.
        /// </summary>
        private void btnSetUserBtr_Click(object sender, EventArgs e)
        {
            string strDestination = GetDestination();
            if (strDestination == null)
                return;
            // The dialog gets the number of selected modules and Database.AutoSums.
            SetUserBtr = new frmCreateSetUserBtr(ModulIDs.Count, Database.AutoSums);
            if (!ShowCounterDialog(SetUserBtr))
                return;
            ConfigSetUserBtr config = new ConfigSetUserBtr();
            // The dialog numbers its counters from 1 and the config arrays start at 0; for
            // example, a value of -1 for counter 2 leaves UseBtr[1] false. One config is shared by
            // all selected modules.
            for (int i = 0; i < config.UseBtr.Length; i++)
            {
                config.UseBtr[i] = SetUserBtr.GetSetUserBtrValue(i + 1) >= 0;
                config.BtrValue[i] = SetUserBtr.GetSetUserBtrValue(i + 1);
                config.EffValue[i] = SetUserBtr.GetSetUserEffValue(i + 1);
            }
            CreateOrders(strDestination, (creator, ModulID, UserID) => creator.Create_SetUserBtr(ModulID, UserID, config));
            this.Close();
        }

        #endregion Orders

        #endregion Event handler
    }
}
