/*
 * Formats each cell of the log grid while it is painted, replacing raw database values with
 * display text, colours, tooltips and read-only flags. The handler runs once per cell. On the
 * first cell of a new row it calls FormatRow and caches the row's correction mode and
 * inconsistent-removed flag, which later columns of the same row read. Each column then gets its
 * own branch, most of them first asking HasAnyRight for the row's module scopes and showing a
 * locked or data-protection placeholder when the right is missing. FormatLevel builds the level
 * prefix for the size columns, ConfidentialData shows the confidential banner and writes an access
 * trace, and a timer tick makes that banner's label blink.
 */
namespace MEKM3
{
  using System;
  using System.Collections;
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;
  using System.Data.SqlClient;
  using System.Security.Cryptography;
  using System.Linq;
  using System.Drawing.Imaging;
  using System.Runtime.ExceptionServices;
  using System.Security;
  using System.Drawing.Drawing2D;

  using MEKM3.Connect;

  using DravoTec.WinForms;
  using ValsaRa;
  using MekmTranslator;

  public partial class ctrlModulLog : InitTransModul {
    #region event_handler ----------------------------------------------------
    /// <summary>
    /// Sets e.Value and e.CellStyle for the cell being painted, and sets FormattingApplied when it
    /// changes the value. Several branches return early, but others just fall through. Later checks
    /// are keyed to other column indexes, so a cell matches at most one of them.
    /// </summary>
    private void dgvData_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
      DataGridViewRow r = dgvData.Rows[e.RowIndex];
      // CellFormatting fires for every cell, so per-row work is done only when the row differs
      // from the one last seen. Later cells of the same row reuse lastLogCorrectionMode and
      // inconsistentRemoved. If another row is formatted in between, the cache is rebuilt on
      // return.
      if (r != lastFormattedRow) {
        // first cell in row formatted
        FormatRow(r);
        lastFormattedRow = r;

        //  speichern wichtiger Spalten für evtl. spätere Korrektur
        if (tbLogCheck.Visible) {
          // The cache is refreshed only while the log-check bar is shown. Every later read of
          // these two fields is itself behind tbLogCheck.Visible.
          Object __tmpObj = r.Cells[colCorrectionMode.Index].Value;
          // A missing or non-Byte value resets the mode to 0, which matches none of the correction
          // modes tested below, so the cell keeps its plain styling.
          if (__tmpObj == null || __tmpObj.GetType() != typeof(Byte)) lastLogCorrectionMode = 0;
          else lastLogCorrectionMode = (LogCorrectionModes)(Byte)__tmpObj;

          // The grid can hold more rows than the view behind dtLog, so a row index past the view's
          // count is treated as not inconsistent-removed rather than reading the view.
          if (e.RowIndex < dtLog.DefaultView.Count) {
            ValsaRa.DataSetDlLogView.DlLogViewRow _r = (ValsaRa.DataSetDlLogView.DlLogViewRow)dtLog.DefaultView[e.RowIndex].Row;
            inconsistentRemoved = !_r.IsInconsistentRemovedNull() && _r.InconsistentRemoved;
          } else {
            inconsistentRemoved = false;
          }
        }
      }

      // Marks the last row allowed by the load limit as a red "..." placeholder. For example, with
      // MaxLoadValue 1000, row index 999 shows "..." in every column and skips all other
      // formatting.
      if (MaxLoad && e.RowIndex == MaxLoadValue - 1) { // MaxLoadRow
        e.Value = "...";
        e.CellStyle.BackColor = Color.Red;
        e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        e.FormattingApplied = true;
        return;
      }

      // The scope list is looked up for every cell, not once per row. A null module ID gives a
      // null list, which is passed straight to HasAnyRight.
      if (r.Cells[colModulID.Index].Value != null)
        FormattingScopeIDs = SelectedModulRows.GetScopeListByModulID((Guid)r.Cells[colModulID.Index].Value);
      else
        FormattingScopeIDs = null;

