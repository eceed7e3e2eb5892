/*
 * Runs the multi-page scheduler-task wizard, in which the Back and Next buttons move a shared
 * PageNum index through the Pages array of tab pages. Next rebuilds Pages when leaving Page0 or
 * Page1a_Type, advances, runs the target page's initialiser and only then selects its tab. Each
 * selection page loads its tree once behind an init flag, takes at most one queued preset
 * selection from presetNodes, and records its tree and data type in UsedTables and UsedDataTypes.
 * Selection handlers enable Next only while the user holds the needed right on every selected
 * node, and double-click handlers advance by calling btnNext_Click directly.
 */
using ValsaRa;
using static ValsaRa.SoftwareUser;
using MEKM3;
using MekmTranslator;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Management;
using System.Windows.Forms;

namespace MEKM3
{
	public partial class frmShedulerTask : TransForm
	{

		/// <summary>
		/// Builds the page sequence for a report task: the two fixed opening pages, then one
		/// selection page for each data type the report type needs, then the report and time pages.
		/// </summary>
		private void SetPages(MEKMReport2.ReportTypes ReportType)
		{
			// A null configReport leaves the name, file name and mail subject empty, so they are
			// seeded with the translated report type; an existing config keeps its own texts.
			if (configReport == null)
			{
				txtName.Text = TranslateEnum(ReportType);
				txtReportFilename.Text = TranslateEnum(ReportType);
				txtReportsMailSubject.Text = TranslateEnum(ReportType);
			}

			// Every sequence starts with Page0 and Page1a_Type, so indices 0 and 1 stay the same
			// across rebuilds and PageNum still points to the right page afterwards. Example: data
			// types Modul and User give Page0, Page1a_Type, Page1b_Modul, Page1c_User,
			// Page2d_Report, Page3_Time, and PageNum 1 then advances to Page1b_Modul.
			var newPages = new List<TabPage>
			{
				Page0,
				Page1a_Type
			};


			// Selection pages appear in the order GetReportDataTypes returns the types, and the
			// user steps through them in that order.
			foreach (var eachType in MEKMReport2.ReportGlobals.GetReportDataTypes(ReportType))
			{
				switch (eachType)
				{
					case MEKMReport2.ReportDataTypes.Modul:
						newPages.Add(Page1b_Modul);
						break;
					case MEKMReport2.ReportDataTypes.User:
						newPages.Add(Page1c_User);
						break;
					case MEKMReport2.ReportDataTypes.Battery:
						newPages.Add(Page1d_Battery);
						break;
					case MEKMReport2.ReportDataTypes.Profile:
						newPages.Add(Page1e_Profile);
						break;
					case MEKMReport2.ReportDataTypes.CrashProfile:
						newPages.Add(Page1f_CrashProfile);
						break;
					case MEKMReport2.ReportDataTypes.KpiProfile:
						newPages.Add(Page1g_KpiProfile);
						break;
					case MEKMReport2.ReportDataTypes.FiProfile:
						newPages.Add(Page1h_FiProfile);
						break;
					case MEKMReport2.ReportDataTypes.AlarmProfile:
						newPages.Add(Page1i_AlarmProfile);
						break;
					case MEKMReport2.ReportDataTypes.ModulGroup:
						newPages.Add(Page1j_ModulGroups);
						break;
					case MEKMReport2.ReportDataTypes.UserGroup:
						newPages.Add(Page1k_UserGroups);
						break;
					case MEKMReport2.ReportDataTypes.BatteryGroup:
						newPages.Add(Page1l_BatteryGroups);
						break;
					case MEKMReport2.ReportDataTypes.Shifts:
						newPages.Add(Page1m_Shifts);
						break;
					case MEKMReport2.ReportDataTypes.HolidayLists:
						newPages.Add(Page1n_HolidayLists);
						break;
					case MEKMReport2.ReportDataTypes.ModulClasses:
						newPages.Add(Page1o_ModulClasses);
						break;
					case MEKMReport2.ReportDataTypes.TimePeriod:
						newPages.Add(Page1p_TimePeriod);
						break;
					case MEKMReport2.ReportDataTypes.TrainingEvents:
						newPages.Add(Page1q_TrainingEvents);
						break;
					default:
						// An unmatched data type shows the error box, adds no page and lets the
						// loop go on, so the wizard still opens without that page.
						frmErrorBox.ShowDialog(this, ErrorNums.UnknownReportType, Text, Translate("UnknownReportType", "Unbekannter Berichtstyp!"));
						break;
				}
			}
			// These two pages always close a report sequence, so Page3_Time is the last page, the
			// one on which OK replaces Next.
			newPages.Add(Page2d_Report);
			newPages.Add(Page3_Time);

			// The whole array is replaced but PageNum is not reset, so the caller's current index
			// carries into the new sequence.
			Pages = newPages.ToArray();
		}

