/*
 * Rebuilds the columns of the trace-log grid dgvTraceLog for three kinds of detail view (group
 * rights, software rights and holidays), then binds the grid to dtLog sorted by Step, highest
 * first. Each method clears the grid, builds lookup columns that turn Guid values from dtLog into
 * icon-and-text cells drawn from the Users, software-admin and DiAllElements tables, and sets to
 * null every shared column field it does not create. It then appends a fill-mode spacer column and
 * a hidden Step column before setting the sort and the data source. The col* fields are shared by
 * the whole class, so after a call only the fields built by that call refer to columns in the
 * grid.
 */
namespace MEKM3
{
    using System;
    using System.ComponentModel;
    using System.Data.Common;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using ValsaRa;
    using static ValsaRa.DataSetDt;
    using MekmDocuments;
    using MEKM3;
    using MekmTranslator;
    using MEKM3;
    using IxleRia.RwDataGridView;
    using IxleRia.SolreLin;

    public partial class ctrlTraceLog : InitTransMulti
    {
        /// <summary>
        /// Builds a two-column layout: RowID and RowID2 as lookup columns, followed by the spacer
        /// and the hidden Step column. Battery only changes the first column's header; every other
        /// setting is the same for both cases.
        /// </summary>
        private void ShowNmGroupRightsDetails(Guid StepID, bool Battery)
        {
            // Clearing first drops the columns of whatever layout was shown before. The order of
            // the Columns.Add calls below then sets the left-to-right display order.
            dgvTraceLog.Columns.Clear();

            // A new column object is created on each call and kept in the shared field, so the
            // rest of the class reaches the column through colLogID1.
            colLogID1 = new IxleRia.RwDataGridView.RwDataGridViewImageTextListColumn<System.Guid>();
            colLogID1.Name = "ID1";
            if (Battery)
            {
                colLogID1.HeaderText = CommonTranslations.BatteryGroup;
            }
            else
            {
                colLogID1.HeaderText = CommonTranslations.UserGroup;
            }
            colLogID1.ReadOnly = true;
            colLogID1.ImageList = Database.Icons.iListIcons;
            // Users is the first lookup table. Cells with no matching user fall back to the
            // anonymous-user icon key and the data-protection text set on the next two lines.
            colLogID1.DataTableExternal = Database?.dsMekm3.Users;
            colLogID1.DataTableExternal_XIconDefault = MekmGuids.GuidUserAnonymIcon.ToString();
            colLogID1.DataTableExternal_XDefault = CommonTranslations.Dataprotection;
            // LogProhibition is chosen from ServiceMode.Active at the moment the column is built:
            // XViewTypes.ServiceMode when service mode is on, AllowAll otherwise.
            if (ServiceMode.Active)
            {
                colLogID1.LogProhibition = IxleRia.RwDataGridView.XViewTypes.ServiceMode;
            }
            else
            {
                colLogID1.LogProhibition = IxleRia.RwDataGridView.XViewTypes.AllowAll;
            }
            // These settings name the Users columns that supply the icon key (XIcon) and the text
            // (XName). Each Key/Value pair ties a Users column to a string: IsValid with "X" as
            // its false value, IsMaster with "M" and IsGarage with "W" as their true values.
            colLogID1.DataTableExternal_PropertyName_Icon = "XIcon";
            colLogID1.DataTableExternal_PropertyName_Text = "XName";
            colLogID1.DataTableExternal_PropertyName_IconPrefixFalseValue = "X";
            colLogID1.DataTableExternal_PropertyName_IconPrefixKey = "IsValid";
            colLogID1.DataTableExternal_PropertyName_IconSuffixTrueValue = "M";
            colLogID1.DataTableExternal_PropertyName_IconSuffixKey = "IsMaster";
            colLogID1.DataTableExternal_PropertyName_IconSuffix2TrueValue = "W";
            colLogID1.DataTableExternal_PropertyName_IconSuffix2Key = "IsGarage";
            // Two more sources are attached: the software-admin table, and DiAllElements with its
            // Name and Icon columns as text and icon.
            colLogID1.DataTableExternalAdmins = Database.Dg.dtSwAdmins;
            colLogID1.DataTableExternal2 = Database.Di.dsDi.DiAllElements;
            colLogID1.DataTableExternal2_PropertyName_Text = "Name";
            colLogID1.DataTableExternal2_PropertyName_Icon = "Icon";
            // This pair refers to dtLog itself, not to an external table. It ties its Row1IsLink
            // column to the suffix value "L".
            colLogID1.DataTableMain_PropertyName_IconSuffixKey = "Row1IsLink";
            colLogID1.DataTableMain_PropertyName_IconSuffixTrueValue = "L";
            // Cells that end in a data error get the literal text "<<?>>" and the unknown-icon
            // key.
            colLogID1.DataErrorText = "<<?>>";
            colLogID1.DataErrorIcon = MekmGuids.GuidUnknownIcon.ToString();
            // Binds the column to dtLog's RowID column.
            colLogID1.DataPropertyName = "RowID";

            dgvTraceLog.Columns.Add(colLogID1);

            // Built exactly like colLogID1 except for its header and its binding to RowID2. A
            // change to the lookup settings must be made in both blocks, and in the other methods
            // as well.
            colLogID2 = new IxleRia.RwDataGridView.RwDataGridViewImageTextListColumn<System.Guid>();
            colLogID2.Name = "ID2";
            colLogID2.HeaderText = CommonTranslations.ModulGroup;
            colLogID2.ReadOnly = true;
            colLogID2.ImageList = Database.Icons.iListIcons;
            colLogID2.DataTableExternal = Database?.dsMekm3.Users;
            colLogID2.DataTableExternal_XIconDefault = MekmGuids.GuidUserAnonymIcon.ToString();
            colLogID2.DataTableExternal_XDefault = CommonTranslations.Dataprotection;
            if (ServiceMode.Active)
            {
                colLogID2.LogProhibition = IxleRia.RwDataGridView.XViewTypes.ServiceMode;
            }
            else
            {
                colLogID2.LogProhibition = IxleRia.RwDataGridView.XViewTypes.AllowAll;
            }
            colLogID2.DataTableExternal_PropertyName_Icon = "XIcon";
            colLogID2.DataTableExternal_PropertyName_Text = "XName";
            colLogID2.DataTableExternal_PropertyName_IconPrefixFalseValue = "X";
            colLogID2.DataTableExternal_PropertyName_IconPrefixKey = "IsValid";
            colLogID2.DataTableExternal_PropertyName_IconSuffixTrueValue = "M";
            colLogID2.DataTableExternal_PropertyName_IconSuffixKey = "IsMaster";
            colLogID2.DataTableExternal_PropertyName_IconSuffix2TrueValue = "W";
            colLogID2.DataTableExternal_PropertyName_IconSuffix2Key = "IsGarage";
            colLogID2.DataTableExternalAdmins = Database.Dg.dtSwAdmins;
            colLogID2.DataTableExternal2 = Database.Di.dsDi.DiAllElements;
            colLogID2.DataTableExternal2_PropertyName_Text = "Name";
            colLogID2.DataTableExternal2_PropertyName_Icon = "Icon";
            colLogID2.DataTableMain_PropertyName_IconSuffixKey = "Row1IsLink";
            colLogID2.DataTableMain_PropertyName_IconSuffixTrueValue = "L";
            colLogID2.DataErrorText = "<<?>>";
            colLogID2.DataErrorIcon = MekmGuids.GuidUnknownIcon.ToString();
            colLogID2.DataPropertyName = "RowID2";

            dgvTraceLog.Columns.Add(colLogID2);

            // These shared fields are not used in this layout. Setting them to null keeps them
            // from pointing at columns that Columns.Clear has removed from the grid.
            colLogID3 = null;
            colLogColumn = null;
            colLogOldImageValue = null;
            colLogNewImageValue = null;

            // The spacer takes all leftover width because of its Fill mode, so the data columns to
            // its left keep their own widths. Its header is a single space.
            DataGridViewTextBoxColumn LogDummy = new DataGridViewTextBoxColumn();
            LogDummy.Name = "Dummy";
            LogDummy.HeaderText = " ";
            LogDummy.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            LogDummy.ReadOnly = true;
            dgvTraceLog.Columns.Add(LogDummy);

            // Kept hidden but bound to Step, so each row's step value can be read from the grid
            // without being shown.
            colLogStep = new DataGridViewTextBoxColumn();
            colLogStep.Name = "Step";
            colLogStep.HeaderText = "Step";
            colLogStep.Visible = false;
            colLogStep.DataPropertyName = "Step";

            dgvTraceLog.Columns.Add(colLogStep);

            // Sorting dtLog's DefaultView by "Step DESC" puts the newest step first; steps 1, 2, 3
            // appear as 3, 2, 1. dtLog must have a Step column, or setting Sort throws.
            logDataView = dtLog.DefaultView;
            logDataView.Sort = "Step DESC";

            // A DataTable bound as a DataSource is shown through its DefaultView, so the sort set
            // just above applies to the grid. The sort is set before binding, so the rows appear
            // already in order.
            dgvTraceLog.DataSource = dtLog;
        }