      // colLogTime
      if (e.ColumnIndex == colLogTime.Index) {
        // Empty or non-DateTime log times show blank and skip the rights check.
        if (e.Value == null || e.Value.GetType() != typeof(DateTime)) {
          e.Value = "";
          e.FormattingApplied = true;
          return;
        }

        // Only the two denial results are handled here. Any other result falls through and the
        // time is shown.
        switch (HasAnyRight(ValsaRa.SoftwareUser.ScopeRightNames.LogTimeView, FormattingScopeIDs)) {
          case HasRightTypes.NoSwRight: {
              e.Value = CommonTranslations.DisplayLocked;
              e.CellStyle.ForeColor = SystemColors.GrayText;
              e.CellStyle.SelectionForeColor = SystemColors.GrayText;
              e.FormattingApplied = true;
              return;
            }
          case HasRightTypes.Dataprotection: {
              e.Value = CommonTranslations.Dataprotection;
              e.CellStyle.ForeColor = SystemColors.GrayText;
              e.CellStyle.SelectionForeColor = SystemColors.GrayText;
              e.FormattingApplied = true;
              return;
            }
        }

        // An entry carrying the null date shows no time, unless the log-check bar is visible and
        // the entry is BatteryEmpty (which can be repaired) or _CorrectedBatteryEmpty (already
        // repaired).
        if ((DateTime)e.Value == Globals.NullDate) { // NullDate
          if (tbLogCheck.Visible) {
            if (lastLogCorrectionMode == LogCorrectionModes.BatteryEmpty) {
              // The null date itself is written out so the user sees which entry the double-click
              // repair applies to. The mode is stored in the cell's Tag next to the tooltip.
              e.Value = ((DateTime)e.Value).ToShortDateString() + " " + ((DateTime)e.Value).ToLongTimeString();

              e.CellStyle.BackColor = correctionModeBackColor;
              e.CellStyle.SelectionBackColor = correctionModeSelectionBackColor;
              r.Cells[colLogTime.Index].Tag = lastLogCorrectionMode;
              r.Cells[colLogTime.Index].ToolTipText = TranslateEnum(lastLogCorrectionMode) + "\n" + Translate("DoubleclickRepair", "Doppelklicken Sie auf diese Zelle um den Korrekturmodus zu starten");
            } else if (lastLogCorrectionMode == LogCorrectionModes._CorrectedBatteryEmpty) { // repariert
              e.Value = "";

              e.CellStyle.BackColor = correctionModeCorrectedBackColor;
              e.CellStyle.SelectionBackColor = correctionModeCorrectedSelectionBackColor;
              r.Cells[colLogTime.Index].ToolTipText = Translate("Corrected", "Der Eintrag wurde korrigiert");
            } else { // kein korrigierter Eintrag
              e.Value = "";
            }
          } else {
            e.Value = "";
          }

          e.FormattingApplied = true;
          return;
        }

        // ToLocalTime treats a Local value as already local and converts the other kinds from UTC.
        DateTime dt = ((DateTime)e.Value).ToLocalTime();

        // Entries from today show only the time, for example "14:05:12". Older or future entries
        // get the short date in front.
        if (dt >= DateTime.Today && dt < DateTime.Today.AddDays(1))
          e.Value = dt.ToLongTimeString();
        else
          e.Value = dt.ToShortDateString() + " " + dt.ToLongTimeString();

        // The checks run in order and the first match wins. Open cases that can only be flagged
        // come first, then repairable ones with the double-click hint, then the marks for
        // corrected entries. A row that is both TimeWarp and inconsistent-removed is therefore
        // coloured as TimeWarp.
        if (tbLogCheck.Visible) { // korrigierter log
          if (lastLogCorrectionMode == LogCorrectionModes.TimeWarp || // plus 1 ms
            lastLogCorrectionMode == LogCorrectionModes.UnexpectedEntryAndDate ||
            lastLogCorrectionMode == LogCorrectionModes._CorrectedDurationMayBeWrong) {
            r.Cells[colLogTime.Index].ToolTipText = TranslateEnum(lastLogCorrectionMode);
            r.Cells[colLogTime.Index].Tag = lastLogCorrectionMode;
            e.CellStyle.BackColor = correctionModeXBackColor;
            e.CellStyle.SelectionBackColor = correctionModeXSelectionBackColor;
          } else if (lastLogCorrectionMode == LogCorrectionModes.SingleDateWrong ||
           lastLogCorrectionMode == LogCorrectionModes.BatteryEmpty) { // Korrektur möglich
            r.Cells[colLogTime.Index].ToolTipText = TranslateEnum(lastLogCorrectionMode) + "\n" +
              Translate("DoubleclickRepair", "Doppelklicken Sie auf diese Zelle um den Korrekturmodus zu starten");
            r.Cells[colLogTime.Index].Tag = lastLogCorrectionMode;
            e.CellStyle.BackColor = correctionModeBackColor;
            e.CellStyle.SelectionBackColor = correctionModeSelectionBackColor;
          } else if (inconsistentRemoved) { // korrigiert (inkonsistent entfernt)
            e.CellStyle.BackColor = correctionModeCorrectedBackColor;
            e.CellStyle.SelectionBackColor = correctionModeCorrectedSelectionBackColor;
            r.Cells[colLogTime.Index].ToolTipText = Translate("CorrectedInconsistentRemoved", "Der Eintrag war inkonsistent");
          } else if ((int)r.Cells[colMemPos.Index].Value == (int)ValsaRa.DlLog.MemberPosTypes.ManInserted) { // korrigiert (eingefügt)
            e.CellStyle.BackColor = correctionModeCorrectedBackColor;
            e.CellStyle.SelectionBackColor = correctionModeCorrectedSelectionBackColor;
            r.Cells[colLogTime.Index].ToolTipText = Translate("CorrectedInserted", "Der Eintrag wurde eingefügt");
          } else if (dt.Millisecond == 1 || lastLogCorrectionMode == LogCorrectionModes._CorrectedSingleDateWrong ||
            lastLogCorrectionMode == LogCorrectionModes._CorrectedTimeWarp ||
            lastLogCorrectionMode == LogCorrectionModes._CorrectedUnexpectedEntryAndDate ||
            lastLogCorrectionMode == LogCorrectionModes._CorrectedBatteryEmpty ||
            lastLogCorrectionMode == LogCorrectionModes._CorrectedSetConsistentManually ||
            lastLogCorrectionMode == LogCorrectionModes._CorrectedSetInconsistentManually) {// korrigiert (1 ms)
            e.CellStyle.BackColor = correctionModeCorrectedBackColor;
            e.CellStyle.SelectionBackColor = correctionModeCorrectedSelectionBackColor;
            r.Cells[colLogTime.Index].ToolTipText = Translate("Corrected", "Der Eintrag wurde korrigiert");
          } else {
            e.CellStyle.ForeColor = SystemColors.WindowText;
            e.CellStyle.SelectionForeColor = SystemColors.WindowText;
          }
        } else { // bereits korrigierter Log
          e.CellStyle.ForeColor = SystemColors.WindowText;
          e.CellStyle.SelectionForeColor = SystemColors.WindowText;
        }


        e.FormattingApplied = true;
        return;
      }

