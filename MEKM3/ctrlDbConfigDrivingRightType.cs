/*
 * Lets the user switch driving rights between individual rights, group rights, or both, and writes
 * the choice to the database. ShowData binds the database and user once, and show() sets the radio
 * buttons from two dsys config parameters. The CheckedChanged handler does not write anything: it
 * collects pending parameter values in NewValues, and when group assignments exist it first runs a
 * resolve dialog and asks for confirmation. WriteData later commits the values, rewrites the view
 * and function to match, and returns the number of parameters it wrote.
 */
using ValsaRa;
using IxleRia.SolreLin;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using MekmTranslator;
using static ValsaRa.MekmDt;

namespace MEKM3
{
	public partial class ctrlDbConfigDrivingRightType : TransUserControl
	{
		/// <summary>
		/// A pending parameter value, together with the column that is used to trace the change in
		/// the ManualStep when it is written.
		/// </summary>
		class ChangedItem
		{
			public string NewValue;
			/// <summary>
			/// WriteData casts this to Columns. It is set only when an entry is first added,
			/// because AddValue later updates just NewValue.
			/// </summary>
			public int ManualStepColumn;

			public ChangedItem(string newValue, int manualStepColumn)
			{
				NewValue = newValue;
				ManualStepColumn = manualStepColumn;
			}
		}

		/// <summary>
		/// Dictionary mit allen Änderungen, Key ist der Wert aus dsys.Config.ParamID, z.B. "DrivingRightsByGroups".
		/// </summary>
		Dictionary<string, ChangedItem> NewValues = new Dictionary<string, ChangedItem>();

		Mekm3Sql Database;
		/// <summary>
		/// Holds the resolved individual rights from the calc dialog. WriteData passes it to
		/// frmRightsProgress.AddUserModul when switching to individual rights and it has rows.
		/// </summary>
		DataSetDx.nmModulUserRedundantDataTable dtResolveNmGroups;

		SoftwareUser actualSoftwareUser;

		/// <summary>
		/// Makes ShowData do its work only on the first call; later calls return without reloading.
		/// </summary>
		bool shown;

		/// <summary>
		/// Stays true until ShowData finishes, so the Checked assignments in the first show() are
		/// not recorded as changes.
		/// </summary>
		bool initializing = true;

		/// <summary>
		/// Group definition of the view: direct nmModulUser rows united with rights derived through
		/// module-group to user-group links. Deleted links are excluded, ForUsers applies to
		/// non-battery users and ForBatteries to battery users, and GROUP BY folds duplicate
		/// ModulID/UserID pairs.
		/// </summary>
		const string AlterViewGroup =
"ALTER VIEW [dbo].[nmModulUserWithoutClassView]\r\n" +
"AS\r\n" +
"SELECT ModulID, UserID FROM\r\n" +
"(SELECT ModulID, UserID\r\n" +
" FROM dbo.nmModulUser\r\n" +
"UNION\r\n" +
" SELECT dbo.ModulLinks.ModulID, dbo.UserLinks.UserID\r\n" +
" FROM dbo.ModulLinks INNER JOIN\r\n" +
"      dbo.ModulgroupNmModulSubgroupWith0View ON dbo.ModulLinks.ModulGroup = dbo.ModulgroupNmModulSubgroupWith0View.SubGroupID INNER JOIN\r\n" +
"      dbo.nmModulgroupUsergroup ON dbo.ModulgroupNmModulSubgroupWith0View.GroupID = dbo.nmModulgroupUsergroup.ModulGroupID INNER JOIN\r\n" +
"      dbo.UsergroupNmUsersubgroupWith0View ON dbo.nmModulgroupUsergroup.UserGroupID = dbo.UsergroupNmUsersubgroupWith0View.GroupID INNER JOIN\r\n" +
"      dbo.UserLinks ON dbo.UsergroupNmUsersubgroupWith0View.SubGroupID = dbo.UserLinks.UserGroup\r\n" +
" WHERE (dbo.ModulLinks.Deleted = 'false') AND (dbo.UserLinks.Deleted = 'false') AND (dbo.nmModulgroupUsergroup.ForUsers = 'true') AND (dbo.UserLinks.IsBattery = 'false') OR\r\n" +
"       (dbo.ModulLinks.Deleted = 'false') AND (dbo.UserLinks.Deleted = 'false') AND (dbo.UserLinks.IsBattery = 'true') AND (dbo.nmModulgroupUsergroup.ForBatteries = 'true')\r\n" +
") AS Z\r\n" +
"GROUP BY ModulID, UserID";