        /// <summary>
        /// Builds a three-column layout: RowID as the software operating right, RowID2 as the user
        /// and RowID3 as the scope. The spacer and the hidden Step column follow.
        /// </summary>
        private void ShowNmSwRightsDetails(Guid StepID)
        {
            dgvTraceLog.Columns.Clear();

            // Same lookup setup as the first column in ShowNmGroupRightsDetails. Only the header
            // text differs.
            colLogID1 = new IxleRia.RwDataGridView.RwDataGridViewImageTextListColumn<System.Guid>();
            colLogID1.Name = "ID1";
            colLogID1.HeaderText = CommonTranslations.SoftwareOperatingRightShort;
            colLogID1.ReadOnly = true;
            colLogID1.ImageList = Database.Icons.iListIcons;
            colLogID1.DataTableExternal = Database?.dsMekm3.Users;
            colLogID1.DataTableExternal_XIconDefault = MekmGuids.GuidUserAnonymIcon.ToString();
            colLogID1.DataTableExternal_XDefault = CommonTranslations.Dataprotection;
            if (ServiceMode.Active)
            {
                colLogID1.LogProhibition = IxleRia.RwDataGridView.XViewTypes.ServiceMode;
            }
            else
            {
                colLogID1.LogProhibition = IxleRia.RwDataGridView.XViewTypes.AllowAll;
            }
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
            colLogID1.DataPropertyName = "RowID";

            dgvTraceLog.Columns.Add(colLogID1);

            // Same lookup setup as the ID2 column of the group-rights layout, with the user
            // header.
            colLogID2 = new IxleRia.RwDataGridView.RwDataGridViewImageTextListColumn<System.Guid>();
            colLogID2.Name = "ID2";
            colLogID2.HeaderText = CommonTranslations.User;
            colLogID2.ReadOnly = true;
            colLogID2.ImageList = Database.Icons.iListIcons;
            colLogID2.DataTableExternal = Database?.dsMekm3.Users;
            colLogID2.DataTableExternal_XIconDefault = MekmGuids.GuidUserAnonymIcon.ToString();
            colLogID2.DataTableExternal_XDefault = CommonTranslations.Dataprotection;
            if (ServiceMode.Active)
            {
                colLogID2.LogProhibition = IxleRia.RwDataGridView.XViewTypes.ServiceMode;
            }
            else
            {
                colLogID2.LogProhibition = IxleRia.RwDataGridView.XViewTypes.AllowAll;
            }
            colLogID2.DataTableExternal_PropertyName_Icon = "XIcon";
            colLogID2.DataTableExternal_PropertyName_Text = "XName";
            colLogID2.DataTableExternal_PropertyName_IconPrefixFalseValue = "X";
            colLogID2.DataTableExternal_PropertyName_IconPrefixKey = "IsValid";
            colLogID2.DataTableExternal_PropertyName_IconSuffixTrueValue = "M";
            colLogID2.DataTableExternal_PropertyName_IconSuffixKey = "IsMaster";
            colLogID2.DataTableExternal_PropertyName_IconSuffix2TrueValue = "W";
            colLogID2.DataTableExternal_PropertyName_IconSuffix2Key = "IsGarage";
            colLogID2.DataTableExternalAdmins = Database.Dg.dtSwAdmins;
            colLogID2.DataTableExternal2 = Database.Di.dsDi.DiAllElements;
            colLogID2.DataTableExternal2_PropertyName_Text = "Name";
            colLogID2.DataTableExternal2_PropertyName_Icon = "Icon";
            colLogID2.DataTableMain_PropertyName_IconSuffixKey = "Row1IsLink";
            colLogID2.DataTableMain_PropertyName_IconSuffixTrueValue = "L";
            colLogID2.DataErrorText = "<<?>>";
            colLogID2.DataErrorIcon = MekmGuids.GuidUnknownIcon.ToString();
            colLogID2.DataPropertyName = "RowID2";

            dgvTraceLog.Columns.Add(colLogID2);

            // Unlike the two lookup columns, the scope uses a combo-box column built with this
            // control. Its embedded image combo maps each RowID3 value to a DiAllElements row by
            // ID, showing Name as text and Icon as the image index.
            colLogID3 = new IxleRia.RwDataGridView.RwDataGridViewComboBoxColumn(this);
            colLogID3.Name = "ID3";
            colLogID3.HeaderText = CommonTranslations.Scope;

            // Min and max image width are both set to the user's icon-height setting, so scope
            // images get exactly that width.
            colLogID3.MaxImageWidth = MekmUserSettings.UserSettings.IconHeight;
            colLogID3.MinImageWidth = MekmUserSettings.UserSettings.IconHeight;
            // With no combo button and ReadOnly set, the column only displays the resolved value
            // and offers no picking.
            colLogID3.ShowComboButton = false;
            colLogID3.ReadOnly = true;
            colLogID3.RwImageCombo.ImageList = Database.Icons.iListIcons;
            colLogID3.RwImageCombo.AutoFitImages = false;
            colLogID3.RwImageCombo.DataSource = Database.Di.dsDi.DiAllElements;
            colLogID3.RwImageCombo.ValueMember = "ID";
            colLogID3.RwImageCombo.DisplayMember = "Name";
            colLogID3.RwImageCombo.ImageIndexMember = "Icon";
            colLogID3.DataPropertyName = "RowID3";

            dgvTraceLog.Columns.Add(colLogID3);

            // colLogID3 is built here, so only the three fields not used by this layout are
            // cleared.
            colLogColumn = null;
            colLogOldImageValue = null;
            colLogNewImageValue = null;

            // Same fill spacer as in the group-rights layout.
            DataGridViewTextBoxColumn LogDummy = new DataGridViewTextBoxColumn();
            LogDummy.Name = "Dummy";
            LogDummy.HeaderText = " ";
            LogDummy.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            LogDummy.ReadOnly = true;
            dgvTraceLog.Columns.Add(LogDummy);

            // Same hidden Step column, which the sort below depends on.
            colLogStep = new DataGridViewTextBoxColumn();
            colLogStep.Name = "Step";
            colLogStep.HeaderText = "Step";
            colLogStep.Visible = false;
            colLogStep.DataPropertyName = "Step";

            dgvTraceLog.Columns.Add(colLogStep);

            // Same descending step order and binding as in ShowNmGroupRightsDetails.
            logDataView = dtLog.DefaultView;
            logDataView.Sort = "Step DESC";

            dgvTraceLog.DataSource = dtLog;
        }