      // colLogAction
      if (e.ColumnIndex == colLogAction.Index) {
        // A null action leaves the cell untouched. The block has no return, so the checks for
        // other columns still run, but none of them match this column.
        if (e.Value != null) {
          // The view reads the action as smallint; the column's names are keyed by int.
          e.Value = Convert.ToInt32(e.Value);
          // Without the right, the action code is swapped for a placeholder action value
          // (NonSoftwareActionLogic or NonDataprotection), so the column renders that entry
          // instead of the real action.
          switch (HasAnyRight(ValsaRa.SoftwareUser.ScopeRightNames.LogActionView, FormattingScopeIDs)) {
            case HasRightTypes.NoSwRight: {
                e.Value = (int)LogActions.NonSoftwareActionLogic;
                e.CellStyle.ForeColor = SystemColors.GrayText;
                e.CellStyle.SelectionForeColor = SystemColors.GrayText;
                break;
              }
            case HasRightTypes.Dataprotection: {
                e.Value = (int)LogActions.NonDataprotection;
                e.CellStyle.ForeColor = SystemColors.GrayText;
                e.CellStyle.SelectionForeColor = SystemColors.GrayText;
                break;
              }
            default:
              if (tbLogCheck.Visible) { // korrigierter log
                // UnexpectedEntry cases are only highlighted. PowerOffMissing, SingleDateWrong and
                // MayBeConsistent also get the repair hint and store the mode in the cell's Tag.
                if (lastLogCorrectionMode == LogCorrectionModes.UnexpectedEntry ||
                  lastLogCorrectionMode == LogCorrectionModes.UnexpectedEntryAndDate) { // addr +/- x
                  r.Cells[colLogAction.Index].ToolTipText = TranslateEnum(lastLogCorrectionMode);
                  r.Cells[colLogAction.Index].Tag = lastLogCorrectionMode;
                  e.CellStyle.BackColor = correctionModeXBackColor;
                  e.CellStyle.SelectionBackColor = correctionModeXSelectionBackColor;
                } else if (lastLogCorrectionMode == LogCorrectionModes.PowerOffMissing ||
                  lastLogCorrectionMode == LogCorrectionModes.SingleDateWrong ||
                  lastLogCorrectionMode == LogCorrectionModes.MayBeConsistent) { // checkfähige Korrektur möglich
                  r.Cells[colLogAction.Index].ToolTipText = TranslateEnum(lastLogCorrectionMode) + "\n" +
                    Translate("DoubleclickRepair", "Doppelklicken Sie auf diese Zelle um den Korrekturmodus zu starten");
                  r.Cells[colLogAction.Index].Tag = lastLogCorrectionMode;
                  e.CellStyle.BackColor = correctionModeBackColor;
                  e.CellStyle.SelectionBackColor = correctionModeSelectionBackColor;
                } else if (inconsistentRemoved) { // korrigiert (inkonsistent entfernt)
                  e.CellStyle.BackColor = correctionModeCorrectedBackColor;
                  e.CellStyle.SelectionBackColor = correctionModeCorrectedSelectionBackColor;
                  r.Cells[colLogAction.Index].ToolTipText = Translate("CorrectedInconsistentRemoved", "Der Eintrag war inkonsistent");
                } else if ((int)r.Cells[colMemPos.Index].Value == (int)ValsaRa.DlLog.MemberPosTypes.ManInserted) { // korrigiert (eingefügt)
                  e.CellStyle.BackColor = correctionModeCorrectedBackColor;
                  e.CellStyle.SelectionBackColor = correctionModeCorrectedSelectionBackColor;
                  r.Cells[colLogAction.Index].ToolTipText = Translate("CorrectedInserted", "Der Eintrag wurde eingefügt");
                } else if (lastLogCorrectionMode == LogCorrectionModes._CorrectedMayBeConsistent ||
                  lastLogCorrectionMode == LogCorrectionModes._CorrectedTimeWarp ||
                  lastLogCorrectionMode == LogCorrectionModes._CorrectedUnexpectedEntry ||
                  lastLogCorrectionMode == LogCorrectionModes._CorrectedResetCrash ||
                  lastLogCorrectionMode == LogCorrectionModes._CorrectedPowerOffMissing_ChangeToLogOff ||
                  lastLogCorrectionMode == LogCorrectionModes._CorrectedPowerOffMissing_PowerOffInserted ||
                  lastLogCorrectionMode == LogCorrectionModes._CorrectedPowerOffMissing_ChangedToRestart ||
                  lastLogCorrectionMode == LogCorrectionModes._CorrectedUnknownEntry) { // bereits korrigiert
                  e.CellStyle.BackColor = correctionModeCorrectedBackColor;
                  e.CellStyle.SelectionBackColor = correctionModeCorrectedSelectionBackColor;
                  r.Cells[colLogAction.Index].ToolTipText = Translate("Corrected", "Der Eintrag wurde korrigiert");
                } else { // nicht überarbeiteter korrigierter Eintrag
                  e.CellStyle.ForeColor = SystemColors.WindowText;
                  e.CellStyle.SelectionForeColor = SystemColors.WindowText;
                }
              } else { // bereits korrigierter Log
                e.CellStyle.ForeColor = SystemColors.WindowText;
                e.CellStyle.SelectionForeColor = SystemColors.WindowText;
              }

              break;
          }

          e.FormattingApplied = true;
        }
      }

