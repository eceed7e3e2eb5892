/*
 * Handles clicks, column-layout changes and tooltips for the info-center grid dgvData, and formats
 * Kpi and crash-count cells. A click on a Btr alarm, Uvv alarm or hybrid battery age cell first
 * checks the current user's scope right for that row's module. It then opens an editing dialog,
 * and on OK it resets the cell's overdue styling, repaints the row and, for alarms, recalculates
 * the module state. Column visibility, width and order changes save the grid layout under
 * CenterName and stamp LastChange, but not while pageswitching is set. The formatting helpers take
 * cell-formatting event args plus the row's DxCenterInfoRow and field names, replace e.Value with
 * display text and set FormattingApplied.
 */
using System;
using System.Windows.Forms;
using IxleRia.RwDataGridView;
using ValsaRa;
using MEKM3;
using MEKM3;
using MEKM3;
using MekmGlobalException;
using MekmTranslator;
using MEKMReport2;

namespace MEKM3
{
    /// <summary>
    /// Informationszentrale für alle Module mit einigen der wichtigsten Infos.
    /// </summary>
    public partial class ctrlModulCenterInfo:InitTransMulti
    {
        /// <summary>
        /// Nach Klick auf eine Zelle.
        /// </summary>
        /// <param name="sender">Absender</param>
        /// <param name="e">Nach Klick auf eine Zelle.</param>
        private void dgvData_CellContentClick(object sender,DataGridViewCellEventArgs e)
        {
            // The header row has index -1 and carries no module, so clicks there do nothing.
            if(e.RowIndex<0)
            {
                return;
            }

            // The row's module ID drives every rights check and dialog below; the cast requires
            // the ID cell to hold a Guid.
            Guid ModulID=(Guid)dgvData.Rows[e.RowIndex].Cells[colModulID.Index].Value;

            // Btr alarm columns react only when MA1_Maintenance passes TestAutoSum; the Uvv block
            // below has its own test.
            if(Database.AutoSums.TestAutoSum(this,MekmSoftwareModules.MA1_Maintenance))
            {
                // Ten channels are checked; a channel's entry in either column array may be null,
                // so each is null-checked before its Index is compared, and both the alarm column
                // and the "In" column of a channel open the same dialog.
                for(int btrchannel=0;btrchannel<10;btrchannel++)
                {
                    if((colNextBtrAlarm[btrchannel]!=null && 
                        e.ColumnIndex==colNextBtrAlarm[btrchannel].Index) ||
                        (colNextBtrAlarmIn[btrchannel]!=null &&
                        e.ColumnIndex==colNextBtrAlarmIn[btrchannel].Index))
                    {
                        // With no current user (null) the rights check is skipped and editing
                        // proceeds; otherwise a missing InfoCenterSetBtr right for this channel
                        // and module shows a warning titled with the channel's configured alarm
                        // name and ends the click.
                        if(actualSoftwareUser!=null && !actualSoftwareUser.
                            HasScopeRightForModul(SoftwareUser.InfoCenterSetBtr[
                                btrchannel],ModulID))
                        {
                            frmInfoBox.ShowDialog(this,MekmDatabaseSettings.
                                DatabaseSettins.BtrAlarm.AlarmName[btrchannel]+" "+
                                Translate("SetAlarm","Alarm setzen"),Translate(
                                "SetAlarmNoRight","Sie haben nicht das erforderliche "+
                                "Bedienrecht\num diesen Alarm zu setzen!"),
                                frmInfoBox.InfoIcons.Warning);
                            return;
                        }

                        try
                        {
                            // The dialog takes a 1-based channel number, so loop index 0 becomes
                            // channel 1.
                            using(frmBtrAlarm dlg=new frmBtrAlarm(Database,ModulID,btrchannel+1))
                            {
                                if(dlg.ShowDialog(this)==DialogResult.OK)
                                {
                                    // Both cells of the channel are reset to their own column
                                    // default style, not only the clicked one.
                                    ResetOverdueBackStyle(dgvData.Rows[e.RowIndex].
                                        Cells[colNextBtrAlarm[btrchannel].Index],
                                        colNextBtrAlarm[btrchannel].DefaultCellStyle);
                                    ResetOverdueBackStyle(dgvData.Rows[e.RowIndex].
                                        Cells[colNextBtrAlarmIn[btrchannel].Index],
                                        colNextBtrAlarmIn[btrchannel].DefaultCellStyle);
                                    // Repaints the row so the reset styles show at once.
                                    dgvData.InvalidateRow(e.RowIndex);

                                    // Recalculates the module's Btr state using the channel and
                                    // new alarm value reported by the dialog; the channel is
                                    // narrowed to byte.
                                    ModulesStateBtrCalc.CalcByModul(Database,
                                        ModulID,((byte)dlg.BtrChannel),
                                        dlg.NewAlarmValue,true);



                                }
                            }
                        }
                        catch(NullReferenceException nrex)
                        {
                            // Only a NullReferenceException whose message is exactly one of these
                            // three row names is swallowed; any other one is rethrown to the event
                            // caller.
                            if(nrex.Message!="ModulStateRow" && 
                                nrex.Message!="ModulStateBtrRow" &&
                                nrex.Message!="ProfileRow")
                            {
                                throw;
                            }
                            else
                            {
                                // Ganz normaler OK-Fall wenn nur
                                // Zelle angeklickt wurde.
                            }
                        }
                    }
                }
            }

            // Uvv columns are also handled in LightMode, even when MA1_Maintenance fails
            // TestAutoSum.
            if(GlobalVersion.LightMode || 
                Database.AutoSums.TestAutoSum(this,
                MekmSoftwareModules.MA1_Maintenance))
            {
                // UVV
                for(int uvvchannel=0;uvvchannel<20;uvvchannel++)
                {
                    // Twenty Uvv channels, each with a single column; null column entries are
                    // skipped.
                    if(colNextUvvAlarm[uvvchannel]!=null && 
                        e.ColumnIndex==colNextUvvAlarm[uvvchannel].Index)
                    {
                        // Same rights pattern as the Btr block, using the channel's
                        // InfoCenterSetUvv right and the Uvv alarm name in the warning title.
                        if(actualSoftwareUser!=null && !actualSoftwareUser.
                            HasScopeRightForModul(SoftwareUser.InfoCenterSetUvv[uvvchannel],
                            ModulID))
                        {
                            frmInfoBox.ShowDialog(this,MekmDatabaseSettings.
                                DatabaseSettins.UvvAlarm.AlarmName[uvvchannel]+" "+Translate(
                                "SetAlarm","Alarm setzen"),Translate("SetAlarmNoRight",
                                "Sie haben nicht das erforderliche Bedienrecht\num diesen "+
                                "Alarm zu setzen!"),frmInfoBox.InfoIcons.Warning);
                            return;
                        }

                        try
                        { 
                            // Again a 1-based channel number is passed to the dialog.
                            using(frmUvvAlarm dlg=new frmUvvAlarm(Database,ModulID,uvvchannel+1))
                            {
                                if(dlg.ShowDialog(this)==DialogResult.OK)
                                {
                                    // Because each Uvv channel has only one column, only the
                                    // clicked cell is reset.
                                    ResetOverdueBackStyle(dgvData.Rows[e.RowIndex].
                                        Cells[e.ColumnIndex],
                                        colNextUvvAlarm[uvvchannel].DefaultCellStyle);
                                    dgvData.InvalidateRow(e.RowIndex);

                                    // Recalculates the Uvv state from the dialog's channel and new
                                    // alarm date.
                                    ModulesStateUvvCalc.CalcByModul(Database,
                                        ModulID,((byte)dlg.UvvChannel),
                                        dlg.NewAlarmDate,true,true);
                                }
                            }
                        }
                        catch(NullReferenceException nrex)
                        {
                            // The tolerated messages match the Btr block except that
                            // ModulStateUvvRow replaces ModulStateBtrRow.
                            if(nrex.Message!="ModulStateRow" &&
                                nrex.Message!="ModulStateUvvRow" &&
                                nrex.Message!="ProfileRow")
                            {
                                throw;
                            }
                            else
                            {
                                // Ganz normaler OK-Fall wenn nur
                                // Zelle angeklickt wurde.
                            }
                        }
                    }
                }
            }

            // The hybrid battery age column is handled regardless of TestAutoSum or LightMode.
            if(e.ColumnIndex==colHybridBatteryAge.Index)
            {
                // A single right, InfocenterSetHybridBatAge, covers this column instead of a
                // per-channel table.
                if(actualSoftwareUser!=null && !actualSoftwareUser.
                    HasScopeRightForModul(SoftwareUser.ScopeRightNames.
                    InfocenterSetHybridBatAge,ModulID))
                {
                    frmInfoBox.ShowDialog(
                        this,Translate(
                        "SetHybridBatAge","Hybrid-Batterie-Alter setzen"),
                        Translate("SetHybridBatAgeNoRight",
                        "Sie haben nicht das erforderliche Bedienrecht\num das Hybrid-Batterie-Alter "+
                        "zu setzen!"),frmInfoBox.InfoIcons.Warning);
                    return;
                }

                try
                {
                    // This dialog gets the control itself as well as the database and module ID.
                    using(frmHybridBatAge dlg=new frmHybridBatAge(this,Database,ModulID))
                    {
                        if(dlg.ShowDialog(this)==DialogResult.OK)
                        {
                            // Only the cell style is reset and the row repainted; no state
                            // recalculation follows for this column.
                            ResetOverdueBackStyle(dgvData.Rows[e.RowIndex].
                                Cells[e.ColumnIndex],
                                colHybridBatteryAge.DefaultCellStyle);
                            dgvData.InvalidateRow(e.RowIndex);
                        }
                    }
                }
                catch(NullReferenceException nrex)
                {
                    // Here ModulRow and ModulStateRow are the tolerated messages; any other null
                    // reference is rethrown.
                    if(nrex.Message!="ModulRow" && nrex.Message!="ModulStateRow")
                    {
                        throw;
                    }
                    else
                    {
                        // Ganz normaler OK-Fall wenn nur
                        // Zelle angeklickt wurde.
                    }
                }
                
            }
        }

