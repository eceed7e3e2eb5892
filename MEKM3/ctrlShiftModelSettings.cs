/*
 * Shows and edits up to four shifts of the selected shift model, writing each edit straight into
 * that shift's row in the shared dataset and flagging it with SetChanged. Init builds and
 * configures the controls. RefreshData sets the count combo from the stored rows, and
 * RefreshSettings loads the rows into the shifts array and binds each table row to its shift. The
 * handlers find their shift from the last digit of the control name and write to that row. Time
 * and break edits first call DeleteShiftData, which can refuse and put the control back. The
 * Updating flag keeps programmatic filling apart from user edits, and IsOverlapping and
 * IsNightShiftNotLast drive the two warning panels.
 */
using System;
using static MEKM3.MekmUserSettings;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MekmTranslator;
using MEKM3;
using MEKM3;
using ValsaRa;
using NorbeVex;
using IxleRia.SolreLin;
using IxleRia.RwImageCombos;

namespace MEKM3
{
	/// <summary>
	/// Settings panel for the up to four shifts of the selected shift model. Times are quarter-hour
	/// numbers, 96 per day.
	/// </summary>
	public class ctrlShiftModelSettings : InitTransProfile
	{
		/// <summary>
		/// Set while controls are filled from data or resynced, so change handlers ignore the
		/// events this causes.
		/// </summary>
		private bool Updating = false;
        /// <summary>
        /// Set by RefreshData(SoftwareUser, bool) and passed to every holiday combo in
        /// RefreshSettings; it stays null until that override has been called once.
        /// </summary>
        private ValsaRa.SoftwareUser actualSoftwareUser;
        /// <summary>
        /// One row per shift number, index 0 to 3, null where the model has fewer shifts. Filled by
        /// RefreshSettings and edited in place by the handlers.
        /// </summary>
        private DataSetMekm3.ShiftRow[] shifts = new DataSetMekm3.ShiftRow[4];

		/// <summary>
		/// Controls are built here only for pretranslation or the designer; otherwise Init builds
		/// them.
		/// </summary>
		public ctrlShiftModelSettings()
		{
			// In a normal run no control exists after this constructor, so Init must run before
			// RefreshData or any handler touches a control field.
			if (MekmLanguages.PreTranslateAll || IsDesignMode)
			{
				InitializeComponent();
				if (MekmLanguages.PreTranslateAll) Translate();
			}
		}

        /// <summary>
        /// Builds the controls, then applies values known only at run time (icon size, translated
        /// texts, database icons) while layout is suspended, and calls base.Init only once
        /// everything is in place.
        /// </summary>
        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
			InitializeComponent();
			Translate();
            // Layout and picture initialisation are suspended so that the many property changes
            // below end in one layout pass at the end of Init.
            tableShift.SuspendLayout(); ((ISupportInitialize)picShiftModel).BeginInit(); ((ISupportInitialize)picShift1).BeginInit();
			((ISupportInitialize)picShift2).BeginInit(); ((ISupportInitialize)picShift3).BeginInit(); ((ISupportInitialize)picShift4).BeginInit();
			grpShiftSettings.SuspendLayout(); SuspendLayout();

			// The images go in as Shift1 to Shift4, so image index n - 1 is the icon for a model
			// with n shifts. The count combo items below rely on this order.
			iListShiftModelTypes.ImageSize = MekmUserSettings.UserSettings.IconSize;
			iListShiftModelTypes.Images.Add(RessourceIcons.Shift1);
			iListShiftModelTypes.Images.Add(RessourceIcons.Shift2);
			iListShiftModelTypes.Images.Add(RessourceIcons.Shift3);
			iListShiftModelTypes.Images.Add(RessourceIcons.Shift4);

            // Holds the widest model-name width measured so far. It starts at 0 and is raised by
            // each of the four measurements.
            int imageDimension = 0;
			// The combo width fits the widest translated model name plus icon, borders, scroll bar
			// and 8 pixels.
			int textDimension = TextRenderer.MeasureText("  " + CommonTranslations.ShiftModel1, icmbShiftCount.Font).Width;
            if (textDimension > imageDimension) imageDimension = textDimension;
			textDimension = TextRenderer.MeasureText("  " + CommonTranslations.ShiftModel2, icmbShiftCount.Font).Width;
            if (textDimension > imageDimension) imageDimension = textDimension;
			textDimension = TextRenderer.MeasureText("  " + CommonTranslations.ShiftModel3, icmbShiftCount.Font).Width;
            if (textDimension > imageDimension) imageDimension = textDimension;
			textDimension = TextRenderer.MeasureText("  " + CommonTranslations.ShiftModel4, icmbShiftCount.Font).Width;
            if (textDimension > imageDimension) imageDimension = textDimension;
            // Items are two pixels taller than the configured icon height.
            icmbShiftCount.ItemHeight = MekmUserSettings.UserSettings.IconHeight + 2;
            // The icon part of the width uses IconHeight, so the icon is treated as square.
            icmbShiftCount.Width = MekmUserSettings.UserSettings.IconHeight + SystemInformation.BorderSize.Width * 2 + SystemInformation.VerticalScrollBarWidth + 8 + imageDimension;
            icmbShiftCount.ImageList = iListShiftModelTypes;
            // The item key is the shift count and the image index is count minus one, matching
            // SelectedIndex = count - 1.
            icmbShiftCount.Items.Add(1, " " + CommonTranslations.ShiftModel1, 0);
            icmbShiftCount.Items.Add(2, " " + CommonTranslations.ShiftModel2, 1);
            icmbShiftCount.Items.Add(3, " " + CommonTranslations.ShiftModel3, 2);
            icmbShiftCount.Items.Add(4, " " + CommonTranslations.ShiftModel4, 3);

            // These run-time bitmaps replace the resource images assigned in InitializeComponent.
            picShiftModel.Image = ToolIcons.ShiftModel.ToBitmap();
            picShift1.Image = RessourceIcons.Shift1.ToBitmap();
            picShift2.Image = RessourceIcons.Shift2.ToBitmap();
            picShift3.Image = RessourceIcons.Shift3.ToBitmap();
            picShift4.Image = RessourceIcons.Shift4.ToBitmap();
           

            // Builds 96 entries from " 00:00 " to " 23:45 " in quarter-hour steps. The list index
            // is the quarter number stored in StartTimeQ and EndTimeQ, so order and count must
            // stay as they are.
            string[] QuarterString = new string[] { ":00 ", ":15 ", ":30 ", ":45 " };
            // c counts from 0 to 95 across both loops. For example, i = 6 and j = 2 give c = 6 * 4
            // + 2 = 26 and the text " 06:30 ".
            string[] QuarterStringList = new string[24 * 4]; int c = 0;
            for (int i = 0; i < 24; i++)
                for (int j = 0; j < 4; j++)
                    QuarterStringList[c++] = " " + i.ToString("00") + QuarterString[j];
            // All eight start and end lists get the same 96 strings, so a stored quarter maps to
            // the same SelectedIndex in every row.
            lstStart1.ItemsAdd(QuarterStringList);
            lstEnd1.ItemsAdd(QuarterStringList);
            lstStart2.ItemsAdd(QuarterStringList);
            lstEnd2.ItemsAdd(QuarterStringList);
            lstStart3.ItemsAdd(QuarterStringList);
            lstEnd3.ItemsAdd(QuarterStringList);
            lstStart4.ItemsAdd(QuarterStringList);
            lstEnd4.ItemsAdd(QuarterStringList);

			// The holiday combos draw their items with the database icon list, two pixels taller
			// than an icon.
			tvcmbHolidays1.ItemHeight = UserSettings.IconHeight + 2;
			tvcmbHolidays1.ImageList = Database.Icons.iListIcons;
			tvcmbHolidays2.ItemHeight = UserSettings.IconHeight + 2;
			tvcmbHolidays2.ImageList = Database.Icons.iListIcons;
			tvcmbHolidays3.ItemHeight = UserSettings.IconHeight + 2;
			tvcmbHolidays3.ImageList = Database.Icons.iListIcons;
			tvcmbHolidays4.ItemHeight = UserSettings.IconHeight + 2;
			tvcmbHolidays4.ImageList = Database.Icons.iListIcons;
			// These settings replace the designer values (GroupID and empty element names). The
			// combos group by the ScopeID column, show scope groups only, and link elements
			// through the ID and ParentScope columns.
			tvcmbHolidays1.GroupIDName = "ScopeID";
			tvcmbHolidays1.GroupScopesOnly = true;
			tvcmbHolidays1.ElementIDName = "ID";
			tvcmbHolidays1.ElementParentName = "ParentScope"; 
			tvcmbHolidays2.GroupIDName = "ScopeID";
			tvcmbHolidays2.GroupScopesOnly = true;
			tvcmbHolidays2.ElementIDName = "ID";
			tvcmbHolidays2.ElementParentName = "ParentScope"; 
			tvcmbHolidays3.GroupIDName = "ScopeID";
			tvcmbHolidays3.GroupScopesOnly = true;
			tvcmbHolidays3.ElementIDName = "ID";
			tvcmbHolidays3.ElementParentName = "ParentScope"; 
			tvcmbHolidays4.GroupIDName = "ScopeID";
			tvcmbHolidays4.GroupScopesOnly = true;
			tvcmbHolidays4.ElementIDName = "ID";
			tvcmbHolidays4.ElementParentName = "ParentScope"; 
			// With icons taller than 16 pixels, Top is added to the designer's left-right
			// anchoring of the holiday combos.
			if (UserSettings.IconHeight > 16)
			{
				tvcmbHolidays1.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
				tvcmbHolidays2.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
				tvcmbHolidays3.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
				tvcmbHolidays4.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
			}

			// Each shift row gets the same goto icon. Its click opens that row's holiday list.
			btnGoto1.Image = ToolIcons.HolidayListGoto.ToBitmap();
			btnGoto2.Image = ToolIcons.HolidayListGoto.ToBitmap();
			btnGoto3.Image = ToolIcons.HolidayListGoto.ToBitmap();
			btnGoto4.Image = ToolIcons.HolidayListGoto.ToBitmap();

			// Layout resumes in the reverse order of the suspension above, with a single
			// PerformLayout per container.
			tableShift.ResumeLayout(false); tableShift.PerformLayout();
			((ISupportInitialize)picShiftModel).EndInit(); ((ISupportInitialize)picShift1).EndInit();
			((ISupportInitialize)picShift2).EndInit(); ((ISupportInitialize)picShift3).EndInit(); ((ISupportInitialize)picShift4).EndInit();
			grpShiftSettings.ResumeLayout(false); grpShiftSettings.PerformLayout();
			ResumeLayout(false); PerformLayout();
            // base.Init runs only after every control has been built and configured.
            base.Init(Database, softwareUser);
			// The scroll size is taken from the laid-out panel before it is docked to the top.
			panel1.AutoScrollMinSize = tableLayoutPanel2.Size;
			tableLayoutPanel2.Dock = DockStyle.Top;
		}

        protected override void InitDispose()
        {
            base.InitDispose();
        }

        public override void RefreshData(SoftwareUser softwareUser, bool ForceReload)
        {
            // Kept for the read and create rights used when holiday lists are loaded.
            actualSoftwareUser = softwareUser;
            RefreshData();
        }

        /// <summary>
        /// Resyncs the count combo with the stored rows and rebinds all four shift rows for the
        /// current model. It does nothing while the page is inactive or already filling.
        /// </summary>
        public void RefreshData()
		{
			// Ignores calls made while controls are being filled.
			if (Updating)
			{
				return;
			}
			if (!Activated)
			{
				return;
			}
			Updating = true;
			try
			{
				// Marks the start time. The elapsed time of the refresh is written to the console
				// below.
				TimeSpan speedometer = new TimeSpan(DateTime.Now.Ticks);

				// With no model selected nothing is rebound, and the controls keep whatever they
				// showed before.
				if (SelectedShiftModelRow != null)
				{
					// The combo index is the shift count minus one, capped at four rows; with no
					// rows it becomes -1. Updating is set, so the change handler does not add or
					// delete shifts here.
					int iCount = Database.dsMekm3.Shift.Select("ShiftModelID='" + SelectedShiftModelRow.ID.ToString() + "'").Length;
					if (iCount > 4) iCount = 4;
					icmbShiftCount.SelectedIndex = iCount - 1;
					RefreshSettings();
				}

				System.Console.WriteLine("Refresh = " + new TimeSpan(DateTime.Now.Ticks - speedometer.Ticks).ToString());
			}
			finally
			{
				Updating = false;
			}
			// These two are enabled on every call that passes both guards, whether or not a model
			// is selected.
			lblName.Enabled = true;
			txtName1.Enabled = true;
		}