      // A crash size of zero, null or a non-Int16 value shows blank. So does any rights result
      // other than OK for LogActionView.
      if (e.ColumnIndex == colCrashSize.Index) {
        if (e.Value == null || e.Value.GetType() != typeof(Int16) || (Int16)e.Value == 0) {
          e.Value = "";
          e.FormattingApplied = true;
          return;
        }

        switch (HasAnyRight(ValsaRa.SoftwareUser.ScopeRightNames.LogActionView, FormattingScopeIDs)) {
          case HasRightTypes.OK:
            // The stored Int16 is reinterpreted as unsigned and prefixed with the level marks. For
            // example, a stored -1 with crash level 2 shows "●● 65535".
            e.Value = FormatLevel(r.Cells[colCrashLevel.Index].Value) + ((UInt16)(Int16)e.Value).ToString();
            e.FormattingApplied = true;
            break;
          default: {
              e.Value = "";
              e.FormattingApplied = true;
              break;
            }
        }

        return;
      }

      // Same rule as the crash size column, but with the mic level as the prefix.
      if (e.ColumnIndex == colMicSize.Index) {
        if (e.Value == null || e.Value.GetType() != typeof(Int16) || (Int16)e.Value == 0) {
          e.Value = "";
          e.FormattingApplied = true;
          return;
        }

        switch (HasAnyRight(ValsaRa.SoftwareUser.ScopeRightNames.LogActionView, FormattingScopeIDs)) {
          case HasRightTypes.OK:
            e.Value = FormatLevel(r.Cells[colMicLevel.Index].Value) + ((UInt16)(Int16)e.Value).ToString();
            e.FormattingApplied = true;
            break;
          default: {
              e.Value = "";
              e.FormattingApplied = true;
              break;
            }
        }

        return;
      }

      // Position is formatted only outside LightMode. A non-byte-array value shows blank.
      if (!GlobalVersion.LightMode && e.ColumnIndex == colPosition.Index) {
        if (e.Value == null || e.Value.GetType() != typeof(Byte[])) {
          e.Value = "";
          e.FormattingApplied = true;
          return;
        }

        e.Value = Database.DsysAccessPoints.FormatPositionX((Byte[])e.Value);
        e.FormattingApplied = true;
        return;
      }

