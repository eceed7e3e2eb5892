/*
 * Loads, shows and explains log data in the log control's two grids. The upper grid holds a
 * per-module summary that can be sorted by name, and double-clicking it jumps to a module's log.
 * The lower grid asks dgvData_CellValueNeeded for each cell. When a requested row lies past the
 * loaded rows, that handler raises prelaodTo and starts tmrReload, whose ticks keep appending rows
 * through Preload until the target is reached. Change notifications start refresh timers on the UI
 * thread. The relay, crash mode and alarm state columns are drawn as colour bars and explained by
 * tooltips only when HasAnyRight for LogActionView returns 0, and action tooltips decode the row's
 * raw byte data.
 */
using System;
using static MEKM3.MekmUserSettings;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Runtime.Remoting.Activation;
using System.Text;
using System.Windows.Forms;
using IxleRia.RwDataGridView;

using MekmTranslator;
using MEKM3;
using MEKM3.DbIcons;
using ValsaRa;
using MekmHybrid;
using MEKM3;
using MEKM3;
using MEKM3;
using IxleRia.SolreLin;
using RenveTix;
using VelvaRa;
using BriteRio;
using MekmReportTreeView;
using MekmModulTreeView;

namespace MEKM3
{
  public partial class ctrlModulLog : InitTransModul
  {
    #region DataGridViesEvents vom oberen DGV

    /// <summary>
    /// DateTime values are converted with ToLocalTime, which treats an unspecified Kind as UTC, and
    /// shown as short date plus long time; other values keep the grid's default formatting.
    /// </summary>
    private void dgvMaxData_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
    {
      if (e.Value != null && e.Value.GetType() == typeof (DateTime))
      {
        DateTime datetime = (DateTime) e.Value;
        datetime = datetime.ToLocalTime();
        e.Value = datetime.ToShortDateString() + " " + datetime.ToLongTimeString();
      }
    }

    /// <summary>
    /// Only a double-click on a data cell of the module ID column navigates; the header row has
    /// index -1. The cell's Guid selects the module, and the main view opens its Log sub-tab.
    /// </summary>
    private void dgvMaxData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
      if (e.RowIndex >= 0 && e.ColumnIndex == colMaxData_ModulID.Index)
      {
        Guid modulID = (Guid)dgvMaxData.Rows[e.RowIndex].Cells[colMaxData_ModulID.Index].Value;
        Main.Goto(ctrlMain.MainTrees.Modules, modulID, ctrlMain.SubTabs.Log);
      }
    }

    /// <summary>
    /// sortOrder holds the direction the next module ID header click will apply, so repeated clicks
    /// sort dtMax's view by Name ASC, DESC, ASC and so on. A click on any other header clears the
    /// glyph and resets sortOrder, so the next module ID click starts ascending again.
    /// </summary>
    private void dgvMaxData_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
    {
      if (e.ColumnIndex == colMaxData_ModulID.Index)
      {
        if (sortOrder == ListSortDirection.Ascending)
        {
          dtMax.DefaultView.Sort = "Name ASC";
          colMaxData_ModulID.HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.Ascending;
          sortOrder = ListSortDirection.Descending;
        }
        else
        {
          dtMax.DefaultView.Sort = "Name DESC";
          colMaxData_ModulID.HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.Descending;
          sortOrder = ListSortDirection.Ascending;
        }
      }
      else
      {
        colMaxData_ModulID.HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.None;
        sortOrder = ListSortDirection.Ascending;
      }
    }

    #endregion

    #region DataGridViesEvents vom unteren DGV

    /// <summary>
    /// The lower grid's values come from dtLog's default view. prelaodTo is the highest row index
    /// that should be loaded, and tmrReload keeps fetching until dtLog holds that row.
    /// </summary>
    private void dgvData_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
    {
      // Unless everything is to be preloaded or a search is running, a target more than 100 rows
      // past the visible window is pulled back to the loaded rows, so loading stops when the user
      // scrolls back up. Example: row 50 requested, 30 rows visible, target 500; 500 > 50 + 30 +
      // 100 = 180, so the target becomes dtLog.Rows.Count - 1.
      if (!autoPreloadAll && !searchrunning && (prelaodTo > (e.RowIndex + dgvData.DisplayedRowCount(true) + 100)))
      {
        prelaodTo = dtLog.Rows.Count - 1;
      }

      // A row that is not loaded yet cannot be served: the target is raised to at least this row
      // and the reload timer starts. The cell value stays unset until the grid asks again after
      // new rows arrive.
      if (e.RowIndex >= dtLog.Rows.Count)
      {
        if (prelaodTo < e.RowIndex)
        {
          prelaodTo = e.RowIndex;
        }
        tmrReload.Start();
        return;
      }

      // The dummy column always gets an empty string instead of a lookup in the view.
      if (e.ColumnIndex == colDummy.Index)
      {
        e.Value = "";
      }
      else
      {
        // The row index goes through DefaultView, so it follows the view's sort and filter, and
        // the column is matched by its DataPropertyName.
        e.Value = dtLog.DefaultView[e.RowIndex][dgvData.Columns[e.ColumnIndex].DataPropertyName];
      }
    }