		/// <summary>
		/// Individual definition of the view: only the direct nmModulUser rows.
		/// </summary>
		const string AlterViewSingle =
"ALTER VIEW [dbo].[nmModulUserWithoutClassView]\r\n" +
"AS\r\n" +
"SELECT        ModulID, UserID\r\n" +
"FROM            nmModulUser";

		const string AlterFunctionGroup =
"ALTER FUNCTION [dbo].[nmModulUserProg](@ModulID uniqueidentifier)\r\n" +
"RETURNS TABLE\r\n" +
"AS\r\n" +
"RETURN\r\n" +
"(\r\n" +
"SELECT ModulID, UserID FROM\r\n" +
"(SELECT        ModulID, UserID\r\n" +
" FROM            nmModulUser\r\n" +
" WHERE        (ModulID = @ModulID)\r\n" +
"UNION\r\n" +
" SELECT\tdbo.ModulLinks.ModulID, dbo.UserLinks.UserID\r\n" +
" FROM\tdbo.ModulLinks INNER JOIN\r\n" +
"        dbo.ModulgroupNmModulSubgroupWith0View ON dbo.ModulLinks.ModulGroup = dbo.ModulgroupNmModulSubgroupWith0View.SubGroupID INNER JOIN\r\n" +
"        dbo.nmModulgroupUsergroup ON dbo.ModulgroupNmModulSubgroupWith0View.GroupID = dbo.nmModulgroupUsergroup.ModulGroupID INNER JOIN\r\n" +
"        dbo.UsergroupNmUsersubgroupWith0View ON dbo.nmModulgroupUsergroup.UserGroupID = dbo.UsergroupNmUsersubgroupWith0View.GroupID INNER JOIN\r\n" +
"        dbo.UserLinks ON dbo.UsergroupNmUsersubgroupWith0View.SubGroupID = dbo.UserLinks.UserGroup\r\n" +
" WHERE\t(ModulLinks.ModulID=@ModulID) AND (ModulLinks.Deleted = 'false') AND (UserLinks.Deleted = 'false') AND (nmModulgroupUsergroup.ForUsers = 'true') AND (UserLinks.IsBattery = 'false') OR\r\n" +
"\t\t(ModulLinks.ModulID=@ModulID) AND (ModulLinks.Deleted = 'false') AND (UserLinks.Deleted = 'false') AND (nmModulgroupUsergroup.ForBatteries = 'true') AND (UserLinks.IsBattery = 'true')\r\n" +
") AS Z\r\n" +
"GROUP BY ModulID, UserID\r\n" +
");";

