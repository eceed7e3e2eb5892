/*
 * Searches the log grid, positions it on log entries and controls who may see the confidential log
 * data of a module view. The searches move a shared cursor, prelaodTo, one row at a time through
 * the rows of dtLog's default view. When the cursor passes the loaded rows, Preload fetches more,
 * and long searches are handed to a progress dialog. A hit selects and centres its row and turns
 * on a search mode, which the scroll and selection handlers turn off again once the user moves
 * away from that row. ScrollTo and GotoLogTime find a row by log number, memory position or time.
 * Login and logout with a second password write trace entries and switch the user-ID and PK-number
 * columns between anonymised and full display, while the other handlers start background log jobs
 * and work out view and delete rights from the user's scope rights.
 */
using MekmTranslator;
using MEKM3;
using static ValsaRa.MekmDg;
using MekmGlobalException;
using MEKM3;
using IxleRia.RwDataGridView;
using IxleRia.SolreLin;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using MEKM3;
using ValsaRa;
using NorlaRix;

namespace MEKM3
{
    public partial class ctrlModulLog : InitTransModul
    {
        /// <summary>
        /// Searches backward, toward row 0, for rows flagged as not consistent, leaving the
        /// correction-mode criteria out.
        /// </summary>
        private void btnSearchPrevInconsistent_Click(object sender, EventArgs e)
        {
            SearchPrevInconsistentCorrection(SearchCorrectionModeEnum.inconsistent);
        }

        /// <summary>
        /// Searches forward with the flags combined in SearchCorrectionModeEnum.all, so the
        /// inconsistency and the correction-mode criteria all apply.
        /// </summary>
        private void btnSearchNextInconsistentCorrectionMode_Click(object sender, EventArgs e)
        {
            SearchNextInconsistentCorrection(SearchCorrectionModeEnum.all);
        }

        /// <summary>
        /// Backward counterpart of the handler above, with the same combined flags.
        /// </summary>
        private void btnSearchPrevInconsistentCorrectionMode_Click(object sender, EventArgs e)
        {
            SearchPrevInconsistentCorrection(SearchCorrectionModeEnum.all);
        }

        /// <summary>
        /// Moves the shared cursor prelaodTo row by row and tests each row with
        /// HitSearchInconsistent. With Down true the index goes down toward 0, otherwise it goes up
        /// toward the grid's last row. If the cursor is already past the loaded rows, one more page
        /// is requested first, and the search aborts when Preload returns 0. A hit or an abort
        /// leaves prelaodTo on the last loaded row and hides the load bar. continueSearch means the
        /// cursor ran past the loaded rows while the grid has more, and endReached means it left
        /// the grid at one end.
        /// </summary>
        internal SearchResults PreloadSearchInconsistent(SearchCorrectionModeEnum SearchCorrectionMode, bool Down)
        {
            if (prelaodTo >= dtLog.Rows.Count)
            {
                if (Preload() == 0)
                {
                    prelaodTo = dtLog.Rows.Count - 1;
                    barLoadState.Visible = false;
                    return SearchResults.abortSearch;
                }
            }

            // Still beyond the loaded rows after a page was loaded, so the caller must go on,
            // since the loop below would index outside the view.
            if (prelaodTo >= dtLog.Rows.Count)
            {
                return SearchResults.continueSearch;
            }

            // The loop condition only limits the upward direction, and moving down ends through
            // the endReached check instead.
            do
            {
                if (HitSearchInconsistent(SearchCorrectionMode))
                {
                    prelaodTo = dtLog.Rows.Count - 1;
                    barLoadState.Visible = false;
                    return SearchResults.hit;
                }
                else
                {
                    if (Down == true)
                    {
                        prelaodTo--;
                        // Down true steps toward row 0, and -1 means the top was passed.
                        if (prelaodTo < 0) return SearchResults.endReached;
                    }
                    else
                    {
                        prelaodTo++;
                        // The grid's row count is used here, not the table's, so running out of
                        // loaded rows before the grid's end leaves the loop with continueSearch
                        // instead of endReached.
                        if (prelaodTo >= dgvData.Rows.Count) return SearchResults.endReached;
                    }
                }
            } while (prelaodTo < dtLog.Rows.Count);

            return SearchResults.continueSearch;
        }

