/*
 * Rebuilds the columns of the trace-log grid dgvTraceLog for two kinds of detail view, then binds
 * the grid to dtLog. ShowDetails_nmLocationMac lays out a location lookup column, a plain text
 * column for the raw RowID, and the field, old value and new value columns. ShowDetails_2IDs lays
 * out two user lookup columns with headers given by the caller and, unless ShowIDsOnly is set, the
 * same field, old value and new value columns. Both methods store their columns in the shared
 * column fields of the partial class, set the fields they do not build to null, end with a fill
 * column and a hidden Step column, and sort rows by Step descending. ServiceMode.Active is read
 * during each build and picks which icon columns the lookups use.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


using IxleRia.RwDataGridView;

using MekmTranslator;
using MEKM3.DbIcons;
using IxleRia.SolreLin;
using static ValsaRa.MekmDg;
using MEKM3;
using System.Diagnostics.CodeAnalysis;
using IxleRia.JaltaTec;
using MEKM3;
using MEKM3;

namespace MEKM3
{
    public partial class ctrlTraceLog : InitTransMulti
    {
        /// <summary>
        /// Builds the columns in display order: ID2 (location), ID1 (raw access point), Column,
        /// OldValue, NewValue, a fill column, then the hidden Step. Values come from dtLog only
        /// through the DataPropertyName of each column (RowID2, RowID, ColumnName, OldValue,
        /// NewValue, Step); the fill column has no DataPropertyName and stays empty.
        /// </summary>
        private void ShowDetails_nmLocationMac(Guid StepID)
        {
            // Clearing first removes the previous layout; without it the new columns would be
            // added after the old ones, and names such as ID2 would appear twice in the grid.
            dgvTraceLog.Columns.Clear();

            // Each rebuild creates a new column object and stores it in the shared field, so the
            // field refers to the column now in the grid rather than one removed by Clear.
            colLogID2 = new RwDataGridViewImageTextListColumn<Guid>();
            colLogID2.Name = "ID2";
            colLogID2.HeaderText = CommonTranslations.Location;
            colLogID2.ReadOnly = true;

            colLogID2.ImageList = Database.Icons.iListIcons;

            // The RowID2 value is looked up in the Locations table, whose Icon and Name columns
            // supply the icon and text. When no row matches, DataErrorText and DataErrorIcon are
            // shown instead. Icons are given as the Guid's string form, as in every other icon
            // setting here.
            colLogID2.DataTableExternal = Database?.dsMekm3.Locations;
            colLogID2.DataTableExternal_PropertyName_Icon = "Icon";
            colLogID2.DataTableExternal_PropertyName_Text = "Name";
            colLogID2.DataErrorText = "<<?>>";
            colLogID2.DataErrorIcon = MekmGuids.GuidUnknownIcon.ToString();

            // All image columns in both methods attach this one handler, so a change to
            // colLogID_GetCellIconAndText affects every lookup column at once.
            colLogID2.GetCellIconAndText += colLogID_GetCellIconAndText;

            colLogID2.DataPropertyName = "RowID2";

            dgvTraceLog.Columns.Add(colLogID2);

            // Unlike ID2, this is a plain text column: RowID is shown as its raw value, with no
            // lookup and no icon.
            colLogID1MacNr = new DataGridViewTextBoxColumn();

            colLogID1MacNr.Name = "ID1";
            colLogID1MacNr.HeaderText = CommonTranslations.AccessPoint;
            colLogID1MacNr.ReadOnly = true;
            colLogID1MacNr.DataPropertyName = "RowID";

            dgvTraceLog.Columns.Add(colLogID1MacNr);

            // This layout has no third ID column. Setting the field to null keeps it from pointing
            // at a column left over from an earlier build.
            colLogID3 = null;

            colLogColumn = new RwDataGridViewComboBoxColumn(this);

            colLogColumn.Name = "Column";
            colLogColumn.HeaderText = Translate("Field", "Feld");
            // The combo only translates ColumnName values into names. Each cell value is matched
            // against ValueMember ID and shown as DisplayMember Name. The hidden button and
            // ReadOnly keep it from being opened for editing. A value with no matching ID is shown
            // as its ToString text in brackets, as chosen by ShowErrorValue.
            colLogColumn.ShowComboButton = false;
            colLogColumn.ShowErrorValue = RwDataGridViewComboBoxErrorValueTypes.ShowValueToStringInBrackets;
            colLogColumn.ReadOnly = true;
            colLogColumn.RwImageCombo.AutoFitImages = false;

            colLogColumn.RwImageCombo.DataSource = Database.Di.dsDi.DiColumns;
            colLogColumn.RwImageCombo.ValueMember = "ID";
            colLogColumn.RwImageCombo.DisplayMember = "Name";
            // An empty ImageIndexMember gives the entries no per-row image, so the field column
            // shows text only.
            colLogColumn.RwImageCombo.ImageIndexMember = "";

            colLogColumn.DataPropertyName = "ColumnName";

            dgvTraceLog.Columns.Add(colLogColumn);

            // OldValue is given two lookup tables: Users as DataTableExternal and DiAllElements as
            // DataTableExternal2. Which of the two resolves a given value is decided inside the
            // column class, not here.
            colLogOldImageValue = new RwDataGridViewImageTextListColumn<Guid>();

            colLogOldImageValue.Name = "OldValue";
            colLogOldImageValue.HeaderText = Translate("OldValue", "alter Wert");

            colLogOldImageValue.ImageList = Database.Icons.iListIcons;

            colLogOldImageValue.DataTableExternal = Database?.dsMekm3.Users;
            // These are the X default icon and text of the Users lookup: the anonymous user icon
            // and the data protection caption.
            colLogOldImageValue.DataTableExternal_XIconDefault = MekmGuids.GuidUserAnonymIcon.ToString();
            colLogOldImageValue.DataTableExternal_XDefault = CommonTranslations.Dataprotection;

            // In service mode person names are withheld (ServiceMode); outside it they are shown
            // (AllowAll). This is read once while the columns are built. A change of
            // service mode only shows after the next rebuild.
            if (ServiceMode.Active)
                colLogOldImageValue.LogProhibition = XViewTypes.ServiceMode;
            else
                colLogOldImageValue.LogProhibition = XViewTypes.AllowAll;


            // Icon and text come from the XIcon and XName columns of the user row. The prefix and
            // suffix settings pair each flag column with a letter: X with a false IsValid, M with
            // a true IsMaster, W with a true IsGarage. How those letters change the icon key is
            // handled by the column class.
            colLogOldImageValue.DataTableExternal_PropertyName_Icon = "XIcon";
            colLogOldImageValue.DataTableExternal_PropertyName_Text = "XName";
            colLogOldImageValue.DataTableExternal_PropertyName_IconPrefixFalseValue = "X";
            colLogOldImageValue.DataTableExternal_PropertyName_IconPrefixKey = "IsValid";
            colLogOldImageValue.DataTableExternal_PropertyName_IconSuffixTrueValue = "M";
            colLogOldImageValue.DataTableExternal_PropertyName_IconSuffixKey = "IsMaster";
            colLogOldImageValue.DataTableExternal_PropertyName_IconSuffix2TrueValue = "W";
            colLogOldImageValue.DataTableExternal_PropertyName_IconSuffix2Key = "IsGarage";

            colLogOldImageValue.DataTableExternal2 = Database.Di.dsDi.DiAllElements;
            colLogOldImageValue.DataTableExternal2_XIconDefault = MekmGuids.GuidUnknownIcon.ToString();
            colLogOldImageValue.DataTableExternal2_PropertyName_Text = "Name";
            // In service mode the element icons also come from XIcon; otherwise the plain Icon
            // column is used. Like LogProhibition above, this is fixed when the column is built.
            if (ServiceMode.Active)
                colLogOldImageValue.DataTableExternal2_PropertyName_Icon = "XIcon";
            else
                colLogOldImageValue.DataTableExternal2_PropertyName_Icon = "Icon";

            colLogOldImageValue.DataErrorIcon = MekmGuids.GuidUnknownIcon.ToString();

            colLogOldImageValue.ReadOnly = true;
            colLogOldImageValue.GetCellIconAndText += colLogID_GetCellIconAndText;
            colLogOldImageValue.DataPropertyName = "OldValue";

            dgvTraceLog.Columns.Add(colLogOldImageValue);

            // NewValue is configured setting for setting like OldValue, apart from its name,
            // header and bound property. A change to one of the two should be made to both to keep
            // the columns alike.
            colLogNewImageValue = new RwDataGridViewImageTextListColumn<Guid>();

            colLogNewImageValue.Name = "NewValue";
            colLogNewImageValue.HeaderText = Translate("NewValue", "neuer Wert");
            colLogNewImageValue.ImageList = Database.Icons.iListIcons;

            colLogNewImageValue.DataTableExternal = Database?.dsMekm3.Users;
            colLogNewImageValue.DataTableExternal_XIconDefault = MekmGuids.GuidUserAnonymIcon.ToString();
            colLogNewImageValue.DataTableExternal_XDefault = CommonTranslations.Dataprotection;

            // The same service-mode switch as for the old value column, read at this moment of the
            // build.
            if (ServiceMode.Active)
                colLogNewImageValue.LogProhibition = XViewTypes.ServiceMode;
            else
                colLogNewImageValue.LogProhibition = XViewTypes.AllowAll;

            colLogNewImageValue.DataTableExternal_PropertyName_Icon = "XIcon";
            colLogNewImageValue.DataTableExternal_PropertyName_Text = "XName";
            colLogNewImageValue.DataTableExternal_PropertyName_IconPrefixFalseValue = "X";
            colLogNewImageValue.DataTableExternal_PropertyName_IconPrefixKey = "IsValid";
            colLogNewImageValue.DataTableExternal_PropertyName_IconSuffixTrueValue = "M";
            colLogNewImageValue.DataTableExternal_PropertyName_IconSuffixKey = "IsMaster";
            colLogNewImageValue.DataTableExternal_PropertyName_IconSuffix2TrueValue = "W";
            colLogNewImageValue.DataTableExternal_PropertyName_IconSuffix2Key = "IsGarage";

            colLogNewImageValue.DataTableExternal2 = Database.Di.dsDi.DiAllElements;
            colLogNewImageValue.DataTableExternal2_XIconDefault = MekmGuids.GuidUnknownIcon.ToString();
            colLogNewImageValue.DataTableExternal2_PropertyName_Text = "Name";
            if (ServiceMode.Active)
                colLogNewImageValue.DataTableExternal2_PropertyName_Icon = "XIcon";
            else
                colLogNewImageValue.DataTableExternal2_PropertyName_Icon = "Icon";

            colLogNewImageValue.DataErrorIcon = MekmGuids.GuidUnknownIcon.ToString();

            colLogNewImageValue.ReadOnly = true;
            colLogNewImageValue.GetCellIconAndText += colLogID_GetCellIconAndText;
            colLogNewImageValue.DataPropertyName = "NewValue";

            dgvTraceLog.Columns.Add(colLogNewImageValue);

            // With AutoSizeMode Fill, this column takes whatever width the other columns leave.
            // The grid is filled to its right edge while the data columns keep their own widths.
            // The header is a single space.
            var dummyColumn1 = new DataGridViewTextBoxColumn();

            dummyColumn1.Name = "Dummy";
            dummyColumn1.HeaderText = " ";
            dummyColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dummyColumn1.ReadOnly = true;

            dgvTraceLog.Columns.Add(dummyColumn1);

            // Step is bound but hidden, so each grid row still carries its Step value in a column
            // named Step without showing it.
            colLogStep = new DataGridViewTextBoxColumn();
            colLogStep.Name = "Step";
            colLogStep.HeaderText = "";
            colLogStep.Visible = false;
            colLogStep.DataPropertyName = "Step";

            dgvTraceLog.Columns.Add(colLogStep);

            // A DataGridView bound to a DataTable shows that table's DefaultView, so this sort is
            // what the grid displays: steps 1, 2, 3 appear as 3, 2, 1. logDataView holds a
            // reference to that same view object.
            logDataView = dtLog.DefaultView;
            logDataView.Sort = "Step DESC";

            // The data source is assigned last, after every column exists and the sort is set, so
            // the first binding fills the finished layout in sorted order.
            dgvTraceLog.DataSource = dtLog;
        }

        /// <summary>
        /// ID2Name and ID1Name become the headers of the two user columns. For example, ShowIDsOnly
        /// true leaves the grid with ID2, ID1, Dummy and Step. With false, Column, OldValue and
        /// NewValue are inserted before Dummy.
        /// </summary>
        private void ShowDetails_2IDs(Guid StepID, string ID2Name, string ID1Name, bool ShowIDsOnly = false)
        {
            dgvTraceLog.Columns.Clear();

            #region ID2 User

            colLogID2 = new RwDataGridViewImageTextListColumn<Guid>();

            colLogID2.Name = "ID2";
            colLogID2.HeaderText = ID2Name;
            colLogID2.ReadOnly = true;

            colLogID2.ImageList = Database.Icons.iListIcons;

            // Both ID columns look up their Guid in Users, with the same X default icon and text,
            // XIcon/XName columns and flag letters as the value columns.
            colLogID2.DataTableExternal = Database?.dsMekm3.Users;
            colLogID2.DataTableExternal_XIconDefault = MekmGuids.GuidUserAnonymIcon.ToString();
            colLogID2.DataTableExternal_XDefault = CommonTranslations.Dataprotection;

            if (ServiceMode.Active)
                colLogID2.LogProhibition = XViewTypes.ServiceMode;
            else
                colLogID2.LogProhibition = XViewTypes.AllowAll;

            colLogID2.DataTableExternal_PropertyName_Icon = "XIcon";
            colLogID2.DataTableExternal_PropertyName_Text = "XName";
            colLogID2.DataTableExternal_PropertyName_IconPrefixFalseValue = "X";
            colLogID2.DataTableExternal_PropertyName_IconPrefixKey = "IsValid";
            colLogID2.DataTableExternal_PropertyName_IconSuffixTrueValue = "M";
            colLogID2.DataTableExternal_PropertyName_IconSuffixKey = "IsMaster";
            colLogID2.DataTableExternal_PropertyName_IconSuffix2TrueValue = "W";
            colLogID2.DataTableExternal_PropertyName_IconSuffix2Key = "IsGarage";

            // The admins table is given only to the two ID columns of this method, not to the old
            // and new value columns.
            colLogID2.DataTableExternalAdmins = Database.Dg.dtSwAdmins;

            colLogID2.DataTableExternal2 = Database.Di.dsDi.DiAllElements;
            colLogID2.DataTableExternal2_PropertyName_Text = "Name";
            // Here the element icon is always taken from Icon, whatever the service mode. The
            // value columns below switch to XIcon in service mode.
            colLogID2.DataTableExternal2_PropertyName_Icon = "Icon";

            // This suffix flag is read from the log row itself (Row1IsLink), not from a lookup
            // table; a true value pairs with the letter L.
            colLogID2.DataTableMain_PropertyName_IconSuffixKey = "Row1IsLink";
            colLogID2.DataTableMain_PropertyName_IconSuffixTrueValue = "L";

            colLogID2.DataErrorText = "<<?>>";
            colLogID2.DataErrorIcon = MekmGuids.GuidUnknownIcon.ToString();

            colLogID2.GetCellIconAndText += colLogID_GetCellIconAndText;

            colLogID2.DataPropertyName = "RowID2";

            dgvTraceLog.Columns.Add(colLogID2);

            #endregion

            #region ID1 User

            // ID1 uses the same lookup setup as ID2; only its name, header and bound RowID differ,
            // so changes to one usually belong in the other.
            colLogID1 = new RwDataGridViewImageTextListColumn<Guid>();

            colLogID1.Name = "ID1";
            colLogID1.HeaderText = ID1Name;
            colLogID1.ReadOnly = true;

            colLogID1.ImageList = Database.Icons.iListIcons;

            colLogID1.DataTableExternal = Database?.dsMekm3.Users;
            colLogID1.DataTableExternal_XIconDefault = MekmGuids.GuidUserAnonymIcon.ToString();
            colLogID1.DataTableExternal_XDefault = CommonTranslations.Dataprotection;

            if (ServiceMode.Active)
                colLogID1.LogProhibition = XViewTypes.ServiceMode;
            else
                colLogID1.LogProhibition = XViewTypes.AllowAll;

            colLogID1.DataTableExternal_PropertyName_Icon = "XIcon";
            colLogID1.DataTableExternal_PropertyName_Text = "XName";
            colLogID1.DataTableExternal_PropertyName_IconPrefixFalseValue = "X";
            colLogID1.DataTableExternal_PropertyName_IconPrefixKey = "IsValid";
            colLogID1.DataTableExternal_PropertyName_IconSuffixTrueValue = "M";
            colLogID1.DataTableExternal_PropertyName_IconSuffixKey = "IsMaster";
            colLogID1.DataTableExternal_PropertyName_IconSuffix2TrueValue = "W";
            colLogID1.DataTableExternal_PropertyName_IconSuffix2Key = "IsGarage";

            colLogID1.DataTableExternalAdmins = Database.Dg.dtSwAdmins;

            colLogID1.DataTableExternal2 = Database.Di.dsDi.DiAllElements;
            colLogID1.DataTableExternal2_PropertyName_Text = "Name";
            colLogID1.DataTableExternal2_PropertyName_Icon = "Icon";

            colLogID1.DataTableMain_PropertyName_IconSuffixKey = "Row1IsLink";
            colLogID1.DataTableMain_PropertyName_IconSuffixTrueValue = "L";

            colLogID1.DataErrorText = "<<?>>";
            colLogID1.DataErrorIcon = MekmGuids.GuidUnknownIcon.ToString();

            colLogID1.GetCellIconAndText += colLogID_GetCellIconAndText;

            colLogID1.DataPropertyName = "RowID";

            dgvTraceLog.Columns.Add(colLogID1);

            #endregion

            // No third ID column is built in this view either, so the field is cleared.
            colLogID3 = null;

            // In the IDs-only view the three value columns are not built. Their fields are set to
            // null so they do not refer to columns removed by Clear.
            if (ShowIDsOnly)
            {
                colLogColumn = null;
                colLogOldImageValue = null;
                colLogNewImageValue = null;
            }
            else
            {
                // From here the field, old value and new value columns repeat the setup of
                // ShowDetails_nmLocationMac, including the service-mode switches. Editing one copy
                // needs the matching edit in the other to keep both views alike.
                colLogColumn = new RwDataGridViewComboBoxColumn(this);

                colLogColumn.Name = "Column";
                colLogColumn.HeaderText = Translate("Field", "Feld");
                colLogColumn.ShowComboButton = false;
                colLogColumn.ShowErrorValue = RwDataGridViewComboBoxErrorValueTypes.ShowValueToStringInBrackets;
                colLogColumn.ReadOnly = true;
                colLogColumn.RwImageCombo.AutoFitImages = false;

                colLogColumn.RwImageCombo.DataSource = Database.Di.dsDi.DiColumns;
                colLogColumn.RwImageCombo.ValueMember = "ID";
                colLogColumn.RwImageCombo.DisplayMember = "Name";
                colLogColumn.RwImageCombo.ImageIndexMember = "";

                colLogColumn.DataPropertyName = "ColumnName";

                dgvTraceLog.Columns.Add(colLogColumn);

                // Users comes first and DiAllElements second, with the anonymous-user and unknown
                // icons as their X default icons, as in the location view.
                colLogOldImageValue = new RwDataGridViewImageTextListColumn<Guid>();

                colLogOldImageValue.Name = "OldValue";
                colLogOldImageValue.HeaderText = Translate("OldValue", "alter Wert");

                colLogOldImageValue.ImageList = Database.Icons.iListIcons;

                colLogOldImageValue.DataTableExternal = Database?.dsMekm3.Users;
                colLogOldImageValue.DataTableExternal_XIconDefault = MekmGuids.GuidUserAnonymIcon.ToString();
                colLogOldImageValue.DataTableExternal_XDefault = CommonTranslations.Dataprotection;

                if (ServiceMode.Active)
                    colLogOldImageValue.LogProhibition = XViewTypes.ServiceMode;
                else
                    colLogOldImageValue.LogProhibition = XViewTypes.AllowAll;

                colLogOldImageValue.DataTableExternal_PropertyName_Icon = "XIcon";
                colLogOldImageValue.DataTableExternal_PropertyName_Text = "XName";
                colLogOldImageValue.DataTableExternal_PropertyName_IconPrefixFalseValue = "X";
                colLogOldImageValue.DataTableExternal_PropertyName_IconPrefixKey = "IsValid";
                colLogOldImageValue.DataTableExternal_PropertyName_IconSuffixTrueValue = "M";
                colLogOldImageValue.DataTableExternal_PropertyName_IconSuffixKey = "IsMaster";
                colLogOldImageValue.DataTableExternal_PropertyName_IconSuffix2TrueValue = "W";
                colLogOldImageValue.DataTableExternal_PropertyName_IconSuffix2Key = "IsGarage";

                colLogOldImageValue.DataTableExternal2 = Database.Di.dsDi.DiAllElements;
                colLogOldImageValue.DataTableExternal2_XIconDefault = MekmGuids.GuidUnknownIcon.ToString();
                colLogOldImageValue.DataTableExternal2_PropertyName_Text = "Name";
                if (ServiceMode.Active)
                    colLogOldImageValue.DataTableExternal2_PropertyName_Icon = "XIcon";
                else
                    colLogOldImageValue.DataTableExternal2_PropertyName_Icon = "Icon";

                colLogOldImageValue.DataErrorIcon = MekmGuids.GuidUnknownIcon.ToString();

                colLogOldImageValue.ReadOnly = true;
                colLogOldImageValue.GetCellIconAndText += colLogID_GetCellIconAndText;
                colLogOldImageValue.DataPropertyName = "OldValue";

                dgvTraceLog.Columns.Add(colLogOldImageValue);

                // Same configuration as the old value column just above, bound to NewValue.
                colLogNewImageValue = new RwDataGridViewImageTextListColumn<Guid>();

                colLogNewImageValue.Name = "NewValue";
                colLogNewImageValue.HeaderText = Translate("NewValue", "neuer Wert");
                colLogNewImageValue.ImageList = Database.Icons.iListIcons;

                colLogNewImageValue.DataTableExternal = Database?.dsMekm3.Users;
                colLogNewImageValue.DataTableExternal_XIconDefault = MekmGuids.GuidUserAnonymIcon.ToString();
                colLogNewImageValue.DataTableExternal_XDefault = CommonTranslations.Dataprotection;

                if (ServiceMode.Active)
                    colLogNewImageValue.LogProhibition = XViewTypes.ServiceMode;
                else
                    colLogNewImageValue.LogProhibition = XViewTypes.AllowAll;

                colLogNewImageValue.DataTableExternal_PropertyName_Icon = "XIcon";
                colLogNewImageValue.DataTableExternal_PropertyName_Text = "XName";
                colLogNewImageValue.DataTableExternal_PropertyName_IconPrefixFalseValue = "X";
                colLogNewImageValue.DataTableExternal_PropertyName_IconPrefixKey = "IsValid";
                colLogNewImageValue.DataTableExternal_PropertyName_IconSuffixTrueValue = "M";
                colLogNewImageValue.DataTableExternal_PropertyName_IconSuffixKey = "IsMaster";
                colLogNewImageValue.DataTableExternal_PropertyName_IconSuffix2TrueValue = "W";
                colLogNewImageValue.DataTableExternal_PropertyName_IconSuffix2Key = "IsGarage";

                colLogNewImageValue.DataTableExternal2 = Database.Di.dsDi.DiAllElements;
                colLogNewImageValue.DataTableExternal2_XIconDefault = MekmGuids.GuidUnknownIcon.ToString();
                colLogNewImageValue.DataTableExternal2_PropertyName_Text = "Name";
                if (ServiceMode.Active)
                    colLogNewImageValue.DataTableExternal2_PropertyName_Icon = "XIcon";
                else
                    colLogNewImageValue.DataTableExternal2_PropertyName_Icon = "Icon";

                colLogNewImageValue.DataErrorIcon = MekmGuids.GuidUnknownIcon.ToString();

                colLogNewImageValue.ReadOnly = true;
                colLogNewImageValue.GetCellIconAndText += colLogID_GetCellIconAndText;
                colLogNewImageValue.DataPropertyName = "NewValue";

                dgvTraceLog.Columns.Add(colLogNewImageValue);
            }

            // The fill column is added in both branches. It follows ID1 directly in the IDs-only
            // view and NewValue otherwise.
            var dummyColumn1 = new DataGridViewTextBoxColumn();

            dummyColumn1.Name = "Dummy";
            dummyColumn1.HeaderText = " ";
            dummyColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dummyColumn1.ReadOnly = true;

            dgvTraceLog.Columns.Add(dummyColumn1);

            // The hidden Step column is always last, so the visible order is the same whether or
            // not the value columns were built.
            colLogStep = new DataGridViewTextBoxColumn();
            colLogStep.Name = "Step";
            colLogStep.HeaderText = "";
            colLogStep.Visible = false;
            colLogStep.DataPropertyName = "Step";

            dgvTraceLog.Columns.Add(colLogStep);

            // The rows are sorted by Step descending, as in the location view, before the grid is
            // bound.
            logDataView = dtLog.DefaultView;
            logDataView.Sort = "Step DESC";

            // Binding happens after the branch, so the grid is bound once to whichever column set
            // was built.
            dgvTraceLog.DataSource = dtLog;
        }
    }
}