		/// <summary>
		/// Looks up the four shift rows, then shows and fills a table row for each one present and
		/// hides the row of each one missing. Both callers set Updating first, so the assignments
		/// here do not reach the change handlers.
		/// </summary>
		private void RefreshSettings()
		{
			tableShift.SuspendLayout();
			grpShiftSettings.SuspendLayout();
			SuspendLayout();

			// Each lookup uses the model ID plus a fixed shift-number GUID, so shifts[i] is always
			// shift number i + 1 or null, never just the i-th row found.
			shifts[0] = Database.dsMekm3.Shift.FindByShiftModelIDNr(SelectedShiftModelRow.ID, MekmGuids.GuidShiftNr1);
			shifts[1] = Database.dsMekm3.Shift.FindByShiftModelIDNr(SelectedShiftModelRow.ID, MekmGuids.GuidShiftNr2);
			shifts[2] = Database.dsMekm3.Shift.FindByShiftModelIDNr(SelectedShiftModelRow.ID, MekmGuids.GuidShiftNr3);
			shifts[3] = Database.dsMekm3.Shift.FindByShiftModelIDNr(SelectedShiftModelRow.ID, MekmGuids.GuidShiftNr4);
			for (int i = 0; i < 4; i++)
			{
				int index = 0;
				// Controls are found by table position, so this relies on the designer column
				// order: 0 picture, 1 name, 2 start, 3 end, 4 duration, 5 break, 6 to 12 Monday to
				// Sunday, 13 holiday list, 14 goto button. Row 0 holds the headers, hence i + 1.
				PictureBox picShift = tableShift.GetControlFromPosition(index++, i + 1) as PictureBox;
				RwTextBox txtName = tableShift.GetControlFromPosition(index++, i + 1) as RwTextBox;
				ctrlDropDownAutoSize lstStart = tableShift.GetControlFromPosition(index++, i + 1) as ctrlDropDownAutoSize;
				ctrlDropDownAutoSize lstEnd = tableShift.GetControlFromPosition(index++, i + 1) as ctrlDropDownAutoSize;
				Label lblDuration = tableShift.GetControlFromPosition(index++, i + 1) as Label;
				RwNumericUpDown numPause = tableShift.GetControlFromPosition(index++, i + 1) as RwNumericUpDown;
				CheckBox chkMonday = tableShift.GetControlFromPosition(index++, i + 1) as CheckBox;
				CheckBox chkTuesday = tableShift.GetControlFromPosition(index++, i + 1) as CheckBox;
				CheckBox chkWednesday = tableShift.GetControlFromPosition(index++, i + 1) as CheckBox;
				CheckBox chkThuresday = tableShift.GetControlFromPosition(index++, i + 1) as CheckBox;
				CheckBox chkFriday = tableShift.GetControlFromPosition(index++, i + 1) as CheckBox;
				CheckBox chkSaturday = tableShift.GetControlFromPosition(index++, i + 1) as CheckBox;
				CheckBox chkSunday = tableShift.GetControlFromPosition(index++, i + 1) as CheckBox;
                ctrlTreeCombo tvHolidays = tableShift.GetControlFromPosition(index++, i + 1) as ctrlTreeCombo;
				Button btnGoto = tableShift.GetControlFromPosition(index++, i + 1) as Button;
                
                // Missing shifts hide their whole row.
                if (shifts[i] == null)
                {
					picShift.Visible = false;
					txtName.Visible = false;
					lstStart.Visible = false;
					lstEnd.Visible = false;
					lblDuration.Visible = false;
					numPause.Visible = false;
					chkMonday.Visible = false;
					chkTuesday.Visible = false;
					chkWednesday.Visible = false;
					chkThuresday.Visible = false;
					chkFriday.Visible = false;
					chkSaturday.Visible = false;
					chkSunday.Visible = false;
					tvHolidays.Visible = false;
					btnGoto.Visible = false;
				}
				else
				{
					txtName.Text = shifts[i].Name;
					// StartTimeQ must lie in 0 to 95; a larger value is outside the 96 list
					// entries and SelectedIndex throws ArgumentOutOfRangeException.
					lstStart.SelectedIndex = shifts[i].StartTimeQ;
					// The end can be stored as 96 or more for shifts past midnight; the list only
					// has 96 entries.
					lstEnd.SelectedIndex = shifts[i].EndTimeQ % 96;
					// GetDuration also sets the break control's maximum. It therefore runs before
					// the stored break is clamped into range on the next line.
					lblDuration.Text = GetDuration(i);
					numPause.SaveSetValueBetweenMinMax(shifts[i].PauseTime);
					chkMonday.Checked = shifts[i].Monday;
					chkTuesday.Checked = shifts[i].Tuesday;
					chkWednesday.Checked = shifts[i].Wednesday;
					chkThuresday.Checked = shifts[i].Thursday;
					chkFriday.Checked = shifts[i].Friday;
					chkSaturday.Checked = shifts[i].Saturday;
					chkSunday.Checked = shifts[i].Sunday;
					// The holiday lists are reloaded before each present shift's combo is filled.
					// LoadData gets the shift scopes, the holiday list rows, the texts for the
					// no-list and new-list entries, and the user with the view and add right
					// names.
					Database.FillUITable(Mekm3DataSet.UITables.HolidayList);
					tvHolidays.LoadData(Database.dsMekm3.ScopesReadonly.Select("IsShiftScope='true'"), Database.dsMekm3.HolidayList.Rows,
						true, "<< " + CommonTranslations.NoHolidayList + " >>", true, CommonTranslations.NewHollidayList, actualSoftwareUser, SoftwareUser.ScopeRightNames.ShiftModelsView, SoftwareUser.ScopeRightNames.ShiftModelsAdd);
					// If setting the scope or the stored list throws, the combo shows no list.
					try
					{
						List<Guid> ScopeIds = new List<Guid>();
                        // The combo is limited to the single scope that holds the shift model.
                        ScopeIds.Add(SelectedShiftModelRow.ParentScope);
                        tvHolidays.Scopes = ScopeIds;
						tvHolidays.SelectedID = shifts[i].HolidayList;
					}
					catch (Exception)
					{
						tvHolidays.SelectedID = Guid.Empty;
					}
					// The row is shown again, in case an earlier model with fewer shifts left it
					// hidden.
					picShift.Visible = true;
					txtName.Visible = true;
					lstStart.Visible = true;
					lstEnd.Visible = true;
					lblDuration.Visible = true;
					numPause.Visible = true;
					chkMonday.Visible = true;
					chkTuesday.Visible = true;
					chkWednesday.Visible = true;
					chkThuresday.Visible = true;
					chkFriday.Visible = true;
					chkSaturday.Visible = true;
					chkSunday.Visible = true;
					tvHolidays.Visible = true;
					btnGoto.Visible = true;
				}
            }

			// Both checks read the freshly filled shifts array. The night-shift check also
			// recolours the duration labels.
			tableShiftsOverlapping.Visible = IsOverlapping();
			tableNightShiftMustBeLast.Visible = IsNightShiftNotLast();
            tableShift.ResumeLayout(false); tableShift.PerformLayout();
			grpShiftSettings.ResumeLayout(false); grpShiftSettings.PerformLayout();
			ResumeLayout(false); PerformLayout();
        }

		/// <summary>
		/// Reacts only to user selections. The model ends up with SelectedIndex + 1 shift rows,
		/// unless a confirmation is declined or deleting statistics fails.
		/// </summary>
		private void icmbShiftCount_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (Updating) return;
			if (SelectedShiftModelRow == null) return;
			try
            {
				bool bChanged = false;
				// Shifts up to the selected index are created when missing, shifts beyond it are
				// deleted. Deleting statistics is asked for only once, before the first change.
				for (byte i = 0; i < 4; i++)
                {
					if (i <= icmbShiftCount.SelectedIndex)
                    {
						if (Database.dsMekm3.Shift.FindByShiftModelIDNr(SelectedShiftModelRow.ID, MekmGuids.GuidShiftNrs[i]) == null)
						{
							// Statistics are checked before the first row is added. If that is
							// refused, the method returns with nothing changed, and the finally
							// block still puts the combo back.
							if (!bChanged) if (!DeleteShiftData()) return;
							// A new row's name is the translated shift name plus its number, for
							// example "… 2" for i = 1.
							Database.dsMekm3.Shift.AddShiftRow(SelectedShiftModelRow.ID, MekmGuids.GuidShiftNrs[i], null, MekmGuids.GuidShiftNrs[i],
								CommonTranslations.ShiftName + " " + (i + 1), 0, 96, true, true, true, true, true, true, false, Guid.Empty, 0);
							bChanged = true;
						}
                    }
                    else
                    {
						DataSetMekm3.ShiftRow Shift = Database.dsMekm3.Shift.FindByShiftModelIDNr(SelectedShiftModelRow.ID, MekmGuids.GuidShiftNrs[i]);
						if (Shift != null)
                        {
							// This extra confirmation appears only when the first change is a
							// deletion; declining leaves the loop before any row is deleted.
							if (!bChanged && MessageBox.Show(this, Translate("DeleteShifts", "Überzählige Schichten werden gelöscht\nFortfahren?"), "Mobile Easykey Manager",
								MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) break;
							if (!bChanged) if (!DeleteShiftData()) return;
							// Delete only marks the row as deleted in the dataset. Select with
							// default options leaves such rows out, so the count in the finally
							// block already reflects the deletion.
							Shift.Delete();
							bChanged = true;
						}
					}
				}
				// Updating is set before rebinding so the control assignments in RefreshSettings
				// are ignored. The finally block clears it again.
				if (bChanged)
				{
					SetChanged(true);
					Updating = true;
					RefreshSettings();
				}
			}
			finally
            {
				// Always resyncs the combo with the rows actually present, so a declined or
				// partial change shows the real count. Updating keeps the resulting event from
				// re-entering this handler.
				Updating = true;
				try
				{
					// Counting with Select skips deleted rows. For example, going from three
					// shifts to one leaves a count of 1 and sets index 0.
					int iCount = Database.dsMekm3.Shift.Select("ShiftModelID='" + SelectedShiftModelRow.ID.ToString() + "'").Length;
					if (iCount > 4) iCount = 4;
					icmbShiftCount.SelectedIndex = iCount - 1;
				}
				finally
				{
					Updating = false;
				}
			}
		}

		/// <summary>
		/// Reports whether any two shifts share time within the week. Each checked weekday becomes
		/// an interval in quarter hours on a 672-quarter week (96 per day, Monday at 0). With fewer
		/// than two shifts nothing counts as overlapping.
		/// </summary>
		private bool IsOverlapping()
		{ 
			if (shifts[1] == null) return false;

			// Each key is a start and its value an end, both in week quarters. The dictionary
			// keeps the keys sorted, so the loop below sees the shifts in time order across the
			// week.
			SortedDictionary<int, int> sortedShifts = new SortedDictionary<int, int>();
			for (int i = 0; i < 4; i++)
			{
				// Stops at the first missing shift, so shifts are expected to fill indexes from 0
				// without gaps, as the count combo creates and deletes them.
				if (shifts[i] == null) break;
				try
				{
					// Two shifts starting at the same quarter on the same day add the same key, so
					// Add throws ArgumentException, which is caught below and reported as an
					// overlap.
					if (shifts[i].Monday) sortedShifts.Add(shifts[i].StartTimeQ + 96 * 0, shifts[i].EndTimeQ + 96 * 0);
					if (shifts[i].Tuesday) sortedShifts.Add(shifts[i].StartTimeQ + 96 * 1, shifts[i].EndTimeQ + 96 * 1);
					if (shifts[i].Wednesday) sortedShifts.Add(shifts[i].StartTimeQ + 96 * 2, shifts[i].EndTimeQ + 96 * 2);
					if (shifts[i].Thursday) sortedShifts.Add(shifts[i].StartTimeQ + 96 * 3, shifts[i].EndTimeQ + 96 * 3);
					if (shifts[i].Friday) sortedShifts.Add(shifts[i].StartTimeQ + 96 * 4, shifts[i].EndTimeQ + 96 * 4);
					if (shifts[i].Saturday) sortedShifts.Add(shifts[i].StartTimeQ + 96 * 5, shifts[i].EndTimeQ + 96 * 5);
					if (shifts[i].Sunday) sortedShifts.Add(shifts[i].StartTimeQ + 96 * 6, shifts[i].EndTimeQ + 96 * 6);
				}
				catch (System.ArgumentException)
				{
					return true;
				}
			}

			// Start keeps the first (earliest) start of the week for the wrap-around check. Last
			// moves to each entry's end in turn.
			bool first = true;
			int Start = 0; int Last = 0;
			foreach (KeyValuePair<int, int> kvp in sortedShifts)
            {
				if (first)
                {
					first = false;
					Start = kvp.Key;
					Last = kvp.Value;
				}
                else
                {
					// Entries come sorted by start, so a start before the previous entry's end is
					// an overlap. Example: Monday 06:00–14:00 is 24..56, and a Monday shift from
					// 13:00 starts at 52, before 56.
					if (kvp.Key < Last) return true;
					Last = kvp.Value;
				}
                
			}
			// An end past 672 means the last entry runs from Sunday into Monday; the part past the
			// week end is compared with the first start. Example: Sunday 22:00–06:00 is 664..696,
			// 24 quarters past the end, so a Monday shift from 00:00 (0) overlaps.
			if (Last >= 96 * 7)
			{
				if (Start < Last - 96 * 7) return true;
			}

			// The shifts are also considered not overlapping when none has a checked day and the
			// dictionary stays empty.
			return false;
        }

		/// <summary>
		/// A shift crosses midnight when its start is after its end or its end is 96 or more. If
		/// such a shift has another shift after it, its duration label turns red and true is
		/// returned; only the first such shift is marked. Otherwise all duration labels are reset.
		/// </summary>
		private bool IsNightShiftNotLast()
        {
            // The scan stops at the first missing shift, like IsOverlapping.
            for (int i = 0; i < 4; i++)
            {
                if (shifts[i] == null) break;
                // Example: 22:00 to 06:00 is stored as start 88 and end 120. The end is 96 or
                // more, so this is a night shift, as is any row whose start lies after its end.
                if (shifts[i].StartTimeQ > shifts[i].EndTimeQ || shifts[i].EndTimeQ >= 96)
                {
                    // The fourth shift is never flagged, since no shift can follow it.
                    if (i < 3)
                    {
                        if (shifts[i + 1] != null)
                        {
							// Exactly one label turns red, the one for index i. The other three
							// are set back to the normal text colour.
							lblDuration1.ForeColor = i == 0 ? Color.Red : SystemColors.WindowText;
							lblDuration2.ForeColor = i == 1 ? Color.Red : SystemColors.WindowText;
							lblDuration3.ForeColor = i == 2 ? Color.Red : SystemColors.WindowText;
							lblDuration4.ForeColor = i == 3 ? Color.Red : SystemColors.WindowText;
							return true;
						}
					}
					
				}
			}
			lblDuration1.ForeColor = SystemColors.WindowText;
			lblDuration2.ForeColor = SystemColors.WindowText;
			lblDuration3.ForeColor = SystemColors.WindowText;
			lblDuration4.ForeColor = SystemColors.WindowText;
			return false;
		}

		private string GetDuration(int i)
        {
			// Duration in quarter hours; zero or less means the end lies on the next day. Example:
			// start 88 and end 120 give 32 quarters, shown as "8:00"; 30 quarters show "7:30";
			// start 0 and end 96 show "24:00".
			int iDuration = shifts[i].EndTimeQ - shifts[i].StartTimeQ;
			// Rows saved through the time lists already have end > start. This covers other stored
			// values. For example, start 88 and end 24 give -64, and adding 96 gives 32.
			if (iDuration <= 0) iDuration += 96;
			// The break cannot exceed the shift length in minutes, for example 32 quarters × 15 =
			// 480.
			GetPauseTime(i).SaveSetMaximum(iDuration * 15);
			// For 30 quarters the remainder is 2, the hours are (30 - 2) / 4 = 7, and the minutes
			// are 2 * 15 = 30.
			int Reminder = iDuration % 4;
			iDuration = (iDuration - Reminder) / 4;
			string Duration = iDuration.ToString() + ":" + (Reminder * 15).ToString("00");
			return Duration;
        }