        /// <summary>
        /// Tests the row at prelaodTo and, on a hit, scrolls it into view, selects it and turns on
        /// search mode. searchLogCorrectionMode holds the correction mode of the previously tested
        /// row, so the correction-mode criteria report only the first row of each run of equal
        /// modes in search direction. For example, with modes A, A, B met in that order, both in a
        /// searched range and the row before having neither, the hits fall on the first A and on B.
        /// </summary>
        private bool HitSearchInconsistent(SearchCorrectionModeEnum SearchCorrectionMode)
        {
            // -1 is the start value after wrapping to the top in the forward search. There is
            // nothing to test, but the grid is scrolled to the top before the caller steps on to
            // row 0.
            if (prelaodTo < 0)
            {
                dgvData.FirstDisplayedScrollingRowIndex = 0;
                return false;
            }

            // The row is taken by view index, so the search follows the current sort and filter of
            // dtLog's default view rather than the table order.
            DataSetDlLogView.DlLogViewRow localDlLogViewRow = (DataSetDlLogView.DlLogViewRow)dtLog.DefaultView[prelaodTo].Row;
            if ((LogCorrectionModes)searchLogCorrectionMode == LogCorrectionModes._Correctable &&
                localDlLogViewRow.LogTime == Globals.NullDate)
            {
                searchLogCorrectionMode = LogCorrectionModes._Errors;
            }

            // A null correction mode counts as 0.
            LogCorrectionModes actLogCorrectionMode
                = (LogCorrectionModes)(localDlLogViewRow.IsCorrectionModeNull() ? 0 : localDlLogViewRow.CorrectionMode);

            // The criteria are combined flags, and any one that matches is a hit. The
            // correction-mode criteria take either the open range between _Errors and _Correctable
            // or values above _Correctable, and they need a change from the previous row's mode.
            if (((SearchCorrectionMode & SearchCorrectionModeEnum.inconsistent) > 0 && !localDlLogViewRow.Consistent)
                || ((SearchCorrectionMode & SearchCorrectionModeEnum.not_correctables) > 0
                    && actLogCorrectionMode > LogCorrectionModes._Errors
                    && actLogCorrectionMode < LogCorrectionModes._Correctable
                    && actLogCorrectionMode != searchLogCorrectionMode)
                || ((SearchCorrectionMode & SearchCorrectionModeEnum.correctables) > 0
                    && actLogCorrectionMode > LogCorrectionModes._Correctable
                    && actLogCorrectionMode != searchLogCorrectionMode)
                    )
            {
                // Stored as the previous mode for the next tested row, on hits here and on misses
                // below alike.
                searchLogCorrectionMode
                    = (LogCorrectionModes)(localDlLogViewRow.IsCorrectionModeNull() ? 0 : localDlLogViewRow.CorrectionMode);
                // Within the first screenful the grid stays at the top, in the middle the hit is
                // centred, and near the end the last page is shown. For example, 20 visible rows
                // and a hit at 50 give first row 40.
                if (prelaodTo < dgvData.DisplayedRowCount(true))
                {
                    dgvData.FirstDisplayedScrollingRowIndex = 0;
                }
                else if (prelaodTo < (dgvData.Rows.Count - dgvData.DisplayedRowCount(true)))
                {
                    dgvData.FirstDisplayedScrollingRowIndex
                            = prelaodTo - dgvData.DisplayedRowCount(true) / 2;
                }
                else
                {
                    dgvData.FirstDisplayedScrollingRowIndex = dgvData.Rows.Count - dgvData.DisplayedRowCount(false) + 1;
                }

                // searchModePos is where the next Prev or Next search resumes, one row before or
                // after it.
                searchModePos = prelaodTo;
                // SetRowColors(true) runs once when search mode begins, and leaving search mode
                // restores SetRowColors(localAdminMode).
                if (searchModeActive == false)
                {
                    searchModeActive = true;
                    SetRowColors(true);
                }
                dgvData.ClearSelection();
                // searchModeRow is set before the row is selected, so dgvData_SelectionChanged
                // finds the expected row and keeps search mode on.
                searchModeRow = dgvData.Rows[prelaodTo];
                dgvData.Rows[prelaodTo].Selected = true;
                return true;
            }

            searchLogCorrectionMode
                = (LogCorrectionModes)(localDlLogViewRow.IsCorrectionModeNull() ? 0 : localDlLogViewRow.CorrectionMode);
            return false;
        }