		/// <summary>
		/// Steps back one page and restores the button state for a page that is not the last.
		/// </summary>
		private void btnBack_Click(object sender, EventArgs e)
		{
			// Back is disabled while Page0 is shown, which keeps the index from dropping below
			// zero through the button; the Page3_Time check also calls this handler after an
			// increment.
			PageNum--;
			TabPage activePage = Pages[PageNum];

			btnBack.Enabled = activePage != Page0;

			// A page reached by stepping back always has a later page, so OK is hidden and Next is
			// shown and enabled without checking the page's selection.
			btnOK.Visible = false;
			btnNext.Visible = true;
			btnNext.Enabled = true;

            // ActionType is read before the tab switch. If it changed while the tab was being
            // selected and the saved value is not None, the saved value is written back, so
            // stepping back cannot change the chosen action.
            MekmDs.ActionTypes newActionType = ActionType;

            tabPages.SelectedTab = activePage;
            if (newActionType != MekmDs.ActionTypes.None && ActionType != newActionType)
            {
                ActionType = newActionType;
            }
        }

		/// <summary>
		/// Advances one page: it may rebuild Pages first, then moves the index, sets the buttons,
		/// initialises the target page and selects its tab.
		/// </summary>
		private void btnNext_Click(object sender, EventArgs e)
		{
			// Pages is rebuilt before PageNum is incremented, so the next index is read from the
			// sequence that fits the action or report type just chosen.
			if (tabPages.SelectedTab == Page0)
			{
				SetPages(ActionType);
			}
			else if (tabPages.SelectedTab == Page1a_Type)
			{
				SetPages(ReportType);
			}

			// Example: with the six-page report sequence, PageNum 4 becomes 5, which is
			// Page3_Time, so OK is shown and Next is hidden.
			PageNum++;
			TabPage activePage = Pages[PageNum];

			btnBack.Enabled = activePage != Page0;

			btnOK.Visible = activePage == Pages.Last();
			btnNext.Visible = activePage != Pages.Last();

			// Initialisers run while the target tab is still hidden. Tree handlers that check
			// Visible therefore ignore the selection changes made here, and initialisers such as
			// InitPage1B set btnNext themselves.
			if (activePage == Page1a_Type) { InitPage1A(); }
			else if (activePage == Page1b_Modul) { InitPage1B(); }
			else if (activePage == Page1c_User) { InitPage1C(); }
			else if (activePage == Page1d_Battery) { InitPage1D(); }
			else if (activePage == Page1e_Profile) { InitPage1E(); }
			else if (activePage == Page1f_CrashProfile) { InitPage1F(); }
			else if (activePage == Page1g_KpiProfile) { InitPage1G(); }
			else if (activePage == Page1h_FiProfile) { InitPage1H(); }
			else if (activePage == Page1i_AlarmProfile) { InitPage1I(); }
			else if (activePage == Page1j_ModulGroups) { InitPage1J(); }
			else if (activePage == Page1k_UserGroups) { InitPage1K(); }
			else if (activePage == Page1l_BatteryGroups) { InitPage1L(); }
			else if (activePage == Page1m_Shifts) { InitPage1M(); }
			else if (activePage == Page1n_HolidayLists) { InitPage1N(); }
			else if (activePage == Page1o_ModulClasses) { InitPage1O(); }
			else if (activePage == Page1p_TimePeriod) { InitPage1P(); }
			else if (activePage == Page1q_TrainingEvents) { InitPage1Q(); }

			else if (activePage == Page2a_Log) { InitPage2A(); }
			else if (activePage == Page2b_Btr) { InitPage2B(); }
			else if (activePage == Page2c_Export) { InitPage2C(); SetValuesPage2C(); }
			else if (activePage == Page2d_Report) { InitPage2D(); SetValuesPage2D(); }
			else if (activePage == Page2e_Tesma) { InitPage2E(); SetValuesPage2E(); }
			else if (activePage == Page2f_Statistic) { SetValuesPage2F(); }
			else if (activePage == Page3_Time)
			{
				// Only these five actions with a file destination (BackupDest 0) get the backup-drive check. If
				// the warning returns true, the wizard steps back one page and Page3_Time is never
				// shown or initialised.
				if ((
						(ActionType == MekmDs.ActionTypes.DoExportDb && configExportLog.BackupDest == 0) ||
						(ActionType == MekmDs.ActionTypes.DoAnonymizLog && configExportLog.BackupDest == 0) ||
						(ActionType == MekmDs.ActionTypes.DoAnonymizeModulAlarms && configExportLog.BackupDest == 0) ||
						(ActionType == MekmDs.ActionTypes.DoAnonymizeUserAlarms && configExportLog.BackupDest == 0) ||
						(ActionType == MekmDs.ActionTypes.DoDelLog && configExportLog.BackupDest == 0)
					)
					&& frmDbBackupDriveWarning.Warning(this, Database, Path.Combine(ExportDirectory.ExportPath, "dummy.valsara")))
				{
					// Besides moving back, btnBack_Click hides OK and shows Next again, undoing
					// the last-page button state set above.
					this.btnBack_Click(null, null);
					// Returning here skips InitPage3 and the tab selection, so the page the user
					// was on stays shown.
					return;
				}
				// InitPage3 runs only when the backup-drive check is skipped or its warning
				// returns false.
				InitPage3();
			}

			// The tab is selected only after its initialiser has run, so the page appears already
			// filled.
			tabPages.SelectedTab = activePage;
		}

