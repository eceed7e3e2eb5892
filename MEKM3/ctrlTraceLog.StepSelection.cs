/*
 * Shows the trace steps in a main grid and the log entries of the selected step in a detail grid.
 * Selecting a step stores its ID, table and action in ActualStepID, iTable and iAction, then
 * enables tmrShowDetails. The tick handler reads these fields, clears the old detail columns,
 * fills dtLog according to TreeType, and picks a detail display by table. Double-clicking a step's
 * timestamp clears any active search and filter, reloads the data and reselects that step.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using IxleRia.RwDataGridView;
using IxleRia.SolreLin;

using MekmSession;
using MEKM3;
using MekmTranslator;
using ValsaRa;
using DtTraceLogRow = ValsaRa.DataSetDt.DtTraceLogRow;
using Tables = ValsaRa.MekmDt.Tables;
using System.Drawing.Imaging;

namespace MEKM3
{
	/// <summary>
	/// Anzeige des Datenlogs
	/// </summary>
	public partial class ctrlTraceLog : InitTransMulti
	{
		#region Steps - Maintabelle

		private void dgvTraceSteps_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			// Only used in the SwUsersTree view opened at the GuidScope root, where both settings
			// tables are shown as a single translated label.
			if (TreeType == TreeTypes.SwUsersTree && RootGuid == MekmGuids.GuidScope)
			{
				try
				{
					if (e.ColumnIndex == colTableName.Index)
					{
						switch ((Tables)e.Value)
						{
							case Tables.SwRootSettings:
							case Tables.SwBranchSettings:
								e.FormattingApplied = true;
								e.Value = CommonTranslations.DefaultRight;
								break;
						}
					}
				}
				catch { }
			}
		}


		private void dgvTraceSteps_SelectionChanged(object sender, EventArgs e)
		{
			//Nur Funktionieren wenn die Controls initalisiert sind
			if (Initialized)
			{
				DataGridViewRow row;

				if (dgvTraceSteps.SelectedRows.Count > 0)
					row = dgvTraceSteps.SelectedRows[0];
				else
					row = dgvTraceSteps.CurrentRow;

				if (row == null)
				{
					dgvTraceLog.DataSource = null;
					dgvTraceLog.Rows.Clear();
					dgvTraceLog.Columns.Clear();
					panelLoadingLog.Visible = false;
					this.Cursor = Cursors.Default;
					return;
				}
				panelLoadingLog.Visible = true;
				panelLoadingLog.Refresh();
				this.Cursor = Cursors.WaitCursor;

				//Daten für Detailanzeige nachladen
				if (ActualStepID != (Guid)row.Cells[colID.Index].Value || dgvTraceLog.DataSource == null)
				{
					// The detail grid is rebuilt only when a different step is chosen or it has no
					// data. Reselecting the current step just hides the loading indicator again.
					ActualStepID = (Guid)row.Cells[colID.Index].Value;
					dgvTraceLog.DataSource = null;
					dgvTraceLog.Rows.Clear();
					dgvTraceLog.Columns.Clear();

					iTable = (short)row.Cells[colTableName.Index].Value;
					// The cell holds a boxed short, which must be unboxed as short before it can
					// be narrowed to byte.
					iAction = (byte)(short)row.Cells[colAction.Index].Value;
					// Loading is left to a later timer tick, after the loading panel has been
					// painted by the Refresh call above.
					tmrShowDetails.Enabled = true;
				}
				else
				{
					panelLoadingLog.Visible = false;
					this.Cursor = Cursors.Default;
					dgvTraceSteps.Cursor = Cursors.Default;
				}
			}
		}

		private void dgvTraceSteps_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex >= 0)
			{
				// Acts only while a search text or filter is active, and only on the timestamp
				// column.
				if (string.IsNullOrEmpty(DtStepsView.Search) == false || DtStepsView.Filter != null)
				{
					if (e.ColumnIndex == colTimeStamp.Index)
					{
						// The ID is read before the reload because RefreshData rebuilds the rows.
						Guid selID = (Guid)dgvTraceSteps.Rows[e.RowIndex].Cells[colID.Index].Value; 
						btnSetFilter.BackColor = SystemColors.Control;
						btnSetFilter.Text = "";
						DtStepsView.Filter = null;
						DtLogView.Filter = null;
						chkFilterLog.Visible = false;

						btnSearch.BackColor = SystemColors.Control;
						btnSearch.Image = (Image)RessourceIcons.Search.ToBitmap();
						btnSearch.Text = "";
						DtStepsView.Search = "";
						DtLogView.Search = "";
						btnSearchEnd.Enabled = false;
						chkSearchLog.Visible = false;

						tbMenue.Refresh();
						dtLog.Clear();
						dtSteps.Clear();
						dgvTraceLog.Refresh();
						dgvTraceSteps.Refresh();
						RefreshData(true);

						// If the step is not in the reloaded rows, nothing is selected.
						foreach (DataGridViewRow rw in dgvTraceSteps.Rows)
						{
							if ((Guid)rw.Cells[colID.Index].Value == selID)
							{
								rw.Selected = true;
								dgvTraceSteps.CurrentCell = rw.Cells[colTimeStamp.Index];
								break;
							}
						}
					}
				}
			}
        }
		#endregion


		#region Log - Detailtabelle

		#region Zuordnung Tabelle/Tanelle
		/// <summary>
		/// Takes the field by ref so it is set to null after disposal. ref needs an exact type
		/// match, so each column type has its own overload.
		/// </summary>
		private void TryDisposeColumn(ref DataGridViewTextBoxColumn col)
		{
			if (col != null)
			{
				try
				{
					col.Dispose();
				}
				catch { }
				col = null;
			}
		}
		private void TryDisposeColumn(ref RwDataGridViewComboBoxColumn col)
		{
			if (col != null)
			{
				try
				{
					col.Dispose();
				}
				catch { }
				col = null;
			}
		}
		private void TryDisposeColumn(ref RwDataGridViewImageTextListColumn<Guid> col)
		{
			if (col != null)
			{
				try
				{
					col.Dispose();
				}
				catch { }
				col = null;
			}
		}

		private void tmrShowDetails_Tick(object sender, EventArgs e)
		{
			// Turned off first so that each selection loads the details only once.
			tmrShowDetails.Enabled = false;

			try
			{
				this.Cursor = Cursors.WaitCursor;

				// Columns from the previous step are removed before the display methods below add
				// new ones.
				TryDisposeColumn(ref colLogStep);
				TryDisposeColumn(ref colLogID1);
				TryDisposeColumn(ref colLogID1DateTime);
				TryDisposeColumn(ref colLogID2);
				TryDisposeColumn(ref colLogID3);
				TryDisposeColumn(ref colLogColumn);
				TryDisposeColumn(ref colLogOldImageValue);
				TryDisposeColumn(ref colLogNewImageValue);

				switch (TreeType)
				{
					case TreeTypes.BatteryTree:
						DtLogView.FillBySessionID(dtLog, ActualStepID, session.SessionID);
						foreach (DtTraceLogRow row in dtLog)
						{
							// "Users" is tested before "User", because the shorter prefix would
							// also match. For example, "UsersName" becomes "BatteriesName" and
							// "UserID" becomes "BatteryID".
							if (row.ColumnName.StartsWith("Users"))
								row.ColumnName = "Batteries" + row.ColumnName.Substring("Users".Length);
							else
								if (row.ColumnName.StartsWith("User"))
									row.ColumnName = "Battery" + row.ColumnName.Substring("User".Length);
						}
						break;
					case TreeTypes.SwUsersTree:
						// Loads all entries of the step for the settings root or when the root is
						// selected. Otherwise only this session's entries are loaded.
						if (RootGuid == MekmGuids.GuidSwSettings || session.RootSelected)
							DtLogView.Fill(dtLog, ActualStepID);
						else
							DtLogView.FillBySessionID(dtLog, ActualStepID, session.SessionID);
						break;
					case TreeTypes.DBSettings:
					case TreeTypes.Sheduler:
					case TreeTypes.Login:
					case TreeTypes.UsersTree:
					case TreeTypes.ConfidentialLog:
					case TreeTypes.BackupExportLog:
					case TreeTypes.ModulesTree:
					case TreeTypes.TrainingEventPdfForms:
						DtLogView.Fill(dtLog, ActualStepID);
						break;
					default:
						DtLogView.FillBySessionID(dtLog, ActualStepID, session.SessionID);
						break;
				}

				switch ((Tables)iTable)
				{
					case Tables.Profiles:
						// The exclusion list is built once and then cached. Each matching column
						// is stored as 1024 plus its index, so matches at indexes 5 and 7 give
						// "1029,1031" and the filter "NOT ColumnNr in (1029,1031)".
						if (FilterProfileTable == null)
						{
							StringBuilder sb = new StringBuilder();
							for (int iCol = 0; iCol < dtProfilesDataTableDummy.Columns.Count; iCol++)
							{
								DataColumn col = dtProfilesDataTableDummy.Columns[iCol];
								if (col.ColumnName.StartsWith("Gsm") || col.ColumnName.StartsWith("SmsChannel") || col.ColumnName == "CS_SetText")
								{
									if (sb.Length > 0)
										sb.Append(",");
									sb.Append((1024 + iCol).ToString());
								}
							}
							FilterProfileTable = sb.ToString();
						}
						dtLog.DefaultView.RowFilter = "NOT ColumnNr in (" + FilterProfileTable + ")";
						ShowDetails(ActualStepID, Translate("ID", "ID"));
						break;
					case Tables.nmSmsAction:
						ShowSmsActionDetails(ActualStepID);
						break;
					case Tables.nmRights:
						ShowNmRightsDetails(ActualStepID);
						break;
					case Tables.nmGroupRights:
						ShowNmGroupRightsDetails(ActualStepID, false);
						break;
					case Tables.nmUserGroupRights:
						ShowNmGroupRightsDetails(ActualStepID, true);
						break;
					case Tables.Shifts:
						ShowDetails_2IDs(ActualStepID, CommonTranslations.ShiftModel, CommonTranslations.ShiftName, false);
						break;
					case Tables.Holidays:
						ShowDetails_Holidays(ActualStepID, CommonTranslations.HolidayList, CommonTranslations.Holiday);
						break;
					case Tables.Users:
						ShowDetails_2IDs(ActualStepID, CommonTranslations.User, CommonTranslations.ModulClass, false);
						break;
					case Tables.nmStateChanged_Rights:
						ShowDetails_2IDs(ActualStepID, CommonTranslations.Element, CommonTranslations.Document, false);
						// Clears the image list that ShowDetails_2IDs set up for the first ID
						// column.
						colLogID1.ImageList = null;
						break;
					case Tables.nmUserTrainingEvent:
						// The last argument is true for every action except 3.
						ShowDetails_2IDs(ActualStepID, CommonTranslations.User, CommonTranslations.TrainingEvent, iAction != 3);
						break;
					case Tables.nmLocationMac:
						ShowDetails_nmLocationMac(ActualStepID);
						break;
					case Tables.nmSwRights:
						ShowNmSwRightsDetails(ActualStepID);
						break;
					case Tables.Invoice:
						ShowDetails(ActualStepID, CommonTranslations.Invoice);
						break;
					default:
						ShowDetails(ActualStepID, Translate("ID", "ID"));
						break;
				}
			}
			finally
			{
				// Runs even if filling or building the display throws, so the loading panel and
				// both wait cursors are always reset.
				panelLoadingLog.Visible = false;
				this.Cursor = Cursors.Default;
				dgvTraceSteps.Cursor = Cursors.Default;
			}
		}
		#endregion

		private void dgvTraceLog_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			// Columns are always fitted after binding. Rows are fitted only when needResizeRows is
			// set.
			dgvTraceLog.AutoResizeColumns();
			if (needResizeRows)
				dgvTraceLog.AutoResizeRows();
		}
		#endregion


		#region Hilfsfunktionen
		private DateTime GuidToDateTime(Guid id)
		{
			// Reads bytes 8 to 15 of the Guid's byte array as an Int64 tick count.
			return new DateTime(BitConverter.ToInt64(id.ToByteArray(), 8));
		}
		private int GuidToInt(Guid id)
		{
			// Reads the first four bytes of the Guid's byte array as an Int32.
			return BitConverter.ToInt32(id.ToByteArray(), 0);
		}
		#endregion
	}
}
