/*
 * Shows the holidays of the selected holiday list from the shared Holidays table in a grid, either
 * for one year or for all years, and lets the user add, delete and export them. RefreshData uses
 * LoadFilter to rebuild the year combo box from the dates in the list, then SetFilter sets the row
 * filter on the table's DefaultView, which the grid is bound to. The year combo box and the
 * first/prev/next/last buttons only change the selected index, and the combo's change handler
 * reapplies the filter. The Updating flag stops handlers and nested refreshes from running while
 * the combo box is rebuilt. Edits go straight into the dataset and are reported through
 * SetChanged, and mayEdit decides whether adding and deleting are available.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ValsaRa;
using MEKM3.DbIcons;
using MekmTranslator;

namespace MEKM3
{
    public class ctrlHolidayListSettings : InitTransProfile, ValsaRa.SoftwareRightsMayEdit
    {
        /// <summary>
        /// Set for the whole of RefreshData, so a nested refresh returns at once and combo box
        /// selection events raised while LoadFilter rebuilds the list do not reapply the filter
        /// partway through.
        /// </summary>
        private bool Updating;
        /// <summary>
        /// Years of the earliest and latest holiday in the selected list, or the current year when
        /// the list is empty; they bound the year entries in the combo box and are passed to the
        /// export dialog.
        /// </summary>
        private int FirstYear;
        private int LastYear;
        private IContainer components;
        private Panel grp;
        private IxleRia.RwDataGridView.RwDataGridView dgvHolidays;
        private IxleRia.SolreLin.RwToolStrip toolStrip;
        private ToolStripButton btnAdd;
        private ToolStripButton btnDelete;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripComboBox cmbYear;
        private ToolStripButton btnPrev;
        private ToolStripButton btnNext;
        private DataGridViewTextBoxColumn colDate;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colDummy;
        private ToolStripButton btnFirst;
        private ToolStripButton btnLast;
        private ToolStripButton btnExport;
        /// <summary>
        /// Starts as true; SetMayEdit can change it before the controls exist, and Init applies it
        /// once they do.
        /// </summary>
        private bool mayEdit = true;

        public ctrlHolidayListSettings()
        {
            // Outside design mode and pre-translation, the controls are built later in Init.
            if (MekmLanguages.PreTranslateAll || this.IsDesignMode)
            {
                this.InitializeComponent();
                if (!MekmLanguages.PreTranslateAll)
                    return;
                this.Translate();
            }
        }

        /// <summary>
        /// Builds and translates the controls, swaps in the shared toolbar icons at the user's icon
        /// size, applies the edit mode and then runs the base Init; layout is resumed in finally
        /// even if any of this throws.
        /// </summary>
        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            this.InitializeComponent();
            this.Translate(true);
            try
            {
                this.toolStrip.ImageScalingSize = MekmUserSettings.UserSettings.IconSize;
                this.btnAdd.Image = (Image)NorbeVex.ToolIcons.NewElement.ToBitmap();
                this.btnDelete.Image = (Image)NorbeVex.ToolIcons.Delete.ToBitmap();
                this.btnExport.Image = (Image)RessourceIcons.Export.ToBitmap();
                this.btnFirst.Image = (Image)RessourceIcons.ArchivFirst.ToBitmap();
                this.btnPrev.Image = (Image)RessourceIcons.ArchivPrev.ToBitmap();
                this.btnNext.Image = (Image)RessourceIcons.ArchivNext.ToBitmap();
                this.btnLast.Image = (Image)RessourceIcons.ArchivLast.ToBitmap();
                // Keeps the grid to its three designer columns, which bind to the Date and Name
                // fields through DataPropertyName.
                this.dgvHolidays.AutoGenerateColumns = false;
                this.setMayEdit();
                base.Init(Database, softwareUser);
            }
            finally
            {
                this.ResumeAllLayout();
            }
        }

        protected override void InitDispose() => base.InitDispose();

        /// <summary>
        /// Returns the current year while nothing is selected, 0 for the "All" entry at index 0,
        /// and otherwise the parsed entry text, so "2024" gives 2024.
        /// </summary>
        public int SelectedYear
        {
            get
            {
                if (this.cmbYear.SelectedIndex < 0)
                    return DateTime.Now.Year;
                return this.cmbYear.SelectedIndex == 0 ? 0 : int.Parse(this.cmbYear.SelectedItem.ToString());
            }
        }

        public override void RefreshData(SoftwareUser softwareUser, bool ForceReload)
        {
            // Updating is set before the try block so that the finally block always clears it,
            // including when no list is selected.
            if (this.Updating || !this.Activated)
                return;
            this.Updating = true;
            try
            {
                if (this.SelectedHolidayListRow == null)
                    return;
                this.LoadFilter();
                this.SetFilter();
                this.Database.dsMekm3.Holidays.DefaultView.Sort = "Date";
                this.dgvHolidays.DataSource = (object)this.Database.dsMekm3.Holidays.DefaultView;
                this.AutoSizeDgv();
            }
            finally
            {
                this.Updating = false;
            }
        }

        private void LoadFilter()
        {
            // A temporary view sorted by date over the same list, so its first and last rows give
            // the year range; holidays from 2021 to 2024 give FirstYear 2021 and LastYear 2024.
            using (DataView dataView = new DataView((DataTable)this.Database.dsMekm3.Holidays, "HolidayListID='" + this.SelectedHolidayListRow.ID.ToString() + "'", "Date", DataViewRowState.CurrentRows))
            {
                if (dataView.Count > 0)
                {
                    this.FirstYear = ((DataSetMekm3.HolidaysRow)dataView[0].Row).Date.Year;
                    this.LastYear = ((DataSetMekm3.HolidaysRow)dataView[dataView.Count - 1].Row).Date.Year;
                }
                else
                    this.FirstYear = this.LastYear = DateTime.Today.Year;
            }
            // The selection is read before Items.Clear, because clearing resets SelectedIndex to
            // -1 and SelectedYear would then give the current year.
            int selectedYear = this.SelectedYear;
            this.cmbYear.Items.Clear();
            this.cmbYear.Items.Add((object)CommonTranslations.All);
            if (selectedYear == 0)
                this.cmbYear.SelectedIndex = 0;
            for (int firstYear = this.FirstYear; firstYear <= this.LastYear; ++firstYear)
            {
                // Years are written with four digits because SetFilter pastes the entry text into
                // a date literal.
                int index = this.cmbYear.Items.Add((object)firstYear.ToString("0000"));
                if (firstYear == selectedYear)
                    this.cmbYear.SelectedIndex = index;
            }
            // If the earlier year is not in the new range, the latest year is selected; with 2019
            // selected and a range of 2021 to 2024, 2024 is selected.
            if (this.cmbYear.SelectedIndex >= 0)
                return;
            this.cmbYear.SelectedIndex = this.cmbYear.Items.Count - 1;
        }

        /// <summary>
        /// Index 0 or no selection shows the whole list. A year keeps dates from January 1 of that
        /// year up to January 1 of the next, so "2023" gives Date&gt;=#2023-01-01# AND
        /// Date&lt;#2024/01/01#. The navigation buttons are shown only for a single year. First and
        /// Prev are disabled on the earliest year, at index 1, and Next and Last are disabled on
        /// the last entry.
        /// </summary>
        private void SetFilter()
        {
            if (this.cmbYear.SelectedIndex <= 0)
                this.Database.dsMekm3.Holidays.DefaultView.RowFilter = "HolidayListID='" + this.SelectedHolidayListRow.ID.ToString() + "'";
            else
                this.Database.dsMekm3.Holidays.DefaultView.RowFilter = "HolidayListID='" + this.SelectedHolidayListRow.ID.ToString() + "' AND Date>=#" + this.cmbYear.SelectedItem.ToString() + "-01-01# AND Date<#" + (this.SelectedYear + 1).ToString("0000") + "/01/01#";
            this.btnLast.Visible = this.btnNext.Visible = this.btnFirst.Visible = this.btnPrev.Visible = this.cmbYear.SelectedIndex > 0;
            this.btnFirst.Enabled = this.btnPrev.Enabled = this.cmbYear.SelectedIndex > 1;
            this.btnLast.Enabled = this.btnNext.Enabled = this.cmbYear.SelectedIndex > 0 && this.cmbYear.SelectedIndex < this.cmbYear.Items.Count - 1;
        }

        private void dgvHolidays_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex != this.colDate.Index)
                return;
            // Formats with the translated day-month-year pattern under the invariant culture, so
            // the result does not follow the current culture.
            e.Value = (object)((DateTime)e.Value).ToString(CommonTranslations.DDMMYYYY_Format, (IFormatProvider)CultureInfo.InvariantCulture);
            e.FormattingApplied = true;
        }

        /// <summary>
        /// The grid is docked left, so its width is set to the two data columns plus 6 pixels plus
        /// the scrollbar width, which keeps it only as wide as its content.
        /// </summary>
        private void AutoSizeDgv() => this.dgvHolidays.Width = this.colDate.Width + this.colName.Width + 6 + this.dgvHolidays.VerticalScrollbarWidth;

        private void dgvHolidays_ScrollBarVisibleChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The columns auto-size to their cells, so their widths change with the data, and the grid
        /// width has to follow.
        /// </summary>
        private void dgvHolidays_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e) => this.AutoSizeDgv();

        private void cmbYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // RefreshData calls SetFilter itself once the combo box has been rebuilt.
            if (this.Updating)
                return;
            this.SetFilter();
        }

        /// <summary>
        /// Index 1 is the earliest year, because index 0 is "All". Setting the index raises the
        /// change handler, which reapplies the filter.
        /// </summary>
        private void btnFirst_Click(object sender, EventArgs e) => this.cmbYear.SelectedIndex = 1;

        private void btnPrev_Click(object sender, EventArgs e)
        {
            // Stops at the earliest year and never moves onto the "All" entry.
            if (this.cmbYear.SelectedIndex <= 1)
                return;
            this.cmbYear.SelectedIndex--;
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (this.cmbYear.SelectedIndex >= this.cmbYear.Items.Count - 1)
                return;
            this.cmbYear.SelectedIndex++;
        }

        private void btnLast_Click(object sender, EventArgs e) => this.cmbYear.SelectedIndex = this.cmbYear.Items.Count - 1;

        /// <summary>
        /// Delete is available only when editing is allowed and at least one row is selected.
        /// </summary>
        private void dgvHolidays_SelectionChanged(object sender, EventArgs e) => this.btnDelete.Enabled = this.mayEdit && this.dgvHolidays.SelectedRows.Count > 0;

        /// <summary>
        /// Adds each date and name pair from the dialog as a new row in the selected list. Names
        /// are cut to 50 characters, and an empty name becomes a single space. When adding a row
        /// throws, its date and message are collected and the remaining rows are still added, and
        /// all errors are shown together at the end.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            using (frmHollidaysAdd frmHollidaysAdd = new frmHollidaysAdd())
            {
                if (frmHollidaysAdd.ShowDialog((IWin32Window)this) == DialogResult.OK)
                {
                    StringBuilder stringBuilder = new StringBuilder();
                    foreach (KeyValuePair<DateTime, string> holiday in frmHollidaysAdd.Holidays)
                    {
                        try
                        {
                            string str = holiday.Value;
                            if (str.Length > 50)
                                str = str.Substring(0, 50);
                            if (str.Length == 0)
                                str = " ";
                            this.Database.dsMekm3.Holidays.AddHolidaysRow(this.SelectedHolidayListRow.ID, holiday.Key, (byte[])null, str);
                        }
                        catch (Exception ex)
                        {
                            stringBuilder.AppendLine(holiday.Key.ToShortDateString() + ": " + ex.Message);
                        }
                    }
                    if (stringBuilder.Length > 0)
                        frmErrorBox.ShowDialog((Control)this, ErrorNums.InputDone, this.Text, this.Translate("ImportErrors", "Fehler beim Importieren folgender Datumswerte:") + "\r\n" + stringBuilder.ToString());
                }
            }
            // This also runs when the dialog is cancelled. Because Updating is false here, any
            // selection change that LoadFilter makes raises the combo handler, which reapplies the
            // filter with any new years included.
            this.SetChanged(true);
            this.LoadFilter();
        }

        /// <summary>
        /// Several selected rows are confirmed with their count, and a single row with its date,
        /// followed by its name when the name is not empty. Rows are removed through the grid,
        /// which is bound to the table's view, and the change is then flagged.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (this.dgvHolidays.SelectedRows.Count > 1)
            {
                if (frmQuestionBox.ShowYesNoDialog((Control)this, this.Translate("DeleteHolidaysCaption", "Feiertage löschen"), string.Format(this.Translate("DeleteHolidays", "Die {0} ausgewählten Feiertage jetzt löschen?"), (object)this.dgvHolidays.SelectedRows.Count), frmQuestionBox.QuestionPictures.Question) != DialogResult.Yes)
                    return;
                foreach (DataGridViewRow selectedRow in this.dgvHolidays.SelectedRows)
                    this.dgvHolidays.Rows.Remove(selectedRow);
                this.SetChanged(true);
            }
            else
            {
                if (this.dgvHolidays.SelectedRows.Count != 1)
                    return;
                DateTime date = (DateTime)this.dgvHolidays.SelectedRows[0].Cells[this.colDate.Index].Value;
                string str = this.dgvHolidays.SelectedRows[0].Cells[this.colName.Index].Value.ToString();
                if (frmQuestionBox.ShowYesNoDialog((Control)this, this.Translate("DeleteHolidaysCaption", "Feiertage löschen"), string.Format(this.Translate("DeleteHoliday", "Den Feieretag '{0}' jetzt löschen?"), str.Length <= 0 ? (object)date.ToShortDateString() : (object)(date.ToShortDateString() + " " + str)), frmQuestionBox.QuestionPictures.Question) != DialogResult.Yes)
                    return;
                this.dgvHolidays.Rows.Remove(this.dgvHolidays.SelectedRows[0]);
                this.SetChanged(true);
            }
        }

        /// <summary>
        /// The export dialog supplies either All or a From/To year range, together with a date
        /// format and a separator. The filter is built the same way as in SetFilter but spans
        /// several years, so From 2022 and To 2023 give Date&gt;=#2022-01-01# AND
        /// Date&lt;#2024/01/01#. Each holiday is written in date order as one line made of the
        /// formatted date, the separator and the name. The chosen folder is remembered for the next
        /// export.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            using (frmHolidaysExport frmHolidaysExport = new frmHolidaysExport(this.FirstYear, this.LastYear, this.SelectedYear))
            {
                if (frmHolidaysExport.ShowDialog((IWin32Window)this) != DialogResult.OK)
                    return;
                using (SaveFileDialog saveFileDialog = new SaveFileDialog())
                {
                    saveFileDialog.DefaultExt = ".txt";
                    saveFileDialog.Filter = "*.txt|*.txt|*.*|*.*";
                    saveFileDialog.FilterIndex = 0;
                    saveFileDialog.InitialDirectory = MekmUserSettings.UserSettings.LogExportCsvLastDir;
                    if (saveFileDialog.ShowDialog((IWin32Window)this) != DialogResult.OK)
                        return;
                    MekmUserSettings.UserSettings.LogExportCsvLastDir = Path.GetDirectoryName(saveFileDialog.FileName);
                    using (StreamWriter text = new StreamWriter(saveFileDialog.FileName))
                    {
                        string filter;
                        if (frmHolidaysExport.All)
                            filter = "HolidayListID='" + this.SelectedHolidayListRow.ID.ToString() + "'";
                        else
                            filter = "HolidayListID='" + this.SelectedHolidayListRow.ID.ToString() + "' AND Date>=#" + frmHolidaysExport.From.ToString() + "-01-01# AND Date<#" + (frmHolidaysExport.To + 1).ToString("0000") + "/01/01#";
                        using (DataView dataView = new DataView((DataTable)this.Database.dsMekm3.Holidays, filter, "Date", DataViewRowState.CurrentRows))
                        {
                            foreach (DataRowView dataRowView in dataView)
                            {
                                DataSetMekm3.HolidaysRow row = ((DataRowView)dataRowView).Row as DataSetMekm3.HolidaysRow;
                                text.WriteLine(row.Date.ToString(frmHolidaysExport.Format) + frmHolidaysExport.Separator + row.Name);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Before Init the controls do not exist yet, so only the flag is stored, and Init applies
        /// it later.
        /// </summary>
        public void SetMayEdit(bool mayEdit)
        {
            this.mayEdit = mayEdit;
            if (this.dgvHolidays == null)
                return;
            this.setMayEdit();
        }

        /// <summary>
        /// In read-only mode the grid text is greyed and selected rows use the window colours, so
        /// selected rows look the same as unselected ones.
        /// </summary>
        private void setMayEdit()
        {
            if (this.mayEdit)
            {
                this.btnAdd.Enabled = true;
                this.btnDelete.Enabled = true;
                this.dgvHolidays.DefaultCellStyle.ForeColor = SystemColors.WindowText;
                this.dgvHolidays.DefaultCellStyle.SelectionBackColor = SystemColors.Highlight;
                this.dgvHolidays.DefaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            }
            else
            {
                this.btnAdd.Enabled = false;
                this.btnDelete.Enabled = false;
                this.dgvHolidays.DefaultCellStyle.ForeColor = SystemColors.GrayText;
                this.dgvHolidays.DefaultCellStyle.SelectionBackColor = SystemColors.Window;
                this.dgvHolidays.DefaultCellStyle.SelectionForeColor = SystemColors.GrayText;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the panel holding the toolbar and the left-docked grid with its date, name and
        /// fill-mode filler columns, and wires the event handlers; Init later replaces the toolbar
        /// images set here.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsCellStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ctrlHolidayListSettings));
            this.grp = new Panel();
            this.dgvHolidays = new IxleRia.RwDataGridView.RwDataGridView();
            this.colDate = new DataGridViewTextBoxColumn();
            this.colName = new DataGridViewTextBoxColumn();
            this.colDummy = new DataGridViewTextBoxColumn();
            this.toolStrip = new IxleRia.SolreLin.RwToolStrip();
            this.btnAdd = new ToolStripButton();
            this.btnDelete = new ToolStripButton();
            this.btnExport = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.cmbYear = new ToolStripComboBox();
            this.btnFirst = new ToolStripButton();
            this.btnPrev = new ToolStripButton();
            this.btnNext = new ToolStripButton();
            this.btnLast = new ToolStripButton();
            this.grp.SuspendLayout();
            ((ISupportInitialize)this.dgvHolidays).BeginInit();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            this.grp.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.grp.BackColor = Color.FromArgb(240, 240, 240);
            this.grp.Controls.Add((Control)this.dgvHolidays);
            this.grp.Controls.Add((Control)this.toolStrip);
            this.grp.Dock = DockStyle.Fill;
            this.grp.Location = new Point(0, 0);
            this.grp.Margin = new Padding(0);
            this.grp.Name = "grp";
            this.grp.Size = new Size(640, 468);
            this.grp.TabIndex = 1;
            this.dgvHolidays.AllowSelectAll = true;
            this.dgvHolidays.AllowSelectNothing = true;
            this.dgvHolidays.AllowUserToAddRows = false;
            this.dgvHolidays.AllowUserToDeleteRows = false;
            this.dgvHolidays.AllowUserToResizeRows = false;
            alternatingCellStyle.BackColor = Color.FromArgb(249, 249, 249);
            alternatingCellStyle.ForeColor = Color.Black;
            alternatingCellStyle.SelectionBackColor = Color.FromArgb(215, 221, 228);
            this.dgvHolidays.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.dgvHolidays.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvHolidays.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvHolidays.BackgroundColor = SystemColors.Window;
            this.dgvHolidays.BorderStyle = BorderStyle.None;
            this.dgvHolidays.CellBorderStyle = DataGridViewCellBorderStyle.Custom;
            this.dgvHolidays.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHolidays.Columns.AddRange(new DataGridViewColumn[] { this.colDate, this.colName, this.colDummy });
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            defaultCellStyle.ForeColor = SystemColors.WindowText;
            defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.dgvHolidays.DefaultCellStyle = defaultCellStyle;
            this.dgvHolidays.Dock = DockStyle.Left;
            this.dgvHolidays.Location = new Point(0, 27);
            this.dgvHolidays.MainBackgroundColor = Color.White;
            this.dgvHolidays.Name = "dgvHolidays";
            this.dgvHolidays.NoDataText = "keine Daten verfügbar";
            this.dgvHolidays.NoDataVisible = false;
            this.dgvHolidays.RowHeadersVisible = false;
            rowsCellStyle.BackColor = Color.White;
            rowsCellStyle.ForeColor = Color.Black;
            rowsCellStyle.SelectionBackColor = Color.FromArgb(220, 227, 234);
            rowsCellStyle.SelectionForeColor = Color.Black;
            this.dgvHolidays.RowsDefaultCellStyle = rowsCellStyle;
            this.dgvHolidays.RwDisableDoubleBuffered = false;
            this.dgvHolidays.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvHolidays.Size = new Size(466, 441);
            this.dgvHolidays.TabIndex = 1;
            this.dgvHolidays.ScrollBarVisibleChanged += new EventHandler(this.dgvHolidays_ScrollBarVisibleChanged);
            this.dgvHolidays.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvHolidays_CellFormatting);
            this.dgvHolidays.ColumnWidthChanged += new DataGridViewColumnEventHandler(this.dgvHolidays_ColumnWidthChanged);
            this.dgvHolidays.SelectionChanged += new EventHandler(this.dgvHolidays_SelectionChanged);
            this.colDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.colDate.DataPropertyName = "Date";
            this.colDate.HeaderText = "Datum";
            this.colDate.Name = "colDate";
            this.colDate.ReadOnly = true;
            this.colDate.Resizable = DataGridViewTriState.True;
            this.colDate.Width = 61;
            this.colName.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.colName.DataPropertyName = "Name";
            this.colName.HeaderText = "Name";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            this.colName.Width = 58;
            this.colDummy.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colDummy.HeaderText = "";
            this.colDummy.MinimumWidth = 2;
            this.colDummy.Name = "colDummy";
            this.colDummy.ReadOnly = true;
            this.colDummy.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.toolStrip.BackColor = Color.FromArgb(240, 240, 240);
            this.toolStrip.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new ToolStripItem[] { this.btnAdd, this.btnDelete, this.btnExport, this.toolStripSeparator1, this.cmbYear, this.btnFirst, this.btnPrev, this.btnNext, this.btnLast });
            this.toolStrip.Location = new Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Padding = new Padding(0, 0, 1, 1);
            this.toolStrip.Size = new Size(640, 27);
            this.toolStrip.TabIndex = 0;
            this.toolStrip.Text = "rwToolStrip1";
            this.btnAdd.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnAdd.Image = (Image)resources.GetObject("btnAdd.Image");
            this.btnAdd.ImageTransparentColor = Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(23, 23);
            this.btnAdd.Text = "Feiertage hinzufügen";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = (Image)resources.GetObject("btnDelete.Image");
            this.btnDelete.ImageTransparentColor = Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(23, 23);
            this.btnDelete.Text = "Ausgewählte Feiertage löschen";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.btnExport.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnExport.Image = (Image)resources.GetObject("btnExport.Image");
            this.btnExport.ImageTransparentColor = Color.Magenta;
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new Size(23, 23);
            this.btnExport.Text = "Feiertage exportieren";
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            this.toolStripSeparator1.Margin = new Padding(0, 3, 0, 0);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 23);
            this.cmbYear.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbYear.FlatStyle = FlatStyle.Standard;
            this.cmbYear.Name = "cmbYear";
            this.cmbYear.Size = new Size(75, 26);
            this.cmbYear.ToolTipText = "anzuzeigendes Jahr auswählen";
            this.cmbYear.SelectedIndexChanged += new EventHandler(this.cmbYear_SelectedIndexChanged);
            this.btnFirst.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnFirst.Image = (Image)resources.GetObject("btnFirst.Image");
            this.btnFirst.ImageTransparentColor = Color.Magenta;
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new Size(23, 23);
            this.btnFirst.Text = "ältestes Jahr anzeigen";
            this.btnFirst.ToolTipText = "ältestes Jahr anzeigen";
            this.btnFirst.Click += new EventHandler(this.btnFirst_Click);
            this.btnPrev.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnPrev.Image = (Image)resources.GetObject("btnPrev.Image");
            this.btnPrev.ImageTransparentColor = Color.Magenta;
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new Size(23, 23);
            this.btnPrev.Text = "vorheriges Jahr anzeigen";
            this.btnPrev.Click += new EventHandler(this.btnPrev_Click);
            this.btnNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnNext.Image = (Image)resources.GetObject("btnNext.Image");
            this.btnNext.ImageTransparentColor = Color.Magenta;
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new Size(23, 23);
            this.btnNext.Text = "nächstes Jahr anzeigen";
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            this.btnLast.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnLast.Image = (Image)resources.GetObject("btnLast.Image");
            this.btnLast.ImageTransparentColor = Color.Magenta;
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new Size(23, 23);
            this.btnLast.Text = "neuestes Jahr anzeigen";
            this.btnLast.Click += new EventHandler(this.btnLast_Click);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add((Control)this.grp);
            this.Name = "ctrlHolidayListSettings";
            this.Size = new Size(640, 468);
            this.grp.ResumeLayout(false);
            this.grp.PerformLayout();
            ((ISupportInitialize)this.dgvHolidays).EndInit();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
