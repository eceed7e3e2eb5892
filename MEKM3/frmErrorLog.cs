/*
 * Shows the background-service error log in a virtual-mode grid that is filled in batches. The
 * constructor reads the current row count and largest timestamp. Showing the form starts tmrStart,
 * which sizes the grid and starts tmrLoad. tmrLoad appends one batch per tick until the local
 * table holds Count rows, then clears Preloading and calls tmrRefreshData_Tick once. After that,
 * each Refresh notification from the notify client either appends rows newer than the stored
 * timestamp or, when no timestamp was stored, reloads from scratch. Grid cells are never stored:
 * CellValueNeeded reads them from the table's default view, sorted newest first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MEKM3.Remote.Client;
using ValsaRa;
using MekmTranslator;
using MEKM3;
using MEKM3;
using NorbeVex;
using IxleRia.SolreLin;
using IxleRia.RwDataGridView;

namespace MEKM3
{
    public partial class frmErrorLog : TransForm
    {
        /// <summary>
        /// Keyed by the ErrorLogTypes names so the ErrorType combo column can look up each icon by
        /// the key it is given in InitColumns.
        /// </summary>
        private readonly ImageList iListErrorTypes = new ImageList();
        private Mekm3Sql Database;
        /// <summary>
        /// Local copy of the loaded log rows; all grid cells are read from its DefaultView, so the
        /// grid shows nothing that has not been filled here.
        /// </summary>
        private ValsaRa.DataSetDerror.DerrorErrorLogDataTable dtErrorLog;

        public RwDataGridViewComboBoxColumn colErrorType;
        public DataGridViewTextBoxColumn colErrorTime;
        public RwDataGridViewComboBoxColumn colModulID;
        public DataGridViewTextBoxColumn colComputer;
        public DataGridViewTextBoxColumn colErrorSource;
        public DataGridViewTextBoxColumn colErrorText;
        public DataGridViewTextBoxColumn colInternalText;
        public DataGridViewTextBoxColumn colErrorID;
        /// <summary>
        /// Added after the column layout is restored and left out of the column menu; with Fill
        /// sizing it takes up the width left of the grid, and CellValueNeeded gives it an empty
        /// string.
        /// </summary>
        private DataGridViewTextBoxColumn colDummy;

        /// <summary>
        /// Largest timestamp seen on the log table; on refresh the previous value is handed to
        /// FillByTimestamp or FillByErrorTypeTimestamp, and null forces a full reload.
        /// </summary>
        private byte[] MaxTimestamp;
        /// <summary>
        /// Read once in the constructor; when false, every count and fill is restricted to the
        /// Error and Critical types.
        /// </summary>
        private bool AdminMode;

        /// <summary>
        /// True from construction or reload until tmrLoad has filled Count rows; while set, refresh
        /// ticks return at once and the save dialog is told the data is incomplete.
        /// </summary>
        private bool Preloading = true;
        /// <summary>
        /// Target row count for batch loading and the grid's RowCount; GetValueOrDefault turns a
        /// null count into 0, which skips the progress bar.
        /// </summary>
        private int Count = 0;

        /// <summary>
        /// Initialisierung für SharpDevelop
        /// </summary>
        public frmErrorLog()
        {
            InitializeComponent();
            this.Translate();
            Translate("DeleteLog", "Fehlerlog löschen");
            Translate("DeleteLogMessage", "Alle Einträge löschen,\ndie älter sind als:");

            // Database is null on this path, so InitColumns leaves the module column without
            // images or data source.
            InitColumns();
            this.TranslateColumns(dgvErrorLog.Columns);
        }


        public frmErrorLog(Mekm3Sql Database)
        {
            InitializeComponent();

            AdminMode = MekmGlobalSettings.GlobalSettings.IsAdminMode();

            tbMenue.Renderer = new MekmToolStripReender();
            tbMenue.ImageScalingSize = (MekmUserSettings.UserSettings.IconSize);
            btnColumn.Image = RessourceIcons.ShowColumns.ToBitmap();
            btnDelete.Image = RessourceIcons.Delete.ToBitmap();

            this.Database = Database;
            InitImageList();


            dtErrorLog = new ValsaRa.DataSetDerror.DerrorErrorLogDataTable();


            // A fixed height of icon height plus 4 replaces the designer's AllCells autosizing, so
            // rows do not size to their contents.
            dgvErrorLog.RowTemplate.Height = MekmUserSettings.UserSettings.IconHeight + 4;
            dgvErrorLog.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;

            dgvErrorLog.AutoGenerateColumns = false;

            dgvErrorLog.ColumnDividerDoubleClickAutoSizeVisibleOnly = true;

            // In virtual mode the grid keeps no values; CellValueNeeded supplies each cell, and
            // RowCount alone sets the number of rows.
            dgvErrorLog.VirtualMode = true;
            InitColumns();
            this.TranslateColumns(dgvErrorLog.Columns);


            // Deletes entries older than the configured number of days only when auto-delete is
            // on, not disabled globally, and no time of day is set; with 30 days, the date passed
            // is today minus 30 days.
            if ((MekmDatabaseSettings.DatabaseSettins.AutoDelete.DeleteAtTimeOfDay == null) && MekmDatabaseSettings.DatabaseSettins.AutoDelete.UseErrorLogAutoDelete && !MekmGlobalSettings.GlobalSettings.GetDisableAutoDelete)
            {
                Database.Derror.DeleteOldEntries(DateTime.Today.AddDays(-1 * MekmDatabaseSettings.DatabaseSettins.AutoDelete.ErrorLogAutoDeleteDays));
            }

            dtErrorLog.Clear();

            // Read before counting so a later refresh compares against the state at load time.
            MaxTimestamp = Database.Derror.taErrorLog.GetMaxTimestamp();
            if (AdminMode)
            {
                Count = Database.Derror.taErrorLog.CountAll().GetValueOrDefault();
            }
            else
            {
                Count = Database.Derror.taErrorLog.CountByErrorType((byte)MekmDx.ErrorLogTypes.Error, (byte)MekmDx.ErrorLogTypes.Critical).GetValueOrDefault();
            }


            if (Count > 0)
            {
                // Count is the bar's Maximum; tmrLoad advances Value by the rows loaded so far and
                // hides the bar when done.
                barLoadState.Maximum = Count;
                barLoadState.Value = 0;
                barLoadState.Visible = true;
            }

            // Enabled again at the end of the first tmrLoad tick.
            mnuSave.Enabled = false;



            Preloading = true;

            // Unsubscribed in frmErrorLog_Disposed; the handler is only attached by this
            // constructor.
            Database.MekmNotifyClient.Notify += MekmNotifyClient_Notify;

            Disposed += frmErrorLog_Disposed;

            // Newest entries first in the grid; the sort applies to the view, while batch loading
            // relies on the table's insertion order.
            dtErrorLog.DefaultView.Sort = "ErrorTime DESC";

            // Reset to the default cursor by tmrStart_Tick once the grid is sized.
            Cursor = Cursors.WaitCursor;
        }

        /// <summary>
        /// A change reported by the notify client (on its own thread) starts the incremental
        /// refresh on the UI thread; while batches are loading the refresh returns at once.
        /// </summary>
        private void MekmNotifyClient_Notify(object sender, MekmTcpNotifyClientEventArgs e)
        {
            // Other refresh modes are ignored.
            if (e.RefreshMode != MekmTcpNotifyClientRefreshMode.Refresh)
                return;
            // BeginInvoke needs a window handle, so notifications before the handle exists or
            // after disposal are dropped.
            if (IsDisposed || !IsHandleCreated)
                return;
            BeginInvoke((MethodInvoker)delegate
            {
                // Checked again because the form can be disposed between queuing and running the
                // delegate.
                if (!IsDisposed) tmrRefreshData.Start();
            });
        }

        private void frmErrorLog_Disposed(object sender, EventArgs e)
        {
            if (Database != null)
            {
                // The notify client would otherwise keep calling into the disposed form.
                Database.MekmNotifyClient.Notify -= MekmNotifyClient_Notify;
            }
        }

        private void frmErrorLog_Shown(object sender, EventArgs e)
        {
            BringToFront();

            // Deferring to a timer lets the form paint before the grid is sized and loading
            // begins.
            tmrStart.Start();

        }

        private void tmrStart_Tick(object sender, EventArgs e)
        {
            // One-shot timer; it is also called directly, with null arguments, by the reload
            // paths.
            tmrStart.Stop();

            // A grid with more rows than Count is emptied first, so with RowCount 300 and Count
            // 120 it becomes 0 and then 120; equal counts leave it unchanged.
            if (dgvErrorLog.RowCount > Count)
            {
                dgvErrorLog.RowCount = 0;
            }
            if (dgvErrorLog.RowCount < Count)
            {
                dgvErrorLog.RowCount = Count;
            }
            // Loading runs in tmrLoad ticks so the UI stays responsive between batches.
            tmrLoad.Start();
            Cursor = Cursors.Default;
        }

        private void tmrRefreshData_Tick(object sender, EventArgs e)
        {
            // Stopped first so one notification gives one refresh; each new notification restarts
            // it.
            tmrRefreshData.Stop();

            // Returns while batches are loading; tmrLoad calls this method itself once loading
            // ends, so no rows are missed.
            if (Preloading)
            {
                return;
            }


            if ((MekmDatabaseSettings.DatabaseSettins.AutoDelete.DeleteAtTimeOfDay == null) && MekmDatabaseSettings.DatabaseSettins.AutoDelete.UseErrorLogAutoDelete && !MekmGlobalSettings.GlobalSettings.GetDisableAutoDelete)
            {
                Database.Derror.DeleteOldEntries(DateTime.Today.AddDays(-1 * MekmDatabaseSettings.DatabaseSettins.AutoDelete.ErrorLogAutoDeleteDays));
            }

            // The previous value decides between an incremental fill and a full reload.
            byte[] OldMaxTimestamp = MaxTimestamp;
            MaxTimestamp = Database.Derror.taErrorLog.GetMaxTimestamp();

            // No stored timestamp: the local table is cleared, recounted and loaded again through
            // tmrStart_Tick, exactly as after a deletion.
            if (OldMaxTimestamp == null)
            {
                dtErrorLog.Clear();

                MaxTimestamp = Database.Derror.taErrorLog.GetMaxTimestamp();
                if (AdminMode)
                {
                    Count = Database.Derror.taErrorLog.CountAll().GetValueOrDefault();
                }
                else
                {
                    Count = Database.Derror.taErrorLog.CountByErrorType((byte)MekmDx.ErrorLogTypes.Error, (byte)MekmDx.ErrorLogTypes.Critical).GetValueOrDefault();
                }
                if (Count > 0)
                {
                    barLoadState.Maximum = Count;
                    barLoadState.Value = 0;
                    barLoadState.Visible = true;
                }

                mnuSave.Enabled = false;



                Preloading = true;
                Cursor = Cursors.WaitCursor;
                tmrStart_Tick(null, null);
            }
            else
            {
                if (AdminMode)
                {
                    // Rows returned are added to dtErrorLog; Count and the grid's RowCount are
                    // left as they are on this path.
                    Database.Derror.taErrorLog.FillByTimestamp(dtErrorLog, OldMaxTimestamp);
                }
                else
                {
                    Database.Derror.taErrorLog.FillByErrorTypeTimestamp(dtErrorLog, OldMaxTimestamp, (byte)MekmDx.ErrorLogTypes.Error, (byte)MekmDx.ErrorLogTypes.Critical);
                }
            }

        }


        private void AddToolStripMenueItems(DataGridViewColumnCollection Columns)
        {

            foreach (DataGridViewColumn dgvColumn in Columns)
            {
                // Columns with an empty header at the time of the call, such as InternalText, ID
                // and Dummy, get no menu entry.
                if (dgvColumn.HeaderText != "")
                {
                    // This item type is used for every entry, so the drop-down can toggle several
                    // columns in one opening.
                    ToolStripMenuItem tsMenueItem = new RwToolStripMenuItem_DontClose();
                    tsMenueItem.Checked = dgvColumn.Visible;
                    tsMenueItem.Name = dgvColumn.Name;
                    tsMenueItem.Text = dgvColumn.HeaderText;
                    tsMenueItem.CheckOnClick = true;
                    tsMenueItem.CheckedChanged += toolStripMenuItem_CheckedChanged;
                    btnColumn.DropDownItems.Add(tsMenueItem);
                    // The Tag lets btnColumn_DropDownOpening find the column again; the item Name
                    // is used by toolStripMenuItem_CheckedChanged.
                    tsMenueItem.Tag = dgvColumn;
                }
            }
        }

        private void btnColumn_DropDownOpening(object sender, EventArgs e)
        {
            // Re-syncs the check marks with column visibility, which may have changed through the
            // restored layout.
            foreach (ToolStripMenuItem tsmiChild in btnColumn.DropDownItems)
            {
                DataGridViewColumn column = tsmiChild.Tag as DataGridViewColumn;
                if (column != null)
                {
                    tsmiChild.Checked = column.Visible;
                }
            }
        }

        private void toolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            ToolStripMenuItem tsMenueItem = (ToolStripMenuItem)sender;

            // Looks the column up by the item's Name, which AddToolStripMenueItems copies from the
            // column name.
            dgvErrorLog.Columns[tsMenueItem.Name].Visible = tsMenueItem.Checked;
        }

        private void InitImageList()
        {
            iListErrorTypes.Images.Clear();
            iListErrorTypes.ColorDepth = ColorDepth.Depth32Bit;
            iListErrorTypes.TransparentColor = Color.Transparent;
            // Images are scaled to the user's icon size, matching the row height set in the
            // constructor.
            iListErrorTypes.ImageSize = MekmUserSettings.UserSettings.IconSize;

            // Angelegen der Bilder
            iListErrorTypes.Images.Add(MekmDx.ErrorLogTypes.Information.ToString(), NorbeVex.ToolIcons.ErrorLogMessage);
            iListErrorTypes.Images.Add(MekmDx.ErrorLogTypes.Warning.ToString(), NorbeVex.ToolIcons.ErrorLogWarning);
            iListErrorTypes.Images.Add(MekmDx.ErrorLogTypes.Error.ToString(), NorbeVex.ToolIcons.ErrorLogError);
            iListErrorTypes.Images.Add(MekmDx.ErrorLogTypes.Critical.ToString(), NorbeVex.ToolIcons.ErrorLogCritical);
        }

        private void InitColumns()
        {
            colErrorType = new RwDataGridViewComboBoxColumn(this);
            colErrorType.Name = "ErrorType";
            colErrorType.HeaderText = "Fehlerart";
            colErrorType.MaxImageWidth = MekmUserSettings.UserSettings.IconHeight;
            colErrorType.MinImageWidth = MekmUserSettings.UserSettings.IconHeight;
            colErrorType.ShowComboButton = false;
            colErrorType.ReadOnly = true;
            colErrorType.RwImageCombo.ImageList = iListErrorTypes;
            colErrorType.RwImageCombo.AutoFitImages = false;
            foreach (MekmDx.ErrorLogTypes ErrorType in Enum.GetValues(typeof(MekmDx.ErrorLogTypes)))
            {
                // Each combo entry pairs the enum's byte value with its translated text and image
                // key, so a stored byte such as the value of Critical shows the Critical icon and
                // name.
                colErrorType.RwImageCombo.Items.Add((byte)ErrorType, MekmLanguages.TranslateEnum(ErrorType), ErrorType.ToString());
            }
            colErrorType.DataPropertyName = "ErrorType";
            colErrorType.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;

            dgvErrorLog.Columns.Add(colErrorType);

            colErrorTime = new DataGridViewTextBoxColumn();
            colErrorTime.Name = "ErrorTime";
            colErrorTime.HeaderText = "Zeit";
            colErrorTime.ReadOnly = true;
            colErrorTime.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            colErrorTime.DataPropertyName = "ErrorTime";
            colErrorTime.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dgvErrorLog.Columns.Add(colErrorTime);

            colModulID = new RwDataGridViewComboBoxColumn(this);
            colModulID.Name = "ModulID";
            colModulID.HeaderText = "Modul";
            colModulID.MaxImageWidth = MekmUserSettings.UserSettings.IconHeight;
            colModulID.MinImageWidth = MekmUserSettings.UserSettings.IconHeight;
            colModulID.ShowComboButton = false;
            colModulID.ReadOnly = true;
            // With a null Database, as in the parameterless constructor, both image list and data
            // source become null.
            colModulID.RwImageCombo.ImageList = Database?.Icons.iListIcons;
            colModulID.RwImageCombo.AutoFitImages = false;

            colModulID.RwImageCombo.DataSource = Database?.dsMekm3.Modules;
            colModulID.RwImageCombo.ValueMember = "ModulID";
            colModulID.RwImageCombo.DisplayMember = "Name";
            colModulID.RwImageCombo.ImageIndexMember = "Icon";
            colModulID.RwImageCombo.KeyPrefixNot = "X";
            colModulID.RwImageCombo.KeyPrefixMember = "IsValid";
            colModulID.ShowErrorValue = RwDataGridViewComboBoxErrorValueTypes.ShowDefaultValue;
            // Module values come from the row's ErrorModul field.
            colModulID.DataPropertyName = "ErrorModul";
            colModulID.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;

            dgvErrorLog.Columns.Add(colModulID);

            colComputer = new DataGridViewTextBoxColumn();
            colComputer.Name = "Computer";
            colComputer.HeaderText = "Rechner";
            colComputer.ReadOnly = true;
            colComputer.DataPropertyName = "Computer";
            colComputer.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dgvErrorLog.Columns.Add(colComputer);

            colErrorSource = new DataGridViewTextBoxColumn();
            colErrorSource.Name = "ErrorSource";
            colErrorSource.HeaderText = "Fehlerort";
            colErrorSource.ReadOnly = true;
            colErrorSource.DataPropertyName = "ErrorSource";
            colErrorSource.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dgvErrorLog.Columns.Add(colErrorSource);

            colErrorText = new DataGridViewTextBoxColumn();
            colErrorText.Name = "ErrorText";
            colErrorText.HeaderText = "Fehlertext";
            colErrorText.ReadOnly = true;
            colErrorText.DataPropertyName = "ErrorText";
            colErrorText.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            colErrorText.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dgvErrorLog.Columns.Add(colErrorText);

            colInternalText = new DataGridViewTextBoxColumn();
            colInternalText.Name = "InternalText";
            colInternalText.HeaderText = "";
            colInternalText.ReadOnly = true;
            // Holds the StackTrace text, shown only through the double-click dialog.
            colInternalText.DataPropertyName = "StackTrace";
            colInternalText.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            colInternalText.Visible = false;
            dgvErrorLog.Columns.Add(colInternalText);

            colErrorID = new DataGridViewTextBoxColumn();
            colErrorID.Name = "ID";
            colErrorID.HeaderText = "";
            colErrorID.ReadOnly = true;
            colErrorID.DataPropertyName = "ID";
            colErrorID.Visible = false;
            dgvErrorLog.Columns.Add(colErrorID);

            // Restores saved widths and visibility before the save handlers are attached below, so
            // restoring does not write the layout back.
            MekmUserSettings.UserSettings.RestoreDataGridView(dgvErrorLog, "ErrorLog");

            colDummy = new DataGridViewTextBoxColumn();
            colDummy.Name = "Dummy";
            colDummy.HeaderText = "";
            colDummy.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colDummy.ReadOnly = true;
            dgvErrorLog.Columns.Add(colDummy);


            // Runs after the restore, so each menu item starts with the restored visibility.
            AddToolStripMenueItems(dgvErrorLog.Columns);


            // Every width or state change saves the whole grid layout under the ErrorLog key.
            dgvErrorLog.ColumnWidthChanged += dgvErrorLog_ColumnWidthChanged;
            dgvErrorLog.ColumnStateChanged += dgvErrorLog_ColumnStateChanged;
        }


        private void dgvErrorLog_ColumnStateChanged(object sender, DataGridViewColumnStateChangedEventArgs e)
        {
            MekmUserSettings.UserSettings.SaveDataGridView(dgvErrorLog, "ErrorLog");
        }

        private void dgvErrorLog_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            MekmUserSettings.UserSettings.SaveDataGridView(dgvErrorLog, "ErrorLog");
        }


        private void frmErrorLog_Enter(object sender, EventArgs e)
        {
            // Calls the main window's BackgroundErrorHide each time this form is entered.
            frmMain.FrmMainInstance.BackgroundErrorHide();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            using (frmLogDeleteRange dlg = new frmLogDeleteRange(Translate("DeleteLog", "Fehlerlog löschen"), Translate("DeleteLogMessage", "Alle Einträge löschen,\ndie älter sind als:"), false, 0))
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {

                    // The delete is traced before it runs, with the machine and user name and the
                    // chosen cut-off time; the using block disposes the step before the delete
                    // call.
                    using (ValsaRa.MekmDt.ManualStep DtStep = Database.Dt.AddManualStep(ValsaRa.MekmDt.ActualUser, ValsaRa.MekmDt.TraceActions.Delete, ValsaRa.MekmDt.Tables.LogFiles))
                    {
                        DtStep.AddManualTrace(ValsaRa.MekmDt.Columns.TableName, Guid.Empty, "", SystemInformation.ComputerName + @"\" + SystemInformation.UserName);
                        DtStep.AddManualTrace(ValsaRa.MekmDt.Columns.TimeStamp, Guid.Empty, "", dlg.DeleteTime);
                    }


                    // Removes entries older than the chosen time, then the same reload sequence as
                    // a refresh with no stored timestamp follows.
                    Database.Derror.DeleteOldEntries(dlg.DeleteTime);

                    MaxTimestamp = Database.Derror.taErrorLog.GetMaxTimestamp();

                    dtErrorLog.Clear();

                    MaxTimestamp = Database.Derror.taErrorLog.GetMaxTimestamp();
                    if (AdminMode)
                    {
                        Count = Database.Derror.taErrorLog.CountAll().GetValueOrDefault();
                    }
                    else
                    {
                        Count = Database.Derror.taErrorLog.CountByErrorType((byte)MekmDx.ErrorLogTypes.Error, (byte)MekmDx.ErrorLogTypes.Critical).GetValueOrDefault();
                    }
                    if (Count > 0)
                    {
                        barLoadState.Maximum = Count;
                        barLoadState.Value = 0;
                        barLoadState.Visible = true;
                    }

                    mnuSave.Enabled = false;



                    Preloading = true;
                    Cursor = Cursors.WaitCursor;
                    // Restarts the grid sizing and batch loading at once instead of waiting for a
                    // timer.
                    tmrStart_Tick(null, null);
                }
            }
        }

        private void dgvErrorLog_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

            // Also checks the global setting live, so admin mode turned on after the form opened
            // still allows the details view.
            if (AdminMode || MekmGlobalSettings.GlobalSettings.IsAdminMode())
            {
                if (e.RowIndex >= 0)
                {
                    // The row must already be loaded, since the value comes from CellValueNeeded;
                    // header clicks have RowIndex -1 and are skipped above.
                    object oVarientInternalText = dgvErrorLog.Rows[e.RowIndex].Cells[colInternalText.Index].Value;
                    if (oVarientInternalText != null)
                    {
                        string InternalText = oVarientInternalText.ToString();
                        if (InternalText != "")
                        {
                            // Title is the error text; the body joins time, source, text and the
                            // internal text, each on its own line.
                            frmInfoBox.Show(this, dgvErrorLog.Rows[e.RowIndex].Cells[colErrorText.Index].Value.ToString(), dgvErrorLog.Rows[e.RowIndex].Cells[colErrorTime.Index].Value.ToString() + "\n" + dgvErrorLog.Rows[e.RowIndex].Cells[colErrorSource.Index].Value.ToString() + "\n" + dgvErrorLog.Rows[e.RowIndex].Cells[colErrorText.Index].Value.ToString() + "\n\n" + InternalText, frmInfoBox.InfoIcons.Warning);
                        }
                    }
                }
            }
        }

        private void dgvErrorLog_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.Value != null)
            {
                // Only DateTime values are reformatted; other types pass through unchanged.
                if (e.Value.GetType() == typeof(DateTime))
                {
                    DateTime Value = (DateTime)e.Value;
                    // An entry from today shows only the time; an earlier one shows the short date
                    // followed by the time.
                    if (Value.Date == DateTime.Today)
                    {
                        e.Value = Value.ToLongTimeString();
                    }
                    else
                    {
                        e.Value = Value.ToShortDateString() + " " + Value.ToLongTimeString();
                    }
                }
            }
        }

        private void mnuSave_Click(object sender, EventArgs e)
        {
            // Passes the live table and the loading flag, so a save during loading gets only the
            // rows loaded so far.
            using (frmErrorLogSave dlg = new frmErrorLogSave(this, dtErrorLog, Preloading, Database))
            {
                dlg.ShowDialog(this);
            }
        }

        private void dgvErrorLog_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            // Rows beyond those loaded stay blank until a later batch arrives and tmrLoad
            // invalidates the grid.
            if (e.RowIndex < dtErrorLog.Rows.Count)
            {
                if (e.ColumnIndex == colDummy.Index)
                {
                    e.Value = "";
                }
                else
                {
                    // Reads through the sorted DefaultView, so row 0 is the newest loaded entry,
                    // and uses the column's DataPropertyName as the field name.
                    e.Value = dtErrorLog.DefaultView[e.RowIndex][dgvErrorLog.Columns[e.ColumnIndex].DataPropertyName];
                }
            }

        }

        private void tmrLoad_Tick(object sender, EventArgs e)
        {
            // Stopped while the fill runs so a slow query or the error dialog cannot cause a
            // second tick; restarted below for the next batch.
            tmrLoad.Stop();


            if (dtErrorLog.Count < Count)
            {
                int Start = dtErrorLog.Count;
                // The first batch starts from int.MaxValue; each later batch gets the ID of the
                // last row appended to the table, which is its insertion order, not the sorted
                // view.
                int TopID = int.MaxValue;
                if (dtErrorLog.Count > 0)
                {
                    TopID = dtErrorLog[dtErrorLog.Count - 1].ID;
                }
                try
                {
                    if (AdminMode)
                    {
                        Database.Derror.taErrorLog.FillBy1000(dtErrorLog, TopID);
                    }
                    else
                    {
                        Database.Derror.taErrorLog.FillByErrorType1000(dtErrorLog, TopID, (byte)MekmDx.ErrorLogTypes.Error, (byte)MekmDx.ErrorLogTypes.Critical);
                    }
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    // Cancel closes the form; Retry falls through to restart the timer and repeat
                    // the same batch.
                    if (frmErrorBox.ShowDialog(this, ErrorNums.DatabaseOperation, this.Text, ex, frmErrorBox.ErrorButtons.RetryCancel) == DialogResult.Cancel)
                    {
                        Close();
                        return;
                    }
                    tmrLoad.Start();
                    return;
                }

                // Clamped because the table can hold more rows than Count, and a Value above
                // Maximum would throw.
                barLoadState.Value = Math.Min(dtErrorLog.Count, barLoadState.Maximum);

                if (dgvErrorLog.FirstDisplayedScrollingRowIndex < dtErrorLog.Rows.Count)
                {
                    // Repaints only if the visible rows reach index Start or beyond: showing rows
                    // 0 to 19 with Start 0 repaints, with Start 1000 it does not.
                    if ((dgvErrorLog.FirstDisplayedScrollingRowIndex + dgvErrorLog.DisplayedRowCount(true)) > Start)
                    {
                        dgvErrorLog.Invalidate();
                    }
                }


                tmrLoad.Start();

            }
            else
            {
                // Loading is complete once the table holds at least Count rows.
                Preloading = false;
                barLoadState.Visible = false;

                // Picks up entries written while loading, now that Preloading no longer blocks the
                // refresh.
                tmrRefreshData_Tick(null, null);
            }

            // Set on every tick, so saving is possible from the first batch on.
            mnuSave.Enabled = true;

        }




    }
}
