/*
 * Manages the log grid's filter toolbar and in-place editing of its two comment columns. The
 * filter buttons fill FilterActionsNotIn, which is the list of excluded log actions, and three
 * view flags. A right-click on a button shows only that button's content. FilterSetCheckedStates
 * then syncs the buttons. In the grid, a click or Return starts editing a comment. Cell colours
 * mark hover and edit state. Pushed values go to the database with an audit trace, and
 * ProcessCmdKey moves between the comment cells. Shift when a dropdown closes, or Shift+Return,
 * opens MultipleComments to set one comment on many user entries.
 */
#pragma warning disable IDE0034 // Simplify 'default' expression

using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.ConstrainedExecution;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using ValsaRa;
using static ValsaRa.DataSetDlLogView;
using static ValsaRa.SoftwareUser;
using MEKM3;
using MekmSession;
using MEKM3;
using IxleRia.RwDataGridView;
using IxleRia.RwImageCombos;
using MEKMReport2;

namespace MEKM3 {
   public partial class ctrlModulLog : InitTransModul {
      /// <summary>
      /// Rebuilds FilterActionsNotIn so that every action carried by the toolbar buttons is
      /// excluded except Except. A button tagged with one LogActions value is added unless it
      /// equals Except. A button tagged with a LogActions array is always added whole, so Except
      /// stays visible only when it sits on a single-value button.
      /// </summary>
      private void FilterActionsAddAll(LogActions Except) {

         // Clearing first makes the result depend only on the current toolbar, so repeated calls
         // do not pile up entries.
         this.FilterActionsNotIn.Clear();
         // The toolbar can hold other item types; the as-cast below lets only ToolStripButton
         // items through.
         foreach (var I in tbFilter.Items) {
            System.Windows.Forms.ToolStripButton ATPB = I as ToolStripButton;
            if (ATPB != null) {

               // The four category buttons are skipped. Every other button needs a non-null Tag,
               // because GetType is called on it directly.
               if (ATPB != btnXFilterAll && ATPB != btnXFilterInconsistent && ATPB != btnXFilterCorrectables && ATPB != btnXFilterUncorrectables) {
                  // Tags are matched by exact type, either a single LogActions value or a
                  // LogActions array; any other tag type adds nothing.
                  if (ATPB.Tag.GetType() == typeof(LogActions)) {
                     if ((LogActions)ATPB.Tag != Except) {
                        this.FilterActionsNotIn.Add((LogActions)ATPB.Tag);
                     }
                  } else if (ATPB.Tag.GetType() == typeof(LogActions[])) {
                     this.FilterActionsNotIn.AddRange((LogActions[])ATPB.Tag);
                  }
               }
            }
         }
      }
      /// <summary>
      /// Array counterpart: excludes every toolbar action except those on the button whose array
      /// tag starts with the same value as Except. Single-value buttons are always added. Array
      /// buttons are compared only by their first element, so tag {A,B} against Except {A,C} counts
      /// as a match and stays visible.
      /// </summary>
      private void FilterActionsAddAll(LogActions[] Except) {

         this.FilterActionsNotIn.Clear();
         foreach (var I in tbFilter.Items) {
            System.Windows.Forms.ToolStripButton ATPB = I as ToolStripButton;
            if (ATPB != null) {
               if (ATPB != btnXFilterAll && ATPB != btnXFilterInconsistent && ATPB != btnXFilterCorrectables && ATPB != btnXFilterUncorrectables) {
                  if (ATPB.Tag.GetType() == typeof(LogActions)) {
                     this.FilterActionsNotIn.Add((LogActions)ATPB.Tag);
                  } else if (ATPB.Tag.GetType() == typeof(LogActions[])) {
                     if (((LogActions[])ATPB.Tag)[0] != Except[0]) {
                        this.FilterActionsNotIn.AddRange((LogActions[])ATPB.Tag);
                     }
                  }
               }
            }
         }
      }
      /// <summary>
      /// A left-click on the all button toggles. With nothing excluded, it excludes every action
      /// through the parameterless overload; otherwise it clears the list so every action shows.
      /// Both branches switch inconsistent data on and set the correctable and uncorrectable flags
      /// to correctionModeActive.
      /// </summary>
      private void btnFilterAll_Click(object sender, EventArgs e) {
         // Nothing happens while the filter toolbar is hidden.
         if (this.tbFilter.Visible) {

            if (this.FilterActionsNotIn.Count == 0) {
               this.ViewFilteredInconsistentData = true;
               this.ViewFilteredCorrectableData = this.correctionModeActive;
               this.ViewFilteredUncorrectableData = this.correctionModeActive;
               FilterActionsAddAll();
            } else {
               this.ViewFilteredInconsistentData = true;
               this.ViewFilteredCorrectableData = this.correctionModeActive;
               this.ViewFilteredUncorrectableData = this.correctionModeActive;
               this.FilterActionsNotIn.Clear();
            }
            // Must run after all state changes so the checked states match the new flags and list.
            FilterSetCheckedStates();
         }
      }
      /// <summary>
      /// A right-click on an action button means show only this. The three category flags go off
      /// and every other action is excluded, with the overload chosen by the Tag's type.
      /// </summary>
      private void btnFilter_MouseUp(object sender, MouseEventArgs e) {
         if (this.tbFilter.Visible && e.Button == MouseButtons.Right) {
            this.ViewFilteredInconsistentData = false;
            this.ViewFilteredCorrectableData = false;
            this.ViewFilteredUncorrectableData = false;
            // The handler expects to be attached only to ToolStripButtons with a non-null Tag;
            // otherwise ATPB or its Tag is null here.
            var ATPB = sender as System.Windows.Forms.ToolStripButton;
            if (ATPB.Tag.GetType() == typeof(LogActions[])) {
               FilterActionsAddAll((LogActions[])ATPB.Tag);
            } else {
               FilterActionsAddAll((LogActions)ATPB.Tag);
            }
            FilterSetCheckedStates();
         }
      }
      /// <summary>
      /// A right-click here shows only inconsistent data. Its flag alone stays on, and every action
      /// is excluded through the parameterless overload. The two handlers below follow the same
      /// pattern for uncorrectable and correctable data.
      /// </summary>
      private void btnFilterInconsistent_MouseUp(object sender, MouseEventArgs e) {
         if (tbFilter.Visible && e.Button == MouseButtons.Right) {
            this.ViewFilteredInconsistentData = true;
            this.ViewFilteredCorrectableData = false;
            this.ViewFilteredUncorrectableData = false;
            FilterActionsAddAll();
            FilterSetCheckedStates();
         }
      }