      if (e.ColumnIndex == colDuration.Index) {
        if (e.Value == null) {
          e.Value = "";
          e.FormattingApplied = true;
          return;
        }

        // The action is taken from the low byte of the stored short. For example, 0x0186 masks to
        // 0x86, which is 134. A null action cell makes the unboxing throw, and the catch below
        // handles that.
        LogActions action = 0;
        try {
          action = (LogActions)(Byte)((short)r.Cells[colLogAction.Index].Value & 0xFF);

          // For the access actions the duration is a plain millisecond count, for example 250
          // becomes "250 ms". It is gated by LogActionView, not LogDurationView, and returns
          // before the h:mm:ss formatting.
          switch (action) {
            case LogActions.AccessEnable:
            case LogActions.AccessDisable:
            case LogActions.AccessChanging:
            case LogActions.AccessEnableOffline:
            case LogActions.AccessDisableOffline:
            case LogActions.AccessChangingOffline: {
                switch (HasAnyRight(ValsaRa.SoftwareUser.ScopeRightNames.LogActionView, FormattingScopeIDs)) {
                  case HasRightTypes.OK:
                    e.Value = e.Value.ToString() + " ms";
                    e.FormattingApplied = true;
                    break;
                  default: {
                      e.Value = "";
                      e.FormattingApplied = true;
                      break;
                    }
                }
                return;
              }
          }
        } catch (NullReferenceException) {
          // When the action cell has no value yet, the duration cell is queued in InvalidateNeeded
          // and the timer is started so it gets repainted later. FormattingApplied stays unset.
          InvalidateNeeded.Add(r.Cells[e.ColumnIndex]);
          tmrInvalidate.Start();
          return;
        }

        switch (HasAnyRight(ValsaRa.SoftwareUser.ScopeRightNames.LogDurationView, FormattingScopeIDs)) {
          case HasRightTypes.NoSwRight: {
              e.Value = CommonTranslations.DisplayLocked;
              e.CellStyle.ForeColor = SystemColors.GrayText;
              e.CellStyle.SelectionForeColor = SystemColors.GrayText;
              break;
            }
          case HasRightTypes.Dataprotection: {
              e.Value = CommonTranslations.Dataprotection;
              e.CellStyle.ForeColor = SystemColors.GrayText;
              e.CellStyle.SelectionForeColor = SystemColors.GrayText;
              break;
            }
          default: {
              // Durations are seconds stored as Int32. Any other type shows "?".
              if (e.Value.GetType() != typeof(Int32)) {
                e.Value = "?";
              } else {
                // ClockChange shows nothing here. Its signed offset is shown in the
                // effective-duration column.
                if (action == LogActions.ClockChange)
                  e.Value = "";
                else {
                  // validate that there is a proper offset value
                  if ((action == LogActions.ClockChange_Offset || action == LogActions.ClockChange_Timeout) &&
                    (r.Cells[colDurationEff.Index].Value == null || r.Cells[colDurationEff.Index].Value.GetType() != typeof(Int32) ||
                    (Int32)r.Cells[colDurationEff.Index].Value == -2 /* DeviceErrors */)) {
                    e.Value = "";
                  } else {
                    ArrayList subValues = new ArrayList();
                    string negativeOffset = "";
                    // Unlike the masked action above, the full short is compared with SetClock.
                    // The sign is split off into a "- " or "+ " prefix and the cell turns bold.
                    // Because the value is made positive first, the -1 and -2 checks below only
                    // see negative values of other actions.
                    if ((short)r.Cells[colLogAction.Index].Value == (int)LogActions.SetClock) {
                      if ((Int32)e.Value < 0) {
                        negativeOffset = "- ";
                        e.Value = (Int32)e.Value * -1;
                      } else {
                        negativeOffset = "+ ";
                      }
                      e.CellStyle.Font = new System.Drawing.Font(e.CellStyle.Font, System.Drawing.FontStyle.Bold);
                    }

                    // -1 shows a red "?:??:??". Values of -2 or lower show blank.
                    if ((Int32)e.Value == -1 /* DeviceNotSupportSeconds */) {
                      e.Value = "?:??:??";
                      e.CellStyle.ForeColor = Color.Red;
                      e.CellStyle.SelectionForeColor = Color.Red;
                    } else if ((Int32)e.Value <= -2 /* DeviceErrors */) {
                      e.Value = "";
                    } else {
                      // Seconds
                      int tempValue = (Int32)e.Value % 60;
                      subValues.Add(tempValue);
                      e.Value = ((Int32)e.Value - tempValue) / 60;

                      // Minutes
                      tempValue = (Int32)e.Value % 60;
                      subValues.Add(tempValue);
                      e.Value = ((Int32)e.Value - tempValue) / 60;

                      // h
                      e.Value = negativeOffset + e.Value.ToString() + ":" + ((Int32)subValues[1]).ToString().PadLeft(2, '0') + ":" + ((Int32)subValues[0]).ToString().PadLeft(2, '0');
                    }
                  }
                }
              }

              // The two checks are independent. An inserted entry keeps the corrected back colour
              // from the first check even when the second check only resets the text colour.
              if (tbLogCheck.Visible) { // korrigierter log
                if ((int)r.Cells[colMemPos.Index].Value == (int)ValsaRa.DlLog.MemberPosTypes.ManInserted) { // korrigiert (eingefügt)
                  e.CellStyle.BackColor = correctionModeCorrectedBackColor;
                  e.CellStyle.SelectionBackColor = correctionModeCorrectedSelectionBackColor;
                  r.Cells[colDuration.Index].ToolTipText = Translate("CorrectedInserted", "Der Eintrag wurde eingefügt");
                }

                if (lastLogCorrectionMode == LogCorrectionModes._CorrectedDurationEffMayBeWrong ||
                  lastLogCorrectionMode == LogCorrectionModes._CorrectedDurationMayBeWrong) { // bereits korrigiert
                  e.CellStyle.BackColor = correctionModeCorrectedBackColor;
                  e.CellStyle.SelectionBackColor = correctionModeCorrectedSelectionBackColor;
                  r.Cells[colDuration.Index].ToolTipText = Translate("Corrected", "Der Eintrag wurde korrigiert");
                } else { // nicht überarbeiteter korrigierter Eintrag
                  e.CellStyle.ForeColor = SystemColors.WindowText;
                  e.CellStyle.SelectionForeColor = SystemColors.WindowText;
                }
              } else { // bereits korrigierter Log
                e.CellStyle.ForeColor = SystemColors.WindowText;
                e.CellStyle.SelectionForeColor = SystemColors.WindowText;
              }
              break;
            }
        }


        e.FormattingApplied = true;
        return;
      }