        /// <summary>
        /// Builds the holiday layout: the RowID2 lookup, RowID as plain text, the changed field,
        /// and its old and new values. The caller supplies the header texts for the ID2 and ID1
        /// columns through ID2Name and ID1Name.
        /// </summary>
        private void ShowDetails_Holidays(Guid StepID, string ID2Name, string ID1Name)
        {
            dgvTraceLog.Columns.Clear();

            // Same lookup setup as the other ID2 columns, except that the header comes from
            // ID2Name.
            colLogID2 = new IxleRia.RwDataGridView.RwDataGridViewImageTextListColumn<System.Guid>();
            colLogID2.Name = "ID2";
            colLogID2.HeaderText = ID2Name;
            colLogID2.ReadOnly = true;
            colLogID2.ImageList = Database.Icons.iListIcons;
            colLogID2.DataTableExternal = Database?.dsMekm3.Users;
            colLogID2.DataTableExternal_XIconDefault = MekmGuids.GuidUserAnonymIcon.ToString();
            colLogID2.DataTableExternal_XDefault = CommonTranslations.Dataprotection;
            if (ServiceMode.Active)
            {
                colLogID2.LogProhibition = IxleRia.RwDataGridView.XViewTypes.ServiceMode;
            }
            else
            {
                colLogID2.LogProhibition = IxleRia.RwDataGridView.XViewTypes.AllowAll;
            }
            colLogID2.DataTableExternal_PropertyName_Icon = "XIcon";
            colLogID2.DataTableExternal_PropertyName_Text = "XName";
            colLogID2.DataTableExternal_PropertyName_IconPrefixFalseValue = "X";
            colLogID2.DataTableExternal_PropertyName_IconPrefixKey = "IsValid";
            colLogID2.DataTableExternal_PropertyName_IconSuffixTrueValue = "M";
            colLogID2.DataTableExternal_PropertyName_IconSuffixKey = "IsMaster";
            colLogID2.DataTableExternal_PropertyName_IconSuffix2TrueValue = "W";
            colLogID2.DataTableExternal_PropertyName_IconSuffix2Key = "IsGarage";
            colLogID2.DataTableExternalAdmins = Database.Dg.dtSwAdmins;
            colLogID2.DataTableExternal2 = Database.Di.dsDi.DiAllElements;
            colLogID2.DataTableExternal2_PropertyName_Text = "Name";
            colLogID2.DataTableExternal2_PropertyName_Icon = "Icon";
            colLogID2.DataTableMain_PropertyName_IconSuffixKey = "Row1IsLink";
            colLogID2.DataTableMain_PropertyName_IconSuffixTrueValue = "L";
            colLogID2.DataErrorText = "<<?>>";
            colLogID2.DataErrorIcon = MekmGuids.GuidUnknownIcon.ToString();
            colLogID2.DataPropertyName = "RowID2";

            dgvTraceLog.Columns.Add(colLogID2);

            // RowID is shown as plain text in this layout rather than through a lookup, so the
            // lookup field is cleared and colLogID1DateTime takes its place.
            colLogID1 = null;

            // An ordinary text column bound to RowID. It shows whatever dtLog holds there,
            // formatted by the grid, with no lookup.
            colLogID1DateTime = new DataGridViewTextBoxColumn();
            colLogID1DateTime.Name = "ID1DateTime";
            colLogID1DateTime.HeaderText = ID1Name;
            colLogID1DateTime.ReadOnly = true;
            colLogID1DateTime.DataPropertyName = "RowID";

            dgvTraceLog.Columns.Add(colLogID1DateTime);

            // This layout has no scope column.
            colLogID3 = null;

            // Maps dtLog's ColumnName values to DiColumns rows by ID and shows their Name. The
            // error-value mode is set to ShowValueToString.
            colLogColumn = new IxleRia.RwDataGridView.RwDataGridViewComboBoxColumn(this);
            colLogColumn.Name = "Column";
            // The header text comes from Translate, given the two literal texts.
            colLogColumn.HeaderText = Translate("Field", "Feld");
            colLogColumn.ShowComboButton = false;
            colLogColumn.ShowErrorValue = IxleRia.RwDataGridView.RwDataGridViewComboBoxErrorValueTypes.ShowValueToString;
            colLogColumn.ReadOnly = true;
            colLogColumn.RwImageCombo.AutoFitImages = false;
            colLogColumn.RwImageCombo.DataSource = Database.Di.dsDi.DiColumns;
            colLogColumn.RwImageCombo.ValueMember = "ID";
            colLogColumn.RwImageCombo.DisplayMember = "Name";
            // An empty image-index member, and no image list set on this combo, means the field
            // column shows text only.
            colLogColumn.RwImageCombo.ImageIndexMember = string.Empty;
            colLogColumn.DataPropertyName = "ColumnName";

            dgvTraceLog.Columns.Add(colLogColumn);

            // The old-value column is a lookup like the ID columns. Unlike them, it has no
            // software-admin table and no Row1IsLink suffix. It also gives the DiAllElements
            // lookup its own fallback icon, the unknown-icon key.
            colLogOldImageValue = new IxleRia.RwDataGridView.RwDataGridViewImageTextListColumn<System.Guid>();
            colLogOldImageValue.Name = "OldValue";
            colLogOldImageValue.HeaderText = Translate("OldValue", "alter Wert");
            colLogOldImageValue.ImageList = Database.Icons.iListIcons;
            colLogOldImageValue.DataTableExternal = Database?.dsMekm3.Users;
            colLogOldImageValue.DataTableExternal_XIconDefault = MekmGuids.GuidUserAnonymIcon.ToString();
            colLogOldImageValue.DataTableExternal_XDefault = CommonTranslations.Dataprotection;
            if (ServiceMode.Active)
            {
                colLogOldImageValue.LogProhibition = IxleRia.RwDataGridView.XViewTypes.ServiceMode;
            }
            else
            {
                colLogOldImageValue.LogProhibition = IxleRia.RwDataGridView.XViewTypes.AllowAll;
            }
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
            // In service mode, DiAllElements icons are read from its XIcon column; otherwise they
            // are read from Icon.
            if (ServiceMode.Active)
            {
                colLogOldImageValue.DataTableExternal2_PropertyName_Icon = "XIcon";
            }
            else
            {
                colLogOldImageValue.DataTableExternal2_PropertyName_Icon = "Icon";
            }
            colLogOldImageValue.DataErrorIcon = MekmGuids.GuidUnknownIcon.ToString();
            colLogOldImageValue.ReadOnly = true;
            // colLogID_GetCellIconAndText is attached to both the old- and new-value columns.
            // Because a new column object is built on every call, the += does not stack handlers
            // on a single column.
            colLogOldImageValue.GetCellIconAndText += new System.EventHandler<IxleRia.RwDataGridView.RwDataGridViewImageTextListColumn<Guid>.GetIconAndTextEventArgs>(colLogID_GetCellIconAndText);
            colLogOldImageValue.DataPropertyName = "OldValue";

            dgvTraceLog.Columns.Add(colLogOldImageValue);

            // The same setup as the old-value column, bound to NewValue. The two blocks must be
            // kept alike.
            colLogNewImageValue = new IxleRia.RwDataGridView.RwDataGridViewImageTextListColumn<System.Guid>();
            colLogNewImageValue.Name = "NewValue";
            colLogNewImageValue.HeaderText = Translate("NewValue", "neuer Wert");
            colLogNewImageValue.ImageList = Database.Icons.iListIcons;
            colLogNewImageValue.DataTableExternal = Database?.dsMekm3.Users;
            colLogNewImageValue.DataTableExternal_XIconDefault = MekmGuids.GuidUserAnonymIcon.ToString();
            colLogNewImageValue.DataTableExternal_XDefault = CommonTranslations.Dataprotection;
            if (ServiceMode.Active)
            {
                colLogNewImageValue.LogProhibition = IxleRia.RwDataGridView.XViewTypes.ServiceMode;
            }
            else
            {
                colLogNewImageValue.LogProhibition = IxleRia.RwDataGridView.XViewTypes.AllowAll;
            }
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
            // Same service-mode choice of icon column as for the old value.
            if (ServiceMode.Active)
            {
                colLogNewImageValue.DataTableExternal2_PropertyName_Icon = "XIcon";
            }
            else
            {
                colLogNewImageValue.DataTableExternal2_PropertyName_Icon = "Icon";
            }
            colLogNewImageValue.DataErrorIcon = MekmGuids.GuidUnknownIcon.ToString();
            colLogNewImageValue.ReadOnly = true;
            // The same handler serves both columns, so any per-cell work it does applies to new
            // values as it does to old ones.
            colLogNewImageValue.GetCellIconAndText += new System.EventHandler<IxleRia.RwDataGridView.RwDataGridViewImageTextListColumn<Guid>.GetIconAndTextEventArgs>(colLogID_GetCellIconAndText);
            colLogNewImageValue.DataPropertyName = "NewValue";

            dgvTraceLog.Columns.Add(colLogNewImageValue);

            // Same fill spacer, placed after the value columns so they keep their widths.
            DataGridViewTextBoxColumn LogDummy = new DataGridViewTextBoxColumn();
            LogDummy.Name = "Dummy";
            LogDummy.HeaderText = " ";
            LogDummy.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            LogDummy.ReadOnly = true;
            dgvTraceLog.Columns.Add(LogDummy);

            // Hidden Step column as in the other layouts, here with an empty header, which makes
            // no difference while the column stays hidden.
            colLogStep = new DataGridViewTextBoxColumn();
            colLogStep.Name = "Step";
            colLogStep.HeaderText = "";
            colLogStep.Visible = false;
            colLogStep.DataPropertyName = "Step";

            dgvTraceLog.Columns.Add(colLogStep);

            // The holiday rows are also shown newest step first through the same DefaultView sort
            // and binding.
            logDataView = dtLog.DefaultView;
            logDataView.Sort = "Step DESC";

            dgvTraceLog.DataSource = dtLog;
        }
    }
}