        /// <summary>
        /// Der Spaltenstatus hat sich verändert.
        /// </summary>
        /// <param name="sender">Absender</param>
        /// <param name="e">für Steuerelement</param>
        private void dgvData_ColumnStateChanged(object sender,
            DataGridViewColumnStateChangedEventArgs e)
        {
            // Changes made while pageswitching is set or while Activated is false are neither
            // saved nor able to delete a page.
            if(pageswitching || !Activated)
            {
                return;
            }
            // SaveDataGridView returns a nullable count; null never triggers a page deletion.
            int? ColumnWidthCount=MekmUserSettings.UserSettings.SaveDataGridView(
                dgvData,CenterName);

            // When the count is 0, more than one page exists and the change was a visibility
            // toggle, the current page is deleted; a single page is always kept.
            if(ColumnWidthCount.HasValue && ColumnWidthCount.Value==0 &&
                pagecount>1 && e.StateChanged==DataGridViewElementStates.Visible)
            {
                DeletePage(actualPageNr);
            }
            // The same timestamp is written to the user setting and to LastChange.
            MekmUserSettings.UserSettings.ctrlCenterInfo_LastChange=
                LastChange=DateTime.Now;
        }

        /// <summary>
        /// Die Spaltenbreite hat sich verändert.
        /// </summary>
        /// <param name="sender">Absender</param>
        /// <param name="e">für Steuerelement</param>
        private void dgvData_ColumnWidthChanged(object sender,
            DataGridViewColumnEventArgs e)
        {
            // Unlike column state changes, width changes are not gated on Activated.
            if(pageswitching)
            {
                return;
            }

            // Breite der Spalte ohne AutoSize wurde geändert.
            // In jedem Fall speichern.
            if(e.Column.AutoSizeMode==DataGridViewAutoSizeColumnMode.None)
            {
                // Columns with any AutoSizeMode other than None are skipped, so only manual width
                // changes are saved.
                MekmUserSettings.UserSettings.SaveDataGridView(
                    dgvData,CenterName);

                MekmUserSettings.UserSettings.ctrlCenterInfo_LastChange=
                    LastChange=DateTime.Now;
            }
        }

