/*
 * Builds the detail columns of the trace log grid, works out the current user's view rights, keeps
 * the split container's layout in step when it resizes, and disposes the control's components.
 * ShowDetails replaces every column of dgvTraceLog with an ID column, a field column, old and new
 * value columns, a filler column and a hidden step column, then binds dtLog sorted by Step in
 * descending order. SetSoftwareRights stores the given user and derives the mayViewAll and
 * mayViewPart flags from the user's global and scope rights, the tree type and the selected
 * scopes. In every branch mayViewAll can only be true when mayViewPart is true as well.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ValsaRa;
using IxleRia.RwDataGridView;
using MEKM3;
using MEKM3;
using DGuid = System.Guid;
using IxleRia.JaltaTec;
using System.Drawing;

namespace MEKM3
{
	public partial class ctrlTraceLog : InitTransMulti
    {
        /// <summary>
        /// Rebuilds the grid for the detail view; IDName becomes the header of the first column,
        /// and the three image columns all share colLogID_GetCellIconAndText to resolve their icon
        /// and text.
        /// </summary>
        private void ShowDetails(DGuid StepID, string IDName)
        {
            // Columns are cleared first so a repeated call does not stack a second set of columns
            // onto the grid.
            dgvTraceLog.Columns.Clear();
            this.colLogID1 = new RwDataGridViewImageTextListColumn<DGuid>();
            colLogID1.Name = "ID1";
            colLogID1.HeaderText = IDName;
            colLogID1.ReadOnly = true;
            colLogID1.ImageList = Database.Icons.iListIcons;
            // Users rows are the first lookup table; a value that cannot be shown falls back to
            // the anonymous user icon and the data protection text set on the next two lines.
            colLogID1.DataTableExternal = Database?.dsMekm3.Users;
            colLogID1.DataTableExternal_XIconDefault = MekmGuids.GuidUserAnonymIcon.ToString();
            colLogID1.DataTableExternal_XDefault = MekmTranslator.CommonTranslations.Dataprotection;            
            // In service mode the column gets the ServiceMode restriction; otherwise everything is
            // allowed; the old and new value columns make the same choice.
            if (ServiceMode.Active)
                colLogID1.LogProhibition = XViewTypes.ServiceMode;
            else
                colLogID1.LogProhibition = XViewTypes.AllowAll;
            // These settings give the field names in the Users rows for icon and text, and pair
            // the IsValid, IsMaster and IsGarage fields with the letters X, M and W; how they
            // change the icon is left to RwDataGridViewImageTextListColumn.
            colLogID1.DataTableExternal_PropertyName_Icon = "XIcon";
            colLogID1.DataTableExternal_PropertyName_Text = "XName";
            colLogID1.DataTableExternal_PropertyName_IconPrefixFalseValue = "X";
            colLogID1.DataTableExternal_PropertyName_IconPrefixKey = "IsValid";
            colLogID1.DataTableExternal_PropertyName_IconSuffixTrueValue = "M";
            colLogID1.DataTableExternal_PropertyName_IconSuffixKey = "IsMaster";
            colLogID1.DataTableExternal_PropertyName_IconSuffix2TrueValue = "W";
            colLogID1.DataTableExternal_PropertyName_IconSuffix2Key = "IsGarage";
            // Only this column gets the admin table and the password log users; the old and new
            // value columns leave them unset.
            colLogID1.DataTableExternalAdmins = Database.Dg.dtSwAdmins;
            colLogID1.DataTableExternalLogPasswortUsers = Database.DsysPassword.GetLogUserDataTable_WithDeleted();
            colLogID1.DataTableExternalX = new System.Data.DataTable[] {Database.DsysConfig.ServicePartners_WithDeleted,};
            // Elements from DiAllElements are the second lookup; this column always reads its icon
            // from "Icon", while the old and new value columns switch to "XIcon" in service mode.
            colLogID1.DataTableExternal2 = Database.Di.dsDi.DiAllElements;
            colLogID1.DataTableExternal2_PropertyName_Text = "Name";
            colLogID1.DataTableExternal2_PropertyName_Icon = "Icon";
            // The main table's Row1IsLink field is paired with the suffix letter L, a setting only
            // this column receives.
            colLogID1.DataTableMain_PropertyName_IconSuffixKey = "Row1IsLink";
            colLogID1.DataTableMain_PropertyName_IconSuffixTrueValue = "L";
            colLogID1.DataErrorIcon = MekmGuids.GuidUnknownIcon.ToString();
            // Guid and DGuid are the same type here, since DGuid is an alias for System.Guid, so
            // this handler type matches the ones used for the value columns.
            colLogID1.GetCellIconAndText += new EventHandler<RwDataGridViewImageTextListColumn<Guid>.GetIconAndTextEventArgs>(colLogID_GetCellIconAndText);                              
            colLogID1.DataPropertyName = "RowID";
            dgvTraceLog.Columns.Add(colLogID1);
            // The second and third ID columns are not part of the detail layout; their fields are
            // set to null because Clear has already removed any such columns from the grid.
            colLogID2 = null;
            colLogID3 = null;
            // The field column maps each ColumnName value to the Name of the matching ID in
            // DiColumns; the combo button is hidden, so it only displays.
            colLogColumn = new IxleRia.RwDataGridView.RwDataGridViewComboBoxColumn(this);
            colLogColumn.Name = "Column";
            colLogColumn.HeaderText = Translate("Field", "Feld");
            colLogColumn.ShowComboButton = false;
            // A ColumnName with no match in DiColumns is shown using its ToString text instead.
            colLogColumn.ShowErrorValue = RwDataGridViewComboBoxErrorValueTypes.ShowValueToString;
            colLogColumn.ReadOnly = true;
            colLogColumn.RwImageCombo.AutoFitImages = false;
            colLogColumn.RwImageCombo.DataSource = Database.Di.dsDi.DiColumns;
            colLogColumn.RwImageCombo.ValueMember = "ID";
            colLogColumn.RwImageCombo.DisplayMember = "Name";
            colLogColumn.RwImageCombo.ImageIndexMember = "";
            colLogColumn.DataPropertyName = "ColumnName";
            dgvTraceLog.Columns.Add(colLogColumn);
            // Old values use the same Users and service partner lookups as the ID column and also
            // get an unknown icon default for the element lookup.
            this.colLogOldImageValue = new RwDataGridViewImageTextListColumn<DGuid>();
            colLogOldImageValue.Name = "OldValue";
            colLogOldImageValue.HeaderText = Translate("OldValue", "alter Wert");
            colLogOldImageValue.ImageList = Database.Icons.iListIcons;
            colLogOldImageValue.DataTableExternal = Database?.dsMekm3.Users;
            colLogOldImageValue.DataTableExternal_XIconDefault = MekmGuids.GuidUserAnonymIcon.ToString();
            colLogOldImageValue.DataTableExternal_XDefault = MekmTranslator.CommonTranslations.Dataprotection;            
            if (ServiceMode.Active)
                colLogOldImageValue.LogProhibition = IxleRia.RwDataGridView.XViewTypes.ServiceMode;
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
            colLogOldImageValue.DataTableExternalX = new System.Data.DataTable[] {Database.DsysConfig.ServicePartners_WithDeleted,};
            colLogOldImageValue.DataTableExternal2 = Database.Di.dsDi.DiAllElements;
            colLogOldImageValue.DataTableExternal2_XIconDefault = MekmGuids.GuidUnknownIcon.ToString();
            colLogOldImageValue.DataTableExternal2_PropertyName_Text = "Name";
            // The element icon field depends on service mode: "XIcon" when it is active, "Icon"
            // otherwise.
            if (ServiceMode.Active)
                colLogOldImageValue.DataTableExternal2_PropertyName_Icon = "XIcon";
            else
                colLogOldImageValue.DataTableExternal2_PropertyName_Icon = "Icon";
            colLogOldImageValue.DataErrorIcon = MekmGuids.GuidUnknownIcon.ToString();
            colLogOldImageValue.ReadOnly = true;
            colLogOldImageValue.GetCellIconAndText += new EventHandler<RwDataGridViewImageTextListColumn<DGuid>.GetIconAndTextEventArgs>(colLogID_GetCellIconAndText);
            colLogOldImageValue.DataPropertyName = "OldValue";

            dgvTraceLog.Columns.Add(colLogOldImageValue);
            // New values are set up exactly like the old value column apart from the name, header
            // and bound field "NewValue".
            this.colLogNewImageValue = new RwDataGridViewImageTextListColumn<DGuid>();
            colLogNewImageValue.Name = "NewValue";
            colLogNewImageValue.HeaderText = Translate("NewValue", "neuer Wert");
            colLogNewImageValue.ImageList = Database.Icons.iListIcons;
            colLogNewImageValue.DataTableExternal = Database?.dsMekm3.Users;            
            colLogNewImageValue.DataTableExternal_XIconDefault = MekmGuids.GuidUserAnonymIcon.ToString();
            colLogNewImageValue.DataTableExternal_XDefault = MekmTranslator.CommonTranslations.Dataprotection;            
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
            colLogNewImageValue.DataTableExternalX = new System.Data.DataTable[] {Database.DsysConfig.ServicePartners_WithDeleted,};
            colLogNewImageValue.DataTableExternal2 = Database.Di.dsDi.DiAllElements;
            colLogNewImageValue.DataTableExternal2_XIconDefault = MekmGuids.GuidUnknownIcon.ToString();
            colLogNewImageValue.DataTableExternal2_PropertyName_Text = "Name";
            if (ServiceMode.Active)
                colLogNewImageValue.DataTableExternal2_PropertyName_Icon = "XIcon";
            else
                colLogNewImageValue.DataTableExternal2_PropertyName_Icon = "Icon";
            colLogNewImageValue.DataErrorIcon = MekmGuids.GuidUnknownIcon.ToString();
            colLogNewImageValue.ReadOnly = true;
            colLogNewImageValue.GetCellIconAndText += new EventHandler<RwDataGridViewImageTextListColumn<DGuid>.GetIconAndTextEventArgs>(colLogID_GetCellIconAndText);
            colLogNewImageValue.DataPropertyName = "NewValue";

            dgvTraceLog.Columns.Add(colLogNewImageValue);
            // This column has no DataPropertyName, so it stays unbound; with Fill mode it takes up
            // the width the other columns leave.
            var colLogDummy = new DataGridViewTextBoxColumn();
            colLogDummy.Name = "Dummy";
            colLogDummy.HeaderText = " ";
            colLogDummy.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colLogDummy.ReadOnly = true;
            dgvTraceLog.Columns.Add(colLogDummy);
            // Hidden column bound to Step; it carries the field the view is sorted on.
            colLogStep = new DataGridViewTextBoxColumn();
            colLogStep.Name = "Step";
            colLogStep.HeaderText = "";
            colLogStep.Visible = false;
            colLogStep.DataPropertyName = "Step";
            dgvTraceLog.Columns.Add(colLogStep);
            // Setting Sort on dtLog.DefaultView takes effect because a DataGridView bound to a
            // DataTable displays that table's DefaultView, so the newest step appears first.
            logDataView = dtLog.DefaultView;
            logDataView.Sort = "Step DESC";
            dgvTraceLog.DataSource = dtLog;
        }

        #region Methoden für Labels
        private void lblUserAction_Click(object sender, System.EventArgs e)
        {
        }

        private void lblDetails_Click(object sender, System.EventArgs e)
        {
        }
        #endregion
        
        /// <summary>
        /// Sets mayViewAll and mayViewPart for the given user; passing null grants both flags, the
        /// same as an admin.
        /// </summary>
        private void SetSoftwareRights(SoftwareUser softwareUser)
        {
            // Either way actualSoftwareUser ends up referring to softwareUser, so later checks in
            // this method use the new user.
            if (!ReferenceEquals(actualSoftwareUser, softwareUser))
                actualSoftwareUser = softwareUser;

            // A null user short-circuits the IsAdmin check, so there is no null access here.
            if (actualSoftwareUser == null || actualSoftwareUser.IsAdmin)
            {
                mayViewAll = true;
                mayViewPart = true;                
            }
            else if (actualSoftwareUser.HasGlobalRight(SoftwareUser.GlobalRightNames.HistoryWindowView))
            {
                // A scope right for the tree type is used first; the tree type's global right is
                // consulted only when no scope right is set.
                if (treeTypeScopeRight.HasValue)
                {
                    if (this.TreeType == TreeTypes.SingleTrainingEvent)
                    {
                        // A single training event is checked against singleScopeID alone, so both
                        // flags get the same result.
                        mayViewAll = mayViewPart = actualSoftwareUser.HasScopeRightForOneScope(treeTypeScopeRight.Value, singleScopeID);
                    }
                    else if (this.TreeType == TreeTypes.DBSettings)
                    {
                        // For DBSettings the tree type's scope right is not used; holding
                        // BtrExport, ModulesExport or ServiceCallCenterView across all selected
                        // scopes is enough for mayViewAll.
                        mayViewAll = actualSoftwareUser.HasScopeRightForAllScopes
                        (
                            SoftwareUser.ScopeRightNames.BtrExport, this.SelectedScopes
                        )
                        ||
                        actualSoftwareUser.HasScopeRightForAllScopes
                        (
                            SoftwareUser.ScopeRightNames.ModulesExport, this.SelectedScopes
                        )
                        ||
                        actualSoftwareUser.HasScopeRightForAllScopes
                        (
                            SoftwareUser.ScopeRightNames.ServiceCallCenterView, this.SelectedScopes
                        );
                        
                        // Example: if the user holds ModulesExport and none of the checks over all
                        // selected scopes passes, but HasScopeRightForOneScope passes for
                        // ModulesExport, then mayViewAll is false and mayViewPart is true.
                        mayViewPart = mayViewAll ||
                        actualSoftwareUser.HasScopeRightForOneScope
                        (
                            SoftwareUser.ScopeRightNames.BtrExport, this.SelectedScopes
                        )
                        ||
                        actualSoftwareUser.HasScopeRightForOneScope
                        (
                            SoftwareUser.ScopeRightNames.ModulesExport, this.SelectedScopes
                        )
                        ||
                        actualSoftwareUser.HasScopeRightForOneScope
                        (
                            SoftwareUser.ScopeRightNames.ServiceCallCenterView, this.SelectedScopes
                        );
                    }
                    else
                    {
                        // Other tree types check treeTypeScopeRight against SelectedScopes;
                        // mayViewPart falls back to the single-scope check when the check over all
                        // scopes fails.
                        mayViewAll = actualSoftwareUser.HasScopeRightForAllScopes(treeTypeScopeRight.Value, this.SelectedScopes);
                    
                        mayViewPart = mayViewAll ||
                        actualSoftwareUser.HasScopeRightForOneScope(treeTypeScopeRight.Value, this.SelectedScopes);                    
                    }
                }
                else if (treeTypeGlobalRight.HasValue)
                {
                    mayViewAll = mayViewPart = actualSoftwareUser.HasGlobalRight(treeTypeGlobalRight.Value);
                }
                else
                {
                    // HistoryWindowView alone grants nothing when the tree type has neither a
                    // scope right nor a global right.
                    mayViewAll = false;                
                    mayViewPart = false;                
                }
            }
            else
            {
                // Without the global HistoryWindowView right the user may view nothing at all.
                mayViewAll = false;
                mayViewPart = false;
            }
        }

        private void splitContainer1_SizeChanged(object sender, EventArgs e)
        {
            // Nothing is adjusted while the form is minimized; FindForm may return null, and then
            // the comparison is false and the method goes on.
            if (FindForm()?.WindowState == FormWindowState.Minimized) return;            
            if (splitContainer1.Height != splitContainer1.Panel1.Height)
            {
                // Raising and then lowering SplitterDistance leaves it unchanged but assigns the
                // splitter position again while the container height differs from Panel1's height.
                splitContainer1.SplitterDistance += 1;
                splitContainer1.SplitterDistance -= 1;
            }
        }

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit dispose, not from a finalizer; the base
            // class is called either way.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