		/// <summary>
		/// Closes the wizard with OK; the caller reads the collected settings only after the dialog
		/// returns.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		/// <summary>
		/// Fills the action grid on the first call and preselects presetActionType when one is
		/// given.
		/// </summary>
		void InitPage0(MekmDs.ActionTypes presetActionType = MekmDs.ActionTypes.None)
		{
			// The guard stops the grid from being cleared and refilled on later calls, so the
			// fixed action rows are added only once.
			if (!initPage0)
			{
				initPage0 = true;

				dgvActionList.Rows.Clear();

				// In light mode only database export, log deletion and log anonymisation are
				// offered.
				if (!GlobalVersion.LightMode)
				{
					AddActionToList(NorbeVex.ToolIcons.TaskReadLogBtr.ToBitmap(), MekmLanguages.TranslateEnum(MekmDs.ActionTypes.DoLogBtr), MekmDs.ActionTypes.DoLogBtr);
					// The real-time counter action is listed only when RtcUsed finds a configured
					// user counter.
					if (RtcUsed())
					{
						AddActionToList(NorbeVex.ToolIcons.TaskSetUserBtr.ToBitmap(), MekmLanguages.TranslateEnum(MekmDs.ActionTypes.DoRealtimecounter), MekmDs.ActionTypes.DoRealtimecounter);
					}
					AddActionToList(NorbeVex.ToolIcons.TaskTimeSync.ToBitmap(), MekmLanguages.TranslateEnum(MekmDs.ActionTypes.DoTimesync), MekmDs.ActionTypes.DoTimesync);
                    AddActionToList(NorbeVex.ToolIcons.TaskUpdateFull.ToBitmap(), MekmLanguages.TranslateEnum(MekmDs.ActionTypes.DoUpdateFull), MekmDs.ActionTypes.DoUpdateFull);
					AddActionToList(NorbeVex.ToolIcons.TaskUpdateQuick.ToBitmap(), MekmLanguages.TranslateEnum(MekmDs.ActionTypes.DoUpdatequick), MekmDs.ActionTypes.DoUpdatequick);
					AddActionToList(NorbeVex.ToolIcons.TaskExportLog.ToBitmap(), MekmLanguages.TranslateEnum(MekmDs.ActionTypes.DoExportLog), MekmDs.ActionTypes.DoExportLog);
					AddActionToList(NorbeVex.ToolIcons.TaskExportBtr.ToBitmap(), MekmLanguages.TranslateEnum(MekmDs.ActionTypes.DoExportBtr), MekmDs.ActionTypes.DoExportBtr);
				}
				AddActionToList(NorbeVex.ToolIcons.TaskExportDB.ToBitmap(), MekmLanguages.TranslateEnum(MekmDs.ActionTypes.DoExportDb), MekmDs.ActionTypes.DoExportDb);
				AddActionToList(NorbeVex.ToolIcons.TaskDelLog.ToBitmap(), MekmLanguages.TranslateEnum(MekmDs.ActionTypes.DoDelLog), MekmDs.ActionTypes.DoDelLog);
				AddActionToList(NorbeVex.ToolIcons.TaskAnonymizateLog.ToBitmap(), MekmLanguages.TranslateEnum(MekmDs.ActionTypes.DoAnonymizLog), MekmDs.ActionTypes.DoAnonymizLog);
				if (!GlobalVersion.LightMode)
				{
					AddActionToList(NorbeVex.ToolIcons.TaskAnonymizeModulAlarms.ToBitmap(), MekmLanguages.TranslateEnum(MekmDs.ActionTypes.DoAnonymizeModulAlarms), MekmDs.ActionTypes.DoAnonymizeModulAlarms);
					AddActionToList(NorbeVex.ToolIcons.TaskAnonymizeUserAlarms.ToBitmap(), MekmLanguages.TranslateEnum(MekmDs.ActionTypes.DoAnonymizeUserAlarms), MekmDs.ActionTypes.DoAnonymizeUserAlarms);
					AddActionToList(NorbeVex.ToolIcons.TaskReport.ToBitmap(), MekmLanguages.TranslateEnum(MekmDs.ActionTypes.DoReport), MekmDs.ActionTypes.DoReport);

					// The Tesma report action is listed only when the Tesma sums are valid and
					// light mode is off.
					if (Database.AutoSums.Tesma.Valid)
					{
						AddActionToList(NorbeVex.ToolIcons.TaskTesma.ToBitmap(), MekmLanguages.TranslateEnum(MekmDs.ActionTypes.DoTesmaReport), MekmDs.ActionTypes.DoTesmaReport);
					}
				}
			}

			// Statistic actions are not among the fixed rows. One is appended only when it is the
			// preset, and this happens on every call with such a preset, because it sits outside
			// the init guard.
			switch (presetActionType)
			{
				case MekmDs.ActionTypes.DoStatisticFiAccounting:
					AddActionToList(NorbeVex.ToolIcons.TaskStatistic.ToBitmap(), MekmLanguages.TranslateEnum(MekmDs.ActionTypes.DoStatisticFiAccounting), MekmDs.ActionTypes.DoStatisticFiAccounting);
					break;
				case MekmDs.ActionTypes.DoStatisticModulUser:
					AddActionToList(NorbeVex.ToolIcons.TaskStatistic.ToBitmap(), MekmLanguages.TranslateEnum(MekmDs.ActionTypes.DoStatisticModulUser), MekmDs.ActionTypes.DoStatisticModulUser);
					break;
				case MekmDs.ActionTypes.DoStatisticPerformance:
					AddActionToList(NorbeVex.ToolIcons.TaskStatistic.ToBitmap(), MekmLanguages.TranslateEnum(MekmDs.ActionTypes.DoStatisticPerformance), MekmDs.ActionTypes.DoStatisticPerformance);
					break;
			}

			// Clearing first leaves no row selected if none matches the preset. This disables Next
			// through the SelectionChanged handler.
			if (presetActionType != MekmDs.ActionTypes.None)
			{
				dgvActionList.ClearSelection();

				foreach (DataGridViewRow eachRow in dgvActionList.Rows)
				{
					// The action column holds the enum value stored by AddActionToList. The first
					// matching row is selected and the search stops.
					if (((MekmDs.ActionTypes)eachRow.Cells[colActionType.Index].Value) == presetActionType)
					{
						eachRow.Selected = true;
						break;
					}
				}
			}
		}

