/*
 * Shows and edits one page of a configurable field layout for user, module or battery records, as
 * a grid of field rows and bold group header rows read from parameters in Database.DsysConfig.
 * ShowData stores the database and, on its first call only, runs Init, which fills the grid for
 * the current Page, sorts it by stored row number and keeps a text snapshot of the page. The user
 * reorders rows, adds, renames or removes groups and renames the page, and each of these sets the
 * changed flag. WriteData compares the grid with the stored parameters and counts the differences,
 * but writes them and records a trace only when given a Step, so ChangeCount reuses it as a dry
 * run. The host moves rows between pages through CopyRows, XChangeRows, AddField, RemoveField and
 * the Late* methods, and handles the page move and delete events this control raises.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;

using IxleRia.RwDataGridView;
using IxleRia.SolreLin;
using MekmTranslator;
using ValsaRa;
using NorbeVex;

namespace MEKM3
{
    /// <summary>
    /// One instance per page; the host decides the page number through Page before calling
    /// ShowData.
    /// </summary>
    public class ctrlDbConfigFieldsPage : TransUserControl, SoftwareRightsAdjustable
    {
        /// <summary>
        /// Set on every ShowData call; all parameter reads and writes go through its DsysConfig, so
        /// it must be set before Init or WriteData run.
        /// </summary>
        private Mekm3Sql Database;

        public enum ExtraFieldSort { ExtraUserFields, ExtraModulFielsd, ExtraBatteryFields }
        private ExtraFieldSort extraFieldSort;
        /// <summary>
        /// Prefix letter "U", "M" or "B" chosen in Init; every parameter key built from an int ID
        /// or a page number begins with it, so the key builders give unprefixed keys before Init.
        /// </summary>
        private string extraFieldSortString;
        /// <summary>
        /// Dirty flag; WriteData returns 0 at once while it is false, and only WriteData with a
        /// non-null Step clears it.
        /// </summary>
        private bool changed;
        /// <summary>
        /// Widest text measured so far; Init starts it at six icon widths and later code only
        /// raises it, never lowers it.
        /// </summary>
        private int maxWidth;

        /// <summary>
        /// Adds the up/down panel width, its horizontal margin and 8 pixels, e.g. maxWidth 150,
        /// panel 26, margin 0+3 gives 187.
        /// </summary>
        public int MaxFieldWidth => maxWidth + tableLayoutPanelExtarUpDown.Width + tableLayoutPanelExtarUpDown.Margin.Horizontal + 8;

        /// <summary>
        /// Page text as read in Init, "Name:" then a blank line and "[Group]" per header and
        /// three-space-indented field names; used as the old value in the trace.
        /// </summary>
        private string oldPageConfig;
        private Font GroupFont;

        /// <summary>
        /// Static, so it is shared by all pages; EnablePageMoveButtons uses it to tell whether a
        /// page is the last one.
        /// </summary>
        public static int PageCount = 2;


        public ctrlDbConfigFieldsPage()
        {
            InitializeComponent();

            if (MekmLanguages.PreTranslateAll)
            {
                Translate();
                TranslateColumns(dgvExtraFields.Columns);
            }

            // Bold variant of the grid font, used both to measure group header widths and to draw
            // them in dgv_CellFormatting.
            GroupFont = new Font(dgvExtraFields.DefaultCellStyle.Font, FontStyle.Bold);

            toolBar.ImageScalingSize = MekmUserSettings.UserSettings.IconSize;

            btnExtraGroupAdd.Image = NorbeVex.ToolIcons.ExtraGroupNew.ToBitmap();
            btnExtraGroupEdit.Image = NorbeVex.ToolIcons.ExtraGroupEdit.ToBitmap();
            btnExtraGroupRemove.Image = NorbeVex.ToolIcons.ExtraGroupDelete.ToBitmap();

            btnPageMoveLeft.Image = RessourceIcons.ArrowLeft.ToBitmap();
            btnPageMoveRight.Image = RessourceIcons.ArrowRight.ToBitmap();
            btnPageDelete.Image = RessourceIcons.Delete.ToBitmap();
        }

        protected override void PreTranslate()
        {
        }

        /// <summary>
        /// Int IDs are extra-field indexes and get the prefix, e.g. sort "M" and 3 give "M3";
        /// string IDs are standard-field parameter names used as they are.
        /// </summary>
        private string GetParamName(object ParamNameID)
        {
            if (ParamNameID is int) return extraFieldSortString + ((int)ParamNameID).ToString();
            return ParamNameID.ToString();
        }
        /// <summary>
        /// Key of the stored page number, e.g. "M3Page" or "chkViewModulModelPage".
        /// </summary>
        private string GetParamName_Page(object ParamNameID)
        {
            if (ParamNameID is int) return extraFieldSortString + ((int)ParamNameID).ToString() + "Page";
            return ParamNameID.ToString() + "Page";
        }
        /// <summary>
        /// Key of the stored row position, e.g. "M3Row".
        /// </summary>
        private string GetParamName_RowNum(object ParamNameID)
        {
            if (ParamNameID is int) return extraFieldSortString + ((int)ParamNameID).ToString() + "Row";
            return ParamNameID.ToString() + "Row";
        }
        private string GetManualColumn_OnMainPage(object ParamNameID)
        {
            if (ParamNameID is int) return "DbConfigStr_" + extraFieldSortString + "ShowOnMainPage" + ((int)ParamNameID).ToString();
            return "DbConfigStr_" + ParamNameID.ToString() + "MainPage";
        }
        private string GetManualColumn_RowNum(object ParamNameID)
        {
            if (ParamNameID is int) return "DbConfigStr_" + extraFieldSortString + ((int)ParamNameID).ToString() + "Row";
            return "DbConfigStr_" + ParamNameID.ToString() + "Row";
        }

        /// <summary>
        /// Adds the field only if its visibility parameter (default DefaultVisible) is true and its
        /// stored page (default 1) equals this page, so never-placed standard fields land on page
        /// 1.
        /// </summary>
        private void AddStdField(string ParamNameID, bool DefaultVisible, string Text)
        {
            if (Database.DsysConfig.GetParamValueBool(ParamNameID, DefaultVisible) && Database.DsysConfig.GetParamValueInt(GetParamName_Page(ParamNameID), 1) == page)
            {
                int w = TextRenderer.MeasureText(Text, dgvExtraFields.Font).Width;
                if (w > maxWidth) maxWidth = w;

                // A missing row number defaults to the current row count, so unplaced fields sort
                // after those added before them.
                int r = Database.DsysConfig.GetParamValueInt(GetParamName_RowNum(ParamNameID), dgvExtraFields.RowCount);
                // Cell order is display text, stored row number, ID, matching the three columns
                // built in InitializeComponent.
                dgvExtraFields.Rows.Add(@Text, r, ParamNameID);
            }
        }

        /// <summary>
        /// The field name comes from its parameter; only index 0 outside light mode gets example
        /// text as default, and blank names are skipped, so unnamed extra fields appear on no page.
        /// </summary>
        private void AddExtraField(int index)
        {
            string em = "";
            if (!GlobalVersion.LightMode && index == 0) em = CommonTranslations.ExtraFieldExample;

            string extraUserName = Database.DsysConfig.GetParamValueString(GetParamName(index), em);
            if (!string.IsNullOrWhiteSpace(extraUserName) && Database.DsysConfig.GetParamValueInt(GetParamName_Page(index), 1) == page)
            {
                int w = TextRenderer.MeasureText(extraUserName, dgvExtraFields.Font).Width;
                if (w > maxWidth) maxWidth = w;

                int r = Database.DsysConfig.GetParamValueInt(GetParamName_RowNum(index), dgvExtraFields.RowCount);
                dgvExtraFields.Rows.Add(@extraUserName, r, index);
            }
        }

        /// <summary>
        /// The groups parameter holds entries split by newline or '|', each a row number and a name
        /// split by tab or ';'. For "2\tEngine|5;Tyres" it adds headers "Engine" at sort key 2 and
        /// "Tyres" at 5; entries not giving exactly two parts are ignored and an unreadable number
        /// becomes 0.
        /// </summary>
        private void AddGroups()
        {
            string groups = Database.DsysConfig.GetParamValueString(extraFieldSortString + "XGroups" + page.ToString(), "");
            if (!string.IsNullOrWhiteSpace(groups))
            {
                foreach (string groupRow in groups.Split('\n', '|'))
                {
                    string[] g = groupRow.Split('\t', ';');
                    if (g.Length == 2)
                    {
                        int w = TextRenderer.MeasureText(g[1].Trim(), GroupFont).Width;
                        if (w > maxWidth) maxWidth = w;
                        int r = 0; int.TryParse(g[0], out r);
                        // The leading tab marks the text as a header for formatting and editing,
                        // and the ID "Groups" tells header rows apart from field rows everywhere
                        // else.
                        int i = dgvExtraFields.Rows.Add("\t" + g[1].Trim(), r, "Groups");
                        dgvExtraFields.Rows[i].DefaultCellStyle.BackColor = Color.Gainsboro;
                        dgvExtraFields.Rows[i].DefaultCellStyle.SelectionBackColor = Color.SteelBlue;
                    }
                }
            }
        }

        /// <summary>
        /// 0 is the main page with a fixed name and no move or delete; extra pages are numbered
        /// from 1. Init filters rows by this value, so it must be set before ShowData.
        /// </summary>
        private int page;

        private void Init(ExtraFieldSort extraFieldSort, SoftwareUser softwareUser)
        {
            // Hidden while the grid fills; tmrSetVisible shows it again once layout is done.
            Visible = false;

            Translate();
            TranslateColumns(dgvExtraFields.Columns);


            tableLayoutPanel2.SuspendLayout();

            // Resets the width floor to six icon widths before any text is measured.
            maxWidth = 6 * MekmUserSettings.UserSettings.IconSize.Width;

            this.extraFieldSort = extraFieldSort;

            switch (extraFieldSort)
            {
                case ExtraFieldSort.ExtraUserFields:
                    extraFieldSortString = "U";
                    AddStdField("chkViewUserCompany", true, CommonTranslations.Company);
                    AddStdField("chkViewUserDepartment", true, CommonTranslations.Department);
                    AddStdField("chkViewUserPhone", false, CommonTranslations.Phone);
                    AddStdField("chkViewUserMobilePhone", false, CommonTranslations.MobilePhone);
                    AddStdField("chkViewUserEMail", false, CommonTranslations.Email);
                    AddStdField("chkViewUserDescription2", true, CommonTranslations.Description + " 2");
                    // One call per configured extra-field slot; AddExtraField drops those with no
                    // name or on another page.
                    for (int id = 0; id < MekmDatabaseSettings.DatabaseSettins.UserExtraFields.FieldNames.Length; id++)
                        AddExtraField(id);
                    break;

                case ExtraFieldSort.ExtraModulFielsd:
                    extraFieldSortString = "M";
                    AddStdField("chkViewModulManufacturer", true, CommonTranslations.Manufacturer);
                    AddStdField("chkViewModulModel", true, CommonTranslations.Model);
                    AddStdField("chkViewModulLiftPole", true, CommonTranslations.LiftPole);
                    AddStdField("chkViewModulForkRake", true, CommonTranslations.ForkRake);
                    AddStdField("chkViewModulAccessoryEquipment", true, CommonTranslations.Accessory);
                    AddStdField("chkViewModulTireFront", true, CommonTranslations.TireFront);
                    AddStdField("chkViewModulTireRear", true, CommonTranslations.TireRear);
                    AddStdField("chkViewModulDescription2", true, CommonTranslations.Description + " 2");
                    for (int id = 0; id < MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.FieldNames.Length; id++)
                        AddExtraField(id);
                    break;

                case ExtraFieldSort.ExtraBatteryFields:
                    extraFieldSortString = "B";
                    AddStdField("chkViewBatCompany", true, CommonTranslations.Company);
                    AddStdField("chkViewBatDepartment", true, CommonTranslations.Department);
                    AddStdField("chkViewBatDescription2", true, CommonTranslations.Description + " 2");
                    for (int id = 0; id < MekmDatabaseSettings.DatabaseSettins.BatteryExtraFields.FieldNames.Length; id++)
                        AddExtraField(id);
                    break;

                default:
                    throw new ArgumentException("Unknown ExtraFieldSort");
            }

            // Tag keeps the stored name ("" if none) while Text may show a default, so WriteData
            // detects a rename by comparing the two; page 0 is read-only and never saved.
            if (page == 0)
            {
                txtName.ReadOnly = true;
                txtName.Tag = txtName.Text = CommonTranslations.MainPage + " (" + CommonTranslations.Properties + ")";
            }
            else if (page == 1)
            {
                txtName.Tag = Database.DsysConfig.GetParamValueString(extraFieldSortString + "XPageName1", "");
                txtName.Text = Database.DsysConfig.GetParamValueString(extraFieldSortString + "XPageName1", CommonTranslations.ExtraField);
            }
            else
            {
                txtName.Tag = Database.DsysConfig.GetParamValueString(extraFieldSortString + "XPageName" + page.ToString(), "");
                txtName.Text = Database.DsysConfig.GetParamValueString(extraFieldSortString + "XPageName" + page.ToString(),
                    CommonTranslations.ExtraField + " " + page.ToString());
            }
            // Groups are added after the fields so the sort below can interleave them by their
            // stored row numbers.
            AddGroups();

            // Restores the saved order, because field row numbers and group positions share one
            // numbering written from grid indexes by WriteData.
            dgvExtraFields.Sort(colExtraPageOriginalNum, ListSortDirection.Ascending);
            dgvExtraFields.ClearSelection();

            StringBuilder readedPage = new StringBuilder();
            if (!string.IsNullOrWhiteSpace(txtName.Tag?.ToString()))
                readedPage.AppendLine(txtName.Tag.ToString() + ":");

            foreach (DataGridViewRow row in dgvExtraFields.Rows)
            {
                // Relies on every row having a non-null ID, as every Rows.Add in this class
                // supplies one.
                if (row.Cells[colExtraPageParamNameID.Index].Value.ToString() == "Groups")
                {
                    // only header
                    readedPage.AppendLine();
                    readedPage.AppendLine("[" + row.Cells[colExtraPageName.Index].Value.ToString().Trim() + "]");
                }
                else
                {
                    readedPage.AppendLine("   " + row.Cells[colExtraPageName.Index].Value.ToString().Trim());
                }
            }
            oldPageConfig = readedPage.ToString().Trim('\r', '\n');

            // The main page cannot be moved or deleted, so its page buttons are hidden, not just
            // disabled.
            if (page == 0)
            {
                btnPageMoveLeft.Visible = false;
                btnPageMoveRight.Visible = false;
                btnPageDelete.Visible = false;
            }
            else EnablePageMoveButtons();

            Dock = DockStyle.Fill;

            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();

            // Tick stops the timer first, so it shows the control exactly once.
            tmrSetVisible.Start();
        }

        /// <summary>
        /// Only the page that gets focus enables adding groups; ClearSelection disables it again.
        /// </summary>
        private void ctrlDbConfigFieldsPage_Enter(object sender, EventArgs e)
        {
            btnExtraGroupAdd.Enabled = mayEdit;
        }

        private void ctrlDbConfigFieldsPage_Leave(object sender, EventArgs e)
        {
        }

        private void tmrSetVisible_Tick(object sender, EventArgs e)
        {
            tmrSetVisible.Stop();

            Visible = true;
        }

        private bool deleted;
        public bool Deleted { get { return deleted; } set { deleted = value; } }

        /// <summary>
        /// Page buttons depend on the position, so after the first show a renumbered page updates
        /// them at once.
        /// </summary>
        public int Page
        {
            get { return page; }
            set
            {
                page = value;
                if (shown)
                    EnablePageMoveButtons();
            }
        }

        /// <summary>
        /// Setting the name from outside marks the page dirty even before it is shown.
        /// </summary>
        public string PageName { get { return txtName.Text; } set { txtName.Text = value; changed = true; } }

        private bool shown;

        /// <summary>
        /// Later calls only swap the database and return; the grid is built once. Clearing
        /// initializing lets SetSoftwareRights act on the buttons from now on.
        /// </summary>
        public void ShowData(Mekm3Sql Database, ExtraFieldSort extraFieldSort, SoftwareUser softwareUser)
        {
            this.Database = Database;

            if (shown) return;
            tableLayoutPanel2.SuspendLayout();
            SuspendLayout();

            Init(extraFieldSort, softwareUser);

            shown = true;
            initializing = false;

            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            ResumeLayout(false);

            dgvExtraFields.ClearSelection();
            btnExtraDown.Enabled = btnExtraUp.Enabled = false;
        }
        /// <summary>
        /// Dry run: with a null step WriteData counts differences without writing, and returns 0
        /// whenever the page is not marked changed.
        /// </summary>
        public int ChangeCount => WriteData(null);

        /// <summary>
        /// Counts one change for a renamed extra page, one per field whose row number or page
        /// differs from storage, and one if the group list differs; writes happen only when Step is
        /// non-null.
        /// </summary>
        public int WriteData(MekmDt.ManualStep Step)
        {
            if (!changed) return 0;
            StringBuilder manualPage = new StringBuilder();
            int changeCount = 0;

            if (page > 0)
            {
                if ((txtName.Tag?.ToString() ?? "") != txtName.Text)
                {
                    if (Step != null) Database.DsysConfig.SetParamValue(extraFieldSortString + "XPageName" + page.ToString(), txtName.Text, false);
                    changeCount++;

                }
            }

            // A deleted page gets no name header in the trace text, only its rows.
            if (!Deleted) manualPage.AppendLine(txtName.Text + ":");

            StringBuilder groups = new StringBuilder();
            foreach (DataGridViewRow row in dgvExtraFields.Rows)
            {
                object id = row.Cells[colExtraPageParamNameID.Index].Value;
                if (id.ToString() == "Groups")
                {
                    // The cell value already starts with a tab, so index 3 and "\tEngine" give
                    // "3\tEngine", the form AddGroups parses back.
                    groups.Append(row.Index.ToString() + row.Cells[colExtraPageName.Index].Value.ToString() + '\n');

                    manualPage.AppendLine();
                    manualPage.AppendLine("[" + row.Cells[colExtraPageName.Index].Value.ToString().Trim() + "]");
                }
                else
                {
                    // The hidden column holds the stored row number, or -1 for rows added in this
                    // session, so moved and new rows always count here.
                    if ((int)row.Cells[colExtraPageOriginalNum.Index].Value != row.Index)
                    {
                        if (Step != null)
                        {
                            Database.DsysConfig.SetParamValue(GetParamName_RowNum(id), row.Index.ToString(), false);
                            // After writing, the hidden number matches the index, so the next call
                            // no longer counts this row.
                            row.Cells[colExtraPageOriginalNum.Index].Value = row.Index;
                        }
                        changeCount++;
                    }

                    // Default 1 matches the default used when loading, so fields never saved count
                    // only when shown on a page other than 1.
                    if (Database.DsysConfig.GetParamValueInt(GetParamName_Page(id), (id is string ? 1 : 1)) != page)
                    {
                        if (Step != null) Database.DsysConfig.SetParamValue(GetParamName_Page(id), page.ToString(), false);
                        changeCount++;
                    }

                    manualPage.AppendLine("   " + row.Cells[colExtraPageName.Index].Value.ToString().Trim());
                }
            }
            // ... Groups ....
            string oldGroups = Database.DsysConfig.GetParamValueString(extraFieldSortString + "XGroups" + page.ToString(), "");
            // Drops the trailing newline so an unchanged list compares equal to the stored one; no
            // groups gives "", equal to a missing parameter.
            string newGroups = groups.ToString().TrimEnd('\n');
            if (oldGroups != newGroups)
            {
                if (Step != null) Database.DsysConfig.SetParamValue(extraFieldSortString + "XGroups" + page.ToString(), newGroups, false);
                changeCount++;
            }

            if (Step != null)
            {
                // The trace key holds prefix and page number, with the Init snapshot as old value
                // and the rebuilt text as new.
                if (changeCount > 0) Step.AddManualTrace("DbConfigStr_" + extraFieldSortString + "XPage" + page.ToString(), Guid.Empty,
                    oldPageConfig, manualPage.ToString().Trim('\r', '\n'));
                changed = false;
            }

            return changeCount;
        }

        /// <summary>
        /// Renames the first row with a matching ID and widens maxWidth; object.Equals compares
        /// boxed ints by value. It does not mark the page changed and returns whether a row was
        /// found.
        /// </summary>
        public bool LateChangeField(string Text, object ParamNameID)
        {
            foreach (DataGridViewRow row in dgvExtraFields.Rows)
            {
                if (object.Equals(row.Cells[colExtraPageParamNameID.Index].Value, ParamNameID))
                {
                    row.Cells[colExtraPageName.Index].Value = Text;

                    int w = TextRenderer.MeasureText(Text, dgvExtraFields.Font).Width;
                    if (w > maxWidth) maxWidth = w;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// An existing row is only renamed; a new row gets -1 as row number so WriteData saves both
        /// its row and page.
        /// </summary>
        public void LateAddField(string Text, object ParamNameID)
        {
            // prüfen ob bereits vorhanden
            foreach (DataGridViewRow row in dgvExtraFields.Rows)
            {
                if (object.Equals(row.Cells[colExtraPageParamNameID.Index].Value, ParamNameID))
                {
                    row.Cells[colExtraPageName.Index].Value = Text;
                    return;
                }
            }

            dgvExtraFields.Rows.Add(Text, -1, ParamNameID);

            int width = TextRenderer.MeasureText(Text, dgvExtraFields.Font).Width;
            if (width > maxWidth) maxWidth = width;

            EnablePageMoveButtons();

            changed = true;
        }

        /// <summary>
        /// Copies the text from column 0, which keeps a header's leading tab, and the ID from a row
        /// of another page; the new row gets -1 and default row colours.
        /// </summary>
        public void AddField(DataGridViewRow row)
        {
            dgvExtraFields.Rows.Add(row.Cells[0].Value?.ToString() ?? "", -1, row.Cells[colExtraPageParamNameID.Index].Value);
            dgvExtraFields.ClearSelection();

            EnablePageMoveButtons();

            changed = true;
        }

        /// <summary>
        /// Removes only the first row with a matching ID and does nothing if none matches.
        /// </summary>
        public void LateRemoveField(object ParamNameID)
        {
            foreach (DataGridViewRow row in dgvExtraFields.Rows)
            {
                if (row.Cells[colExtraPageParamNameID.Index].Value.Equals(ParamNameID))
                {
                    dgvExtraFields.Rows.Remove(row);
                    changed = true;

                    EnablePageMoveButtons();

                    return;
                }
            }
        }

        /// <summary>
        /// Ignores rows of other grids. The row now at the removed index is selected, or the last
        /// row if the removed one was last, and SelectionChanged is raised for the host.
        /// </summary>
        public void RemoveField(DataGridViewRow row)
        {
            if (row.DataGridView != dgvExtraFields) return;
            int nextSelRow = row.Index;

            dgvExtraFields.Rows.Remove(row);

            if (dgvExtraFields.Rows.Count > nextSelRow) dgvExtraFields.Rows[nextSelRow].Selected = true;
            else if (dgvExtraFields.Rows.Count > 0) dgvExtraFields.Rows[dgvExtraFields.Rows.Count - 1].Selected = true;

            EnablePageMoveButtons();

            SelectionChanged?.Invoke(this, EventArgs.Empty);
            changed = true;
        }

        public DataGridViewRow SelectedRow
        {
            get
            {
                // MultiSelect is off, so at most one row is selected.
                if (dgvExtraFields.SelectedRows.Count > 0) return dgvExtraFields.SelectedRows[0]; else return null;
            }
        }

        public event EventHandler SelectionChanged;

        /// <summary>
        /// Up and down are enabled only where a move is possible and editing is allowed; group edit
        /// and remove only for header rows. The event is then passed on to the host.
        /// </summary>
        private void dgvExtraFields_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvExtraFields.SelectedRows.Count > 0)
            {
                btnExtraUp.Enabled = mayEdit && dgvExtraFields.SelectedRows[0].Index > 0;
                btnExtraDown.Enabled = mayEdit && dgvExtraFields.SelectedRows[0].Index < dgvExtraFields.RowCount - 1;

                if (dgvExtraFields.SelectedRows[0].Cells[colExtraPageParamNameID.Index].Value.ToString() == "Groups")
                    btnExtraGroupEdit.Enabled = btnExtraGroupRemove.Enabled = mayEdit;
                else
                    btnExtraGroupEdit.Enabled = btnExtraGroupRemove.Enabled = false;
            }
            else
                btnExtraGroupEdit.Enabled = btnExtraGroupRemove.Enabled =
                    btnExtraDown.Enabled = btnExtraUp.Enabled = false;

            SelectionChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Also disables adding groups, which the control's Enter handler turns back on.
        /// </summary>
        public void ClearSelection()
        {
            dgvExtraFields.ClearSelection();
            btnExtraDown.Enabled = btnExtraUp.Enabled =
                btnExtraGroupEdit.Enabled = btnExtraGroupRemove.Enabled = false;
            btnExtraGroupAdd.Enabled = false;
        }

        /// <summary>
        /// Moves the row up by removing and reinserting it, e.g. index 3 goes to 2; its hidden
        /// number stays, so WriteData sees the move. Selecting a cell selects the full row and
        /// refreshes the buttons.
        /// </summary>
        private void btnExtraUp_Click(object sender, EventArgs e)
        {
            if (dgvExtraFields.SelectedRows.Count > 0)
            {
                int i = dgvExtraFields.SelectedRows[0].Index;
                if (i > 0)
                {
                    changed = true;
                    DataGridViewRow row = dgvExtraFields.Rows[i];
                    dgvExtraFields.Rows.RemoveAt(i);
                    dgvExtraFields.Rows.Insert(i - 1, row);
                    dgvExtraFields.Rows[i - 1].Cells[0].Selected = true;
                }
            }

        }

        /// <summary>
        /// Mirror of the move up, e.g. index 3 goes to 4 if at least five rows exist.
        /// </summary>
        private void btnExtraDown_Click(object sender, EventArgs e)
        {
            if (dgvExtraFields.SelectedRows.Count > 0)
            {
                int i = dgvExtraFields.SelectedRows[0].Index;
                if (i < dgvExtraFields.RowCount - 1)
                {
                    changed = true;
                    DataGridViewRow row = dgvExtraFields.Rows[i];
                    dgvExtraFields.Rows.RemoveAt(i);
                    dgvExtraFields.Rows.Insert(i + 1, row);
                    dgvExtraFields.Rows[i + 1].Cells[0].Selected = true;
                }
            }
        }

        /// <summary>
        /// Left needs page 2 or more so page 1 never moves onto the main page; right needs 1 to
        /// PageCount-2. With PageCount 4, page 1 moves right only, page 2 both ways, page 3 left
        /// only; delete needs an empty page.
        /// </summary>
        public void EnablePageMoveButtons()
        {
            btnPageMoveLeft.Enabled = mayEdit && !(page < 2);
            btnPageMoveRight.Enabled = mayEdit && page > 0 && page < PageCount - 1;

            btnPageDelete.Enabled = mayEdit && dgvExtraFields.RowCount == 0;
        }

        private bool mayEdit = true;
        private bool initializing = true;

        /// <summary>
        /// A null user or an admin may edit; otherwise the global edit right decides. Before
        /// ShowData only the flag is set, later a denied right also disables up and down.
        /// </summary>
        public void SetSoftwareRights(SoftwareUser softwareUser)
        {
            if (softwareUser == null || softwareUser.IsAdmin)
                mayEdit = true;
            else
                mayEdit = softwareUser.HasGlobalRight(SoftwareUser.GlobalRightNames.DbConfigEdit);

            if (initializing) return;

            if (!mayEdit)
            {
                btnExtraDown.Enabled = btnExtraUp.Enabled = false;
            }
        }

        /// <summary>
        /// Changes only what is shown; the stored value keeps its tab. Headers lose the tab and
        /// turn bold, field names are indented two spaces, e.g. "\tEngine" shows as "Engine" and
        /// "Serial" as "  Serial".
        /// </summary>
        private void dgv_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == 0)
            {
                if (e.Value.ToString().StartsWith("\t"))
                {
                    e.Value = e.Value.ToString().Substring(1);
                    e.CellStyle.Font = GroupFont;
                    e.FormattingApplied = true;
                }
                else
                {
                    e.Value = "  " + e.Value.ToString();
                    e.FormattingApplied = true;
                }
            }
        }



        /// <summary>
        /// The grid edits only by code, so a second click on the already current header cell starts
        /// renaming it.
        /// </summary>
        private void dgvExtraFields_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == 0)
            {
                DataGridView dgv = sender as DataGridView;
                DataGridViewCell cell = dgv.Rows[e.RowIndex].Cells[0];

                if (dgv.Rows[e.RowIndex].Cells[colExtraPageParamNameID.Index].Value.ToString() == "Groups"
                    && dgv.SelectedRows.Count > 0 && dgv.CurrentCell == cell)
                    dgv.BeginEdit(true);
            }
        }

        /// <summary>
        /// Inserts a new header above the selected row, or appends it if nothing is selected,
        /// styles it like loaded headers and opens the editor at once.
        /// </summary>
        private void btnExtraGroupAdd_Click(object sender, EventArgs e)
        {
            int index;
            if (dgvExtraFields.SelectedRows.Count > 0)
            {
                index = dgvExtraFields.SelectedRows[0].Index;
                dgvExtraFields.Rows.Insert(index, "\t" + Translate("NewGroup", "Neue Gruppierung"), -1, "Groups");
            }
            else
            {
                index = dgvExtraFields.Rows.Add("\t" + Translate("NewGroup", "Neue Gruppierung"), -1, "Groups");
            }
            changed = true;
            dgvExtraFields.Rows[index].DefaultCellStyle.BackColor = Color.Gainsboro;
            dgvExtraFields.Rows[index].DefaultCellStyle.SelectionBackColor = Color.SteelBlue;
            DataGridViewCell cell = dgvExtraFields.Rows[index].Cells[0];
            cell.Style.Font = GroupFont;
            dgvExtraFields.CurrentCell = cell;
            dgvExtraFields.BeginEdit(true);
        }

        private void btnExtraGroupEdit_Click(object sender, EventArgs e)
        {
            if (dgvExtraFields.SelectedRows.Count > 0 && dgvExtraFields.SelectedRows[0].Cells[colExtraPageParamNameID.Index].Value.ToString() == "Groups")
            {
                dgvExtraFields.CurrentCell = dgvExtraFields.SelectedRows[0].Cells[0];
                dgvExtraFields.BeginEdit(true);
                changed = true;
            }
        }

        /// <summary>
        /// Goes through RemoveField so selection, buttons and the dirty flag update the same way as
        /// for host removals.
        /// </summary>
        private void btnExtraGroupRemove_Click(object sender, EventArgs e)
        {
            if (dgvExtraFields.SelectedRows.Count > 0 && dgvExtraFields.SelectedRows[0].Cells[colExtraPageParamNameID.Index].Value.ToString() == "Groups")
                RemoveField(dgvExtraFields.SelectedRows[0]);
        }

        /// <summary>
        /// Rebuilds the value with exactly one leading tab, e.g. "Engine" or "\t\tEngine" both
        /// become "\tEngine", so the row stays a header after any edit.
        /// </summary>
        private void dgvExtraFields_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == 0)
            {
                dgvExtraFields.Rows[e.RowIndex].Cells[0].Value = "\t" + dgvExtraFields.Rows[e.RowIndex].Cells[0].Value.ToString().TrimStart('\t');
                changed = true;
            }
        }

        /// <summary>
        /// Only header rows may be edited; field names come from the stored configuration.
        /// </summary>
        private void dgvExtraFields_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (dgvExtraFields.Rows[e.RowIndex].Cells[colExtraPageParamNameID.Index].Value.ToString() != "Groups")
                e.Cancel = true;
        }

        /// <summary>
        /// Init sets the name before shown is true, so loading does not mark the page changed.
        /// </summary>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            if (shown)
                changed = true;
        }

        /// <summary>
        /// The control only raises these; the host reorders or removes pages and resets Page.
        /// </summary>
        public event EventHandler PageMoveLeft;
        public event EventHandler PageMoveRight;
        public event EventHandler PageRemove;

        private void btnPageMoveLeft_Click(object sender, EventArgs e)
        {
            PageMoveLeft?.Invoke(this, e);
        }

        private void btnPageMoveRight_Click(object sender, EventArgs e)
        {
            PageMoveRight?.Invoke(this, e);
        }

        private void btnPageDelete_Click(object sender, EventArgs e)
        {
            PageRemove?.Invoke(this, e);
        }

        public class InternalRow
        {
            public string Text;
            public object ID;

            public InternalRow(string Text, object ID)
            {
                this.Text = Text;
                this.ID = ID;
            }

            public override string ToString()
            {
                return ID.ToString() + ":" + Text;
            }
        }

        /// <summary>
        /// The list holds this grid's own row objects, not copies.
        /// </summary>
        public List<DataGridViewRow> CopyRows()
        {
            List<DataGridViewRow> result = new List<DataGridViewRow>();
            foreach (DataGridViewRow row in dgvExtraFields.Rows)
                result.Add(row);
            return result;
        }
        /// <summary>
        /// Rebuilds the grid from the given rows' text and ID, with -1 as row number so everything
        /// is saved as new; a null list leaves the page empty.
        /// </summary>
        public void XChangeRows(List<DataGridViewRow> rows)
        {
            dgvExtraFields.Rows.Clear();
            if (rows != null)
                foreach (DataGridViewRow row in rows)
                    dgvExtraFields.Rows.Add(row.Cells[0].Value?.ToString() ?? "", -1, row.Cells[colExtraPageParamNameID.Index].Value);
            dgvExtraFields.ClearSelection();

            EnablePageMoveButtons();

            changed = true;
        }

        private IContainer components;
        private Timer tmrSetVisible;
        private TableLayoutPanel tableLayoutPanel2;
        private Button btnExtraUp;
        private Button btnExtraDown;
        private RwDataGridView dgvExtraFields;
        private DataGridViewTextBoxColumn colExtraPageName;
        private DataGridViewTextBoxColumn colExtraPageOriginalNum;
        private DataGridViewTextBoxColumn colExtraPageParamNameID;
        private TableLayoutPanel tableLayoutPanelExtarUpDown;
        private RwToolStrip toolBar;
        private ToolStripButton btnExtraGroupAdd;
        private ToolStripButton btnExtraGroupEdit;
        private ToolStripButton btnExtraGroupRemove;
        private TextBox txtName;
        private ToolStripButton btnPageDelete;
        private ToolStripButton btnPageMoveRight;
        private ToolStripButton btnPageMoveLeft;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid columns are added in the order name, stored row number, ID, which every
        /// Rows.Add and Insert in this class relies on; the last two are hidden.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle nameStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ctrlDbConfigFieldsPage));
            tmrSetVisible = new Timer(components);
            tableLayoutPanel2 = new TableLayoutPanel();
            dgvExtraFields = new RwDataGridView();
            colExtraPageName = new DataGridViewTextBoxColumn();
            colExtraPageOriginalNum = new DataGridViewTextBoxColumn();
            colExtraPageParamNameID = new DataGridViewTextBoxColumn();
            toolBar = new RwToolStrip();
            btnExtraGroupAdd = new ToolStripButton();
            btnExtraGroupEdit = new ToolStripButton();
            btnExtraGroupRemove = new ToolStripButton();
            btnPageDelete = new ToolStripButton();
            btnPageMoveRight = new ToolStripButton();
            btnPageMoveLeft = new ToolStripButton();
            txtName = new TextBox();
            tableLayoutPanelExtarUpDown = new TableLayoutPanel();
            btnExtraDown = new Button();
            btnExtraUp = new Button();
            tableLayoutPanel2.SuspendLayout();
            ((ISupportInitialize)dgvExtraFields).BeginInit();
            toolBar.SuspendLayout();
            tableLayoutPanelExtarUpDown.SuspendLayout();
            SuspendLayout();

            tmrSetVisible.Tick += new EventHandler(tmrSetVisible_Tick);

            tableLayoutPanel2.AutoSize = true;
            tableLayoutPanel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel2.ColumnCount = 2;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel2.Controls.Add(dgvExtraFields, 0, 2);
            tableLayoutPanel2.Controls.Add(toolBar, 0, 0);
            tableLayoutPanel2.Controls.Add(txtName, 0, 1);
            tableLayoutPanel2.Controls.Add(tableLayoutPanelExtarUpDown, 1, 2);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Location = new Point(0, 0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 3;
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            tableLayoutPanel2.Size = new Size(235, 125);
            tableLayoutPanel2.TabIndex = 1;

            dgvExtraFields.AllowUserToAddRows = false;
            dgvExtraFields.AllowUserToDeleteRows = false;
            dgvExtraFields.AllowUserToResizeRows = false;
            dgvExtraFields.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dgvExtraFields.BackgroundColor = SystemColors.Control;
            dgvExtraFields.CellBorderStyle = DataGridViewCellBorderStyle.SingleVertical;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = Color.Gainsboro;
            headerStyle.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.Padding = new Padding(0, 6, 0, 6);
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            dgvExtraFields.ColumnHeadersDefaultCellStyle = headerStyle;
            dgvExtraFields.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvExtraFields.ColumnHeadersVisible = false;
            dgvExtraFields.Columns.AddRange(new DataGridViewColumn[] { colExtraPageName, colExtraPageOriginalNum, colExtraPageParamNameID });
            dgvExtraFields.Dock = DockStyle.Fill;
            dgvExtraFields.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvExtraFields.EnableHeadersVisualStyles = false;
            dgvExtraFields.GridColor = SystemColors.Control;
            dgvExtraFields.Location = new Point(0, 57);
            dgvExtraFields.Margin = new Padding(0);
            dgvExtraFields.MultiSelect = false;
            dgvExtraFields.Name = "dgvExtraFields";
            dgvExtraFields.NoDataText = "keine Daten verfügbar";
            dgvExtraFields.NoDataVisible = false;
            dgvExtraFields.RowHeadersVisible = false;
            dgvExtraFields.RowTemplate.DividerHeight = 1;
            dgvExtraFields.RwDisableDoubleBuffered = false;
            dgvExtraFields.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvExtraFields.Size = new Size(206, 68);
            dgvExtraFields.TabIndex = 74;
            dgvExtraFields.CellBeginEdit += new DataGridViewCellCancelEventHandler(dgvExtraFields_CellBeginEdit);
            dgvExtraFields.CellEndEdit += new DataGridViewCellEventHandler(dgvExtraFields_CellEndEdit);
            dgvExtraFields.CellFormatting += new DataGridViewCellFormattingEventHandler(dgv_CellFormatting);
            dgvExtraFields.CellMouseDown += new DataGridViewCellMouseEventHandler(dgvExtraFields_CellMouseDown);
            dgvExtraFields.SelectionChanged += new EventHandler(dgvExtraFields_SelectionChanged);

            colExtraPageName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            nameStyle.BackColor = Color.FromArgb(249, 249, 249);
            nameStyle.Padding = new Padding(1);
            colExtraPageName.DefaultCellStyle = nameStyle;
            colExtraPageName.HeaderText = "Stammdaten";
            colExtraPageName.Name = "colExtraPageName";
            colExtraPageName.SortMode = DataGridViewColumnSortMode.NotSortable;

            colExtraPageOriginalNum.HeaderText = "";
            colExtraPageOriginalNum.Name = "colExtraPageOriginalNum";
            colExtraPageOriginalNum.Visible = false;

            colExtraPageParamNameID.HeaderText = "";
            colExtraPageParamNameID.Name = "colExtraPageParamNameID";
            colExtraPageParamNameID.Visible = false;

            tableLayoutPanel2.SetColumnSpan(toolBar, 2);
            toolBar.GripStyle = ToolStripGripStyle.Hidden;
            toolBar.ImageScalingSize = new Size(24, 24);
            toolBar.Items.AddRange(new ToolStripItem[] { btnExtraGroupAdd, btnExtraGroupEdit, btnExtraGroupRemove, btnPageDelete, btnPageMoveRight, btnPageMoveLeft });
            toolBar.Location = new Point(0, 0);
            toolBar.Margin = new Padding(0, 0, 3, 0);
            toolBar.Name = "toolBar";
            toolBar.Size = new Size(232, 31);
            toolBar.TabIndex = 82;
            toolBar.Text = "rwToolStrip1";

            btnExtraGroupAdd.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnExtraGroupAdd.Enabled = false;
            btnExtraGroupAdd.Image = (Image)resources.GetObject("btnExtraGroupAdd.Image");
            btnExtraGroupAdd.ImageTransparentColor = Color.Magenta;
            btnExtraGroupAdd.Name = "btnExtraGroupAdd";
            btnExtraGroupAdd.Size = new Size(28, 28);
            btnExtraGroupAdd.Text = "Gruppierung hinzufügen";
            btnExtraGroupAdd.Click += new EventHandler(btnExtraGroupAdd_Click);

            btnExtraGroupEdit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnExtraGroupEdit.Enabled = false;
            btnExtraGroupEdit.Image = (Image)resources.GetObject("btnExtraGroupEdit.Image");
            btnExtraGroupEdit.ImageTransparentColor = Color.Magenta;
            btnExtraGroupEdit.Name = "btnExtraGroupEdit";
            btnExtraGroupEdit.Size = new Size(28, 28);
            btnExtraGroupEdit.Text = "Gruppierung Name ändern";
            btnExtraGroupEdit.Click += new EventHandler(btnExtraGroupEdit_Click);

            btnExtraGroupRemove.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnExtraGroupRemove.Enabled = false;
            btnExtraGroupRemove.Image = (Image)resources.GetObject("btnExtraGroupRemove.Image");
            btnExtraGroupRemove.ImageTransparentColor = Color.Magenta;
            btnExtraGroupRemove.Name = "btnExtraGroupRemove";
            btnExtraGroupRemove.Size = new Size(28, 28);
            btnExtraGroupRemove.Text = "Gruppierung entfernen";
            btnExtraGroupRemove.Click += new EventHandler(btnExtraGroupRemove_Click);

            btnPageDelete.Alignment = ToolStripItemAlignment.Right;
            btnPageDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnPageDelete.Enabled = false;
            btnPageDelete.Image = (Image)resources.GetObject("btnPageDelete.Image");
            btnPageDelete.ImageTransparentColor = Color.Magenta;
            btnPageDelete.Name = "btnPageDelete";
            btnPageDelete.Size = new Size(28, 28);
            btnPageDelete.Text = "Seite löschen (nur leere Seiten)";
            btnPageDelete.Click += new EventHandler(btnPageDelete_Click);

            btnPageMoveRight.Alignment = ToolStripItemAlignment.Right;
            btnPageMoveRight.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnPageMoveRight.Enabled = false;
            btnPageMoveRight.Image = (Image)resources.GetObject("btnPageMoveRight.Image");
            btnPageMoveRight.ImageTransparentColor = Color.Magenta;
            btnPageMoveRight.Name = "btnPageMoveRight";
            btnPageMoveRight.Size = new Size(28, 28);
            btnPageMoveRight.Text = "Seite nach rechts verschieben";
            btnPageMoveRight.Click += new EventHandler(btnPageMoveRight_Click);

            btnPageMoveLeft.Alignment = ToolStripItemAlignment.Right;
            btnPageMoveLeft.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnPageMoveLeft.Enabled = false;
            btnPageMoveLeft.Image = (Image)resources.GetObject("btnPageMoveLeft.Image");
            btnPageMoveLeft.ImageTransparentColor = Color.Magenta;
            btnPageMoveLeft.Name = "btnPageMoveLeft";
            btnPageMoveLeft.Size = new Size(28, 28);
            btnPageMoveLeft.Text = "Seite nach links verschieben";
            btnPageMoveLeft.Click += new EventHandler(btnPageMoveLeft_Click);

            tableLayoutPanel2.SetColumnSpan(txtName, 2);
            txtName.Dock = DockStyle.Fill;
            txtName.Location = new Point(0, 34);
            txtName.Margin = new Padding(0, 3, 3, 3);
            txtName.Name = "txtName";
            txtName.Size = new Size(232, 20);
            txtName.TabIndex = 83;
            txtName.TextChanged += new EventHandler(txtName_TextChanged);

            tableLayoutPanelExtarUpDown.AutoSize = true;
            tableLayoutPanelExtarUpDown.ColumnCount = 1;
            tableLayoutPanelExtarUpDown.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tableLayoutPanelExtarUpDown.Controls.Add(btnExtraDown, 0, 1);
            tableLayoutPanelExtarUpDown.Controls.Add(btnExtraUp, 0, 0);
            tableLayoutPanelExtarUpDown.Location = new Point(206, 60);
            tableLayoutPanelExtarUpDown.Margin = new Padding(0, 3, 3, 3);
            tableLayoutPanelExtarUpDown.Name = "tableLayoutPanelExtarUpDown";
            tableLayoutPanelExtarUpDown.RowCount = 2;
            tableLayoutPanelExtarUpDown.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            tableLayoutPanelExtarUpDown.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            tableLayoutPanelExtarUpDown.Size = new Size(26, 48);
            tableLayoutPanelExtarUpDown.TabIndex = 80;

            btnExtraDown.AutoSize = true;
            btnExtraDown.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnExtraDown.Enabled = false;
            btnExtraDown.Location = new Point(0, 25);
            btnExtraDown.Margin = new Padding(0, 1, 0, 0);
            btnExtraDown.Name = "btnExtraDown";
            btnExtraDown.Size = new Size(26, 23);
            btnExtraDown.TabIndex = 1;
            btnExtraDown.Text = "▼";
            btnExtraDown.UseVisualStyleBackColor = true;
            btnExtraDown.Click += new EventHandler(btnExtraDown_Click);

            btnExtraUp.AutoSize = true;
            btnExtraUp.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnExtraUp.Enabled = false;
            btnExtraUp.Location = new Point(0, 0);
            btnExtraUp.Margin = new Padding(0);
            btnExtraUp.Name = "btnExtraUp";
            btnExtraUp.Size = new Size(26, 23);
            btnExtraUp.TabIndex = 0;
            btnExtraUp.Text = "▲";
            btnExtraUp.UseVisualStyleBackColor = true;
            btnExtraUp.Click += new EventHandler(btnExtraUp_Click);

            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            BackColor = SystemColors.Control;
            Controls.Add(tableLayoutPanel2);
            Name = "ctrlDbConfigFieldsPage";
            Size = new Size(235, 125);
            Enter += new EventHandler(ctrlDbConfigFieldsPage_Enter);
            Leave += new EventHandler(ctrlDbConfigFieldsPage_Leave);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            ((ISupportInitialize)dgvExtraFields).EndInit();
            toolBar.ResumeLayout(false);
            toolBar.PerformLayout();
            tableLayoutPanelExtarUpDown.ResumeLayout(false);
            tableLayoutPanelExtarUpDown.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
