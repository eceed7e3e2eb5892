/*
 * Reacts to server change notifications and to clicks in the alarm grid. Notifications that pass a
 * refresh-mode and changed-table filter start tmrRefresh on the UI thread, and its tick stops the
 * timer and reloads the data unless the control is closing. Double clicks on the owner column jump
 * to the matching tree, and double clicks on the causer column open the user's properties when
 * rights allow. Other double clicks on departure-control rows that carry BinData open a detail
 * dialog. A right click on such a row stores the row and its index in fields, and the context menu
 * item later reads those fields to open the same dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime;
using System.Globalization;
using MEKM3;
using MEKM3;
using ValsaRa;
using MEKM3.DbIcons;
using MekmTranslator;
using MEKM3.Properties;
using AlroLor;
using static ValsaRa.MekmDsys;
using static ValsaRa.MekmDg;
using IxleRia.RwDataGridView;

namespace MEKM3
{
    public partial class ctrlModulCenterAlarm
        : InitTransMulti
    {
        #region Basic Control Logic

        /// <summary>
        /// A change of the alarm tables or of the modules starts tmrRefresh on the UI thread. The notify client calls from its own thread;
        /// several notifications give one refresh.
        /// </summary>
        private void MekmNotifyClient_Notify(object sender, MEKM3.Remote.Client.MekmTcpNotifyClientEventArgs e)
        {
            // Notifications in any mode other than Refresh are dropped.
            if (e.RefreshMode != MEKM3.Remote.Client.MekmTcpNotifyClientRefreshMode.Refresh)
                return;
            // A null ChangedTables list is treated as "anything may have changed" and passes on. A
            // list without any of the five listed flags ends here.
            if (e.ChangedTables != null && !e.ChangedTables.Exists(t => t == MEKM3.Remote.Client.MekmTableChangeFlags.TablePopupAlarm || t == MEKM3.Remote.Client.MekmTableChangeFlags.TablePopupAlarmInit || t == MEKM3.Remote.Client.MekmTableChangeFlags.TablePopupStatusAlarm || t == MEKM3.Remote.Client.MekmTableChangeFlags.taDbAlarm_T_Outdated || t == MEKM3.Remote.Client.MekmTableChangeFlags.ChangedModul))
                return;
            // BeginInvoke needs a live window handle, so nothing is posted before the handle
            // exists or after disposal.
            if (IsDisposed || !IsHandleCreated)
                return;
            // The start is posted and does not block the notify thread. Starting a timer that is
            // already running adds no second tick, so a burst of notifications gives one refresh.
            BeginInvoke((MethodInvoker)delegate
            {
                // The control can be disposed between posting and running, so the check is
                // repeated here.
                if (!IsDisposed) tmrRefresh.Start();
            });
        }

        private void tmrRefresh_Tick(object sender, EventArgs e)
        {
            // An ObjectDisposedException thrown while the control is torn down during a refresh is
            // swallowed.
            try
            {
                // The timer is stopped first so each batch gets one tick. A notification that
                // arrives during RefreshData starts it again.
                tmrRefresh.Stop();
                if (closing)
                    return;
                RefreshData(false, false);
            }
            catch (ObjectDisposedException)
            {
            }
        }

        /// <summary>
        /// Verwaltung an- und abgewählter Zeilen
        /// </summary>
        private void dgvData_SelectionChanged(object sender, EventArgs e)
        {
            // While bNothingSelected is set, any selection is cleared right away. When rows are
            // selected and the flag is clear, btnDelete is left as it is.
            if (dgvData.SelectedRows.Count > 0)
            {
                if (bNothingSelected)
                {
                    dgvData.ClearSelection();
                    btnDelete.Enabled = false;
                    return;
                }
            }
            else
            {
                btnDelete.Enabled = false;
            }
        }
        #endregion Basic Control Logic

        private void dgvData_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        #region Anzeigedialoge
        private void ViewDepartureControl(
            DataSetDbAlarmLogView.DbAlarmLogViewRow row,
            int RowIndex)
        {
            if (row == null)
                return;

            // BinData holds semicolon-separated hex numbers: a setup count first, then key/value
            // pairs. For example "3;A;1F;B;2" gives a count of 3 and the pairs {10→31, 11→2}.
            string[] aEntries = row.BinData.Split(';');

            Dictionary<int, int> binDepartureData = new Dictionary<int, int>();
            int depSetupCount;
            try
            {
                depSetupCount = int.Parse(aEntries[0], NumberStyles.HexNumber);

                // idx < Length-1 means a trailing entry without a partner is ignored. "3;A;1F;B"
                // yields only {10→31}.
                for (int idx = 1; idx < aEntries.Length - 1; idx += 2)
                {
                    binDepartureData.Add(int.Parse(aEntries[idx], NumberStyles.HexNumber), int.Parse(aEntries[idx + 1], NumberStyles.HexNumber));
                }
            }
            catch (Exception ex)
            {
                // A malformed hex entry, an empty first entry or a duplicate key (Dictionary.Add
                // throws) ends up here. The error box is shown and no dialog opens.
                frmErrorBox.ShowDialog(this, ErrorNums.ErrNumsValueOutOfRange, CommonTranslations.DepartureControl, ex);
                return;
            }

            // The "?" and null defaults remain when a cell lookup below fails.
            Image moduleImage = null;
            string moduleName = "?";

            Image causerImage = null;
            string causerName = "?";

            try
            {
                // Each lookup has its own try, so a failed cast or a missing cell loses only that
                // one value.
                moduleImage = ((RwDataGridViewImageTextListCell<Guid>)dgvData.Rows[RowIndex].Cells[colOwnerID.Index]).FormattedImage;
            }
            catch { }

            try
            {
                moduleName = dgvData.Rows[RowIndex].Cells[colOwnerID.Index].FormattedValue.ToString();
            }
            catch { }

            try
            {
                causerName = dgvData.Rows[RowIndex].Cells[colCauser.Index].FormattedValue.ToString();
            }
            catch { }

            try
            {
                causerImage = ((RwDataGridViewImageTextListCell<Guid>)dgvData.Rows[RowIndex].Cells[colCauser.Index]).FormattedImage;
            }
            catch { }

            // The using block disposes the modal dialog after it closes. The boolean argument is
            // true in service mode or when the hide-causer prohibition is set.
            using (frmModulLogViewDepartureControl fmDepartureControl = new frmModulLogViewDepartureControl(Database, moduleImage, moduleName,
                        row.AlarmBeginTime, row.Causer,
                            causerImage, causerName,
                            ServiceMode.Active || logProhibitions.HideAlarmCauser != 0,
                            depSetupCount, binDepartureData))
            {
                fmDepartureControl.ShowDialog(this);
            }
        }
        #endregion Anzeigedialoge

        #region Context Menue
        private void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report negative indexes and are ignored.
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            // Navigation does not return. A double click on the owner cell of a departure-control
            // row therefore also reaches the dialog check at the end.
            if (e.ColumnIndex == colOwnerID.Index)
            {
                //auf zugehörigen Reiter springen
                try
                {
                    // A value that is not a Guid, or the Exception for an unknown TreeType, is
                    // swallowed by the empty catch.
                    Guid ModulID = (System.Guid)dgvData.Rows[e.RowIndex].Cells[colOwnerID.Index].Value;

                    switch (TreeType)
                    {
                        case TreeTypes.ModulesTree:
                            Main.Goto(ctrlMain.MainTrees.Modules, ModulID, ctrlMain.SubTabs.AlarmCenter);
                            break;
                        case TreeTypes.UsersTree:
                            Main.Goto(ctrlMain.MainTrees.Users, ModulID, ctrlMain.SubTabs.AlarmCenter);
                            break;
                        case TreeTypes.BatteryTree:
                            Main.Goto(ctrlMain.MainTrees.Batteries, ModulID, ctrlMain.SubTabs.AlarmCenter);
                            break;
                        case TreeTypes.SwRightsTree:
                            Main.Goto(ctrlMain.MainTrees.SwRights, ModulID, ctrlMain.SubTabs.AlarmCenter);
                            break;

                        default:
                            throw new Exception("Unexpected TreeType");
                    }
                }
                catch { };
            }

            if (e.ColumnIndex == colCauser.Index)
            {
                //auf zugehörigen Reiter springen
                if (dgvData.Rows[e.RowIndex].Cells[colCauser.Index].Value?.GetType() == typeof(Guid))
                {
                    Guid userID = (Guid)dgvData.Rows[e.RowIndex].Cells[colCauser.Index].Value;

                    // Zugriff auf den Benutzer Fenster wenn Berechtigung vorhanden
                    if (!Database.Dg.SoftwareRightsActive || actualSoftwareUser == null || actualSoftwareUser.IsAdmin)
                    {
                        // The causer is opened only when the hide-causer prohibition is clear or a
                        // LogToken is set. Otherwise control falls through to the departure check.
                        if (logProhibitions.HideAlarmCauser == 0 || LogToken != Guid.Empty)
                        {
                            // The jump happens only if the user exists in the local dataset. The
                            // method returns in either case, so no departure dialog opens.
                            if (Database.dsMekm3.Users.FindByUserID(userID) != null)
                                Main.Goto(ctrlMain.MainTrees.Users, userID, ctrlMain.SubTabs.Properties);

                            return;
                        }
                    }
                    else
                    {
                        // Users without admin rights need mayViewCauser to allow this module,
                        // alarm level and alarm group. The casts assume these cells hold those
                        // exact types.
                        Guid ModulID = (Guid)dgvData.Rows[e.RowIndex].Cells[colOwnerID.Index].Value;
                        DbAlarmLevel alarmLevel = (DbAlarmLevel)dgvData.Rows[e.RowIndex].Cells[colAlarmLevel.Index].Value;
                        Guid alarmGroup = (Guid)dgvData.Rows[e.RowIndex].Cells[colAlarmGroup.Index].Value;

                        if (mayViewCauser(ModulID, alarmLevel, alarmGroup))
                        {
                            if (logProhibitions.HideAlarmCauser == 0 || LogToken != Guid.Empty)
                            {
                                if (Database.dsMekm3.Users.FindByUserID(userID) != null)
                                    Main.Goto(ctrlMain.MainTrees.Users, userID, ctrlMain.SubTabs.Properties);
                                return;
                            }
                        }
                    }
                }
            }

            DataSetDbAlarmLogView.DbAlarmLogViewRow change;
            try
            {
                // The grid row index is used as a position in the table's DefaultView. An index
                // past its end gives a null row.
                change = dtAlarmsView.DefaultView[e.RowIndex].Row as DataSetDbAlarmLogView.DbAlarmLogViewRow;
            }
            catch (IndexOutOfRangeException)
            {
                change = null;
            }

            // Anzeige Anwesenheitskontrolle nach Doppelklick
            if (change != null && change.AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.DepartureControl && !change.IsBinDataNull())
            {
                ViewDepartureControl(change, e.RowIndex);
            }
        }

        private void dgvData_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                // Both values are kept for mnuViewDepartureControl_Click, which runs after the
                // menu closes.
                contextMenueRowIndex = e.RowIndex;
                contextMenueRow = dtAlarmsView.DefaultView[e.RowIndex].Row as DataSetDbAlarmLogView.DbAlarmLogViewRow;
                // Kontextmenü anzeigen für Anwesenheitskontrolle
                if (contextMenueRow != null && contextMenueRow.AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.DepartureControl && !contextMenueRow.IsBinDataNull())
                {
                    var location = dgvData.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                    // The screen point at the bottom centre of the clicked cell is stored in
                    // contextMenueLocation.
                    contextMenueLocation = dgvData.PointToScreen(new Point(location.Left + (location.Width / 2), location.Bottom));

                    // kein Kontextmenü bisher
                    if (dgvData.ContextMenuStrip == null)
                    {
                        // When the grid has no menu of its own, only the designer item is made
                        // visible.
                        mnuViewDepartureControl.Visible = true;
                    }
                    // nur ändern, wenn keine Spezialanzeige vorhanden
                    else if (dgvData.ContextMenuStrip.Items.Count == 0
                        || dgvData.ContextMenuStrip.Items[0].Tag == null
                        || dgvData.ContextMenuStrip.Items[0].Tag.ToString() != "SpecialContext")
                    {
                        // The item and a separator are inserted at the top once and tagged
                        // "SpecialContext". Later right clicks find the tag and only toggle
                        // visibility instead of inserting again.
                        int idxContextMenu = 0;
                        var mnuCopyMessage = new ToolStripMenuItem(mnuViewDepartureControl.Text, mnuViewDepartureControl.Image, new EventHandler(mnuViewDepartureControl_Click)) { Tag = "SpecialContext" };
                        dgvData.ContextMenuStrip.Items.Insert(idxContextMenu++, mnuCopyMessage);
                        dgvData.ContextMenuStrip.Items.Insert(idxContextMenu, new ToolStripSeparator());
                    }
                    else
                    {
                        // Index 0 is the inserted item and index 1 is its separator.
                        dgvData.ContextMenuStrip.Items[0].Visible = true;
                        dgvData.ContextMenuStrip.Items[1].Visible = true;
                    }
                    // The right-clicked row is selected so that the menu clearly refers to it.
                    dgvData.Rows[e.RowIndex].Selected = true;
                    return;
                }
            }
            // Any other click hides the designer item and the two inserted menu items, if present.
            mnuViewDepartureControl.Visible = false;
            if (dgvData.ContextMenuStrip != null && dgvData.ContextMenuStrip.Items.Count > 1
                && "SpecialContext".Equals(dgvData.ContextMenuStrip.Items[0].Tag))
            {
                dgvData.ContextMenuStrip.Items[0].Visible = false;
                dgvData.ContextMenuStrip.Items[1].Visible = false;
            }
        }
        #endregion

        #region Context Menue Events
        private void mnuViewDepartureControl_Click(object sender, EventArgs e)
        {
            // This uses the row stored by the last right click. A null row makes
            // ViewDepartureControl return without doing anything.
            ViewDepartureControl(contextMenueRow, contextMenueRowIndex);
        }
        #endregion Context Menue Events
    }
}