        /// <summary>
        /// Searches backward from the last hit, or from the bottom of the visible rows when no
        /// search is active, and offers to wrap to the last row when the top is reached. The wait
        /// cursor and searchrunning stay set for the whole run and are reset in finally, including
        /// on the early return when the user declines to wrap.
        /// </summary>
        private void SearchPrevInconsistentCorrection(SearchCorrectionModeEnum SearchCorrectionMode)
        {
            this.Cursor = Cursors.WaitCursor;
            searchrunning = true;
            try
            {
                // Search mode only resumes from the last hit while that row is still the one
                // selected row, and otherwise the search starts again from the visible rows. Any
                // exception during this check also ends search mode.
                if (searchModeActive == true)
                {
                    try
                    {
                        if (searchModeRow == null)
                        {
                            searchModeActive = false;
                            SetRowColors(localAdminMode);
                        }
                        else if (dgvData.SelectedRows.Count != 1 ||
                            dgvData.SelectedRows[0] != searchModeRow)
                        {
                            searchModeActive = false;
                            SetRowColors(localAdminMode);
                        }
                    }
                    catch
                    {
                        searchModeActive = false;
                        SetRowColors(localAdminMode);
                    }
                }

                if (searchModeActive == true)
                {
                    // The last hit was row 0 with nothing above it, so the user decides whether to
                    // go on from the last grid row.
                    if (searchModePos - 1 < 0)
                    {
                        if (frmQuestionBox.ShowYesNoDialog(this, Globals.MekmLongTitle,
                            Translate("SearchInconsistentTopEnd", "Der Anfang des angezeigten Logbuchbereichs wurde erreicht.\n"
                            + "Soll die Suche am Ende fortgesetzt werden?")) == DialogResult.Yes)
                        {
                            prelaodTo = dgvData.Rows.Count - 1;
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        prelaodTo = searchModePos - 1;
                    }
                }
                else
                {
                    // Starts at the last visible row, so that row is tested first. For example,
                    // first visible row 100 with 25 visible rows gives 124.
                    prelaodTo = dgvData.FirstDisplayedScrollingRowIndex + dgvData.DisplayedRowCount(true) - 1;
                }

                // Clamps the start into the range -1 to Rows.Count - 1.
                if (prelaodTo > dgvData.Rows.Count - 1) prelaodTo = dgvData.Rows.Count - 1;
                if (prelaodTo < 0) prelaodTo = -1;

                // Each pass runs until a hit, an abort or an end, and continueSearch hands the
                // rest to frmLogSearchNextInconsistent, whose result is handled the same way. Only
                // endReached followed by Yes starts a new pass from the last row, and any other
                // result ends the loop.
                while (true)
                {
                    SearchResults searchResults = PreloadSearchInconsistent(SearchCorrectionMode, true);
                    if (searchResults == SearchResults.continueSearch)
                    {
                        searchResults = frmLogSearchNextInconsistent.Show(this,
                            SearchCorrectionMode, true);
                    }
                    if (searchResults != SearchResults.endReached
                        || frmQuestionBox.ShowYesNoDialog(this, Globals.MekmLongTitle,
                        Translate("SearchInconsistentTopEnd", "Der Anfang des angezeigten Logbuchbereichs wurde erreicht.\n"
                        + "Soll die Suche am Ende fortgesetzt werden?")) != DialogResult.Yes)
                        break;
                    prelaodTo = dgvData.Rows.Count - 1;
                }

                // Leaves the shared cursor on the last loaded row and hides the load bar whatever
                // the outcome.
                prelaodTo = dtLog.Rows.Count - 1;
                barLoadState.Visible = false;
            }
            catch (Exception exc)
            {
                frmErrorBox.ShowDialog(this, ErrorNums.Common_Error, Globals.MekmLongTitle, exc);
            }
            finally
            {
                this.Cursor = Cursors.Default;
                searchrunning = false;
            }
        }

        /// <summary>
        /// Mirror of SearchPrevInconsistentCorrection toward higher indexes. It resumes after the
        /// last hit or at the first visible row, and wrapping restarts at -1, which
        /// HitSearchInconsistent treats as scroll-to-top before the search steps on to row 0.
        /// </summary>
        private void SearchNextInconsistentCorrection(SearchCorrectionModeEnum SearchCorrectionMode)
        {
            this.Cursor = Cursors.WaitCursor;
            searchrunning = true;
            try
            {
                if (searchModeActive == true)
                {
                    try
                    {
                        if (searchModeRow == null)
                        {
                            searchModeActive = false;
                            SetRowColors(localAdminMode);
                        }
                        else if (dgvData.SelectedRows.Count != 1 ||
                            dgvData.SelectedRows[0] != searchModeRow)
                        {
                            searchModeActive = false;
                            SetRowColors(localAdminMode);
                        }
                    }
                    catch
                    {
                        searchModeActive = false;
                        SetRowColors(localAdminMode);
                    }
                }

                if (searchModeActive == true)
                {
                    // The last hit was the last grid row, so the user decides whether to go on
                    // from the top.
                    if (searchModePos + 1 > dgvData.Rows.Count - 1)
                    {
                        if (frmQuestionBox.ShowYesNoDialog(this, Globals.MekmLongTitle,
                            Translate("SearchInconsistentEnd", "Das Ende des angezeigten Logbuchbereichs wurde erreicht.\n"
                            + "Soll die Suche am Anfang fortgesetzt werden?")) == DialogResult.Yes)
                        {
                            prelaodTo = -1;
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        prelaodTo = searchModePos + 1;
                    }
                }
                else
                {
                    // Without search mode, the first visible row is the first one tested.
                    prelaodTo = dgvData.FirstDisplayedScrollingRowIndex;
                }

                if (prelaodTo > dgvData.Rows.Count - 1) prelaodTo = dgvData.Rows.Count - 1;
                if (prelaodTo < 0) prelaodTo = -1;

                while (true)
                {
                    // false makes PreloadSearchInconsistent step upward through the indexes.
                    SearchResults searchResults = PreloadSearchInconsistent(SearchCorrectionMode, false);
                    if (searchResults == SearchResults.continueSearch)
                    {
                        searchResults = frmLogSearchNextInconsistent.Show(this,
                            SearchCorrectionMode, false);
                    }

                    if (searchResults != SearchResults.endReached
                        || frmQuestionBox.ShowYesNoDialog(this, Globals.MekmLongTitle,
                        Translate("SearchInconsistentEnd", "Das Ende des angezeigten Logbuchbereichs wurde erreicht.\n"
                            + "Soll die Suche am Anfang fortgesetzt werden?")) != DialogResult.Yes)
                        break;
                    // -1 rather than 0, so the first step scrolls the grid to the top before row 0
                    // is tested.
                    prelaodTo = -1;
                }

                prelaodTo = dtLog.Rows.Count - 1;
                barLoadState.Visible = false;
            }
            catch (Exception exc)
            {
                frmErrorBox.ShowDialog(this, ErrorNums.Common_Error, Globals.MekmLongTitle, exc);
            }
            finally
            {
                this.Cursor = Cursors.Default;
                searchrunning = false;
            }
        }

        /// <summary>
        /// Selects and shows the log entry with that log number (and memory position, if given),
        /// or without a log number the entry nearest to that time. Rows not loaded yet are
        /// loaded page by page until the entry is found or the log is exhausted.
        /// </summary>
        internal void ScrollTo(DateTime LogTime, int MemPos, long LogNr)
        {
            // Neither a log number nor a time was given, so there is nothing to look for.
            if (LogNr < 0 && LogTime == Globals.NullDate)
                return;
            Cursor BackupCursor = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                int ndx = FindScrollToRow(LogTime, MemPos, LogNr);
                // Loads one page at a time while the entry is missing and the grid reports more
                // rows than the table holds. A Preload returning 0 stops the loop, leaving ndx at
                // -1.
                while (ndx < 0 && dtLog.Rows.Count < dgvData.RowCount)
                {
                    if (Preload() == 0)
                        break;
                    ndx = FindScrollToRow(LogTime, MemPos, LogNr);
                }
                // Without a log number the nearest time is taken once everything is loaded.
                if (ndx < 0 && LogNr < 0)
                    ndx = FindNearestLogTimeRow(LogTime);
                // A log number that was not found leaves ndx at -1, and then nothing is selected
                // or scrolled.
                if (ndx < 0 || ndx >= dgvData.RowCount)
                    return;

                // For the positioning below, with 100 rows and 20 visible, ndx 30 goes to the top
                // itself while ndx 90 puts row 80 at the top.
                dgvData.ClearSelection();
                dgvData.Rows[ndx].Selected = true;
                // Keeps the window from scrolling past the end, as RefreshData does.
                if ((ndx + dgvData.DisplayedRowCount(false)) < dgvData.Rows.Count)
                    dgvData.FirstDisplayedScrollingRowIndex = ndx;
                else
                    dgvData.FirstDisplayedScrollingRowIndex = Math.Max(0, dgvData.Rows.Count - dgvData.DisplayedRowCount(false));
            }
            finally
            {
                // Restores the cursor that was current before, even when a lookup throws.
                Cursor.Current = BackupCursor;
            }
        }

        /// <summary>
        /// Shows the log of that module at that time: as pending target for the next activation
        /// (see the end of the activation), or at once when the log of just that module is shown.
        /// </summary>
        internal void GotoLogTime(Guid ModulID, DateTime LogTime)
        {
            // Acts at once only when this view is activated and its session holds exactly this one
            // module. Otherwise the target is stored with memory position and log number set to
            // -1, so the later lookup searches by time and can fall back to the nearest time.
            if (Activated && session != null && session.IDs.Count == 1 && session.IDs[0] == ModulID)
            {
                ScrollTo(LogTime, -1, -1);
                return;
            }
            ScrollToModulID = ModulID;
            ScrollToLogTime = LogTime;
            ScrollToMemPos = -1;
            ScrollToLogNr = -1;
        }

        /// <summary>
        /// The row index of the entry in the loaded rows, or -1. With a log number it must match
        /// (and the memory position too when one is given); without one the time must match.
        /// </summary>
        private int FindScrollToRow(DateTime LogTime, int MemPos, long LogNr)
        {
            // Linear scan in display order, where the first matching row wins.
            for (int i = 0; i < dtLog.DefaultView.Count; i++)
            {
                System.Data.DataRowView row = dtLog.DefaultView[i];
                if (LogNr >= 0)
                {
                    object nr = row[colLogNr.DataPropertyName];
                    // Rows without a log number never match a number search, and in that mode the
                    // time is not looked at.
                    if (nr == null || nr == DBNull.Value || Convert.ToInt64(nr) != LogNr)
                        continue;
                    object pos = row[colMemPos.DataPropertyName];
                    // The memory position narrows the match only when both the request and the row
                    // have one, so a row without a position matches on the number alone.
                    if (MemPos >= 0 && pos != null && pos != DBNull.Value && Convert.ToInt32(pos) != MemPos)
                        continue;
                    return i;
                }
                object time = row[colLogTime.DataPropertyName];
                // Needs exact equality, so a time that differs by one tick is not found here and
                // ScrollTo then falls back to FindNearestLogTimeRow.
                if (time is DateTime && (DateTime)time == LogTime)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Returns the view index with the smallest absolute time distance to LogTime, or -1 when
        /// no row holds a DateTime. Only a strictly smaller distance replaces the best, so on a tie
        /// the earlier index wins. For example, with 09:58 and 10:02 around a target of 10:00,
        /// whichever comes first is taken.
        /// </summary>
        private int FindNearestLogTimeRow(DateTime LogTime)
        {
            int best = -1;
            TimeSpan bestDiff = TimeSpan.MaxValue;
            for (int i = 0; i < dtLog.DefaultView.Count; i++)
            {
                object time = dtLog.DefaultView[i][colLogTime.DataPropertyName];
                if (!(time is DateTime))
                    continue;
                // Duration makes the distance absolute, so entries before and after the target are
                // weighed alike.
                TimeSpan diff = ((DateTime)time - LogTime).Duration();
                if (diff < bestDiff)
                {
                    bestDiff = diff;
                    best = i;
                }
            }
            return best;
        }

        /// <summary>
        /// Keeps the wait panel and the filter panel centred over the grid. Also called directly
        /// with null arguments after either panel was shown.
        /// </summary>
        private void dgvData_SizeChanged(object sender, EventArgs e)
        {
            // Math.Max(0, …) keeps a panel that is larger than the grid at the grid's left or top
            // edge instead of a negative offset. For example, a 400-pixel panel over a 300-pixel
            // grid starts at dgvData.Left.
            if (groupPleaseWait.Visible)
            {
                groupPleaseWait.Location = new System.Drawing.Point(dgvData.Left + Math.Max(0, (dgvData.Width - groupPleaseWait.Width) / 2),
                    dgvData.Top + Math.Max(0, (dgvData.Height - groupPleaseWait.Height) / 2));
            }
            if (panelFilter.Visible)
            {
                panelFilter.Location = new System.Drawing.Point(dgvData.Left + Math.Max(0, (dgvData.Width - panelFilter.Width) / 2),
                    dgvData.Top + Math.Max(0, (dgvData.Height - panelFilter.Height) / 2));
            }
        }

        /// <summary>
        /// Ends search mode once scrolling moves the hit row out of view or the selection is no
        /// longer exactly that row, and the row colours return to the ones for localAdminMode.
        /// </summary>
        private void dgvData_Scroll(object sender, ScrollEventArgs e)
        {
            if (searchModeActive == true)
            {
                try
                {
                    if (searchModeRow == null)
                    {
                        searchModeActive = false;
                        SetRowColors(localAdminMode);
                    }
                    else if (dgvData.SelectedRows.Count != 1 ||
                        dgvData.SelectedRows[0] != searchModeRow)
                    {
                        searchModeActive = false;
                        SetRowColors(localAdminMode);
                    }
                    else if (dgvData.SelectedRows[0].Displayed == false)
                    {
                        searchModeActive = false;
                        SetRowColors(localAdminMode);
                    }
                }
                catch
                {
                    searchModeActive = false;
                    SetRowColors(localAdminMode);
                }
            }
        }

        /// <summary>
        /// In search mode, a different single selected row ends search mode. Outside it and without
        /// admin mode, a single-row selection is removed again. A selection of zero or several rows
        /// changes nothing here.
        /// </summary>
        private void dgvData_SelectionChanged(object sender, EventArgs e)
        {
            if (searchModeActive == true && dgvData.SelectedRows.Count == 1)
            {
                try
                {
                    if (searchModeRow == null ||
                        dgvData.SelectedRows[0] != searchModeRow)
                    {
                        searchModeActive = false;
                        SetRowColors(localAdminMode);
                    }
                }
                catch
                {
                    searchModeActive = false;
                    SetRowColors(localAdminMode);
                }
            }
            else if (localAdminMode == false && dgvData.SelectedRows.Count == 1)
            {
                dgvData.ClearSelection();
            }
        }

        /// <summary>
        /// Logs in the confidential-data user whose row is stored in the Tag of the clicked item.
        /// frmCheckPassword2 returns a token: Guid.Empty for a wrong password, Password2Wrong for a
        /// wrong second password, and anything else for a valid login. Each outcome writes a trace
        /// entry, and only a valid login keeps LogToken, which SetAnonymDataTables reads to show
        /// the columns in full. Cancelling the dialog changes nothing.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            DataSetDsys.DsysLogPasswordUserRow localData = (DataSetDsys.DsysLogPasswordUserRow)(sender as ToolStripItem).Tag;

            using (frmCheckPassword2 localFrmCheckPassword2 = new frmCheckPassword2(Database, localData))
            {
                if (localFrmCheckPassword2.ShowDialog(this) == DialogResult.OK)
                {
                    LogToken = localFrmCheckPassword2.LogToken;
                    // A wrong first password is traced under the Logout action with the
                    // PasswordWrong column.
                    if (LogToken == Guid.Empty)
                    {
                        using (MekmDt.ManualStep localManualStep = Database.Dt.AddManualStep(
                            MekmDt.ActualUser,
                            MekmDt.TraceActions.Logout,
                            MekmDt.Tables.dsysLogPasswordUser))
                        {
                            localManualStep.AddManualTrace(
                                MekmDt.Columns.Dsys_dsysLogPasswordUser_PasswordWrong,
                                localData.ID1,
                                Translate("PasswordWrong", "Falsches Passwort"),
                                "");
                        }

                        frmInfoBox.ShowDialog(this, CommonTranslations.Password, Translate("PasswordWrong", "Falsches Passwort"), frmInfoBox.InfoIcons.Error);
                        return;
                    }
                    else if (LogToken == ValsaRa.MekmDsysPassword.Password2Wrong)
                    {
                        // The sentinel must not stay in LogToken, or later calls of
                        // SetAnonymDataTables would treat it as a login.
                        LogToken = Guid.Empty;

                        using (MekmDt.ManualStep localManualStep = Database.Dt.AddManualStep(
                            MekmDt.ActualUser,
                            MekmDt.TraceActions.Logout,
                            MekmDt.Tables.dsysLogPasswordUser))
                        {
                            localManualStep.AddManualTrace(
                                MekmDt.Columns.Dsys_dsysLogPasswordUser_2Login,
                                localData.ID1,
                                Translate("Password2Wrong", "Falsches Passwort 2"),
                                "");
                        }

                        frmInfoBox.ShowDialog(this, CommonTranslations.Password, Translate("Password2Wrong", "Falsches Passwort 2"), frmInfoBox.InfoIcons.Error);
                        return;
                    }
                    else
                    {
                        using (MekmDt.ManualStep localManualStep = Database.Dt.AddManualStep(
                                    MekmDt.ActualUser,
                                    MekmDt.TraceActions.Login,
                                    MekmDt.Tables.dsysLogPasswordUser))
                        {
                            localManualStep.AddManualTrace(
                                MekmDt.Columns.Dsys_dsysLogPasswordUser_Login,
                                localData.ID1,
                                CommonTranslations.Login,
                                "");
                        }


                        // The login buttons stay disabled until btnLogout_Click enables them
                        // again.
                        ActualLogUser = localData.ID1;
                        this.btnLogin.Enabled = false;
                        this.btnLoginSingle.Enabled = false;
                        this.lblLogUserName.Text = localData.XName;
                        this.tbDataprotection.Visible = true;
                        SetAnonymDataTables();
                    }
                }
            }
        }

        /// <summary>
        /// Traces the logout of ActualLogUser before it is cleared, then ends an open cell edit,
        /// hides both confidential tabs and applies the anonymisation rules again without the
        /// token.
        /// </summary>
        private void btnLogout_Click(object sender, EventArgs e)
        {
            using (MekmDt.ManualStep localManualStep = Database.Dt.AddManualStep(
                MekmDt.ActualUser,
                MekmDt.TraceActions.Logout,
                MekmDt.Tables.dsysLogPasswordUser))
            {
                localManualStep.AddManualTrace(
                    MekmDt.Columns.Dsys_dsysLogPasswordUser_Logout,
                    ActualLogUser,
                    CommonTranslations.Logout,
                    "");
            }

            LogToken = Guid.Empty;
            ActualLogUser = Guid.Empty;

            // Validate and EndEdit close an open cell edit before the columns are switched back.
            if ( this.dgvData.CurrentCell != null && this.dgvData.CurrentCell.IsInEditMode == true)
            {
                FindForm().Validate();
                this.dgvData.EndEdit();
            }

            tbConfidentialData.Visible = false;
            this.tbDataprotection.Visible = false;
            this.btnLogin.Enabled = true;
            this.btnLoginSingle.Enabled = true;

            SetAnonymDataTables();
        }
        /// <summary>
        /// Sets how the user-ID and PK-number columns display. Service mode comes before
        /// everything, then a login token unlocks both columns, and otherwise the configured
        /// HideUserID and HidePkNumber settings apply. disable means full display, readOnly means
        /// AllowIDOnly, and any other value means AllowNothing. colPkNumber may be null and is then
        /// skipped, and the columns are invalidated so the grid repaints.
        /// </summary>
        public void SetAnonymDataTables()
        {
            if (ServiceMode.Active == true)
            {
                colUserID.LogProhibition = XViewTypes.ServiceMode;
                if (colPkNumber != null) colPkNumber.LogProhibition = XViewTypes.ServiceMode;
            }
            else
            {
                if (LogToken != Guid.Empty)
                {
                    colUserID.LogProhibition = XViewTypes.AllowAll;
                    if (colPkNumber != null) colPkNumber.LogProhibition = XViewTypes.AllowAll;
                }
                else
                {
                    switch ((LogProhibitionTypes)this.logProhibitions.HideUserID)
                    {
                        case LogProhibitionTypes.disable:
                            colUserID.LogProhibition = XViewTypes.AllowAll;
                            break;
                        case LogProhibitionTypes.readOnly:
                            colUserID.LogProhibition = XViewTypes.AllowIDOnly;
                            break;
                        default:
                            colUserID.LogProhibition = XViewTypes.AllowNothing;
                            break;
                    }

                    if (colPkNumber != null)
                    {
                        switch ((LogProhibitionTypes)this.logProhibitions.HidePkNumber)
                        {
                            case LogProhibitionTypes.disable:
                                colPkNumber.LogProhibition = XViewTypes.AllowAll;
                                break;
                            case LogProhibitionTypes.readOnly:
                                colPkNumber.LogProhibition = XViewTypes.AllowIDOnly;
                                break;
                            default:
                                colPkNumber.LogProhibition = XViewTypes.AllowNothing;
                                break;
                        }
                    }
                }
            }
            dgvData.InvalidateColumn(colUserID.Index);
            if (colPkNumber != null) dgvData.InvalidateColumn(colPkNumber.Index);
        }

        /// <summary>
        /// Starts the empty-battery correction job after a rights check and a confirmation. The
        /// check refuses only a set user who is not admin and lacks LogDelete on all selected
        /// module scopes, so no user at all counts as allowed. A non-null emptyBatCheck or logCheck
        /// is taken as a running job, so only one of the two jobs is started at a time.
        /// </summary>
        private void btnCorrectEmptyBattery_Click(object sender, EventArgs e)
        {
            bool IsAdmin = true;
            if (actualSoftwareUser != null
                && actualSoftwareUser.IsAdmin == false
                && actualSoftwareUser.HasScopeRightForAllScopes
                (SoftwareUser.ScopeRightNames.LogDelete, SelectedModulScopes) == false)
            {
                IsAdmin = false;
            }

            if (IsAdmin == false)
            {
                frmInfoBox.ShowDialog(FindForm(),
                    Translate("CorrectEmptyBattery", "01.01.2000 Einträge korrigieren"),
                    Translate("NoModifyRightForThisModul", "Sie haben nicht das notwendige Bedienrecht\num Logbuchdaten dieses Moduls zu korrigieren!"),
                    frmInfoBox.InfoIcons.Information);
                return;
            }

            if (frmQuestionBox.ShowYesNoDialog(this, Globals.MekmLongTitle,
                Translate("EmptyBatteryCheckQuestion", "Das Korrigieren 01.01.2000 Einträge kann sehr lange dauern!\n" +
                                                        "Wollen Sie die Korrektur jetzt starten?"))
                == DialogResult.Yes)
            {
                if (emptyBatCheck != null)
                {
                    frmInfoBox.ShowDialog(this, Globals.MekmLongTitle,
                        Translate("EmptyBatteryCheckAlreadyRunning", "Die Korrektur der 01.01.2000 Einträge läuft bereits!\n" +
                                                        "Bitte warten Sie, bis die Korrektur abgeschlossen ist."));
                    return;
                } 

                if (logCheck != null)
                {
                    frmInfoBox.ShowDialog(this, Globals.MekmLongTitle,
                        Translate("LogCheckAlreadyRunning", "Die Logbuchüberprüfung läuft bereits!\n" +
                                                        "Bitte warten Sie, bis die Überprüfung abgeschlossen ist."));
                    return;
                }

                // The job gets all module IDs of the current session.
                emptyBatCheck = new EmptyBatCheck(frmMain.FrmMainInstance, Database.MekmNotifyClient, Database.SqlConnectionString, session.IDs.ToArray());
                emptyBatCheck.Start();
            }

        }

        /// <summary>
        /// Same rights check, confirmation and mutual exclusion as btnCorrectEmptyBattery_Click,
        /// but for the log check job, with the two running checks in reverse order.
        /// </summary>
        private void btnLogCheck_Click(object sender, EventArgs e)
        {
            bool IsAdmin = true;
            if (actualSoftwareUser != null
                && actualSoftwareUser.IsAdmin == false
                && actualSoftwareUser.HasScopeRightForAllScopes
                (SoftwareUser.ScopeRightNames.LogDelete, SelectedModulScopes) == false)
            {
                IsAdmin = false;
            }

            if (IsAdmin == false)
            {
                frmInfoBox.ShowDialog(FindForm(),
                    Translate("CorrectLogData", "Logbuchdaten korrigieren"),
                    Translate("NoModifyRightForThisModul", "Sie haben nicht das notwendige Bedienrecht\num Logbuchdaten dieses Moduls zu korrigieren!"),
                    frmInfoBox.InfoIcons.Information);
                return;
            }

            if (frmQuestionBox.ShowYesNoDialog(this, Globals.MekmLongTitle,
                Translate("LogCheckQuestion", "Das Überprüfen der Logbücher kann sehr lange dauern!\n" +
                                                        "Wollen Sie die Überprüfung jetzt starten?"))
                    == DialogResult.Yes)
            {
                if (logCheck != null)
                {
                    frmInfoBox.ShowDialog(this, Globals.MekmLongTitle,
                        Translate("LogCheckAlreadyRunning", "Die Logbuchüberprüfung läuft bereits!\n" +
                                                        "Bitte warten Sie, bis die Überprüfung abgeschlossen ist."));
                    return;
                }

                if (emptyBatCheck != null)
                {
                    frmInfoBox.ShowDialog(this, Globals.MekmLongTitle,
                        Translate("EmptyBatteryCheckAlreadyRunning", "Die Korrektur der 01.01.2000 Einträge läuft bereits!\n" +
                                                        "Bitte warten Sie, bis die Korrektur abgeschlossen ist."));
                    return;
                }

                logCheck = new LogCheck(frmMain.FrmMainInstance, Database.MekmNotifyClient, Database.SqlConnectionString, session.IDs.ToArray());
                logCheck.Start();
            }

        }

        /// <summary>
        /// A user change hides the confidential data tab and repaints the grid, but the rights
        /// fields are not worked out again here.
        /// </summary>
        public override void SoftwareUserChanged(SoftwareUser newSoftwareUser)
        {
            tbConfidentialData.Visible = false;
            dgvData.Invalidate();
        }

        /// <summary>
        /// True when actualScopes holds as many scopes as the selected modules and contains each of
        /// them, in any order.
        /// </summary>
        private bool ActualScopesEqual()
        {
            if (SelectedModulRows.Scopes.Count != actualScopes.Count) return false;
            foreach (Guid Scope in SelectedModulRows.Scopes)
            {
                if (actualScopes.Contains(Scope) == false) return false;
            }
            return true;
        }

        /// <summary>
        /// Works out mayViewAll, mayViewPart and mayDelete for the selected modules. Nothing
        /// happens while the view is not activated, or when the same user object and the same
        /// scopes were already checked. No user or an admin gets all three rights. Otherwise
        /// viewing all needs LogView on every scope, viewing part needs it on at least one, and
        /// deleting needs LogDelete on every scope.
        /// </summary>
        private void SetSoftwareRights(SoftwareUser softwareUser)
        {
            if (Activated == false) return;

            if (object.ReferenceEquals(actualSoftwareUser, softwareUser) == true
                && ActualScopesEqual() == true) return;

            actualSoftwareUser = softwareUser;
            // The scopes are copied so ActualScopesEqual can detect a later change of the
            // selection.
            actualScopes.Clear();
            actualScopes.AddRange(SelectedModulRows.Scopes);

            if (actualSoftwareUser == null || actualSoftwareUser.IsAdmin)
            {
                mayViewAll = true;
                mayViewPart = true;
                mayDelete = true;
                return;
            }

            mayViewAll = actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.LogView, SelectedModulScopes);
            if (mayViewAll == true)
            {
                mayViewPart = true;
            }
            else
            {
                mayViewPart = actualSoftwareUser.HasScopeRightForOneScope(SoftwareUser.ScopeRightNames.LogView, SelectedModulScopes);
            }
            this.mayDelete = actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.LogDelete, SelectedModulScopes);
        }

        /// <summary>
        /// A tab change updates which tools are enabled.
        /// </summary>
        private void InvisibleTab_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableTools();
        }
    }
}
