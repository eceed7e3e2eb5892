/*
 * Sorts the grid by KPI colour band, runs the toolbar actions (Excel export, order import, GPS
 * view, log login and logout) and controls how the last-user and last-crash columns are shown. It
 * also widens the hardware-state column after scrolling and manages up to nine named grid layout
 * pages kept in user settings. Each page number maps through GetCenterName to the settings key
 * under which its grid layout is saved. Adding, switching and deleting pages detach the grid's
 * data source and suspend drawing while layouts are saved, restored or moved, with pageswitching
 * set true for that span. Login and logout set LogToken before calling SetAnonymDataTables, which
 * reads it. The Enter handler compares LastChange with the stored timestamp to rebuild pages
 * changed elsewhere.
 */
using System;
using static MEKM3.MekmUserSettings;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using IxleRia.SolreLin;
using IxleRia.RwDataGridView;

using MekmTranslator;
using NorbeVex;
using ToolIcons = NorbeVex.ToolIcons;
using MEKM3;
using MEKM3;

using static ValsaRa.MekmDsys;

using ValsaRa;

using MekmHybrid;
using MEKM3;

namespace MEKM3
{
    public partial class ctrlModulCenterInfo : InitTransMulti
    {
        /// <summary>
        /// Writes a colour key from GetKpiColor into a hidden helper column for every row, then
        /// sorts the view by that key first and by the KPI value second, both in the same
        /// direction. Rows therefore group by colour band and are ordered by value within each
        /// band. Nothing happens while no KPI column is chosen for sorting.
        /// </summary>
        private void SortKpi()
        {
            if (kpiSortedColumn != null)
            {
                // The helper column is created on first use and reused by later calls.
                if (!dtData.Columns.Contains("__private_sort__"))
                {
                    dtData.Columns.Add("__private_sort__");
                }

                // Clears the sort before the loops so that writing a key into a row does not
                // reorder the view while it is being walked by index.
                dtData.DefaultView.Sort = null;

                // hier die farblichen sortieungen implementieren
                if (kpiSortedColumn == colKpiPower)
                {
                    for (int i = 0; i < dtData.DefaultView.Count; i++)
                    {
                        DataSetDxCenterView.DxCenterInfoRow row = (DataSetDxCenterView.DxCenterInfoRow)dtData.DefaultView[i].Row;

                        // A null KPI value is passed as null. The row's own threshold is used when
                        // present, otherwise the global configured threshold, together with the
                        // per-KPI default.
                        row["__private_sort__"] = GetKpiColor(
                            row.IsKpiPowerNull() ? null : new double?(row.KpiPower),
                            row.IsKpiThresholdPowerNull() ?
                                MekmDsysConfig.sPowerThresholds : row.KpiThresholdPower,
                            ctrlDbConfigKpi.PowerDefault);
                    }
                }
                else if (kpiSortedColumn == colKpiLogin)
                {
                    for (int i = 0; i < dtData.DefaultView.Count; i++)
                    {
                        DataSetDxCenterView.DxCenterInfoRow row = (DataSetDxCenterView.DxCenterInfoRow)dtData.DefaultView[i].Row;

                        row["__private_sort__"] = GetKpiColor(
                            row.IsKpiLoginNull() ? null : new double?(row.KpiLogin),
                            row.IsKpiThresholdLoginNull() ?
                                MekmDsysConfig.sLoginThresholds : row.KpiThresholdLogin,
                            ctrlDbConfigKpi.LoginDefault);
                    }
                }
                else if (kpiSortedColumn == colKpiUsed)
                {
                    for (int i = 0; i < dtData.DefaultView.Count; i++)
                    {
                        DataSetDxCenterView.DxCenterInfoRow row = (DataSetDxCenterView.DxCenterInfoRow)dtData.DefaultView[i].Row;

                        row["__private_sort__"] = GetKpiColor(
                            row.IsKpiUsedNull() ? null : new double?(row.KpiUsed),
                            row.IsKpiThresholdUsedNull() ?
                                MekmDsysConfig.sUsedThresholds : row.KpiThresholdUsed,
                            ctrlDbConfigKpi.UsedDefault);
                    }
                }
                else if (kpiSortedColumn == colKpiBls)
                {
                    for (int i = 0; i < dtData.DefaultView.Count; i++)
                    {
                        DataSetDxCenterView.DxCenterInfoRow row = (DataSetDxCenterView.DxCenterInfoRow)dtData.DefaultView[i].Row;

                        row["__private_sort__"] = GetKpiColor(
                            row.IsKpiBlsNull() ? null : new double?(row.KpiBls),
                            row.IsKpiThresholdBlsNull() ?
                                MekmDsysConfig.sBlsThresholds : row.KpiThresholdBls,
                            ctrlDbConfigKpi.BlsDefault);
                    }
                }
                else if (kpiSortedColumn == colKpiTotal)
                {
                    for (int i = 0; i < dtData.DefaultView.Count; i++)
                    {
                        DataSetDxCenterView.DxCenterInfoRow row = (DataSetDxCenterView.DxCenterInfoRow)dtData.DefaultView[i].Row;

                        row["__private_sort__"] = GetKpiColor(
                            row.IsKpiTotalNull() ? null : new double?(row.KpiTotal),
                            row.IsKpiThresholdTotalNull() ?
                                MekmDsysConfig.sTotalThresholds : row.KpiThresholdTotal,
                            ctrlDbConfigKpi.TotalDefault);
                    }
                }


                // For example, an ascending sort on a column whose DataPropertyName is "KpiPower"
                // gives "__private_sort__ ASC, KpiPower ASC".
                dtData.DefaultView.Sort = "__private_sort__ " +
                    (kpiSortDirection == ListSortDirection.Ascending ? "ASC, " : "DESC, ") +
                    kpiSortedColumn.DataPropertyName +
                    (kpiSortDirection == ListSortDirection.Ascending ? " ASC" : " DESC");

                // The sort runs on the DataView, so the header arrow is set here to match the
                // chosen direction.
                kpiSortedColumn.HeaderCell.SortGlyphDirection = kpiSortDirection == ListSortDirection.Ascending ? SortOrder.Ascending : SortOrder.Descending;
            }
        }

