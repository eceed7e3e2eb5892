/*
 * Prepares right-click context menus on the log grid for three kinds of rows and reacts to the
 * chosen entries. The kinds are unknown-battery user IDs, log actions 20 to 29 (crash search) and
 * log actions 139 to 141 with at least 16 raw bytes (departure control). The mouse-down handler
 * stores the clicked row, its log time, its module ID and a screen point below the cell in shared
 * fields, and the click handlers later read those fields. When the grid has its own
 * ContextMenuStrip, items tagged "SpecialContext" are inserted at its top unless the first item
 * already carries that tag; otherwise the separate mnu items are shown or hidden. Clicks outside
 * the comment columns commit and end any open cell edit.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

using ValsaRa;
using ValsaRa;

using DataSetLogView = ValsaRa.DataSetDlLogView;
using IxleRia.RwDataGridView;


namespace MEKM3
{
    public partial class ctrlModulLog
        : InitTransModul
    {
        /// <summary>
        /// Handles a mouse press on the log grid. Every path that accepts the row selects it and
        /// returns early, and every other path ends by hiding all four special menu items.
        /// </summary>
        private void dgvData_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A negative RowIndex means the column header, so only data rows in the user ID column
            // reach this first branch.
            if ((e.Button == MouseButtons.Right) && (e.ColumnIndex == colUserID.Index) && (e.RowIndex >= 0))
            {
                contextMenueRowIndex = e.RowIndex;
                // The row is looked up through DefaultView, so the index matches the sorted and
                // filtered order shown in the grid rather than the table order.
                contextMenueRow = (DataSetLogView.DlLogViewRow)(dtLog.DefaultView[e.RowIndex].Row);

                switch ((LogActions)(Byte)(contextMenueRow.LogAction))
                {
                    case LogActions.LocationChange:
                    case LogActions.CommissionSave:
                    case LogActions.CommissionCopy:
                    case LogActions.RetireSave:
                    case LogActions.RetireCopy:

                        // All three conditions must hold: the ID is not a known user, it is found
                        // among unknown batteries (the match is kept in
                        // contextMenueUnknownBatRow), and the battery-view right returns OK. If
                        // any one fails, break falls through to the general checks below.
                        if ((((Mekm3DataSet)Database).dsMekm3.Users.FindByUserID(contextMenueRow.UserID) == null)
                            && ((contextMenueUnknownBatRow = Database.DxCenterView.dtUnknownBatteries.FindByID(contextMenueRow.UserID)) != null)
                            && (HasAnyRight(ValsaRa.SoftwareUser.ScopeRightNames.LogBatteryView, FormattingScopeIDs) == HasRightTypes.OK))
                        {
                            contextMenueRowLogTime = contextMenueRow.LogTime;
                            contectMenueRowModulID = contextMenueRow.ModulID;

                            Rectangle r = dgvData.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);

                            // The anchor is the bottom centre of the clicked cell, converted to
                            // screen coordinates; for example, Left 100, Width 80 and Bottom 40
                            // give client point (140, 40).
                            contextMenueLocation = dgvData.PointToScreen(new Point(r.Left + (r.Width / 2), r.Bottom));

                            // Without a grid-level strip, only the battery item is made visible
                            // among the separate menu items.
                            if (dgvData.ContextMenuStrip == null)
                            {
                                mnuSearchForCrashes.Visible = false;
                                mnuViewDepartureControlAll.Visible = false;
                                mnuViewDepartureControlThis.Visible = false;
                                mnuIdentifyBattery.Visible = true;
                            }
                            else if ((dgvData.ContextMenuStrip.Items.Count == 0)
                                || (dgvData.ContextMenuStrip.Items[0].Tag == null)
                                || (dgvData.ContextMenuStrip.Items[0].Tag.ToString() != "SpecialContext"))
                            {
                                // A menu item plus separator is inserted at position 0, tagged so
                                // the check above can detect it on later clicks.
                                ToolStripMenuItem mnu = new ToolStripMenuItem(mnuIdentifyBattery.Text, mnuIdentifyBattery.Image, new EventHandler(this.mnuIdentifyBattery_Click));
                                mnu.Tag = "SpecialContext";
                                dgvData.ContextMenuStrip.Items.Insert(0, mnu);
                                dgvData.ContextMenuStrip.Items.Insert(1, new ToolStripSeparator());
                            }

                            // Returning here skips the final block that would hide all the special
                            // items again.
                            dgvData.Rows[e.RowIndex].Selected = true;
                            return;
                        }
                        break;
                }
            }

            // This branch applies to right-clicks on any column, including user ID rows that the
            // first branch did not accept.
            if ((e.Button == MouseButtons.Right) && (e.RowIndex >= 0))
            {
                contextMenueRowIndex = e.RowIndex;
                contextMenueRow = (DataSetLogView.DlLogViewRow)(dtLog.DefaultView[e.RowIndex].Row);

                // The range 20 to 29 is inclusive on both ends.
                if ((contextMenueRow.LogAction >= 20) &&
                    (contextMenueRow.LogAction <= 29))
                {
                    contextMenueRowLogTime = contextMenueRow.LogTime;
                    contectMenueRowModulID = contextMenueRow.ModulID;

                    Rectangle r = dgvData.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);

                    contextMenueLocation = dgvData.PointToScreen(new Point(r.Left + (r.Width / 2), r.Bottom));

                    if (dgvData.ContextMenuStrip == null)
                    {
                        mnuSearchForCrashes.Visible = true;
                        mnuViewDepartureControlAll.Visible = false;
                        mnuViewDepartureControlThis.Visible = false;
                        mnuIdentifyBattery.Visible = false;
                    }
                    else if ((dgvData.ContextMenuStrip.Items.Count == 0)
                        || (dgvData.ContextMenuStrip.Items[0].Tag == null)
                        || (dgvData.ContextMenuStrip.Items[0].Tag.ToString() != "SpecialContext"))
                    {
                        ToolStripMenuItem mnu = new ToolStripMenuItem(mnuSearchForCrashes.Text, mnuSearchForCrashes.Image, new EventHandler(this.searchForCrashes_Click));
                        mnu.Tag = "SpecialContext";
                        dgvData.ContextMenuStrip.Items.Insert(0, mnu);
                        dgvData.ContextMenuStrip.Items.Insert(1, new ToolStripSeparator());
                    }

                    dgvData.Rows[e.RowIndex].Selected = true;
                    return;
                }
                else if ((contextMenueRow.LogAction >= 139) &&
                    (contextMenueRow.LogAction <= 141))
                {
                    
                    // Rows in 139 to 141 with fewer than 16 raw bytes offer no menu and fall
                    // through to the hiding block.
                    if (contextMenueRow.RawData.Length >= 16)
                    {
                        contextMenueRowLogTime = contextMenueRow.LogTime;
                        contectMenueRowModulID = contextMenueRow.ModulID;

                        Rectangle r = dgvData.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);

                        contextMenueLocation = dgvData.PointToScreen(new Point(r.Left + (r.Width / 2), r.Bottom));

                        // Byte 1 is masked with 228 and compared with 4. For example, 0x04 gives 4
                        // and selects the second text, while 0x24 gives 36 and selects the first
                        // text. The same test decides whether the "All" item is offered.
                        mnuViewDepartureControlThis.Text = (contextMenueRow.RawData[1] & 228) != 4
                            ? Translate("ViewDepartureControl1", "Abfahrtskontrolle dieses Eintrags anzeigen")
                            : Translate("ViewDepartureControl2", "Abfahrtskontrolle anzeigen");

                        if (dgvData.ContextMenuStrip == null)
                        {
                            mnuSearchForCrashes.Visible = false;
                            mnuViewDepartureControlThis.Visible = true;
                            mnuViewDepartureControlAll.Visible = (contextMenueRow.RawData[1] & 228) != 4;
                            mnuIdentifyBattery.Visible = false;
                        }
                        else if ((dgvData.ContextMenuStrip.Items.Count == 0)
                            || (dgvData.ContextMenuStrip.Items[0].Tag == null)
                            || (dgvData.ContextMenuStrip.Items[0].Tag.ToString() != "SpecialContext"))
                        {
                            // iItemNo tracks the insert position so the separator ends up after
                            // either one or two inserted items.
                            int iItemNo = 0;

                            ToolStripMenuItem mnu = new ToolStripMenuItem(mnuViewDepartureControlThis.Text, mnuViewDepartureControlThis.Image, new EventHandler(this.mnuViewDepartureControlThis_Click));
                            mnu.Tag = "SpecialContext";
                            dgvData.ContextMenuStrip.Items.Insert(iItemNo++, mnu);

                            if ((contextMenueRow.RawData[1] & 228) != 4)
                            {
                                mnu = new ToolStripMenuItem(mnuViewDepartureControlAll.Text, mnuViewDepartureControlAll.Image, new EventHandler(this.mnuViewDepartureControlAll_Click));
                                mnu.Tag = "SpecialContext";
                                dgvData.ContextMenuStrip.Items.Insert(iItemNo++, mnu);
                            }

                            dgvData.ContextMenuStrip.Items.Insert(iItemNo, new ToolStripSeparator());
                        }

                        dgvData.Rows[e.RowIndex].Selected = true;
                        return;
                    }
                }
            }

            // Reached for non-right clicks, header clicks and rows that match none of the cases
            // above.
            mnuSearchForCrashes.Visible = false;
            mnuViewDepartureControlAll.Visible = false;
            mnuViewDepartureControlThis.Visible = false;
            mnuIdentifyBattery.Visible = false;
        }

        /// <summary>
        /// Opens the crash search dialog with the row data stored by the mouse-down handler. On
        /// Yes, it copies the dialog's scroll targets and navigates to that module's log.
        /// </summary>
        private void searchForCrashes_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
                
            // The dialog is created in a using block, so it is disposed whether or not the user
            // confirms.
            using (frmSearchCrash f = new frmSearchCrash(this, Database, iListLogActions, iListDia, iListDiaHoover,
                dgvData, contectMenueRowModulID, contextMenueRowLogTime, contextMenueLocation))
            {
                if (f.ShowDialog(this) == System.Windows.Forms.DialogResult.Yes)
                {
                    ScrollToModulID = f.ScrollToModulID;
                    ScrollToLogTime = f.ScrollToLogTime;
                    ScrollToMemPos = f.ScrollToMemPos;
                    ScrollToLogNr = f.ScrollToLogNr;

                    // If the filter button is checked, it is unchecked while bFilterDontScroll is
                    // true. The finally block resets the flag even if code triggered by the
                    // uncheck throws.
                    if (btnSetFilter.Checked)
                    {
                        try
                        {
                            bFilterDontScroll = true;
                            btnSetFilter.Checked = false;
                        }
                        finally
                        {
                            bFilterDontScroll = false;
                        }
                    }

                    // Navigation happens after the scroll fields are set, so those fields already
                    // hold the target when the log tab is shown.
                    Main.Goto(ctrlMain.MainTrees.Modules, ScrollToModulID, ctrlMain.SubTabs.Log);
                }
            }
        }

        /// <summary>
        /// On a plain click, finishes any open edit unless the click landed on one of the two
        /// comment columns. Clicks outside any cell always end the edit.
        /// </summary>
        private void dgvData_MouseClick(object sender, MouseEventArgs e)
        {
            DataGridView.HitTestInfo h = dgvData.HitTest(e.X, e.Y);

            if (h.Type == DataGridViewHitTestType.Cell)
            {
                if ((h.ColumnIndex != colComment.Index) &&
                    (h.ColumnIndex != colComment2.Index))
                {
                    if (dgvData.CurrentCell?.IsInEditMode ?? false)
                    {
                        // The edit is committed before EndEdit so the typed value reaches the data
                        // source. The current cell is then set to null so no cell stays in edit
                        // focus.
                        dgvData.CommitEdit(DataGridViewDataErrorContexts.CurrentCellChange);
                        dgvData.EndEdit();

                        dgvData.CurrentCell = null;
                    }
                }
            }
            else if (dgvData.CurrentCell?.IsInEditMode ?? false)
            {
                dgvData.CommitEdit(DataGridViewDataErrorContexts.CurrentCellChange);
                dgvData.EndEdit();

                dgvData.CurrentCell = null;
            }
        }

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs for both values of disposing, so the base class can release its
            // own resources.
            base.Dispose(disposing);
        }
    }
}