		/// <summary>
		/// True only when the user battery sums are valid and at least one of the first five user
		/// counter names is not an empty string; a null name also counts, since null differs from
		/// "".
		/// </summary>
		bool RtcUsed()
		{
			if (Database.AutoSums.UserBtr.Valid)
			{
				if (MekmDatabaseSettings.DatabaseSettins.UserCounters.Name[0] != ""
					|| MekmDatabaseSettings.DatabaseSettins.UserCounters.Name[1] != ""
					|| MekmDatabaseSettings.DatabaseSettins.UserCounters.Name[2] != ""
					|| MekmDatabaseSettings.DatabaseSettins.UserCounters.Name[3] != ""
					|| MekmDatabaseSettings.DatabaseSettins.UserCounters.Name[4] != "")
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Cell order is icon, translated name, action type. InitPage0 reads the action type back
		/// through colActionType.Index.
		/// </summary>
		void AddActionToList(Image image, string ActionName, MekmDs.ActionTypes ActionType)
		{
			dgvActionList.Rows.Add(image, ActionName, ActionType);
		}

		private void dgvActionList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// RowIndex is -1 for the column header, so a double-click there does nothing.
			if (e.RowIndex >= 0)
			{
				dgvActionList.Rows[e.RowIndex].Selected = true;
				// The row is selected first so that the Next logic acts on the double-clicked
				// action.
				btnNext_Click(null, null);
			}
		}

		private void dgvActionList_SelectionChanged(object sender, EventArgs e)
		{
			// Next is enabled only while an action row is selected.
			btnNext.Enabled = dgvActionList.SelectedRows.Count > 0;
		}

		private void groupPage1_VisibleChanged(object sender, EventArgs e)
		{
			// The handler checks groupPage1Modules rather than the sender, so the module tree gets
			// focus whenever that group becomes visible.
			if (groupPage1Modules.Visible)
			{
				ModulTreeView.Focus();
			}
		}

		/// <summary>
		/// Loads the report tree once and optionally preselects a report; Next is enabled only when
		/// a report is selected.
		/// </summary>
		void InitPage1A(Guid? reportID = null)
		{
			if (!initPage1A)
			{
				initPage1A = true;

				// Loading once keeps the user's selection when they return to this page with Back.
				ReportTreeView.LoadTreeView(Database.Connection, Database.Icons, actualSoftwareUser);
			}

			if (reportID.HasValue)
			{
				// A given reportID replaces the current selection on every call, not only the
				// first.
				ReportTreeView.SelectedReportID = reportID.Value;
			}

			btnNext.Enabled = ReportTreeView.SelectedReportID != Guid.Empty;
		}

		/// <summary>
		/// Enables Next for a selected report and copies its headline and footline into the report
		/// page, with editing allowed only when the stored config permits it.
		/// </summary>
		private void ReportTreeView_SelectionChanged(object sender, EventArgs e)
		{
			if (ReportTreeView.SelectedReportID != Guid.Empty)
			{
				btnNext.Enabled = true;

				// Report data that is empty or whitespace leaves the headline and footline fields
				// as they were.
				String sReport = Database.Ds.taDsRunningTasks.GetReportData(ReportTreeView.SelectedReportID);
				if (!String.IsNullOrWhiteSpace(sReport))
				{
					MEKMReport2.ReportConfig config = MEKMReport2.ReportConfig.GetReportConfig(sReport);
					txtReportHeadline.Text = config.Headline ?? "";
					// Label and text box are enabled together, so a locked headline or footline
					// looks locked as a whole.
					lblReportHeadline.Enabled = txtReportHeadline.Enabled = config.HeadlineAllowChange;
					txtReportFootline.Text = config.Footline ?? "";
					lblReportFootline.Enabled = txtReportFootline.Enabled = config.FootlineAllowChange;
				}
			}
			else
			{
				btnNext.Enabled = false;
			}
		}

		private void ReportTreeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			// When an existing report config is being edited, a double-click on a report does not
			// advance the wizard.
			if (ReportTreeView.SelectedReportID != Guid.Empty && configReport == null)
			{
				btnNext_Click(null, null);
			}
		}