		/// <summary>
		/// Individual definition of the function: direct rows of the given module only.
		/// </summary>
		const string AlterFunctionSingle =
"ALTER FUNCTION [dbo].[nmModulUserProg](@ModulID uniqueidentifier)\r\n" +
"RETURNS TABLE\r\n" +
"AS\r\n" +
"RETURN\r\n" +
"(\r\n" +
"SELECT        ModulID, UserID\r\n" +
"FROM            nmModulUser\r\n" +
"WHERE        (ModulID = @ModulID)\r\n" +
");";
		public ctrlDbConfigDrivingRightType()
		{
			InitializeComponent();

			Translate();
		}
		/// <summary>
		/// Registers the message keys with German defaults; the handler reads ResolveAllNmGroups
		/// and ResolveAllNmGroupsCannotUndo through base.Translate.
		/// </summary>
		protected override void PreTranslate()
		{
			base.Translate("NoConfigTool", "Konfigurationstool MEKMConfig.exe nicht gefunden!");
			base.Translate("NoRightsToExitProgram", "Sie haben nicht das erforderliche Bedienrecht\num den {0} zu beenden!");
			base.Translate("ExitManagerAndCallTool", "Wollen Sie den Manager jetzt schließen\nund das Umstellungs-Tool aufrufen?");
			base.Translate("DeleteRedundant", "Wollen Sie redundanten Einzelberechtigungen\njetzt unwiederruflich löschen?");
			base.Translate("ResolveAllNmGroups", "Damit werden {0} Gruppenberechtigungen in {1} Einzelberechtigungen umgewandelt!");
			base.Translate("ResolveAllNmGroupsCannotUndo", "Diese Umwandlung kann nicht automatisch rückgängig gemacht werden, \r\nwenn später wieder auf Gruppenberechtigungen zurückgestellt wird.");
		}

		public void ShowData(Mekm3Sql Database, SoftwareUser ActualSoftwareUser)
		{
			if (shown) return;
			shown = true;

			this.Database = Database;
			this.actualSoftwareUser = ActualSoftwareUser;

			show();

			initializing = false;
		}

		void show()
		{
			// Refreshes first so that a later show() after a failed or cancelled write shows the
			// values actually stored.
			Database.DsysConfig.Refresh();

			// Mapping: DrivingRightsByGroups 0 selects individual; nonzero with AllowSingleRights
			// 0 selects group; both nonzero selects both. optBoth is made visible only in that
			// last case.
			if (Database.DsysConfig.GetParamValueInt("DrivingRightsByGroups", 0) == 0)
			{
				optSingle.Checked = true;
				panelGroupDrivingRightsHint.Visible = false;
			}
			else if (Database.DsysConfig.GetParamValueInt("DrivingRightsByGroups_AllowSingleRights", 0) == 0)
			{
				optGroup.Checked = true;
				panelGroupDrivingRightsHint.Visible = true;
			}
			else
			{
				optBoth.Checked = true;
				optBoth.Visible = true;
				panelGroupDrivingRightsHint.Visible = false;
			}

			// Changing the type needs at least one of the three SQL roles; without them the
			// options are disabled and the alert row is shown.
			if (!Database.DsysConfig.Is_DdlAdmin() && !Database.DsysConfig.Is_DbOwner() && !Database.DsysConfig.Is_SysAdmin())
			{
				groupDrivingRightsType.Enabled = false;
				tableAdminNeeded.Visible = true;
			}
			else
			{
				groupDrivingRightsType.Enabled = true;
				tableAdminNeeded.Visible = false;
			}

		}

		/// <summary>
		/// Counts distinct pending parameter ids, so it is at most 2 here.
		/// </summary>
		public int ChangeCount
		{
			get { return NewValues.Count; }
		}