      // The effective duration needs the row's action. If it is not there yet, the cell is queued
      // once for repainting. The Contains check keeps a cell from being added twice.
      if (e.ColumnIndex == colDurationEff.Index) {
        object oValue;
        LogActions action = 0;
        try {
          Object tmpVal = r.Cells[colLogAction.Index].Value;
          // Uses the same low-byte masking as the duration column.
          if (tmpVal != null) action = (LogActions)(Byte)((short)tmpVal & 0xFF);
          else {
            if (!InvalidateNeeded.Contains(r.Cells[e.ColumnIndex])) {
              InvalidateNeeded.Add(r.Cells[e.ColumnIndex]);
              tmrInvalidate.Start();
            }
            return;
          }
        } catch (NullReferenceException) {
          if (!InvalidateNeeded.Contains(r.Cells[e.ColumnIndex])) {
            InvalidateNeeded.Add(r.Cells[e.ColumnIndex]);
            tmrInvalidate.Start();
          }
          return;
        }

        // For clock-change actions whose effective value is missing, not Int32 or -2, the duration
        // column's value is shown instead.
        if ((action == LogActions.ClockChange_Offset || action == LogActions.ClockChange_Timeout || action == LogActions.ClockChange)
          && (e.Value == null || e.Value.GetType() != typeof(Int32) || (Int32)e.Value == -2 /* DeviceErrors */)) {
          oValue = r.Cells[colDuration.Index].Value;
        } else {
          oValue = e.Value;
        }

        // A null or DBNull source value shows blank before any rights check.
        if (oValue == null || oValue.GetType() == typeof(System.DBNull)) {
          e.Value = "";
          e.FormattingApplied = true;
          return;
        }


        switch (HasAnyRight(ValsaRa.SoftwareUser.ScopeRightNames.LogDurationView, FormattingScopeIDs)) {
          case HasRightTypes.NoSwRight: {
              e.Value = CommonTranslations.DisplayLocked;
              e.CellStyle.ForeColor = SystemColors.GrayText;
              e.CellStyle.SelectionForeColor = SystemColors.GrayText;
              break;
            }
          case HasRightTypes.Dataprotection: {
              e.Value = CommonTranslations.Dataprotection;
              e.CellStyle.ForeColor = SystemColors.GrayText;
              e.CellStyle.SelectionForeColor = SystemColors.GrayText;
              break;
            }
          default: {
              // -3 and any non-Int32 value show "?". For SetClock the value stays blank, because
              // the signed value is shown in the duration column.
              if (oValue.GetType() != typeof(Int32) || (Int32)oValue == -3 /* GetError */) {
                e.Value = "?";
              } else {
                if (action == LogActions.SetClock)
                  e.Value = "";
                else {
                  ArrayList subValues = new ArrayList();

                  Int32 temp = (Int32)oValue;
                  string negativeOffset = "";
                  // ClockChange values get a sign prefix and bold text. For example, -3600 becomes
                  // "- 1:00:00".
                  if (action == LogActions.ClockChange) {
                    if (temp < 0) {
                      negativeOffset = "- ";
                      temp *= -1;
                    } else {
                      negativeOffset = "+ ";
                    }
                    e.CellStyle.Font = new System.Drawing.Font(e.CellStyle.Font, System.Drawing.FontStyle.Bold);
                  }

                  if (temp == -1 /* DeviceNotSupportSeconds */) {
                    e.Value = "?:??:??";
                    e.CellStyle.ForeColor = Color.Red;
                    e.CellStyle.SelectionForeColor = Color.Red;
                  } else if (temp <= -2 /* DeviceErrors */) {
                    e.Value = "";
                  } else {
                    // Seconds
                    int tempValue = temp % 60;
                    subValues.Add(tempValue);
                    temp = (temp - tempValue) / 60;

                    // Minutes
                    tempValue = temp % 60;
                    subValues.Add(tempValue);
                    temp = (temp - tempValue) / 60;

                    // h
                    e.Value = negativeOffset + temp.ToString() + ":" + ((Int32)subValues[1]).ToString().PadLeft(2, '0') + ":" + ((Int32)subValues[0]).ToString().PadLeft(2, '0');
                  }
                }
              }

              if (tbLogCheck.Visible) { // korrigierter log
                // Only the two duration-related corrected modes are marked here. Every other case
                // gets normal text.
                if (lastLogCorrectionMode == LogCorrectionModes._CorrectedDurationMayBeWrong ||
                  lastLogCorrectionMode == LogCorrectionModes._CorrectedDurationAndEffMayBeWrong) { // bereits korrigiert
                  e.CellStyle.BackColor = correctionModeCorrectedBackColor;
                  e.CellStyle.SelectionBackColor = correctionModeCorrectedSelectionBackColor;
                  r.Cells[colDurationEff.Index].ToolTipText = Translate("Corrected", "Der Eintrag wurde korrigiert");
                } else { // nicht überarbeiteter korrigierter Eintrag
                  e.CellStyle.ForeColor = SystemColors.WindowText;
                  e.CellStyle.SelectionForeColor = SystemColors.WindowText;
                }
              } else { // bereits korrigierter Log
                e.CellStyle.ForeColor = SystemColors.WindowText;
                e.CellStyle.SelectionForeColor = SystemColors.WindowText;
              }
              break;
            }
        }


        e.FormattingApplied = true;
        return;
      }

