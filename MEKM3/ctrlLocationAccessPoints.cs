/*
 * Shows access-point MAC records per location in a read-only grid, filled from a table adapter
 * either for all locations or for the selected session of the location tree. Init builds the
 * columns and binds the grid once to dtView, whose default view hides deleted rows and sorts them.
 * RefreshData then loads the table fully or incrementally, using the highest timestamp saved on
 * the previous call. Cell formatting shows numbers as colon-separated hex MACs and dates as
 * date-time text; clicking the location header flips the sort, and a double click opens that row's
 * location.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValsaRa;
using System.Text.RegularExpressions;
using IxleRia.RwDataGridView;
using System.Runtime.InteropServices;

namespace MEKM3
{
    public partial class ctrlLocationAccessPoints : InitTransLocation
    {
        /// <summary>
        /// Set while RefreshData(bool) runs so the public override returns early instead of
        /// starting a second load; it is reset in finally even if a fill throws.
        /// </summary>
        private bool Updating;
        private ValsaRa.DataSetDxCenterView.nmLocationMacViewDataTable dtView = new ValsaRa.DataSetDxCenterView.nmLocationMacViewDataTable();
        private DataGridViewTextBoxColumn colLocation;
        private DataGridViewTextBoxColumn colLocationID;
        private DataGridViewTextBoxColumn colMac;
        private DataGridViewTextBoxColumn colMacNr;
        private DataGridViewTextBoxColumn colAdded;
        private DataGridViewTextBoxColumn colDummy;
        /// <summary>
        /// Highest row timestamp from the last refresh, or null before the first one, which forces
        /// a full load.
        /// </summary>
        private byte[] MaxTimestamp;

        public ctrlLocationAccessPoints()
        {
            // At runtime the components are built in Init instead; here they are built only for
            // pretranslation or the designer.
            if (MekmTranslator.MekmLanguages.PreTranslateAll || IsDesignMode)
            {
                InitializeComponent();
                if (MekmTranslator.MekmLanguages.PreTranslateAll)
                {
                    Translate();
                    Pretranslate();
                    AddColumns();
                    TranslateColumns(dgvAccessPoints.Columns);
                }
            }
        }

        private void Pretranslate()
        {
        }

        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            InitializeComponent();
            Translate(true);
            try
            {
                toolStrip1.ImageScalingSize = new Size(MekmUserSettings.UserSettings.IconHeight, MekmUserSettings.UserSettings.IconHeight);
                btnAddAccessPoint.Image = NorbeVex.ToolIcons.AccessPointNew.ToBitmap();
                btnRemoveAccessPoint.Image = NorbeVex.ToolIcons.Delete.ToBitmap();
                base.Init(Database, softwareUser);
                // Rows are icon height plus 4 pixels, e.g. 16 gives 20. Autosizing is off while
                // columns are added and set to DisplayedCells afterwards.
                dgvAccessPoints.RowTemplate.Height = (int)(MekmUserSettings.UserSettings.IconHeight + 4);
                dgvAccessPoints.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                dgvAccessPoints.AutoGenerateColumns = false;
                dgvAccessPoints.ColumnDividerDoubleClickAutoSizeVisibleOnly = true;
                AddColumns();
                TranslateColumns(dgvAccessPoints.Columns);
                dgvAccessPoints.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
                MekmUserSettings.UserSettings.RestoreDataGridView(dgvAccessPoints, "AccessPointsView");
                colDummy = new DataGridViewTextBoxColumn();
                colDummy.Name = "Dummy";
                colDummy.HeaderText = "";
                // Fill mode gives this empty, unsortable column the width left over by the data
                // columns.
                colDummy.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                colDummy.ReadOnly = true;
                colDummy.SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvAccessPoints.Columns.Add(colDummy);
                // The grid shows the table's DefaultView: rows with Deleted=0 only, by location
                // name, then newest first, then MAC.
                dtView.DefaultView.RowFilter = "Deleted=0";
                dtView.DefaultView.Sort = "LocationName ASC, Added DESC, Mac ASC";
                dgvAccessPoints.DataSource = dtView;
            }
            finally
            {
                ResumeAllLayout();
            }
        }

        /// <summary>
        /// Name equals the bound property name. AlignRight right-aligns the cells with 5 px right
        /// padding and the header with -10 px.
        /// </summary>
        private DataGridViewTextBoxColumn AddColumn(string Headertext, string DataPropertyName, bool Visible, bool AlignRight)
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            column.Name = DataPropertyName;
            column.HeaderText = Headertext;
            column.ReadOnly = true;
            column.Visible = Visible;
            column.DataPropertyName = DataPropertyName;
            if (AlignRight)
            {
                column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                column.DefaultCellStyle.Padding = new
                Padding(0, 0, 5, 0);
                column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                column.HeaderCell.Style.Padding = new
                Padding(0, 0, -10, 0);
            }
            dgvAccessPoints.Columns.Add(column);
            return column;
        }

        /// <summary>
        /// The hidden LocationID and MacNr columns keep those values in each row; the double-click
        /// handler reads LocationID from its column.
        /// </summary>
        private void AddColumns()
        {
            colLocation = AddColumn("Ort", "LocationName", true, false);
            colLocation.SortMode = DataGridViewColumnSortMode.Programmatic;
            colLocationID = AddColumn("", "LocationID", false, false);
            colMac = AddColumn("AccessPoint", "Mac", true, false);
            colMac.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colMacNr = AddColumn("", "MacNr", false, false);
            colAdded = AddColumn("hinzugefügt", "Added", true, false);
            colAdded.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
        }

        /// <summary>
        /// ForceReload is ignored: it always reloads fully, but only when activated and no refresh
        /// is running.
        /// </summary>
        public override void RefreshData(SoftwareUser softwareUser, bool ForceReload)
        {
            if (Updating)
            {
                return;
            }
            if (!Activated)
            {
                return;
            }
            RefreshData(true);
        }

        private void RefreshData(bool forceReload = false)
        {
            Updating = true;
            try
            {
                // Add needs exactly one selected location, Remove exactly one selected grid row.
                btnAddAccessPoint.Enabled = SelectedLocationRows != null && SelectedLocationRows.Count == 1;
                btnRemoveAccessPoint.Enabled = dgvAccessPoints.SelectedRows.Count == 1;
                var OldTimeStam = MaxTimestamp;
                // The new maximum is stored before loading, while the incremental fills below use
                // the previous value to fetch only newer rows.
                MaxTimestamp = Database.DxCenterView.taLocationMacView.GetMaxTimestamp();
                // The root means all sessions; otherwise the load is limited to the selected
                // SessionID. Each branch clears and refills when forced or on the first load.
                if (Main.GetMainTreeLocations.SelectedSession.RootSelected)
                {
                    if (forceReload || OldTimeStam == null)
                    {
                        dtView.Clear();
                        Database.DxCenterView.taLocationMacView.Fill(dtView);
                    }
                    else
                    {
                        // Without Clear, the table keeps its rows and the fetched rows are loaded
                        // on top of them.
                        Database.DxCenterView.taLocationMacView.FillByTimestamp(dtView, OldTimeStam);
                    }
                }
                else
                {
                    if (forceReload || OldTimeStam == null)
                    {
                        dtView.Clear();
                        Database.DxCenterView.taLocationMacView.FillBySession(dtView, Main.GetMainTreeLocations.SelectedSession.SessionID);
                    }
                    else
                    {
                        Database.DxCenterView.taLocationMacView.FillBySessionAndTimestamp(dtView, OldTimeStam, Main.GetMainTreeLocations.SelectedSession.SessionID);
                    }
                }
            }
            finally
            {
                Updating = false;
            }
        }

        private void tvAccessPoints_SelectionChanged(object sender, EventArgs e)
        {

        }

        private void btnAddAccessPoint_Click(object sender, EventArgs e)
        {

        }

        private void btnRemoveAccessPoint_Click(object sender, EventArgs e)
        {
        }

        private void dgvAccessPoints_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == colMac.Index)
            {
                // Null or DBNull is left to default formatting. The number becomes 12 zero-padded
                // uppercase hex digits split into six pairs, e.g. 255 gives 00:00:00:00:00:FF.
                if (e.Value != null && e.Value.GetType() != typeof(DBNull))
                {
                    Int64 mac = Convert.ToInt64(e.Value);
                    e.Value = Regex.Replace(mac.ToString("X12"), "(.{2})(.{2})(.{2})(.{2})(.{2})(.{2})", "$1:$2:$3:$4:$5:$6");
                    e.FormattingApplied = true;
                }
            }
            else if (e.ColumnIndex == colAdded.Index)
            {
                if (e.Value != null && e.Value.GetType() != typeof(DBNull))
                {
                    DateTime d = Convert.ToDateTime(e.Value);
                    // Short date plus long time in the current culture.
                    e.Value = d.ToShortDateString() + " " + d.ToLongTimeString();
                    e.FormattingApplied = true;
                }
            }
        }

        private void dgvAccessPoints_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The location column's sort mode is Programmatic, so sorting happens here: it toggles
            // between the default order and its full reverse, and any other sort string returns to
            // the default.
            if (e.ColumnIndex == colLocation.Index)
            {
                if (dtView.DefaultView.Sort.StartsWith("LocationName ASC"))
                {
                    dtView.DefaultView.Sort = "LocationName DESC, Added ASC, Mac DESC";
                }
                else
                {
                    dtView.DefaultView.Sort = "LocationName ASC, Added DESC, Mac ASC";
                }
            }
        }

        private void dgvAccessPoints_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row. The cast expects the hidden LocationID cell to hold
            // a Guid.
            if (e.RowIndex >= 0)
            {
                Guid LocationID = (Guid)(dgvAccessPoints.Rows[e.RowIndex].Cells[colLocationID.Index].Value);
                Main.Goto(ctrlMain.MainTrees.Locations, LocationID, ctrlMain.SubTabs.Properties);
            }
        }

    }

}