        /// <summary>
        /// Spaltenreihenfolge verändert!
        /// </summary>
        /// <param name="sender">Absender</param>
        /// <param name="e">für Steuerelement</param>
        private void dgvData_ColumnDisplayIndexChanged(object sender,
            DataGridViewColumnEventArgs e)
        {
            // Reordering is ignored during a page switch; otherwise the full layout is saved every
            // time.
            if(pageswitching)
            {
                return;
            }

            MekmUserSettings.UserSettings.SaveDataGridView(
                dgvData,CenterName);

            // Stamps the change time in both places, as the other layout handlers do.
            MekmUserSettings.UserSettings.ctrlCenterInfo_LastChange=
                LastChange=DateTime.Now;
        }

        /// <summary>
        /// HwState Tooltip
        /// </summary>
        /// <param name="sender">Absender</param>
        /// <param name="e">für Steuerelement</param>
        private void dgvData_CellToolTipTextNeeded(object sender,
            DataGridViewCellToolTipTextNeededEventArgs e)
        {
            // Any exception while building a tooltip is shown as the tooltip text instead of
            // leaving the event handler.
            try
            {
                // Header cells get no tooltip.
                if(e.RowIndex<0)
                {
                    return;
                }
                
                // The HwState column's tooltip lists the state names for the cell's numeric value.
                if(e.ColumnIndex==colModulHwState.Index)
                {
                    Guid ModulID=(Guid)dgvData.Rows[e.RowIndex].
                        Cells[colModulID.Index].Value;

                    // If no data row exists for the module, the type falls back to 0.
                    ModulTypes ModulType=(ModulTypes)(dtData.FindByModulID(ModulID)?.ModulType??(Int32)0);
                    
                    // Modules of type Different get no HwState tooltip.
                    if((/*-1 MatrixA WC*/ModulType==ModulTypes.Different) ||
                        (/*-2 MatrixA EC */ModulType==ModulTypes.Different))
                    {
                        return;
                    }

                    // DataValue ist immer nur ein ganz normaler Int64
                    object val=dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex].
                        FormattedValue;
                    // A null formatted value leaves the tooltip unset.
                    if(val==null)
                    {
                        return;
                    }

                    ulong valuei=0;
                    // A string value is parsed (a failed parse leaves 0, e.g. "abc" gives 0); any
                    // other value is converted with Convert.ToUInt64, e.g. "5" and 5 both give 5.
                    if(val.GetType()==typeof(string))
                    {
                        ulong.TryParse((string)val,out valuei);
                    }
                    else
                    {
                        valuei=Convert.ToUInt64(val);
                    }


                    // The number is cast to ModulHwStateFlags and GetHwStateNames supplies the
                    // text.
                    e.ToolTipText=GetHwStateNames(
                        (ModulHwStateFlags)valuei);
                    return;
                }

                
                // The hybrid battery type tooltip appears only in local admin mode or when the
                // global settings report admin mode.
                if(e.ColumnIndex==colHybridBatteryAge.Index && 
                   (localAdminMode || 
                    MekmGlobalSettings.GlobalSettings.IsAdminMode()))
                {
                    Guid ModulID=(Guid)dgvData.Rows[e.RowIndex].
                        Cells[colModulID.Index].Value;
                    DataSetDxCenterView.DxCenterInfoRow ModulRow=dtData.FindByModulID(ModulID);
                    // No row or a null HybridBatType means no tooltip.
                    if(ModulRow==null || ModulRow.IsHybridBatTypeNull())
                    {
                        return;
                    }


                    ModulTypes ModulType=(ModulTypes)ModulRow.ModulType;
                    // As for HwState, modules of type Different are excluded.
                    if((/*-1 MatrixA WC*/ModulType==ModulTypes.Different) ||
                        (/*-2 MatrixA EC */ModulType==ModulTypes.Different))
                    {
                        return;
                    }

                    // Codes 0 to 5 map to fixed German texts that are not passed through
                    // Translate; any other code shows the raw number, e.g. 7 gives "HybridBatType
                    // = 7".
                    switch(ModulRow.HybridBatType)
                    {
                    case 0:
                        e.ToolTipText=("Datenbank-Update");
                        break;
                    case 1:
                        e.ToolTipText=("Erst-Init");
                        break;
                    case 2:
                        e.ToolTipText=("Modultausch");
                        break;
                    case 3:
                        e.ToolTipText=("Modultausch vorbereiten");
                        break;
                    case 4:
                        e.ToolTipText=("Batteriewechsel (Bestromt vom 1.1.2000)");
                        break;
                    case 5:
                        e.ToolTipText=("Manuell (Informationszentrale)");
                        break;
                    default:
                        e.ToolTipText= 
                            "HybridBatType = " +ModulRow.HybridBatType.ToString();
                        break;
                    }
                    return;
                }
            }
            catch (Exception ex)
            {
                // The exception message becomes the tooltip.
                e.ToolTipText=ex.Message;  
            }
        }
        
        