		/// <summary>
		/// Loads the module tree once, filtering rights by the chosen action, and restores a preset
		/// selection.
		/// </summary>
		void InitPage1B()
		{
			if(!initPage1B)
			{ 
				initPage1B = true;

				ModulTreeView.NoRightsColor = Color.Red;
				ModulTreeView.NoRightsColorForParent = true;

				// The right checked for the modules depends on the action. For example, DoDelLog
				// and every anonymisation action need LogDelete, while DoExportLog needs
				// LogExport.
				switch (ActionType)
				{
					case MekmDs.ActionTypes.DoLogBtr: ModulTreeView.ModulRight = ScopeRightNames.BtrView; break;
					case MekmDs.ActionTypes.DoRealtimecounter: ModulTreeView.ModulRight = ScopeRightNames.BtrView; break;
					case MekmDs.ActionTypes.DoUpdateFull: ModulTreeView.ModulRight = ScopeRightNames.LogView; break;
					case MekmDs.ActionTypes.DoUpdatequick: ModulTreeView.ModulRight = ScopeRightNames.LogView; break;
					case MekmDs.ActionTypes.DoTimesync: ModulTreeView.ModulRight = ScopeRightNames.InfocenterCreateProgramOrder; break;

                    case MekmDs.ActionTypes.DoExportLog: ModulTreeView.ModulRight = ScopeRightNames.LogExport; break;
					case MekmDs.ActionTypes.DoDelLog: ModulTreeView.ModulRight = ScopeRightNames.LogDelete; break;
					case MekmDs.ActionTypes.DoAnonymizLog: ModulTreeView.ModulRight = ScopeRightNames.LogDelete; break;
					case MekmDs.ActionTypes.DoExportBtr: ModulTreeView.ModulRight = ScopeRightNames.BtrExport; break;
					case MekmDs.ActionTypes.DoAnonymizeModulAlarms: ModulTreeView.ModulRight = ScopeRightNames.LogDelete; break;
					case MekmDs.ActionTypes.DoAnonymizeUserAlarms: ModulTreeView.ModulRight = ScopeRightNames.LogDelete; break;
					case MekmDs.ActionTypes.DoReport: ModulTreeView.ModulRight = ScopeRightNames.ReportsView; break;
					case MekmDs.ActionTypes.DoStatisticFiAccounting: ModulTreeView.ModulRight = ScopeRightNames.StatisticView; break;
					// Actions without a case, such as DoStatisticModulUser and
					// DoStatisticPerformance, fall back to ModulesView.
					default: ModulTreeView.ModulRight = ScopeRightNames.ModulesView; break;
				}

				ModulTreeView.Database = Database;
				ModulTreeView.RefreshData(actualSoftwareUser);
				ModulTreeView.SelectedID = Guid.Empty;
				// Expanding Nodes[0] requires the refreshed tree to have at least one root node.
				ModulTreeView.Nodes[0].Expand();

				// In multi-select mode the preset comes from presetID and no entry is taken from
				// presetNodes; otherwise one queued entry is taken for this page.
				if (ModulTreeView.MultiSelect == MWControlSuite.TreeViewMultiSelect.Multi)
				{
					ModulTreeView.SelectedID = presetID;
				}
				else if(presetNodes?.Count > 0)
				{
					ModulTreeView.SelectNodes(presetNodes.Dequeue());
				}
				else
				{
					ModulTreeView.SelectedID = Guid.Empty;
				}

				// In view mode every node is disabled, and the selected node is shown in normal
				// text color and bold so it stays readable.
				if (editMode == editModes.viewTask)
				{
					ModulTreeView.DisableAllNodes(ModulTreeView.Nodes[0]);
					ModulTreeView.ChangeForeColor(ModulTreeView.SelNode, SystemColors.WindowText);
					ModulTreeView.ChangeFont(ModulTreeView.SelNode, new Font(ModulTreeView.Font, FontStyle.Bold));
				}

				// The tree and its data type are recorded for the collected report data, once per
				// form, because of the init flag.
				UsedTables.Add(ModulTreeView);
				UsedDataTypes.Add(MEKMReport2.ReportDataTypes.Modul);

				// Set here because the selection handler ignores changes while the tree is hidden,
				// which it still is during initialisation.
				btnNext.Enabled = ModulTreeView.HasModulRightForAllSelectedNodes();
			}
		}

