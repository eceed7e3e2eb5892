/*
 * Builds a grid of alarm-profile rows at run time and keeps them in step with the selected
 * modules. Derived pages add rows from the virtual Init through AddLine and AddSeparator; each
 * line holds a label, a tree combo of profiles and a "..." button in columns 0 to 2. The lines
 * dictionary maps each grid row to its profile sort and field name, and links building, loading
 * and showing values. Init(Database, softwareUser) builds the layout, translates, lets Init add
 * rows, then calls RefreshData, which updates rights, fills the combos and sets their selections.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MEKM3;
using ValsaRa;
using MekmTranslator;
using System.Data;
using System.Drawing;

namespace MEKM3
{
	public partial class ctrlModulAlarmProfilePage : InitTransModul
	{
		/// <summary>
		/// Pairs the sort used to filter UI_AlarmProfiles with the field name used for control
		/// names, the translation key and the SelectedModulRows.AlarmProfile lookup.
		/// </summary>
		protected struct AlarmProfileType
		{
			public AlarmProfileSort alarmProfileSort;
			public string fieldName;

			public AlarmProfileType(AlarmProfileSort alarmProfileSort, string fieldName)
			{
				this.alarmProfileSort = alarmProfileSort;
				this.fieldName = fieldName;
			}
		}

		bool mayViewAlarmProfiles = true;
		SoftwareUser actualSoftwareUser;
		/// <summary>
		/// Keyed by the grid row that AddLine returns; rows only grow, so each key is new when
		/// added.
		/// </summary>
		protected Dictionary<int, ctrlModulAlarmProfilePage.AlarmProfileType> lines = new Dictionary<int, ctrlModulAlarmProfilePage.AlarmProfileType>();
		/// <summary>
		/// Starts at 10 and grows by two per AddLine, for the label and the combo; every button
		/// gets the fixed value 186.
		/// </summary>
		int tabIndex = 10;

		/// <summary>
		/// Outside design mode and pre-translation the constructor builds nothing, and the layout
		/// waits for Init(Database, softwareUser).
		/// </summary>
		public ctrlModulAlarmProfilePage()
		{
			if (MekmLanguages.PreTranslateAll || IsDesignMode)
			{
				InitializeComponent();
				Init();
				if (MekmLanguages.PreTranslateAll)
					Translate();
			}
		}

		protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
		{
			InitializeComponent();
			Translate();
			Init();
			RefreshData(softwareUser, true);
		}

		/// <summary>
		/// Hook for derived pages to add their lines; it runs after InitializeComponent, so rows
		/// follow the designer's header row 0.
		/// </summary>
		protected virtual void Init()
		{
		}

		protected override void PreTranslate()
		{

		}

		/// <summary>
		/// The new 5-pixel row holds a 1-pixel panel spanning all three columns; with Dock Fill and
		/// 2-pixel top and bottom margins it is drawn as a 5 - 4 = 1 pixel line.
		/// </summary>
		public void AddSeparator()
		{
			int row = tableLayoutPanel1.RowCount;
			tableLayoutPanel1.RowCount++;
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));

			Panel p = new Panel();
			p.Height = 1;
			p.Width = 1;
			p.Margin = new Padding(0, 2, 0, 2);
			p.BackColor = System.Drawing.SystemColors.ControlDark;
			this.tableLayoutPanel1.Controls.Add(p, 0, row);
			this.tableLayoutPanel1.SetColumnSpan(p, 3);
			p.Dock = DockStyle.Fill;
		}

		/// <summary>
		/// Appends at index RowCount, so the first call after the designer's header row returns 1;
		/// an icon height of 16 gives a row height of 28.
		/// </summary>
		protected int AddLine(string name, AlarmProfileType alarmProfileType)
		{

			int row = tableLayoutPanel1.RowCount;
			tableLayoutPanel1.RowCount++;
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, MekmUserSettings.UserSettings.IconHeight + 12));
			Label l = new Label();
			l.Name = "label" + alarmProfileType.fieldName;
			l.Anchor = AnchorStyles.Left;
			// Every sort is translated under "Label" plus the field name.
			l.Text = Translate("Label" + alarmProfileType.fieldName, name);
			l.AutoSize = true;
			l.TabIndex = tabIndex++;
			this.tableLayoutPanel1.Controls.Add(l, 0, row);

			ctrlTreeCombo c = new ctrlTreeCombo();
			c.AllowGuidEmpty = false;
			c.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			c.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			c.ElementIDName = "AlarmProfileID";
			c.ElementParentName = "ParentGroup";
			c.ExpandAll = false;
			c.FormattingEnabled = true;
			c.GroupIDName = "GroupID";
			c.GroupScopesOnly = false;
			c.ImageList = null;
			c.Location = new System.Drawing.Point(211, 777);
			c.Name = "tcmb" + alarmProfileType.fieldName;
			c.RootIcon = "94a49ed4-a9ff-4b29-ae42-ed7e0d0ff632";
			c.RootName = "Module";
			c.Scopes = null;
			c.SelectedID = new Guid("00000000-0000-0000-0000-000000000000");
			c.ShowRoot = false;
			c.Size = new System.Drawing.Size(75, 21);
			// Replaces the null ImageList set above; it stays null when Database or its Icons is
			// null.
			c.ImageList = Database?.Icons?.iListIcons;
			c.ItemHeight = MekmUserSettings.UserSettings.IconHeight + 2;
			c.Dock = DockStyle.Fill;
			c.TabIndex = tabIndex++;
			c.SelectedIDChanged += new System.EventHandler(this.tcmbAlarmProfile_SelectedIDChanged);
			this.tableLayoutPanel1.Controls.Add(c, 1, row);


			Button b = new Button();
			b.AutoSize = true;
			b.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			b.Location = new System.Drawing.Point(792, 977);
			b.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
			b.Name = "btn" + alarmProfileType.fieldName;
			b.Size = new System.Drawing.Size(26, 14);
			b.TabIndex = 186;
			b.Text = "...";
			b.UseVisualStyleBackColor = true;
			b.Dock = DockStyle.Fill;
			b.Click += new System.EventHandler(this.btnViewAlarmProfile_Click);
			this.tableLayoutPanel1.Controls.Add(b, 2, row);

			// Registers the row so the loading and refresh loops can find the combo at column 1 of
			// this row.
			lines.Add(row, alarmProfileType);

			return row;
		}

		/// <summary>
		/// Asks only when more than one module is selected, e.g. with 3 modules the text names the
		/// property and the count 3; with none or one it returns true at once.
		/// </summary>
		bool SecurityCheck(string Property)
		{
			if (SelectedModulRows == null || SelectedModulRows.Count <= 1)
				return true;
			if (MessageBox.Show(this,
				string.Format(Translate("SecurityCheck", "Soll das Alarmprofil '{0}'\nfür {1} Module verändert werden?"), Property, SelectedModulRows.Count),
				"Mobile Easykey Manager", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
				return true;
			else
				return false;
		}

		private void btnViewAlarmProfile_Click(object sender, EventArgs e)
		{
			Button b = sender as Button;

			if (b != null)
			{
				// The button's row locates the combo in column 1 of the same row.
				int row = tableLayoutPanel1.GetRow(b);

				ctrlTreeCombo c = tableLayoutPanel1.GetControlFromPosition(1, row) as ctrlTreeCombo;

				// The locked and different-settings markers are not real profiles, so the jump
				// goes to the profile tree with Guid.Empty instead.
				if (c.SelectedID == MekmGuids.GuidLockedIcon || c.SelectedID == MekmGuids.GuidDifferentSettings)
				{
					Main.Goto(ctrlMain.MainTrees.AlarmProfiles, Guid.Empty, ctrlMain.SubTabs.Properties);
					return;
				}
				Main.Goto(ctrlMain.MainTrees.AlarmProfiles, c.SelectedID, ctrlMain.SubTabs.Properties);
			}
		}

		/// <summary>
		/// Lädt die Alarmprofil-Icmbs
		/// </summary>
		private void LoadIcmbAlarmProfiles()
		{
			DataRow[] r = null;

			// Every combo shares the group table; only the profile rows depend on the sort.
			DataTable dtAlarmGroups = Database.dsMekm3.UI_AlarmProfileGroups;
			AlarmProfileSort? alarmProfileSortActualy = null;
			foreach (KeyValuePair<int, ctrlModulAlarmProfilePage.AlarmProfileType> entry in lines)
			{
				// The query runs only when the sort differs from the entry visited before, so
				// consecutive entries of one sort reuse one result.
				if (entry.Value.alarmProfileSort != alarmProfileSortActualy)
				{
					// The enum is cast to its integer value for the DataTable filter expression.
					r = Database.dsMekm3.UI_AlarmProfiles.Select("AlarmSort = " + ((int)entry.Value.alarmProfileSort).ToString());
					alarmProfileSortActualy = entry.Value.alarmProfileSort;
				}

				(tableLayoutPanel1.GetControlFromPosition(1, entry.Key) as ctrlTreeCombo).LoadData(
					dtAlarmGroups.Rows, r, true,
					"<< " + CommonTranslations.NoAlarmProfile + " >>", true,
					string.Format(CommonTranslations.NewAlarmProfile, TranslateEnum(entry.Value.alarmProfileSort)),
					actualSoftwareUser, SoftwareUser.ScopeRightNames.AlarmProfilesEdit,
					SoftwareUser.ScopeRightNames.AlarmProfilesAdd
				);
			}
		}

		#region RefreshData und SelectionChanged
		/// <summary>
		/// True while RefreshData() writes selections; a nested RefreshData(softwareUser, ...) then
		/// updates rights but loads nothing.
		/// </summary>
		private bool Updating;
		public override void RefreshData(SoftwareUser softwareUser, Boolean ForceReload)
		{
			// An inactive page is neither updated nor loaded.
			if (!Activated) return;
			SetSoftwareRights(softwareUser);
			if (Updating) return;

			LoadIcmbAlarmProfiles();
			RefreshData();
		}

		private void RefreshData()
		{
			Updating = true;
			try
			{
				BackColor = Color.Empty;

				// With nothing selected every combo is cleared and the whole grid disabled.
				if (SelectedModulRows == null || SelectedModulRows.Count == 0)
				{
					for (int i = 0; i < tableLayoutPanel1.RowCount; i++)
					{
						ctrlTreeCombo c= tableLayoutPanel1.GetControlFromPosition(1, i) as ctrlTreeCombo;
						if (c !=null )
							c.SelectedID = Guid.Empty;
					}
					tableLayoutPanel1.Enabled = false;
					return;
				}
				// Several selected modules are marked by a Moccasin background.
				if (SelectedModulRows.Count > 1)
					BackColor = Color.Moccasin;
				else
					BackColor = Color.Empty;

				tableLayoutPanel1.Enabled = true;

				// Enabling runs before the scopes and values are set, so NoEasyKey, Different and EasyKeyOffline
				// rows stay disabled.
				EnableProperties(SelectedModulRows.GetModulTypes(), (DriveTypes)SelectedModulRows.DriveType);

				// Every row is visited; rows without a tree combo in column 1, such as separators,
				// are skipped.
				for (int i = 0; i < tableLayoutPanel1.RowCount; i++)
				{
					ctrlTreeCombo c = tableLayoutPanel1.GetControlFromPosition(1, i) as ctrlTreeCombo;
					if (c != null)
						c.Scopes = SelectedModulRows.Scopes;
				}

				foreach (KeyValuePair<int, ctrlModulAlarmProfilePage.AlarmProfileType> entry in lines)
				{
					ctrlTreeCombo c = tableLayoutPanel1.GetControlFromPosition(1, entry.Key) as ctrlTreeCombo;
					// The field name selects this line's value in the selected rows' alarm
					// profile.
					SetAlarmProfile(c, SelectedModulRows.AlarmProfile[entry.Value.fieldName]);
				}
			}
			finally
			{
				Updating = false;
			}
		}



		/// <summary>
		/// Separator rows hold a Panel in column 0, which the Label cast skips.
		/// </summary>
		protected void EnableAll(bool enable)
		{
			for (int i = 0; i < tableLayoutPanel1.RowCount; i++)
			{
				Label c = tableLayoutPanel1.GetControlFromPosition(0, i) as Label;
				if (c != null)
					c.Enabled = enable;
				ctrlTreeCombo c1 = tableLayoutPanel1.GetControlFromPosition(1, i) as ctrlTreeCombo;
				if (c1 != null)
					c1.Enabled = enable;
				Button c2 = tableLayoutPanel1.GetControlFromPosition(2, i) as Button;
				if (c2 != null)
					c2.Enabled = enable;
			}
		}

		/// <summary>
		/// Returns false only for NoEasyKey. Different and EasyKeyOffline are disabled too, but still return true.
		/// NoEasyKey wins when types are mixed.
		/// </summary>
		protected virtual bool EnableProperties(List<ModulTypes> modultypes, DriveTypes driveType)
		{
			if (modultypes.Contains(ModulTypes.NoEasyKey) 
				)
			{
				EnableAll(false);
				return false;
			}
			if (modultypes.Contains(ModulTypes.Different)
                || modultypes.Contains(ModulTypes.EasyKeyOffline))
			{
				EnableAll(false);
				return true;
			}
			EnableAll(true);
			return true;
		}

		/// <summary>
		/// Scopes seen at the last rights evaluation, compared by ActualScopesEqual.
		/// </summary>
		List<Guid> actualScopes = new List<Guid>();

		/// <summary>
		/// Compares as sets by count and membership, so {A, B} and {B, A} count as equal.
		/// </summary>
		private bool ActualScopesEqual()
		{
			if (SelectedModulRows.Scopes.Count != actualScopes.Count) return false;
			foreach (Guid g in SelectedModulRows.Scopes)
			{
				if (!actualScopes.Contains(g)) return false;
			}
			return true;
		}

		private void SetSoftwareRights(SoftwareUser softwareUser)
		{
			if (!Activated)
				return;

			// Rights are recomputed only when the user object or the selection's scopes changed.
			if (actualSoftwareUser == softwareUser && ActualScopesEqual())
				return;

			actualSoftwareUser = softwareUser;
			actualScopes.Clear();
			actualScopes.AddRange(SelectedModulRows.Scopes);

			// No user or an admin user may always open profiles; others need the edit right in
			// every selected scope.
			if (softwareUser == null || softwareUser.IsAdmin)
			{
				mayViewAlarmProfiles = true;
			}
			else
			{
				mayViewAlarmProfiles = actualSoftwareUser.HasScopeRightForAllScopes(
					SoftwareUser.ScopeRightNames.AlarmProfilesEdit, SelectedModulRows.Scopes);
			}

			// Only the buttons follow this right; labels and combos keep their state.
			for (int i = 0; i < tableLayoutPanel1.RowCount; i++)
			{
				Button b = tableLayoutPanel1.GetControlFromPosition(2, i) as Button;
				if ( b != null) 
					b.Enabled = mayViewAlarmProfiles;
			}
		}
		#endregion
	}
}