		/// <summary>
		/// Returns the number of parameters written, or 0 when nothing is pending, when resolving
		/// is cancelled, or when any step fails. Sets ForceRestart only after resolved rights were
		/// added.
		/// </summary>
		public int WriteData(ManualStep Step, ref bool ForceRestart)
		{
			if (NewValues.Count == 0) return 0;

			string SqlForAlterView = "";
			string SqlForAlterFunction = "";
			int Count = 0;
			bool HadException = false;
			try
			{
				// First pass picks the SQL definitions from DrivingRightsByGroups: "0" picks the
				// individual ones and any other value the group ones. For "0" it also stores
				// resolved rights before the transaction starts.
				foreach (KeyValuePair<string, ChangedItem> Item in NewValues)
				{
					if (Item.Key == "DrivingRightsByGroups")
					{
						if (Item.Value.NewValue == "0")
						{
							// neue Einzelberechtigungen müssen zur Berechtigungs-Vereinfachung berechnet werden
							//
							if (dtResolveNmGroups?.Count > 0)
							{
								// Vereinfachung der Berechtigungen für alle Benutzer
								//
								// ModulAbstufung.UpdateEffectiveLevel wird bei Berechtigungsänderungen aufgerufen
								// und berechnet dabei anhand der Tabelle nmModulUserProg "nmModulUserGroup" die
								// resultierenden Gruppen-Rechte für die Baugruppen. Um weniger diese Gruppen-Rechte
								// kompliziert ausrechnen zu müssen, gibt es die Tabelle nmModulUser "nmModulUserRedundant".
								// Dort werden die aufgelösten Einzel-Rechte gespeichert, die sich aus den Gruppen-Berechtigungen ergeben.
								//
								// Für alle Nutzer müssen die zukünftigen Einzelberechtigungen berechnet werden. Sinnvollerweise werden die
								// in die Tabelle nmModulUserRedundant eingetragen, diese Einzelrechte existieren dann redundant parallel zu
								// den Gruppen-Rechten.
								//
								// Nach der erfolgreichen Umstellung müssen diese Einzelrechte dann jedoch wieder gelöscht werden.

								{
									// If AddUserModul returns false, nothing is written and
									// NewValues is kept, because the return comes before Clear.
									if (!frmRightsProgress.AddUserModul(this, Database, dtResolveNmGroups))
									{
										show();
										return 0;
									}

									ForceRestart = true;
									Database.Dx.taNmModulUserRedundant.DeleteAllNmGroup();
								}
							}

							SqlForAlterView = AlterViewSingle;
							SqlForAlterFunction = AlterFunctionSingle;
						}
						else
						{
							SqlForAlterView = AlterViewGroup;
							SqlForAlterFunction = AlterFunctionGroup;
						}
					}

				}

			}
			catch (Exception XC)
			{
				// An error in the first pass is reported, the display is reloaded and 0 is
				// returned; pending values stay in NewValues.
				frmErrorBox.ShowDialog(this, ErrorNums.UnchangedParamerter, FindForm().Text, XC);
				show();
				return 0;
			}

			try
			{
				// The connection is opened here because BeginTransaction needs an open connection;
				// the finally block closes it again.
				Database.Connection.Open();

				using (SqlTransaction Transaction = Database.Connection.BeginTransaction(IsolationLevel.Serializable))
				{
					try
					{
						// The config writes, the trace and the ALTER statements share one
						// transaction, so they commit or roll back together. The finally block
						// resets both references so they do not keep the disposed transaction.
						Database.DsysConfig.Transaction = Transaction;
						Step.Transaction = Transaction;

						foreach (KeyValuePair<string, ChangedItem> Item in NewValues)
						{
							// Reads the old value before SetParamValue overwrites it, so the trace
							// records the old and the new value.
							Step.AddManualTrace((Columns)Item.Value.ManualStepColumn, Guid.Empty, Database.DsysConfig.GetParamValueString(Item.Key, ""), Item.Value.NewValue);
							Database.DsysConfig.SetParamValue(Item.Key, Item.Value.NewValue, false);
							Count++;
						}

						// An empty string means DrivingRightsByGroups was not among the changes,
						// so the view and function are left as they are.
						if (SqlForAlterView != "")
						{
							using (SqlCommand Sc = new SqlCommand(SqlForAlterView, Database.Connection, Transaction))
								Sc.ExecuteNonQuery();
						}

						if (SqlForAlterFunction != "")
						{
							using (SqlCommand Sc = new SqlCommand(SqlForAlterFunction, Database.Connection, Transaction))
								Sc.ExecuteNonQuery();
						}

						Transaction.Commit();
					}
					catch (Exception XC)
					{
						frmErrorBox.ShowDialog(this, ErrorNums.UnchangedParamerter, FindForm().Text, XC);
						// Errors during rollback are ignored, so the error already shown is the
						// one reported.
						try { Transaction.Rollback(); } catch { }
						HadException = true;
					}
					finally
					{
						Step.Transaction = null;
						Database.DsysConfig.Transaction = null;
					}
				}
			}
			finally
			{
				Database.Connection.Close();
			}

			// Cleared whether the commit succeeded or not; after a failure, show() then resets the
			// options from the stored values.
			NewValues.Clear();

			if (HadException)
			{
				show();
				return 0;
			}

			return Count;
		}

