/*
 * Lets a user export modules to a CSV file (comma, semicolon or tab separated) or to an XML file,
 * after checking their scope rights. The form load handler compares the user's view and export
 * rights against the selected scopes: it may close the form, or it may narrow the export to
 * permitted modules and disable XML. The Start button calls WriteXml or WriteCsv, each of which
 * asks for a target file and returns its path, or null if cancelled. CSV export builds a list of
 * column names that drives both the header line and every data row. The writer and column list
 * live only for one CSV export.
 */
using MEKM3;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ValsaRa;
using MekmTranslator;

namespace MEKM3
{
	public class frmExportModules : TransForm
	{
		/// <summary>
		/// Database wrapper whose connection feeds the XML table adapters and whose in-memory data
		/// sets supply modules and lookup rows for CSV export.
		/// </summary>
		private readonly Mekm3Sql database;
		/// <summary>
		/// Current user. A null user, like an admin, passes every right check in the load handler
		/// and in MayExport.
		/// </summary>
		private readonly SoftwareUser softwareUser;
		/// <summary>
		/// Scopes the load handler checks rights against: either the selection's scopes or every
		/// scope in the database.
		/// </summary>
		private readonly List<Guid> scopeIDs;
		/// <summary>
		/// When non-null, XML export loads only this session's modules and states. When null, it
		/// loads the whole tables.
		/// </summary>
		private readonly MekmSession.Session session;
		/// <summary>
		/// When null, CSV export walks every module row in the database. Otherwise it walks only
		/// these rows.
		/// </summary>
		private readonly ModulRowCollection selectedModules;
		/// <summary>
		/// Ordered column keys for the current CSV export. Header cells and row cells are both
		/// written in this order, so they stay aligned.
		/// </summary>
		private List<string> ColumnNames;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private System.Windows.Forms.TableLayoutPanel tableOkCancel;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.GroupBox groupExport;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.RadioButton optComma;
		private System.Windows.Forms.RadioButton optSemicolon;
		private System.Windows.Forms.RadioButton optTab;
		private System.Windows.Forms.ProgressBar progressBar1;
		private System.Windows.Forms.RadioButton optXml;
		/// <summary>
		/// Shared with AddAlarmProfileColumn, so that method is only valid while WriteCsv has this
		/// writer open.
		/// </summary>
		private CsvWriter writer;

		/// <summary>
		/// Designer-style constructor. It leaves database and user unset, so the load handler's
		/// null-user branch skips all right checks.
		/// </summary>
		public frmExportModules()
		{
			InitializeComponent();
			Translate();
			Translate("NoRights",	"Sie haben nicht das nötige Recht die ausgewählten\n" +
									"Module anzuzeigen oder zu exportieren");
			Translate("NotAllViewRights",	"Sie haben nicht das Recht alle ausgewählten Module anzuzeigen " +
											"oder zu exportieren");
			Translate("ExportAnyway",	"Es werden nur die Module exportiert, " +
										"für welche Sie auch das Anzeigerecht besitzen");
			Translate("NoXml",	"und der Export nach Xml ist nicht möglich");
		}

		/// <summary>
		/// Exports all modules: with no selection and no session, the scopes come from the database
		/// and both export paths read everything.
		/// </summary>
		public frmExportModules(Mekm3Sql Database, SoftwareUser SoftwareUser)
			: this(Database, SoftwareUser, null, null)
		{ }

		public frmExportModules(Mekm3Sql Database, SoftwareUser SoftwareUser,
			ModulRowCollection SelectedModules, MekmSession.Session session)
		{
			InitializeComponent();
			Translate();
			this.database = Database;
			this.softwareUser = SoftwareUser;
			this.selectedModules = SelectedModules;
			this.session = session;
			// The null-conditional covers both a null selection and a selection without scope
			// list; either falls back to all scope IDs.
			if (selectedModules?.ModulScopes == null)
			{
				scopeIDs = Database.Dg.GetAllScopeIDs();
			}
			else
			{
				scopeIDs = selectedModules.ModulScopes;
			}
		}

