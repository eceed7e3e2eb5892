/*
 * Shows the modules of one session for a single 15-minute slot, with one column per tracked
 * duration, and lets the user filter them by whether a chosen duration is above or equal to zero.
 * The constructor stores the database, session, slot and preselected field; the Shown handler then
 * builds the columns, fills a typed table from the database, binds it, restores the saved grid
 * layout, picks the starting filter and sorts by module name. Both drop-downs share one handler
 * that writes a row filter on the table's default view. Header cells are painted with vertical
 * text, and grid layout and window size are written back to the user settings.
 */
using System;
using static MEKM3.MekmUserSettings;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValsaRa;
using MekmTranslator;
using MEKM3;
using IxleRia.SolreLin;
using IxleRia.RwDataGridView;


namespace MEKM3
{
    public partial class frmOnlineStatistikFuhrparkauslastungModulList : TransForm
    {
        private Mekm3Sql Database;
        private Guid SessionID;
        /// <summary>
        /// Number of 15-minute steps after Globals.NullDate; Shown turns it into the clock time in
        /// the title and passes it unchanged to the query.
        /// </summary>
        private int DateTime15;
        /// <summary>
        /// Held without a leading "Is", so "IsCrashTime" becomes "CrashTime" and can match a
        /// FilterItem.DataProperty when Shown preselects the filter.
        /// </summary>
        private string DataFieldName;
        private DataSetDstatView.StatLog15ModulListDataTable dt;

        /// <summary>
        /// Entry of cmbFilter: Name is the column header shown in the list, because ToString
        /// returns it, and DataProperty is the table field used in the row filter.
        /// </summary>
        private class FilterItem 
        {
            public readonly string Name;
            public readonly string DataProperty;
            public readonly bool Active;

            public FilterItem(string name, string dataProperty, bool active)
            {
                Name = name;
                DataProperty = dataProperty;
                Active = active;
            }
            public override string ToString()
            {
                return Name;
            }
        }

        #region Init / Deinit

        /// <summary>
        /// Builds the columns right away with Database still null, so colModul gets no icon list or
        /// module table and every optional column is added.
        /// </summary>
        public frmOnlineStatistikFuhrparkauslastungModulList()
        {
            InitializeComponent();
            base.Translate();

            AddColumns();
        }

        /// <summary>
        /// Does not add columns; that happens in the Shown handler, after the window size is
        /// restored here.
        /// </summary>
        public frmOnlineStatistikFuhrparkauslastungModulList(Mekm3Sql Database, Guid SessionID, int DateTime15, string DataFieldName)
        {
            InitializeComponent();
            base.Translate();

            MekmUserSettings.UserSettings.RestoreWindowSize(this);
            this.Database = Database;
            this.SessionID = SessionID;
            this.DateTime15 = DateTime15;
            if (DataFieldName.StartsWith("Is"))
                this.DataFieldName = DataFieldName.Substring(2);
            else
                this.DataFieldName = DataFieldName;
        }