		/// <summary>
		/// Adds or updates an entry. Example: choosing individual and then group leaves
		/// DrivingRightsByGroups at "1", and ChangeCount stays 2.
		/// </summary>
		void AddValue(string id, string text, int iManualStepColumn)
		{
			if (NewValues.ContainsKey(id)) NewValues[id].NewValue = text;
			else NewValues.Add(id, new ChangedItem(text, iManualStepColumn));
		}

		/// <summary>
		/// Fires for the button that is unchecked and for the one that is checked; only the checked
		/// sender goes on.
		/// </summary>
		private void optRights_CheckedChanged(object sender, EventArgs e)
		{
			if (initializing)
				return;

			if (sender is RadioButton Opt && Opt.Checked)
			{
				if (optSingle.Checked)
				{
					// Resolving is needed only when group assignments exist; otherwise the switch
					// is recorded directly.
					if (Database.dsMekm3.nmModulgroupUsergroup.Count > 0)
					{
						Cursor.Current = Cursors.WaitCursor;
						using (frmDbConfigDrivingRightType_CalcNmGroupResolve frm = new frmDbConfigDrivingRightType_CalcNmGroupResolve(Database))
						{
							if (frm.ShowDialog(this) == DialogResult.OK)
							{
								dtResolveNmGroups = frm.dtResolveNmGroups;
							}
							else
							{
								// Abbruch
								if (optBoth.Visible)
									optBoth.Checked = true;
								else
									optGroup.Checked = true;
								// Re-checking optBoth or optGroup above fires this handler again,
								// which records the group values for that option.
								return;
							}
						}

						// Benutzer fragen
						if (dtResolveNmGroups.Count > 0 &&
							frmQuestionBox.ShowOKCancelDialog(this, optSingle.Text,
								string.Format(base.Translate("ResolveAllNmGroups", "Damit werden {0} Gruppenberechtigungen in {1} Einzelberechtigungen umgewandelt!") + "\r\n\r\n" +
								MekmTranslator.CommonTranslations.Attention + "!\n\r" + base.Translate("ResolveAllNmGroupsCannotUndo", "Diese Umwandlung kann nicht automatisch rückgängig gemacht werden, \r\nwenn später wieder auf Gruppenberechtigungen zurückgestellt wird."),
								Database.dsMekm3.nmModulgroupUsergroup.Count,
								dtResolveNmGroups.Count)
							) != DialogResult.OK)
						{
							// Abbruch
							if (optBoth.Visible)
								optBoth.Checked = true;
							else
								optGroup.Checked = true;
							// Asks only when resolving produced rows, showing the count of group
							// assignments and the count of resulting individual rights; cancelling
							// reverts the choice as above.
							return;

						}
					}

					// Individual mode also sets AllowSingleRights to "1".
					AddValue("DrivingRightsByGroups", "0", 22772);
					AddValue("DrivingRightsByGroups_AllowSingleRights", "1", 22737);
					panelGroupDrivingRightsHint.Visible = false;
				}
				else
				{
					// Group mode and both mode differ only in AllowSingleRights, and the hint
					// panel is shown only for pure group mode.
					AddValue("DrivingRightsByGroups", "1", 22772);

					if (optBoth.Checked)
					{
						AddValue("DrivingRightsByGroups_AllowSingleRights", "1", 22737);
						panelGroupDrivingRightsHint.Visible = false;
					}
					else
					{
						AddValue("DrivingRightsByGroups_AllowSingleRights", "0", 22737);
						panelGroupDrivingRightsHint.Visible = true;
					}
				}
			}
		}
	}
}