		private void ModulTreeView_AfterSelNodeChanged(object sender, MWControlSuite.MWPropertyEventArgs e)
		{
			// The check runs only when the tree is visible, so selection changes during
			// initialisation leave btnNext alone.
			if (ModulTreeView.Visible)
			{
				btnNext.Enabled = ModulTreeView.HasModulRightForAllSelectedNodes();
			}
		}

		private void ModulTreeView_SelectedNodeDoubleClick(object sender, EventArgs e)
		{
			if (ModulTreeView.SelectedNode != null)
			{
				// A node drawn in GrayText does not advance, except in view mode, where every node
				// is disabled yet the user can still move on.
				if (ModulTreeView.SelectedTreeNodeForeColor != SystemColors.GrayText || editMode == editModes.viewTask)
				{
					btnNext_Click(null, null);
				}
			}
		}

		/// <summary>
		/// Loads the user tree once with a right that depends on the action, then restores a preset
		/// selection.
		/// </summary>
		void InitPage1C()
		{
			if (!initPage1C)
			{
				initPage1C = true;

				UserTreeView.NoRightsColor = Color.Red;
				UserTreeView.NoRightsColorForParent = true;

				// Reports need ReportsForUsers, anonymising user alarms needs LogDelete, and any
				// other action needs UsersView.
				if(ActionType == MekmDs.ActionTypes.DoReport)
				{
					UserTreeView.LoadTreeView("tvSelectUser", Database.Connection, Database.Icons, Database.DsysConfig, UserTypes.User, false, ScopeRightNames.ReportsForUsers, actualSoftwareUser);
				}
				else if(ActionType == MekmDs.ActionTypes.DoAnonymizeUserAlarms)
				{
					UserTreeView.LoadTreeView("tvSelectUser", Database.Connection, Database.Icons, Database.DsysConfig, UserTypes.User, false, ScopeRightNames.LogDelete, actualSoftwareUser);
				}
				else
				{
					UserTreeView.LoadTreeView("tvSelectUser", Database.Connection, Database.Icons, Database.DsysConfig, UserTypes.User, false, ScopeRightNames.UsersView, actualSoftwareUser);
				}

				// As on the module page, multi-select takes presetID and leaves presetNodes
				// untouched; single-select takes one queued entry.
				if (UserTreeView.MultiSelect == MWControlSuite.TreeViewMultiSelect.Multi)
				{
					UserTreeView.SelectedLinkOrGroup = presetID;
				}
				else if(presetNodes?.Count > 0)
				{
					UserTreeView.SelectNodes(presetNodes.Dequeue());
				}
				else
				{
					UserTreeView.SelectedLinkOrGroup = Guid.Empty;
				}

				// Next is not set here. It follows the SelectionChanged handler, which checks
				// rights on all selected nodes.
				UsedTables.Add(UserTreeView);
				UsedDataTypes.Add(MEKMReport2.ReportDataTypes.User);
			}
		}

		private void UserTreeView_SelectionChanged(object sender, EventArgs e)
		{
			btnNext.Enabled = UserTreeView.HasUserRightForAllSelectedNodes();
		}

		private void UserTreeView_NodeDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			// Advances whenever a link or group is selected, whatever the node's rights.
			if (UserTreeView.SelectedLinkOrGroup.HasValue )
			{
				btnNext_Click(null, null);
			}
		}