        /// <summary>
        /// Prüft das Vorhandensein der erforderlichen Zugriffsrechte
        /// am Windowmanager Informationszentrale.
        /// </summary>
        /// <param name="ScopeRight">SoftwareRight</param>
        /// <returns>Ja oder Nein</returns>
        public HasRightTypes HasRight(SoftwareUser.ScopeRightNames ScopeRight, Guid ModulID)
        {
            // Only when software rights are active: a non-admin user lacking the scope right for
            // the module gets NoSwRight, while a null user or an admin passes on.
            if(Database.Dg.SoftwareRightsActive)
            {
                if(actualSoftwareUser!=null && !actualSoftwareUser.
                    IsAdmin && !actualSoftwareUser.HasScopeRightForModul(
                    ScopeRight,ModulID))
                {
                    return HasRightTypes.NoSwRight;
                }
            }
            // A non-empty LogToken grants OK before any data-protection prohibition is consulted.
            if(LogToken!=Guid.Empty)
            {
                return HasRightTypes.OK;
            }

            // Without a token, three view rights return Dataprotection when their logProhibitions
            // flag equals 1; every other right is OK.
            switch(ScopeRight)
            {
            case SoftwareUser.ScopeRightNames.InfocenterLastUserView:
            {
                if((int)logProhibitions.HideInfoLastUser==1)
                {
                    return HasRightTypes.Dataprotection;
                }
                return HasRightTypes.OK;
            }
            case SoftwareUser.ScopeRightNames.InfocenterLastCrashCauserView:
            {
                if((int)logProhibitions.HideInfoLastCrash==1)
                {
                    return HasRightTypes.Dataprotection;
                }
                return HasRightTypes.OK;
            }
            case SoftwareUser.ScopeRightNames.InfocenterLastResetterView:
            {
                if((int)logProhibitions.HideInfoLastCrashReset==1)
                {
                    return HasRightTypes.Dataprotection;
                }
                return HasRightTypes.OK;
            }
            default:
            {
                return HasRightTypes.OK;
            }
            }
        }