      if (e.ColumnIndex == colUserID.Index) {
        if (e.Value != null) {
          // The action comes from the low byte of the action cell, as in the duration columns.
          LogActions action = (LogActions)(Byte)((short)r.Cells[colLogAction.Index].Value & 0xFF);
          switch (action) {
            case LogActions.Tx_RepetitionLog: //  = 	1,
            case LogActions.BatteryLow: // 	        134,
            case LogActions.BatteryLowReset: //     135,
            case LogActions.BatteryAlr: // 			    137,
            case LogActions.BatteryAlrReset: //     138,
              // For repetition and battery entries, the user ID is shown when software rights are
              // off, when there is no current user, when the user is an admin, or when the user
              // holds LogUserView for at least one of the row's scopes. Otherwise the locked-icon
              // GUID replaces the ID. These entries never raise the confidential banner.
              if (!Database.Dg.SoftwareRightsActive || actualSoftwareUser == null || actualSoftwareUser.IsAdmin || actualSoftwareUser.HasScopeRightForOneScope(ValsaRa.SoftwareUser.ScopeRightNames.LogUserView, FormattingScopeIDs)) {
                e.CellStyle.ForeColor = SystemColors.WindowText;
                e.CellStyle.SelectionForeColor = SystemColors.WindowText;
              } else {
                e.Value = MekmGuids.GuidLockedIcon;
                e.CellStyle.ForeColor = SystemColors.GrayText;
                e.CellStyle.SelectionForeColor = SystemColors.GrayText;
              }
              break;
            default:
              // Only NoSwRight hides the user ID for other actions. A data-protection result still
              // shows it.
              if (HasAnyRight(ValsaRa.SoftwareUser.ScopeRightNames.LogUserView, FormattingScopeIDs) == HasRightTypes.NoSwRight) {
                e.Value = MekmGuids.GuidLockedIcon;
                e.CellStyle.ForeColor = SystemColors.GrayText;
                e.CellStyle.SelectionForeColor = SystemColors.GrayText;
              } else {
                e.CellStyle.ForeColor = SystemColors.WindowText;
                e.CellStyle.SelectionForeColor = SystemColors.WindowText;

                // Showing a user ID may raise the confidential banner and trace. This is skipped
                // in service mode, and otherwise needs HideUserID to be 0 or a non-empty LogToken.
                if (!ServiceMode.Active && (logProhibitions.HideUserID == 0 || LogToken != Guid.Empty)) {
                  ConfidentialData();
                }
              }
              break;
          }

          e.FormattingApplied = true;
        }
      }

      // The PK column may not exist, so it is null-checked before its index is read. The hiding
      // and banner rules mirror the user ID column, using LogPKView and HidePkNumber.
      if (colPkNumber != null && e.ColumnIndex == colPkNumber.Index) {
        if (e.Value != null) {
          if (HasAnyRight(ValsaRa.SoftwareUser.ScopeRightNames.LogPKView, FormattingScopeIDs) == HasRightTypes.NoSwRight) {
            e.Value = MekmGuids.GuidLockedIcon;
            e.CellStyle.ForeColor = SystemColors.GrayText;
            e.CellStyle.SelectionForeColor = SystemColors.GrayText;
          } else {
            e.CellStyle.ForeColor = SystemColors.WindowText;
            e.CellStyle.SelectionForeColor = SystemColors.WindowText;

            if (!ServiceMode.Active && (logProhibitions.HidePkNumber == 0 || LogToken != Guid.Empty)) {
              ConfidentialData();
            }
          }

          e.FormattingApplied = true;
        }
      }

      if (colCrashImagesCount != null && e.ColumnIndex == colCrashImagesCount.Index) {
        if (e.Value != null && e.Value.GetType() == typeof(Byte) && (Byte)e.Value != 0) {
          // A non-zero image count is replaced by 255 unless the LogExport right is OK. Zero, null
          // and non-Byte counts are left as they are.
          if (HasAnyRight(ValsaRa.SoftwareUser.ScopeRightNames.LogExport, FormattingScopeIDs) != HasRightTypes.OK) {
            e.Value = (Byte)255;
            e.FormattingApplied = true;
          }
        }
      }