    /// <summary>
    /// Each tick loads at most one step and restarts the timer while the target is still beyond
    /// dtLog. Stopping first means the timer only runs again where it is restarted below.
    /// </summary>
    private void tmrReload_Tick(object sender, EventArgs e)
    {
      tmrReload.Stop();
      // Without a session there is nothing to query, and the timer stays stopped.
      if (session == null)
      {
        return;
      }

      if (prelaodTo >= dtLog.Rows.Count)
      {
        int newcount = Preload();
        // The grid is repainted only when the visible window reaches into the new rows. Example:
        // 3000 rows after adding 1000; a window starting at 2500 with 20 rows ends at 2520, which
        // is above 3000 - 1000 = 2000, so the grid is invalidated.
        if (dgvData.FirstDisplayedScrollingRowIndex < dtLog.Rows.Count && dgvData.FirstDisplayedScrollingRowIndex + dgvData.DisplayedRowCount(true) > (dtLog.Rows.Count - newcount))
        {
          dgvData.Invalidate();
        }
      }
      // This is checked again after loading, and while the target is still not reached the timer
      // restarts for the next step. When a query returns no rows, preload lowers the target to the
      // loaded count, which ends this loop.
      if (prelaodTo >= dtLog.Rows.Count)
      {
        tmrReload.Start();
        return;
      }
      // The target has been reached, so the progress bar is hidden.
      barLoadState.Visible = false;

      // PK-Tabelle: Wenn der dtLog.Rows.Count >= dgvData.RowCount ist,
      // müssen alle Daten eingelesen sein und das CMS soll angezeigt werden,
      // falls entsprechende Filterung eingestellt ist.
      if (dtLog.Rows.Count >= dgvData.RowCount)
      {
        dgvData.ContextMenueStripEnabled = true;
      }
    }

    /// <summary>
    /// Wenn es einen Deadlock gibt (1205), muss die Funktion ausgeführt werden.
    /// </summary>
    private int Preload()
    {
      // The first attempt lets a deadlock (1205) escape. The catch then repeats the load once with
      // rethrowDeadlock false, so a second failure is shown in an error box and yields 0 instead
      // of propagating.
      try
      {
        return this.preload( true );
      }
      catch (SqlException SQLExc)
      {
        //dann nochmal probieren, leider ohne "throw"
        return this.preload( false );
      }
    }

    /// <summary>
    /// Appends rows to dtLog, passing 1000 per call, and returns how many were added. A session
    /// with one module continues from the last log number in dtLog, and a session with several
    /// modules continues from the last log time. Both pass the filter range converted to UTC and
    /// the current view filters.
    /// </summary>
    private int preload(bool rethrowDeadlock)
    {
      try
      {
        int newrows = 0;
        if (session.IDs.Count == 1)
        {
          newrows = Database.DlLogView.AppendByModul(dtLog, 1000, null, FilterStart.ToUniversalTime(), FilterEnd.ToUniversalTime(), GetLastLogNrFromDtLog(), session, FilterActionsNotIn, MekmDlLogView.AppendTypes.Preload, localAdminMode, true, ViewFilteredInconsistentData, ViewFilteredCorrectableData, ViewFilteredUncorrectableData, ViewSegmentgrenzen);
        }
        else
        {
          newrows = Database.DlLogView.AppendBySession(dtLog, 1000, null, FilterStart.ToUniversalTime(), FilterEnd.ToUniversalTime(), GetLastLogTimeFromDtLog(), session, FilterActionsNotIn, MekmDlLogView.AppendTypes.Preload, localAdminMode, true, ViewFilteredInconsistentData, ViewFilteredCorrectableData, ViewFilteredUncorrectableData, ViewSegmentgrenzen);
        }

        // No new rows means the end of the data: the target is set to the last loaded row and the
        // grid's RowCount is matched to the view's count. A RowCount larger than the view is first
        // set to 0 and then raised to the view's count below.
        if (newrows == 0)
        {
          prelaodTo = dtLog.Rows.Count - 1;
          if ((dgvData.RowCount > dtLog.DefaultView.Count))
          {
            dgvData.RowCount = 0;
          }

          if ((dgvData.RowCount < dtLog.DefaultView.Count))
          {
            dgvData.RowCount = dtLog.DefaultView.Count;
          }
        }

        // The bar's maximum is the larger of the target count and the loaded count. Value must
        // stay within Maximum, so a growing maximum is set before the value and a shrinking one
        // after it. Example: maximum 5000, target 2999 and 2000 loaded gives max 3000, so Value
        // becomes 2000 and then Maximum becomes 3000.
        int max = Math.Max(prelaodTo + 1, dtLog.Rows.Count);
        if (max > barLoadState.Maximum)
        {
          barLoadState.Maximum = max;
          barLoadState.Value = dtLog.Rows.Count;
        }
        else
        {
          barLoadState.Value = dtLog.Rows.Count;
          barLoadState.Maximum = max;
        }
        // The bar stays visible while loading is still short of the target. Example: 2000 loaded
        // and target 2999 gives 1999 < 2999, so it is visible.
        barLoadState.Visible = dtLog.Rows.Count - 1 < prelaodTo;
        return newrows;
      }
      catch (SqlException exc)
      {
        // Number -2 is the SqlClient timeout, and the user is told to pick fewer modules or a
        // shorter period. Other errors are shown as SQL server errors, except a deadlock on the
        // first attempt, which is rethrown to Preload. Every error handled here returns 0 new
        // rows.
        if (exc.Number == -2)
        {
          frmErrorBox.ShowDialog(base.FindForm(), ErrorNums.UserError, "Mobile Easykey Manager", exc.Message + "\n\n" + Translate("SqlTimeout", "Vermutlich ist die Datenmenge zu hoch!" + "\n" + "Wählen sie weniger " + "Module" + " oder eine kürzere Zeitspanne aus"), exc);
        }
        else
        {
          if (rethrowDeadlock && exc.Number == 1205)
          {
            throw;
          }

          else
          {
            frmErrorBox.ShowDialog(base.FindForm(), ErrorNums.SqlServerException, "Mobile Easykey Manager", exc.Message, exc);
          }
        }
        return 0;
      }
    }
    #endregion

