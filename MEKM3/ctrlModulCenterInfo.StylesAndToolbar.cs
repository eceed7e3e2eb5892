/*
 * Drives the module overview grid of the control center: it colours cells by alarm state, derives
 * memory and log channel counts, builds the column-visibility dropdown and reacts to toolbar
 * buttons, key presses and header clicks. Overdue cells are written to the shared BlinkCells list,
 * and tmrBlink flips BlinkState so that the next paint picks the other overdue colour. Opening the
 * info window goes through btnStart_Click, which loads the selected rows under a lock on dtData
 * and retries once after a data refresh. Header clicks mostly set sort strings on
 * dtData.DefaultView, while KPI columns keep their own column and direction state for SortKpi.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using MEKM3;
using ValsaRa;
using MekmTranslator;
using MekmSession;
using MEKM3;

namespace MEKM3
{
  /// <summary>
  /// Controllfenster für die Zentrale
  /// </summary>
  public partial class ctrlModulCenterInfo : InitTransMulti
  {

    #region Initialization

    /// <summary>
    /// Fügt Spalte in Liste der Spalten mit Dis/Enable ein.
    /// </summary>
    /// <param name="column">Die Spalte</param>
    private void AddNoEasyKeyColumn(DataGridViewColumn column)
    {
      // Null columns are ignored, so callers can pass columns that were never created. The column
      // index is stored as both key and value.
      if (column == null) return;
      columnsNoEasykey.Add(column.Index, column.Index);
    }

    /// <summary>
    /// Fügt Spalte in Liste der Spalten mit SetCOmmunicationMessage ein.
    /// </summary>
    /// <param name="column">Die Spalte</param>
    private void AddOfflineColumn(DataGridViewColumn column)
    {
      // Same pattern as AddNoEasyKeyColumn: a null column is skipped and the index is used as key
      // and value.
      if (column == null) return;
      columnsOffline.Add(column.Index, column.Index);
    }


    /// <summary>
    /// Tag false marks the style as a "soft" colour that later formatting may still replace. The
    /// selection colour is a darker shade of the back colour, so selected rows keep their alarm
    /// hue.
    /// </summary>
    private void SetDisabledBackStyle(DataGridViewCellStyle Style)
    {
      // für Erkennung "weicher"
      Style.Tag = false;

      Style.BackColor = MekmColors.AlarmInactive;
      Style.SelectionBackColor = MekmColors.DarkerColor(Style.BackColor);
    }

    /// <summary>
    /// Same scheme as SetDisabledBackStyle, using the OK green.
    /// </summary>
    private void SetOKBackStyle(DataGridViewCellStyle Style)
    {
      // für Erkennung "weicher"
      Style.Tag = false;

      Style.BackColor = MekmColors.AlarmOkGreen;
      Style.SelectionBackColor = MekmColors.DarkerColor(Style.BackColor);
    }

    /// <summary>
    /// Same scheme as SetDisabledBackStyle, using the warning colour.
    /// </summary>
    private void SetWarningBackStyle(DataGridViewCellStyle Style)
    {
      // für Erkennung "weicher"
      Style.Tag = false;

      Style.BackColor = MekmColors.AlarmWarning;
      Style.SelectionBackColor = MekmColors.DarkerColor(Style.BackColor);
    }

    /// <summary>
    /// Same scheme as SetDisabledBackStyle, using the due-alarm colour.
    /// </summary>
    private void SetAlarmBackStyle(DataGridViewCellStyle Style)
    {
      // für Erkennung "weicher"
      Style.Tag = false;

      Style.BackColor = MekmColors.AlarmDue;
      Style.SelectionBackColor = MekmColors.DarkerColor(Style.BackColor);
    }

    /// <summary>
    /// The colour alternates on each blink tick because BlinkState is flipped by tmrBlink_Tick. The
    /// cell is also registered in BlinkCells and the timer is started, so it keeps being repainted.
    /// </summary>
    private void SetOverdueBackStyle(DataGridViewCell Cell, DataGridViewCellStyle Style)
    {
      if (BlinkState)
        Style.BackColor = MekmColors.AlarmOverdueBlink;
      else
        Style.BackColor = MekmColors.AlarmOverdue;
      Style.SelectionBackColor = MekmColors.DarkerColor(Style.BackColor);

      // für Erkennung "hart" von "weicher"
      // sonst glaubt er es ppaßt alles und macht es am Ende doch noch "weicher"
      // muß aber neu mit "SetXyzBackStyle" gesetzt werden, wenn nicht "hart" gewünscht wird!
      Style.Tag = true;

      // The guard keeps a cell from appearing twice when it is styled again on every repaint.
      if (!BlinkCells.Contains(Cell))
        BlinkCells.Add(Cell);
      if (!tmrBlink.Enabled)
        tmrBlink.Enabled = true;
    }

    /// <summary>
    /// Takes the cell out of the blink list and drops its own style object, so the grid falls back
    /// to the inherited style. Invalidating the cell forces an immediate repaint, so the blink
    /// colour does not linger.
    /// </summary>
    private void ResetOverdueBackStyle(DataGridViewCell Cell, DataGridViewCellStyle DefaultStyle)
    {
      if (BlinkCells.Contains(Cell))
        BlinkCells.Remove(Cell);

      if (Cell.Style != null)
      {
        Cell.Style = null;
        dgvData.InvalidateCell(Cell);
      }
    }

    /// <summary>
    /// Anzahl der Speicherkanäle
    /// </summary>
    /// <param name="ModulStateRow">Zeile mit Modulstatus</param>
    /// <returns>Anzahl Speicherkäale</returns>
    int GetMemCount(DataSetDx.DxModulesStateRow ModulStateRow)
    {
      // Returns 0 both when there is no state row and when HybridMemSize is null, so callers see
      // one value for "no hybrid memory".
      if (ModulStateRow == null) return 0; // alte Zentrale
      if (ModulStateRow.IsHybridMemSizeNull()) return 0;
      return ModulStateRow.HybridMemSize;
    }

    /// <summary>
    /// Anzahl der Speicherkanäle für die Hybriden Protokolluploads
    /// </summary>
    /// <param name="MemCount">Anzahl Speicherkäale</param>
    /// <param name="ModulStateRow">Zeile mit Modulstatus</param>
    /// <param name="ProfileRow">Zeile mit Profildaten</param>
    /// <param name="MemCountMaster">Anzahl der automatisch besetzen Master-Kanäle (Nun.-Erkennung, Nun.-Info)</param>
    /// <returns>Anzahl Speicherkäale für Log</returns>
    int GetLogMemCount(ref int MemCount, DataSetDx.DxModulesStateRow ModulStateRow, DataSetMekm3.ProfilesRow ProfileRow, int MemCountMaster)
    {
      // Type P (CountryThermolink) always reports 65532 log channels. A smaller MemCount is forced to 0
      // through the ref parameter, e.g. MemCount 1000 becomes 0 and the result is 65532.
      if (ModulStateRow != null && ModulStateRow.HybridType == X.P)
      {
        // A MemCount of 65532 or more is left unchanged; only smaller values are cleared.
        if (MemCount < 65532)
          MemCount = 0;
        return 65532;
      }
      // The non-P cases in order: no memory or no profile gives 0, and a profile with neither log
      // nor user count gives -1. An explicit LogCount is returned as is. Otherwise the channels
      // left after users and master channels are returned, e.g. 1000 - 600 - 2 = 398.
      if (MemCount <= 0 || ProfileRow == null) return 0; // alte Zentrale
      if (ProfileRow.LogCount <= 0 && ProfileRow.UserCount <= 0) return -1; // hybrid, kein Profil
      if (ProfileRow.LogCount > 0) return ProfileRow.LogCount;
      return MemCount - ProfileRow.UserCount - MemCountMaster;
    }

    int GetRunningLogCount(Guid ModulID)
    {
      // Counts the running ReadLog orders of the module. A missing result or DBNull from the query
      // is reported as 0.
      object o = Database.Da.taDaOrders.GetRunningCountByOrderGroup(ModulID, (int)OrderTypes.ReadLog, (int)OrderStates._AllRunningStates);
      if (o == null || (o.GetType() == typeof(System.DBNull))) return 0;
      return (int)o;
    }

    int GetRunningStateCount(Guid ModulID)
    {
      // Same as GetRunningLogCount, but for GetStatus orders.
      object o = Database.Da.taDaOrders.GetRunningCountByOrderGroup(ModulID, (int)OrderTypes.GetStatus, (int)OrderStates._AllRunningStates);
      if (o == null || (o.GetType() == typeof(System.DBNull))) return 0;
      return (int)o;
    }

    #endregion

    #region Normal Operations

    /// <summary>
    /// Icon sizes come from the user settings, so every button image is assigned after the scaling
    /// size is set.
    /// </summary>
    protected void SetToolStripIcons()
    {
      tbMenue.Renderer = new MekmToolStripReender();
      tbMenue.ImageScalingSize = MekmUserSettings.UserSettings.IconSize;

      btnColumn.Image = RessourceIcons.ShowColumns.ToBitmap();
      btnLogin.Image = RessourceIcons.LoginNo.ToBitmap();
      btnLoginSingle.Image = RessourceIcons.LoginNo.ToBitmap();
      btnSelectAll.Image = RessourceIcons.SelectAll.ToBitmap();
      btnDeselectAll.Image = RessourceIcons.SelectNothing.ToBitmap();
      btnRefresh.Image = RessourceIcons.RefreshMan.ToBitmap();
      btnExportToExcel.Image = RessourceIcons.ExportExcel.ToBitmap();

      // In light mode the GPS button is always hidden. Otherwise it is shown only while the
      // outdoor locator is valid.
      if (GlobalVersion.LightMode)
        btnGPS.Visible = false;
      else
      {
        btnGPS.Image = RessourceIcons.GPS.ToBitmap();
        btnGPS.Visible = Database.AutoSums.OutdoorLocator.Valid;
      }
        
      btnImportOrders.Image = RessourceIcons.Mekm3OrderFile.ToBitmap();
      btnStart.Image = RessourceIcons.Start.ToBitmap();

      picNoRights2.Image = RessourceIcons.SwLogin.ToBitmap();

      if (MekmUserSettings.UserSettings.IconHeight <= 16)
      {// Rand für kleineres Icon
        btnLogout.Margin = new System.Windows.Forms.Padding(21, 1, 0, 2);
      }
      tbDataprotection.ImageScalingSize = MekmUserSettings.UserSettings.IconSize;

      lblLogUser.Text = CommonTranslations.LogUser + ":";
      lblLogUserName.Image = RessourceIcons.LogUser.ToBitmap();
      btnLogout.Image = RessourceIcons.LogoutSmall.ToBitmap();
      btnLogout.ToolTipText = CommonTranslations.LogUserHidePersonalData;

      // tabMenue
      this.mnuPageNameTextBox.Image = NorbeVex.ToolIcons.RenamePage.ToBitmap();
      this.mnuDeletePage.Image = NorbeVex.ToolIcons.Delete.ToBitmap();
      this.mnuAddPage.Image = NorbeVex.ToolIcons.PageAdd.ToBitmap();
    }

    /// <summary>
    /// The dropdown starts with a "set default" entry and a separator. Then comes one checkable
    /// entry per column with a header text, tagged with its column so SetDefault and
    /// item_DropDownOpening can find it. Columns tagged with RwSubMenues are nested into named
    /// submenus that are shared through the MenueItems dictionary.
    /// </summary>
    protected void AddToolStripMenueItems(DataGridViewColumnCollection Columns)
    {
      IxleRia.SolreLin.RwToolStripMenuItem_DontClose ComboItem = new IxleRia.SolreLin.RwToolStripMenuItem_DontClose();
      ComboItem.Name = "mnuSetDefault";
      ComboItem.Text = Translate("SetDefault", "Standardansicht wiederherstellen");
      ComboItem.Image = NorbeVex.ToolIcons.SelectDefault.ToBitmap();
      ComboItem.CheckOnClick = false;
      ComboItem.Click += new EventHandler(mnuSetDefault_Click);
      btnColumn.DropDownItems.Add(ComboItem);

      ToolStripSeparator Separator = new ToolStripSeparator();
      Separator.Name = "toolStripSeparator";
      btnColumn.DropDownItems.Add(Separator);

      Dictionary<string, ToolStripMenuItem> MenueItems = new Dictionary<string, ToolStripMenuItem>();
      // Gives new submenus unique names such as SubMenue1, SubMenue2.
      int SubMenueCounter = 1;

      foreach (DataGridViewColumn Item in Columns)
      {
        if (Item.HeaderText != "") // Icons and not used columns
        {
          ComboItem = new IxleRia.SolreLin.RwToolStripMenuItem_DontClose();
          ComboItem.Checked = Item.Visible;
          ComboItem.Name = Item.Name;
          ComboItem.Text = Item.HeaderText;
          ComboItem.CheckOnClick = true;
          ComboItem.CheckedChanged += new EventHandler(toolStripMenuItem_CheckedChanged);
          ComboItem.Tag = Item;

          // An exact type check, so only RwSubMenues itself, not a derived type, triggers nesting.
          if (Item.Tag != null && Item.Tag.GetType() == typeof(IxleRia.RwDataGridView.RwSubMenues))
          {
            ComboItem.DisableWithUncheckedParent = false;
            // Walks the submenu names from inner to outer. For a new name, a submenu wraps the
            // current item and then becomes the item to place. For example, names A then B yield B
            // containing A containing the column entry. Reaching a name that already exists hangs
            // the whole chain there and stops.
            foreach (IxleRia.RwDataGridView.RwSubMenue SubMenue in (Item.Tag as IxleRia.RwDataGridView.RwSubMenues).SubMenues)
            {
              ToolStripMenuItem TS;
              if (MenueItems.TryGetValue(SubMenue.MenueName, out TS))
              {
                TS.DropDownItems.Add(ComboItem);
                // Null marks the entry as already placed, so the check below skips the top-level
                // add.
                ComboItem = null;
                break;
              }
              else
              {
                IxleRia.SolreLin.RwToolStripMenuItem_DontClose SubMenueCombo = new IxleRia.SolreLin.RwToolStripMenuItem_DontClose();
                SubMenueCombo.Name = "SubMenue" + SubMenueCounter++;
                SubMenueCombo.Text = SubMenue.MenueName;
                SubMenueCombo.DropDownOpening += new EventHandler(item_DropDownOpening);

                // Small icons are shown unscaled instead of being stretched to the toolbar icon
                // size.
                if (SubMenue.Icon.Height <= 16) SubMenueCombo.ImageScaling = ToolStripItemImageScaling.None;

                SubMenueCombo.Image = SubMenue.Icon;
                SubMenueCombo.Checked = false;
                SubMenueCombo.CheckOnClick = false;
                SubMenueCombo.DropDownItems.Add(ComboItem);
                MenueItems.Add(SubMenue.MenueName, SubMenueCombo);
                ComboItem = SubMenueCombo;
              }
            }
          }
          if (ComboItem != null)
            btnColumn.DropDownItems.Add(ComboItem);
        }
      }
    }

    /// <summary>
    /// Walks the menu tree recursively. Every entry tied to a column gets the default visibility
    /// (by name in Defaults) and the original column order, and its check mark is synced. Submenu
    /// containers have no column tag and are only descended into.
    /// </summary>
    private void SetDefault(ToolStripItemCollection DropDownItems)
    {
      foreach (object o in DropDownItems)
      {
        ToolStripMenuItem MenueItem = o as ToolStripMenuItem;
        if (MenueItem != null)
        {
          DataGridViewColumn Column = MenueItem.Tag as DataGridViewColumn;
          if (Column != null)
          {
            Column.Visible = Defaults.Contains(Column.Name);
            Column.DisplayIndex = Column.Index; // Reihenfolge der Spalten wiederherstellen
            MenueItem.Checked = Column.Visible;
          }

          if (MenueItem.DropDownItems.Count > 0)
            SetDefault(MenueItem.DropDownItems);
        }
      }
    }

    void mnuSetDefault_Click(object sender, EventArgs e)
    {
      SetDefault(btnColumn.DropDownItems);
    }

    /// <summary>
    /// Before a submenu opens, the check marks of its direct entries are synced with the current
    /// column visibility. Deeper submenus run the same handler when they open.
    /// </summary>
    void item_DropDownOpening(object sender, EventArgs e)
    {
      foreach (object o in (sender as ToolStripDropDownItem).DropDownItems)
      {
        ToolStripMenuItem MenueItem = o as ToolStripMenuItem;
        if (MenueItem != null)
        {
          DataGridViewColumn Column = MenueItem.Tag as DataGridViewColumn;
          if (Column != null)
            MenueItem.Checked = Column.Visible;
        }
      }
    }

    void toolStripMenuItem_CheckedChanged(object sender, EventArgs e)
    {
      ToolStripMenuItem ComboItem = (ToolStripMenuItem)sender;
      // The column is found by name, which relies on AddToolStripMenueItems naming each entry
      // after its column.
      DataGridViewColumn Column = dgvData.Columns[ComboItem.Name];
      if (ComboItem.Checked)
        Column.Visible = true;
      else
      {
        Column.Visible = false;
      }
    }

    #endregion
    #region User Interface

    /// <summary>
    /// Buttonclick
    /// </summary>
    /// <param name="sender">Button</param>
    /// <param name="e">Klickargumente</param>
    private void btnSelectAll_Click(object sender, EventArgs e)
    {
      // Selects every grid row one by one.
      foreach (DataGridViewRow dr in dgvData.Rows)
        dr.Selected = true;
    }

    /// <summary>
    /// Buttonclick
    /// </summary>
    /// <param name="sender">Button</param>
    /// <param name="e">Klickargumente</param>
    private void btnDeselectAll_Click(object sender, EventArgs e)
    {
      dgvData.ClearSelection();
    }

    /// <summary>
    /// Buttonclick
    /// </summary>
    /// <param name="sender">Button</param>
    /// <param name="e">Klickargumente</param>
    private void btnStart_Click(object sender, EventArgs e)
    {
      // One selected row opens the window for that single module. Any other count, including zero,
      // uses the multi-row LoadData overload. The window is created once and then reused, so the
      // GoogleEarth handler is attached only once.
      try
      {
        Cursor = Cursors.WaitCursor;

        if (dgvData.SelectedRows.Count == 1)
        {
          // The module ID is read from the colModulID cell of the selected row.
          Guid ModulID = (Guid)dgvData.SelectedRows[0].Cells[colModulID.Index].Value;
          if (info == null)
          {
            info = new frmModulCenterInfoWindow(Database, this, dgvData, logProhibitions);
            info.ClickGoogleEarth += new EventHandler<frmModulCenterInfoWindow.ClickGoogleEarthEventArgs>(info_ClickGoogleEarth);
          }

          try
          {
            // A RowNotInTableException from stale rows triggers one data refresh and a retry. If
            // the retry fails too, the outer catch reports the error.
            lock (dtData)
            {
              info.LoadData(actualSoftwareUser, dtData, LogToken, ActualLogUserName, dgvData.SelectedRows[0], dtData.FindByModulID(ModulID), ModulID);
            }
          }
          catch (RowNotInTableException)
          {
            tmrRefreshData_Tick(null, null);
            lock (dtData)
            {
              info.LoadData(actualSoftwareUser, dtData, LogToken, ActualLogUserName, dgvData.SelectedRows[0], dtData.FindByModulID(ModulID), ModulID);
            }
          }
          // While the modal window is open, this field holds the shown module's ID. It is set back
          // to Guid.Empty when the dialog returns.
          infoWindowAlarmVisible = ModulID;

          info.ShowDialog(this);
          infoWindowAlarmVisible = Guid.Empty;
        }
        else
        {
          if (info == null)
          {
            info = new frmModulCenterInfoWindow(Database, this, dgvData, logProhibitions);
            info.ClickGoogleEarth += new EventHandler<frmModulCenterInfoWindow.ClickGoogleEarthEventArgs>(info_ClickGoogleEarth);
          }
          try
          {
            lock (dtData) info.LoadData(actualSoftwareUser, dtData, dgvData.SelectedRows, ((Mekm3DataSet)Database).dsMekm3.ModulLinks);
          }
          catch (RowNotInTableException)
          {
            tmrRefreshData_Tick(null, null);
            lock (dtData) info.LoadData(actualSoftwareUser, dtData, dgvData.SelectedRows, ((Mekm3DataSet)Database).dsMekm3.ModulLinks);
          }
          info.ShowDialog(this);
        }
      }
      catch (StillLoadingException)
      {
        // Data that is still loading is reported as a "please wait" message instead of an error.
        frmErrorBox.ShowDialog(this, ErrorNums.StillLoading, CommonTranslations.PleaseWait, Translate("StillLoading", "Daten sind noch nicht vollständig geladen"));
      }
      catch (RowNotInTableException ex)
      {
        frmErrorBox.ShowDialog(this, ErrorNums.InformUserErrorShowCenterInfo, CommonTranslations.Error, ex);
      }
      catch (Exception ex)
      {
        frmErrorBox.ShowDialog(this, ErrorNums.InformUserErrorShowCenterInfo, CommonTranslations.Error, ex);
      }
      finally
      {
        Cursor = Cursors.Default;
      }
    }

    /// <summary>
    /// Nothing happens while the control is not activated. Each tick flips BlinkState and repaints
    /// the visible, displayed blink cells. Hidden or scrolled-out cells leave the list until
    /// SetOverdueBackStyle adds them again.
    /// </summary>
    private void tmrBlink_Tick(object sender, EventArgs e)
    {
      if (!Activated) return;

      BlinkState = !BlinkState;

      try
      {
        // Removal is deferred to a second list because changing BlinkCells inside its own foreach
        // would throw.
        List<DataGridViewCell> cellsToRemove = new List<DataGridViewCell>();
        foreach (DataGridViewCell cell in BlinkCells)
          if (cell.Visible && cell.Displayed)
            dgvData.InvalidateCell(cell);
          else
            cellsToRemove.Add(cell);

        foreach (DataGridViewCell cell in cellsToRemove)
          try { BlinkCells.Remove(cell); }
          catch { }

      }
      catch (ArgumentException)
      { // Collection was changet while Enumerating
        // The list is emptied and the whole grid repainted, so blinking starts over from the next
        // styling.
        BlinkCells.Clear();
        // reset all
        dgvData.Invalidate();
      }
    }

    #endregion

    private void timer1_Tick(object sender, EventArgs e)
    {

    }

    private void ctrlModulCenterInfo_Paint(object sender, PaintEventArgs e)
    {
    }

    /// <summary>
    /// When the control is not activated, the user is not stored and the rights keep their old
    /// values. A null or admin user gets full view rights. Other users are checked against the
    /// scopes of the current tree type, and an unknown tree type throws.
    /// </summary>
    private void SetSoftwareRights(SoftwareUser softwareUser)
    {
      if (!Activated) return;

      actualSoftwareUser = softwareUser;
      if (actualSoftwareUser == null || actualSoftwareUser.IsAdmin)
      {
        mayViewAll = true;
        mayViewIndoorLocator = true;
      }
      else
      {
        switch (TreeType)
        {
          case TreeTypes.ModulesTree:
            // Module scopes take precedence; the general scopes are used only when no module scope
            // is selected.
            if (SelectedModulRows.ModulScopes.Count > 0)
              mayViewAll = actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.InfocenterView, SelectedModulRows.ModulScopes);
            else
              mayViewAll = actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.InfocenterView, SelectedModulRows.Scopes);
            break;
          case TreeTypes.LocationsTree:
            mayViewAll = actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.InfocenterView);
            break;
          default:
            throw new Exception("TreeType not assigned or not possible");
        }
        mayViewIndoorLocator = actualSoftwareUser.HasGlobalRight(SoftwareUser.GlobalRightNames.IndoorLocatorView);
      }
    }

    private void dgvData_DataError(object sender, DataGridViewDataErrorEventArgs e)
    {
      // Only the row and column indices go to the console. Because the event is handled, the grid
      // does not show its default error dialog.
      Console.WriteLine(e.RowIndex.ToString() + " - " + e.ColumnIndex.ToString());
    }

    private void dgvData_KeyPress(object sender, KeyPressEventArgs e)
    {
      // Enter (char 13) opens the info window just like the Start button. The null arguments are
      // fine because btnStart_Click ignores them.
      if (e.KeyChar == (char)13)
        btnStart_Click(null, null);
    }

    void info_ClickGoogleEarth(object sender, frmModulCenterInfoWindow.ClickGoogleEarthEventArgs e)
    {
      try
      {
        // Only positions prefixed with "G," are shown, with the prefix removed, e.g. "G,xyz"
        // passes "xyz". Other positions are ignored.
        if (e.Pos.StartsWith("G,"))
          ViewGPS.Show(e.Pos.Substring(2), Database.DatabaseName, e.Modulname);
      }
      catch (Exception ex)
      {
        frmErrorBox.ShowDialog(this, ErrorNums.GPSErrorViewGPS, Translate("ErrorViewGPS", "GPS Anzeige"), ex);
      }
    }

    private void dgvData_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
    {
      // The module ID column sorts by Name and toggles between ascending and descending.
      if (colModulID != null && e.ColumnIndex == colModulID.Index)
      {
        if (dtData.DefaultView.Sort == "[Name]")
        {
          dtData.DefaultView.Sort = "[Name] DESC";
          colModulID.HeaderCell.SortGlyphDirection = SortOrder.Descending;
        }
        else
        {
          dtData.DefaultView.Sort = "[Name]";
          colModulID.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
        }
        return;
      }
      else for (int i = 0; i < 10; i++)
        {
          // Battery alarm column i sorts by its state and then by its next alarm. For i = 0 the
          // first click gives "Btr1AlarmState DESC, NextBtr1Alarm"; the next click flips both
          // parts.
          if (colNextBtrAlarm[i] != null && e.ColumnIndex == colNextBtrAlarm[i].Index)
          {
            string BtrNr = (i + 1).ToString();
            string SortField = "Btr" + BtrNr + "AlarmState";
            string SortSecondField = "NextBtr" + BtrNr + "Alarm";
            if (dtData.DefaultView.Sort == SortField + " DESC, " + SortSecondField)
            {
              dtData.DefaultView.Sort = SortField + ", " + SortSecondField + " DESC";
              colNextBtrAlarm[i].HeaderCell.SortGlyphDirection = SortOrder.Descending;
            }
            else
            {
              dtData.DefaultView.Sort = SortField + " DESC, " + SortSecondField;
              colNextBtrAlarm[i].HeaderCell.SortGlyphDirection = SortOrder.Ascending;
            }
            return;
          }
          else if (colNextBtrAlarmIn[i] != null && e.ColumnIndex == colNextBtrAlarmIn[i].Index)
          {
            string BtrNr = (i + 1).ToString();
            string SortField;
            // The field depends on the configured alarm type: battery types sort on the InBtr
            // field, all others on the InEff field.
            if (MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmType[i] == (int)TBtrAlarmType.Battery)
              SortField = "NextBtr" + BtrNr + "AlarmInBtr";
            else
              SortField = "NextBtr" + BtrNr + "AlarmInEff";
            if (dtData.DefaultView.Sort == SortField)
            {
              dtData.DefaultView.Sort = SortField + " DESC";
              colNextBtrAlarmIn[i].HeaderCell.SortGlyphDirection = SortOrder.Descending;
            }
            else
            {
              dtData.DefaultView.Sort = SortField;
              colNextBtrAlarmIn[i].HeaderCell.SortGlyphDirection = SortOrder.Ascending;
            }
            return;
          }
        }

      // Only valid Uvv columns are compared, so invalid slots of colNextUvvAlarm are never
      // touched. The toggling is the same as for battery alarms.
      for (int i = 0; i < 20; i++)
        if (UvvValid[i] && e.ColumnIndex == colNextUvvAlarm[i].Index)
        {
          string BtrNr = (i + 1).ToString();
          string SortField = "Uvv" + BtrNr + "AlarmState";
          string SortSecondField = "NextUvv" + BtrNr + "Alarm";
          if (dtData.DefaultView.Sort == SortField + " DESC, " + SortSecondField)
          {
            dtData.DefaultView.Sort = SortField + ", " + SortSecondField + " DESC";
            colNextUvvAlarm[i].HeaderCell.SortGlyphDirection = SortOrder.Descending;
          }
          else
          {
            dtData.DefaultView.Sort = SortField + " DESC, " + SortSecondField;
            colNextUvvAlarm[i].HeaderCell.SortGlyphDirection = SortOrder.Ascending;
          }
          return;
        }

      // Clicking the hardware state header also runs the auto-size routine directly. Sorting then
      // continues below.
      if (e.ColumnIndex == colModulHwState.Index)
        tmrAutoSizeModulHWState_Tick(null, null);

      // KPIs sortieren?
      if (colKpiPower != null && e.ColumnIndex == colKpiPower.Index)
        SortKpi(colKpiPower);
      else if (colKpiLogin != null && e.ColumnIndex == colKpiLogin.Index)
        SortKpi(colKpiLogin);
      else if (colKpiUsed != null && e.ColumnIndex == colKpiUsed.Index)
        SortKpi(colKpiUsed);
      else if (colKpiBls != null && e.ColumnIndex == colKpiBls.Index)
        SortKpi(colKpiBls);
      else if (colKpiTotal != null && e.ColumnIndex == colKpiTotal.Index)
        SortKpi(colKpiTotal);
      else // es wird nach anderen Spalten sortiert, KPI kann nun neu sortiert werden:
        kpiSortedColumn = null;

      // bei allen anderen, wird im Default die Sortierung vorgenommen, aber in Formatted value gemacht.
      try
      {
        // Unbound columns (empty DataPropertyName) that belong to colStammdaten are sorted by
        // their formatted values. Any failure is only written to the console.
        DataGridViewColumn dgcol = dgvData.Columns[e.ColumnIndex];
        if (dgcol.DataPropertyName == "" && colStammdaten.Contains<DataGridViewColumn>(dgcol))
          dgvData.SortByDataboundFormattedValue(dgcol);
      }
      catch (Exception ex)
      {
        Console.WriteLine(ex.Message);
      }
    }

    /// <summary>
    /// Clicking the same KPI column again reverses the direction. A different KPI column starts
    /// descending. Since header clicks on non-KPI columns clear kpiSortedColumn, the next KPI click
    /// starts descending again.
    /// </summary>
    private void SortKpi(DataGridViewColumn col)
    {
      if (kpiSortedColumn == col) // gleiche Spalte erneut sortiert
        kpiSortDirection = (kpiSortDirection == System.ComponentModel.ListSortDirection.Ascending) ? System.ComponentModel.ListSortDirection.Descending : System.ComponentModel.ListSortDirection.Ascending;
      else // neu sortieren
      {
        kpiSortDirection = System.ComponentModel.ListSortDirection.Descending;
        kpiSortedColumn = col;
      }

      // The parameterless SortKpi applies the column and direction stored above.
      SortKpi();
    }



  }
}