      private void btnFilterUncorrectables_MouseUp(object sender, MouseEventArgs e) {
         if (tbFilter.Visible && e.Button == MouseButtons.Right) {
            this.ViewFilteredInconsistentData = false;
            this.ViewFilteredCorrectableData = false;
            this.ViewFilteredUncorrectableData = true;
            FilterActionsAddAll();
            FilterSetCheckedStates();
         }

      }

      private void btnFilterCorrectables_MouseUp(object sender, MouseEventArgs e) {
         if (tbFilter.Visible && e.Button == MouseButtons.Right) {
            this.ViewFilteredInconsistentData = false;
            this.ViewFilteredCorrectableData = true;
            this.ViewFilteredUncorrectableData = false;
            FilterActionsAddAll();
            FilterSetCheckedStates();
         }
      }

      /// <summary>
      /// Acts on the code in ActualFilterBlockType. For d, w, m and y it opens frmViewRangeSelect,
      /// bounded by OldestLogEntry and now and preset to FilterStart. On OK it stores the new
      /// start, derives the end and reloads. Code u goes through the history combo; a or any other
      /// code does nothing.
      /// </summary>
      private void btnUserDefinedRange_Click(object sender, EventArgs e) {
         switch(ActualFilterBlockType) {
            case "d":
            case "w":
            case "m":
            case "y":
               // A form shown with ShowDialog is only hidden on close, so the using block is what
               // disposes it.
               using(var frm = new frmViewRangeSelect(this.OldestLogEntry, DateTime.Now, this.ActualFilterBlockType, this.FilterStart)) {
                  if (frm.ShowDialog(this) == DialogResult.OK) {
                     this.FilterStart = frm.Date;
                     // CalcEndFilter has to run before RefreshData so the reload uses the matching
                     // end bound.
                     this.CalcEndFilter();
                     RefreshData(true);
                  }
               }
               break;
            case "u":
               // Setting SelectedIndex to its current value raises no SelectedIndexChanged, so in
               // that case the handler is called directly and still runs.
               if (this.toolCmbHistTime.SelectedIndex != UserDefinedIndexValue) {
                  this.toolCmbHistTime.SelectedIndex = UserDefinedIndexValue;
               } else {
                  this.toolCmbHistTime_SelectedIndexChanged(null, null);
               }
               break;
            case "a":
            default:
               break;
         }
      
      }

      /// <summary>
      /// Toolbar visibility follows the button, and unchecking also drops LastFilterActionsNotIn.
      /// btnFilter_CheckedChanged then runs with null arguments to reapply the filter, so that
      /// handler must cope with a null sender and null args.
      /// </summary>
      private void btnSetFilter_CheckedChanged(object sender, EventArgs e) {
         this.tbFilter.Visible = btnSetFilter.Checked;
         if (!this.btnSetFilter.Checked) {
            this.LastFilterActionsNotIn = null;
         }
         btnFilter_CheckedChanged(null, null);
      }