    #region Initialisierung / Update

    /// <summary>
    /// New or changed log entries (DxLog, Log) or modules reload the shown log; a changed profile
    /// redraws the actions with its images. The notify client calls from its own thread, so the
    /// timers are started on the UI thread.
    /// </summary>
    private void MekmNotifyClient_Notify(object sender, MEKM3.Remote.Client.MekmTcpNotifyClientEventArgs e)
    {
      // Only Refresh notifications matter. A null ChangedTables counts as a data change but never
      // as a profile change.
      if (e.RefreshMode != MEKM3.Remote.Client.MekmTcpNotifyClientRefreshMode.Refresh)
        return;
      bool data = e.ChangedTables == null || e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.DxLog)
        || e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.Log) || e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.ChangedModul);
      bool profile = e.ChangedTables != null && e.ChangedTables.Contains(MEKM3.Remote.Client.MekmTableChangeFlags.ChangedProfile);
      // BeginInvoke needs a created window handle, so the method returns early without one. The
      // delegate checks IsDisposed again because the control may be disposed before it runs.
      if (!(data || profile) || IsDisposed || !IsHandleCreated)
        return;
      BeginInvoke((MethodInvoker)delegate
      {
        if (IsDisposed)
          return;
        // Starting a timer instead of reloading at once means several notifications that arrive
        // before the timer fires lead to a single reload.
        if (data)
          tmrRefreshDataAll.Start();
        if (profile)
          tmrRefreshProfile.Start();
      });
    }

    private void tmrRefreshDataAll_Tick(object sender, EventArgs e)
    {
      tmrRefreshDataAll.Stop();
      RefreshData(false);
    }

    /// <summary>
    /// After a profile change the image lists are rebuilt and only the action column is repainted,
    /// since the custom-event icons there are keyed by profile.
    /// </summary>
    private void tmrRefreshProfile_Tick(object sender, EventArgs e)
    {
      tmrRefreshProfile.Stop();
      UpdateImageLists();
      dgvData.InvalidateColumn(colLogAction.Index);
    }

    #endregion

    #region StateChanged

    /// <summary>
    /// The upper grid's column layout is saved under the fixed key "LogViewMinMax" on every column
    /// state change.
    /// </summary>
    private void dgvMaxData_ColumnStateChanged(object sender, DataGridViewColumnStateChangedEventArgs e)
    {
      MekmUserSettings.UserSettings.SaveDataGridView(dgvMaxData, "LogViewMinMax");
    }

    /// <summary>
    /// The lower grid's layout is saved under CenterName, so each CenterName value keeps its own
    /// layout.
    /// </summary>
    private void dgvData_ColumnStateChanged(object sender, DataGridViewColumnStateChangedEventArgs e)
    {
      MekmUserSettings.UserSettings.SaveDataGridView(dgvData, CenterName);
    }

    private void dgvData_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
    {
      // The status columns are painted bars and are held at StateColWidth, so any width the user
      // drags is reset before the layout is saved. The crash mode column is included only outside
      // LightMode.
      if (e.Column == colLogRelais || ((!GlobalVersion.LightMode && e.Column == colCrashMode) || e.Column == colAlarmState))
      {
        e.Column.Width = StateColWidth;
      }

      MekmUserSettings.UserSettings.SaveDataGridView(dgvData, CenterName);
    }

    #endregion


    #region CellFormatting

    /// <summary>
    /// With an empty profile, GetActionName always returns the translated enum text.
    /// </summary>
    private string GetActionName(LogActions Action)
    {
      return GetActionName(Action, Guid.Empty);
    }

    /// <summary>
    /// Liefert den Namen der LogAction. Bei den Spezialereignissen (CustomEvent1/2) wird geprüft,
    /// ob für das angegebene Profil ein Spezialname anstelle des Standardtexts angegeben wurde.
    /// </summary>
    public string GetActionName(LogActions Action, Guid Profile)
    {
      // Only the four custom events can be renamed per profile. An empty profile, or one missing
      // from the matching dictionary, falls through to the translated enum name, as do all other
      // actions.
      switch (Action)
      {
        case LogActions.CustomEvent1On:
          if (Profile != Guid.Empty && SpecialEvents1On.ContainsKey(Profile))
            return SpecialEvents1On[Profile].Text;
          break;
        case LogActions.CustomEvent1Off:
          if (Profile != Guid.Empty && SpecialEvents1Off.ContainsKey(Profile))
            return SpecialEvents1Off[Profile].Text;
          break;
        case LogActions.CustomEvent2On:
          if (Profile != Guid.Empty && SpecialEvents2On.ContainsKey(Profile))
            return SpecialEvents2On[Profile].Text;
          break;
        case LogActions.CustomEvent2Off:
          if (Profile != Guid.Empty && SpecialEvents2Off.ContainsKey(Profile))
            return SpecialEvents2Off[Profile].Text;
          break;
      }
      return TranslateEnum(Action);
    }

    /// <summary>
    /// Sub-actions have no per-profile names and are always translated from the enum.
    /// </summary>
    private string GetActionName(LogActionsSubActions Action)
    {
      return TranslateEnum(Action);
    }

    /// <summary>
    /// Icon and text are set only for custom-event actions whose row holds a Guid in the profile
    /// column; other actions keep the column's own icon and text. The icon key is the profile Guid
    /// string followed by the action's byte value.
    /// </summary>
    private void colLogAction_GetIconAndText(object sender, RwDataGridViewImageTextListColumn<int>.GetIconAndTextEventArgs e)
    {
      if (e.Value != null)
      {
        byte action;
        // A value that cannot be converted to a byte leaves the cell's icon and text unchanged.
        try
        {
          action = Convert.ToByte(e.Value);
        }
        catch (Exception)
        {
          return;
        }
        object profile;
        switch ((LogActions)action)
        {
          case LogActions.CustomEvent1On:
          case LogActions.CustomEvent1Off:
          case LogActions.CustomEvent2On:
          case LogActions.CustomEvent2Off:
            // The profile is read from the same row, so each row's custom event uses the name and
            // icon of its own profile.
            profile = dgvData.Rows[e.RowIndex].Cells[colProfile.Index].Value;
            if (profile != null && profile.GetType() == typeof(Guid))
            {
              e.Icon = ((Guid)profile).ToString() + action.ToString();
              e.Text = GetActionName((LogActions)action, (Guid)profile);
            }
            break;
        }
      }
    }

    /// <summary>
    /// Draws the relay, crash mode and alarm state columns as colour bars inset one pixel on the
    /// left and right, both in the header and in data rows. All other cells keep default painting
    /// because Handled stays false.
    /// </summary>
    private void dgvData_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
    {
      Rectangle rect = new Rectangle(e.CellBounds.X + 1, e.CellBounds.Y, e.CellBounds.Width - 2, e.CellBounds.Height);
      // In the header, each status column shows a fixed sample of its bar instead of caption text.
      if (e.RowIndex < 0)
      {
        //Header
        if (e.ColumnIndex == colLogRelais.Index)
        {
          e.PaintBackground(e.ClipBounds, false);
          e.Graphics.FillRectangle(MekmBrushes.LogOn, rect);
          e.Handled = true;
        }
        if (!GlobalVersion.LightMode && e.ColumnIndex == colCrashMode.Index)
        {
          e.PaintBackground(e.ClipBounds, false);
          e.Graphics.FillRectangle(MekmBrushes.CrashFlashHighlight, rect);
          // The polygon starts at mid-left, rises to the top right, drops a quarter of the height,
          // runs back to a quarter above the bottom left and closes there, forming a slanted band.
          e.Graphics.FillPolygon(MekmBrushes.CrashFlash, new Point[] {new Point(rect.Left, rect.Top + rect.Height/2), new Point(rect.Right, rect.Top), new Point(rect.Right, rect.Top + rect.Height/4), new Point(rect.Left, rect.Bottom - rect.Height/4), new Point(rect.Left, rect.Top + rect.Height/2)});
          e.Handled = true;
        }
        if (e.ColumnIndex == colAlarmState.Index)
        {
          e.PaintBackground(e.ClipBounds, false);
          // LightMode shows only the red bar. Otherwise the overdue colour gets a parallelogram
          // from mid-left up to the top right, down to mid-right and on to the bottom left.
          if (GlobalVersion.LightMode)
          {
            //roter Balken
            e.Graphics.FillRectangle(MekmBrushes.Garage, rect);
          }
          else
          {
            //grauer Balken
            e.Graphics.FillRectangle(MekmBrushes.AlarmOverdue, rect);
            e.Graphics.FillPolygon(MekmBrushes.AlarmOverdueBlink, new Point[] {new Point(rect.Left, rect.Top + rect.Height/2), new Point(rect.Right, rect.Top), new Point(rect.Right, rect.Top + rect.Height/2), new Point(rect.Left, rect.Bottom), new Point(rect.Left, rect.Top + rect.Height/2)});
          }
          e.Handled = true;
          return;
        }
      }
      else
      {
        if (e.ColumnIndex == colLogRelais.Index)
        {
          //Zeile
          e.PaintBackground(e.ClipBounds, false);
          // A bar is drawn only when the rights check returns 0 and the cell holds a bool;
          // otherwise only the background is painted and the cell still counts as handled.
          if (HasAnyRight(SoftwareUser.ScopeRightNames.LogActionView, FormattingScopeIDs) == 0 && e.Value != null && e.Value.GetType() == typeof(bool))
          {
            if ((bool)e.Value == false)
            {
              e.Graphics.FillRectangle(MekmBrushes.LogOff, rect);
            }
            else
            {
              e.Graphics.FillRectangle(MekmBrushes.LogOn, rect);
            }
          }
          e.Handled = true;
          return;
        }
        if (!GlobalVersion.LightMode && e.ColumnIndex == colCrashMode.Index)
        {
          e.PaintBackground(e.ClipBounds, false);
          if (HasAnyRight(SoftwareUser.ScopeRightNames.LogActionView, FormattingScopeIDs) == 0 && e.Value != null && e.Value.GetType() == typeof(byte))
          {
            // 0 gives a light grey bar, 1 the highlight with the coloured band, and any other
            // value the crash colour with a black band.
            switch ((byte)e.Value)
            {
              //Kontrolllicht aus
              case 0:
                //einrahmen
                e.Graphics.FillRectangle(Brushes.LightGray, rect);
                break;
              //nur Kontrolllicht an
              case 1:
                //einrahmen gelb
                e.Graphics.FillRectangle(MekmBrushes.CrashFlashHighlight, rect);
                e.Graphics.FillPolygon(MekmBrushes.CrashFlash, new Point[] {new Point(rect.Left, rect.Top + rect.Height/2), new Point(rect.Right, rect.Top), new Point(rect.Right, rect.Top + rect.Height/4), new Point(rect.Left, rect.Bottom - rect.Height/4), new Point(rect.Left, rect.Top + rect.Height/2)});
                break;
              //Crash aktiv
              default:
                //einrahmen rot
                e.Graphics.FillRectangle(MekmBrushes.CrashRelais, rect);
                e.Graphics.FillPolygon(Brushes.Black, new Point[] {new Point(rect.Left, rect.Top + rect.Height/2), new Point(rect.Right, rect.Top), new Point(rect.Right, rect.Top + rect.Height/4), new Point(rect.Left, rect.Bottom - rect.Height/4), new Point(rect.Left, rect.Top + rect.Height/2)});
                break;
            }
          }
          e.Handled = true;
          return;
        }
        if (e.ColumnIndex == colAlarmState.Index)
        {
          e.PaintBackground(e.ClipBounds, false);
          if (HasAnyRight(SoftwareUser.ScopeRightNames.LogActionView, FormattingScopeIDs) == 0 && e.Value != null && e.Value.GetType() == typeof(int))
          {
            // The flags are tested in priority order and the first set flag wins, so a value with
            // both the Overdue and Warning bits shows the overdue pattern.
            int alarmState = (int)e.Value;
            //Garagenmodus
            if ((alarmState & (int)AlarmState.OOService) > 0)
            {
              //roter Balken
              e.Graphics.FillRectangle(MekmBrushes.Garage, rect);
            }
            //überfällig
            else if ((alarmState & (int)AlarmState.Overdue) > 0)
            {
              //grauer Balken
              e.Graphics.FillRectangle(MekmBrushes.AlarmOverdue, rect);
              e.Graphics.FillPolygon(MekmBrushes.AlarmOverdueBlink, new Point[] {new Point(rect.Left, rect.Top + rect.Height/2), new Point(rect.Right, rect.Top), new Point(rect.Right, rect.Top + rect.Height/2), new Point(rect.Left, rect.Bottom), new Point(rect.Left, rect.Top + rect.Height/2)});
            }
            //fällig
            else if ((alarmState & (int)AlarmState.Alarm) > 0)
            {
              //roter Balken
              e.Graphics.FillRectangle(MekmBrushes.AlarmDue, rect);
            }
            //Warnung
            else if ((alarmState & (int)AlarmState.Warning) > 0)
            {
              //orangener Balken
              e.Graphics.FillRectangle(MekmBrushes.AlarmWarning, rect);
            }
            else
            {
              e.Graphics.FillRectangle(Brushes.LightGray, rect);
            }
          }
          e.Handled = true;
          return;
        }
      }
    }

    #endregion

    #region ToolTipNeeded
    /// <summary>
    /// Tooltips are filled in only for cells that have no tooltip text yet. Any exception while
    /// reading cells or decoding raw data leaves an empty tooltip.
    /// </summary>
    private void dgvData_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
    {
      try
      {
        if (e.RowIndex >= 0)
        {
          //bereits belegt (aus dem Kommentar)
          if (e.ToolTipText != "")
          {
            return;
          }

          //aber die Prozessdaten prüfen
          if (e.ColumnIndex == colLogRelais.Index)
          {
            // In virtual mode, reading Cell.Value raises CellValueNeeded, so the value comes from
            // dtLog's view.
            object relais = dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            if (relais == null || relais.GetType() != typeof(bool))
            {
              e.ToolTipText = "";
            }
            else if ((bool)relais)
            {
              e.ToolTipText = CommonTranslations.LogRelaisOn;
            }
            else
            {
              e.ToolTipText = CommonTranslations.LogRelaisOff;
            }
          }
          if (!GlobalVersion.LightMode && e.ColumnIndex == colCrashMode.Index)
          {
            object crashMode = dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            if (crashMode == null || crashMode.GetType() != typeof(byte))
            {
              e.ToolTipText = "";
            }
            else
            {
              // The meanings match the painted bar: 0 means lamp and relay off, 1 means lamp only,
              // 2 means both on. Other values get no tooltip here, while painting treats every
              // value above 1 as crash.
              switch ((byte)crashMode)
              {
                //Kontrolllicht aus
                case 0:
                  e.ToolTipText = CommonTranslations.FlashLampOff + ", " + CommonTranslations.CrashRelaisOff;
                  break;
                //nur Kontrolllicht an
                case 1:
                  e.ToolTipText = CommonTranslations.FlashLampOn + ", " + CommonTranslations.CrashRelaisOff;
                  break;
                //Crash aktiv
                case 2:
                  e.ToolTipText = CommonTranslations.FlashLampOn + ", " + CommonTranslations.CrashRelaisOn;
                  break;
                default:
                  e.ToolTipText = "";
                  break;
              }
            }
          }
          if (e.ColumnIndex == colAlarmState.Index)
          {
            object alarmState = dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            if (alarmState == null || alarmState.GetType() != typeof(int))
            {
              e.ToolTipText = "";
            }
            else
            {
              // The flags are tested in the same priority order as the painted bar, and
              // AlarmStateOK is shown when no flag is set.
              int alarmstate = (int)alarmState;
              //Garagenmodus
              if ((alarmstate & (int)AlarmState.OOService) > 0)
              {
                e.ToolTipText = CommonTranslations.GarageOn;
              }
              //überfällig
              else if ((alarmstate & (int)AlarmState.Overdue) > 0)
              {
                e.ToolTipText = CommonTranslations.AlarmOverdueLongText;
              }
              //fällig
              else if ((alarmstate & (int)AlarmState.Alarm) > 0)
              {
                e.ToolTipText = CommonTranslations.AlarmDueLongText;
              }
              //Warnung
              else if ((alarmstate & (int)AlarmState.Warning) > 0)
              {
                e.ToolTipText = CommonTranslations.AlarmWarningLongText;
              }
              else
              {
                e.ToolTipText = CommonTranslations.AlarmStateOK;
              }
            }
          }

          //das geht über die RawData
          if (e.ColumnIndex == colLogAction.Index)
          {
            // Anything but a short in the action cell gives no tooltip.
            object logAction = dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            if (logAction == null || logAction.GetType() != typeof(short))
            {
              e.ToolTipText = "";
              return;
            }

            // Only these nine actions carry details in the raw data, and all others clear the
            // tooltip.
            switch ((LogActions)logAction)
            {
              case LogActions.BtrExceed:
              case LogActions.EffExceed:
              case LogActions.BtrResettedTries:
              case LogActions.EffResettedTries:
              case LogActions.UvvResettedTries:
              case LogActions.BtrLimitChanged:
              case LogActions.EffLimitChanged:
              case LogActions.UvvLimitChanged:
              case LogActions.DepartureControlStart:
                break;
              //alle anderen Aktionen nicht checken
              default:
                e.ToolTipText = "";
                return;
            }
            //ermittle die Rohdaten der Zeile und prüfe Details
            object rawData = dgvData.Rows[e.RowIndex].Cells[colRawData.Index].Value;
            if (rawData == null || rawData.GetType() != typeof(byte[]))
            {
              e.ToolTipText = "";
              return;
            }
            byte[] ba = (byte[])rawData;
            if (ba.Length < 16)
            {
              e.ToolTipText = "";
              return;
            }
            switch ((LogActions)logAction)
            {
              case LogActions.BtrExceed:
              case LogActions.EffExceed:
                // Two runtimes are read at offsets 1 and 6 and shown with FormatBtr as two lines.
                Int64 oldBtr = Hybrid.ArrayToRuntime(ba, 1);
                Int64 newBtr = Hybrid.ArrayToRuntime(ba, 6);
                e.ToolTipText = CommonTranslations.Einschaltstunden + " = " + UserSettings.FormatBtr(oldBtr) + "\r\n" + CommonTranslations.Nutzungsstunden + " = " + UserSettings.FormatBtr(newBtr);
                break;
              case LogActions.BtrResettedTries:
                // One line is added for each condition found in bytes 7 to 11, and AlarmStateOK is
                // shown when none applies.
                StringBuilder sb = new StringBuilder();
                //Batterie-Lesefehler
                if ((ba[8] & 1) > 0)
                {
                  //Battprobleme
                  if ((ba[8] & 8) > 0)
                  {
                    // Within byte 8, the 8 bit takes priority; otherwise the bits masked by 6 must
                    // equal exactly 2 (2 set, 4 clear) for BattError.
                    sb.AppendLine(CommonTranslations.BattReaderError);
                  }
                  else if ((ba[8] & 6) == 2)
                  {
                    sb.AppendLine(CommonTranslations.BattError);
                  }
                }
                //Garagenmodus aktiv
                if ((ba[7] & 1) > 0)
                {
                  sb.AppendLine(CommonTranslations.GarageOn);
                }
                //BTR-Alarmstate
                if ((ba[9] & (byte)AlarmState.Overdue) > 0)
                {
                  // Bytes 9, 10 and 11 each hold alarm flags for one counter. They are tested
                  // against AlarmState in priority order, so each byte adds at most one line.
                  sb.AppendLine(CommonTranslations.BtrOverdue);
                }
                else if ((ba[9] & (byte)AlarmState.Alarm) > 0)
                {
                  sb.AppendLine(CommonTranslations.BtrAlarm);
                }
                else if ((ba[9] & (byte)AlarmState.Warning) > 0)
                {
                  sb.AppendLine(CommonTranslations.BtrWarning);
                }
                //Effektor-Alarmstate
                if ((ba[10] & (byte)AlarmState.Overdue) > 0)
                {
                  sb.AppendLine(CommonTranslations.EffOverdue);
                }
                else if ((ba[10] & (byte)AlarmState.Alarm) > 0)
                {
                  sb.AppendLine(CommonTranslations.EffAlarm);
                }
                else if ((ba[10] & (byte)AlarmState.Warning) > 0)
                {
                  sb.AppendLine(CommonTranslations.EffWarning);
                }
                //UVV-Alarmstate
                if ((ba[11] & (byte)AlarmState.Overdue) > 0)
                {
                  sb.AppendLine(CommonTranslations.UvvOverdue);
                }
                else if ((ba[11] & (byte)AlarmState.Alarm) > 0)
                {
                  sb.AppendLine(CommonTranslations.UvvAlarm);
                }
                else if ((ba[11] & (byte)AlarmState.Warning) > 0)
                {
                  sb.AppendLine(CommonTranslations.UvvWarning);
                }
                if (sb.Length == 0)
                {
                  sb.AppendLine(CommonTranslations.AlarmStateOK);
                }
                e.ToolTipText = sb.ToString();
                break;
              case LogActions.EffResettedTries:
              case LogActions.UvvResettedTries:
                // Here ArrayToRuntime gets the extra true argument, which the exceed case leaves
                // out. The values are shown as old and new limit.
                Int64 oldEff = Hybrid.ArrayToRuntime(ba, 1, true);
                Int64 newEff = Hybrid.ArrayToRuntime(ba, 6, true);
                e.ToolTipText = CommonTranslations.OldLimit + " = " + UserSettings.FormatBtr(oldEff) + "\r\n" + CommonTranslations.NewLimit + " = " + UserSettings.FormatBtr(newEff);
                break;
              case LogActions.BtrLimitChanged:
              case LogActions.EffLimitChanged:
              case LogActions.UvvLimitChanged:
                // Two packed date-times at offsets 1 and 5 are formatted by FormatUvvCounter,
                // which shows MaxDate as Off.
                DateTime oldTime = Hybrid.UnPackDateTime(ba, 1);
                DateTime newTime = Hybrid.UnPackDateTime(ba, 5);
                e.ToolTipText = CommonTranslations.OldLimit + " = " + FormatUvvCounter(oldTime) + "\r\n" + CommonTranslations.NewLimit + " = " + FormatUvvCounter(newTime);
                break;
              case LogActions.DepartureControlStart:
                // Byte 11 holds start reasons as flags, and each DepartureControlStartReasons
                // value whose bits overlap it adds an indented translated line under the heading.
                var startModeAlarmState = ba[11];
                var status = new StringBuilder();
                status.AppendLine(CommonTranslations.DepartureControlStartetBy + ":");
                foreach (DepartureControlStartReasons reason in Enum.GetValues(typeof(DepartureControlStartReasons)))
                {
                  if ((startModeAlarmState & (int)reason) > 0)
                  {
                    status.AppendLine("   - " + TranslateEnum(reason));
                  }
                  // The tooltip is assigned on each pass, so after the loop it holds every
                  // matching line.
                  e.ToolTipText = status.ToString();
                }
                break;
              default:
                e.ToolTipText = "";
                break;
            }
          }
        }
      }
      //Keine Rohdaten vorhanden
      catch
      {
        // Any failure while decoding, for example a bad cast or out-of-range read, leaves the
        // tooltip empty.
        e.ToolTipText = "";
      }
    }
    #endregion

    #region Zugriffsrechte

    /// <summary>
    /// Testet auf die übergebenen Zugriffsrechte und prüft den Modus, 
    /// Returnwerte: Verboten, OK oder Dataprotection (Anzeige soll nur an Kunde versendet werden, "Datenschutz")
    /// </summary>
    public HasRightTypes HasAnyRight(SoftwareUser.ScopeRightNames ScopeRight, IEnumerable<Guid> ScopeIDs)
    {
      // The software right is checked first: with rights active, a known non-admin user for whom
      // HasScopeRightForOneScope returns false gets NoSwRight. A non-empty LogToken then returns
      // OK. Otherwise the matching logProhibitions field decides: 1 gives Dataprotection and any
      // other value OK, and rights without a field give OK.
      if (Database.Dg.SoftwareRightsActive && actualSoftwareUser != null && !actualSoftwareUser.IsAdmin && !actualSoftwareUser.HasScopeRightForOneScope(ScopeRight, ScopeIDs))
      {
        return HasRightTypes.NoSwRight;
      }

      //Hybrid-Bedienung = Admin
      if (this.LogToken != Guid.Empty)
      {
        return HasRightTypes.OK;
      }

      switch (ScopeRight)
      {
        case SoftwareUser.ScopeRightNames.LogTimeView:
          //setzt nur das Panel und einige Spalten im DGV "gastmodus"
          if ((int)this.logProhibitions.HideLogTime == 1)
          {
            return HasRightTypes.Dataprotection;
          }
          else
          {
            return HasRightTypes.OK;
          }

        case SoftwareUser.ScopeRightNames.LogActionView:
          if ((int)this.logProhibitions.HideLogAction == 1)
          {
            return HasRightTypes.Dataprotection;
          }
          else
          {
            return HasRightTypes.OK;
          }

        case SoftwareUser.ScopeRightNames.LogDurationView:
          if ((int)this.logProhibitions.HideDuration == 1)
          {
            return HasRightTypes.Dataprotection;
          }
          else
          {
            return HasRightTypes.OK;
          }
          
        case SoftwareUser.ScopeRightNames.LogUserView:
          if ((int)this.logProhibitions.HideUserID == 1)
          {
            return HasRightTypes.Dataprotection;
          }
          else
          {
            return HasRightTypes.OK;
          }
          
        case SoftwareUser.ScopeRightNames.LogPKView:
          if ((int)this.logProhibitions.HidePkNumber == 1)
          {
            return HasRightTypes.Dataprotection;
          }
          else
          {
            return HasRightTypes.OK;
          }

        case SoftwareUser.ScopeRightNames.LogCommentView:
          if ((int)this.logProhibitions.HideComment == 1)
          {
            return HasRightTypes.Dataprotection;
          }
          else
          {
            return HasRightTypes.OK;
          }

        // Editing comments uses the same HideComment field as viewing them.
        case SoftwareUser.ScopeRightNames.LogCommentEdit:
          if ((int)this.logProhibitions.HideComment == 1)
          {
            return HasRightTypes.Dataprotection;
          }
          else
          {
            return HasRightTypes.OK;
          }

        default:
          return HasRightTypes.OK;
      }
    }

    /// <summary>
    /// Testet auf die Viewnamen-Zugriffsrechte,
    /// Returnwerte: Verboten, OK (kein Viewname-Modus!)
    /// </summary>
    public bool HasViewNameRight(SoftwareUser.ScopeRightNames ScopeRight, IEnumerable<Guid> ScopeIDs)
    {
      // The checks run in the same order as in HasAnyRight, but a bool is returned: a prohibition
      // field of 0 allows and any other value denies. So a field value of 2 denies here, while
      // HasAnyRight returns OK for it.
      if (Database.Dg.SoftwareRightsActive && actualSoftwareUser != null && !actualSoftwareUser.IsAdmin && !actualSoftwareUser.HasScopeRightForOneScope(ScopeRight, ScopeIDs))
      {
        return false;
      }

      //Hybrid-Bedienung = Admin
      if (this.LogToken != Guid.Empty)
      {
        return true;
      }

      switch (ScopeRight)
      {
        case SoftwareUser.ScopeRightNames.LogTimeView:
          return (int)this.logProhibitions.HideLogTime == 0;
        case SoftwareUser.ScopeRightNames.LogActionView:
          return (int)this.logProhibitions.HideLogAction == 0;
        case SoftwareUser.ScopeRightNames.LogDurationView:
          return (int)this.logProhibitions.HideDuration == 0;
        case SoftwareUser.ScopeRightNames.LogUserView:
          return (int)this.logProhibitions.HideUserID == 0;
        case SoftwareUser.ScopeRightNames.LogPKView:
          return (int)this.logProhibitions.HidePkNumber == 0;
        case SoftwareUser.ScopeRightNames.LogCommentView:
          return (int)this.logProhibitions.HideComment == 0;
        case SoftwareUser.ScopeRightNames.LogCommentEdit:
          return (int)this.logProhibitions.HideComment == 0;
        default:
          return true;
      }
    }
    #endregion

    #region Hilfsfunktionen

    // Formatiert das Erinnerungsdatum
    internal string FormatUvvCounter(DateTime time)
    {
      // MaxDate stands for a reminder that is switched off. It is compared before and after
      // ToLocalTime, so a value that equals MaxDate only after conversion also shows Off.
      if (time == Globals.MaxDate)
      {
        return CommonTranslations.Off;
      }
      else
      {
        time = time.ToLocalTime();
        if (time == Globals.MaxDate)
        {
          return CommonTranslations.Off;
        }
        else
        {
          // The time uses the same short date plus long time format as the grids.
          return time.ToShortDateString() + " " + time.ToLongTimeString();
        }
      }
    }

    #endregion

    /// <summary>
    /// Render-Ermöglichung
    /// </summary>
    private void tmrInvalidate_Tick(object sender, EventArgs e)
    {
      // The pending cells are copied before the shared InvalidateNeeded collection is cleared, so
      // the loop walks the copy and not the emptied collection. Only cells with a row index of 0
      // or more are invalidated.
      List<DataGridViewCell> rendercells = new List<DataGridViewCell>(InvalidateNeeded);
      InvalidateNeeded.Clear();
      foreach (DataGridViewCell cel in rendercells)
      {
        //RowIndex bei rwdgv-Desktop teilweise -1
        if (cel.RowIndex >= 0)
        {
          dgvData.InvalidateCell(cel);
        }
      }
      rendercells.Clear();
    }
  }
}