        private void btnExportToExcel_Click(object sender, EventArgs e)
        {
            dgvData.ExportToExcel(false);
        }

        private void btnImportOrders_Click(object sender, EventArgs e)
        {
            frmMain.FrmMainInstance.OpenChild("CommunicatorImportFiles");
        }

        /// <summary>
        /// Only selected rows whose position starts with "G," count as GPS. The prefix is cut off,
        /// so "G,48.1,11.5" becomes "48.1,11.5". The module ID text is added to a parallel list, so
        /// both lists share indexes.
        /// </summary>
        private void btnGPS_Click(object sender, EventArgs e)
        {
            List<string> gpsCoordinates = new List<string>();
            List<string> dxTexts = new List<string>();
            foreach (DataGridViewRow row in dgvData.SelectedRows)
            {
                // Position/GPS-Koordinate
                string position = row.Cells[colPosition.Index].Value.ToString();
                if (position.StartsWith("G,"))
                {
                    gpsCoordinates.Add(position.Substring(2));
                    dxTexts.Add(row.Cells[colModulID.Index].FormattedValue.ToString());
                }
            }
            if (gpsCoordinates.Count > 0)
            {
                // A false result from ViewGPS.Show leads to the message that showing several
                // coordinates needs Google Earth.
                if (!ViewGPS.Show(gpsCoordinates, Database.DatabaseName, dxTexts))
                {
                    frmInfoBox.ShowDialog(this, Translate("ErrorViewGPS", "GPS Anzeige"), Translate("NoGoogleEarth", "Zur gleichzeitigen Anzeige mehrerer GPS-Koordinaten\nist Google Earth erforderlich"));
                }
            }
            else
            {
                frmInfoBox.ShowDialog(this, Translate("ErrorViewGPS", "GPS Anzeige"), Translate("NoGpsData", "Keine GPS-Daten gefunden"));
            }
        }