        /// <summary>
        /// Zelle formatting.
        /// </summary>
        /// <param name="e">DataGridViewCellFormattingEventArgs</param>
        /// <param name="thresholds">Mit - getrennte Grenzwerte</param>
        /// <param name="defaults">Defaultgrenzwerte</param>
        private void FormatKpi(DataGridViewCellFormattingEventArgs e, string thresholds, decimal[] defaults)
        {
            // Threshold prüfen
            string[] thr = thresholds.Split('-');
            // The thresholds string is split on '-', e.g. "10-20-30-40" gives four limits; a
            // missing or unparsable part takes the default at the same index, so "10-x" yields 10,
            // defaults[1], defaults[2], defaults[3], and defaults must hold at least four entries.
            double[] limit = new double[4];
            for ( int i = 0; i < 4; i++ )
            {
                try
                {
                    limit[i] = (double) decimal.Parse( thr[i] );
                }
                catch ( Exception )
                {
                    limit[i] = (double) defaults[i];
                }
            }
            
            // Format the displayed value
            if (e.Value != null && e.Value.GetType() == typeof(double)) {
                double value = (double)e.Value;
                // Set the appropriate background color
                if (value > limit[2])
                {
                    e.CellStyle.BackColor = MekmColors.AlarmOkGreen;
                }
                else if (value > limit[1])
                {
                    e.CellStyle.BackColor = MekmColors.AlarmWarning;
                }
                else
                {
                    e.CellStyle.BackColor = MekmColors.AlarmDue;
                }
                // Set the formatted value to be displayed
                const double minPositiv = 0.1;
                string strDisplay;
                // Values in (0, 0.1] display as "0.1", so e.g. 0.04 does not show as "0.0"; all
                // others get one decimal, e.g. 12.34 becomes "12.3", and 0 or negatives format
                // normally.
                if (value > 0 && value <= minPositiv)
                {
                    // positive Werte unter Anzeigelimit (0.1)
                    strDisplay = "0.1";
                }
                else
                {
                    strDisplay = value.ToString("0.0");
                } 
                e.Value = strDisplay;
                e.FormattingApplied = true;
                }
            else
            {
                // Non-double cells fall back to the grid's default colours and show empty text.
                e.CellStyle.BackColor = dgvData.DefaultCellStyle.BackColor;
                e.CellStyle.SelectionBackColor = dgvData.DefaultCellStyle.SelectionBackColor;
                e.CellStyle.SelectionForeColor = dgvData.DefaultCellStyle.SelectionForeColor;
                e.Value = "";
                e.FormattingApplied = true;
            }
        }