		/// <summary>
		/// Unlike the Get helpers below, an index outside 0 to 3 throws here instead of falling
		/// back to the first control.
		/// </summary>
		private void SetDuration(int i)
        {
			switch (i)
            {
				case 0: lblDuration1.Text = GetDuration(i); break;
				case 1: lblDuration2.Text = GetDuration(i); break;
				case 2: lblDuration3.Text = GetDuration(i); break;
				case 3: lblDuration4.Text = GetDuration(i); break;
				default: throw new IndexOutOfRangeException();
            }
        }

		/// <summary>
		/// Maps a control to its shift index by the last character of its name, so every per-shift
		/// control must keep a name ending in 1 to 4; any other ending throws.
		/// </summary>
		private int GetIndex(object sender)
        {
			// Only the final character counts. For example, "numPause3" gives "3" and index 2.
			string Name = (sender as Control).Name;
			switch (Name.Substring(Name.Length - 1))
            {
				case "1": return 0;
				case "2": return 1;
				case "3": return 2;
				case "4": return 3;
				default: throw new System.ArgumentException("Unknown Name");
            }
		}

		/// <summary>
		/// Unlike time and break edits, a name change goes into the row without calling
		/// DeleteShiftData.
		/// </summary>
		private void txtName_EditEnd(object sender, CancelEventArgs e)
		{
			if (Updating) return;
			if (SelectedShiftModelRow == null) return;
			RwTextBox txtName = sender as RwTextBox;
			shifts[GetIndex(sender)].Name = txtName.Text;
			SetChanged(true);
		}

		/// <summary>
		/// Any index outside 0 to 3 returns the first shift's list instead of throwing. GetLstEnd
		/// and GetPauseTime behave the same way.
		/// </summary>
		private ctrlDropDownAutoSize GetLstStart(int i)
        {
			switch (i)
            {
				case 0: return lstStart1;
				case 1: return lstStart2;
				case 2: return lstStart3;
				case 3: return lstStart4;
				default: return lstStart1;
            }
        }

		private ctrlDropDownAutoSize GetLstEnd(int i)
		{
			switch (i)
			{
				case 0: return lstEnd1;
				case 1: return lstEnd2;
				case 2: return lstEnd3;
				case 3: return lstEnd4;
				default: return lstEnd1;
			}
		}

		private RwNumericUpDown GetPauseTime(int i)
		{
			switch (i)
			{
				case 0: return numPause1;
				case 1: return numPause2;
				case 2: return numPause3;
				case 3: return numPause4;
				default: return numPause1;
			}
		}

		/// <summary>
		/// Returns false when the model has shift statistics and the user declines, or when some
		/// module's data is locked. Without statistics it returns true without asking.
		/// </summary>
		private bool DeleteShiftData()
        {
			// Count is the number of modules that hold shift statistics for this model. With 0,
			// nothing is asked and true is returned at once.
			int Count = Database.Dstat.CountModulesWithShiftDataByShiftModel(SelectedShiftModelRow.ID);
			if (Count > 0)
            {
				// All modules that use this shift model. Their count appears in the question text
				// and selects the single or bulk deletion path.
				DataRow[] ModuleDr = Database.dsMekm3.Modules.Select("ShiftModel='" + SelectedShiftModelRow.ID.ToString() + "'");
				// Declining the dialog returns false before anything is deleted.
				if (frmQuestionBoxRtf.ShowYesNoDialog(this, CommonTranslations.ShiftDataTitle,
					"<big3>" + CommonTranslations.Attention + ":</big3>\n\n" +
					string.Format(CommonTranslations.ShiftDataExistY, "<b>" + Count + "</b>", ModuleDr.Length) + "\n" + CommonTranslations.ShiftDataChanged + "\n\n" +
					"<big>" + string.Format(CommonTranslations.ShiftDataDeleteMulti, Count) + "</big>\n<small>" + CommonTranslations.ShiftDataRecalcHint + "</small>",
					frmQuestionBoxRtf.QuestionPictures.Question) != DialogResult.Yes) return false;
				int Locked = 0;
				// A single module is deleted directly; several go through the bulk deletion, which
				// returns the number of locked modules.
				if (ModuleDr.Length == 1)
				{
					if (!Database.Dstat.DeleteShiftData(((DataSetMekm3.ModulesRow)ModuleDr[0]).ModulID, ((DataSetMekm3.ModulesRow)ModuleDr[0]).ModulNr)) Locked++;
				}
				else
				{
					List<Guid> ModuleIDs = new List<Guid>();
					List<int> ModuleNrs = new List<int>();
					foreach (DataSetMekm3.ModulesRow moduleRow in ModuleDr)
					{
						ModuleIDs.Add(moduleRow.ModulID);
						ModuleNrs.Add(moduleRow.ModulNr);
					}
					// The returned number is the count of modules whose data was locked and could
					// not be deleted.
					Locked = ValsaRa.frmDeleteStat.DeleteShiftsOnly(this, Database.Dstat, ModuleIDs, ModuleNrs);
				}
				// Any locked module makes the whole call fail after the error box is shown, so the
				// caller keeps the old value.
				if (Locked > 0)
				{
					frmErrorBox.ShowDialog(this, ErrorNums.Ok, CommonTranslations.Locked,
						CommonTranslations.ShiftDataCannotDeleteShiftStat + "\n" + CommonTranslations.ShiftDataDeleteRetryLater);
					return false;
				}
				// Data still present after deletion is only reported; the caller still gets true.
				if (Database.Dstat.CountModulesWithShiftDataByShiftModel(SelectedShiftModelRow.ID) > 0)
                {
					frmErrorBox.ShowDialog(this, ErrorNums.Ok, CommonTranslations.Locked,
						CommonTranslations.ShiftDataCannotDeleteShiftStat + "\n" + CommonTranslations.ShiftDataDeleteRetryLater);
				}
			}
			return true;
		}

		/// <summary>
		/// The break value is checked against the stored one, so confirming without a change leaves
		/// the statistics alone.
		/// </summary>
		private void numPause_EditEnd(object sender, CancelEventArgs e)
		{
			if (Updating) return;
			int Index = GetIndex(sender);
			// The decimal value is truncated to whole minutes when cast to int.
			int iPause = (int)GetPauseTime(Index).Value;
			// Only a changed break requires deleting statistics; if that is refused, the control
			// is reset to the stored value.
			if (shifts[Index].PauseTime != iPause)
				if (!DeleteShiftData())
				{
					GetPauseTime(Index).SaveSetValueBetweenMinMax(shifts[Index].PauseTime);
					return;
				}
			shifts[Index].PauseTime = iPause;
			SetChanged(true);
		}

