/*
 * Shows one module's finance state in a dialog. The constructor that takes the database and a
 * ctrlFinanceState must be used before LoadData, because LoadData reads both: it copies four
 * values from a row of the other grid into labels, then fills dgvData with amounts and hours from
 * a DxModulesStateFinanceViewRow. The Shown handler sizes the grid to its content and keeps the
 * window inside the screen. Cell formatting colours alarm states, and overdue cells and labels
 * blink together through the shared BlinkState, which tmrBlink flips. The user can also reset the
 * calculation start month in the database, save an image of the window, or copy a label's text.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using MekmTranslator;

using ValsaRa;
using static ValsaRa.DataSetDfinance;

using IxleRia.RwDataGridView;

namespace MEKM3
{
    public partial class frmModulFinanceInfoWindow:TransForm
    {
        /// <summary>
        /// Set by SetSoftwareRights during LoadData and then passed to FinanceAlarms.RefreshData.
        /// </summary>
        private SoftwareUser actualSoftwareUser = null;

        private Mekm3Sql Database;

        /// <summary>
        /// Supplies the column indexes and header texts of the other grid, and its CellFormatting
        /// handler is reused by SetValue to colour the labels.
        /// </summary>
        private ctrlFinanceState info;
        /// <summary>
        /// The row of the other grid that SetValue reads. LoadData must assign it before any
        /// SetValue call.
        /// </summary>
        private DataGridViewRow row;
        /// <summary>
        /// Read by dgvData_CellFormatting for alarm states and by the start-month button. It stays
        /// null until LoadData runs, and the button returns early while it is null.
        /// </summary>
        private DxModulesStateFinanceViewRow CenterInfoRow = null;
        private ModulRowCollection SelectedModulRows;
        /// <summary>
        /// Grid cells that are currently overdue. Each timer tick invalidates them so that
        /// CellFormatting repaints them in the other colour.
        /// </summary>
        protected List<DataGridViewCell> BlinkCells = new List<DataGridViewCell>();
        /// <summary>
        /// Labels whose background the timer sets directly, because labels are not repainted
        /// through CellFormatting.
        /// </summary>
        protected List<Label> BlinkLabels = new List<Label>();
        /// <summary>
        /// Blink phase shared by cells and labels: false selects AlarmOverdue and true selects
        /// AlarmOverdueBlink.
        /// </summary>
        protected bool BlinkState = false;

        /// <summary>
        /// This constructor leaves Database and info null, so LoadData cannot run on an instance
        /// built with it.
        /// </summary>
        public frmModulFinanceInfoWindow()
        {
            InitializeComponent();

            Translate();

            // The keyed calls pair each key that LoadData and btnChangeCalcFrom_Click use later
            // with its default German text.
            Translate("XModulesSelected", "{0} Module ausgewält");

            Translate("TotalTill", "Gesamt bis\n{0}");
            Translate("InMonth", "Im\n{0}");

            Translate("TotalTill1", "Gesamt bis\nletzten Monat");
            Translate("TotalTill2", "Gesamt bis\nvorletzten Monat");
            Translate("TotalTill3", "Gesamt bis\nvorvorletzter Monat");

            Translate("InMonth1", "Im\nletzten Monat");
            Translate("InMonth2", "Im\nvorletzten Monat");

            Translate("FinanceStartDate", "Finanzstatus Startdatum");
        }

        /// <summary>
        /// The main constructor keeps the database and the finance control for LoadData.
        /// </summary>
        public frmModulFinanceInfoWindow(Mekm3Sql Database, ctrlFinanceState info, RwDataGridView dgvData)
        {

            InitializeComponent();
            Translate();

            this.Database = Database;
            this.info = info;
            copyToolStripMenuItem.Text = CommonTranslations.Copy;

            // The captions come from the header texts of info's columns, so the labels use the
            // same wording as the grid their values are copied from.
            lblCalcFrom.Text = info.colStartMonth.HeaderText;
            lblCalcTo.Text = info.colTillMonth.HeaderText;
            lblAvgAmountPerMonth.Text = info.colTotalAmountPerMonth.HeaderText;

            lbLogTill.Text = info.colDataTill.HeaderText;
        }

        /// <summary>
        /// Repeated calls are expected. Stopping the timer and clearing BlinkLabels first ensures
        /// that labels from an earlier load stop blinking; SetValue re-adds the labels that are
        /// still overdue.
        /// </summary>
        public void LoadData(SoftwareUser softwareUser, DataGridViewRow row, DxModulesStateFinanceViewRow CenterInfoRow,
            ModulRowCollection SelectedModulRows)
        {
            tmrBlink.Stop();
            BlinkLabels.Clear();

            // The Shown handler may have turned AutoSize off and AutoScroll on for an oversized
            // window, so both are reset here to let the form fit its content again.
            AutoScroll = false;
            AutoSize = true;

            this.CenterInfoRow = CenterInfoRow;

            this.SelectedModulRows = SelectedModulRows;

            // Must run before FinanceAlarms.RefreshData, which uses the user stored here.
            SetSoftwareRights(softwareUser);

            // Zeile übertragen

            this.row = row;

            // Bild
            DataSetMekm3.ModulesRow ModulRow = Database.dsMekm3.Modules.FindByModulID(CenterInfoRow.ModulID);
            // If the module ID is not found in Modules, picModul keeps whatever image and
            // visibility it had before.
            if (ModulRow != null)
            {
                picModul.Image = (Image)Database.Icons.GetIconFromListOrDB(ModulRow.Icon);
                picModul.Visible = true;
            }

            // Beschreibung 
            lblModulname.Text = CenterInfoRow.Name;

            // The alarm panel is shown only when RefreshData returns a count above zero.
            FinanceAlarms.Visible = FinanceAlarms.RefreshData(Database, CenterInfoRow, actualSoftwareUser) > 0;

            // SetValue looks up the cell by the column's Index inside this.row, so the indexes
            // must come from the same grid that row belongs to.
            SetValue(lblCalcFromValue, info.colStartMonth.Index);
            SetValue(lblCalcToValue, info.colTillMonth.Index);
            // Visible exactly when a start month is set and the end month is null, which is also
            // the state the start-month button writes.
            lblCalcRunningHint.Visible = (!CenterInfoRow.IsStartMonthNull() && CenterInfoRow.IsTillMonthNull());

            SetValue(lblLogTillValue, info.colDataTill.Index);

            SetValue(lblAvgAmountPerMonthValue, info.colTotalAmountPerMonth.Index);

            // DataGridView
            dgvData.Rows.Clear();

            // Holds the index of each row just added, so that its header and Tag can be set.
            int n;

            DateTime CalcMonth;

            // Without an end month there is no date to name, so the headers use relative month
            // wording.
            if (CenterInfoRow.IsTillMonthNull())
            {
                colTotal1.HeaderText = Translate("TotalTill1", "Gesamt bis\nletzten Monat");
                colTotal2.HeaderText = Translate("TotalTill2", "Gesamt bis\nvorletzten Monat");
                colTotal3.HeaderText = Translate("TotalTill3", "Gesamt bis\nvorvorletzter Monat");

                colMonth1.HeaderText = Translate("InMonth1", "Im\nletzten Monat");
                colMonth2.HeaderText = Translate("InMonth2", "Im\nvorletzten Monat");

            }
            else
            {
                // Worked example, assuming Globals.NullDate is the first of a January: TillMonth 3
                // gives the first of April, and one day less is 31 March. colTotal1 then reads "up
                // to 31 March" and colMonth1 names March.
                CalcMonth = Globals.NullDate;
                CalcMonth = CalcMonth.AddMonths((int)CenterInfoRow.TillMonth);

                CalcMonth = CalcMonth.AddDays(-1);

                colTotal1.HeaderText = string.Format(Translate("TotalTill", "Gesamt bis\n{0}"), CalcMonth.ToShortDateString());
                colMonth1.HeaderText = string.Format(Translate("InMonth", "Im\n{0}"), CommonTranslations.GetMonthName(CalcMonth.Month));

                // The date steps forward to the first of the next month, back one month, then back
                // one day, so it always lands on the last day of the previous month. Continuing
                // the example: 31 March, 1 April, 1 March, then 29 February in a leap year.
                // Calling AddMonths(-1) directly on 30 April would give 30 March instead.
                CalcMonth = CalcMonth.AddDays(1).AddMonths(-1).AddDays(-1);
                colTotal2.HeaderText = string.Format(Translate("TotalTill", "Gesamt bis\n{0}"), CalcMonth.ToShortDateString());
                colMonth2.HeaderText = string.Format(Translate("InMonth", "Im\n{0}"), CommonTranslations.GetMonthName(CalcMonth.Month));

                // Same step again, e.g. 29 February becomes 31 January. colTotal3 only has a total
                // column and no matching month column.
                CalcMonth = CalcMonth.AddDays(1).AddMonths(-1).AddDays(-1);
                colTotal3.HeaderText = string.Format(Translate("TotalTill", "Gesamt bis\n{0}"), CalcMonth.ToShortDateString());
            }

            // Betrag
            n = dgvData.Rows.Add(CenterInfoRow.IsLastAmountNull() ? null : (int?)CenterInfoRow.LastAmount,
                CenterInfoRow.IsTotalAmountNull() ? null : (int?)CenterInfoRow.TotalAmount,
                CenterInfoRow.IsLastAmount1Null() ? null : (int?)CenterInfoRow.LastAmount1,
                CenterInfoRow.IsTotalAmount1Null() ? null : (int?)CenterInfoRow.TotalAmount1,
                CenterInfoRow.IsTotalAmount2Null() ? null : (int?)CenterInfoRow.TotalAmount2);
            // Row headers are hidden in the designer and turned on after all rows are added. These
            // header cells carry the row captions.
            dgvData.Rows[n].HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            dgvData.Rows[n].HeaderCell.Value = "Absoluter Betrag";
            // Every row gets a Tag because dgvData_CellFormatting calls Tag.ToString on the rows
            // in colMonth1 and colTotal1. Only "Amount", "AmountPerBtr" and "AmountPerEff" have
            // alarm cases there.
            dgvData.Rows[n].Tag = "Amount";

            // Nicht abrechenbar
            n = dgvData.Rows.Add(CenterInfoRow.IsLastDoNotInvoiceAmountNull() ? null : (int?)CenterInfoRow.LastDoNotInvoiceAmount,
                CenterInfoRow.IsTotalDoNotInvoiceAmountNull() ? null : (int?)CenterInfoRow.TotalDoNotInvoiceAmount,
                CenterInfoRow.IsLastDoNotInvoiceAmount1Null() ? null : (int?)CenterInfoRow.LastDoNotInvoiceAmount1,
                CenterInfoRow.IsTotalDoNotInvoiceAmount1Null() ? null : (int?)CenterInfoRow.TotalDoNotInvoiceAmount1,
                CenterInfoRow.IsTotalDoNotInvoiceAmound2Null() ? null : (int?)CenterInfoRow.TotalDoNotInvoiceAmound2);
            dgvData.Rows[n].HeaderCell.Style.WrapMode = DataGridViewTriState.False;
            dgvData.Rows[n].HeaderCell.Value = "Nicht berechnet";
            dgvData.Rows[n].Tag = "DoNotInvoice";


            // pro Betriebstunde
            if (Database.DsysConfig.ViewCounterType != MekmDsysConfig.ViewCounterTypes.OnlyUserHours)
            {
                // Boxed as double, which the formatter shows as an amount per hour.
                n = dgvData.Rows.Add(CenterInfoRow.IsLastAmountBtrNull() ? null : (double?)CenterInfoRow.LastAmountBtr,
                    CenterInfoRow.IsTotalAmountBtrNull() ? null : (double?)CenterInfoRow.TotalAmountBtr,
                    CenterInfoRow.IsLastAmountBtr1Null() ? null : (double?)CenterInfoRow.LastAmountBtr1,
                    CenterInfoRow.IsTotalAmountBtr1Null() ? null : (double?)CenterInfoRow.TotalAmountBtr1,
                    CenterInfoRow.IsTotalAmountBtr2Null() ? null : (double?)CenterInfoRow.TotalAmountBtr2);
                dgvData.Rows[n].HeaderCell.Style.WrapMode = DataGridViewTriState.False;
                dgvData.Rows[n].HeaderCell.Value = "pro Einschaltstunde";
                dgvData.Rows[n].Tag = "AmountPerBtr";
            }

            // pro Nutzungsstunde
            if (Database.DsysConfig.ViewCounterType != MekmDsysConfig.ViewCounterTypes.OnlyRunningHours)
            {
                n = dgvData.Rows.Add(CenterInfoRow.IsLastAmountEffBtrNull() ? null : (double?)CenterInfoRow.LastAmountEffBtr,
                    CenterInfoRow.IsTotalAmountEffBtrNull() ? null : (double?)CenterInfoRow.TotalAmountEffBtr,
                    CenterInfoRow.IsLastAmountEffBtr1Null() ? null : (double?)CenterInfoRow.LastAmountEffBtr1,
                    CenterInfoRow.IsTotalAmountEffBtr1Null() ? null : (double?)CenterInfoRow.TotalAmountEffBtr1,
                    CenterInfoRow.IsTotalAmountEffBtr2Null() ? null : (double?)CenterInfoRow.TotalAmountEffBtr2);
                dgvData.Rows[n].HeaderCell.Style.WrapMode = DataGridViewTriState.False;
                dgvData.Rows[n].HeaderCell.Value = "pro Nutzungsstunde";
                dgvData.Rows[n].Tag = "AmountPerEff";
            }


            // Betriebsstunden
            if (Database.DsysConfig.ViewCounterType != MekmDsysConfig.ViewCounterTypes.OnlyUserHours)
            {
                // Boxed as long, which the formatter passes to FormatBtr.
                n = dgvData.Rows.Add(CenterInfoRow.IsLastBtrNull() ? null : (long?)CenterInfoRow.LastBtr,
                    CenterInfoRow.IsTotalBtrNull() ? null : (long?)CenterInfoRow.TotalBtr,
                    CenterInfoRow.IsLastBtr1Null() ? null : (long?)CenterInfoRow.LastBtr1,
                    CenterInfoRow.IsTotalBtr1Null() ? null : (long?)CenterInfoRow.TotalBtr1,
                    CenterInfoRow.IsTotalBtr2Null() ? null : (long?)CenterInfoRow.TotalBtr2);
                dgvData.Rows[n].HeaderCell.Style.WrapMode = DataGridViewTriState.False;
                dgvData.Rows[n].HeaderCell.Value = "Einschaltstunden";
                dgvData.Rows[n].Tag = "Btr";
            }

            // Nutzungsstunden
            if (Database.DsysConfig.ViewCounterType != MekmDsysConfig.ViewCounterTypes.OnlyRunningHours)
            {
                n = dgvData.Rows.Add(CenterInfoRow.IsLastEffBtrNull() ? null : (long?)CenterInfoRow.LastEffBtr,
                    CenterInfoRow.IsTotalEffBtrNull() ? null : (long?)CenterInfoRow.TotalEffBtr,
                    CenterInfoRow.IsLastEffBtr1Null() ? null : (long?)CenterInfoRow.LastEffBtr1,
                    CenterInfoRow.IsTotalEffBtr1Null() ? null : (long?)CenterInfoRow.TotalEffBtr1,
                    CenterInfoRow.IsTotalEffBtr2Null() ? null : (long?)CenterInfoRow.TotalEffBtr2);
                dgvData.Rows[n].HeaderCell.Style.WrapMode = DataGridViewTriState.False;
                dgvData.Rows[n].HeaderCell.Value = "Nutzungsstunden";
                dgvData.Rows[n].Tag = "Eff";
            }

            dgvData.RowHeadersVisible = true;

            // Größe anpassen
            panelHeadLine.Dock = DockStyle.Fill;
            panelHeadLineBottomLine.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// The grid does not size itself. Its size is summed from the columns and rows after
        /// AutoResizeColumns, with 2 pixels added for the border. The form is then kept inside the
        /// working area of its screen, leaving a 24-pixel margin.
        /// </summary>
        private void frmModulCenterInfoWindow_Shown(object sender, EventArgs e)
        {
            // Größe anpassen
            dgvData.AutoResizeColumns();

            // Only these five columns exist, so the row header width plus their widths gives the
            // full content width.
            int w = dgvData.RowHeadersWidth + colTotal1.Width + colTotal2.Width + colTotal3.Width + colMonth1.Width + colMonth2.Width;
            int h = dgvData.ColumnHeadersHeight;

            foreach (DataGridViewRow r in dgvData.Rows)
            {
                h += r.Height;
            }

            dgvData.Size = new Size(w + 2, h + 2);

            // When the caller has set Manual positioning, the form is centred over the main
            // window.
            if (StartPosition == FormStartPosition.Manual)
            {
                Left = frmMain.FrmMainInstance.Left + (frmMain.FrmMainInstance.Width - Width) / 2;
                Top = frmMain.FrmMainInstance.Top + (frmMain.FrmMainInstance.Height - Height) / 2;
            }

            Screen CurrentScreen = Screen.FromControl(this);

            // Example: with a 1000-pixel-high working area, a 1100-pixel form becomes 976 pixels
            // high and scrolls instead.
            if (Height > CurrentScreen.WorkingArea.Height - 24 || Width > CurrentScreen.WorkingArea.Width - 24)
            {
                // The current size is read before AutoSize is switched off and then written back,
                // so the form keeps that size once auto-sizing stops.
                int newheight = Height;
                int newwidth = Width;

                AutoSize = false;

                Height = newheight;
                Width = newwidth;

                if (Height > CurrentScreen.WorkingArea.Height - 24)
                {
                    Height = CurrentScreen.WorkingArea.Height - 24;
                    // Clipping the height brings in a vertical scrollbar, so the width grows by
                    // the scrollbar's width plus 4 pixels to keep the content uncovered.
                    Width += SystemInformation.VerticalScrollBarWidth + 4;
                }

                if (Width > CurrentScreen.WorkingArea.Width - 24)
                {
                    Width = CurrentScreen.WorkingArea.Width - 24;
                    // A horizontal scrollbar adds height in the same way, which can push the form
                    // over the limit again, so the height is clipped once more.
                    Height += SystemInformation.HorizontalScrollBarHeight + 4;

                    if (Height > CurrentScreen.WorkingArea.Height - 24)
                    {
                        Height = CurrentScreen.WorkingArea.Height - 24;
                    }
                }

                // The clipped form is centred over the main window, and AutoScroll makes the
                // hidden part reachable.
                StartPosition = FormStartPosition.Manual;
                Left = frmMain.FrmMainInstance.Left + (frmMain.FrmMainInstance.Width - Width) / 2;
                Top = frmMain.FrmMainInstance.Top + (frmMain.FrmMainInstance.Height - Height) / 2;

                AutoScroll = true;
            }
            else
            {
                // Within bounds, the form stays where it opened and is only moved back inside the
                // working area. Bottom is checked before Top, so the top edge wins when both
                // cannot fit.
                StartPosition = FormStartPosition.Manual;

                if (Bottom > CurrentScreen.WorkingArea.Bottom)
                {
                    Top = CurrentScreen.WorkingArea.Bottom - Height;
                }

                if (Top < CurrentScreen.WorkingArea.Top)
                {
                    Top = CurrentScreen.WorkingArea.Top;
                }

                if (Right > CurrentScreen.WorkingArea.Right)
                {
                    Left = CurrentScreen.WorkingArea.Right - Width;
                }

                if (Left < CurrentScreen.WorkingArea.Left)
                {
                    Left = CurrentScreen.WorkingArea.Left;
                }
            }
        }

        /// <summary>
        /// setzt den Wert im label
        /// </summary>
        private void SetValue(Label lbl, int index)
        {
            // The label shows the text that the other grid's cell already formats. Its colours are
            // then obtained by calling info's CellFormatting handler on a formatting event built
            // here with a null sender.
            DataGridViewCell Cell = row.Cells[index];

            lbl.Text = Cell.FormattedValue.ToString();

            Object value = Cell.Value;
            DataGridViewCellStyle style = Cell.Style;

            DataGridViewCellFormattingEventArgs e;

            e = new DataGridViewCellFormattingEventArgs(index, row.Index,
                value, Cell.FormattedValueType, style);

            info.dgvData_CellFormatting(null, e);

            // An empty BackColor means the handler set no colour, so the label falls back to the
            // Window colour the designer gives it.
            if (e.CellStyle.BackColor.IsEmpty)
            {
                lbl.BackColor = SystemColors.Window;
            }
            else
            {
                lbl.BackColor = e.CellStyle.BackColor;
            }

            lbl.ForeColor = e.CellStyle.ForeColor;

            // A true Boolean in CellStyle.Tag marks an overdue value, the same convention
            // SetAlarmState uses. The label then takes the colour for the current phase, joins
            // BlinkLabels and starts the timer.
            if (e.CellStyle.Tag != null && e.CellStyle.Tag.GetType() == typeof(Boolean) && (bool)e.CellStyle.Tag == true)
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

        private void frmModulCenterInfoWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Berechtigungen setzen
        /// </summary>
        private void SetSoftwareRights(SoftwareUser softwareUser)
        {
            this.actualSoftwareUser = softwareUser;

            if (softwareUser != null)
            {
                bool Admins = softwareUser.IsAdmin;
            }
        }

        /// <summary>
        /// Sets the month from which the module's finance state is calculated. Months count from
        /// Globals.NullDate (January 2000 is 1); the end month is cleared so the finance
        /// calculation runs again from the new start.
        /// </summary>
        private void btnChangeCalcFrom_Click(object sender, EventArgs e)
        {
            // Nothing has been loaded yet, so there is no module to change.
            if (CenterInfoRow == null) return;

            // StartMonth 1 maps to Globals.NullDate itself and 13 maps to twelve months later.
            // With no start month, the picker opens on today.
            DateTime start = CenterInfoRow.IsStartMonthNull() ? DateTime.Today : Globals.NullDate.AddMonths(CenterInfoRow.StartMonth - 1);
            using (Form dlg = new Form())
            using (DateTimePicker dtp = new DateTimePicker())
            using (Button ok = new Button())
            using (Button cancel = new Button())
            {
                dtp.Format = DateTimePickerFormat.Custom;
                dtp.CustomFormat = "MMMM yyyy";
                dtp.ShowUpDown = true;
                dtp.MinDate = Globals.NullDate;
                // Setting Value below MinDate would throw, so an earlier start is raised to
                // Globals.NullDate.
                dtp.Value = start < Globals.NullDate ? Globals.NullDate : start;
                dtp.SetBounds(12, 12, 180, 20);
                ok.Text = CommonTranslations.OK;
                ok.DialogResult = DialogResult.OK;
                ok.SetBounds(12, 44, 88, 25);
                cancel.Text = CommonTranslations.Cancel;
                cancel.DialogResult = DialogResult.Cancel;
                cancel.SetBounds(104, 44, 88, 25);
                dlg.Text = Translate("FinanceStartDate", "Finanzstatus Startdatum");
                dlg.FormBorderStyle = FormBorderStyle.FixedDialog;
                dlg.MaximizeBox = dlg.MinimizeBox = dlg.ShowInTaskbar = false;
                dlg.StartPosition = FormStartPosition.CenterParent;
                dlg.ClientSize = new Size(204, 81);
                dlg.Controls.AddRange(new Control[] { dtp, ok, cancel });
                dlg.AcceptButton = ok;
                dlg.CancelButton = cancel;
                // Cancelling or closing the dialog leaves both the database and the labels
                // unchanged.
                if (dlg.ShowDialog(this) != DialogResult.OK) return;

                // Only the year and month are used, the day is ignored: March of the year after
                // Globals.NullDate's year gives 12 + 3 = 15.
                short startMonth = (short)((dtp.Value.Year - Globals.NullDate.Year) * 12 + dtp.Value.Month);
                // TillMonth is cleared together with StartMonth. Only the labels below change;
                // CenterInfoRow and the grid keep the values loaded before.
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(
                    "UPDATE dbo.DxModulesStateFinance SET StartMonth = @StartMonth, TillMonth = NULL WHERE ModulID = @ModulID", Database.Connection))
                {
                    cmd.Parameters.AddWithValue("@StartMonth", startMonth);
                    cmd.Parameters.AddWithValue("@ModulID", CenterInfoRow.ModulID);
                    // The earlier state is kept so that the finally block leaves the connection as
                    // it was found, even when the update throws.
                    System.Data.ConnectionState oldState = Database.Connection.State;
                    // Opened only when closed, and closed again only then.
                    if ((oldState & System.Data.ConnectionState.Open) != System.Data.ConnectionState.Open) Database.Connection.Open();
                    try
                    {
                        cmd.ExecuteNonQuery();
                    }
                    finally
                    {
                        if ((oldState & System.Data.ConnectionState.Open) != System.Data.ConnectionState.Open) Database.Connection.Close();
                    }
                }
                // These updates reproduce what LoadData would show for a row with a start month
                // set and no end month.
                lblCalcFromValue.Text = dtp.Value.ToString("MMMM yyyy");
                lblCalcToValue.Text = "";
                lblCalcRunningHint.Visible = true;
            }
        }

        private void picSnapshot_Click(object sender, EventArgs e)
        {
            // The image covers tableLayoutPanel1, which holds all the visible content below the
            // form's frame.
            SaveSnapshot(this, tableLayoutPanel1);
        }

        /// <summary>
        /// An image of a window's panel, saved as jpg, png or bmp to a file the user chooses (also the
        /// module info window's "Bildschirmfoto").
        /// </summary>
        internal static void SaveSnapshot(IWin32Window owner, Control panel)
        {
            // A bitmap with an alpha channel, sized to the panel, is drawn and then saved in the
            // format that the chosen file name implies.
            using (Bitmap LagebildBitmap = new Bitmap(panel.Width, panel.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb))
            {
                // The whole bitmap is the target, wherever the panel sits (a scrolled one sits above its parent's top).
                panel.DrawToBitmap(LagebildBitmap, new Rectangle(Point.Empty, panel.Size));

                using (SaveFileDialog ExportImageDialog = new SaveFileDialog())
                {

                    // The translated bitmap filter text is widened to list all three extensions,
                    // and it is followed by a second "all files" entry.
                    ExportImageDialog.Filter = CommonTranslations.BmpFiles.Replace("*.bmp", "*.jpg;*.png;*.bmp") +
                        "|*.jpg;*.png;*.bmp|" + CommonTranslations.AllFiles + "|*.*";

                    ExportImageDialog.FilterIndex = 0;
                    ExportImageDialog.DefaultExt = "jpg";
                    // Lets the dialog append an extension, jpg by default, to a name typed without
                    // one.
                    ExportImageDialog.AddExtension = true;

                    if (ExportImageDialog.ShowDialog(owner) == DialogResult.OK)
                    {
                        // An existing file is deleted before the new image is written under the
                        // same name.
                        if (File.Exists(ExportImageDialog.FileName))
                        {
                            File.Delete(ExportImageDialog.FileName);
                        }

                        // The format follows the extension, compared without regard to case. Any
                        // other extension falls through to Save without an explicit format.
                        if (ExportImageDialog.FileName.EndsWith(".png", StringComparison.InvariantCultureIgnoreCase))
                        {
                            LagebildBitmap.Save(ExportImageDialog.FileName, System.Drawing.Imaging.ImageFormat.Png);
                        }
                        else if (ExportImageDialog.FileName.EndsWith(".jpg", StringComparison.InvariantCultureIgnoreCase))
                        {
                            LagebildBitmap.Save(ExportImageDialog.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                        }
                        else if (ExportImageDialog.FileName.EndsWith(".bmp", StringComparison.InvariantCultureIgnoreCase))
                        {
                            LagebildBitmap.Save(ExportImageDialog.FileName, System.Drawing.Imaging.ImageFormat.Bmp);
                        }
                        else
                        {
                            LagebildBitmap.Save(ExportImageDialog.FileName);
                        }
                    }
                }
            }
        }

        private void picSnapshot_MouseEnter(object sender, EventArgs e)
        {
            // A hover highlight, because the picture box acts as a button. Color.Empty clears it
            // on leave.
            picSnapshot.BackColor = Color.SteelBlue;
        }

        private void picSnapshot_MouseLeave(object sender, EventArgs e)
        {
            picSnapshot.BackColor = Color.Empty;
        }



        /// <summary>
        /// One context menu is shared by several labels, so SourceControl identifies the label that
        /// opened it. Empty text is skipped, since Clipboard.SetText rejects an empty string.
        /// </summary>
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (sender is ToolStripItem)
            {
                ToolStripItem tsItem = (ToolStripItem)sender;
                if (tsItem.Owner is ContextMenuStrip)
                {
                    ContextMenuStrip cmsMenu = (ContextMenuStrip)tsItem.Owner;
                    Control ctlSource = cmsMenu.SourceControl;

                    if (ctlSource != null && ctlSource.Text != null && ctlSource.Text.Length > 0)
                    {
                        Clipboard.SetText(ctlSource.Text.Trim());
                    }
                }
            }
        }

        /// <summary>
        /// Only colMonth1 and colTotal1 receive alarm colours. An alarm applies only when a profile
        /// is set, is not Guid.Empty and has a state; otherwise SetAlarmState gets null and the
        /// cell leaves the blink list. The value is then formatted by its exact boxed type.
        /// </summary>
        private void dgvData_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == colMonth1.Index)
            {
                switch (dgvData.Rows[e.RowIndex].Tag.ToString())
                {
                    case "Amount":
                        if (CenterInfoRow.IsAlarmProfileFinanceMonthNull() || CenterInfoRow.AlarmProfileFinanceMonth == Guid.Empty ||
                            CenterInfoRow.IsFinanceMonthAlarmStateNull()) SetAlarmState(e, null);
                        else SetAlarmState(e, CenterInfoRow.FinanceMonthAlarmState);
                        break;

                    case "AmountPerBtr":
                        if (CenterInfoRow.IsAlarmProfileFinanceMonthBtrNull() || CenterInfoRow.AlarmProfileFinanceMonthBtr == Guid.Empty ||
                            CenterInfoRow.IsFinanceMonthBtrAlarmStateNull()) SetAlarmState(e, null);
                        else SetAlarmState(e, CenterInfoRow.FinanceMonthBtrAlarmState);
                        break;

                    case "AmountPerEff":
                        if (CenterInfoRow.IsAlarmProfileFinanceMonthEffNull() || CenterInfoRow.AlarmProfileFinanceMonthEff == Guid.Empty ||
                            CenterInfoRow.IsFinanceMonthEffAlarmStateNull()) SetAlarmState(e, null);
                        else SetAlarmState(e, CenterInfoRow.FinanceMonthEffAlarmState);
                        break;
                }
            }
            else if (e.ColumnIndex == colTotal1.Index)
            {
                switch (dgvData.Rows[e.RowIndex].Tag.ToString())
                {
                    case "Amount":
                        if (CenterInfoRow.IsAlarmProfileFinanceTotalNull() || CenterInfoRow.AlarmProfileFinanceTotal == Guid.Empty ||
                            CenterInfoRow.IsFinanceTotalAlarmStateNull()) SetAlarmState(e, null);
                        else SetAlarmState(e, CenterInfoRow.FinanceTotalAlarmState);
                        break;

                    case "AmountPerBtr":
                        if (CenterInfoRow.IsAlarmProfileFinanceAvgBtrNull() || CenterInfoRow.AlarmProfileFinanceAvgBtr == Guid.Empty ||
                            CenterInfoRow.IsFinanceAvgBtrAlarmStateNull()) SetAlarmState(e, null);
                        else SetAlarmState(e, CenterInfoRow.FinanceAvgBtrAlarmState);
                        break;

                    case "AmountPerEff":
                        if (CenterInfoRow.IsAlarmProfileFinanceAvgEffNull() || CenterInfoRow.AlarmProfileFinanceAvgEff == Guid.Empty ||
                            CenterInfoRow.IsFinanceAvgEffAlarmStateNull()) SetAlarmState(e, null);
                        else SetAlarmState(e, CenterInfoRow.FinanceAvgEffAlarmState);
                        break;
                }
            }

            if (e.Value != null)
            {
                if (e.Value.GetType() == typeof(long))
                {
                    e.Value = MekmUserSettings.UserSettings.FormatBtr((long)e.Value);
                    e.FormattingApplied = true;
                }
                else if (e.Value.GetType() == typeof(int))
                {
                    // Amounts are stored in hundredths: 123456 becomes 1234.56, written with the
                    // current culture's N2 grouping and followed by the currency sign.
                    int val = (int)e.Value;

                    e.Value = (val / 100D).ToString("N2") + MekmDatabaseSettings.FinanceCurrencySign;
                    e.FormattingApplied = true;
                }
                else if (e.Value.GetType() == typeof(double))
                {
                    // Amounts per hour already come as the currency value and are written with two
                    // decimals, followed by "currency/hour".
                    e.Value = ((double)e.Value).ToString("N2") + MekmDatabaseSettings.FinanceCurrencySign + "/" +
                        CommonTranslations.SingleLetterHour_h;

                    e.FormattingApplied = true;
                }
            }
        }

        /// <summary>
        /// Warning, Alarm and Ok set fixed colours and mark the style as not blinking. Overdue
        /// picks the colour for the current phase, registers the cell with the timer and returns
        /// early so it stays in BlinkCells. Any other non-null level is shown as Ok, and a null
        /// level leaves the colours untouched.
        /// </summary>
        private void SetAlarmState(DataGridViewCellFormattingEventArgs e, byte? AlarmLevel)
        {
            var Cell = dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex];

            if (AlarmLevel != null)
            {
                switch ((DbAlarmLevel)AlarmLevel)
                {
                    case DbAlarmLevel.Warning:
                        e.CellStyle.Tag = false;
                        e.CellStyle.BackColor = MekmColors.AlarmWarning;
                        e.CellStyle.SelectionBackColor = e.CellStyle.BackColor;
                        break;

                    case DbAlarmLevel.Alarm:
                        e.CellStyle.Tag = false;
                        e.CellStyle.BackColor = MekmColors.AlarmDue;
                        e.CellStyle.SelectionBackColor = e.CellStyle.BackColor;
                        break;

                    case DbAlarmLevel.Overdue:

                        if (BlinkState)
                        {
                            e.CellStyle.BackColor = MekmColors.AlarmOverdueBlink;
                        }
                        else
                        {
                            e.CellStyle.BackColor = MekmColors.AlarmOverdue;
                        }

                        e.CellStyle.SelectionBackColor = e.CellStyle.BackColor;
                        // The same true marker that SetValue checks when it colours labels.
                        e.CellStyle.Tag = true; // blinken


                        // CellFormatting runs on every repaint, so this check keeps each cell in
                        // the list only once.
                        if (!BlinkCells.Contains(Cell))
                        {
                            BlinkCells.Add(Cell);
                        }

                        if (!tmrBlink.Enabled)
                        {
                            tmrBlink.Enabled = true;
                        }

                        return;

                    case DbAlarmLevel.Ok:
                    default:

                        e.CellStyle.Tag = false;
                        e.CellStyle.BackColor = MekmColors.AlarmOkGreen;
                        e.CellStyle.SelectionBackColor = e.CellStyle.BackColor;
                        break;
                }
            }

            try
            {
                // Every non-overdue path ends here, so a cell whose alarm has cleared stops
                // blinking.
                BlinkCells.Remove(Cell);
            }
            catch { }
        }

        /// <summary>
        /// Each tick flips BlinkState. Labels are recoloured directly, and the cells are
        /// invalidated so that CellFormatting picks the new phase. With the 500 ms interval, each
        /// phase lasts half a second.
        /// </summary>
        private void tmrBlink_Tick(object sender, EventArgs e)
        {
            BlinkState = !BlinkState;

            try
            {
                foreach (var Label in BlinkLabels)
                {
                    {
                        if (BlinkState)
                        {
                            Label.BackColor = MekmColors.AlarmOverdueBlink;
                        }
                        else
                        {
                            Label.BackColor = MekmColors.AlarmOverdue;
                        }
                    }
                }


                // Cells that are no longer displayed are removed after the loop, because removing
                // them inside the foreach would break the enumeration.
                List<DataGridViewCell> CellsToRemove = new List<DataGridViewCell>();

                foreach (DataGridViewCell Cell in BlinkCells)
                {
                    if (Cell.Visible && Cell.Displayed)
                    {
                        dgvData.InvalidateCell(Cell);
                    }
                    else
                    {
                        CellsToRemove.Add(Cell);
                    }
                }

                foreach (var Cell in CellsToRemove)
                {
                    try
                    {
                        BlinkCells.Remove(Cell);
                    }
                    catch { }
                }
            }
            catch (ArgumentException)
            {
                // If any step throws ArgumentException, the whole list is dropped and the grid
                // repainted. Cells that are still overdue rejoin the list through SetAlarmState
                // during that repaint.
                BlinkCells.Clear();
                dgvData.Invalidate();
            }
        }
    }
}