		/// <summary>
		/// Loads the battery tree once with the ReportsForBatteries right; this page has no
		/// presetID branch.
		/// </summary>
		void InitPage1D()
		{
			if (!initPage1D)
			{
				initPage1D = true;

				batteryTreeView1.NoRightsColor = Color.Red;
				batteryTreeView1.NoRightsColorForParent = true;

				batteryTreeView1.LoadTreeView("tvSelectBattery", Database.Connection, Database.Icons, Database.DsysConfig, UserTypes.Battery, false, ScopeRightNames.ReportsForBatteries, actualSoftwareUser);

				// Each page takes one entry, so presetNodes must hold the saved selections in the
				// order the pages are initialised.
				if (presetNodes?.Count > 0)
				{
					batteryTreeView1.SelectNodes(presetNodes.Dequeue());
				}
				else
				{
					batteryTreeView1.SelectedLinkOrGroup = Guid.Empty;
				}

				UsedTables.Add(batteryTreeView1);
				UsedDataTypes.Add(MEKMReport2.ReportDataTypes.Battery);
			}
		}

		private void batteryTreeView1_SelectionChanged(object sender, EventArgs e)
		{
			btnNext.Enabled = batteryTreeView1.HasUserRightForAllSelectedNodes();
		}

		/// <summary>
		/// The device profiles (basic smart, smart lock, hybrid and modular); the crash, KPI and
		/// finance profiles have pages of their own.
		/// </summary>
		void InitPage1E()
		{
			if (!initPage1E)
			{
				initPage1E = true;

				tvProfiles.NoRightsColor = Color.Red;
				tvProfiles.NoRightsColorForParent = true;

				tvProfiles.LoadTreeView("tvReportProfilesHybrid", Database.Connection, Database.Icons, ScopeRightNames.ReportsForProfiles, actualSoftwareUser, new HybridProfileTypes[]
				{
					HybridProfileTypes.basicsmart,
					HybridProfileTypes.smartlock,
					HybridProfileTypes.hybrid,
					HybridProfileTypes.modularPro
				});

				// The hybrid profile tree takes a queued preset if there is one, and otherwise
				// selects its root node rather than leaving nothing selected.
				if (presetNodes?.Count > 0)
				{
					tvProfiles.SelectNodes(presetNodes.Dequeue());
				}
				else
				{
					tvProfiles.SelectRootNode();
				}

				UsedTables.Add(tvProfiles);
				UsedDataTypes.Add(MEKMReport2.ReportDataTypes.Profile);
			}
		}

		private void tvProfiles_SelectionChanged(object sender, EventArgs e)
		{
			btnNext.Enabled = tvProfiles.HasRightForAllSelectedNodes();
		}

		/// <summary>
		/// Crash profiles use their own tree, restricted to the two crash profile types, with the
		/// same ReportsForProfiles right as the hybrid profiles.
		/// </summary>
		void InitPage1F()
		{
			if (!initPage1F)
			{
				initPage1F = true;

				tvCrashProfiles.NoRightsColor = Color.Red;
				tvCrashProfiles.NoRightsColorForParent = true;

				tvCrashProfiles.LoadTreeView("tvReportProfilesCrash", Database.Connection, Database.Icons, ScopeRightNames.ReportsForProfiles, actualSoftwareUser, new HybridProfileTypes[]
				{
					HybridProfileTypes.CrashPlus,
					HybridProfileTypes.crashremote
				});

				if (presetNodes?.Count > 0)
				{
					tvCrashProfiles.SelectNodes(presetNodes.Dequeue());
				}
				else
				{
					tvCrashProfiles.SelectRootNode();
				}

				UsedTables.Add(tvCrashProfiles);
				UsedDataTypes.Add(MEKMReport2.ReportDataTypes.CrashProfile);
			}
		}

		private void tvCrashProfiles_SelectionChanged(object sender, EventArgs e)
		{
			btnNext.Enabled = tvCrashProfiles.HasRightForAllSelectedNodes();
		}

		/// <summary>
		/// KPI profiles are loaded from the kpi type only, with the same init, preset and
		/// registration pattern as the other profile pages.
		/// </summary>
		void InitPage1G()
		{
			if (!initPage1G)
			{
				initPage1G = true;

				tvKpiProfiles.NoRightsColor = Color.Red;
				tvKpiProfiles.NoRightsColorForParent = true;

				tvKpiProfiles.LoadTreeView("tvReportProfiles", Database.Connection, Database.Icons, ScopeRightNames.ReportsForProfiles, actualSoftwareUser, new HybridProfileTypes[]
				{
					HybridProfileTypes.kpi
				});

				if (presetNodes?.Count > 0)
				{
					tvKpiProfiles.SelectNodes(presetNodes.Dequeue());
				}
				else
				{
					tvKpiProfiles.SelectRootNode();
				}

				UsedTables.Add(tvKpiProfiles);
				UsedDataTypes.Add(MEKMReport2.ReportDataTypes.KpiProfile);
			}
		}