      // Both comment columns share one rule. Without the view right the cell shows a placeholder
      // and is made read-only. With the view right it is editable only when LogCommentEdit is OK.
      if (e.ColumnIndex == colComment.Index || e.ColumnIndex == colComment2.Index) {
        if (e.Value != null) {
          DataGridViewTextBoxCell __cell = r.Cells[e.ColumnIndex] as DataGridViewTextBoxCell;
          switch (HasAnyRight(ValsaRa.SoftwareUser.ScopeRightNames.LogCommentView, FormattingScopeIDs)) {
            case HasRightTypes.NoSwRight: {
                e.Value = CommonTranslations.DisplayLocked;
                e.CellStyle.ForeColor = SystemColors.GrayText;
                e.CellStyle.SelectionForeColor = SystemColors.GrayText;
                __cell.ReadOnly = true;
                e.FormattingApplied = true;
                return;
              }
            case HasRightTypes.Dataprotection: {
                e.Value = CommonTranslations.Dataprotection;
                e.CellStyle.ForeColor = SystemColors.GrayText;
                e.CellStyle.SelectionForeColor = SystemColors.GrayText;
                __cell.ReadOnly = true;
                e.FormattingApplied = true;
                return;
              }
          }

          if (HasAnyRight(ValsaRa.SoftwareUser.ScopeRightNames.LogCommentEdit, FormattingScopeIDs) == HasRightTypes.OK) {
            e.CellStyle.ForeColor = SystemColors.WindowText;
            e.CellStyle.SelectionForeColor = SystemColors.WindowText;
            __cell.ReadOnly = false;
          } else {
            e.CellStyle.ForeColor = SystemColors.GrayText;
            e.CellStyle.SelectionForeColor = SystemColors.GrayText;
            __cell.ReadOnly = true;
          }
        }
      }

      // Memory positions are shown in three forms. The Cs3 marker shows "CS-III". Values below it
      // are negated and shown in hex and decimal, so -4660 below the marker shows "F:1234 (4660)".
      // Values of 0 or more show as "D:12". Values matching none of these keep their raw form.
      if (colMemPos.Index >= 0 && e.ColumnIndex == colMemPos.Index && e.Value != null && e.Value.GetType() == typeof(System.Int32)) {
        Int32 displayPos = (Int32)e.Value;

        if (displayPos == ValsaRa.DlLog.MemberPosTypes.Cs3) {
          e.Value = "CS-III";
          e.FormattingApplied = true;
        } else if (displayPos < ValsaRa.DlLog.MemberPosTypes.Cs3) {
          displayPos = -1 * displayPos;
          e.Value = "F:" + displayPos.ToString("X4") + " (" + displayPos.ToString() + ")";
          e.FormattingApplied = true;
        } else if (displayPos >= 0) {
          e.Value = "D:" + displayPos.ToString();
          e.FormattingApplied = true;
        }
      }

      // Raw data is shown only in local admin mode, as hex bytes joined with '.'. A missing value
      // shows blank.
      if (localAdminMode && e.ColumnIndex == colRawData.Index) {
        if (e.Value != null && e.Value.GetType() == typeof(Byte[]))
          e.Value = HexString.ToHexString((Byte[])e.Value, '.');
        else
          e.Value = "";

        e.FormattingApplied = true;
      }
    }

    /// <summary>
    /// Turns a level of 1, 2 or 3 into that many dots plus a space, for example 2 gives "●● ".
    /// Null, DBNull, other numbers and values Convert.ToInt32 cannot handle all give an empty
    /// prefix.
    /// </summary>
    private string FormatLevel(object level) {
      if (level == null || level.GetType() == typeof(DBNull)) {
        return "";
      }

      try {
        int l = Convert.ToInt32(level);
        switch (l) {
          case 1: {
              return "● ";
            }
          case 2: {
              return "●● ";
            }
          case 3: {
              return "●●● ";
            }
          default: {
              return "";
            }
        }
      } catch {
        return "";
      }
    }

    /// <summary>
    /// The banner's visibility acts as a once-only guard. The trace step is written only when the
    /// banner is first shown, not for every confidential cell painted. Disposing the step in the
    /// using block ends it.
    /// </summary>
    private void ConfidentialData() {
      if (!tbConfidentialData.Visible) {
        tbConfidentialData.Visible = true;
        using (MekmDt.ManualStep __step = ((Mekm3DataSet)Database).Dt.AddManualStep(MekmDt.ActualUser, MekmDt.TraceActions.OverViewAccess /* overview access */, MekmDt.Tables.Log)) {
          __step.AddManualTrace(
            (MekmDt.Columns)(((int)MekmDt.Tables.Log << 8) + 1),
            MekmDt.ActualUser,
            "",
            SystemInformation.ComputerName + "\\" + SystemInformation.UserName
          );
        }
      }
    }

    /// <summary>
    /// While the banner is visible, each tick toggles the label between window and gray text, which
    /// makes it blink. Any starting colour other than WindowText becomes WindowText on the first
    /// tick.
    /// </summary>
    private void tmrConfidentialData_Tick(object sender, System.EventArgs e) {
      if (tbConfidentialData.Visible) {
        if (lblConfidentialData.ForeColor == SystemColors.WindowText) {
          lblConfidentialData.ForeColor = SystemColors.GrayText;
        } else {
          lblConfidentialData.ForeColor = SystemColors.WindowText;
        }
      }
    }
    #endregion event_handler -------------------------------------------------
  }
}