		/// <summary>
		/// Testet beim Öffnen der Form ob man die Datei schreiben darf
		/// </summary>
		private void frmExportModules_Load(object sender, EventArgs e)
		{
			if ((softwareUser == null) || softwareUser.IsAdmin)
			{
				return;
			}

			// Full rights means view and export for every scope. If either is missing for any
			// scope, the user either gets a partial export or none.
			if (!softwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.ModulesView, scopeIDs) ||
				!softwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.ModulesExport, scopeIDs))
			{
				// If the user lacks view for all scopes, or lacks export for all scopes, nothing
				// can be exported, so the form closes with Cancel.
				if (!softwareUser.HasScopeRightForOneScope(SoftwareUser.ScopeRightNames.ModulesView, scopeIDs) ||
					!softwareUser.HasScopeRightForOneScope(SoftwareUser.ScopeRightNames.ModulesExport, scopeIDs))
				{
					frmInfoBox.ShowDialog(this, Text, Translate("NoRights",
						"Sie haben nicht das nötige Recht die ausgewählten" +
						"\nModule anzuzeigen oder zu exportieren"),
						frmInfoBox.InfoIcons.Warning);
					DialogResult = DialogResult.Cancel;
					Close();
				}
				else
				{
					// Partial rights: the user is asked to confirm. Cancel closes the form. OK
					// continues with only permitted modules.
					if (frmQuestionBox.ShowOKCancelDialog(this, Text,
						Translate("NotAllViewRights",
						"Sie haben nicht das Recht alle ausgewählten Module " +
						"anzuzeigen oder zu exportieren") +
						"\n" + Translate("ExportAnyway",
							"Es werden daher nur die Module exportiert, " +
							"für die Sie auch das Anzeige- und Exportrecht besitzen") +
						"\n" + Translate("NoXml", "und der Export nach Xml ist nicht möglich"),
						frmQuestionBox.QuestionPictures.Warning) != DialogResult.OK)
					{
						DialogResult = DialogResult.Cancel;
						Close();
						return;
					}

					// XML export fills whole tables without a per-scope filter, so only the CSV
					// path remains, whose rows pass through MayExport.
					optXml.Enabled = false;
				}
			}
		}

		private char Separator
		{
			get
			{
				// Comma if that option is checked, semicolon if that one is, otherwise tab. The
				// XML option never reaches here because WriteCsv is not called for it.
				return optComma.Checked ? ',' : optSemicolon.Checked ? ';' : '\t';
			}
		}

		/// <summary>
		/// Adds a column only when its display name is non-empty, writing the header cell at the
		/// same time, so ColumnNames and the header line never diverge. Blank alarm names therefore
		/// drop the whole column.
		/// </summary>
		private void AddAlarmProfileColumn(string ColumnName, string ViewName)
		{
			if (ViewName != "")
			{
				ColumnNames.Add(ColumnName);
				writer.WriteElement(ViewName);
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			string fullFileName = null;
			try
			{
				// Both writers return null when the save dialog is cancelled, which later
				// suppresses the open-folder question.
				if (optXml.Checked)
					fullFileName = WriteXml();
				else
					fullFileName = WriteCsv();
				DialogResult = DialogResult.OK;
			}
			catch (System.IO.IOException ex)
			{
				// Only I/O errors are caught and shown here. Any other exception leaves this
				// handler before Close.
				frmErrorBox.ShowDialog(this, ErrorNums.SaveFileError, Text, ex);
				DialogResult = DialogResult.Abort;
			}
			// The form is closed before the question so the dialog does not stay behind the
			// prompt. A cancelled save still closes the form with OK.
			Close();
			// explorer.exe with /select opens the containing folder with the written file
			// highlighted. The path is quoted to survive spaces.
			if (fullFileName != null && frmQuestionBox.ShowYesNoDialog(this, Text,
				CommonTranslations.OpenDestination) == DialogResult.Yes)
				System.Diagnostics.Process.Start("explorer.exe", "/select,\"" + fullFileName + "\"");
		}

		/// <summary>
		/// Per-row check used by CSV export: the user needs both view and export right for the
		/// module's parent scope. A null user or admin always passes.
		/// </summary>
		private bool MayExport(Guid ScopeID)
		{
			if ((softwareUser == null) || softwareUser.IsAdmin)
			{
				return true;
			}
			else if (softwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.ModulesView, ScopeID) &&
				softwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.ModulesExport, ScopeID))
			{
				return true;
			}
			else
				return false;
		}

		private string WriteXml()
		{
			using (MEKM3.DataSetExportMekm3ModulesTableAdapters.ModulesTableAdapter modulesTableAdapter =
				new MEKM3.DataSetExportMekm3ModulesTableAdapters.ModulesTableAdapter())
		  using (MEKM3.DataSetExportMekm3ModulesTableAdapters.DxModulesStateTableAdapter dxModulesStateTableAdapter =
				new MEKM3.DataSetExportMekm3ModulesTableAdapters.DxModulesStateTableAdapter())
		  using (MEKM3.DataSetExportMekm3ModulesTableAdapters.DsysConfigTableAdapter dsysConfigTableAdapter =
				new MEKM3.DataSetExportMekm3ModulesTableAdapters.DsysConfigTableAdapter())
		  using (DataSetExportMekm3Modules dataSetExportLannezo3Modules = new DataSetExportMekm3Modules())
			  {
				  // All three adapters use the database's existing connection instead of opening
				  // their own.
				  modulesTableAdapter.Connection = database.Connection;
				  dxModulesStateTableAdapter.Connection = database.Connection;
				  dsysConfigTableAdapter.Connection = database.Connection;
				  try
				  {
					  // Without a session, whole Modules and DxModulesState tables are loaded.
					  // With one, both are filtered by the session ID.
					  if (session == null)
					  {
						  modulesTableAdapter.Fill(dataSetExportLannezo3Modules.Modules);
						  dxModulesStateTableAdapter.Fill(dataSetExportLannezo3Modules.DxModulesState);
					  }
					  else
					  {
						  modulesTableAdapter.FillBySession(dataSetExportLannezo3Modules.Modules, session.SessionID);
						  dxModulesStateTableAdapter.FillBySession(dataSetExportLannezo3Modules.DxModulesState,
							  session.SessionID);
					  }
				  }
				  catch (System.Data.ConstraintException exc)
				  {
					  // A constraint failure carries no detail itself. The first row error from
					  // Modules, else from DxModulesState, becomes the message, with the original
					  // as inner exception. With no row errors, the original is rethrown
					  // unchanged.
					  var rows = dataSetExportLannezo3Modules.Modules.GetErrors();
					  if (rows.Length > 0)
						  throw new System.Data.ConstraintException(rows[0].RowError, exc);

					  rows = dataSetExportLannezo3Modules.DxModulesState.GetErrors();
					  if (rows.Length > 0)
						  throw new System.Data.ConstraintException(rows[0].RowError, exc);
					  throw;
				  }
				  // DsysConfig is loaded without session filtering, after the module tables
				  // succeeded.
				  dsysConfigTableAdapter.Fill(dataSetExportLannezo3Modules.DsysConfig);

				  // The file is chosen only after all data is loaded, so cancelling here discards
				  // a completed fill and returns null.
				  using (var dialog = new SaveFileDialog())
				  {
					  dialog.Title = Text;
					  dialog.Filter = "*.xml|*.xml";
					  if (dialog.ShowDialog() != DialogResult.OK)
					  {
						  return null;
					  }
					  // Writes the whole data set, all three tables, as XML to the chosen path.
					  dataSetExportLannezo3Modules.WriteXml(dialog.FileName);
					  return dialog.FileName;
				  }
			  }
		    
		}

		private string WriteCsv()
		{
			using (SaveFileDialog dialog = new SaveFileDialog())
			{
				dialog.Title = Text;
				dialog.Filter = "*.csv|*.csv";
				// Cancelling returns before any layout change, so the form keeps its options and
				// buttons visible.
				if (dialog.ShowDialog() != DialogResult.OK)
				{
					return null;
				}

				// Pins the width while the option group and buttons vanish. A zero height means no
				// height limit, so the auto-sized form can shrink vertically.
				MaximumSize = new System.Drawing.Size(Width, 0);
				groupExport.Visible = false;
				progressBar1.Visible = true;
				tableOkCancel.Visible = false;
				if (selectedModules == null)
				{
					// The maximum equals the number of rows the loop below visits. Each visited
					// row steps the bar, even skipped ones, so the bar ends full.
					progressBar1.Maximum = database.dsRenvatix.Modules.Rows.Count;
				}
				else
				{
					progressBar1.Maximum = selectedModules.Count;
				}

				ColumnNames = new List<string> { };

				using (writer = new CsvWriter(dialog.FileName, Separator))
				{
					// Fixed columns. In light mode the four sensor and number columns are left out
					// of both header and rows.
					ColumnNames.Add("Name");
					ColumnNames.Add("SmartLockV2Snr");
					if (!GlobalVersion.LightMode) ColumnNames.Add("InternalNumber");
                    if (!GlobalVersion.LightMode) ColumnNames.Add("SerialNumber");
					if (!GlobalVersion.LightMode) ColumnNames.Add("LoadSensor");
                    if (!GlobalVersion.LightMode) ColumnNames.Add("LoadSensorThreshold");

					ColumnNames.Add("Description");
					ColumnNames.Add("Locked");
					ColumnNames.Add("ModulType");
					ColumnNames.Add("VDIMode");
					ColumnNames.Add("Profile");
					ColumnNames.Add("CrashProfile");
					ColumnNames.Add("FinanceProfile");
					ColumnNames.Add("ShiftModel");
					ColumnNames.Add("DriveType");
					ColumnNames.Add("CO2Factor");
					ColumnNames.Add("ModulClass");
					ColumnNames.Add("DepartureControlList");
					ColumnNames.Add("Manufacturer");
					ColumnNames.Add("Model");
					ColumnNames.Add("LiftPole");
					ColumnNames.Add("ForkRake");
					ColumnNames.Add("AccessoryEquipment");
					ColumnNames.Add("TireFront");
					ColumnNames.Add("TireRear");
					ColumnNames.Add("Type");
					foreach (string name in ColumnNames)
					{
						// Each header cell is a translation of "Table\Modules\<name>" with
						// "Modules.<name>" as fallback.
						writer.WriteElement(MekmLanguages.Translate("Table\\Modules\\" + name, "Modules." + name));
					}
					// Extra fields become columns "M0", "M1", and so on, zero-based. A field with
					// an empty name gets no column.
					for (int i = 0; i < MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.FieldNames.Length; i++)
					{
						AddAlarmProfileColumn("M" + (i).ToString(),
							MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.FieldNames[i]);
					}
					for (int i = 0; i < MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName.Length; i++)
					{
						// UVV alarm columns are numbered from 1, for example index 0 gives
						// "AlarmProfileUvv1". A blank or whitespace-only alarm name produces an
						// empty view name, so that column is omitted.
						AddAlarmProfileColumn("AlarmProfileUvv" + (i + 1).ToString(),
							MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[i].Trim() == ""
								? ""
								: CommonTranslations.AlarmProfile + " " +
									MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[i]);
					}
					for (int i = 0; i < MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmName.Length; i++)
					{
						AddAlarmProfileColumn("AlarmProfileBtr" + (i + 1).ToString(),
							MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmName[i].Trim() == ""
								? ""
								: CommonTranslations.AlarmProfile + " " +
									MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmName[i]);
					}

					// The remaining alarm columns always have a non-empty view name because of the
					// profile prefix, so they are always exported.
					AddAlarmProfileColumn("AlarmProfileRelBtr", CommonTranslations.AlarmProfile + " " + CommonTranslations.AlarmRelativeBtr);
					AddAlarmProfileColumn("AlarmProfileRelEff", CommonTranslations.AlarmProfile + " " + CommonTranslations.AlarmRelativeEff);
					AddAlarmProfileColumn("AlarmProfileWorkloadPower", CommonTranslations.AlarmProfile + " " + CommonTranslations.AlarmWorkloadPower);
					AddAlarmProfileColumn("AlarmProfileWorkloadLogin", CommonTranslations.AlarmProfile + " " + CommonTranslations.AlarmWorkloadLogin);
					AddAlarmProfileColumn("AlarmProfileWorkloadEff", CommonTranslations.AlarmProfile + " " + CommonTranslations.AlarmWorkloadEff);
					AddAlarmProfileColumn("AlarmProfileFinanceMonth", CommonTranslations.AlarmProfile + " " + CommonTranslations.AlarmFinanceMonth);
					AddAlarmProfileColumn("AlarmProfileFinanceTotal", CommonTranslations.AlarmProfile + " " + CommonTranslations.AlarmFinanceTotal);
					AddAlarmProfileColumn("AlarmProfileFinanceAvg", CommonTranslations.AlarmProfile + " " + CommonTranslations.AlarmFinanceAvg);
					AddAlarmProfileColumn("AlarmProfileFinanceMonthBtr", CommonTranslations.AlarmProfile + " " + CommonTranslations.AlarmFinanceMonthBtr);
					AddAlarmProfileColumn("AlarmProfileFinanceAvgBtr", CommonTranslations.AlarmProfile + " " + CommonTranslations.AlarmFinanceAvgBtr);
					AddAlarmProfileColumn("AlarmProfileFinanceMonthEff", CommonTranslations.AlarmProfile + " " + CommonTranslations.AlarmFinanceMonthEff);
					AddAlarmProfileColumn("AlarmProfileFinanceAvgEff", CommonTranslations.AlarmProfile + " " + CommonTranslations.AlarmFinanceAvgEff);
					AddAlarmProfileColumn("AlarmProfileBatLoad", CommonTranslations.AlarmProfile + " " + CommonTranslations.AlarmBatLoad);
					AddAlarmProfileColumn("AlarmProfileBatChange", CommonTranslations.AlarmProfile + " " + CommonTranslations.AlarmBatChange);
					AddAlarmProfileColumn("AlarmProfileLongPower", CommonTranslations.AlarmProfile + " " + CommonTranslations.AlarmLongPower);
					AddAlarmProfileColumn("AlarmProfileCrash", CommonTranslations.AlarmProfile + " " + CommonTranslations.Crash);
					AddAlarmProfileColumn("AlarmProfileState", CommonTranslations.AlarmProfile + " " + CommonTranslations.AlarmNoState);
					AddAlarmProfileColumn("AlarmProfileEvent1", CommonTranslations.AlarmProfile + " " + CommonTranslations.Event + " 1");
					AddAlarmProfileColumn("AlarmProfileEvent2", CommonTranslations.AlarmProfile + " " + CommonTranslations.Event + " 2");
					AddAlarmProfileColumn("AlarmProfileGarage", CommonTranslations.AlarmProfile + " " + CommonTranslations.Garage);
					AddAlarmProfileColumn("AlarmProfileGPS", CommonTranslations.AlarmProfile + " " + CommonTranslations.AlarmGPS);
					AddAlarmProfileColumn("AlarmProfileHwClock", CommonTranslations.AlarmProfile + " " + CommonTranslations.AlarmHwClock);

					// Ends the header line. Every data row below writes exactly one cell per entry
					// in ColumnNames.
					writer.WriteLine();
					foreach (DataSetMekm3.ModulesRow modulesRow in
						selectedModules != null ? selectedModules.Rows.Values : (IEnumerable<DataSetMekm3.ModulesRow>)database.dsRenvatix.Modules)
					{
						// Deleted rows and rows whose parent scope fails MayExport produce no
						// line, but the progress bar still steps below.
						if (!modulesRow.Deleted && MayExport(modulesRow.ParentScope))
						{
							foreach (String columnName in ColumnNames)
							{
								// Each cell has its own try, so a failed conversion falls back to
								// the raw value and keeps the row's cell count intact.
								try
								{
									switch (columnName)
									{
										case "SmartLockV2Snr":
											// Zero or negative means no serial and is written as
											// "0". Otherwise it is four-digit uppercase hex, for
											// example 26 gives "001A".
											int snr = (int) modulesRow[columnName];
											if (snr <= 0)
												writer.WriteElement("0");
											else
												writer.WriteElement(snr.ToString("X4"));
											break;

										case "VDIMode":
											writer.WriteElement(modulesRow.VDIMode ? "1" : "0");
											break;

										case "Profile":
										case "CrashProfile":
											// A linked profile is stored as a Guid. DBNull or a
											// Guid without a matching profile row both give an
											// empty cell.
											if (modulesRow[columnName] != null && modulesRow[columnName].GetType() == typeof(Guid))
											{
												DataSetMekm3.ProfilesRow profile = database.dsRenvatix.Profiles.FindByProfileID((Guid)modulesRow[columnName]);
												if (profile != null)
													writer.WriteElement(profile.Name);
												else
													writer.WriteElement("");
											}
											else
												writer.WriteElement("");
											break;

										case "FinanceProfile":
											if (modulesRow[columnName] != null && modulesRow[columnName].GetType() == typeof(Guid))
											{
												DataSetMekm3.FiProfileRow finProfile = database.dsRenvatix.FiProfile.FindByID((Guid)modulesRow[columnName]);
												if (finProfile != null)
													writer.WriteElement(finProfile.Name);
												else
													writer.WriteElement("");
											}
											else
												writer.WriteElement("");
											break;

										case "ShiftModel":
											if (modulesRow[columnName] != null && modulesRow[columnName].GetType() == typeof(Guid))
											{
												DataSetMekm3.ShiftModelsRow shiftModel = database.dsRenvatix.ShiftModels.FindByID((Guid)modulesRow[columnName]);
												if (shiftModel != null)
													writer.WriteElement(shiftModel.Name);
												else
													writer.WriteElement("");
											}
											else
												writer.WriteElement("");
											break;

										case "ModulType":
											writer.WriteElement(
												MekmLanguages.TranslateEnum((ModulTypes)modulesRow[columnName]));
											break;

										case "DriveType":
											writer.WriteElement(
												MekmLanguages.TranslateEnum((DriveTypes)(byte)modulesRow[columnName]));
											break;

										case "CO2Factor":
											// The value is stored in hundredths. For example 1234
											// becomes "12.34 kg/h", with the decimal separator
											// taken from the current culture. DBNull or a failed
											// cast gives an empty cell.
											int? co2 = null;
											try
											{
												if (modulesRow[columnName] != null &&
													(modulesRow[columnName].GetType() != typeof(DBNull)))
												{
													co2 = (int) modulesRow[columnName];
												}
											}
											catch { co2 = null; }
											if(co2.HasValue)
											{
												writer.WriteElement((co2.Value / 100.0).ToString("0.00") + " kg/h");
											}
											else
											{
												writer.WriteElement("");
											}
											break;

										case "ModulClass":
											if (modulesRow[columnName] != null &&
											    (modulesRow[columnName].GetType() == typeof(Guid)))
											{
												// Module classes and departure control lists are
												// looked up in the DsysConfig data set rather than
												// the module data set.
												var row =
													database.DsysConfig.ModulClasses.FindByID((Guid) modulesRow[columnName]);
												if (row == null)
													writer.WriteElement("");
												else
													writer.WriteElement(row.Name);
											}
											else
												writer.WriteElement("");
											break;

										case "DepartureControlList":
											if (modulesRow[columnName] != null &&
											    (modulesRow[columnName].GetType() == typeof(Guid)))
											{
												DataSetDsys.DsysDepartureControlListRow dclRow =
													database.DsysConfig.DepartureControlLists.FindByID((Guid)modulesRow[columnName]);

												if (dclRow == null)
													writer.WriteElement("");
												else
													writer.WriteElement(dclRow.Name);
											}
											else
												writer.WriteElement("");
											break;

										case "LoadSensor":
											// The value is written as six bytes, most significant
											// first, in colon-separated hex. For example
											// 0x0011223344AA gives "00:11:22:33:44:AA". No sensor
											// (zero, negative or the NoLoadSensor value) gives an
											// empty cell.
											if ((modulesRow.LoadSensor <= 0) 
                                                || (modulesRow.LoadSensor == Globals.NoLoadSensor))
												writer.WriteElement("");
											else
												writer.WriteElement(
												    $"{((modulesRow.LoadSensor >> 40) & 0xFF):X2}:{((modulesRow.LoadSensor >> 32) & 0xFF):X2}:" + 
												    $"{((modulesRow.LoadSensor >> 24) & 0xFF):X2}:{((modulesRow.LoadSensor >> 16) & 0xFF):X2}:" + 
												    $"{((modulesRow.LoadSensor >> 8) & 0xFF):X2}:{(modulesRow.LoadSensor & 0xFF):X2}");
											break;

										case "LoadSensorThreshold":
											// The threshold is only meaningful with a sensor, so
											// the same no-sensor test blanks it.
											if ((modulesRow.LoadSensor <= 0)
												|| (modulesRow.LoadSensor == Globals.NoLoadSensor))
												writer.WriteElement("");
											else
												writer.WriteElement(modulesRow.LoadSensorThreshold.ToString());
											break;

										case "OptionalConnector":
											writer.WriteElement(
												MekmLanguages.TranslateEnum((OptionalConnectorTypes)modulesRow[columnName]));
											break;

										case "Locked":
											writer.WriteElement(((bool)modulesRow[columnName]) ? CommonTranslations.Yes : CommonTranslations.No);
											break;

										default:
											// Every generated alarm column name starts with
											// "AlarmProfile", so they all resolve their stored
											// Guid to an alarm profile name here.
											if (columnName.StartsWith("AlarmProfile"))
											{
												if (modulesRow[columnName] != null &&
													modulesRow[columnName].GetType() == typeof(Guid))
												{
													DataSetMekm3.UI_AlarmProfilesRow alarmProfile = database.dsRenvatix.UI_AlarmProfiles.FindByAlarmProfileID((Guid)modulesRow[columnName]);
													if (alarmProfile != null)
														writer.WriteElement(alarmProfile.Name);
													else
														writer.WriteElement("");
												}
												else
													writer.WriteElement("");
											}
											else
											{
												// Plain columns, including the "M" extra fields, use
												// the value's default text. DBNull becomes an empty
												// cell.
												if (modulesRow[columnName] == null || (modulesRow[columnName].GetType() == typeof(DBNull)))
													writer.WriteElement("");
												else
													writer.WriteElement(modulesRow[columnName].ToString());
											}
											break;
									}
								}
								catch
								{
									// Fallback for any failed conversion above: the raw value as
									// text, so the cell is still written.
									writer.WriteElement(modulesRow[columnName].ToString());
								}
							}
							writer.WriteLine();
						}
						progressBar1.PerformStep();
					}
				}

				// The writer is already disposed by the using block. Clearing both fields ends the
				// state shared with AddAlarmProfileColumn for this export.
				writer = null;
				ColumnNames.Clear();
				ColumnNames = null;
				return dialog.FileName;
			}
		}

		#region Vom Windows Form Designer generierter Code

		/// <summary>
		/// Die aktuell von Komponenten verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Designer components are released only on explicit disposal, not when called from a
			// finalizer.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExportModules));
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.groupExport = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.optComma = new System.Windows.Forms.RadioButton();
            this.optSemicolon = new System.Windows.Forms.RadioButton();
            this.optTab = new System.Windows.Forms.RadioButton();
            this.optXml = new System.Windows.Forms.RadioButton();
            this.tableOkCancel = new System.Windows.Forms.TableLayoutPanel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.tableLayoutPanel3.SuspendLayout();
            this.groupExport.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableOkCancel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.groupExport, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.tableOkCancel, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.progressBar1, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(9, 9);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(281, 201);
            this.tableLayoutPanel3.TabIndex = 9;
            // 
            // groupExport
            // 
            this.groupExport.AutoSize = true;
            this.groupExport.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupExport.Controls.Add(this.tableLayoutPanel1);
            this.groupExport.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupExport.Location = new System.Drawing.Point(2, 2);
            this.groupExport.Margin = new System.Windows.Forms.Padding(2);
            this.groupExport.Name = "groupExport";
            this.groupExport.Padding = new System.Windows.Forms.Padding(7);
            this.groupExport.Size = new System.Drawing.Size(277, 111);
            this.groupExport.TabIndex = 2;
            this.groupExport.TabStop = false;
            this.groupExport.Text = "Exportieren als:";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.optComma, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.optSemicolon, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.optTab, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.optXml, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(7, 20);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(263, 84);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // optComma
            // 
            this.optComma.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optComma.AutoSize = true;
            this.optComma.Checked = true;
            this.optComma.Location = new System.Drawing.Point(2, 2);
            this.optComma.Margin = new System.Windows.Forms.Padding(2);
            this.optComma.Name = "optComma";
            this.optComma.Size = new System.Drawing.Size(207, 17);
            this.optComma.TabIndex = 3;
            this.optComma.TabStop = true;
            this.optComma.Text = "Textdatei mit Komma als Trennzeichen";
            this.optComma.UseVisualStyleBackColor = true;
            // 
            // optSemicolon
            // 
            this.optSemicolon.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optSemicolon.AutoSize = true;
            this.optSemicolon.Location = new System.Drawing.Point(2, 23);
            this.optSemicolon.Margin = new System.Windows.Forms.Padding(2);
            this.optSemicolon.Name = "optSemicolon";
            this.optSemicolon.Size = new System.Drawing.Size(226, 17);
            this.optSemicolon.TabIndex = 4;
            this.optSemicolon.Text = "Textdatei mit Strichpunkt als Trennzeichen";
            this.optSemicolon.UseVisualStyleBackColor = true;
            // 
            // optTab
            // 
            this.optTab.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optTab.AutoSize = true;
            this.optTab.Location = new System.Drawing.Point(2, 44);
            this.optTab.Margin = new System.Windows.Forms.Padding(2);
            this.optTab.Name = "optTab";
            this.optTab.Size = new System.Drawing.Size(213, 17);
            this.optTab.TabIndex = 5;
            this.optTab.Text = "Textdatei mit Tabulator als Trennzeichen";
            this.optTab.UseVisualStyleBackColor = true;
            // 
            // optXml
            // 
            this.optXml.AutoSize = true;
            this.optXml.Location = new System.Drawing.Point(2, 65);
            this.optXml.Margin = new System.Windows.Forms.Padding(2);
            this.optXml.Name = "optXml";
            this.optXml.Size = new System.Drawing.Size(166, 17);
            this.optXml.TabIndex = 6;
            this.optXml.TabStop = true;
            this.optXml.Text = "Xml-Datei (mit Modulkennung)";
            this.optXml.UseVisualStyleBackColor = true;
            // 
            // tableOkCancel
            // 
            this.tableOkCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.tableOkCancel.AutoSize = true;
            this.tableOkCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableOkCancel.ColumnCount = 2;
            this.tableOkCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableOkCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableOkCancel.Controls.Add(this.btnCancel, 1, 0);
            this.tableOkCancel.Controls.Add(this.btnOK, 0, 0);
            this.tableOkCancel.Location = new System.Drawing.Point(120, 165);
            this.tableOkCancel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.tableOkCancel.Name = "tableOkCancel";
            this.tableOkCancel.RowCount = 1;
            this.tableOkCancel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableOkCancel.Size = new System.Drawing.Size(158, 33);
            this.tableOkCancel.TabIndex = 9;
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Location = new System.Drawing.Point(82, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Padding = new System.Windows.Forms.Padding(2);
            this.btnCancel.Size = new System.Drawing.Size(73, 27);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.AutoSize = true;
            this.btnOK.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOK.Location = new System.Drawing.Point(3, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Padding = new System.Windows.Forms.Padding(2);
            this.btnOK.Size = new System.Drawing.Size(73, 27);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "Start";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBar1.Location = new System.Drawing.Point(6, 121);
            this.progressBar1.Margin = new System.Windows.Forms.Padding(6);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(269, 23);
            this.progressBar1.Step = 1;
            this.progressBar1.TabIndex = 6;
            this.progressBar1.Visible = false;
            // 
            // frmExportModules
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(299, 219);
            this.Controls.Add(this.tableLayoutPanel3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmExportModules";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Module exportieren";
            this.Load += new System.EventHandler(this.frmExportModules_Load);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.groupExport.ResumeLayout(false);
            this.groupExport.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableOkCancel.ResumeLayout(false);
            this.tableOkCancel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
        #endregion
    }
}
