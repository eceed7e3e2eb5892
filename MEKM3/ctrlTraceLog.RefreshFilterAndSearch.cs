/*
 * Loads trace-log steps into the steps grid for the selected tree type, within the current user's
 * scope rights, and runs the toolbar that narrows those steps by column filter, text search,
 * object search or a deleted-only view. RefreshData(SoftwareUser, bool) checks the rights, fills
 * the session and sets the row filter, then calls RefreshData(bool). That method re-queries
 * dtSteps through DtStepsView and restores the scroll position and current cell by row ID. The
 * filter and search handlers write their state into both DtStepsView and DtLogView, recolor the
 * toolbar and reload with ForceReload true. Any refresh sets the shared needRefreshFilter flag, so
 * the filter dropdown rebuilds its menu the next time it opens, and the log checkboxes choose
 * whether that state also applies to the log grid.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ValsaRa;
using MEKM3;
using MekmTranslator;
using IxleRia.RwDataGridView;
using IxleRia.SolreLin;

namespace MEKM3 {
  public partial class ctrlTraceLog : InitTransMulti {
    /// <summary>
    /// The filter menu is marked stale before the Activated check, so an inactive control still
    /// rebuilds that menu later even though it loads nothing now. ForceReload is not read here,
    /// because the inner reload below is always forced.
    /// </summary>
    public override void RefreshData(SoftwareUser softwareUser, bool ForceReload) {
      needRefreshFilter = true;
      if (!Activated)
        return;

      // Runs before mayViewPart and mayViewAll are read below.
      SetSoftwareRights(softwareUser);
      if (TreeType == TreeTypes.UsersTree) {
        // In the users tree, the global and scope right search buttons show only for an admin, or
        // when there is no software user at all.
        btnSearchGlobalRight.Visible = btnSearchScopeRight.Visible = (softwareUser == null) || softwareUser.IsAdmin;
      }

      // Without view rights, the steps table and the session are emptied and the no-rights tab is
      // shown. The partial-rights hint is hidden because no data is shown.
      if (!mayViewPart) {
        dtSteps.Clear();
        session.ClearSession();
        picPartlyRights.Visible = lblPartlyRights.Visible = false;
        tabHelperControl.SelectedTab = tabNoRights;
      } else {
        if (tabHelperControl.SelectedTab != tabOK)
          tabHelperControl.SelectedTab = tabOK;
        // The partial-rights hint shows when the user may see some data but not all of it.
        picPartlyRights.Visible = lblPartlyRights.Visible = !mayViewAll;
        // The cursor is saved here and restored in finally, so it comes back even when filling the
        // session throws.
        Cursor actualCursor = Cursor.Current;
        try {
          Cursor.Current = Cursors.WaitCursor;

          // Each tree type fills the session with its own scope right. The modules tree passes the
          // enum's default value. Tree types not listed here, such as Login or DBSettings, leave
          // the session as it is. The fill uses actualSoftwareUser, not the softwareUser
          // parameter.
          switch (TreeType) {
            case TreeTypes.ModulesTree:
              FillSession(session, actualSoftwareUser, default(SoftwareUser.ScopeRightNames), true, true);
              break;
            case TreeTypes.UsersTree:
              FillSession(session, actualSoftwareUser, SoftwareUser.ScopeRightNames.SoftwareUsersEdit, true, true);
              break;
            case TreeTypes.LocationsTree:
              FillSession(session, actualSoftwareUser, SoftwareUser.ScopeRightNames.LocationsView, true, true);
              break;
            case TreeTypes.BatteryTree:
              FillSession(session, actualSoftwareUser, (SoftwareUser.ScopeRightNames)52, true, true);
              break;
            case TreeTypes.ProfilesTree:
              FillSession(session, actualSoftwareUser, SoftwareUser.ScopeRightNames.ProfilesEdit, true, true);
              break;
            case TreeTypes.AlarmProfilesTree:
              FillSession(session, actualSoftwareUser, (SoftwareUser.ScopeRightNames)69, true, true);
              break;
            case TreeTypes.SwUsersTree:
              FillSession(session, actualSoftwareUser, SoftwareUser.ScopeRightNames.SoftwareUsersEdit, true, true);
              break;
            case TreeTypes.Shifts:
              FillSession(session, actualSoftwareUser, SoftwareUser.ScopeRightNames.ShiftModelsView, true, true);
              break;
          }
          // The row filter sits on dtSteps.DefaultView, so it still applies after
          // RefreshData(true) clears and refills the table.
          SetFilter();

          RefreshData(true);
        }
        finally {
          Cursor.Current = actualCursor;
        }
      }
    }

    /// <summary>
    /// Forces the filter menu to rebuild and reloads without ForceReload. If the reload finds no
    /// rows, the scroll and selection restore is skipped.
    /// </summary>
    private void btnRefresh_Click(object sender, EventArgs e) {
      needRefreshFilter = true;
      RefreshData(false);
    }

    #region Helper

    /// <summary>
    /// The ID of the first displayed row, the ID of the current row and the current column index
    /// are captured before the table is cleared, so the view can be put back after the refill. The
    /// timestamp column is the default column when no cell is current. colID must hold a Guid, or
    /// the cast throws.
    /// </summary>
    public void RefreshData(bool ForceReload) {
      Guid? firstGuid = null;
      Guid? actualGuid = null;
      int colIndex = colTimeStamp.Index;
      if (dgvTraceSteps.FirstDisplayedCell != null) {
        firstGuid = (Guid)dgvTraceSteps.FirstDisplayedCell.OwningRow.Cells[colID.Index].Value;
      }
      if (dgvTraceSteps.CurrentRow != null) {
        actualGuid = (Guid)dgvTraceSteps.CurrentRow.Cells[colID.Index].Value;
      }
      if (dgvTraceSteps.CurrentCell != null) {
        colIndex = dgvTraceSteps.CurrentCell.ColumnIndex;
      }

      this.Cursor = Cursors.WaitCursor;
      try {
        // The loading panel is shown and painted at once with Refresh, because the fill below
        // blocks the UI thread until it returns.
        panelLoadingSteps.Visible = true;
        panelLoadingSteps.Refresh();
        Database.Di.MergeNewElements();
        dtSteps.Clear();
        dtLog.Clear();
        // The selected step is reset and both grids are repainted empty before the fill, so no
        // rows from the old query stay visible. The backgrounds are recolored from the current
        // filter and search state.
        ActualStepID = Guid.Empty;
        dgvTraceLog.Refresh();
        dgvTraceSteps.Refresh();
        SetStepBackground();
        SetLogBackground();

        // The count stays 0 for any tree type the switch below does not handle.
        int count = 0;

        switch (TreeType) {
          case TreeTypes.ModulesTree:
            count = DtStepsView.FillByModulSession(dtSteps, session);
            break;
          case TreeTypes.UsersTree:
            count = DtStepsView.FillByUserSession(dtSteps, session);
            break;
          case TreeTypes.LocationsTree:
            count = DtStepsView.FillByLocationSession(dtSteps, session);
            break;
          case TreeTypes.BatteryTree:
            count = DtStepsView.FillByBatterySession(dtSteps, session);
            break;
          // Each of the last three arguments is true when there is no software user, or when the
          // user holds the named profile right in at least one selected scope.
          case TreeTypes.ProfilesTree:
            // Without a software user (a database without software rights) every profile is shown, as SetSoftwareRights allows.
            bool noUser = actualSoftwareUser == null;
            count = DtStepsView.FillByProfileSession(dtSteps, session, noUser || actualSoftwareUser.HasScopeRightForOneScope(SoftwareUser.ScopeRightNames.ProfilesEdit, SelectedScopes), noUser || actualSoftwareUser.HasScopeRightForOneScope(SoftwareUser.ScopeRightNames.ProfilesEdit, SelectedScopes), noUser || actualSoftwareUser.HasScopeRightForOneScope(SoftwareUser.ScopeRightNames.ProfilesView, SelectedScopes));
            break;
          case TreeTypes.AlarmProfilesTree:
            count = DtStepsView.FillByAlarmProfileSession(dtSteps, session);
            break;
          case TreeTypes.Shifts:
            count = DtStepsView.FillByShiftSession(dtSteps, session);
            break;
          case TreeTypes.SwUsersTree:
            // The software users tree picks its query from the root node. Guid.Empty is treated
            // like the software users root, and any root not matched here falls to the scope-right
            // query.
            if (RootGuid == MekmGuids.GuidSwSettings) {
              count = DtStepsView.FillBySwSettings(dtSteps);
            } else if (RootGuid == MekmGuids.GuidSwAdmin) {
              count = DtStepsView.FillBySwAdminSession(dtSteps, session);
            } else if ((RootGuid == MekmGuids.GuidSwUsers) || (RootGuid == Guid.Empty)) {
              count = DtStepsView.FillBySwUserSession(dtSteps, session);
            } else if (RootGuid == MekmGuids.GuidScope) {
              count = DtStepsView.FillByScopeSession(dtSteps, session);
            } else if (RootGuid == MekmGuids.GuidSwRightsGlobal) {
              count = DtStepsView.FillBySwRightGlobalSession(dtSteps, session);
            } else {
              count = DtStepsView.FillBySwRightScopeSession(dtSteps, session);
            }

            break;
          case TreeTypes.DBSettings:
            count = DtStepsView.FillByDbSettings(dtSteps);
            break;
          case TreeTypes.Sheduler:
            count = DtStepsView.FillBySheduler(dtSteps);
            break;
          case TreeTypes.Login:
            count = DtStepsView.FillByLogin(dtSteps);
            break;
          case TreeTypes.ConfidentialLog:
            count = DtStepsView.FillByConfidentialData(dtSteps);
            break;
          case TreeTypes.BackupExportLog:
            count = DtStepsView.FillByBackupExport(dtSteps);
            break;
          case TreeTypes.SingleTrainingEvent:
          case TreeTypes.SingleTrainingEventPdfForm:
            // Both single-element tree types query the same single element by singleElementID.
            count = DtStepsView.FillBySingleElement(dtSteps, singleElementID);
            break;
          case TreeTypes.TrainingEventPdfForms:
            count = DtStepsView.FillByTrainingEventPdfForms(dtSteps);
            break;
        }
        panelLoadingSteps.Visible = false;
        // When the fill found nothing and no reload was forced, the position is not restored. In
        // every other case it is restored, even with a count of 0, as long as the grid has rows.
        if ((count == 0) && (!ForceReload)) {
          dgvTraceSteps.Cursor = Cursors.Default;
        } else {
          int ndx = 0;
          if (dgvTraceSteps.RowCount > 0) {
            try {
              // With no earlier first row, the grid scrolls to the top. Otherwise binding1.Find
              // looks the row up by its ID. If that row is gone, Find returns -1 and the bounds
              // check leaves the scroll position as it is.
              if (firstGuid == null) {
                dgvTraceSteps.FirstDisplayedScrollingRowIndex = 0;
              } else {
                ndx = binding1.Find("ID", firstGuid.Value);
                if ((ndx >= 0) && (ndx < dgvTraceSteps.Rows.Count))
                  dgvTraceSteps.FirstDisplayedScrollingRowIndex = ndx;
              }
              // The current row is found again by its ID and selected in the same column it was in
              // before. For example, if the selected row is now at index 12 and the user was in
              // column 3, the current cell becomes row 12, column 3.
              if (actualGuid != null) {
                ndx = binding1.Find("ID", actualGuid.Value);
                if ((ndx >= 0) && (ndx < dgvTraceSteps.Rows.Count))
                  dgvTraceSteps.CurrentCell = dgvTraceSteps.Rows[ndx].Cells[colIndex];
              }
            } catch {
            }
          }
        }
      }
      finally {
        this.Cursor = Cursors.Default;
      }
    }

    /// <summary>
    /// In the users tree, rows whose TableNr equals the constant below are hidden unless the user
    /// is an admin. Unlike the button visibility in RefreshData, having no user also hides them.
    /// Every other case clears the filter.
    /// </summary>
    private void SetFilter() {
      if (TreeType == TreeTypes.UsersTree) {
        if ((actualSoftwareUser == null) || (!actualSoftwareUser.IsAdmin)) {
          dtSteps.DefaultView.RowFilter = "TableNr <> " + 201;
          return;
        }
      }
      dtSteps.DefaultView.RowFilter = "";
    }

    #endregion Helper

    #region toolstrip

    /// <summary>
    /// Sets the toolbar renderer, the icon size from the user settings and the image of each
    /// toolbar button. It also stores a search object kind in each object search button.
    /// </summary>
    protected void SetToolStripIcons() {
      tbMenue.Renderer = new MekmToolStripReender();
      tbMenue.ImageScalingSize = MekmUserSettings.UserSettings.IconSize;
      btnColumn.Image = RessourceIcons.ShowColumns.ToBitmap();
      btnRefresh.Image = RessourceIcons.RefreshMan.ToBitmap();

      btnFilterIcon.Image = RessourceIcons.FilterExit.ToBitmap();
      // The filter icon button shows " =" in front of the active filter name, which the filter
      // button then shows as its text.
      btnFilterIcon.Text = " ="; btnFilterIcon.ToolTipText = MekmTranslator.CommonTranslations.FilterExit;
      btnSetFilter.Image = RessourceIcons.Filter.ToBitmap();

      btnSearchIcon.Image = RessourceIcons.SearchExitSmall.ToBitmap();
      btnSearchIcon.Text = " ="; btnSearchIcon.ToolTipText = btnSearchEnd.Text;
      btnSearch.Image = RessourceIcons.Search.ToBitmap();
      btnSearchEnd.Image = RessourceIcons.SearchExit.ToBitmap();
      btnViewDeletedOnly.Image = RessourceIcons.Delete.ToBitmap();
      btnSearchText.Image = RessourceIcons.TextBox.ToBitmap();
      btnSearchModule.Image = NorbeVex.ToolIcons.Modul.ToBitmap();
      btnSearchUser.Image = NorbeVex.ToolIcons.User.ToBitmap();
      btnSearchBattery.Image = NorbeVex.ToolIcons.Battery.ToBitmap();
      btnSearchProfile.Image = NorbeVex.ToolIcons.Profile.ToBitmap();
      btnSearchAlarmProfile.Image = NorbeVex.ToolIcons.AlarmProfil.ToBitmap();
      btnSearchFinanceProfile.Image = MEKM3.DbIcons.MekmStdIcons.FinanceProfile.ToBitmap();
      btnSearchInvoice.Image = MEKM3.DbIcons.MekmStdIcons.Invoice.ToBitmap();
      btnSearchShift.Image = NorbeVex.ToolIcons.ShiftModel.ToBitmap();
      btnSearchSwUser.Image = NorbeVex.ToolIcons.SwUser.ToBitmap();
      btnSearchAdmin.Image = NorbeVex.ToolIcons.SwAdmin.ToBitmap();
      btnSearchGlobalRight.Image = NorbeVex.ToolIcons.SwRightsGlobal.ToBitmap();
      btnSearchScopeRight.Image = NorbeVex.ToolIcons.SwRightsScope.ToBitmap();
      // These tags hold frmTraceLogSearch.SearchObjects values. btnSearchGuid_Click casts its
      // sender's Tag to that type and passes it on to the search dialog.
      btnSearchModule.Tag = frmTraceLogSearch.SearchObjects.Modul;
      btnSearchUser.Tag = frmTraceLogSearch.SearchObjects.User;
      btnSearchBattery.Tag = frmTraceLogSearch.SearchObjects.Battery;
      btnSearchProfile.Tag = frmTraceLogSearch.SearchObjects.Profile;
      btnSearchAlarmProfile.Tag = frmTraceLogSearch.SearchObjects.AlarmProfile;
      btnSearchFinanceProfile.Tag = frmTraceLogSearch.SearchObjects.FinanceProfile;
      btnSearchInvoice.Tag = frmTraceLogSearch.SearchObjects.Invoice;
      btnSearchShift.Tag = frmTraceLogSearch.SearchObjects.Shift;
      btnSearchSwUser.Tag = frmTraceLogSearch.SearchObjects.SwUser;
      btnSearchAdmin.Tag = frmTraceLogSearch.SearchObjects.SwAdmin;
      btnSearchGlobalRight.Tag = frmTraceLogSearch.SearchObjects.SwGlobalRight;
      btnSearchScopeRight.Tag = frmTraceLogSearch.SearchObjects.SwScopeRight;
    }

    #region Columns to show/hide

    /// <summary>
    /// A column with a blank header gets no menu item. Each item keeps the column name in Name,
    /// which toolStripMenuItem_CheckedChanged uses for the lookup, and the column itself in Tag,
    /// which the dropdown uses to re-sync the check marks.
    /// </summary>
    protected void AddToolStripMenueItems(DataGridViewColumnCollection Columns) {
      foreach (DataGridViewColumn c in Columns) {
        if (string.IsNullOrWhiteSpace(c.HeaderText))
          continue;

        var item = new RwToolStripMenuItem_DontClose();
        item.Checked = c.Visible;
        item.Name = c.Name;
        item.Text = c.HeaderText;
        item.CheckOnClick = true;
        item.CheckedChanged += toolStripMenuItem_CheckedChanged;
        btnColumn.DropDownItems.Add(item);
        item.Tag = c;
      }
    }

    /// <summary>
    /// The check marks are re-read from the columns before each opening, since column visibility
    /// can change while the dropdown is closed.
    /// </summary>
    private void btnColumn_DropDownOpening(object sender, EventArgs e) {
      foreach (ToolStripMenuItem item in btnColumn.DropDownItems) {
        var col = item.Tag as DataGridViewColumn;
        if (col != null) {
          item.Checked = col.Visible;
        }
      }
    }

    private void toolStripMenuItem_CheckedChanged(object sender, EventArgs e) {
      var item = (ToolStripMenuItem)sender;
      // The column is looked up by the item's Name in dgvTraceSteps only, so this works only for
      // items built from that grid's columns.
      dgvTraceSteps.Columns[item.Name].Visible = item.Checked;
    }

    #endregion Columns to show/hide

 
    #region Filter

    /// <summary>
    /// The menu is rebuilt only when needRefreshFilter is set. Otherwise only the reset entry at
    /// index 0 has its enabled state updated. The reset entry carries an empty-string Tag and is
    /// enabled only while a filter is active.
    /// </summary>
    private void btnSetFilter_DropDownOpening(object sender, EventArgs e) {
      if (needRefreshFilter) {
        Cursor.Current = Cursors.WaitCursor;
        btnSetFilter.DropDownItems.Clear();
        var item = btnSetFilter.DropDownItems.Add(
           MekmTranslator.CommonTranslations.FilterExit,
           MEKM3.Properties.Resources.FilterExit16);
        item.ImageScaling = ToolStripItemImageScaling.None;
        item.Click += btnResetFilter_Click;
        item.Tag = "";
        item.Enabled = (DtStepsView.Filter != null);

        btnSetFilter.DropDownItems.Add("-");
        List<ValsaRa.MekmDtStepsView.DtColumnName> columns;
        // The battery tree uses its own column list, and every other tree uses the general one.
        if (TreeType == TreeTypes.BatteryTree) {
          columns = DtStepsView.GetBatteryColumnNames();
        } else {
          columns = DtStepsView.GetColumnNames();
        }

        Dictionary<string, List<ValsaRa.MekmDtStepsView.DtColumnName>> dic = new Dictionary<string, List<ValsaRa.MekmDtStepsView.DtColumnName>>();
        // Each column's display name comes from DiColumns by its key. If that lookup fails, the
        // key itself is used. Columns are then grouped by the text before the first dot, and keys
        // without a dot go into the "" group. For example, "Users.Name" goes into group "Users",
        // "A.B.C" into group "A", and "TimeStamp" into group "".
        foreach (var col in columns) {
          try {
            if (Database.Di.dsDi.DiColumns.FindByID(col.Key).Name == "Computername")
              Console.WriteLine(col.Key + " = Computername");
            col.Name = Database.Di.dsDi.DiColumns.FindByID(col.Key).Name;
          } catch {
            col.Name = col.Key;
          }
          var parts = col.Key.Split('.');
          string prefix = "";
          if (parts.Length > 1)
            prefix = parts[0];
          List<ValsaRa.MekmDtStepsView.DtColumnName> list = null;
          if (dic.TryGetValue(prefix, out list)) {
            list.Add(col);
          } else {
            list = new List<ValsaRa.MekmDtStepsView.DtColumnName>();
            list.Add(col);
            dic[prefix] = list;
          }
        }


        // Submenus are built only when there are more than 30 columns and more than one group. The
        // columns without a prefix then stay at the top level, and each other prefix gets a
        // submenu named by its translated table name, which falls back to the prefix itself.
        if (columns.Count > 30 && dic.Count > 1) {
          List<ValsaRa.MekmDtStepsView.DtColumnName> baseList;
          if (dic.TryGetValue("", out baseList)) {
            AddList(btnSetFilter.DropDownItems, baseList);
          }

          foreach (var pref in dic.Keys) {
            if (pref != "") {
              var sendMenu = new ToolStripMenuItem(MekmLanguages.Translate("Table\\" + pref, pref));
              btnSetFilter.DropDownItems.Add(sendMenu);

              AddList(sendMenu.DropDownItems, dic[pref]);
            }
          }
        } else {
          AddList(btnSetFilter.DropDownItems, columns);
        }
        Cursor.Current = Cursors.Default;
        // The flag is cleared only after the menu has been built completely.
        needRefreshFilter = false;
      } else {
        btnSetFilter.DropDownItems[0].Enabled = (DtStepsView.Filter != null);
      }
    }

    /// <summary>
    /// Maps a battery key prefix to the matching user one. For example, "Batteries.Name" becomes
    /// "Users.Name" and "BatteryID" becomes "UserID". Any other key is returned unchanged.
    /// </summary>
    private string GetRealCol(string s) {
      if (s.StartsWith("Batteries")) {
        return "Users" + s.Substring("Batteries".Length);
      }
      else if (s.StartsWith("Battery")) {
        return "User" + s.Substring("Battery".Length);
      }
      return s;
    }

    /// <summary>
    /// Sorts the given list in place, then adds one menu item per distinct display name. The first
    /// column with a name sets the item's Tag to its mapped key as a string. A later column with
    /// the same name turns the Tag into a List&lt;string&gt; that holds that first key, followed by
    /// each further key as it is. For example, "Name" from "Users.Name" and from "Modules.Name"
    /// becomes one item whose Tag is ["Users.Name", "Modules.Name"].
    /// </summary>
    private void AddList(ToolStripItemCollection coll, List<ValsaRa.MekmDtStepsView.DtColumnName> list) {
      Dictionary<string, ToolStripItem> dicMenus = new Dictionary<string, ToolStripItem>();
      list.Sort();
      foreach (var col in list) {
        ToolStripItem item;
        if (dicMenus.TryGetValue(col.Name, out item)) {
          if (item.Tag is string) {
            string realCol = GetRealCol(item.Tag.ToString());

            item.Tag = new List<string>(); ;
            ((List<string>)item.Tag).Add(realCol);
          }
          ((List<string>)item.Tag).Add(col.Key);
        } else {
          item = coll.Add(col.Name);
          item.Tag = GetRealCol(col.Key);
          item.Click += btnSetFilter_Item_Click;
          dicMenus.Add(col.Name, item);
        }
      }
    }

    /// <summary>
    /// Clears the filter on both views, hides the log filter checkbox, gives the filter button back
    /// its plain image-and-text look and reloads with ForceReload.
    /// </summary>
    private void btnResetFilter_Click(object sender, EventArgs e) {

      btnFilterIcon.Visible = false;
      btnSetFilter.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
      btnSetFilter.BackColor = SystemColors.Control;
      btnSetFilter.Text = "";
      DtStepsView.Filter = null;
      DtLogView.Filter = null;
      chkFilterLog.Visible = false;
      tbMenue.Refresh();
      dgvTraceLog.Refresh();
      dgvTraceSteps.Refresh();

      RefreshData(true);
    }

    /// <summary>
    /// A string Tag becomes a new one-element list. A list Tag is handed over as the same instance
    /// the menu item holds. In both cases the steps view and the log view share one list object, so
    /// the Add below also changes the log view's filter.
    /// </summary>
    private void btnSetFilter_Item_Click(object sender, EventArgs e) {
      var item = sender as ToolStripItem;

      btnFilterIcon.Visible = true;
      btnSetFilter.DisplayStyle = ToolStripItemDisplayStyle.Text;
      btnSetFilter.BackColor = Color.Orange;
      btnSetFilter.Text = item.Text;
      if (item.Tag is string) {
        DtStepsView.Filter = DtLogView.Filter = new List<string>();
        DtStepsView.Filter.Add(item.Tag.ToString());
      } else {
        DtStepsView.Filter = DtLogView.Filter = (List<string>)item.Tag;
      }
      // The checkbox shows the active filter, but the log view applies it only while the box is
      // checked.
      chkFilterLog.Text = "= " + item.Text;
      chkFilterLog.Visible = true;
      tbMenue.Refresh();
      dgvTraceLog.Refresh();
      dgvTraceSteps.Refresh();

      RefreshData(true);
    }

    #endregion Filter

    #region Search

    /// <summary>
    /// Clears the text search and the deleted-only flag on both views, which also ends an object
    /// search. SearchIsGuid keeps its last value and only matters together with a search value.
    /// </summary>
    private void btnSearchEnd_Click(object sender, EventArgs e) {

      btnSearchIcon.Visible = false;
      btnSearch.BackColor = SystemColors.Control;
      btnSearch.Image = RessourceIcons.Search.ToBitmap();
      btnSearch.Text = "";
      DtStepsView.Search = "";
      DtLogView.Search = "";
      DtStepsView.ViewDeletedOnly = false;
      DtLogView.ViewDeletedOnly = false;
      btnSearchEnd.Enabled = false;
      chkSearchLog.Visible = false;
      tbMenue.Refresh();
      dgvTraceLog.Refresh();
      dgvTraceSteps.Refresh();

      RefreshData(true);
    }

    /// <summary>
    /// Deleted-only replaces any text or object search, since the search string is cleared at the
    /// same time the flag is set.
    /// </summary>
    private void btnViewDeletedOnly_Click(object sender, EventArgs e) {

      btnSearchIcon.Visible = true;
      btnSearch.BackColor = Color.Orange;
      btnSearch.Image = btnViewDeletedOnly.Image;
      btnSearch.Text = btnViewDeletedOnly.Text;
      DtStepsView.Search = "";
      DtLogView.Search = "";
      DtStepsView.ViewDeletedOnly = true;
      DtLogView.ViewDeletedOnly = true;
      btnSearchEnd.Enabled = true;
      chkSearchLog.Text = "= " + btnViewDeletedOnly.Text;
      chkSearchLog.Visible = true;
      tbMenue.Refresh();
      dgvTraceLog.Refresh();
      dgvTraceSteps.Refresh();

      RefreshData(true);
    }

    private void btnSearchText_Click(object sender, EventArgs e) {

      // The dialog opens with the previous entry. SearchString is kept for the next time the
      // dialog opens, while SearchValue is what is searched for and shown. A cancelled dialog
      // leaves every search setting unchanged.
      using (frmGetSearchValue f = new frmGetSearchValue(MekmTranslator.DialogTranslations.SearchTraceLog, lastSearchString, frmGetSearchValue.SearchOrigins.Trace)) {
        if (f.ShowDialog(this) == DialogResult.OK) {
          lastSearchString = f.SearchString;
          btnSearchIcon.Visible = true;
          btnSearch.BackColor = Color.Orange;
          btnSearch.Image = RessourceIcons.TextBox.ToBitmap();
          btnSearch.Text = f.SearchValue;
          DtStepsView.Search = f.SearchValue;
          DtStepsView.SearchIsGuid = false;
          DtLogView.Search = f.SearchValue;
          DtLogView.SearchIsGuid = false;
          DtStepsView.ViewDeletedOnly = false;
          DtLogView.ViewDeletedOnly = false;
          btnSearchEnd.Enabled = true;
          chkSearchLog.Text = "= " + f.SearchValue;
          chkSearchLog.Visible = true;
          tbMenue.Refresh();
          dgvTraceLog.Refresh();
          dgvTraceSteps.Refresh();

          RefreshData(true);
        }
      }
    }

    /// <summary>
    /// The sender's Tag must be a SearchObjects value, as set in SetToolStripIcons. The button
    /// shows the dialog's readable SearchString, while the views search for SearchValue as a GUID.
    /// </summary>
    private void btnSearchGuid_Click(object sender, EventArgs e) {
      var item = sender as ToolStripMenuItem;
      Cursor.Current = Cursors.WaitCursor;
      using (var f = new frmTraceLogSearch(Database, actualSoftwareUser, (frmTraceLogSearch.SearchObjects)item.Tag)) {
        if (f.ShowDialog(this) == DialogResult.OK) {
          btnSearchIcon.Visible = true;
          btnSearch.BackColor = Color.Orange;
          btnSearch.Image = f.SearchImage;
          btnSearch.Text = f.SearchString;
          DtStepsView.Search = f.SearchValue;
          DtStepsView.SearchIsGuid = true;
          DtLogView.Search = f.SearchValue;
          DtLogView.SearchIsGuid = true;
          DtStepsView.ViewDeletedOnly = false;
          DtLogView.ViewDeletedOnly = false;
          btnSearchEnd.Enabled = true;
          chkSearchLog.Text = "= " + f.SearchString;
          chkSearchLog.Visible = true;
          tbMenue.Refresh();
          dgvTraceLog.Refresh();
          dgvTraceSteps.Refresh();

          RefreshData(true);
        }
      }
    }
    #endregion Search
    #endregion toolstrip

    /// <summary>
    /// Switches whether the active search applies to the log grid. The log grid is unbound and its
    /// columns are removed, then the details timer is enabled to show it again. The steps grid is
    /// not reloaded.
    /// </summary>
    private void chkSearchLog_CheckedChanged(object sender, EventArgs e) {
      if (chkSearchLog.Checked)
        chkSearchLog.BackColor = Color.Orange;
      else
        chkSearchLog.BackColor = SystemColors.Control;
      DtLogView.UseSearch = chkSearchLog.Checked;
      dgvTraceLog.DataSource = null;
      dgvTraceLog.Rows.Clear();
      dgvTraceLog.Columns.Clear();
      tmrShowDetails.Enabled = true;
      SetLogBackground();
    }

    /// <summary>
    /// Does the same as the search checkbox above, but switches whether the active column filter
    /// applies to the log grid.
    /// </summary>
    private void chkFilterLog_CheckedChanged(object sender, EventArgs e) {
      if (chkFilterLog.Checked)
        chkFilterLog.BackColor = Color.Orange;
      else
        chkFilterLog.BackColor = SystemColors.Control;
      DtLogView.UseFilter = chkFilterLog.Checked;
      dgvTraceLog.DataSource = null;
      dgvTraceLog.Rows.Clear();
      dgvTraceLog.Columns.Clear();
      tmrShowDetails.Enabled = true;
      SetLogBackground();
    }

    #region Background
    /// <summary>
    /// The steps grid uses the filtered background whenever a filter, a search value or
    /// deleted-only is active.
    /// </summary>
    private void SetStepBackground() {
      if ((DtStepsView.Filter != null) || (!string.IsNullOrEmpty(DtStepsView.Search)) || DtStepsView.ViewDeletedOnly) {
        dgvTraceSteps.MainBackgroundColor = MekmColors.BackgroundFiltered;
        dgvTraceSteps.BackgroundColor = MekmColors.BackgroundFiltered;
      } else {
        dgvTraceSteps.MainBackgroundColor = Color.White;
        dgvTraceSteps.BackgroundColor = MekmColors.BackgroundLightGray;
      }
    }

    /// <summary>
    /// The log grid uses the filtered background only while the checkbox for the active filter or
    /// search is checked, so a filter that is set but switched off leaves the grid in its normal
    /// colors.
    /// </summary>
    private void SetLogBackground() {
      if ((DtLogView.UseFilter && (DtLogView.Filter != null)) || (DtLogView.UseSearch && ((!string.IsNullOrEmpty(DtLogView.Search)) || DtLogView.ViewDeletedOnly))) {
        dgvTraceLog.MainBackgroundColor = MekmColors.BackgroundFiltered;
        dgvTraceLog.BackgroundColor = MekmColors.BackgroundFiltered;
      } else {
        dgvTraceLog.MainBackgroundColor = Color.White;
        dgvTraceLog.BackgroundColor = MekmColors.BackgroundLightGray;
      }
    }
    #endregion Background

    #region Sort
    /// <summary>
    /// Runs only on the first data binding. The columns are auto-sized, then SplitterDistance is
    /// reduced by the Dummy column's width minus 6 when that width is over 8. For example, a Dummy
    /// width of 50 reduces it by 44, and a width of 8 or less leaves it as it is.
    /// </summary>
    private void dgvTraceSteps_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e) {
      if (first) {
        first = false;
        dgvTraceSteps.AutoResizeColumns();
        var colWidth = dgvTraceSteps.Columns["Dummy"].Width;
        if (colWidth > 8) {
          colWidth -= 6;
          splitContainer1.SplitterDistance -= colWidth;
        }
      }
    }

    /// <summary>
    /// Sets stepsDataView.Sort from the clicked column. Clicking the timestamp column sorts by
    /// TimeStamp, then SubTime. Any other column sorts by its DataPropertyName, with TimeStamp,
    /// SubTime and ID breaking ties, and ID always stays ascending. For example, a descending sort
    /// on property "User" gives "User DESC, TimeStamp DESC, SubTime DESC, ID".
    /// </summary>
    private void dgvTraceLog_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
      if (e.ColumnIndex == colTimeStamp.Index) {
        if (dgvTraceSteps.SortOrder == SortOrder.Ascending)
          stepsDataView.Sort = "TimeStamp, SubTime";
        else
          stepsDataView.Sort = "TimeStamp DESC, SubTime DESC";
      } else if (e.ColumnIndex == colDummy.Index) {
        // ignoriere Click auf die Dummy-Spalte
      } else {
        if (dgvTraceSteps.SortOrder == SortOrder.Ascending)
          stepsDataView.Sort = dgvTraceSteps.Columns[e.ColumnIndex].DataPropertyName + ", TimeStamp, SubTime, ID";
        else
          stepsDataView.Sort = dgvTraceSteps.Columns[e.ColumnIndex].DataPropertyName + " DESC, TimeStamp DESC, SubTime DESC, ID";
      }
    }
    #endregion Sort
  }
}
