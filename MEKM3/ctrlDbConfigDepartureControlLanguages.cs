/*
 * A settings panel for up to four departure-control languages, each slot pairing a display name in
 * a text box with a language code in a drop-down list. Each of those eight controls carries its
 * config parameter ID in its Tag. ShowData must be called first: it stores the database, builds
 * the lists once and loads the stored values while the change handlers are suppressed. Later user
 * edits are collected in NewValues through AddValue. WriteData then traces and writes them, clears
 * user language assignments for blanked slots and empties the pending set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using MEKM3;
using ValsaRa;
using MekmTranslator;
using IxleRia.SolreLin;
using MEKMReport2;

namespace MEKM3
{
	public class ctrlDbConfigDepartureControlLanguages : TransUserControl
	{
		/// <summary>
		/// One pending config change: the value read from the database at the first edit, the
		/// latest edited value, and the column name passed to the trace.
		/// </summary>
		private class ChangedItem
		{
			public string OldValue;

			public string NewValue;

			public string ColumnName;

			public ChangedItem(string oldValue, string newValue, string columnName)
			{
				OldValue = oldValue;
				NewValue = newValue;
				ColumnName = columnName;
			}
		}

		private Mekm3Sql Database;

		/// <summary>
		/// Keyed by config parameter ID, such as "DepartureControlLanguageName2", so there is at
		/// most one entry per parameter however often it is edited.
		/// </summary>
		private Dictionary<string, ChangedItem> NewValues = new Dictionary<string, ChangedItem>();

		/// <summary>
		/// True only while ShowData loads stored values, so both handlers ignore the programmatic
		/// Text and SelectedIndex changes.
		/// </summary>
		private bool initializing;

		/// <summary>
		/// Set by the first ShowData call. Init appends suffixes to label texts, so running it
		/// twice would double them.
		/// </summary>
		private bool shown;

		/// <summary>
		/// Once set, it is never reset, so the lists are expanded at most once.
		/// </summary>
		private bool AdminMode;

		private IContainer components;

		private GroupBox groupBox1;

		private TableLayoutPanel tableLayoutPanel1;

		private RwLabel lblDepartureControlLanguageHint;

		private Label lblLanguage1;

		private Label lblLanguage2;

		private Label lblLanguage3;

		private Label lblLanguage4;

		private RwLabel lblDepartureControlLanguageHint2;

		private ctrlDropDownAutoSize cmbLngCode1;

		private ctrlDropDownAutoSize cmbLngCode2;

		private ctrlDropDownAutoSize cmbLngCode3;

		private ctrlDropDownAutoSize cmbLngCode4;

		private Label lblLanguageName;

		private Label lblSelectedLanguage;

		private RwTextBox txtLng1;

		private RwTextBox txtLng2;

		private RwTextBox txtLng3;

		private RwTextBox txtLng4;

		private RwLabel lblSelectedLanguageHint;

		private RwLabel lblDefaultHit;

		/// <summary>
		/// Slot 1 falls back to the default language name when blank, while slots 2–4 may be empty.
		/// </summary>
		internal string[] ActualLanguages => new string[4]
		{
			string.IsNullOrWhiteSpace(txtLng1.Text) ? MekmLanguages.Languages[0] : txtLng1.Text,
			txtLng2.Text,
			txtLng3.Text,
			txtLng4.Text
		};

		/// <summary>
		/// Counts distinct parameters, not edits: editing txtLng2 three times and cmbLngCode4 once
		/// gives 2.
		/// </summary>
		public int ChangeCount => NewValues.Count;

		/// <summary>
		/// Translation runs here only when PreTranslateAll is set. Otherwise Init translates when
		/// the panel is first shown.
		/// </summary>
		public ctrlDbConfigDepartureControlLanguages()
		{
			InitializeComponent();
			if (MekmLanguages.PreTranslateAll)
			{
				Translate();
			}
		}

		/// <summary>
		/// Registers the two strings used by the info box in txtLng_EditEnd, so they are available
		/// before the base translation runs.
		/// </summary>
		protected override void PreTranslate()
		{
			Translate("DefaultLanguage", "Standard-Sprache");
			Translate("DefaultLanguageText", "Die Standard-Sprache kann nicht entfernt werden");
			base.PreTranslate();
		}

		private void Init()
		{
			// The control stays hidden while lists and labels are filled. Layout is resumed even
			// if filling throws.
			base.Visible = false;
			Translate(true);
			try
			{
				List<string> usedLanguageIds = MekmLanguages.UsedLanguageIds;
				cmbLngCode1.ItemsAddRange(usedLanguageIds, CommonTranslations.Other);
				cmbLngCode2.ItemsAddRange(usedLanguageIds, CommonTranslations.Other);
				cmbLngCode3.ItemsAddRange(usedLanguageIds, CommonTranslations.Other);
				cmbLngCode4.ItemsAddRange(usedLanguageIds, CommonTranslations.Other);
				// The * and ** point to the footnotes in lblDefaultHit and
				// lblSelectedLanguageHint.
				lblLanguage1.Text += "*:";
				lblLanguage2.Text += ":";
				lblLanguage3.Text += ":";
				lblLanguage4.Text += ":";
				lblLanguageName.Text += ":";
				lblSelectedLanguage.Text += "**:";
				Dock = DockStyle.Fill;
				base.Visible = true;
			}
			finally
			{
				ResumeAllLayout();
			}
		}

		/// <summary>
		/// Compares the string form of each item with the code, and the first match wins. If the
		/// list is empty, Count - 1 is -1, which clears the selection.
		/// </summary>
		private void SetLngCode(ctrlDropDownAutoSize ctrl, string code)
		{
			for (int i = 0; i < ctrl.Items.Count; i++)
			{
				if (ctrl.Items[i].ToString() == code)
				{
					ctrl.SelectedIndex = i;
					return;
				}
			}
			// An unknown or empty stored code selects the last entry. For slots 2–4 with no stored
			// code, this is that last entry.
			ctrl.SelectedIndex = ctrl.Items.Count - 1;
		}

		public void ShowData(Mekm3Sql Database)
		{
			this.Database = Database;
			// Later calls only swap the database, and the fields are not reloaded.
			if (shown)
			{
				return;
			}
			tableLayoutPanel1.Visible = false;
			Refresh();
			Init();
			shown = true;
			// Suppresses both change handlers so loading stored values records no changes.
			initializing = true;
			// The handlers read these Tags to key NewValues and to look up old values, so they
			// must be set before any user edit can reach them.
			txtLng1.Tag = "DepartureControlLanguageName1";
			txtLng2.Tag = "DepartureControlLanguageName2";
			txtLng3.Tag = "DepartureControlLanguageName3";
			txtLng4.Tag = "DepartureControlLanguageName4";
			cmbLngCode1.Tag = "DepartureControlLanguageCode1";
			cmbLngCode2.Tag = "DepartureControlLanguageCode2";
			cmbLngCode3.Tag = "DepartureControlLanguageCode3";
			cmbLngCode4.Tag = "DepartureControlLanguageCode4";
			// A stored value of only whitespace is also replaced by the default name. Because
			// initializing is set, this replacement is shown but not recorded as a change.
			string paramValueString = Database.DsysConfig.GetParamValueString((string)txtLng1.Tag, MekmLanguages.Languages[0]);
			if (string.IsNullOrWhiteSpace(paramValueString))
			{
				txtLng1.Text = MekmLanguages.Languages[0];
			}
			else
			{
				txtLng1.Text = paramValueString;
			}
			txtLng2.Text = Database.DsysConfig.GetParamValueString((string)txtLng2.Tag, "");
			txtLng3.Text = Database.DsysConfig.GetParamValueString((string)txtLng3.Tag, "");
			txtLng4.Text = Database.DsysConfig.GetParamValueString((string)txtLng4.Tag, "");
			// The "de" default here must match the one cmbLngCode_SelectedIndexChanged uses for
			// its old value.
			SetLngCode(cmbLngCode1, Database.DsysConfig.GetParamValueString((string)cmbLngCode1.Tag, "de"));
			SetLngCode(cmbLngCode2, Database.DsysConfig.GetParamValueString((string)cmbLngCode2.Tag, ""));
			SetLngCode(cmbLngCode3, Database.DsysConfig.GetParamValueString((string)cmbLngCode3.Tag, ""));
			SetLngCode(cmbLngCode4, Database.DsysConfig.GetParamValueString((string)cmbLngCode4.Tag, ""));
			initializing = false;
			tableLayoutPanel1.Visible = true;
		}

		/// <summary>
		/// Needs the Database set by ShowData. Example: txtLng3 edited from a stored name to ""
		/// gives one trace and one write of "". DeleteLanguage(2) is called, and what it returns is
		/// added to clearedUserCount, while writtenCount becomes 1.
		/// </summary>
		public int WriteData(MekmDt.ManualStep Step)
		{
			int writtenCount = 0;
			int clearedUserCount = 0;
			foreach (KeyValuePair<string, ChangedItem> newValue in NewValues)
			{
				// The trace is added before the value is written, and it keeps the first old value
				// with the last new value.
				Step.AddManualTrace(newValue.Value.ColumnName, Guid.Empty, newValue.Value.OldValue, newValue.Value.NewValue);
				Database.DsysConfig.SetParamValue(newValue.Key, newValue.Value.NewValue, false);
				// DeleteLanguage takes a zero-based slot, so Name2 clears slot 1. Slot 0 is never
				// cleared because txtLng1 cannot be saved empty.
				switch (newValue.Key)
				{
				case "DepartureControlLanguageName2":
					if (string.IsNullOrWhiteSpace(newValue.Value.NewValue))
					{
						clearedUserCount += Database.taUsers.DeleteLanguage(1);
					}
					break;
				case "DepartureControlLanguageName3":
					if (string.IsNullOrWhiteSpace(newValue.Value.NewValue))
					{
						clearedUserCount += Database.taUsers.DeleteLanguage(2);
					}
					break;
				case "DepartureControlLanguageName4":
					if (string.IsNullOrWhiteSpace(newValue.Value.NewValue))
					{
						clearedUserCount += Database.taUsers.DeleteLanguage(3);
					}
					break;
				}
				writtenCount++;
			}
			// Clearing makes ChangeCount 0, so a second WriteData writes and traces nothing. An
			// exception before this line leaves every entry pending.
			NewValues.Clear();
			// Module states are marked dirty only when at least one user row was cleared.
			if (clearedUserCount > 0)
			{
				Database.DxCenterView.taDxModulesStateProg.SetDirtyAll();
			}
			// Returns the number of config entries written, not the number of user rows cleared.
			return writtenCount;
		}

		private void AddValue(string id, string oldValue, string newValue, string columnName)
		{
			// Keeps the first old value, so editing A→B→C records A→C. An entry stays even when
			// the value returns to its original.
			if (NewValues.ContainsKey(id))
			{
				NewValues[id].NewValue = newValue;
			}
			else
			{
				NewValues.Add(id, new ChangedItem(oldValue, newValue, columnName));
			}
		}

		/// <summary>
		/// Shared by all four text boxes, and the sender's Tag picks the parameter. The old value
		/// is re-read from the database on every edit. Because nothing is written before WriteData,
		/// it is still the stored value, and AddValue ignores it after the first edit anyway.
		/// </summary>
		private void txtLng_EditEnd(object sender, CancelEventArgs e)
		{
			if (!initializing)
			{
				Control control = sender as Control;
				string paramId = (string)control.Tag;
				string oldValue;
				if (sender == txtLng1)
				{
					// The default language cannot be blanked, so the edit is cancelled and nothing
					// is recorded.
					if (string.IsNullOrWhiteSpace(control.Text))
					{
						frmInfoBox.ShowDialog(this, Translate("DefaultLanguage", "Standard-Sprache"), Translate("DefaultLanguageText", "Die Standard-Sprache kann nicht entfernt werden"));
						e.Cancel = true;
						txtLng1.ProcessEscape();
						return;
					}
					// These defaults must match the ones in ShowData, or the traced old value
					// differs from what was shown.
					oldValue = Database.DsysConfig.GetParamValueString(paramId, MekmLanguages.Languages[0]);
				}
				else
				{
					oldValue = Database.DsysConfig.GetParamValueString(paramId, "");
				}
				AddValue(paramId, oldValue, control.Text, "DbConfigStr_" + paramId);
			}
		}

		/// <summary>
		/// Shared by all four lists. The old value comes from the database, as in txtLng_EditEnd.
		/// </summary>
		private void cmbLngCode_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!initializing)
			{
				ctrlDropDownAutoSize ctrlDropDownAutoSize = sender as ctrlDropDownAutoSize;
				string paramId = (string)ctrlDropDownAutoSize.Tag;
				string oldValue;
				if (sender == cmbLngCode1)
				{
					oldValue = Database.DsysConfig.GetParamValueString(paramId, "de");
				}
				else
				{
					oldValue = Database.DsysConfig.GetParamValueString(paramId, "");
				}
				// Both no selection and the last entry are stored as "xx". The last entry is also
				// what SetLngCode selects for any code not in the list.
				if (ctrlDropDownAutoSize.SelectedIndex == -1 || ctrlDropDownAutoSize.SelectedIndex == ctrlDropDownAutoSize.Items.Count - 1)
				{
					AddValue(paramId, oldValue, "xx", "DbConfigStr_" + paramId);
				}
				else
				{
					AddValue(paramId, oldValue, ctrlDropDownAutoSize.SelectedItem.ToString(), "DbConfigStr_" + paramId);
				}
			}
		}

		/// <summary>
		/// Only cmbLngCode1 has this handler attached in InitializeComponent, so the shortcut takes
		/// effect only when the first list is opened.
		/// </summary>
		private void cmbLngCode_DropDown(object sender, EventArgs e)
		{
			// Holding Ctrl+Shift while opening a list switches all four lists from the used
			// languages to all language IDs. This happens once per control.
			if (!AdminMode && (ModifierKeys & (Keys.Shift | Keys.Control)) == (Keys.Shift | Keys.Control))
			{
				AdminMode = true;
				cmbLngCode1.Items.Clear();
				cmbLngCode1.ItemsAddRange(MekmLanguages.LanguageIDs, CommonTranslations.Other);
				cmbLngCode2.Items.Clear();
				cmbLngCode2.ItemsAddRange(MekmLanguages.LanguageIDs, CommonTranslations.Other);
				cmbLngCode3.Items.Clear();
				cmbLngCode3.ItemsAddRange(MekmLanguages.LanguageIDs, CommonTranslations.Other);
				cmbLngCode4.Items.Clear();
				cmbLngCode4.ItemsAddRange(MekmLanguages.LanguageIDs, CommonTranslations.Other);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds a four-column, nine-row table in which rows 3 to 6 hold the slots, with the label
		/// in column 0, the name box in column 1 and the code list in column 2. It wires EditEnd on
		/// the four text boxes, SelectedIndexChanged on the four lists and DropDown on cmbLngCode1
		/// only. It must run before ShowData, which relies on these fields.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlDbConfigDepartureControlLanguages));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.lblSelectedLanguageHint = new IxleRia.SolreLin.RwLabel();
			this.lblDefaultHit = new IxleRia.SolreLin.RwLabel();
			this.lblDepartureControlLanguageHint = new IxleRia.SolreLin.RwLabel();
			this.lblLanguage1 = new System.Windows.Forms.Label();
			this.lblLanguage2 = new System.Windows.Forms.Label();
			this.lblLanguage3 = new System.Windows.Forms.Label();
			this.lblLanguage4 = new System.Windows.Forms.Label();
			this.lblDepartureControlLanguageHint2 = new IxleRia.SolreLin.RwLabel();
			this.cmbLngCode1 = new IxleRia.SolreLin.ctrlDropDownAutoSize();
			this.cmbLngCode2 = new IxleRia.SolreLin.ctrlDropDownAutoSize();
			this.cmbLngCode3 = new IxleRia.SolreLin.ctrlDropDownAutoSize();
			this.cmbLngCode4 = new IxleRia.SolreLin.ctrlDropDownAutoSize();
			this.lblLanguageName = new System.Windows.Forms.Label();
			this.lblSelectedLanguage = new System.Windows.Forms.Label();
			this.txtLng1 = new IxleRia.SolreLin.RwTextBox();
			this.txtLng2 = new IxleRia.SolreLin.RwTextBox();
			this.txtLng3 = new IxleRia.SolreLin.RwTextBox();
			this.txtLng4 = new IxleRia.SolreLin.RwTextBox();
			this.groupBox1.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.tableLayoutPanel1);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(3, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Padding = new System.Windows.Forms.Padding(9, 6, 9, 9);
			this.groupBox1.Size = new System.Drawing.Size(633, 469);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 4;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Controls.Add(this.lblSelectedLanguageHint, 0, 8);
			this.tableLayoutPanel1.Controls.Add(this.lblDefaultHit, 0, 7);
			this.tableLayoutPanel1.Controls.Add(this.lblDepartureControlLanguageHint, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.lblLanguage1, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.lblLanguage2, 0, 4);
			this.tableLayoutPanel1.Controls.Add(this.lblLanguage3, 0, 5);
			this.tableLayoutPanel1.Controls.Add(this.lblLanguage4, 0, 6);
			this.tableLayoutPanel1.Controls.Add(this.lblDepartureControlLanguageHint2, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.cmbLngCode1, 2, 3);
			this.tableLayoutPanel1.Controls.Add(this.cmbLngCode2, 2, 4);
			this.tableLayoutPanel1.Controls.Add(this.cmbLngCode3, 2, 5);
			this.tableLayoutPanel1.Controls.Add(this.cmbLngCode4, 2, 6);
			this.tableLayoutPanel1.Controls.Add(this.lblLanguageName, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.lblSelectedLanguage, 2, 2);
			this.tableLayoutPanel1.Controls.Add(this.txtLng1, 1, 3);
			this.tableLayoutPanel1.Controls.Add(this.txtLng2, 1, 4);
			this.tableLayoutPanel1.Controls.Add(this.txtLng3, 1, 5);
			this.tableLayoutPanel1.Controls.Add(this.txtLng4, 1, 6);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(9, 19);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 9;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(615, 441);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// lblSelectedLanguageHint
			// 
			this.lblSelectedLanguageHint.AutoSize = true;
			this.tableLayoutPanel1.SetColumnSpan(this.lblSelectedLanguageHint, 3);
			this.lblSelectedLanguageHint.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblSelectedLanguageHint.Location = new System.Drawing.Point(3, 220);
			this.lblSelectedLanguageHint.Margin = new System.Windows.Forms.Padding(3, 6, 3, 1);
			this.lblSelectedLanguageHint.Name = "lblSelectedLanguageHint";
			this.lblSelectedLanguageHint.Size = new System.Drawing.Size(490, 41);
			this.lblSelectedLanguageHint.TabIndex = 26;
			this.lblSelectedLanguageHint.Text = resources.GetString("lblSelectedLanguageHint.Text");
			// 
			// lblDefaultHit
			// 
			this.lblDefaultHit.AutoSize = true;
			this.tableLayoutPanel1.SetColumnSpan(this.lblDefaultHit, 3);
			this.lblDefaultHit.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblDefaultHit.Location = new System.Drawing.Point(3, 185);
			this.lblDefaultHit.Margin = new System.Windows.Forms.Padding(3, 12, 3, 1);
			this.lblDefaultHit.Name = "lblDefaultHit";
			this.lblDefaultHit.Size = new System.Drawing.Size(490, 28);
			this.lblDefaultHit.TabIndex = 25;
			this.lblDefaultHit.Text = "*) Die Sprache 1 fungiert als Standard-Sprache. Ist eine Frage nicht in die dem Be" +
    "nutzer (Transponder) zugewiesene Sprache übersetzt, wird stattdessen der Text au" +
    "s der Standard-Sprache verwendet.";
			// 
			// lblDepartureControlLanguageHint
			// 
			this.lblDepartureControlLanguageHint.AutoSize = true;
			this.tableLayoutPanel1.SetColumnSpan(this.lblDepartureControlLanguageHint, 4);
			this.lblDepartureControlLanguageHint.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblDepartureControlLanguageHint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDepartureControlLanguageHint.Location = new System.Drawing.Point(3, 0);
			this.lblDepartureControlLanguageHint.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
			this.lblDepartureControlLanguageHint.Name = "lblDepartureControlLanguageHint";
			this.lblDepartureControlLanguageHint.Size = new System.Drawing.Size(609, 15);
			this.lblDepartureControlLanguageHint.TabIndex = 0;
			this.lblDepartureControlLanguageHint.Text = "Die Fragen zur Abfahrtskontrolle können in bis zu 4 verschiedenen Sprachen gestel" +
    "lt werden.";
			// 
			// lblLanguage1
			// 
			this.lblLanguage1.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblLanguage1.AutoSize = true;
			this.lblLanguage1.Location = new System.Drawing.Point(3, 72);
			this.lblLanguage1.Name = "lblLanguage1";
			this.lblLanguage1.Size = new System.Drawing.Size(56, 13);
			this.lblLanguage1.TabIndex = 1;
			this.lblLanguage1.Text = "Sprache 1";
			// 
			// lblLanguage2
			// 
			this.lblLanguage2.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblLanguage2.AutoSize = true;
			this.lblLanguage2.Location = new System.Drawing.Point(3, 99);
			this.lblLanguage2.Name = "lblLanguage2";
			this.lblLanguage2.Size = new System.Drawing.Size(56, 13);
			this.lblLanguage2.TabIndex = 2;
			this.lblLanguage2.Text = "Sprache 2";
			// 
			// lblLanguage3
			// 
			this.lblLanguage3.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblLanguage3.AutoSize = true;
			this.lblLanguage3.Location = new System.Drawing.Point(3, 126);
			this.lblLanguage3.Name = "lblLanguage3";
			this.lblLanguage3.Size = new System.Drawing.Size(56, 13);
			this.lblLanguage3.TabIndex = 3;
			this.lblLanguage3.Text = "Sprache 3";
			// 
			// lblLanguage4
			// 
			this.lblLanguage4.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblLanguage4.AutoSize = true;
			this.lblLanguage4.Location = new System.Drawing.Point(3, 153);
			this.lblLanguage4.Name = "lblLanguage4";
			this.lblLanguage4.Size = new System.Drawing.Size(56, 13);
			this.lblLanguage4.TabIndex = 4;
			this.lblLanguage4.Text = "Sprache 4";
			// 
			// lblDepartureControlLanguageHint2
			// 
			this.lblDepartureControlLanguageHint2.AutoSize = true;
			this.tableLayoutPanel1.SetColumnSpan(this.lblDepartureControlLanguageHint2, 4);
			this.lblDepartureControlLanguageHint2.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblDepartureControlLanguageHint2.Location = new System.Drawing.Point(3, 16);
			this.lblDepartureControlLanguageHint2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 15);
			this.lblDepartureControlLanguageHint2.Name = "lblDepartureControlLanguageHint2";
			this.lblDepartureControlLanguageHint2.Size = new System.Drawing.Size(609, 15);
			this.lblDepartureControlLanguageHint2.TabIndex = 9;
			this.lblDepartureControlLanguageHint2.Text = "Jedem Benutzer (Transponder) kann dann eine dieser 4 Sprachen zugeordnet werden.";
			// 
			// cmbLngCode1
			// 
			this.cmbLngCode1.AutoSizeing = true;
			this.cmbLngCode1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmbLngCode1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbLngCode1.FormattingEnabled = true;
			this.cmbLngCode1.Location = new System.Drawing.Point(365, 68);
			this.cmbLngCode1.Name = "cmbLngCode1";
			this.cmbLngCode1.Size = new System.Drawing.Size(128, 21);
			this.cmbLngCode1.TabIndex = 10;
			this.cmbLngCode1.DropDown += new System.EventHandler(this.cmbLngCode_DropDown);
			this.cmbLngCode1.SelectedIndexChanged += new System.EventHandler(this.cmbLngCode_SelectedIndexChanged);
			// 
			// cmbLngCode2
			// 
			this.cmbLngCode2.AutoSizeing = true;
			this.cmbLngCode2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmbLngCode2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbLngCode2.FormattingEnabled = true;
			this.cmbLngCode2.Location = new System.Drawing.Point(365, 95);
			this.cmbLngCode2.Name = "cmbLngCode2";
			this.cmbLngCode2.Size = new System.Drawing.Size(128, 21);
			this.cmbLngCode2.TabIndex = 11;
			this.cmbLngCode2.SelectedIndexChanged += new System.EventHandler(this.cmbLngCode_SelectedIndexChanged);
			// 
			// cmbLngCode3
			// 
			this.cmbLngCode3.AutoSizeing = true;
			this.cmbLngCode3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmbLngCode3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbLngCode3.FormattingEnabled = true;
			this.cmbLngCode3.Location = new System.Drawing.Point(365, 122);
			this.cmbLngCode3.Name = "cmbLngCode3";
			this.cmbLngCode3.Size = new System.Drawing.Size(128, 21);
			this.cmbLngCode3.TabIndex = 12;
			this.cmbLngCode3.SelectedIndexChanged += new System.EventHandler(this.cmbLngCode_SelectedIndexChanged);
			// 
			// cmbLngCode4
			// 
			this.cmbLngCode4.AutoSizeing = true;
			this.cmbLngCode4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmbLngCode4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbLngCode4.FormattingEnabled = true;
			this.cmbLngCode4.Location = new System.Drawing.Point(365, 149);
			this.cmbLngCode4.Name = "cmbLngCode4";
			this.cmbLngCode4.Size = new System.Drawing.Size(128, 21);
			this.cmbLngCode4.TabIndex = 13;
			this.cmbLngCode4.SelectedIndexChanged += new System.EventHandler(this.cmbLngCode_SelectedIndexChanged);
			// 
			// lblLanguageName
			// 
			this.lblLanguageName.AutoSize = true;
			this.lblLanguageName.Location = new System.Drawing.Point(65, 49);
			this.lblLanguageName.Margin = new System.Windows.Forms.Padding(3);
			this.lblLanguageName.Name = "lblLanguageName";
			this.lblLanguageName.Size = new System.Drawing.Size(94, 13);
			this.lblLanguageName.TabIndex = 14;
			this.lblLanguageName.Text = "Angezeigter Name";
			// 
			// lblSelectedLanguage
			// 
			this.lblSelectedLanguage.AutoSize = true;
			this.lblSelectedLanguage.Location = new System.Drawing.Point(365, 49);
			this.lblSelectedLanguage.Margin = new System.Windows.Forms.Padding(3);
			this.lblSelectedLanguage.Name = "lblSelectedLanguage";
			this.lblSelectedLanguage.Size = new System.Drawing.Size(114, 13);
			this.lblSelectedLanguage.TabIndex = 15;
			this.lblSelectedLanguage.Text = "Zugewiesene Sprache";
			// 
			// txtLng1
			// 
			this.txtLng1.BackColor = System.Drawing.SystemColors.Window;
			this.txtLng1.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
			this.txtLng1.BackColorNormal = System.Drawing.SystemColors.Window;
			this.txtLng1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtLng1.Location = new System.Drawing.Point(65, 68);
			this.txtLng1.Name = "txtLng1";
			this.txtLng1.Size = new System.Drawing.Size(294, 20);
			this.txtLng1.TabIndex = 20;
			this.txtLng1.EditEnd += new System.ComponentModel.CancelEventHandler(this.txtLng_EditEnd);
			// 
			// txtLng2
			// 
			this.txtLng2.BackColor = System.Drawing.SystemColors.Window;
			this.txtLng2.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
			this.txtLng2.BackColorNormal = System.Drawing.SystemColors.Window;
			this.txtLng2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtLng2.Location = new System.Drawing.Point(65, 95);
			this.txtLng2.Name = "txtLng2";
			this.txtLng2.Size = new System.Drawing.Size(294, 20);
			this.txtLng2.TabIndex = 21;
			this.txtLng2.EditEnd += new System.ComponentModel.CancelEventHandler(this.txtLng_EditEnd);
			// 
			// txtLng3
			// 
			this.txtLng3.BackColor = System.Drawing.SystemColors.Window;
			this.txtLng3.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
			this.txtLng3.BackColorNormal = System.Drawing.SystemColors.Window;
			this.txtLng3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtLng3.Location = new System.Drawing.Point(65, 122);
			this.txtLng3.Name = "txtLng3";
			this.txtLng3.Size = new System.Drawing.Size(294, 20);
			this.txtLng3.TabIndex = 22;
			this.txtLng3.EditEnd += new System.ComponentModel.CancelEventHandler(this.txtLng_EditEnd);
			// 
			// txtLng4
			// 
			this.txtLng4.BackColor = System.Drawing.SystemColors.Window;
			this.txtLng4.BackColorHighlite = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
			this.txtLng4.BackColorNormal = System.Drawing.SystemColors.Window;
			this.txtLng4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtLng4.Location = new System.Drawing.Point(65, 149);
			this.txtLng4.Name = "txtLng4";
			this.txtLng4.Size = new System.Drawing.Size(294, 20);
			this.txtLng4.TabIndex = 23;
			this.txtLng4.EditEnd += new System.ComponentModel.CancelEventHandler(this.txtLng_EditEnd);
			// 
			// ctrlDbConfigDepartureControlLanguages
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBox1);
			this.Name = "ctrlDbConfigDepartureControlLanguages";
			this.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.Size = new System.Drawing.Size(639, 472);
			this.groupBox1.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