		private void tvKpiProfiles_SelectionChanged(object sender, EventArgs e)
		{
			btnNext.Enabled = tvKpiProfiles.HasRightForAllSelectedNodes();
		}

		void InitPage1H()
		{
			if (!initPage1H)
			{
				initPage1H = true;

				tvFiProfiles.NoRightsColor = Color.Red;
				tvFiProfiles.NoRightsColorForParent = true;

				// This load passes no right name, unlike the other profile trees, while Next still
				// follows HasRightForAllSelectedNodes.
				tvFiProfiles.LoadTreeView("tvReportFiProfiles", Database.Connection, Database.Icons, actualSoftwareUser);

				if (presetNodes?.Count > 0)
				{
					tvFiProfiles.SelectNodes(presetNodes.Dequeue());
				}
				else
				{
					tvFiProfiles.SelectRootNode();
				}

				UsedTables.Add(tvFiProfiles);
				UsedDataTypes.Add(MEKMReport2.ReportDataTypes.FiProfile);
			}
		}

		private void tvFiProfiles_SelectionChanged(object sender, EventArgs e)
		{
			btnNext.Enabled = tvFiProfiles.HasRightForAllSelectedNodes();
		}

		/// <summary>
		/// Alarm profiles are loaded without a profile type filter and checked against
		/// ReportsForProfiles.
		/// </summary>
		void InitPage1I()
		{
			if (!initPage1I)
			{
				initPage1I = true;

				tvAlarmProfiles.NoRightsColor = Color.Red;
				tvAlarmProfiles.NoRightsColorForParent = true;

				tvAlarmProfiles.LoadTreeView("tvReportAlarmProfiles", Database.Connection, Database.Icons, ScopeRightNames.ReportsForProfiles, actualSoftwareUser);

				if (presetNodes?.Count > 0)
				{
					tvAlarmProfiles.SelectNodes(presetNodes.Dequeue());
				}
				else
				{
					tvAlarmProfiles.SelectRootNode();
				}

				UsedTables.Add(tvAlarmProfiles);
				UsedDataTypes.Add(MEKMReport2.ReportDataTypes.AlarmProfile);
			}
		}

		private void tvAlarmProfiles_SelectionChanged(object sender, EventArgs e)
		{
			btnNext.Enabled = tvAlarmProfiles.HasRightForAllSelectedNodes();
		}

		void InitPage1J()
		{
			if (!initPage1J)
			{
				initPage1J = true;

				modulGroupTreeView1.NoRightsColor = Color.Red;
				modulGroupTreeView1.NoRightsColorForParent = true;

				// Module groups are checked against ReportsView, and Next uses the module right
				// check rather than the user one.
				modulGroupTreeView1.LoadTreeView("tvReportModulGroups", Database.Connection, Database.Icons, ScopeRightNames.ReportsView, actualSoftwareUser);

				if (presetNodes?.Count > 0)
				{
					modulGroupTreeView1.SelectNodes(presetNodes.Dequeue());
				}
				else
				{
					modulGroupTreeView1.SelectRootNode();
				}

				UsedTables.Add(modulGroupTreeView1);
				UsedDataTypes.Add(MEKMReport2.ReportDataTypes.ModulGroup);
			}
		}

		private void modulGroupTreeView1_SelectionChanged(object sender, EventArgs e)
		{
			btnNext.Enabled = modulGroupTreeView1.HasModulRightForAllSelectedNodes();
		}

		/// <summary>
		/// User groups are loaded with the ReportsForUsers right. As on the other group and profile
		/// pages, the root node is selected when no preset is queued.
		/// </summary>
		void InitPage1K()
		{
			if (!initPage1K)
			{
				initPage1K = true;

				userGroupTreeView1.NoRightsColor = Color.Red;
				userGroupTreeView1.NoRightsColorForParent = true;

				userGroupTreeView1.LoadTreeView("tvReportsUserGroups", Database.Connection, Database.Icons, false, ScopeRightNames.ReportsForUsers, actualSoftwareUser);

				if (presetNodes?.Count > 0)
				{
					userGroupTreeView1.SelectNodes(presetNodes.Dequeue());
				}
				else
				{
					userGroupTreeView1.SelectRootNode();
				}

				UsedTables.Add(userGroupTreeView1);
				UsedDataTypes.Add(MEKMReport2.ReportDataTypes.UserGroup);
			}
		}

		private void userGroupTreeView1_SelectionChanged(object sender, EventArgs e)
		{
			// Next is enabled only while the user holds the right on every selected user group.
			btnNext.Enabled = userGroupTreeView1.HasUserRightForAllSelectedNodes();
		}


	}
}