        /// <summary>
        /// Order matters: columns must exist before the DataSource is set, since
        /// AutoGenerateColumns is off. Setting cmbYesNo first raises the shared filter handler
        /// while cmbFilter is still empty, so its null check skips the not-yet-created table.
        /// </summary>
        private void frmOnlineStatistikFuhrparkauslastungModulList_Shown(object sender, EventArgs e)
        {
            SortGlyphFont = new Font(dgvData.ColumnHeadersDefaultCellStyle.Font.FontFamily, dgvData.ColumnHeadersDefaultCellStyle.Font.SizeInPoints + 5);
            // The measured width of this string is later divided by 10 and used as the space kept
            // below the header text for the sort glyph.
            SortGlyphSize = TextRenderer.MeasureText(new string('►', 12), SortGlyphFont);
            cmbYesNo.ItemsAdd(new object[]{CommonTranslations.Yes + " ( " + CommonTranslations.Duration + " > 0:00 )", CommonTranslations.No + " ( " + CommonTranslations.Duration + " = 0:00 )", Translate("Egal", "Egal (alle Module)")});
            cmbYesNo.SelectedIndex = 0;
            dgvData.RowTemplate.Height = UserSettings.IconHeight + 4;
            dgvData.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            dgvData.AutoGenerateColumns = false;
            dgvData.ColumnDividerDoubleClickAutoSizeVisibleOnly = true;
            dgvData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            dgvData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCellsExceptHeader;
            dgvData.CellPainting += new DataGridViewCellPaintingEventHandler(dgvData_CellPainting);
            AddColumns();

            cmbFilter.AutoSizeing = true;
            DateTime dt;
            // Example: DateTime15 = 41 gives NullDate plus 615 minutes, converted to local time.
            dt = Globals.NullDate.AddMinutes((double)(DateTime15 * 15)).ToLocalTime();
            // The designer text holds {0}, {1} and {2}; the end is start plus 14 minutes, so a
            // slot starting 10:15 reads "zwischen 10:15 und 10:29".
            lblTitle1.Text = string.Format(lblTitle1.Text, dt.Date.ToShortDateString(), dt.ToString("HH:mm"), dt.AddMinutes(14).ToString("HH:mm"));

            this.dt = new DataSetDstatView.StatLog15ModulListDataTable();
            try
            {
                // A failure here is rethrown, so it leaves the Shown handler with no data bound
                // and the panel still hidden.
                Database.DstatView.taStatLog15ModulList.Fill(this.dt, SessionID, DateTime15);
            }
            catch
            {
                throw;
            }
            dgvData.DataSource = this.dt;
            dgvData.AutoResizeColumns();

            // layoutRestored is only set after the restore, so width changes raised by
            // AutoResizeColumns and the restore itself are not written back as user settings.
            UserSettings.RestoreDataGridView(dgvData, "FuhrparkauslastungModulList");
            layoutRestored = true;

            // Picks the filter whose field equals DataFieldName; if none matches, the first entry
            // is used, which is the PowerTime column because colModul is never added to the filter
            // list. Either assignment raises the handler that applies the row filter.
            for (int i=0; i<cmbFilter.Items.Count; ++i)
            {
                if (((FilterItem)cmbFilter.Items[i]).DataProperty == DataFieldName)
                {
                    cmbFilter.SelectedIndex = i;
                    break;
                }
            }
            if (cmbFilter.SelectedIndex == -1)
                cmbFilter.SelectedIndex = 0;

            // sortOrder holds the direction the next click on the module header will apply, so
            // after this ascending start the next click sorts descending.
            this.dt.DefaultView.Sort = "Name ASC";
            tableLayoutPanel1.Visible = true;
            colModul.HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.Ascending;
            sortOrder = ListSortDirection.Descending;
        }
        #endregion

        #region Darstellung