        /// <summary>
        /// The clicked menu item's Tag carries the password user row. If the dialog is not
        /// confirmed with OK, nothing changes.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            ValsaRa.DataSetDsys.DsysLogPasswordUserRow pwdUser = (ValsaRa.DataSetDsys.DsysLogPasswordUserRow)((ToolStripItem)sender).Tag;
            using (frmCheckPassword2 frm = new frmCheckPassword2(Database, pwdUser))
            {
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    LogToken = frm.LogToken;
                    // An empty token means a wrong first password. It is logged as a logout trace,
                    // and the view stays in its logged-out state.
                    if (LogToken == System.Guid.Empty)
                    {
                        using (ValsaRa.MekmDt.ManualStep t = Database.Dt.AddManualStep(ValsaRa.MekmDt.ActualUser, ValsaRa.MekmDt.TraceActions.LogOut, ValsaRa.MekmDt.Tables.None))
                        {
                            t.AddManualTrace(ValsaRa.MekmDt.Columns.PasswordUserDmUsrTranslationID, pwdUser.ID1, Translate("PasswordWrong", "Falsches Passwort"), "");
                        }
                        frmInfoBox.ShowDialog(this, CommonTranslations.Password, Translate("PasswordWrong", "Falsches Passwort"), frmInfoBox.InfoIcons.Error);
                    }
                    else if (LogToken == MekmDsysPassword.Password2Wrong)
                    {
                        // The wrong-second-password sentinel is reset to empty, so checks such as
                        // LogToken != Guid.Empty in SetAnonymDataTables do not treat it as a
                        // login.
                        LogToken = System.Guid.Empty;
                        using (ValsaRa.MekmDt.ManualStep t = Database.Dt.AddManualStep(ValsaRa.MekmDt.ActualUser, ValsaRa.MekmDt.TraceActions.LogOut, ValsaRa.MekmDt.Tables.None))
                        {
                            t.AddManualTrace(ValsaRa.MekmDt.Columns.Password2UserDmUsrTranslationID, pwdUser.ID1, Translate("Password2Wrong", "Falsches Passwort 2"), "");
                        }
                        frmInfoBox.ShowDialog(this, CommonTranslations.Password, Translate("Password2Wrong", "Falsches Passwort 2"), frmInfoBox.InfoIcons.Error);
                    }
                    else
                    {
                        // diese aktion als protokoll schreiben
                        using (ValsaRa.MekmDt.ManualStep t = Database.Dt.AddManualStep(ValsaRa.MekmDt.ActualUser, ValsaRa.MekmDt.TraceActions.LogIn, ValsaRa.MekmDt.Tables.None))
                        {
                            t.AddManualTrace(ValsaRa.MekmDt.Columns.LogInUserDmUsrTranslationID, pwdUser.ID1, CommonTranslations.Login, "");
                        }
                        // On success the user is stored, both login buttons are disabled and the
                        // data-protection tab is shown. The columns are then re-evaluated with the
                        // new token.
                        ActualLogUser = pwdUser.ID1;
                        ActualLogUserName = pwdUser.XName;
                        btnLogin.Enabled = false;
                        btnLoginSingle.Enabled = false;
                        lblLogUserName.Text = pwdUser.XName;
                        tbDataprotection.Visible = true;
                        SetAnonymDataTables();
                    }
                }
            }
        }

        /// <summary>Logs the log user out; the module info window's "Abmelden" calls it too.</summary>
        internal void btnLogout_Click(object sender, EventArgs e)
        {
            // diese aktion als protokoll schreiben
            using (ValsaRa.MekmDt.ManualStep t = Database.Dt.AddManualStep(ValsaRa.MekmDt.ActualUser, ValsaRa.MekmDt.TraceActions.LogOut, ValsaRa.MekmDt.Tables.None))
            {
                // The trace uses ActualLogUser before the next lines clear it, so this order must
                // stay.
                t.AddManualTrace(ValsaRa.MekmDt.Columns.LogOutUserDmUsrTranslationID, ActualLogUser, CommonTranslations.Logout, "");
            }
            LogToken = System.Guid.Empty;
            ActualLogUser = System.Guid.Empty;
            ActualLogUserName = null;
            // Commits a pending cell edit before the column display modes change.
            if (dgvData.CurrentCell != null && dgvData.CurrentCell.IsInEditMode)
            {
                FindForm().Validate();
                dgvData.EndEdit();
            }
            btnLogin.Enabled = true;
            btnLoginSingle.Enabled = true;
            tbDataprotection.Visible = false;
            SetAnonymDataTables();
        }

        /// <summary>
        /// Precedence: light mode changes nothing. Service mode gives both columns the service-mode
        /// display, even after a login. A login token shows both. Otherwise the stored per-column setting
        /// decides, and any value other than Visible or Hidden shows only the ID (XViewTypes.AllowIDOnly).
        /// </summary>
        public void SetAnonymDataTables()
        {
            if (!GlobalVersion.LightMode)
            {
                if (ServiceMode.Active)
                {
                    colLastUserID.LogProhibition = XViewTypes.ServiceMode;
                    colLastCrashCauser.LogProhibition = XViewTypes.ServiceMode;
                }
                else if (LogToken != System.Guid.Empty)
                {
                    colLastUserID.LogProhibition = XViewTypes.AllowAll;
                    colLastCrashCauser.LogProhibition = XViewTypes.AllowAll;
                }
                else
                {
                    // The stored setting is cast to LogProhibitionTypes, so its numeric values
                    // must match that enum.
                    switch ((ValsaRa.LogProhibitionTypes)logProhibitions.HideInfoLastUser)
                    {
                        case ValsaRa.LogProhibitionTypes.Visible: colLastUserID.LogProhibition = XViewTypes.AllowAll; break;
                        case ValsaRa.LogProhibitionTypes.Hidden: colLastUserID.LogProhibition = XViewTypes.AllowNothing; break;
                        default: colLastUserID.LogProhibition = XViewTypes.AllowIDOnly; break;
                    }
                    switch ((ValsaRa.LogProhibitionTypes)logProhibitions.HideInfoLastCrash)
                    {
                        case ValsaRa.LogProhibitionTypes.Visible: colLastCrashCauser.LogProhibition = XViewTypes.AllowAll; break;
                        case ValsaRa.LogProhibitionTypes.Hidden: colLastCrashCauser.LogProhibition = XViewTypes.AllowNothing; break;
                        default: colLastCrashCauser.LogProhibition = XViewTypes.AllowIDOnly; break;
                    }
                }
                // Invalidating both columns repaints their cells with the new display mode.
                dgvData.InvalidateColumn(colLastUserID.Index);
                dgvData.InvalidateColumn(colLastCrashCauser.Index);
            }
            return;
        }

        /// <summary>
        /// Restarting the timer on every scroll event debounces it. The resize check runs once,
        /// after scrolling has paused for one timer interval, and only while the control is
        /// Activated.
        /// </summary>
        private void dgvData_Scroll(object sender, ScrollEventArgs e)
        {
            tmrAutoSizeModulHWState.Stop();
            if (Activated) tmrAutoSizeModulHWState.Start();
        }

        private void tmrAutoSizeModulHWState_Tick(object sender, EventArgs e)
        {
            tmrAutoSizeModulHWState.Stop();
            // Only widens the column when the displayed cells need more room. It never narrows it.
            if (Activated && colModulHwState.GetPreferredWidth(DataGridViewAutoSizeColumnMode.DisplayedCells, true) > colModulHwState.Width)
            {
                dgvData.AutoResizeColumn(colModulHwState.Index);
            }
        }

        /// <summary>
        /// Reads the page count from settings and clamps the current page to it. It then sets each
        /// page button's icon (selected or plain), its name and its checked colour. With a page
        /// count of 1 or less, button visibility is left as it is. For example, a count of 4 shows
        /// buttons 1 to 4, hides 5 to 9 and keeps the add button visible.
        /// </summary>
        private void InitializePages()
        {
            Console.WriteLine("InitializePages");
            pagecount = UserSettings.ctrlCenterInfo_PageCount;
            if (actualPageNr > pagecount) actualPageNr = pagecount;
            mnuPage1.Image = (actualPageNr == 1 ? ToolIcons.Page1Selected : ToolIcons.Page1).ToBitmap();
            mnuPage2.Image = (actualPageNr == 2 ? ToolIcons.Page2Selected : ToolIcons.Page2).ToBitmap();
            mnuPage3.Image = (actualPageNr == 3 ? ToolIcons.Page3Selected : ToolIcons.Page3).ToBitmap();
            mnuPage4.Image = (actualPageNr == 4 ? ToolIcons.Page4Selected : ToolIcons.Page4).ToBitmap();
            mnuPage5.Image = (actualPageNr == 5 ? ToolIcons.Page5Selected : ToolIcons.Page5).ToBitmap();
            mnuPage6.Image = (actualPageNr == 6 ? ToolIcons.Page6Selected : ToolIcons.Page6).ToBitmap();
            mnuPage7.Image = (actualPageNr == 7 ? ToolIcons.Page7Selected : ToolIcons.Page7).ToBitmap();
            mnuPage8.Image = (actualPageNr == 8 ? ToolIcons.Page8Selected : ToolIcons.Page8).ToBitmap();
            mnuPage9.Image = (actualPageNr == 9 ? ToolIcons.Page9Selected : ToolIcons.Page9).ToBitmap();
            for (int i = 0; i < pages.Length; i++)
            {
                pages[i].Text = UserSettings.ctrlCenterInfo_GetPageName(i);
                ((RwToolStripTabButton)pages[i]).CheckedColor = GlobalColor.SelectedBackColor;
            }
            mnuAddPage.CheckedColor = GlobalColor.SelectedBackColor;
            if (pagecount > 1)
            {
                mnuPage1.Visible = true;
                mnuPage2.Visible = true;
                mnuPage3.Visible = pagecount >= 3;
                mnuPage4.Visible = pagecount >= 4;
                mnuPage5.Visible = pagecount >= 5;
                mnuPage6.Visible = pagecount >= 6;
                mnuPage7.Visible = pagecount >= 7;
                mnuPage8.Visible = pagecount >= 8;
                mnuPage9.Visible = pagecount >= 9;
                mnuAddPage.Visible = pagecount < 9;
            }
            return;
        }

        /// <summary>
        /// Appends a page, up to nine, and makes it current. For example, a count of 3 becomes 4,
        /// pages[3] is selected and CenterName becomes "InfoCenter_4". All columns except Fill-mode
        /// ones are hidden and the module ID column is shown, and that layout is saved under the
        /// new name.
        /// </summary>
        private void mnuAddPage_Click(object sender, EventArgs e)
        {
            if (pagecount < 9)
            {
                pagecount++;
                UserSettings.ctrlCenterInfo_PageCount = pagecount;
                // The previously current button gets its plain icon back and is unchecked before
                // the new one is selected.
                System.Windows.Forms.ToolStripButton oldPageButton = pages[actualPageNr - 1];
                oldPageButton.Image = ToolIcons.Page(actualPageNr).ToBitmap();
                oldPageButton.Checked = false;
                System.Windows.Forms.ToolStripButton newPageButton = pages[pagecount - 1];
                newPageButton.Image = ToolIcons.PageSelected(pagecount).ToBitmap();
                newPageButton.Checked = true;
                newPageButton.Text = UserSettings.ctrlCenterInfo_GetPageName(pagecount - 1);
                actualPageNr = pagecount;
                CenterName = GetCenterName(actualPageNr);
                // With at least two pages now, the first button must appear as well. DeletePage
                // hides it again when only one page remains.
                mnuPage1.Visible = true;
                newPageButton.Visible = true;
                mnuAddPage.Visible = pagecount < 9;
                pageswitching = true;
                // suspend drawing
                SuspendDrawing();
                dgvData.Visible = false;
                //datasource merken und null zuweisen um schnell zu löschen
                object dgvdatasource = dgvData.DataSource;
                dgvData.DataSource = null;
                // text-spalten unsichtbar setzen
                foreach (System.Windows.Forms.DataGridViewColumn col in dgvData.Columns)
                    if (col.AutoSizeMode != System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill)
                        col.Visible = false;
                // The module ID column stays visible, so a new page never starts with no data
                // column.
                colModulID.Visible = true;
                dgvData.DataSource = dgvdatasource;
                dgvData.Visible = true;
                ResumeDrawing();
                pageswitching = false;
                // The layout is saved after the data source is reattached. LastChange is written
                // to both the settings and the field, so this control's own Enter handler does not
                // rebuild the pages.
                UserSettings.SaveDataGridView(dgvData, CenterName);
                LastChange = UserSettings.ctrlCenterInfo_LastChange = DateTime.Now;
            }
        }

        /// <summary>
        /// Gives the settings key for a page's grid layout. Page 1 gives "InfoCenter" and page 3
        /// gives "InfoCenter_3".
        /// </summary>
        private string GetCenterName(int pagenum)
        {
            if (pagenum == 1)
                return "InfoCenter";
            else
                return "InfoCenter_" + pagenum.ToString();
        }

        /// <summary>
        /// Looks up the sender among the nine page buttons. If it is not found, actualPageNr keeps
        /// its value. The icons change only when the page differs, but the layout is always
        /// restored, so DeletePage and the Enter handler can call this to reload the current page.
        /// </summary>
        private void mnuPage_Click(object sender, EventArgs e)
        {
            int oldActualPage = actualPageNr;
            System.Windows.Forms.ToolStripButton newPageButton = (System.Windows.Forms.ToolStripButton)sender;
            // nummer aus sender rechnen
            for (int i = 0; i < 9; i++)
                if (pages[i] == newPageButton)
                {
                    actualPageNr = i + 1;
                    break;
                }
            if (actualPageNr != oldActualPage)
            {
                // bilder austauschen
                pages[oldActualPage - 1].Image = ToolIcons.Page(oldActualPage).ToBitmap();
                newPageButton.Image = ToolIcons.PageSelected(actualPageNr).ToBitmap();
                // checked bilder austauschen
                pages[oldActualPage - 1].Checked = false;
                newPageButton.Checked = true;
            }
            // The saved layout is restored while the data source is detached and drawing is
            // suspended, and then the data is rebound.
            pageswitching = true;
            CenterName = GetCenterName(actualPageNr);
            SuspendDrawing();
            dgvData.Visible = false;
            //datasource merken und null zuweisen um schnell zu löschen
            object dgvdatasource = dgvData.DataSource;
            dgvData.DataSource = null;
            // alle spalten neu laden inkl fixed
            UserSettings.RestoreDataGridView(dgvData, CenterName, true, true);
            // rafresh
            dgvData.DataSource = dgvdatasource;
            dgvData.Visible = true;
            ResumeDrawing();
            pageswitching = false;
            return;
        }

        private void mnuDeletePage_Click(object sender, EventArgs e)
        {
            // The Tag is the page button that mnuPage_MouseDown stored when it opened the context
            // menu. If that button is not found, page 1 is deleted.
            System.Windows.Forms.ToolStripButton page = (System.Windows.Forms.ToolStripButton)((ToolStripItem)sender).Tag;
            // nummer aus sender rechnen
            int pagenumber = 1;
            for (int i = 0; i < 9; i++)
                if (pages[i] == page)
                {
                    pagenumber = i + 1;
                    break;
                }
            DeletePage(pagenumber);
            return;
        }

        /// <summary>
        /// Asks for confirmation, then shifts every following page down by one in name and layout.
        /// Deleting page 2 of 4 moves the name from button 3 to button 2 and the layout from
        /// "InfoCenter_3" to "InfoCenter_2", and then from "InfoCenter_4" to "InfoCenter_3". The
        /// loop ends when MoveDataGridView returns 0. The last slot is then cleared and hidden and
        /// the count drops by one.
        /// </summary>
        private void DeletePage(int pagenum)
        {
            string pagename = UserSettings.ctrlCenterInfo_GetPageName(pagenum - 1);
            DialogResult result = frmQuestionBox.ShowYesNoDialog(this, mnuDeletePage.Text, string.Format(Translate("DeletePageQuestion", "Die Seite '{0}' jetzt komplett löschen?"), pagename));
            if (result == DialogResult.Yes)
            {
                pageswitching = true;
                for (int j = pagenum; j < 9; j++)
                {
                    pages[j - 1].Text = pages[j].Text;
                    UserSettings.ctrlCenterInfo_SetPageName(j - 1, UserSettings.ctrlCenterInfo_GetPageName(j));
                    // A return of 0 from MoveDataGridView stops the shifting before slot 9 is
                    // reached.
                    if (UserSettings.MoveDataGridView(dgvData, GetCenterName(j + 1), GetCenterName(j)) == 0) break;
                }
                UserSettings.ctrlCenterInfo_SetPageName(pagecount - 1, "");
                UserSettings.ClearDataGridView(dgvData, GetCenterName(pagecount));
                pages[pagecount - 1].Visible = false;
                mnuAddPage.Visible = true;
                pagecount--;
                UserSettings.ctrlCenterInfo_PageCount = pagecount;
                // With one page left, its button is hidden, because InitializePages only sets
                // button visibility when there is more than one page.
                if (pagecount <= 1) mnuPage1.Visible = false;
                // If the current page was deleted and was not the last one, the same number now
                // shows the page that moved into its place.
                if (actualPageNr > pagecount) actualPageNr = pagecount;
                System.Windows.Forms.ToolStripButton newPageButton = pages[actualPageNr - 1];
                // The icon and checked state are set here because mnuPage_Click sees no page
                // change, skips its icon swap and only reloads the layout.
                newPageButton.Image = ToolIcons.PageSelected(actualPageNr).ToBitmap();
                newPageButton.Checked = true;
                pageswitching = false;
                mnuPage_Click(newPageButton, EventArgs.Empty);
            }
        }

        private void ctrlModulCenterInfo_Enter(object sender, EventArgs e)
        {
            // A differing timestamp means the pages were changed elsewhere after this control last
            // synced, so the pages are rebuilt and the current page's layout is reloaded.
            if (UserSettings.ctrlCenterInfo_LastChange != LastChange)
            {
                this.InitializePages();
                System.Windows.Forms.ToolStripButton newPageButton;
                // If actualPageNr is outside the array, for example 0, the index throws and page 1
                // is used instead.
                try { newPageButton = pages[actualPageNr - 1]; } catch { newPageButton = pages[0]; }
                mnuPage_Click(newPageButton, EventArgs.Empty);
                LastChange = UserSettings.ctrlCenterInfo_LastChange;
            }
            return;
        }

        /// <summary>
        /// A right-click first switches to the clicked page. It then finds the page's zero-based
        /// index and fills the context menu with it: the delete item's Tag holds the button and the
        /// name box's Tag holds the index. The menu opens at the cursor position.
        /// </summary>
        private void mnuPage_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                System.Windows.Forms.ToolStripButton page = (System.Windows.Forms.ToolStripButton)sender;
                mnuPage_Click(page, EventArgs.Empty);
                // Nummer bestimmen
                int num = 0;
                for (int i = 0; i < 9; i++)
                {
                    if (pages[i] == page)
                    {
                        num = i;
                        break;
                    }
                }
                string pagename = UserSettings.ctrlCenterInfo_GetPageName(num);
                // Context-Menu aufbauen
                mnuDeletePage.Tag = page;
                lastContectMenueLocation = Cursor.Position;
                mnuPageNameTextBox.Tag = num;
                mnuPageNameTextBox.Text = pagename;
                mnuDeletePage.Text = string.Format(Translate("DeleteQuestionName", "Seite '{0}' löschen?"), pagename);
                pageContextMenueStrip.Show(lastContectMenueLocation);
            }
        }

        /// <summary>
        /// Whatever the name box holds is saved as the page name every time the menu closes. The
        /// int type check skips the save when the Tag holds anything other than a page index.
        /// </summary>
        private void pageContextMenueStrip_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (mnuPageNameTextBox.Tag != null)
                if (mnuPageNameTextBox.Tag.GetType() == typeof(int))
                {
                    int num = (int)mnuPageNameTextBox.Tag;
                    UserSettings.ctrlCenterInfo_SetPageName(num, mnuPageNameTextBox.Text);
                    pages[num].Text = mnuPageNameTextBox.Text;
                }
        }

        /// <summary>
        /// Draws the name box's image left of the box, centred vertically, using integer division.
        /// With an icon height of 16 and bounds Y 30 and height 24, x = 13 - 8 = 5 and y = 30 + (12
        /// - 8) = 34.
        /// </summary>
        private void pageContextMenueStrip_Paint(object sender, PaintEventArgs e)
        {
            int iconheight = MekmUserSettings.UserSettings.IconHeight;
            if (e.ClipRectangle.IntersectsWith(mnuPageNameTextBox.Bounds))
            {
                float x = 13 - (iconheight / 2);
                float y = mnuPageNameTextBox.Bounds.Y + ((mnuPageNameTextBox.Bounds.Height / 2) - (iconheight / 2));
                e.Graphics.DrawImage(mnuPageNameTextBox.Image, x, y);
            }
        }

        /// <summary>
        /// Disposes the designer components only when disposing is true, then hands over to the
        /// base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