        /// <summary>
        /// Parses thresholds exactly as FormatKpi does and applies the same two comparisons, but
        /// returns a code: 1 above limit[2], 2 above limit[1], 3 otherwise, 0 for null.
        /// </summary>
        private int GetKpiColor(double? value, string thresholds, decimal[] defaults)
        {
            // Threshold prüfen
            string[] thr = thresholds.Split('-');
            double[] limit = new double[4];
            for ( int i = 0; i < 4; i++ )
            {
                try
                {
                    limit[i] = (double) decimal.Parse( thr[i] );
                }
                catch ( Exception )
                {
                    limit[i] = (double) defaults[i];
                }
            }
            
            // Format the displayed value
            if (value.HasValue) {
                // Set the appropriate background color
                if (value.Value > limit[2])
                {
                    return 1;
                }
                else if (value > limit[1])
                {
                    return 2;
                }
                else
                {
                    return 3;
                }
            }
            else 
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns null for a database null, so callers can cast the result to a nullable type.
        /// </summary>
        private object GetFieldValue(DataSetDxCenterView.DxCenterInfoRow row, string FieldName)
        {
            return row.IsNull(FieldName) ? null : row[FieldName];
        }

        /// <summary>
        /// A database null becomes Guid.Empty, which the callers treat as having no alarm profile.
        /// </summary>
        private Guid GetFieldGuid(DataSetDxCenterView.DxCenterInfoRow row, string FieldName)
        {
            return row.IsNull(FieldName) ? Guid.Empty : (Guid)row[FieldName];
        }

        /// <summary>
        /// e.Value must be a boxed int here. A negative count, or days missing or not positive,
        /// blanks the cell and clears the alarm state.
        /// </summary>
        private void FormatCrashCountValue(DataGridViewCellFormattingEventArgs e, DataSetDxCenterView.DxCenterInfoRow row, string FieldNameDays, string FieldNameAlarmState, string FieldNameAlarmProfileID)
        {
            int value = (int)e.Value;
            int days = (int?)GetFieldValue(row, FieldNameDays) ?? -1;
            if (value < 0 || days <= 0)
            {
                e.Value = "";
                SetAlarmState(e, null);
            } else
            {
                e.Value = value.ToString();
                // Without an alarm profile the count shows with no alarm state; otherwise the
                // row's alarm-state field, as a nullable byte, goes to SetAlarmState.
                if (GetFieldGuid(row, FieldNameAlarmProfileID) == Guid.Empty)
                {
                    SetAlarmState(e, null);
                } else
                {
                    SetAlarmState(e, (byte?)GetFieldValue(row, FieldNameAlarmState));
                }
            }
            e.FormattingApplied = true;
        }

        /// <summary>
        /// The cell value only gates the output; the text shown is the days field, e.g. value 3
        /// with 30 days gives "30" plus the translated Days word.
        /// </summary>
        private void FormatCrashCountDays(DataGridViewCellFormattingEventArgs e, DataSetDxCenterView.DxCenterInfoRow row, string FieldNameDays, string FieldNameAlarmState, string FieldNameAlarmProfileID)
        {
            int value = (int)e.Value;
            int days = (int?)GetFieldValue(row, FieldNameDays) ?? -1;
            if (value < 0 || days <= 0)
            {
                e.Value = "";
            }
            else
            {
                e.Value = days.ToString() + " " + CommonTranslations.Days;
            }
            e.FormattingApplied = true;
        }

        /// <summary>
        /// Returns the relative change from reference in percent, e.g. 12 against 10 gives
        /// "+20.0%", 8 against 10 gives "−20.0%" with a typographic minus, and an exact match gives
        /// "±0%". A zero reference gives "±0%" when the value is also zero and "↑" otherwise,
        /// avoiding a division by zero.
        /// </summary>
        private string GetPercent(double value, double reference)
        {
            if (reference == 0)
            {
                if (value == 0)
                {
                    return "±0%";
                } else
                {
                    return "↑";
                }
            }
            return ((value - reference) / reference * 100.0).ToString("+0.0;−0.0;±0") + "%";
        }

        /// <summary>
        /// e.Value must be a boxed double. Values of -2 or less show the NoUsedHours text; other
        /// negatives, or days missing or not positive, show empty text, and either way the alarm
        /// state is cleared.
        /// </summary>
        private void FormatRelCrashCountPercent(DataGridViewCellFormattingEventArgs e, DataSetDxCenterView.DxCenterInfoRow row, string FieldNameDays, string FieldNameRef, string FieldNameAlarmState, string FieldNameAlarmProfileID)
        {
            double value = (double)e.Value;
            int days = (int?)GetFieldValue(row, FieldNameDays) ?? -1;
            if (value < 0 || days <= 0)
            {
                e.Value = (value <= -2) ? CommonTranslations.NoUsedHours : "";
                SetAlarmState(e, null);
            } else
            {
                // Without a reference value the percentage cannot be computed, so the cell is
                // blanked and the alarm state cleared.
                double? refval = (double?)GetFieldValue(row, FieldNameRef);
                if (refval.HasValue)
                {
                    e.Value = GetPercent(value, refval.Value);
                    // As with the counts, an empty alarm profile ID suppresses the alarm state.
                    if (GetFieldGuid(row, FieldNameAlarmProfileID) == Guid.Empty)
                    {
                        SetAlarmState(e, null);
                    }
                    else
                    {
                        SetAlarmState(e, (byte?)GetFieldValue(row, FieldNameAlarmState));
                    }
                }
                else
                {
                    e.Value = "";
                    SetAlarmState(e, null);
                }
            }
            e.FormattingApplied = true;
        }

        /// <summary>
        /// Same gating and alarm logic as the percent variant, but shows the value itself with two
        /// decimals, e.g. 1.234 gives "1.23".
        /// </summary>
        private void FormatRelCrashCountValue(DataGridViewCellFormattingEventArgs e, DataSetDxCenterView.DxCenterInfoRow row, string FieldNameDays, string FieldNameRef, string FieldNameAlarmState, string FieldNameAlarmProfileID)
        {
            double value = (double)e.Value;
            int days = (int?)GetFieldValue(row, FieldNameDays) ?? -1;
            if (value < 0 || days <= 0)
            {
                e.Value = (value <= -2) ? CommonTranslations.NoUsedHours : "";
                SetAlarmState(e, null);
            } else
            {
                e.Value = value.ToString("0.00");
                if (GetFieldGuid(row, FieldNameAlarmProfileID) == Guid.Empty)
                {
                    SetAlarmState(e, null);
                }
                else
                {
                    SetAlarmState(e, (byte?)GetFieldValue(row, FieldNameAlarmState));
                }
            }
            e.FormattingApplied = true;
        }

        /// <summary>
        /// Unlike FormatCrashCountDays, only days decides here: days of 0 or less, or a missing
        /// days field, blank the cell, whatever the value.
        /// </summary>
        private void FormatRelCrashCountDays(DataGridViewCellFormattingEventArgs e, DataSetDxCenterView.DxCenterInfoRow row, string FieldNameDays, string FieldNameRef, string FieldNameAlarmState, string FieldNameAlarmProfileID)
        {
            double value = (double)e.Value;
            int days = (int?)GetFieldValue(row, FieldNameDays) ?? -1;
            if (days <= 0)
            {
                e.Value = "";
            } else
            {
                e.Value = days.ToString() + " " + CommonTranslations.Days;
            }
            e.FormattingApplied = true;
        }

        /// <summary>
        /// The text comes from the alarm profile found by the row's profile ID; if none is found
        /// the cell is blanked, otherwise WarningParam2 and AlarmParam2 fill the translated format
        /// string.
        /// </summary>
        private void FormatRelCrashCountRefPercent(DataGridViewCellFormattingEventArgs e, DataSetDxCenterView.DxCenterInfoRow row, string FieldNameDays, string FieldNameAlarmProfileID)
        {
            Guid AlarmProfileID = GetFieldGuid(row, FieldNameAlarmProfileID);
            DataSetMekm3.UI_AlarmProfilesRow profile =  Database.dsMekm3.UI_AlarmProfiles.FindByAlarmProfileID(AlarmProfileID);
            if (profile == null)
            {
                e.Value = "";
            } else
            {
                e.Value = string.Format(CommonTranslations.RelCrashCountAlarmPercentFromTo, 
                    profile.WarningParam2, profile.AlarmParam2);
            }
            e.FormattingApplied = true;
        }

        /// <summary>
        /// Days of exactly 0 still show the value here, because only a negative days value
        /// (including a missing field, read as -1) blanks it; values of -2 or less show the
        /// NoUsedHours text.
        /// </summary>
        private void FormatRelCrashCountRefValue(DataGridViewCellFormattingEventArgs e, DataSetDxCenterView.DxCenterInfoRow row, string FieldNameDays, string FieldNameAlarmProfileID)
        {
            double value = (double)e.Value;
            int days = (int?)GetFieldValue(row, FieldNameDays) ?? -1;
            if (value < 0 || days < 0)
            {
                e.Value = (value <= -2) ? CommonTranslations.NoUsedHours : "";
            } else
            {
                e.Value = value.ToString("0.00");
            }
            e.FormattingApplied = true;
        }

        /// <summary>
        /// Only the days field is read; 0, negative or missing days give empty text, otherwise the
        /// number plus the translated Days word.
        /// </summary>
        private void FormatRelCrashCountRefDays(DataGridViewCellFormattingEventArgs e, DataSetDxCenterView.DxCenterInfoRow row, string FieldNameDays, string FieldNameAlarmProfileID)
        {
            int days = (int?)GetFieldValue(row, FieldNameDays) ?? -1;
            if (days <= 0)
            {
                e.Value = "";
            } else
            {
                e.Value = days.ToString() + " " + CommonTranslations.Days;
            }
            e.FormattingApplied = true;
        }

    }
}