		/// <summary>
		/// Both the start and end lists of a row call this handler, and each call reads both lists
		/// of that row.
		/// </summary>
		private void lst_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (Updating) return;
			int Index = GetIndex(sender);
			// The indices are 0 to 95. After the next-day shift below, the end is at most 95 + 96
			// = 191, which still fits in a byte.
			byte iStart = (byte)GetLstStart(Index).SelectedIndex;
			byte iEnd = (byte)GetLstEnd(Index).SelectedIndex;
			// A start at or after the end means the shift ends on the following day, so the end is
			// stored as the quarter plus 96. Example: 22:00 (88) to 06:00 (24) stores end 120;
			// equal start and end store a 24-hour shift.
			if (iStart >= iEnd) iEnd += 96;
			// Changed times require deleting existing shift statistics first; if that is declined
			// or fails, both lists are put back to the stored values and nothing is stored.
			if (shifts[Index].StartTimeQ != iStart || shifts[Index].EndTimeQ != iEnd)
				if (!DeleteShiftData())
				{
					GetLstStart(Index).SelectedIndex = shifts[Index].StartTimeQ;
					// The stored end can be 96 or more, but the list has only 96 entries, so it
					// shows the end modulo 96.
					GetLstEnd(Index).SelectedIndex = shifts[Index].EndTimeQ % 96;
					return;
				}
			// Once stored, the duration label and break maximum follow, and then the warnings are
			// recomputed from the updated row.
			shifts[Index].StartTimeQ = iStart;
			shifts[Index].EndTimeQ = iEnd;
			SetDuration(Index);
			SetChanged(true);
			tableShiftsOverlapping.Visible = IsOverlapping();
			tableNightShiftMustBeLast.Visible = IsNightShiftNotLast();
		}

		/// <summary>
		/// Each weekday handler copies its checkbox into the matching day column of the shift.
		/// Unlike time edits, it does not call DeleteShiftData.
		/// </summary>
		private void chkMonday_CheckedChanged(object sender, EventArgs e)
		{
			if (Updating) return;
			shifts[GetIndex(sender)].Monday = (sender as CheckBox).Checked;
			SetChanged(true);
		}

		private void chkTuesday_CheckedChanged(object sender, EventArgs e)
		{
			if (Updating) return;
			shifts[GetIndex(sender)].Tuesday = (sender as CheckBox).Checked;
			SetChanged(true);
		}

		private void chkWednesday_CheckedChanged(object sender, EventArgs e)
		{
			if (Updating) return;
			shifts[GetIndex(sender)].Wednesday = (sender as CheckBox).Checked;
			SetChanged(true);
		}

		/// <summary>
		/// The control names keep the spelling "Thuresday" and write to the Thursday column. Only
		/// their final digit matters for GetIndex.
		/// </summary>
		private void chkThuresday_CheckedChanged(object sender, EventArgs e)
		{
			if (Updating) return;
			shifts[GetIndex(sender)].Thursday = (sender as CheckBox).Checked;
			SetChanged(true);
		}

		private void chkFriday_CheckedChanged(object sender, EventArgs e)
		{
			if (Updating) return;
			shifts[GetIndex(sender)].Friday = (sender as CheckBox).Checked;
			SetChanged(true);
		}

		private void chkSaturday_CheckedChanged(object sender, EventArgs e)
		{
			if (Updating) return;
			shifts[GetIndex(sender)].Saturday = (sender as CheckBox).Checked;
			SetChanged(true);
		}

		/// <summary>
		/// Sunday is day 6 in IsOverlapping, the last day of the 672-quarter week.
		/// </summary>
		private void chkSunday_CheckedChanged(object sender, EventArgs e)
		{
			if (Updating) return;
			shifts[GetIndex(sender)].Sunday = (sender as CheckBox).Checked;
			SetChanged(true);
		}

		/// <summary>
		/// The combo's new-list entry and its ordinary entries both end up as a holiday-list ID in
		/// the shift row.
		/// </summary>
		private void tvcmbHolidays_SelectedIDChanged(object sender, EventArgs e)
		{
			if (Updating) return;
			ctrlTreeCombo HolidayCombo = sender as ctrlTreeCombo;
			// For "create new", the shift first gets a fresh ID, then the main tree creates a
			// default holiday list with that ID, using the combo's SelectedID.
			if (HolidayCombo.SelectedCreateNew)
            {
				Guid NewGuid = Guid.NewGuid();
                shifts[GetIndex(sender)].HolidayList = NewGuid;
				Main.GetMainTreeProfile.AddDefaultHollidayList(HolidayCombo.SelectedID, NewGuid);
			}
			else
            {
				// Choosing the no-list entry stores whatever ID the combo reports for it.
				shifts[GetIndex(sender)].HolidayList = (sender as ctrlTreeCombo).SelectedID;
            }
			SetChanged(true);
		}

		/// <summary>
		/// Opens the Profiles tree at the ID stored in this shift's HolidayList column and shows
		/// the Properties tab.
		/// </summary>
		private void btnGoto_Click(object sender, EventArgs e)
		{
			Main.Goto(ctrlMain.MainTrees.Profiles, shifts[GetIndex(sender)].HolidayList, ctrlMain.SubTabs.Properties);
		}

		/// <summary>
		/// The Schichtmodelle view docks this page at its top with AutoSize: its height is that of its
		/// content, which fills it (panel1), also under Mono, whose layout leaves a filling child out.
		/// </summary>
		public override Size GetPreferredSize(Size proposedSize)
		{
			return panel1.GetPreferredSize(proposedSize);
		}

		/// <summary>
		/// Only components is disposed here. It owns the tooltip and the shift-count image list
		/// created in InitializeComponent.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Container that owns toolTip1 and iListShiftModelTypes, both constructed with it.
		/// </summary>
		private IContainer components;
		private TableLayoutPanel tableShift;
		private Label lblName;
		private RwTextBox txtName1;
		private RwGroupBox grpShiftSettings;
		private ToolTip toolTip1;
		private Label lblBegin;
		private Label lblEnd;
		private RwVerticalLabel lblMonday;
		private RwVerticalLabel lblTuesday;
		private RwVerticalLabel lblWednesday;
		private RwVerticalLabel lblThursday;
		private RwVerticalLabel lblFriday;
		private RwVerticalLabel lblSaturday;
		private RwVerticalLabel lblSunday;
		private Label lblHolidays;
		private ctrlDropDownAutoSize lstStart1;
		private ctrlDropDownAutoSize lstEnd1;
		private CheckBox chkMonday1;
		private CheckBox chkTuesday1;
		private CheckBox chkWednesday1;
		private CheckBox chkThuresday1;
		private CheckBox chkFriday1;
		private CheckBox chkSaturday1;
		private CheckBox chkSunday1;
		private ctrlTreeCombo tvcmbHolidays1;
		private RwTextBox txtName2;
		private ctrlDropDownAutoSize lstStart2;
		private ctrlDropDownAutoSize lstEnd2;
		private CheckBox chkMonday2;
		private CheckBox chkTuesday2;
		private CheckBox chkWednesday2;
		private CheckBox chkThuresday2;
		private CheckBox chkFriday2;
		private CheckBox chkSaturday2;
		private CheckBox chkSunday2;
		private ctrlTreeCombo tvcmbHolidays2;
		private RwTextBox txtName3;
		private ctrlDropDownAutoSize lstStart3;
		private ctrlDropDownAutoSize lstEnd3;
		private CheckBox chkMonday3;
		private CheckBox chkTuesday3;
		private CheckBox chkWednesday3;
		private CheckBox chkThuresday3;
		private CheckBox chkFriday3;
		private CheckBox chkSaturday3;
		private CheckBox chkSunday3;
		private ctrlTreeCombo tvcmbHolidays3;
		private RwTextBox txtName4;
		private ctrlDropDownAutoSize lstStart4;
		private ctrlDropDownAutoSize lstEnd4;
		private CheckBox chkMonday4;
		private CheckBox chkTuesday4;
		private CheckBox chkWednesday4;
		private CheckBox chkThuresday4;
		private CheckBox chkFriday4;
		private CheckBox chkSaturday4;
		private CheckBox chkSunday4;
		private ctrlTreeCombo tvcmbHolidays4;
		private PictureBox picShift1;
		private PictureBox picShift2;
		private PictureBox picShift3;
		private PictureBox picShift4;
		private Label lblDuration;
		private Label lblDuration1;
		private Label lblDuration2;
		private Label lblDuration3;
		private Label lblDuration4;
		private Button btnGoto1;
		private Button btnGoto2;
		private Button btnGoto3;
		private Button btnGoto4;
		private TableLayoutPanel tableShiftsOverlapping;
		private PictureBox picAttention;
		private RwLabel lblShiftsOverlapping;
		private TableLayoutPanel tableNightShiftMustBeLast;
		private PictureBox picAttention2;
		private RwLabel lblNightShiftMustBeLast;
		private Label lblPause;
		private RwNumericUpDown numPause1;
		private RwNumericUpDown numPause2;
		private RwNumericUpDown numPause3;
		private RwNumericUpDown numPause4;
		private Panel grpShiftCount;
		private TableLayoutPanel tableLayoutPanel1;
		private PictureBox picShiftModel;
		private RwImageCombo icmbShiftCount;
		private ImageList iListShiftModelTypes;
		private TableLayoutPanel tableLayoutPanel2;
		private Panel panel1;

		/// <summary>
		/// Designer layout: tableShift has 15 columns and 5 rows, and each per-shift control's cell
		/// and trailing name digit are what RefreshSettings and GetIndex depend on.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			tableShift = new TableLayoutPanel();
			lblDuration = new Label();
			tvcmbHolidays1 = new ctrlTreeCombo();
			lstEnd1 = new ctrlDropDownAutoSize();
			txtName1 = new RwTextBox();
			lblName = new Label();
			lblBegin = new Label();
			lblEnd = new Label();
			lblMonday = new RwVerticalLabel();
			lblTuesday = new RwVerticalLabel();
			lblWednesday = new RwVerticalLabel();
			lblThursday = new RwVerticalLabel();
			lblFriday = new RwVerticalLabel();
			lblSaturday = new RwVerticalLabel();
			lblSunday = new RwVerticalLabel();
			lblHolidays = new Label();
			lstStart1 = new ctrlDropDownAutoSize();
			chkMonday1 = new CheckBox();
			chkTuesday1 = new CheckBox();
			chkWednesday1 = new CheckBox();
			chkThuresday1 = new CheckBox();
			chkFriday1 = new CheckBox();
			chkSaturday1 = new CheckBox();
			chkSunday1 = new CheckBox();
			txtName2 = new RwTextBox();
			lstStart2 = new ctrlDropDownAutoSize();
			lstEnd2 = new ctrlDropDownAutoSize();
			chkMonday2 = new CheckBox();
			chkTuesday2 = new CheckBox();
			chkWednesday2 = new CheckBox();
			chkThuresday2 = new CheckBox();
			chkFriday2 = new CheckBox();
			chkSaturday2 = new CheckBox();
			chkSunday2 = new CheckBox();
			tvcmbHolidays2 = new ctrlTreeCombo();
			txtName3 = new RwTextBox();
			lstStart3 = new ctrlDropDownAutoSize();
			lstEnd3 = new ctrlDropDownAutoSize();
			chkMonday3 = new CheckBox();
			chkTuesday3 = new CheckBox();
			chkWednesday3 = new CheckBox();
			chkThuresday3 = new CheckBox();
			chkFriday3 = new CheckBox();
			chkSaturday3 = new CheckBox();
			chkSunday3 = new CheckBox();
			tvcmbHolidays3 = new ctrlTreeCombo();
			txtName4 = new RwTextBox();
			lstStart4 = new ctrlDropDownAutoSize();
			lstEnd4 = new ctrlDropDownAutoSize();
			chkMonday4 = new CheckBox();
			chkTuesday4 = new CheckBox();
			chkWednesday4 = new CheckBox();
			chkThuresday4 = new CheckBox();
			chkFriday4 = new CheckBox();
			chkSaturday4 = new CheckBox();
			chkSunday4 = new CheckBox();
			tvcmbHolidays4 = new ctrlTreeCombo();
			picShift1 = new PictureBox();
			picShift2 = new PictureBox();
			picShift3 = new PictureBox();
			picShift4 = new PictureBox();
			lblDuration1 = new Label();
			lblDuration2 = new Label();
			lblDuration3 = new Label();
			lblDuration4 = new Label();
			btnGoto1 = new Button();
			btnGoto2 = new Button();
			btnGoto3 = new Button();
			btnGoto4 = new Button();
			lblPause = new Label();
			numPause1 = new RwNumericUpDown();
			numPause2 = new RwNumericUpDown();
			numPause3 = new RwNumericUpDown();
			numPause4 = new RwNumericUpDown();
			grpShiftSettings = new RwGroupBox();
			toolTip1 = new ToolTip(components);
			tableShiftsOverlapping = new TableLayoutPanel();
			picAttention = new PictureBox();
			lblShiftsOverlapping = new RwLabel();
			tableNightShiftMustBeLast = new TableLayoutPanel();
			picAttention2 = new PictureBox();
			lblNightShiftMustBeLast = new RwLabel();
			grpShiftCount = new Panel();
			tableLayoutPanel1 = new TableLayoutPanel();
			icmbShiftCount = new RwImageCombo();
			picShiftModel = new PictureBox();
			iListShiftModelTypes = new ImageList(components);
			tableLayoutPanel2 = new TableLayoutPanel();
			panel1 = new Panel();
			tableShift.SuspendLayout();
			((ISupportInitialize)picShift1).BeginInit();
			((ISupportInitialize)picShift2).BeginInit();
			((ISupportInitialize)picShift3).BeginInit();
			((ISupportInitialize)picShift4).BeginInit();
			((ISupportInitialize)numPause1).BeginInit();
			((ISupportInitialize)numPause2).BeginInit();
			((ISupportInitialize)numPause3).BeginInit();
			((ISupportInitialize)numPause4).BeginInit();
			grpShiftSettings.SuspendLayout();
			tableShiftsOverlapping.SuspendLayout();
			((ISupportInitialize)picAttention).BeginInit();
			tableNightShiftMustBeLast.SuspendLayout();
			((ISupportInitialize)picAttention2).BeginInit();
			grpShiftCount.SuspendLayout();
			tableLayoutPanel1.SuspendLayout();
			((ISupportInitialize)picShiftModel).BeginInit();
			tableLayoutPanel2.SuspendLayout();
			panel1.SuspendLayout();
			SuspendLayout();
			// 
			// tableShift
			// 
			tableShift.AutoSize = true;
			tableShift.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			tableShift.ColumnCount = 15;
			tableShift.ColumnStyles.Add(new ColumnStyle());
			tableShift.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			tableShift.ColumnStyles.Add(new ColumnStyle());
			tableShift.ColumnStyles.Add(new ColumnStyle());
			tableShift.ColumnStyles.Add(new ColumnStyle());
			tableShift.ColumnStyles.Add(new ColumnStyle());
			tableShift.ColumnStyles.Add(new ColumnStyle());
			tableShift.ColumnStyles.Add(new ColumnStyle());
			tableShift.ColumnStyles.Add(new ColumnStyle());
			tableShift.ColumnStyles.Add(new ColumnStyle());
			tableShift.ColumnStyles.Add(new ColumnStyle());
			tableShift.ColumnStyles.Add(new ColumnStyle());
			tableShift.ColumnStyles.Add(new ColumnStyle());
			tableShift.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			tableShift.ColumnStyles.Add(new ColumnStyle());
			tableShift.Controls.Add(lblDuration, 4, 0);
			tableShift.Controls.Add(tvcmbHolidays1, 13, 1);
			tableShift.Controls.Add(lstEnd1, 3, 1);
			tableShift.Controls.Add(txtName1, 1, 1);
			tableShift.Controls.Add(lblName, 1, 0);
			tableShift.Controls.Add(lblBegin, 2, 0);
			tableShift.Controls.Add(lblEnd, 3, 0);
			tableShift.Controls.Add(lblMonday, 6, 0);
			tableShift.Controls.Add(lblTuesday, 7, 0);
			tableShift.Controls.Add(lblWednesday, 8, 0);
			tableShift.Controls.Add(lblThursday, 9, 0);
			tableShift.Controls.Add(lblFriday, 10, 0);
			tableShift.Controls.Add(lblSaturday, 11, 0);
			tableShift.Controls.Add(lblSunday, 12, 0);
			tableShift.Controls.Add(lblHolidays, 13, 0);
			tableShift.Controls.Add(lstStart1, 2, 1);
			tableShift.Controls.Add(chkMonday1, 6, 1);
			tableShift.Controls.Add(chkTuesday1, 7, 1);
			tableShift.Controls.Add(chkWednesday1, 8, 1);
			tableShift.Controls.Add(chkThuresday1, 9, 1);
			tableShift.Controls.Add(chkFriday1, 10, 1);
			tableShift.Controls.Add(chkSaturday1, 11, 1);
			tableShift.Controls.Add(chkSunday1, 12, 1);
			tableShift.Controls.Add(txtName2, 1, 2);
			tableShift.Controls.Add(lstStart2, 2, 2);
			tableShift.Controls.Add(lstEnd2, 3, 2);
			tableShift.Controls.Add(chkMonday2, 6, 2);
			tableShift.Controls.Add(chkTuesday2, 7, 2);
			tableShift.Controls.Add(chkWednesday2, 8, 2);
			tableShift.Controls.Add(chkThuresday2, 9, 2);
			tableShift.Controls.Add(chkFriday2, 10, 2);
			tableShift.Controls.Add(chkSaturday2, 11, 2);
			tableShift.Controls.Add(chkSunday2, 12, 2);
			tableShift.Controls.Add(tvcmbHolidays2, 13, 2);
			tableShift.Controls.Add(txtName3, 1, 3);
			tableShift.Controls.Add(lstStart3, 2, 3);
			tableShift.Controls.Add(lstEnd3, 3, 3);
			tableShift.Controls.Add(chkMonday3, 6, 3);
			tableShift.Controls.Add(chkTuesday3, 7, 3);
			tableShift.Controls.Add(chkWednesday3, 8, 3);
			tableShift.Controls.Add(chkThuresday3, 9, 3);
			tableShift.Controls.Add(chkFriday3, 10, 3);
			tableShift.Controls.Add(chkSaturday3, 11, 3);
			tableShift.Controls.Add(chkSunday3, 12, 3);
			tableShift.Controls.Add(tvcmbHolidays3, 13, 3);
			tableShift.Controls.Add(txtName4, 1, 4);
			tableShift.Controls.Add(lstStart4, 2, 4);
			tableShift.Controls.Add(lstEnd4, 3, 4);
			tableShift.Controls.Add(chkMonday4, 6, 4);
			tableShift.Controls.Add(chkTuesday4, 7, 4);
			tableShift.Controls.Add(chkWednesday4, 8, 4);
			tableShift.Controls.Add(chkThuresday4, 9, 4);
			tableShift.Controls.Add(chkFriday4, 10, 4);
			tableShift.Controls.Add(chkSaturday4, 11, 4);
			tableShift.Controls.Add(chkSunday4, 12, 4);
			tableShift.Controls.Add(tvcmbHolidays4, 13, 4);
			tableShift.Controls.Add(picShift1, 0, 1);
			tableShift.Controls.Add(picShift2, 0, 2);
			tableShift.Controls.Add(picShift3, 0, 3);
			tableShift.Controls.Add(picShift4, 0, 4);
			tableShift.Controls.Add(lblDuration1, 4, 1);
			tableShift.Controls.Add(lblDuration2, 4, 2);
			tableShift.Controls.Add(lblDuration3, 4, 3);
			tableShift.Controls.Add(lblDuration4, 4, 4);
			tableShift.Controls.Add(btnGoto1, 14, 1);
			tableShift.Controls.Add(btnGoto2, 14, 2);
			tableShift.Controls.Add(btnGoto3, 14, 3);
			tableShift.Controls.Add(btnGoto4, 14, 4);
			tableShift.Controls.Add(lblPause, 5, 0);
			tableShift.Controls.Add(numPause1, 5, 1);
			tableShift.Controls.Add(numPause2, 5, 2);
			tableShift.Controls.Add(numPause3, 5, 3);
			tableShift.Controls.Add(numPause4, 5, 4);
			tableShift.Dock = DockStyle.Top;
			tableShift.Location = new Point(3, 25);
			tableShift.Name = "tableShift";
			tableShift.RowCount = 5;
			tableShift.RowStyles.Add(new RowStyle());
			tableShift.RowStyles.Add(new RowStyle());
			tableShift.RowStyles.Add(new RowStyle());
			tableShift.RowStyles.Add(new RowStyle());
			tableShift.RowStyles.Add(new RowStyle());
			tableShift.Size = new Size(614, 238);
			tableShift.TabIndex = 1;
			// 
			// lblDuration
			// 
			lblDuration.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			lblDuration.AutoSize = true;
			lblDuration.Location = new Point(242, 47);
			lblDuration.Margin = new Padding(1, 5, 5, 2);
			lblDuration.Name = "lblDuration";
			lblDuration.Size = new Size(39, 13);
			lblDuration.TabIndex = 34;
			lblDuration.Text = "Dauer:";
			// 
			// tvcmbHolidays1
			// 
			tvcmbHolidays1.AllowGuidEmpty = false;
			tvcmbHolidays1.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			tvcmbHolidays1.DrawMode = DrawMode.OwnerDrawFixed;
			tvcmbHolidays1.DropDownHeight = 800;
			tvcmbHolidays1.DropDownStyle = ComboBoxStyle.DropDownList;
			tvcmbHolidays1.ElementIDName = "";
			tvcmbHolidays1.ElementParentName = "";
			tvcmbHolidays1.ExpandAll = false;
			tvcmbHolidays1.FormattingEnabled = true;
			tvcmbHolidays1.GroupIDName = "GroupID";
			tvcmbHolidays1.GroupScopesOnly = false;
			tvcmbHolidays1.ImageList = null;
			tvcmbHolidays1.IntegralHeight = false;
			tvcmbHolidays1.Location = new Point(490, 73);
			tvcmbHolidays1.Margin = new Padding(9, 3, 0, 3);
			tvcmbHolidays1.Name = "tvcmbHolidays1";
			tvcmbHolidays1.RootIcon = "94a49ed4-a9ff-4b29-ae42-ed7e0d0ff632";
			tvcmbHolidays1.RootName = "Module";
			tvcmbHolidays1.Scopes = null;
			tvcmbHolidays1.SelectedID = new Guid("00000000-0000-0000-0000-000000000000");
			tvcmbHolidays1.ShowRoot = false;
			tvcmbHolidays1.Size = new Size(103, 21);
			tvcmbHolidays1.TabIndex = 29;
			tvcmbHolidays1.SelectedIDChanged += new EventHandler(tvcmbHolidays_SelectedIDChanged);
			// 
			// lstEnd1
			// 
			lstEnd1.Anchor = AnchorStyles.Left;
			lstEnd1.AutoSizeing = true;
			lstEnd1.DropDownStyle = ComboBoxStyle.DropDownList;
			lstEnd1.FormattingEnabled = true;
			lstEnd1.Location = new Point(204, 73);
			lstEnd1.Margin = new Padding(3, 2, 3, 3);
			lstEnd1.Name = "lstEnd1";
			lstEnd1.Size = new Size(22, 21);
			lstEnd1.TabIndex = 21;
			lstEnd1.SelectedIndexChanged += new EventHandler(lst_SelectedIndexChanged);
			// 
			// txtName1
			// 
			txtName1.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			txtName1.BackColor = SystemColors.Window;
			txtName1.BackColorHighlite = Color.FromArgb(255, 255, 160);
			txtName1.BackColorNormal = SystemColors.Window;
			txtName1.Location = new Point(41, 74);
			txtName1.MaxLength = 40;
			txtName1.Name = "txtName1";
			txtName1.Size = new Size(106, 20);
			txtName1.TabIndex = 7;
			txtName1.EditEnd += new CancelEventHandler(txtName_EditEnd);
			// 
			// lblName
			// 
			lblName.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			lblName.AutoSize = true;
			lblName.Location = new Point(41, 47);
			lblName.Margin = new Padding(3, 5, 5, 2);
			lblName.Name = "lblName";
			lblName.Size = new Size(77, 13);
			lblName.TabIndex = 6;
			lblName.Text = "Schicht-Name:";
			// 
			// lblBegin
			// 
			lblBegin.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			lblBegin.AutoSize = true;
			lblBegin.Location = new Point(153, 47);
			lblBegin.Margin = new Padding(3, 5, 5, 2);
			lblBegin.Name = "lblBegin";
			lblBegin.Size = new Size(43, 13);
			lblBegin.TabIndex = 8;
			lblBegin.Text = "Beginn:";
			// 
			// lblEnd
			// 
			lblEnd.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			lblEnd.AutoSize = true;
			lblEnd.Location = new Point(201, 47);
			lblEnd.Margin = new Padding(0, 5, 5, 2);
			lblEnd.Name = "lblEnd";
			lblEnd.Size = new Size(35, 13);
			lblEnd.TabIndex = 9;
			lblEnd.Text = "Ende:";
			// 
			// lblMonday
			// 
			lblMonday.Anchor = AnchorStyles.Bottom;
			lblMonday.AutoSize = true;
			lblMonday.Location = new Point(351, 19);
			lblMonday.Name = "lblMonday";
			lblMonday.Size = new Size(13, 43);
			lblMonday.TabIndex = 10;
			lblMonday.Text = "Montag";
			// 
			// lblTuesday
			// 
			lblTuesday.Anchor = AnchorStyles.Bottom;
			lblTuesday.AutoSize = true;
			lblTuesday.Location = new Point(370, 13);
			lblTuesday.Name = "lblTuesday";
			lblTuesday.Size = new Size(13, 49);
			lblTuesday.TabIndex = 11;
			lblTuesday.Text = "Dienstag";
			// 
			// lblWednesday
			// 
			lblWednesday.Anchor = AnchorStyles.Bottom;
			lblWednesday.AutoSize = true;
			lblWednesday.Location = new Point(389, 12);
			lblWednesday.Name = "lblWednesday";
			lblWednesday.Size = new Size(13, 50);
			lblWednesday.TabIndex = 12;
			lblWednesday.Text = "Mittwoch";
			// 
			// lblThursday
			// 
			lblThursday.Anchor = AnchorStyles.Bottom;
			lblThursday.AutoSize = true;
			lblThursday.Location = new Point(408, 0);
			lblThursday.Name = "lblThursday";
			lblThursday.Size = new Size(13, 62);
			lblThursday.TabIndex = 13;
			lblThursday.Text = "Donnerstag";
			// 
			// lblFriday
			// 
			lblFriday.Anchor = AnchorStyles.Bottom;
			lblFriday.AutoSize = true;
			lblFriday.Location = new Point(427, 23);
			lblFriday.Name = "lblFriday";
			lblFriday.Size = new Size(13, 39);
			lblFriday.TabIndex = 14;
			lblFriday.Text = "Freitag";
			// 
			// lblSaturday
			// 
			lblSaturday.Anchor = AnchorStyles.Bottom;
			lblSaturday.AutoSize = true;
			lblSaturday.Location = new Point(446, 14);
			lblSaturday.Name = "lblSaturday";
			lblSaturday.Size = new Size(13, 48);
			lblSaturday.TabIndex = 15;
			lblSaturday.Text = "Samstag";
			// 
			// lblSunday
			// 
			lblSunday.Anchor = AnchorStyles.Bottom;
			lblSunday.AutoSize = true;
			lblSunday.Location = new Point(465, 15);
			lblSunday.Name = "lblSunday";
			lblSunday.Size = new Size(13, 47);
			lblSunday.TabIndex = 16;
			lblSunday.Text = "Sonntag";
			// 
			// lblHolidays
			// 
			lblHolidays.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			lblHolidays.AutoSize = true;
			lblHolidays.Location = new Point(486, 47);
			lblHolidays.Margin = new Padding(5, 5, 5, 2);
			lblHolidays.Name = "lblHolidays";
			lblHolidays.Size = new Size(54, 13);
			lblHolidays.TabIndex = 17;
			lblHolidays.Text = "Feiertage:";
			// 
			// lstStart1
			// 
			lstStart1.Anchor = AnchorStyles.Left;
			lstStart1.AutoSizeing = true;
			lstStart1.DropDownStyle = ComboBoxStyle.DropDownList;
			lstStart1.FormattingEnabled = true;
			lstStart1.Location = new Point(156, 73);
			lstStart1.Margin = new Padding(6, 2, 3, 3);
			lstStart1.Name = "lstStart1";
			lstStart1.Size = new Size(22, 21);
			lstStart1.TabIndex = 19;
			lstStart1.SelectedIndexChanged += new EventHandler(lst_SelectedIndexChanged);
			// 
			// chkMonday1
			// 
			chkMonday1.Anchor = AnchorStyles.None;
			chkMonday1.AutoSize = true;
			chkMonday1.Location = new Point(351, 77);
			chkMonday1.Margin = new Padding(3, 3, 1, 3);
			chkMonday1.Name = "chkMonday1";
			chkMonday1.Size = new Size(15, 14);
			chkMonday1.TabIndex = 22;
			chkMonday1.UseVisualStyleBackColor = true;
			chkMonday1.CheckedChanged += new EventHandler(chkMonday_CheckedChanged);
			// 
			// chkTuesday1
			// 
			chkTuesday1.Anchor = AnchorStyles.None;
			chkTuesday1.AutoSize = true;
			chkTuesday1.Location = new Point(370, 77);
			chkTuesday1.Margin = new Padding(3, 3, 1, 3);
			chkTuesday1.Name = "chkTuesday1";
			chkTuesday1.Size = new Size(15, 14);
			chkTuesday1.TabIndex = 23;
			chkTuesday1.UseVisualStyleBackColor = true;
			chkTuesday1.CheckedChanged += new EventHandler(chkTuesday_CheckedChanged);
			// 
			// chkWednesday1
			// 
			chkWednesday1.Anchor = AnchorStyles.None;
			chkWednesday1.AutoSize = true;
			chkWednesday1.Location = new Point(389, 77);
			chkWednesday1.Margin = new Padding(3, 3, 1, 3);
			chkWednesday1.Name = "chkWednesday1";
			chkWednesday1.Size = new Size(15, 14);
			chkWednesday1.TabIndex = 24;
			chkWednesday1.UseVisualStyleBackColor = true;
			chkWednesday1.CheckedChanged += new EventHandler(chkWednesday_CheckedChanged);
			// 
			// chkThuresday1
			// 
			chkThuresday1.Anchor = AnchorStyles.None;
			chkThuresday1.AutoSize = true;
			chkThuresday1.Location = new Point(408, 77);
			chkThuresday1.Margin = new Padding(3, 3, 1, 3);
			chkThuresday1.Name = "chkThuresday1";
			chkThuresday1.Size = new Size(15, 14);
			chkThuresday1.TabIndex = 25;
			chkThuresday1.UseVisualStyleBackColor = true;
			chkThuresday1.CheckedChanged += new EventHandler(chkThuresday_CheckedChanged);
			// 
			// chkFriday1
			// 
			chkFriday1.Anchor = AnchorStyles.None;
			chkFriday1.AutoSize = true;
			chkFriday1.Location = new Point(427, 77);
			chkFriday1.Margin = new Padding(3, 3, 1, 3);
			chkFriday1.Name = "chkFriday1";
			chkFriday1.Size = new Size(15, 14);
			chkFriday1.TabIndex = 26;
			chkFriday1.UseVisualStyleBackColor = true;
			chkFriday1.CheckedChanged += new EventHandler(chkFriday_CheckedChanged);
			// 
			// chkSaturday1
			// 
			chkSaturday1.Anchor = AnchorStyles.None;
			chkSaturday1.AutoSize = true;
			chkSaturday1.Location = new Point(446, 77);
			chkSaturday1.Margin = new Padding(3, 3, 1, 3);
			chkSaturday1.Name = "chkSaturday1";
			chkSaturday1.Size = new Size(15, 14);
			chkSaturday1.TabIndex = 27;
			chkSaturday1.UseVisualStyleBackColor = true;
			chkSaturday1.CheckedChanged += new EventHandler(chkSaturday_CheckedChanged);
			// 
			// chkSunday1
			// 
			chkSunday1.Anchor = AnchorStyles.None;
			chkSunday1.AutoSize = true;
			chkSunday1.Location = new Point(465, 77);
			chkSunday1.Margin = new Padding(3, 3, 1, 3);
			chkSunday1.Name = "chkSunday1";
			chkSunday1.Size = new Size(15, 14);
			chkSunday1.TabIndex = 28;
			chkSunday1.UseVisualStyleBackColor = true;
			chkSunday1.CheckedChanged += new EventHandler(chkSunday_CheckedChanged);
			// 
			// txtName2
			// 
			txtName2.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			txtName2.BackColor = SystemColors.Window;
			txtName2.BackColorHighlite = Color.FromArgb(255, 255, 160);
			txtName2.BackColorNormal = SystemColors.Window;
			txtName2.Location = new Point(41, 118);
			txtName2.MaxLength = 40;
			txtName2.Name = "txtName2";
			txtName2.Size = new Size(106, 20);
			txtName2.TabIndex = 7;
			txtName2.EditEnd += new CancelEventHandler(txtName_EditEnd);
			// 
			// lstStart2
			// 
			lstStart2.Anchor = AnchorStyles.Left;
			lstStart2.AutoSizeing = true;
			lstStart2.DropDownStyle = ComboBoxStyle.DropDownList;
			lstStart2.FormattingEnabled = true;
			lstStart2.Location = new Point(156, 117);
			lstStart2.Margin = new Padding(6, 2, 3, 3);
			lstStart2.Name = "lstStart2";
			lstStart2.Size = new Size(22, 21);
			lstStart2.TabIndex = 19;
			lstStart2.SelectedIndexChanged += new EventHandler(lst_SelectedIndexChanged);
			// 
			// lstEnd2
			// 
			lstEnd2.Anchor = AnchorStyles.Left;
			lstEnd2.AutoSizeing = true;
			lstEnd2.DropDownStyle = ComboBoxStyle.DropDownList;
			lstEnd2.FormattingEnabled = true;
			lstEnd2.Location = new Point(204, 117);
			lstEnd2.Margin = new Padding(3, 2, 3, 3);
			lstEnd2.Name = "lstEnd2";
			lstEnd2.Size = new Size(22, 21);
			lstEnd2.TabIndex = 21;
			lstEnd2.SelectedIndexChanged += new EventHandler(lst_SelectedIndexChanged);
			// 
			// chkMonday2
			// 
			chkMonday2.Anchor = AnchorStyles.None;
			chkMonday2.AutoSize = true;
			chkMonday2.Location = new Point(351, 121);
			chkMonday2.Margin = new Padding(3, 3, 1, 3);
			chkMonday2.Name = "chkMonday2";
			chkMonday2.Size = new Size(15, 14);
			chkMonday2.TabIndex = 22;
			chkMonday2.UseVisualStyleBackColor = true;
			chkMonday2.CheckedChanged += new EventHandler(chkMonday_CheckedChanged);
			// 
			// chkTuesday2
			// 
			chkTuesday2.Anchor = AnchorStyles.None;
			chkTuesday2.AutoSize = true;
			chkTuesday2.Location = new Point(370, 121);
			chkTuesday2.Margin = new Padding(3, 3, 1, 3);
			chkTuesday2.Name = "chkTuesday2";
			chkTuesday2.Size = new Size(15, 14);
			chkTuesday2.TabIndex = 23;
			chkTuesday2.UseVisualStyleBackColor = true;
			chkTuesday2.CheckedChanged += new EventHandler(chkTuesday_CheckedChanged);
			// 
			// chkWednesday2
			// 
			chkWednesday2.Anchor = AnchorStyles.None;
			chkWednesday2.AutoSize = true;
			chkWednesday2.Location = new Point(389, 121);
			chkWednesday2.Margin = new Padding(3, 3, 1, 3);
			chkWednesday2.Name = "chkWednesday2";
			chkWednesday2.Size = new Size(15, 14);
			chkWednesday2.TabIndex = 24;
			chkWednesday2.UseVisualStyleBackColor = true;
			chkWednesday2.CheckedChanged += new EventHandler(chkWednesday_CheckedChanged);
			// 
			// chkThuresday2
			// 
			chkThuresday2.Anchor = AnchorStyles.None;
			chkThuresday2.AutoSize = true;
			chkThuresday2.Location = new Point(408, 121);
			chkThuresday2.Margin = new Padding(3, 3, 1, 3);
			chkThuresday2.Name = "chkThuresday2";
			chkThuresday2.Size = new Size(15, 14);
			chkThuresday2.TabIndex = 25;
			chkThuresday2.UseVisualStyleBackColor = true;
			chkThuresday2.CheckedChanged += new EventHandler(chkThuresday_CheckedChanged);
			// 
			// chkFriday2
			// 
			chkFriday2.Anchor = AnchorStyles.None;
			chkFriday2.AutoSize = true;
			chkFriday2.Location = new Point(427, 121);
			chkFriday2.Margin = new Padding(3, 3, 1, 3);
			chkFriday2.Name = "chkFriday2";
			chkFriday2.Size = new Size(15, 14);
			chkFriday2.TabIndex = 26;
			chkFriday2.UseVisualStyleBackColor = true;
			chkFriday2.CheckedChanged += new EventHandler(chkFriday_CheckedChanged);
			// 
			// chkSaturday2
			// 
			chkSaturday2.Anchor = AnchorStyles.None;
			chkSaturday2.AutoSize = true;
			chkSaturday2.Location = new Point(446, 121);
			chkSaturday2.Margin = new Padding(3, 3, 1, 3);
			chkSaturday2.Name = "chkSaturday2";
			chkSaturday2.Size = new Size(15, 14);
			chkSaturday2.TabIndex = 27;
			chkSaturday2.UseVisualStyleBackColor = true;
			chkSaturday2.CheckedChanged += new EventHandler(chkSaturday_CheckedChanged);
			// 
			// chkSunday2
			// 
			chkSunday2.Anchor = AnchorStyles.None;
			chkSunday2.AutoSize = true;
			chkSunday2.Location = new Point(465, 121);
			chkSunday2.Margin = new Padding(3, 3, 1, 3);
			chkSunday2.Name = "chkSunday2";
			chkSunday2.Size = new Size(15, 14);
			chkSunday2.TabIndex = 28;
			chkSunday2.UseVisualStyleBackColor = true;
			chkSunday2.CheckedChanged += new EventHandler(chkSunday_CheckedChanged);
			// 
			// tvcmbHolidays2
			// 
			tvcmbHolidays2.AllowGuidEmpty = false;
			tvcmbHolidays2.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			tvcmbHolidays2.DrawMode = DrawMode.OwnerDrawFixed;
			tvcmbHolidays2.DropDownHeight = 800;
			tvcmbHolidays2.DropDownStyle = ComboBoxStyle.DropDownList;
			tvcmbHolidays2.ElementIDName = "";
			tvcmbHolidays2.ElementParentName = "";
			tvcmbHolidays2.ExpandAll = false;
			tvcmbHolidays2.FormattingEnabled = true;
			tvcmbHolidays2.GroupIDName = "GroupID";
			tvcmbHolidays2.GroupScopesOnly = false;
			tvcmbHolidays2.ImageList = null;
			tvcmbHolidays2.IntegralHeight = false;
			tvcmbHolidays2.Location = new Point(490, 117);
			tvcmbHolidays2.Margin = new Padding(9, 3, 0, 3);
			tvcmbHolidays2.Name = "tvcmbHolidays2";
			tvcmbHolidays2.RootIcon = "94a49ed4-a9ff-4b29-ae42-ed7e0d0ff632";
			tvcmbHolidays2.RootName = "Module";
			tvcmbHolidays2.Scopes = null;
			tvcmbHolidays2.SelectedID = new Guid("00000000-0000-0000-0000-000000000000");
			tvcmbHolidays2.ShowRoot = false;
			tvcmbHolidays2.Size = new Size(103, 21);
			tvcmbHolidays2.TabIndex = 29;
			tvcmbHolidays2.SelectedIDChanged += new EventHandler(tvcmbHolidays_SelectedIDChanged);
			// 
			// txtName3
			// 
			txtName3.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			txtName3.BackColor = SystemColors.Window;
			txtName3.BackColorHighlite = Color.FromArgb(255, 255, 160);
			txtName3.BackColorNormal = SystemColors.Window;
			txtName3.Location = new Point(41, 162);
			txtName3.MaxLength = 40;
			txtName3.Name = "txtName3";
			txtName3.Size = new Size(106, 20);
			txtName3.TabIndex = 7;
			txtName3.EditEnd += new CancelEventHandler(txtName_EditEnd);
			// 
			// lstStart3
			// 
			lstStart3.Anchor = AnchorStyles.Left;
			lstStart3.AutoSizeing = true;
			lstStart3.DropDownStyle = ComboBoxStyle.DropDownList;
			lstStart3.FormattingEnabled = true;
			lstStart3.Location = new Point(156, 161);
			lstStart3.Margin = new Padding(6, 2, 3, 3);
			lstStart3.Name = "lstStart3";
			lstStart3.Size = new Size(22, 21);
			lstStart3.TabIndex = 19;
			lstStart3.SelectedIndexChanged += new EventHandler(lst_SelectedIndexChanged);
			// 
			// lstEnd3
			// 
			lstEnd3.Anchor = AnchorStyles.Left;
			lstEnd3.AutoSizeing = true;
			lstEnd3.DropDownStyle = ComboBoxStyle.DropDownList;
			lstEnd3.FormattingEnabled = true;
			lstEnd3.Location = new Point(204, 161);
			lstEnd3.Margin = new Padding(3, 2, 3, 3);
			lstEnd3.Name = "lstEnd3";
			lstEnd3.Size = new Size(22, 21);
			lstEnd3.TabIndex = 21;
			lstEnd3.SelectedIndexChanged += new EventHandler(lst_SelectedIndexChanged);
			// 
			// chkMonday3
			// 
			chkMonday3.Anchor = AnchorStyles.None;
			chkMonday3.AutoSize = true;
			chkMonday3.Location = new Point(351, 165);
			chkMonday3.Margin = new Padding(3, 3, 1, 3);
			chkMonday3.Name = "chkMonday3";
			chkMonday3.Size = new Size(15, 14);
			chkMonday3.TabIndex = 22;
			chkMonday3.UseVisualStyleBackColor = true;
			chkMonday3.CheckedChanged += new EventHandler(chkMonday_CheckedChanged);
			// 
			// chkTuesday3
			// 
			chkTuesday3.Anchor = AnchorStyles.None;
			chkTuesday3.AutoSize = true;
			chkTuesday3.Location = new Point(370, 165);
			chkTuesday3.Margin = new Padding(3, 3, 1, 3);
			chkTuesday3.Name = "chkTuesday3";
			chkTuesday3.Size = new Size(15, 14);
			chkTuesday3.TabIndex = 23;
			chkTuesday3.UseVisualStyleBackColor = true;
			chkTuesday3.CheckedChanged += new EventHandler(chkTuesday_CheckedChanged);
			// 
			// chkWednesday3
			// 
			chkWednesday3.Anchor = AnchorStyles.None;
			chkWednesday3.AutoSize = true;
			chkWednesday3.Location = new Point(389, 165);
			chkWednesday3.Margin = new Padding(3, 3, 1, 3);
			chkWednesday3.Name = "chkWednesday3";
			chkWednesday3.Size = new Size(15, 14);
			chkWednesday3.TabIndex = 24;
			chkWednesday3.UseVisualStyleBackColor = true;
			chkWednesday3.CheckedChanged += new EventHandler(chkWednesday_CheckedChanged);
			// 
			// chkThuresday3
			// 
			chkThuresday3.Anchor = AnchorStyles.None;
			chkThuresday3.AutoSize = true;
			chkThuresday3.Location = new Point(408, 165);
			chkThuresday3.Margin = new Padding(3, 3, 1, 3);
			chkThuresday3.Name = "chkThuresday3";
			chkThuresday3.Size = new Size(15, 14);
			chkThuresday3.TabIndex = 25;
			chkThuresday3.UseVisualStyleBackColor = true;
			chkThuresday3.CheckedChanged += new EventHandler(chkThuresday_CheckedChanged);
			// 
			// chkFriday3
			// 
			chkFriday3.Anchor = AnchorStyles.None;
			chkFriday3.AutoSize = true;
			chkFriday3.Location = new Point(427, 165);
			chkFriday3.Margin = new Padding(3, 3, 1, 3);
			chkFriday3.Name = "chkFriday3";
			chkFriday3.Size = new Size(15, 14);
			chkFriday3.TabIndex = 26;
			chkFriday3.UseVisualStyleBackColor = true;
			chkFriday3.CheckedChanged += new EventHandler(chkFriday_CheckedChanged);
			// 
			// chkSaturday3
			// 
			chkSaturday3.Anchor = AnchorStyles.None;
			chkSaturday3.AutoSize = true;
			chkSaturday3.Location = new Point(446, 165);
			chkSaturday3.Margin = new Padding(3, 3, 1, 3);
			chkSaturday3.Name = "chkSaturday3";
			chkSaturday3.Size = new Size(15, 14);
			chkSaturday3.TabIndex = 27;
			chkSaturday3.UseVisualStyleBackColor = true;
			chkSaturday3.CheckedChanged += new EventHandler(chkSaturday_CheckedChanged);
			// 
			// chkSunday3
			// 
			chkSunday3.Anchor = AnchorStyles.None;
			chkSunday3.AutoSize = true;
			chkSunday3.Location = new Point(465, 165);
			chkSunday3.Margin = new Padding(3, 3, 1, 3);
			chkSunday3.Name = "chkSunday3";
			chkSunday3.Size = new Size(15, 14);
			chkSunday3.TabIndex = 28;
			chkSunday3.UseVisualStyleBackColor = true;
			chkSunday3.CheckedChanged += new EventHandler(chkSunday_CheckedChanged);
			// 
			// tvcmbHolidays3
			// 
			tvcmbHolidays3.AllowGuidEmpty = false;
			tvcmbHolidays3.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			tvcmbHolidays3.DrawMode = DrawMode.OwnerDrawFixed;
			tvcmbHolidays3.DropDownHeight = 800;
			tvcmbHolidays3.DropDownStyle = ComboBoxStyle.DropDownList;
			tvcmbHolidays3.ElementIDName = "";
			tvcmbHolidays3.ElementParentName = "";
			tvcmbHolidays3.ExpandAll = false;
			tvcmbHolidays3.FormattingEnabled = true;
			tvcmbHolidays3.GroupIDName = "GroupID";
			tvcmbHolidays3.GroupScopesOnly = false;
			tvcmbHolidays3.ImageList = null;
			tvcmbHolidays3.IntegralHeight = false;
			tvcmbHolidays3.Location = new Point(490, 161);
			tvcmbHolidays3.Margin = new Padding(9, 3, 0, 3);
			tvcmbHolidays3.Name = "tvcmbHolidays3";
			tvcmbHolidays3.RootIcon = "94a49ed4-a9ff-4b29-ae42-ed7e0d0ff632";
			tvcmbHolidays3.RootName = "Module";
			tvcmbHolidays3.Scopes = null;
			tvcmbHolidays3.SelectedID = new Guid("00000000-0000-0000-0000-000000000000");
			tvcmbHolidays3.ShowRoot = false;
			tvcmbHolidays3.Size = new Size(103, 21);
			tvcmbHolidays3.TabIndex = 29;
			tvcmbHolidays3.SelectedIDChanged += new EventHandler(tvcmbHolidays_SelectedIDChanged);
			// 
			// txtName4
			// 
			txtName4.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			txtName4.BackColor = SystemColors.Window;
			txtName4.BackColorHighlite = Color.FromArgb(255, 255, 160);
			txtName4.BackColorNormal = SystemColors.Window;
			txtName4.Location = new Point(41, 206);
			txtName4.MaxLength = 40;
			txtName4.Name = "txtName4";
			txtName4.Size = new Size(106, 20);
			txtName4.TabIndex = 7;
			txtName4.EditEnd += new CancelEventHandler(txtName_EditEnd);
			// 
			// lstStart4
			// 
			lstStart4.Anchor = AnchorStyles.Left;
			lstStart4.AutoSizeing = true;
			lstStart4.DropDownStyle = ComboBoxStyle.DropDownList;
			lstStart4.FormattingEnabled = true;
			lstStart4.Location = new Point(156, 205);
			lstStart4.Margin = new Padding(6, 2, 3, 3);
			lstStart4.Name = "lstStart4";
			lstStart4.Size = new Size(22, 21);
			lstStart4.TabIndex = 19;
			lstStart4.SelectedIndexChanged += new EventHandler(lst_SelectedIndexChanged);
			// 
			// lstEnd4
			// 
			lstEnd4.Anchor = AnchorStyles.Left;
			lstEnd4.AutoSizeing = true;
			lstEnd4.DropDownStyle = ComboBoxStyle.DropDownList;
			lstEnd4.FormattingEnabled = true;
			lstEnd4.Location = new Point(204, 205);
			lstEnd4.Margin = new Padding(3, 2, 3, 3);
			lstEnd4.Name = "lstEnd4";
			lstEnd4.Size = new Size(22, 21);
			lstEnd4.TabIndex = 21;
			lstEnd4.SelectedIndexChanged += new EventHandler(lst_SelectedIndexChanged);
			// 
			// chkMonday4
			// 
			chkMonday4.Anchor = AnchorStyles.None;
			chkMonday4.AutoSize = true;
			chkMonday4.Location = new Point(351, 209);
			chkMonday4.Margin = new Padding(3, 3, 1, 3);
			chkMonday4.Name = "chkMonday4";
			chkMonday4.Size = new Size(15, 14);
			chkMonday4.TabIndex = 22;
			chkMonday4.UseVisualStyleBackColor = true;
			chkMonday4.CheckedChanged += new EventHandler(chkMonday_CheckedChanged);
			// 
			// chkTuesday4
			// 
			chkTuesday4.Anchor = AnchorStyles.None;
			chkTuesday4.AutoSize = true;
			chkTuesday4.Location = new Point(370, 209);
			chkTuesday4.Margin = new Padding(3, 3, 1, 3);
			chkTuesday4.Name = "chkTuesday4";
			chkTuesday4.Size = new Size(15, 14);
			chkTuesday4.TabIndex = 23;
			chkTuesday4.UseVisualStyleBackColor = true;
			chkTuesday4.CheckedChanged += new EventHandler(chkTuesday_CheckedChanged);
			// 
			// chkWednesday4
			// 
			chkWednesday4.Anchor = AnchorStyles.None;
			chkWednesday4.AutoSize = true;
			chkWednesday4.Location = new Point(389, 209);
			chkWednesday4.Margin = new Padding(3, 3, 1, 3);
			chkWednesday4.Name = "chkWednesday4";
			chkWednesday4.Size = new Size(15, 14);
			chkWednesday4.TabIndex = 24;
			chkWednesday4.UseVisualStyleBackColor = true;
			chkWednesday4.CheckedChanged += new EventHandler(chkWednesday_CheckedChanged);
			// 
			// chkThuresday4
			// 
			chkThuresday4.Anchor = AnchorStyles.None;
			chkThuresday4.AutoSize = true;
			chkThuresday4.Location = new Point(408, 209);
			chkThuresday4.Margin = new Padding(3, 3, 1, 3);
			chkThuresday4.Name = "chkThuresday4";
			chkThuresday4.Size = new Size(15, 14);
			chkThuresday4.TabIndex = 25;
			chkThuresday4.UseVisualStyleBackColor = true;
			chkThuresday4.CheckedChanged += new EventHandler(chkThuresday_CheckedChanged);
			// 
			// chkFriday4
			// 
			chkFriday4.Anchor = AnchorStyles.None;
			chkFriday4.AutoSize = true;
			chkFriday4.Location = new Point(427, 209);
			chkFriday4.Margin = new Padding(3, 3, 1, 3);
			chkFriday4.Name = "chkFriday4";
			chkFriday4.Size = new Size(15, 14);
			chkFriday4.TabIndex = 26;
			chkFriday4.UseVisualStyleBackColor = true;
			chkFriday4.CheckedChanged += new EventHandler(chkFriday_CheckedChanged);
			// 
			// chkSaturday4
			// 
			chkSaturday4.Anchor = AnchorStyles.None;
			chkSaturday4.AutoSize = true;
			chkSaturday4.Location = new Point(446, 209);
			chkSaturday4.Margin = new Padding(3, 3, 1, 3);
			chkSaturday4.Name = "chkSaturday4";
			chkSaturday4.Size = new Size(15, 14);
			chkSaturday4.TabIndex = 27;
			chkSaturday4.UseVisualStyleBackColor = true;
			chkSaturday4.CheckedChanged += new EventHandler(chkSaturday_CheckedChanged);
			// 
			// chkSunday4
			// 
			chkSunday4.Anchor = AnchorStyles.None;
			chkSunday4.AutoSize = true;
			chkSunday4.Location = new Point(465, 209);
			chkSunday4.Margin = new Padding(3, 3, 1, 3);
			chkSunday4.Name = "chkSunday4";
			chkSunday4.Size = new Size(15, 14);
			chkSunday4.TabIndex = 28;
			chkSunday4.UseVisualStyleBackColor = true;
			chkSunday4.CheckedChanged += new EventHandler(chkSunday_CheckedChanged);
			// 
			// tvcmbHolidays4
			// 
			tvcmbHolidays4.AllowGuidEmpty = false;
			tvcmbHolidays4.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			tvcmbHolidays4.DrawMode = DrawMode.OwnerDrawFixed;
			tvcmbHolidays4.DropDownHeight = 800;
			tvcmbHolidays4.DropDownStyle = ComboBoxStyle.DropDownList;
			tvcmbHolidays4.ElementIDName = "";
			tvcmbHolidays4.ElementParentName = "";
			tvcmbHolidays4.ExpandAll = false;
			tvcmbHolidays4.FormattingEnabled = true;
			tvcmbHolidays4.GroupIDName = "GroupID";
			tvcmbHolidays4.GroupScopesOnly = false;
			tvcmbHolidays4.ImageList = null;
			tvcmbHolidays4.IntegralHeight = false;
			tvcmbHolidays4.Location = new Point(490, 205);
			tvcmbHolidays4.Margin = new Padding(9, 3, 0, 3);
			tvcmbHolidays4.Name = "tvcmbHolidays4";
			tvcmbHolidays4.RootIcon = "94a49ed4-a9ff-4b29-ae42-ed7e0d0ff632";
			tvcmbHolidays4.RootName = "Module";
			tvcmbHolidays4.Scopes = null;
			tvcmbHolidays4.SelectedID = new Guid("00000000-0000-0000-0000-000000000000");
			tvcmbHolidays4.ShowRoot = false;
			tvcmbHolidays4.Size = new Size(103, 21);
			tvcmbHolidays4.TabIndex = 29;
			tvcmbHolidays4.SelectedIDChanged += new EventHandler(tvcmbHolidays_SelectedIDChanged);
			// 
			// picShift1
			// 
			picShift1.Image = Properties.Resources.Shift1;
			picShift1.Location = new Point(3, 68);
			picShift1.Margin = new Padding(3, 6, 3, 6);
			picShift1.Name = "picShift1";
			picShift1.Size = new Size(32, 32);
			picShift1.SizeMode = PictureBoxSizeMode.AutoSize;
			picShift1.TabIndex = 30;
			picShift1.TabStop = false;
			// 
			// picShift2
			// 
			picShift2.Image = Properties.Resources.Shift2;
			picShift2.Location = new Point(3, 112);
			picShift2.Margin = new Padding(3, 6, 3, 6);
			picShift2.Name = "picShift2";
			picShift2.Size = new Size(32, 32);
			picShift2.SizeMode = PictureBoxSizeMode.AutoSize;
			picShift2.TabIndex = 31;
			picShift2.TabStop = false;
			// 
			// picShift3
			// 
			picShift3.Image = Properties.Resources.Shift3;
			picShift3.Location = new Point(3, 156);
			picShift3.Margin = new Padding(3, 6, 3, 6);
			picShift3.Name = "picShift3";
			picShift3.Size = new Size(32, 32);
			picShift3.SizeMode = PictureBoxSizeMode.AutoSize;
			picShift3.TabIndex = 32;
			picShift3.TabStop = false;
			// 
			// picShift4
			// 
			picShift4.Image = Properties.Resources.Shift4;
			picShift4.Location = new Point(3, 200);
			picShift4.Margin = new Padding(3, 6, 3, 6);
			picShift4.Name = "picShift4";
			picShift4.Size = new Size(32, 32);
			picShift4.SizeMode = PictureBoxSizeMode.AutoSize;
			picShift4.TabIndex = 33;
			picShift4.TabStop = false;
			// 
			// lblDuration1
			// 
			lblDuration1.Anchor = AnchorStyles.Right;
			lblDuration1.AutoSize = true;
			lblDuration1.Location = new Point(241, 77);
			lblDuration1.Margin = new Padding(0, 0, 9, 0);
			lblDuration1.Name = "lblDuration1";
			lblDuration1.Size = new Size(47, 13);
			lblDuration1.TabIndex = 35;
			lblDuration1.Text = "~(24:00)";
			// 
			// lblDuration2
			// 
			lblDuration2.Anchor = AnchorStyles.Right;
			lblDuration2.AutoSize = true;
			lblDuration2.Location = new Point(241, 121);
			lblDuration2.Margin = new Padding(0, 0, 9, 0);
			lblDuration2.Name = "lblDuration2";
			lblDuration2.Size = new Size(47, 13);
			lblDuration2.TabIndex = 36;
			lblDuration2.Text = "~(24:00)";
			// 
			// lblDuration3
			// 
			lblDuration3.Anchor = AnchorStyles.Right;
			lblDuration3.AutoSize = true;
			lblDuration3.Location = new Point(241, 165);
			lblDuration3.Margin = new Padding(0, 0, 9, 0);
			lblDuration3.Name = "lblDuration3";
			lblDuration3.Size = new Size(47, 13);
			lblDuration3.TabIndex = 37;
			lblDuration3.Text = "~(24:00)";
			// 
			// lblDuration4
			// 
			lblDuration4.Anchor = AnchorStyles.Right;
			lblDuration4.AutoSize = true;
			lblDuration4.Location = new Point(241, 209);
			lblDuration4.Margin = new Padding(0, 0, 9, 0);
			lblDuration4.Name = "lblDuration4";
			lblDuration4.Size = new Size(47, 13);
			lblDuration4.TabIndex = 38;
			lblDuration4.Text = "~(24:00)";
			// 
			// btnGoto1
			// 
			btnGoto1.Anchor = AnchorStyles.Left;
			btnGoto1.AutoSize = true;
			btnGoto1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			btnGoto1.Location = new Point(594, 76);
			btnGoto1.Margin = new Padding(1, 0, 3, 0);
			btnGoto1.MinimumSize = new Size(16, 16);
			btnGoto1.Name = "btnGoto1";
			btnGoto1.Padding = new Padding(1);
			btnGoto1.Size = new Size(16, 16);
			btnGoto1.TabIndex = 39;
			btnGoto1.UseVisualStyleBackColor = true;
			btnGoto1.Click += new EventHandler(btnGoto_Click);
			// 
			// btnGoto2
			// 
			btnGoto2.Anchor = AnchorStyles.Left;
			btnGoto2.AutoSize = true;
			btnGoto2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			btnGoto2.Location = new Point(594, 120);
			btnGoto2.Margin = new Padding(1, 0, 3, 0);
			btnGoto2.MinimumSize = new Size(16, 16);
			btnGoto2.Name = "btnGoto2";
			btnGoto2.Padding = new Padding(1);
			btnGoto2.Size = new Size(16, 16);
			btnGoto2.TabIndex = 40;
			btnGoto2.UseVisualStyleBackColor = true;
			btnGoto2.Click += new EventHandler(btnGoto_Click);
			// 
			// btnGoto3
			// 
			btnGoto3.Anchor = AnchorStyles.Left;
			btnGoto3.AutoSize = true;
			btnGoto3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			btnGoto3.Location = new Point(594, 164);
			btnGoto3.Margin = new Padding(1, 0, 3, 0);
			btnGoto3.MinimumSize = new Size(16, 16);
			btnGoto3.Name = "btnGoto3";
			btnGoto3.Padding = new Padding(1);
			btnGoto3.Size = new Size(16, 16);
			btnGoto3.TabIndex = 41;
			btnGoto3.UseVisualStyleBackColor = true;
			btnGoto3.Click += new EventHandler(btnGoto_Click);
			// 
			// btnGoto4
			// 
			btnGoto4.Anchor = AnchorStyles.Left;
			btnGoto4.AutoSize = true;
			btnGoto4.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			btnGoto4.Location = new Point(594, 208);
			btnGoto4.Margin = new Padding(1, 0, 3, 0);
			btnGoto4.MinimumSize = new Size(16, 16);
			btnGoto4.Name = "btnGoto4";
			btnGoto4.Padding = new Padding(1);
			btnGoto4.Size = new Size(16, 16);
			btnGoto4.TabIndex = 42;
			btnGoto4.UseVisualStyleBackColor = true;
			btnGoto4.Click += new EventHandler(btnGoto_Click);
			// 
			// lblPause
			// 
			lblPause.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			lblPause.AutoSize = true;
			lblPause.Location = new Point(298, 34);
			lblPause.Margin = new Padding(1, 5, 5, 2);
			lblPause.Name = "lblPause";
			lblPause.Size = new Size(45, 26);
			lblPause.TabIndex = 43;
			lblPause.Text = "Minuten\r\nPause:";
			// 
			// numPause1
			// 
			numPause1.Anchor = AnchorStyles.Left;
			numPause1.AutoSize = true;
			numPause1.AutoSizeMode = AutoSizeMode.GrowOnly;
			numPause1.BackColor = Color.FromArgb(255, 255, 160);
			numPause1.BackColorHighlite = Color.FromArgb(255, 255, 160);
			numPause1.BackColorNormal = SystemColors.Window;
			numPause1.IsEdit = true;
			numPause1.Location = new Point(300, 74);
			numPause1.Name = "numPause1";
			numPause1.RoundToIncrement = false;
			numPause1.Size = new Size(41, 20);
			numPause1.SpinRound = false;
			numPause1.TabIndex = 44;
			numPause1.TextAlign = HorizontalAlignment.Right;
			numPause1.Unit = "";
			numPause1.Value = new decimal(new int[] { 0, 0, 0, 0 });
			numPause1.EditEnd += new CancelEventHandler(numPause_EditEnd);
			// 
			// numPause2
			// 
			numPause2.Anchor = AnchorStyles.Left;
			numPause2.AutoSize = true;
			numPause2.AutoSizeMode = AutoSizeMode.GrowOnly;
			numPause2.BackColor = Color.FromArgb(255, 255, 160);
			numPause2.BackColorHighlite = Color.FromArgb(255, 255, 160);
			numPause2.BackColorNormal = SystemColors.Window;
			numPause2.IsEdit = true;
			numPause2.Location = new Point(300, 118);
			numPause2.Name = "numPause2";
			numPause2.RoundToIncrement = false;
			numPause2.Size = new Size(41, 20);
			numPause2.SpinRound = false;
			numPause2.TabIndex = 45;
			numPause2.TextAlign = HorizontalAlignment.Right;
			numPause2.Unit = "";
			numPause2.Value = new decimal(new int[] { 0, 0, 0, 0 });
			numPause2.EditEnd += new CancelEventHandler(numPause_EditEnd);
			// 
			// numPause3
			// 
			numPause3.Anchor = AnchorStyles.Left;
			numPause3.AutoSize = true;
			numPause3.AutoSizeMode = AutoSizeMode.GrowOnly;
			numPause3.BackColor = Color.FromArgb(255, 255, 160);
			numPause3.BackColorHighlite = Color.FromArgb(255, 255, 160);
			numPause3.BackColorNormal = SystemColors.Window;
			numPause3.IsEdit = true;
			numPause3.Location = new Point(300, 162);
			numPause3.Name = "numPause3";
			numPause3.RoundToIncrement = false;
			numPause3.Size = new Size(41, 20);
			numPause3.SpinRound = false;
			numPause3.TabIndex = 46;
			numPause3.TextAlign = HorizontalAlignment.Right;
			numPause3.Unit = "";
			numPause3.Value = new decimal(new int[] { 0, 0, 0, 0 });
			numPause3.EditEnd += new CancelEventHandler(numPause_EditEnd);
			// 
			// numPause4
			// 
			numPause4.Anchor = AnchorStyles.Left;
			numPause4.AutoSize = true;
			numPause4.AutoSizeMode = AutoSizeMode.GrowOnly;
			numPause4.BackColor = Color.FromArgb(255, 255, 160);
			numPause4.BackColorHighlite = Color.FromArgb(255, 255, 160);
			numPause4.BackColorNormal = SystemColors.Window;
			numPause4.IsEdit = true;
			numPause4.Location = new Point(300, 206);
			numPause4.Name = "numPause4";
			numPause4.RoundToIncrement = false;
			numPause4.Size = new Size(41, 20);
			numPause4.SpinRound = false;
			numPause4.TabIndex = 47;
			numPause4.TextAlign = HorizontalAlignment.Right;
			numPause4.Unit = "";
			numPause4.Value = new decimal(new int[] { 0, 0, 0, 0 });
			numPause4.EditEnd += new CancelEventHandler(numPause_EditEnd);
			// 
			// grpShiftSettings
			// 
			grpShiftSettings.AutoSize = true;
			grpShiftSettings.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			grpShiftSettings.BackColor = Color.FromArgb(250, 250, 250);
			grpShiftSettings.BorderColor = Color.Empty;
			grpShiftSettings.BorderVisible = false;
			grpShiftSettings.BorderWidth = 1F;
			grpShiftSettings.Controls.Add(tableShift);
			grpShiftSettings.Dock = DockStyle.Fill;
			grpShiftSettings.HeadlineFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			grpShiftSettings.Location = new Point(0, 50);
			grpShiftSettings.Margin = new Padding(0, 12, 0, 0);
			grpShiftSettings.Name = "grpShiftSettings";
			grpShiftSettings.Padding = new Padding(3, 12, 3, 6);
			grpShiftSettings.Size = new Size(620, 269);
			grpShiftSettings.TabIndex = 1;
			grpShiftSettings.TabStop = false;
			grpShiftSettings.Text = "Einstellungen:";
			// 
			// tableShiftsOverlapping
			// 
			tableShiftsOverlapping.AutoSize = true;
			tableShiftsOverlapping.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			tableShiftsOverlapping.ColumnCount = 2;
			tableShiftsOverlapping.ColumnStyles.Add(new ColumnStyle());
			tableShiftsOverlapping.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			tableShiftsOverlapping.Controls.Add(picAttention, 0, 0);
			tableShiftsOverlapping.Controls.Add(lblShiftsOverlapping, 1, 0);
			tableShiftsOverlapping.Dock = DockStyle.Top;
			tableShiftsOverlapping.Location = new Point(0, 319);
			tableShiftsOverlapping.Margin = new Padding(0);
			tableShiftsOverlapping.Name = "tableShiftsOverlapping";
			tableShiftsOverlapping.RowCount = 1;
			tableShiftsOverlapping.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			tableShiftsOverlapping.Size = new Size(620, 36);
			tableShiftsOverlapping.TabIndex = 2;
			tableShiftsOverlapping.Visible = false;
			// 
			// picAttention
			// 
			picAttention.Image = Properties.Resources.Warning24;
			picAttention.Location = new Point(10, 2);
			picAttention.Margin = new Padding(10, 2, 0, 3);
			picAttention.Name = "picAttention";
			picAttention.Size = new Size(24, 24);
			picAttention.SizeMode = PictureBoxSizeMode.AutoSize;
			picAttention.TabIndex = 0;
			picAttention.TabStop = false;
			// 
			// lblShiftsOverlapping
			// 
			lblShiftsOverlapping.AutoSize = true;
			lblShiftsOverlapping.Dock = DockStyle.Top;
			lblShiftsOverlapping.Location = new Point(36, 8);
			lblShiftsOverlapping.Margin = new Padding(2, 8, 3, 0);
			lblShiftsOverlapping.Name = "lblShiftsOverlapping";
			lblShiftsOverlapping.Size = new Size(581, 28);
			lblShiftsOverlapping.TabIndex = 1;
			lblShiftsOverlapping.Text = "Achtung: Die Schichten überlappen sich! Die Berechnung der Auslastung liefert daher zu niedrige Werte und die Summe aller Schichten kann mehr als 100 % ergeben!";
			// 
			// tableNightShiftMustBeLast
			// 
			tableNightShiftMustBeLast.AutoSize = true;
			tableNightShiftMustBeLast.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			tableNightShiftMustBeLast.ColumnCount = 2;
			tableNightShiftMustBeLast.ColumnStyles.Add(new ColumnStyle());
			tableNightShiftMustBeLast.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			tableNightShiftMustBeLast.Controls.Add(picAttention2, 0, 0);
			tableNightShiftMustBeLast.Controls.Add(lblNightShiftMustBeLast, 1, 0);
			tableNightShiftMustBeLast.Dock = DockStyle.Top;
			tableNightShiftMustBeLast.Location = new Point(0, 355);
			tableNightShiftMustBeLast.Margin = new Padding(0);
			tableNightShiftMustBeLast.Name = "tableNightShiftMustBeLast";
			tableNightShiftMustBeLast.RowCount = 1;
			tableNightShiftMustBeLast.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			tableNightShiftMustBeLast.Size = new Size(620, 29);
			tableNightShiftMustBeLast.TabIndex = 3;
			tableNightShiftMustBeLast.Visible = false;
			// 
			// picAttention2
			// 
			picAttention2.Image = Properties.Resources.Warning24;
			picAttention2.Location = new Point(10, 2);
			picAttention2.Margin = new Padding(10, 2, 0, 3);
			picAttention2.Name = "picAttention2";
			picAttention2.Size = new Size(24, 24);
			picAttention2.SizeMode = PictureBoxSizeMode.AutoSize;
			picAttention2.TabIndex = 0;
			picAttention2.TabStop = false;
			// 
			// lblNightShiftMustBeLast
			// 
			lblNightShiftMustBeLast.AutoSize = true;
			lblNightShiftMustBeLast.Dock = DockStyle.Top;
			lblNightShiftMustBeLast.Location = new Point(36, 8);
			lblNightShiftMustBeLast.Margin = new Padding(2, 8, 3, 0);
			lblNightShiftMustBeLast.Name = "lblNightShiftMustBeLast";
			lblNightShiftMustBeLast.Size = new Size(581, 15);
			lblNightShiftMustBeLast.TabIndex = 1;
			lblNightShiftMustBeLast.Text = "Achtung: Wenn eine Schicht über Mitternacht geht, muss dies die letzte Schicht in der Liste sein!";
			// 
			// grpShiftCount
			// 
			grpShiftCount.AutoSize = true;
			grpShiftCount.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			grpShiftCount.BackColor = Color.FromArgb(250, 250, 250);
			grpShiftCount.Controls.Add(tableLayoutPanel1);
			grpShiftCount.Dock = DockStyle.Top;
			grpShiftCount.Location = new Point(0, 0);
			grpShiftCount.Margin = new Padding(0);
			grpShiftCount.Name = "grpShiftCount";
			grpShiftCount.Padding = new Padding(3, 0, 0, 0);
			grpShiftCount.Size = new Size(620, 38);
			grpShiftCount.TabIndex = 4;
			// 
			// tableLayoutPanel1
			// 
			tableLayoutPanel1.AutoSize = true;
			tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			tableLayoutPanel1.ColumnCount = 2;
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			tableLayoutPanel1.Controls.Add(icmbShiftCount, 1, 0);
			tableLayoutPanel1.Controls.Add(picShiftModel, 0, 0);
			tableLayoutPanel1.Dock = DockStyle.Fill;
			tableLayoutPanel1.Location = new Point(3, 0);
			tableLayoutPanel1.Name = "tableLayoutPanel1";
			tableLayoutPanel1.RowCount = 1;
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
			tableLayoutPanel1.Size = new Size(617, 38);
			tableLayoutPanel1.TabIndex = 0;
			// 
			// icmbShiftCount
			// 
			icmbShiftCount.Anchor = AnchorStyles.Left;
			icmbShiftCount.AutoFitImages = false;
			icmbShiftCount.DrawMode = DrawMode.OwnerDrawVariable;
			icmbShiftCount.DropDownHeight = 300;
			icmbShiftCount.DropDownStyle = ComboBoxStyle.DropDownList;
			icmbShiftCount.FormattingEnabled = true;
			icmbShiftCount.ImageIndexMember = "";
			icmbShiftCount.ImageList = null;
			icmbShiftCount.ImagePadding = 1;
			icmbShiftCount.IndexMode = false;
			icmbShiftCount.IntegralHeight = false;
			icmbShiftCount.ItemHeight = 13;
			icmbShiftCount.KeyPrefix = "";
			icmbShiftCount.KeyPrefixMember = "";
			icmbShiftCount.KeyPrefixNot = "";
			icmbShiftCount.KeySuffix = "";
			icmbShiftCount.KeySuffixMember = "";
			icmbShiftCount.KeySuffixNot = "";
			icmbShiftCount.Location = new Point(41, 9);
			icmbShiftCount.Margin = new Padding(3, 0, 3, 1);
			icmbShiftCount.Name = "icmbShiftCount";
			icmbShiftCount.RowMargin = 1;
			icmbShiftCount.Size = new Size(121, 19);
			icmbShiftCount.TabIndex = 18;
			icmbShiftCount.TextMargin = 1;
			icmbShiftCount.SelectedIndexChanged += new EventHandler(icmbShiftCount_SelectedIndexChanged);
			// 
			// picShiftModel
			// 
			picShiftModel.Anchor = AnchorStyles.Left;
			picShiftModel.Location = new Point(3, 7);
			picShiftModel.Margin = new Padding(3, 7, 3, 5);
			picShiftModel.Name = "picShiftModel";
			picShiftModel.Size = new Size(32, 26);
			picShiftModel.SizeMode = PictureBoxSizeMode.AutoSize;
			picShiftModel.TabIndex = 0;
			picShiftModel.TabStop = false;
			// 
			// iListShiftModelTypes
			// 
			iListShiftModelTypes.ColorDepth = ColorDepth.Depth32Bit;
			iListShiftModelTypes.ImageSize = new Size(16, 16);
			iListShiftModelTypes.TransparentColor = Color.Transparent;
			// 
			// tableLayoutPanel2
			// 
			tableLayoutPanel2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			tableLayoutPanel2.ColumnCount = 1;
			tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			tableLayoutPanel2.Controls.Add(grpShiftCount, 0, 0);
			tableLayoutPanel2.Controls.Add(tableNightShiftMustBeLast, 0, 3);
			tableLayoutPanel2.Controls.Add(grpShiftSettings, 0, 1);
			tableLayoutPanel2.Controls.Add(tableShiftsOverlapping, 0, 2);
			tableLayoutPanel2.Location = new Point(0, 0);
			tableLayoutPanel2.Margin = new Padding(0);
			tableLayoutPanel2.MinimumSize = new Size(620, 0);
			tableLayoutPanel2.Name = "tableLayoutPanel2";
			tableLayoutPanel2.RowCount = 4;
			tableLayoutPanel2.RowStyles.Add(new RowStyle());
			tableLayoutPanel2.RowStyles.Add(new RowStyle());
			tableLayoutPanel2.RowStyles.Add(new RowStyle());
			tableLayoutPanel2.RowStyles.Add(new RowStyle());
			tableLayoutPanel2.Size = new Size(620, 391);
			tableLayoutPanel2.TabIndex = 5;
			// 
			// panel1
			// 
			panel1.AutoScroll = true;
			panel1.Controls.Add(tableLayoutPanel2);
			panel1.Dock = DockStyle.Fill;
			panel1.Location = new Point(0, 0);
			panel1.Margin = new Padding(0);
			panel1.Name = "panel1";
			panel1.Size = new Size(833, 571);
			panel1.TabIndex = 6;
			// 
			// ctrlShiftModelSettings
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(panel1);
			Margin = new Padding(0);
			Name = "ctrlShiftModelSettings";
			Size = new Size(833, 571);
			tableShift.ResumeLayout(false);
			tableShift.PerformLayout();
			((ISupportInitialize)picShift1).EndInit();
			((ISupportInitialize)picShift2).EndInit();
			((ISupportInitialize)picShift3).EndInit();
			((ISupportInitialize)picShift4).EndInit();
			((ISupportInitialize)numPause1).EndInit();
			((ISupportInitialize)numPause2).EndInit();
			((ISupportInitialize)numPause3).EndInit();
			((ISupportInitialize)numPause4).EndInit();
			grpShiftSettings.ResumeLayout(false);
			grpShiftSettings.PerformLayout();
			tableShiftsOverlapping.ResumeLayout(false);
			tableShiftsOverlapping.PerformLayout();
			((ISupportInitialize)picAttention).EndInit();
			tableNightShiftMustBeLast.ResumeLayout(false);
			tableNightShiftMustBeLast.PerformLayout();
			((ISupportInitialize)picAttention2).EndInit();
			grpShiftCount.ResumeLayout(false);
			grpShiftCount.PerformLayout();
			tableLayoutPanel1.ResumeLayout(false);
			tableLayoutPanel1.PerformLayout();
			((ISupportInitialize)picShiftModel).EndInit();
			tableLayoutPanel2.ResumeLayout(false);
			tableLayoutPanel2.PerformLayout();
			panel1.ResumeLayout(false);
			ResumeLayout(false);
		}

    }

}