        /// <summary>
        /// Paints only real header cells: RowIndex -1 with ColumnIndex -1 would be the top-left
        /// corner, which keeps its default look.
        /// </summary>
        private void dgvData_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex == -1 && e.ColumnIndex >= 0)
            {
                string sortGlyph = "";
                switch (dgvData.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection)
                {
                    case System.Windows.Forms.SortOrder.Ascending:
                        sortGlyph = "◄";
                        break;
                    case System.Windows.Forms.SortOrder.Descending:
                        sortGlyph = "►";
                        break;
                }

                e.PaintBackground(e.ClipBounds, true);
                Rectangle columnRect = dgvData.GetColumnDisplayRectangle(e.ColumnIndex, true);
                Size size = TextRenderer.MeasureText(e.Value.ToString(), e.CellStyle.Font);
                // The header height only grows, to text width plus a tenth of SortGlyphSize.Width
                // plus 10; text 80 wide with SortGlyphSize.Width 150 needs 80 + 15 + 10 = 105.
                if (dgvData.ColumnHeadersHeight < size.Width + SortGlyphSize.Width/10 + 10)
                {
                    dgvData.ColumnHeadersHeight = size.Width + SortGlyphSize.Width / 10 + 10;
                }
                // After translating by the text width and rotating by -90 degrees, the drawing x
                // axis runs upward, so text is written bottom to top and the x value sets its
                // distance from the header's bottom edge.
                e.Graphics.TranslateTransform(0f, (float)size.Width);
                e.Graphics.RotateTransform(-90.0f);
                // The text starts a tenth of SortGlyphSize.Width above the header bottom, leaving
                // room for the glyph, and is centred across the column width.
                e.Graphics.DrawString(e.Value.ToString(), Font, Brushes.Black, new PointF(columnRect.Y - (dgvData.ColumnHeadersHeight - size.Width) + SortGlyphSize.Width / 10, columnRect.X + (columnRect.Width - size.Height) / 2));
                e.Graphics.DrawString(sortGlyph, SortGlyphFont, Brushes.DarkGray, new PointF(columnRect.Y - (dgvData.ColumnHeadersHeight - size.Width) - 1, columnRect.X + (columnRect.Width - SortGlyphSize.Height) / 2 + 1));
                // The transforms are undone in reverse order so that later painting on the same
                // Graphics is not rotated or shifted.
                e.Graphics.RotateTransform(90f);
                e.Graphics.TranslateTransform(0f, (float)(-size.Width));

                // Marks the cell as painted so the grid does not draw its horizontal header text
                // over the rotated one.
                e.Handled = true;
            }
        }

        #endregion

        #region Tabellenverwaltung

        /// <summary>
        /// Unlike the width handler this saves without checking layoutRestored.
        /// </summary>
        private void dgvData_ColumnStateChanged(object sender, DataGridViewColumnStateChangedEventArgs e)
        {
            UserSettings.SaveDataGridView(dgvData, "FuhrparkauslastungModulList");
        }

        private void dgvData_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (!layoutRestored)
                return;
            UserSettings.SaveDataGridView(dgvData, "FuhrparkauslastungModulList");
        }

        /// <summary>
        /// NotHeaderText is not used; the column is always visible and therefore always becomes a
        /// filter entry.
        /// </summary>
        private DataGridViewTextBoxColumn AddColumn(string HeaderText, string NotHeaderText, string DataPropertyName)
        {
            return AddColumn(HeaderText, DataPropertyName, true);
        }

        /// <summary>
        /// Only visible columns are offered in cmbFilter, so hidden columns such as Overflow and
        /// TimeError stay bound but cannot be filtered on. Name and DataPropertyName are both the
        /// table field name.
        /// </summary>
        private DataGridViewTextBoxColumn AddColumn(string HeaderText, string DataPropertyName, bool Visible)
        {
            if (Visible)
                cmbFilter.Items.Add(new FilterItem(HeaderText, DataPropertyName, true));
            DataGridViewTextBoxColumn newColumn = new DataGridViewTextBoxColumn();
            newColumn.Name = DataPropertyName;
            newColumn.HeaderText = HeaderText;
            newColumn.ReadOnly = true;
            newColumn.Visible = Visible;
            newColumn.DataPropertyName = DataPropertyName;
            newColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            newColumn.DefaultCellStyle.Padding = new Padding(0, 0, 5, 0);
            newColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            newColumn.HeaderCell.Style.Padding = new Padding(0, 0, -10, 0);
            newColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            newColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            dgvData.Columns.Add(newColumn);
            return newColumn;
        }

	    /// <summary>
	    /// colModul is added first, so it has index 0, which the formatting handler relies on to
	    /// skip it. It shows name and icon by looking up the row's ModulID Guid in the module table
	    /// of Database, and uses Programmatic sorting because the header click handler sorts by
	    /// Name.
	    /// </summary>
	    public void AddColumns()
	    {
	        colModul = new RwDataGridViewImageTextListColumn<Guid>();
	        colModul.Name = "ModulID";
	        colModul.HeaderText = CommonTranslations.Modul;
	        colModul.ReadOnly = true;
	        colModul.ImageList = Database == null ? null : Database.Icons.iListIcons;
	        colModul.DataTableExternal = Database == null ? null : Database.dsMekm3.Modules;
	        colModul.DataTableExternal_PropertyName_Text = "Name";
	        colModul.DataTableExternal_PropertyName_Icon = "Icon";
	        colModul.DataTableExternal_PropertyName_IconPrefixFalseValue = "X";
	        colModul.DataTableExternal_PropertyName_IconPrefixKey = "IsValid";
	        colModul.DataPropertyName = "ModulID";
	        colModul.HeaderCell.Style.Alignment = DataGridViewContentAlignment.BottomLeft;
	        colModul.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
	        colModul.SortMode = DataGridViewColumnSortMode.Programmatic;
	        dgvData.Columns.Add(colModul);

	        colPowerTime = AddColumn("Bestromt", "Nicht Bestromt", "PowerTime");
            // ViewCounterType decides which counter columns exist: UsedCounter drops the login
            // column, LoginTime drops both usage columns; with no Database all three are added.
            // The filter list follows the order of these calls.
            if (Database == null || Database.DsysConfig.ViewCounterType != ValsaRa.MekmDsysConfig.ViewCounterTypes.UsedCounter) colcolLoginTime = AddColumn("Eingeloggt", "Nicht Eingeloggt", "LoginTime");
            if (Database == null || Database.DsysConfig.ViewCounterType != ValsaRa.MekmDsysConfig.ViewCounterTypes.LoginTime)
            {
                colUsedTime = AddColumn("Nutzung", "Keine Nutzung", "UsedTime");
                colBLSUsedTime = AddColumn("Nutzung mit Beladung", "Keine Nutzung mit Beladung", "BLSUsedTime");
            }
            colCrashTime = AddColumn("Crash", "Kein Crash", "CrashTime");
            colCrashFlashTime = AddColumn("Blitzlampe", "Keine Blitzlampe", "CrashFlashTime");
            colGarageTime = AddColumn("Werkstatt", "Nicht Werkstatt", "GarageTime");
            colOverdueTime = AddColumn("Alarmabschaltung", "Keine Alarmabschaltung", "OverdueTime");
            colDataTime = AddColumn("Daten verfügbar", "Keine Daten verfügbar", "DataTime");
            colTimeCorrection = AddColumn("Uhr Stellen", "Nicht Uhr Stellen", "TimeCorrection");
            // This calls the bool overload, so "Overflow" is both header and field name, and the
            // column is hidden.
            colOverflow = AddColumn("Overflow", "Overflow", false);

            colTimeError = AddColumn("Zeitfehler", "TimeError", false);

            colELSPowerTime = AddColumn("ELS zu gering nach Neubestromen", "ELS OK nach Neubestromen", "ElektrolytLowPowerTime");
            colEvent1Time = AddColumn("Ereignis 1", "Kein Ereignis 1", "Event1Time");
            colEvent1UsedTime = AddColumn("Ereignis 1 Nutzung", "Kein Ereignis 1 Nutzung", "Event1UsedTime");
            colEvent2Time = AddColumn("Ereignis 2", "Kein Ereignis 2", "Event2Time");
            colEvent2UsedTime = AddColumn("Ereignis 2 Nutzung", "Kein Ereignis 2 Nutzung", "Event2UsedTime");
            colEvent1And2Time = AddColumn("Ereignis 1+2", "Kein Ereignis 1+2", "Event1And2Time");
            colEvent1And2UsedTime = AddColumn("Ereignis 1+2 Nutzung", "Kein Ereignis 1+2 Nutzung", "Event1And2UsedTime");
            // Takes the remaining width with Fill mode and is not sortable; the formatting handler
            // leaves it alone.
            colDummy = new DataGridViewTextBoxColumn();
            colDummy.Name = "Dummy";
            colDummy.HeaderText = "";
            colDummy.ReadOnly = true;
            colDummy.Visible = this.Visible;
            colDummy.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colDummy.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvData.Columns.Add(colDummy);
        }

        private RwDataGridViewImageTextListColumn<Guid> colModul;
        private DataGridViewTextBoxColumn colDataTime;
        private DataGridViewTextBoxColumn colOverflow;
        private DataGridViewTextBoxColumn colTimeCorrection;
        private DataGridViewTextBoxColumn colTimeError;
        private DataGridViewTextBoxColumn colGarageTime;
        private DataGridViewTextBoxColumn colOverdueTime;
        private DataGridViewTextBoxColumn colPowerTime;
        private DataGridViewTextBoxColumn colCrashTime;
        private DataGridViewTextBoxColumn colCrashFlashTime;
        private DataGridViewTextBoxColumn colcolLoginTime;
        private DataGridViewTextBoxColumn colUsedTime;
        private DataGridViewTextBoxColumn colBLSUsedTime;
        private DataGridViewTextBoxColumn colELSPowerTime;
        private DataGridViewTextBoxColumn colEvent1Time;
        private DataGridViewTextBoxColumn colEvent1UsedTime;
        private DataGridViewTextBoxColumn colEvent2Time;
        private DataGridViewTextBoxColumn colEvent2UsedTime;
        private DataGridViewTextBoxColumn colEvent1And2Time;
        private DataGridViewTextBoxColumn colEvent1And2UsedTime;
        private DataGridViewTextBoxColumn colDummy;
        private Font SortGlyphFont;
        private Size SortGlyphSize;
        private ListSortDirection sortOrder;
        private bool layoutRestored;

        /// <summary>
        /// Only the module column is sorted here, by setting DefaultView.Sort on Name; other
        /// columns use Automatic sort mode and are sorted by the grid itself. Exceptions are
        /// swallowed, leaving the current order.
        /// </summary>
        private void dgvData_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == colModul.Index)
                {
                    if (sortOrder == ListSortDirection.Ascending)
                    {
                        dt.DefaultView.Sort = "Name ASC";
                        colModul.HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.Ascending;
                        sortOrder = ListSortDirection.Descending;
                    }
                    else
                    {
                        dt.DefaultView.Sort = "Name DESC";
                        colModul.HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.Descending;
                        sortOrder = ListSortDirection.Ascending;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shared by both drop-downs. With filter PowerTime and the second yes/no entry the filter
        /// is "PowerTime = 0"; the third entry, or no selection, gives an empty filter and shows
        /// all rows.
        /// </summary>
        private void cmbFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbFilter.SelectedItem != null)
            {
                FilterItem filter = (FilterItem)cmbFilter.SelectedItem;
                switch (cmbYesNo.SelectedIndex)
                {
                    case 0:
                        dt.DefaultView.RowFilter = filter.DataProperty + " > 0";
                        break;
                    case 1:
                        dt.DefaultView.RowFilter = filter.DataProperty + " = 0";
                        break;
                    default:
                        dt.DefaultView.RowFilter = "";
                        break;
                }
            }
        }

        private void frmOnlineStatistikFuhrparkauslastungModulList_ResizeEnd(object sender, EventArgs e)
        {
            UserSettings.SaveWindowPosition(this);
        }

        /// <summary>
        /// Cells hold whole minutes shown as hours:minutes. Example: 135 gives minutes 15, then
        /// (135 - 15) / 60 = 2, shown as "2:15". Zero values are grey, others black, including when
        /// selected. A value Convert.ToInt32 cannot convert throws, is caught, and the cell keeps
        /// its raw value.
        /// </summary>
        private void dgvData_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex > 0 && e.ColumnIndex != colDummy.Index)
            {
                try
                {
                    int value = Convert.ToInt32(e.Value);
                    if (value == 0)
                        e.CellStyle.ForeColor = e.CellStyle.SelectionForeColor = Color.Gray;
                    else
                        e.CellStyle.ForeColor = e.CellStyle.SelectionForeColor = Color.Black;
                    int minutes = value % 60;
                    value -= minutes;
                    value /= 60;
                    e.Value = value.ToString() + ":" + minutes.ToString("00");
                    e.FormattingApplied = true;
                }
                catch
                {
                }
            }
        }

        #endregion

    }
}