      /// <summary>
      /// Header clicks have RowIndex -1 and are ignored. A click in the image count column opens
      /// the images dialog. A click in a comment column starts editing at once instead of waiting
      /// for a second click.
      /// </summary>
      private void dgvData_CellClick(object sender, DataGridViewCellEventArgs e) {
         if (e.RowIndex  >= 0) {
            if (e.ColumnIndex == colCrashImagesCount.Index) {
               // The grid row index is used as the index into dtLog.DefaultView, so grid order and
               // view order must match.
               DlLogViewRow row = (DlLogViewRow)dtLog.DefaultView[e.RowIndex].Row;
               // A null or zero image count opens nothing.
               if (!row.IsImageCountNull()) {
                  if (row.ImageCount > 0) {
                     var ClickRow = dgvData.Rows[e.RowIndex];
                     // The image dialog opens only when HasAnyRight returns OK for the module's
                     // scopes.
                     if (HasAnyRight(ScopeRightNames.LogExport, SelectedModulRows.GetScopeListByModulID(row.ModulID))==HasRightTypes.OK) {
                        // The module and action cells supply the icon and text already shown in
                        // the row, so the dialog displays them the same way. Null comments are
                        // passed as null instead of being read, since reading a null typed column
                        // throws.
                        RwDataGridViewImageTextListCell<Guid> ModulCell = ClickRow.Cells[colModulID.Index] as RwDataGridViewImageTextListCell<Guid>;
                        RwDataGridViewImageTextListCell<int> LogActionCell = ClickRow.Cells[colLogAction.Index] as RwDataGridViewImageTextListCell<int>;
                        using (var frm = new frmLogImages(this.Database.Dx, row.ModulID, row.MemPos, row.LogTime, ModulCell.FormattedImage, ModulCell.FormattedValue.ToString(), LogActionCell.FormattedImage, LogActionCell.FormattedValue.ToString(), row.IsCommentNull()?null:row.Comment, row.IsComment2Null()?null:row.Comment2)) {
                           frm.ShowDialog(this);
                        }
                     }

                  }
               }
            }
            // Only writable text box cells qualify. BeginEdit(false) enters edit mode without
            // selecting the existing text.
            if (e.ColumnIndex == colComment.Index) {
               if ((
                  dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly==false) &&
                  dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex] is DataGridViewTextBoxCell
               ) { 
                  this.dgvData.BeginEdit(false);
               }
            }
            if (e.ColumnIndex == colComment2.Index) {
               if ((
                  dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly == false) &&
                  dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex] is DataGridViewTextBoxCell
               ) {
                  this.dgvData.BeginEdit(false);
               }
            }
         }

      }

      /// <summary>
      /// Stores an edited comment in virtual mode. For either comment column, the old value is read
      /// from the row and compared with the new one. Only when they differ is the value written to
      /// the database, the single row reloaded into dtLog and an audit step recorded. Null and
      /// empty text compare unequal, so replacing a null comment with "" counts as a change.
      /// </summary>
      private void dgvData_CellValuePushed(object sender, DataGridViewCellValueEventArgs e) {
         if (e.RowIndex  >= 0) {
            if (e.ColumnIndex == colComment.Index) {
               var cell = dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex];
               if (cell != null)
                  if (cell.ReadOnly == false) {
                     var row = (DlLogViewRow)dtLog.DefaultView[e.RowIndex].Row;
                     var sVorher = !row.IsCommentNull() ? row.Comment : null;
                     var sJetzt = e.Value == null ? null : e.Value.ToString();
                     if (sVorher != sJetzt) { //Der Wert hat sich wirklich geändert
                        // ReFillSingleEntry reloads the entry keyed by ModulID, MemPos and
                        // LogTime, so dtLog shows the stored value. The old text for the audit was
                        // captured in sVorher before this.
                        Database.DlLogView.taDlLogView.SetComment(e.Value == null ? null : e.Value.ToString(), row.ModulID, row.MemPos, row.LogTime);
                        Database.DlLogView.taDlLogView.ReFillSingleEntry(dtLog, row.ModulID, row.MemPos, row.LogTime);
                        // Every trace below goes into this one step, opened as a modify action on
                        // DlLogView by the current user.
                        using (ValsaRa.MekmDt.ManualStep ms = this.Database.Dt.AddManualStep(ValsaRa.MekmDt.ActualUser, ValsaRa.MekmDt.TraceActions.Veraendern, ValsaRa.MekmDt.Tables.DlLogView)) {
                           // If the old/new comment trace throws, the exception is swallowed so
                           // the identifying traces below are still written.
                           try {
                              ms.AddManualTrace(ValsaRa.MekmDt.Columns.DlLogView_Comment, row.ModulID, sVorher, sJetzt);
                           } catch {
                           }
                           // The identifying fields are traced with an empty old value; they
                           // record which entry was edited, not a change to them.
                           ms.AddManualTrace(ValsaRa.MekmDt.Columns.DlLogView_LogNr, row.ModulID, "", row.LogNr);
                           ms.AddManualTrace(ValsaRa.MekmDt.Columns.DlLogView_MemPos, row.ModulID, "", row.MemPos);
                           ms.AddManualTrace(ValsaRa.MekmDt.Columns.DlLogView_LogAction, row.ModulID, "", row.LogAction);
                           ms.AddManualTrace(ValsaRa.MekmDt.Columns.DlLogView_LogTime, row.ModulID, "", row.LogTime);
                           ms.AddManualTrace(ValsaRa.MekmDt.Columns.Computer_Comut, ValsaRa.MekmDt.ActualUser, "", SystemInformation.ComputerName + "\\" + SystemInformation.UserName);
                        }
                     }
                  }
            }
            // Same sequence for the second comment column, using SetComment2 and the Comment2
            // trace column.
            if (e.ColumnIndex == colComment2.Index) {
               var cell = dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex];
               if (cell != null)
                  if (cell.ReadOnly == false) {
                     var row = (DlLogViewRow)dtLog.DefaultView[e.RowIndex].Row;
                     var sVorher = !row.IsComment2Null() ? row.Comment2 : null;
                     var sJetzt = e.Value == null ? null : e.Value.ToString();
                     if (sVorher != sJetzt) { //Der Wert hat sich wirklich geändert
                        Database.DlLogView.taDlLogView.SetComment2(e.Value == null ? null : e.Value.ToString(), row.ModulID, row.MemPos, row.LogTime);
                        Database.DlLogView.taDlLogView.ReFillSingleEntry(dtLog, row.ModulID, row.MemPos, row.LogTime);
                        using (ValsaRa.MekmDt.ManualStep ms = this.Database.Dt.AddManualStep(ValsaRa.MekmDt.ActualUser, ValsaRa.MekmDt.TraceActions.Veraendern, ValsaRa.MekmDt.Tables.DlLogView)) {
                           try {
                              ms.AddManualTrace(ValsaRa.MekmDt.Columns.DlLogView_Comment2, row.ModulID, sVorher, sJetzt);
                           } catch {
                           }
                           ms.AddManualTrace(ValsaRa.MekmDt.Columns.DlLogView_LogNr, row.ModulID, "", row.LogNr);
                           ms.AddManualTrace(ValsaRa.MekmDt.Columns.DlLogView_MemPos, row.ModulID, "", row.MemPos);
                           ms.AddManualTrace(ValsaRa.MekmDt.Columns.DlLogView_LogAction, row.ModulID, "", row.LogAction);
                           ms.AddManualTrace(ValsaRa.MekmDt.Columns.DlLogView_LogTime, row.ModulID, "", row.LogTime);
                           ms.AddManualTrace(ValsaRa.MekmDt.Columns.Computer_Comut, ValsaRa.MekmDt.ActualUser, "", SystemInformation.ComputerName + "\\" + SystemInformation.UserName);
                        }
                     }
                  }
            }

         }
      }

      /// <summary>
      /// Hover highlight: an editable comment cell that is not yet in edit mode turns LemonChiffon,
      /// selected or not, to show it can be edited.
      /// </summary>
      private void dgvData_CellMouseEnter(object sender, DataGridViewCellEventArgs e) {
         if (e.RowIndex  >= 0) {
            if (e.ColumnIndex == colComment.Index) {
               var cell = dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex];
               if (cell != null)
                  if (cell.IsInEditMode == false && cell.ReadOnly == false) {
                     cell.Style.BackColor = Color.LemonChiffon;
                     cell.Style.SelectionBackColor = Color.LemonChiffon;
                  }
            }
            if (e.ColumnIndex == colComment2.Index) {
               var cell = dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex];
               if (cell != null)
                  if (cell.IsInEditMode == false && cell.ReadOnly == false) {
                     cell.Style.BackColor = Color.LemonChiffon;
                     cell.Style.SelectionBackColor = Color.LemonChiffon;
                  }
            }
         }

      }

      /// <summary>
      /// Resets both colours to Color.Empty, which falls back to the inherited grid style. A cell
      /// in edit mode keeps its edit colour. ReadOnly is not checked here, so read-only comment
      /// cells are reset as well.
      /// </summary>
      private void dgvData_CellMouseLeave(object sender, DataGridViewCellEventArgs e) {
         if (e.RowIndex  >= 0) {
            if (e.ColumnIndex == colComment.Index) {
               var cell = dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex];
               if (cell.IsInEditMode == false) {
                  cell.Style.BackColor = Color.Empty;
                  cell.Style.SelectionBackColor = Color.Empty;
               }
            }
            if (e.ColumnIndex == colComment2.Index) {
               var cell = dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex];
               if (cell.IsInEditMode == false) {
                  cell.Style.BackColor = Color.Empty;
                  cell.Style.SelectionBackColor = Color.Empty;
               }
            }
         }
      }

      /// <summary>
      /// While editing, the comment cell turns Yellow. CellEndEdit resets it, and because
      /// CellMouseLeave skips cells in edit mode, the edit colour survives when the pointer moves
      /// away.
      /// </summary>
      private void dgvData_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e) {
         if (e.RowIndex  >= 0) {
            if (e.ColumnIndex == colComment.Index) {
               dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = Color.Yellow;
               dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionBackColor = Color.Yellow;
            }
            if (e.ColumnIndex == colComment2.Index) {
               dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = Color.Yellow;
               dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionBackColor = Color.Yellow;
            }
         }
      }
        
      private void dgvData_CellEndEdit(object sender, DataGridViewCellEventArgs e) {
         if (e.RowIndex  >= 0) {
            if (e.ColumnIndex == colComment.Index) {
               dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = Color.Empty;
               dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionBackColor = Color.Empty;
            }
            if (e.ColumnIndex == colComment2.Index) {
               dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = Color.Empty;
               dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionBackColor = Color.Empty;
            }
         }
      }

      private void dgvData_KeyDown(object sender, KeyEventArgs e) {
      }

      /// <summary>
      /// True when the editing control's caret is at the very start with nothing selected, so Left
      /// may leave the cell. A DropDownList combo has no editable text and always counts as at the
      /// start. Any other editing control is cast to TextBox, so read this only while a TextBox or
      /// ComboBox is editing.
      /// </summary>
      private bool EditingControl_CursorOnStart {
         get {
            if (this.dgvData.EditingControl is System.Windows.Forms.ComboBox cmb2) {
               if (cmb2.DropDownStyle == System.Windows.Forms.ComboBoxStyle.DropDownList)
                  return true;

               return (cmb2.SelectionLength == 0 && cmb2.SelectionStart == 0);
            } else {
               return (((TextBox)dgvData.EditingControl).SelectionLength == 0
                       && ((TextBox)dgvData.EditingControl).SelectionStart == 0);
            }
         }
      }
      /// <summary>
      /// Mirror of the start check: true when the caret is at or past the text length with no
      /// selection, and always true for DropDownList combos. Example: text "abc" with
      /// SelectionStart 3 and SelectionLength 0 gives true.
      /// </summary>
      private bool EditingControl_CursorOnEnd {
         get {
            if (this.dgvData.EditingControl is System.Windows.Forms.ComboBox cmb2) {
               if (cmb2.DropDownStyle == System.Windows.Forms.ComboBoxStyle.DropDownList)
                  return true;

                  return (cmb2.SelectionLength == 0 && cmb2.SelectionStart >= cmb2.Text.Length);
            } else {
               return (((TextBox)dgvData.EditingControl).SelectionLength == 0
                       && ((TextBox)dgvData.EditingControl).SelectionStart >= ((TextBox)dgvData.EditingControl).TextLength);
            }
         }
      }
      /// <summary>
      /// Only an editing ComboBox can be dropped down; with any other control, or none, this is
      /// false.
      /// </summary>
      private bool EditingControl_DroppedDown {
         get {
            if (this.dgvData.EditingControl is System.Windows.Forms.ComboBox cmb2) {
               return (cmb2.DroppedDown);
            }
            return (false);
         }
      }

      /// <summary>
      /// With Shift held on a user entry row, closing the dropdown commits the chosen value and
      /// offers to copy it to other entries through MultipleComments, for comment 2. Without Shift,
      /// or on other rows, nothing happens.
      /// </summary>
      private void Cmb2_DropDownClosed(object sender, EventArgs e) {
         var AktCell = this.dgvData.CurrentCell;
         if (AktCell == null)
            return;
         int RowIndex = AktCell.RowIndex;
         if ((ModifierKeys & Keys.Shift) == Keys.Shift) {
            //Mehrere Kommentare auf einmal
            var row = (DlLogViewRow)dtLog.DefaultView[RowIndex].Row;
            if (row.LogAction == (int)LogActions.UserEntry) {
               // The commit pushes the picked value before the dialog opens.
               this.dgvData.CommitEdit(DataGridViewDataErrorContexts.CurrentCellChange);
               //Shift gedrückt und cmb dropdown:Mehrere Kommentare in einem Zug ändern
               MultipleComments(row, 2);

               return;
            }
         }
      }
        
        
      /// <summary>
      /// Same as Cmb2_DropDownClosed, for comment 1.
      /// </summary>
      private void Cmb1_DropDownClosed(object sender, EventArgs e) {
         var AktCell = this.dgvData.CurrentCell;
         if (AktCell == null)
            return;
         int RowIndex = AktCell.RowIndex;
         if ((ModifierKeys & Keys.Shift) == Keys.Shift) {
            //Mehrere Kommentare auf einmal
            var row = (DlLogViewRow)dtLog.DefaultView[RowIndex].Row;
            if (row.LogAction == (int)LogActions.UserEntry) {
               this.dgvData.CommitEdit(DataGridViewDataErrorContexts.CurrentCellChange);
               //Shift gedrückt und cmb dropdown:Mehrere Kommentare in einem Zug ändern
               MultipleComments(row, 1);

               return;
            }
         }

      }
      /// <summary>
      /// Sets one comment on many user entry log rows of the row's user. The dialog picks a scope
      /// (this module, the session's selected modules or all modules), a UTC time range and the new
      /// value. The matching rows are counted first, and only after the user confirms that count is
      /// comment 1 or 2 set. Returns true only when the update ran, and only then starts
      /// tmrRefreshData.
      /// </summary>
      private bool MultipleComments(DlLogViewRow row, int CommentNr) {

         using (var frm = new frmModulLogMultipleComments(this.Database, session, row,CommentNr)) {
            if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK) {

               int CntRows;
               switch (frm.SelectedModulType) {
                  case frmModulLogMultipleComments.SelectedModulTypes.SelectedModules:
                     // GetValueOrDefault turns a null count into 0, which leads to the info box
                     // below.
                     CntRows =
                        this.Database.Dx.taDxLog.CountUserEntriesBetween_BySession((byte)LogActions.UserEntry, row.UserID, frm.StartTimeUtc, frm.EndTimeUtc, session.SessionID)
                        .GetValueOrDefault();
                     break;
                  case frmModulLogMultipleComments.SelectedModulTypes.AllModules:
                     CntRows =
                        this.Database.Dx.taDxLog.CountUserEntriesBetween_ByAllModules((byte)LogActions.UserEntry, row.UserID, frm.StartTimeUtc, frm.EndTimeUtc)
                        .GetValueOrDefault();
                     break;
                  case frmModulLogMultipleComments.SelectedModulTypes.ThisModule:
                  // An unlisted scope value falls back to the current module only.
                  default:
                     CntRows =
                        this.Database.Dx.taDxLog.CountUserEntriesBetween_ByModulID(row.ModulID, (byte)LogActions.UserEntry, row.UserID, frm.StartTimeUtc, frm.EndTimeUtc)
                        .GetValueOrDefault();
                     break;
               }

               // A count of 0 or 1 shows an info box and changes nothing. A count of 3, for
               // example, moves on to the prompt to set 3 entries to NewValue.
               if (CntRows <= 1) {
                  frmInfoBox.ShowDialog(frm.Text, Translate("NoMultiComments", "Es wurden keine weiteren Einlog-Einträge dieses\nBenutzers in angegebenen Bereich gefunden"));
               } else {

                  if (frmQuestionBoxRtf.ShowOKCancelDialog(frm.Text, string.Format(Translate("ReallySetMultipleComments", "{0} Einträge jetzt auf den neuen Wert '{1}' setzen?"), CntRows.ToString(), frm.NewValue)) == System.Windows.Forms.DialogResult.OK) {
                     // The update uses the same scope switch and filter arguments as the count.
                     // CommentNr 1 writes the first comment; any other value writes the second.
                     switch (frm.SelectedModulType) {
                        case frmModulLogMultipleComments.SelectedModulTypes.SelectedModules:
                           if (CommentNr == 1) {
                              this.Database.Dx.taDxLog.SetMultipleComment1_BySessionID(frm.NewValue, (byte)(int)LogActions.UserEntry, row.UserID, frm.StartTimeUtc, frm.EndTimeUtc, session.SessionID);
                           } else {
                              this.Database.Dx.taDxLog.SetMultipleComment2_BySessionID(frm.NewValue, (byte)(int)LogActions.UserEntry, row.UserID, frm.StartTimeUtc, frm.EndTimeUtc, session.SessionID);
                           }
                           break;
                        case frmModulLogMultipleComments.SelectedModulTypes.AllModules:
                           if (CommentNr == 1) {
                              this.Database.Dx.taDxLog.SetMultipleComment1_ByAllModules(frm.NewValue, (byte)(int)LogActions.UserEntry, row.UserID, frm.StartTimeUtc, frm.EndTimeUtc);
                           } else {
                              this.Database.Dx.taDxLog.SetMultipleComment2_ByAllModules(frm.NewValue, (byte)(int)LogActions.UserEntry, row.UserID, frm.StartTimeUtc, frm.EndTimeUtc);
                           }
                           break;
                        case frmModulLogMultipleComments.SelectedModulTypes.ThisModule:
                        default:
                           if (CommentNr == 1) {
                              this.Database.Dx.taDxLog.SetMultipleComment1_ByModulID(frm.NewValue, row.ModulID, (byte)(int)LogActions.UserEntry, row.UserID, frm.StartTimeUtc, frm.EndTimeUtc);
                           } else {
                              this.Database.Dx.taDxLog.SetMultipleComment2_ByModulID(frm.NewValue, row.ModulID, (byte)(int)LogActions.UserEntry, row.UserID, frm.StartTimeUtc, frm.EndTimeUtc);
                           }   
                           break;
                     }
                     // The grid is reloaded later by the timer, not here.
                     tmrRefreshData.Start();
                     return (true);
                  }
               }
            }
         }

         return (false);
      }

      /// <summary>
      /// Keyboard handling for the comment columns. If the current cell is in neither column, or
      /// the key is not listed, the base handling runs. Outside edit mode only Return acts, by
      /// starting an edit. In edit mode the listed keys move between comment cells and reopen
      /// editing, and true is returned to consume the key.
      /// </summary>
      protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
         if (this.dgvData.CurrentCell == null) return (base.ProcessCmdKey(ref msg, keyData));
         if (this.dgvData.CurrentCell.ColumnIndex == colComment.Index ||
            this.dgvData.CurrentCell.ColumnIndex == colComment2.Index) {
            switch (keyData) {
               case Keys.Tab:
               case Keys.Return:
               case Keys.Down:
               case Keys.Up:
               case Keys.Left:
               case Keys.Right:
               case Keys.Escape:
               // Back (8), MButton (4) and LButton (1) OR to 13, the value of Keys.Return, so this
               // case matches Shift+Return.
               case Keys.Back | Keys.Shift | Keys.MButton | Keys.LButton://Strg+Shift+Backspace=Keys.Back|Keys.Shift|Keys.MButton|Keys.LButton
                  if (this.dgvData.CurrentCell.IsInEditMode == false) {
                     if (keyData == Keys.Return) {
                        // Repeats the outer column check; BeginEdit(false) leaves the text
                        // unselected.
                        if (this.dgvData.CurrentCell.ColumnIndex == colComment.Index ||
                           this.dgvData.CurrentCell.ColumnIndex == colComment2.Index) {
                           this.dgvData.BeginEdit(false);
                        }
                     }
                  } else {
                     int iRow = this.dgvData.CurrentCell.RowIndex;
                     int iCol = this.dgvData.CurrentCell.ColumnIndex;
                     // Shift+Return on a user entry row commits and ends the edit, then opens
                     // MultipleComments for the current column's comment number. With an open
                     // simple dropdown, or on rows of another action, the key goes to the base
                     // handling.
                     if (keyData == (Keys.Back | Keys.Shift | Keys.MButton | Keys.LButton)) {
                        if (this.dgvData.CurrentCell is IxleRia.RwDataGridView.RwDataGridViewSimpleDropDownCell &&
                           ((ComboBox)this.dgvData.EditingControl).DroppedDown) {
                           return (base.ProcessCmdKey(ref msg, keyData));
                        }
                        DlLogViewRow row = (DlLogViewRow)dtLog.DefaultView[iRow].Row;
                        if (row.LogAction != (int)LogActions.UserEntry) {
                           return (base.ProcessCmdKey(ref msg, keyData));
                        }
                        this.dgvData.CommitEdit(DataGridViewDataErrorContexts.CurrentCellChange);
                        this.dgvData.EndEdit();
                        // After the dialog, no branch below matches this key, so control reaches
                        // the BeginEdit(true) at the end and the key is consumed.
                        MultipleComments(row, this.dgvData.CurrentCell.ColumnIndex == colComment.Index ? 1 : 2);
                     }

                     // While a combo list is open, every key goes to it, so arrows change the
                     // choice and Return picks it.
                     if (EditingControl_DroppedDown) {
                        return (base.ProcessCmdKey(ref msg, keyData));
                     }

                     // Escape commits instead of cancelling, so the typed text is kept and the
                     // edit closes.
                     if (keyData == Keys.Escape) {
                        this.dgvData.CommitEdit(DataGridViewDataErrorContexts.CurrentCellChange);
                        this.dgvData.EndEdit();
                        return (true);
                     }
                     // With both comment columns visible, Return and Tab zig-zag. Comment moves to
                     // Comment2 on the same row, and Comment2 moves to Comment on the next row;
                     // row 4 Comment2, for example, goes to row 5 Comment. With one column visible
                     // they move down that column. On the last row the base handling takes over.
                     if (keyData == Keys.Return || keyData == Keys.Tab) {
                        if (colComment.Visible && colComment2.Visible) {
                           if (iCol == colComment.Index) {
                              this.dgvData.CurrentCell = this.dgvData[colComment2.Index, iRow];
                           } else {
                              if (iRow >= this.dgvData.Rows.Count - 1) {
                                 return (base.ProcessCmdKey(ref msg, keyData));
                              }
                              this.dgvData.CurrentCell = this.dgvData[colComment.Index, iRow + 1];
                           }
                        } else {
                           if (iRow >= this.dgvData.Rows.Count - 1) {
                              return (base.ProcessCmdKey(ref msg, keyData));
                           }
                           this.dgvData.CurrentCell = this.dgvData[iCol, iRow + 1];
                        }
                     } else if (keyData == Keys.Right) {
                        // Right leaves the cell only when the caret is at the end, then follows
                        // the Return/Tab path. Otherwise the caret moves within the text.
                        if (EditingControl_CursorOnEnd) {
                           if (colComment.Visible && colComment2.Visible) {
                              if (iCol == colComment.Index) {
                                 this.dgvData.CurrentCell = this.dgvData[colComment2.Index, iRow];
                              } else {
                                 if (iRow >= this.dgvData.Rows.Count - 1) {
                                    return (base.ProcessCmdKey(ref msg, keyData));
                                 }
                                 this.dgvData.CurrentCell = this.dgvData[colComment.Index, iRow + 1];
                              }
                           } else {
                              if (iRow >= this.dgvData.Rows.Count - 1) {
                                 return (base.ProcessCmdKey(ref msg, keyData));
                              }
                              this.dgvData.CurrentCell = this.dgvData[iCol, iRow + 1];
                           }
                        } else {
                           return (base.ProcessCmdKey(ref msg, keyData));
                        }
                     } else if (keyData == Keys.Left) {
                        //Nur wegschalten, wenn die Eintragzeile ganz links ist!!
                        if (EditingControl_CursorOnStart) {
                           //weiterschalten auf die andere Spalte wenns vorhanden ist, wenn's noch Zeilen gibt
                           if (colComment.Visible && colComment2.Visible) {
                              // Left is the reverse of Right. From Comment2 it goes to Comment on
                              // the same row, and from Comment to Comment2 of the previous row.
                              // Row 0 hands the key to the base handling.
                              if (iCol == colComment2.Index) {
                                 this.dgvData.CurrentCell = this.dgvData[colComment.Index, iRow];
                              } else {
                                 if (iRow <= 0) {
                                    return (base.ProcessCmdKey(ref msg, keyData));
                                 }
                                 this.dgvData.CurrentCell = this.dgvData[colComment2.Index, iRow - 1];
                              }
                           } else {
                              // With one comment column visible, Left moves up the same column.
                              if (iRow <= 0) {
                                 return (base.ProcessCmdKey(ref msg, keyData));
                              }
                              this.dgvData.CurrentCell = this.dgvData[iCol, iRow - 1];
                           }
                        } else {
                           return (base.ProcessCmdKey(ref msg, keyData));
                        }
                     } else if (keyData == Keys.Down) {
                        //wenn ComboBox dropped down, dann Auswahl Ändern -->Durch return(base(msg, keyData)) wird das gemacht
                        if (EditingControl_DroppedDown) {
                           return (base.ProcessCmdKey(ref msg, keyData));
                        }
                        // Down and Up stay in the same column. On the last row for Down, or row 0
                        // for Up, the key goes to the base handling.
                        if (iRow >= this.dgvData.Rows.Count - 1) {
                           return (base.ProcessCmdKey(ref msg, keyData));
                        }
                        this.dgvData.CurrentCell = this.dgvData[iCol, iRow + 1];
                     } else if (keyData == Keys.Up) {
                        if (EditingControl_DroppedDown) {
                           return (base.ProcessCmdKey(ref msg, keyData));
                        }
                        if (iRow <= 0) {
                           return (base.ProcessCmdKey(ref msg, keyData));
                        }
                        this.dgvData.CurrentCell = this.dgvData[iCol, iRow - 1];
                     }
                     // After a move, a writable target cell enters edit mode with its text
                     // selected by BeginEdit(true). Returning true stops the grid from handling
                     // the key a second time.
                     if (this.dgvData.CurrentCell != null) {
                        if (this.dgvData.CurrentCell.ReadOnly == false) {
                           this.dgvData.BeginEdit(true);
                        }
                     }
                     return (true);
                  }
                  break;
            }
         }

         return (base.ProcessCmdKey(ref msg, keyData));
      }

   }
}
