/*
 * Sizes the statistic time slice and handles the shift, shift-compare, module-compare and
 * operating-hours-compare pages of the statistics window. TimeSliceInc, TimeSliceDec and
 * TimeSliceDecMin share the rules for a slice length in seconds: it is stepped to a divisor of
 * StatisticShiftLength, kept within limits on how many slices the range yields, and can disable
 * btnTimeSliceHigher or btnTimeSliceLower when a limit is hit. The shift handlers run the manual
 * slice through these helpers whenever the shift or the slice option changes, then refresh the
 * labels. The page init methods fill labels and sort combos. The ModulCompare and BtrCompare
 * getters turn the current checkboxes and combo index into setting structs.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using MEKM3;

namespace MEKMStatistic
{
  public partial class frmStatisticMain : MekmTranslator.TransForm
  {
    #region Aid Functions

    /// <summary>
    /// Rounds a slice length up to an allowed value. With ForceInc it first steps one second, which
    /// is how the higher button walks the choices. It then grows the slice until the whole range
    /// (intervals times shift length) yields at most 60000 slices, caps it at StatisticShiftLength
    /// and moves it up to the next divisor of the shift length. Example: 1000 intervals of 28800 s
    /// give 28,800,000 s; starting from 1, the slice grows to 480, which yields exactly 60000
    /// slices and divides 28800.
    /// </summary>
    private long TimeSliceInc(long TimeSlice, bool ForceInc)
    {
      long MaxTimeSlice = (long)StatisticIntervalCount * (long)StatisticShiftLength;

      // A slice at or beyond the whole range is returned as the full range, not as the shift
      // length.
      if (TimeSlice >= MaxTimeSlice)
      {
        // Only a user step disables the button; the normalising calls from the handlers pass false
        // and leave it alone.
        if (ForceInc)
          btnTimeSliceHigher.Enabled = false;
        return MaxTimeSlice;
      }

      if (ForceInc) 
        TimeSlice += 1;
      // Integer division, so a quotient of exactly 60000 stops the loop.
      while (MaxTimeSlice/TimeSlice > 60000)
        TimeSlice += 1;
      
      // A slice never exceeds one shift, so a shift splits into whole slices.
      if (TimeSlice >= StatisticShiftLength)
      {
        if (ForceInc)
          btnTimeSliceHigher.Enabled = false;
        return StatisticShiftLength;
      }

      // Steps up to the next divisor. This cannot pass StatisticShiftLength, because the shift
      // length divides itself.
      while (StatisticShiftLength % TimeSlice != 0)
        TimeSlice += 1;

      if (TimeSlice >= StatisticShiftLength)
      {
        if (ForceInc)
          btnTimeSliceHigher.Enabled = false;
        return StatisticShiftLength;
      }

      return TimeSlice;
    }

    /// <summary>
    /// Rounds a slice length down to a divisor of StatisticShiftLength, or with ForceDec steps to
    /// the next smaller divisor. A slice that already yields more than 32000 slices is passed to
    /// TimeSliceInc instead. A step that would exceed 32000 keeps the current slice and disables
    /// the lower button. Example: shift 28800 s, slice 480 with ForceDec gives 479, then it walks
    /// down to 450 (28800 / 450 = 64).
    /// </summary>
    private long TimeSliceDec(long TimeSlice, bool ForceDec)
    {
      long MaxTimeSlicesPerShift = StatisticShiftLength;
      long MaxTimeSlice = (long)StatisticIntervalCount * (long)StatisticShiftLength;

      if (GetStatisticTimeSliceCount((int)TimeSlice) > 32000)
      {
        if (ForceDec)
          btnTimeSliceLower.Enabled = false;
        return TimeSliceInc(TimeSlice, false);
      }

      // Stops at one second. This also keeps the decrement below from reaching zero.
      if (TimeSlice <= 1)
        return 1;

      long Slice = TimeSlice;
      if (ForceDec)
        --Slice;
      // Terminates at 1 at the latest, since every length is divisible by 1.
      while (StatisticShiftLength % Slice != 0)
        --Slice;

      // The candidate is checked before it is accepted, so the caller keeps the old value when the
      // finer slicing is too many.
      if (GetStatisticTimeSliceCount((int)Slice) > 32000)
      {
        if (ForceDec)
          btnTimeSliceLower.Enabled = false;
        return TimeSlice;
      }

      return Slice;
    }

    /// <summary>
    /// Like TimeSliceDec, but it never returns less than 900 seconds and keeps descending by
    /// recursion. Each accepted divisor is passed back in with ForceDec true until the slice
    /// reaches 900 or below, which returns 900, or until the next divisor would exceed 32000
    /// slices. Example: shift 28800 s from 1800 walks 1600, 1440, 1200, 1152, 960, 900 and returns
    /// 900.
    /// </summary>
    private long TimeSliceDecMin(long TimeSlice, bool ForceDec)
    {
      long MaxTimeSlicesPerShift = StatisticShiftLength;
      long MaxTimeSlice = (long)StatisticIntervalCount * (long)StatisticShiftLength;

      if (GetStatisticTimeSliceCount((int)TimeSlice) > 32000)
      {
        if (ForceDec)
          btnTimeSliceLower.Enabled = false;
        return TimeSliceInc(TimeSlice, false);
      }

      // The 900 floor is returned as is, whether or not 900 divides the shift length.
      if (TimeSlice <= 900)
        return 900;
      if (TimeSlice <= 1)
        return 1;

      long Slice = TimeSlice;
      if (ForceDec)
        --Slice;
      while (StatisticShiftLength % Slice != 0)
        --Slice;

      if (GetStatisticTimeSliceCount((int)Slice) > 32000)
      {
        if (ForceDec)
          btnTimeSliceLower.Enabled = false;
        return TimeSlice;
      }

      // Recursing with true means a stop deeper down disables btnTimeSliceLower even when the
      // first call passed false.
      return TimeSliceDecMin(Slice, true);
    }

    #endregion

    #region Window 'Shifts'
    #region Controls

    /// <summary>
    /// Keeps the shift choice consistent with the checkbox: an enabled combo always has a
    /// selection.
    /// </summary>
    private void chkUseShifts_CheckedChanged(object sender, EventArgs e)
    {
      cmbShift.Enabled = chkUseShifts.Checked;
      if (cmbShift.Enabled && (cmbShift.SelectedIndex == -1))
      {
        if (cmbShift.Items.Count == 0)
        {
          // With no shifts defined, the option is turned off instead of leaving an enabled, empty
          // combo.
          chkUseShifts.Checked = false;
          return;
        }
        cmbShift.SelectedIndex = 0;
      }
    }

    /// <summary>
    /// Shifts can change the shift length the time-slice rules divide by, so the time-slice page is
    /// rebuilt after editing.
    /// </summary>
    private void btnEditShifts_Click(object sender, EventArgs e)
    {
      EditShifts();
      PageTimeSliceInit();
    }


    /// <summary>
    /// A new shift can change StatisticShiftLength. The manual slice is first rounded up, then
    /// down, without stepping, so it becomes a valid divisor for the new shift within the
    /// slice-count limits.
    /// </summary>
    private void cmbShift_Changed(object sender, EventArgs e)
    {
      if (optTimeSliceManual.Checked)
      {
        TimeSliceManual = TimeSliceInc(TimeSliceManual, false);
        TimeSliceManual = TimeSliceDec(TimeSliceManual, false);
        // TimeSliceManual is in seconds; 900 displays as 00:15:00.
        lblTimeSliceManual.Text = new TimeSpan(TimeSliceManual * TimeSpan.TicksPerSecond).ToString();
        lblTimeSliceCount.Text = StatisticTimeSliceCount.ToString();
      }
      PageTimeSlicesUpdate();
    }

    /// <summary>
    /// Switching to manual normalises the manual slice the same way cmbShift_Changed does. The
    /// count label is refreshed for either option.
    /// </summary>
    private void optTimeSlice_CheckedChanged(object sender, EventArgs e)
    {
      if (optTimeSliceManual.Checked)
      { TimeSliceManual = TimeSliceInc(TimeSliceManual, false);
        TimeSliceManual = TimeSliceDec(TimeSliceManual, false);
        lblTimeSliceManual.Text = new TimeSpan(TimeSliceManual * TimeSpan.TicksPerSecond).ToString();
        lblTimeSliceCount.Text = StatisticTimeSliceCount.ToString();
      }
      lblTimeSliceCount.Text = StatisticTimeSliceCount.ToString();
    }

    /// <summary>
    /// Lets through control characters such as backspace, ASCII letters, digits and ! ( ) _.
    /// Everything else, including space and accented letters, is swallowed.
    /// </summary>
    private void txtEventName_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (e.KeyChar < ' ') return;
      if ((e.KeyChar >= 'a') && (e.KeyChar <= 'z')) return;
      if ((e.KeyChar >= 'A') && (e.KeyChar <= 'Z')) return;
      if ((e.KeyChar >= '0') && (e.KeyChar <= '9')) return;
      if ((e.KeyChar == '!') || (e.KeyChar == '(') || (e.KeyChar == ')') || (e.KeyChar == '_')) return;
      // Handled stops the text box from inserting the character.
      e.Handled = true;
      e.KeyChar = '\0';
    }


    #endregion
    #endregion

    #region Window 'ShiftCompare'
    #region Init

    private void PageShiftCompareInit()
    {
      ShiftCompareFillShifts();
    }

    /// <summary>
    /// Loads the shift table through the shared Connection and shows one line per shift in
    /// lblShiftCompareShifts. The lines are joined without a trailing line break. With no rows, a
    /// translated prompt to define a shift is shown instead.
    /// </summary>
    private void ShiftCompareFillShifts()
    {
      System.Text.StringBuilder ShiftSb = new System.Text.StringBuilder();

      using (MEKMStatistic.DsStatTableAdapters.DuShiftsTableAdapter DuShiftsAdapter = new MEKMStatistic.DsStatTableAdapters.DuShiftsTableAdapter())
      {
        DuShiftsAdapter.Timeout = StatGlobals.Timeout;
        DuShiftsAdapter.Connection = Connection;
        // Fills the form-level dtShifts table, so the loaded rows stay available to the rest of
        // the form.
        DuShiftsAdapter.Fill(dtShifts);

        foreach (DsStat.DuShiftsRow rShift in dtShifts.Rows)
        {
          CShift Shift = new CShift(rShift.ShiftStart, rShift.ShiftEnd, rShift.ShiftName);
          // The separator is added before each shift except the first.
          if (ShiftSb.Length > 0) ShiftSb.AppendLine();
          ShiftSb.Append(Shift.ToString());
        }
      }
      if (ShiftSb.Length == 0)
      {
        lblShiftCompareShifts.Text = Translate("PleaseDefineShift", "Bitte definieren Sie mindestens eine Schicht...");
        return;
      }
      lblShiftCompareShifts.Text = ShiftSb.ToString();
    }
    #endregion

    #region Controls

    /// <summary>
    /// The sum-bar and size options apply only to a single diagram, so both groups are enabled
    /// while any one of its series checkboxes is checked.
    /// </summary>
    private void chkShiftCompareSingleDiagramBar_CheckedChanged(object sender, EventArgs e)
    {
      bool Checked = chkShiftCompareDataAvailable.Checked ||
        chkShiftCompareCrashCount.Checked ||
        chkShiftCompareCrashDuration.Checked ||
        chkShiftCompareEvent1Count.Checked ||
        chkShiftCompareEvent1Duration.Checked ||
        chkShiftCompareEvent2Count.Checked ||
        chkShiftCompareEvent2Duration.Checked ||
        chkShiftCompareGarageCount.Checked ||
        chkShiftCompareGarageDuration.Checked ||
        chkShiftCompareLoginCount.Checked ||
        chkShiftCompareLoginDuration.Checked ||
        chkShiftComparePowerCount.Checked ||
        chkShiftComparePowerDuration.Checked;
      groupShiftCompareSingleDiagramSumBar.Enabled = Checked;
      groupShiftCompareSingleDiagramSize.Enabled = Checked;
    }

    #region ShiftEdit 

    private void btnShiftCompareEditShifts_Click(object sender, EventArgs e)
    {
      EditShifts();
    }

    #endregion

    /// <summary>
    /// The crash option only matters when all durations share one diagram.
    /// </summary>
    private void chkAllDurationsInSingleDiagram_CheckedChanged(object sender, EventArgs e)
    {
      chkAllDurationsInSingleDiagramIncludeCrash.Enabled = chkAllDurationsInSingleDiagram.Checked;
    }


    #endregion
    #endregion

    #region Window 'ModulCompare'
    #region Working Data

    /// <summary>
    /// A value snapshot of the module-compare choices. Each flag is already combined with its group
    /// checkbox, so the report code reads one flag per series.
    /// </summary>
    public struct ModulCompareSetting
    {
      public bool sum { set; get; }
      public bool sumEv1 { set; get; }
      public bool sumEv2 { set; get; }
      public bool sumGarage { set; get; }
      public bool DurationPower { set; get; }
      public bool DurationPowerNorm { set; get; }
      public bool DurationLogin { set; get; }
      public bool DurationLoginNorm { set; get; }
      public bool DurationEv1 { set; get; }
      public bool DurationEv1Norm { set; get; }
      public bool DurationEv2 { set; get; }
      public bool DurationEv2Norm { set; get; }
      public bool DurationGarage { set; get; }
      public bool DurationGarageNorm { set; get; }
      public bool DurationCrash { set; get; }
      public bool CountPower { set; get; }
      public bool CountLogin { set; get; }
      public bool CountEv1 { set; get; }
      public bool CountEv2 { set; get; }
      public bool CountGarage { set; get; }
      public bool CountCrash { set; get; }
      public bool Rel1DurationLogin { set; get; }
      public bool Rel1DurationEv1 { set; get; }
      public bool Rel1DurationEv2 { set; get; }
      public bool Rel1DurationCrash { set; get; }
      public bool Rel2DurationEv1 { set; get; }
      public bool Rel2DurationEv2 { set; get; }
      public bool Rel2DurationCrash { set; get; }
      public bool RelCountLogion { set; get; }
      public bool RelCountEv1 { set; get; }
      public bool RelCountEv2 { set; get; }
      public bool RelCountCrash { set; get; }
      public SortColumns SortColumn { set; get; }
    }
    
    /// <summary>
    /// Builds a new snapshot from the controls on every read. A series flag needs both its group
    /// checkbox and its own checkbox; a Norm flag also needs the matching duration checkbox. A
    /// checked Norm box therefore has no effect while its duration is off.
    /// </summary>
    public ModulCompareSetting ModulCompare
    {
      get
      {
        ModulCompareSetting Setting = new ModulCompareSetting();

        // The plain sum applies only when no sum variant is chosen. Example: Sum with Ev1 and
        // Garage checked gives sum false, sumEv1 true and sumGarage true.
        Setting.sum = chkModulCompareSum.Checked && !chkModulCompareSumEv1.Checked && 
          !chkModulCompareSumEv2.Checked && !chkModulCompareSumGarage.Checked;
        Setting.sumEv1 = chkModulCompareSum.Checked && chkModulCompareSumEv1.Checked;
        Setting.sumEv2 = chkModulCompareSum.Checked && chkModulCompareSumEv2.Checked;
        Setting.sumGarage = chkModulCompareSum.Checked && chkModulCompareSumGarage.Checked;

        Setting.DurationPower = chkModulCompareDurations.Checked && chkModulCompareDurationPower.Checked;
        Setting.DurationPowerNorm = chkModulCompareDurations.Checked && chkModulCompareDurationPower.Checked &&
          chkModulCompareDurationPowerNorm.Checked;

        Setting.DurationLogin = chkModulCompareDurations.Checked && chkModulCompareDurationLogin.Checked;
        Setting.DurationLoginNorm = chkModulCompareDurations.Checked && chkModulCompareDurationLogin.Checked &&
          chkModulCompareDurationLoginNorm.Checked;

        Setting.DurationEv1 = chkModulCompareDurations.Checked && chkModulCompareDurationEv1.Checked;
        Setting.DurationEv1Norm = chkModulCompareDurations.Checked && chkModulCompareDurationEv1.Checked &&
          chkModulCompareDurationEv1Norm.Checked;

        Setting.DurationEv2 = chkModulCompareDurations.Checked && chkModulCompareDurationEv2.Checked;
        Setting.DurationEv2Norm = chkModulCompareDurations.Checked && chkModulCompareDurationEv2.Checked && chkModulCompareDurationEv2Norm.Checked;

        Setting.DurationGarage = chkModulCompareDurations.Checked && chkModulCompareDurationGarage.Checked;
        Setting.DurationGarageNorm = chkModulCompareDurations.Checked && chkModulCompareDurationGarage.Checked &&
          chkModulCompareDurationGarageNorm.Checked;
        
        Setting.DurationCrash = chkModulCompareDurations.Checked && chkModulCompareDurationCrash.Checked;

        Setting.CountPower = chkModulCompareCounts.Checked && chkModulCompareCountPower.Checked;
        Setting.CountLogin = chkModulCompareCounts.Checked && chkModulCompareCountLogin.Checked;
        Setting.CountEv1 = chkModulCompareCounts.Checked && chkModulCompareCountEv1.Checked;
        Setting.CountEv2 = chkModulCompareCounts.Checked && chkModulCompareCountEv2.Checked;
        Setting.CountGarage = chkModulCompareCounts.Checked && chkModulCompareCountGarage.Checked;
        Setting.CountCrash = chkModulCompareCounts.Checked && chkModulCompareCountCrash.Checked;

        Setting.Rel1DurationLogin = chkModulCompareDurationRel1.Checked && chkModulCompareDurationRel1Login.Checked;
        Setting.Rel1DurationEv1 = chkModulCompareDurationRel1.Checked && chkModulCompareDurationRel1Ev1.Checked;
        Setting.Rel1DurationEv2 = chkModulCompareDurationRel1.Checked && chkModulCompareDurationRel1Ev2.Checked;
        Setting.Rel1DurationCrash = chkModulCompareDurationRel1.Checked && chkModulCompareDurationRel1Crash.Checked;

        Setting.Rel2DurationEv1 = chkModulCompareDurationRel2.Checked && chkModulCompareDurationRel2Ev1.Checked;
        Setting.Rel2DurationEv2 = chkModulCompareDurationRel2.Checked && chkModulCompareDurationRel2Ev2.Checked;
        Setting.Rel2DurationCrash = chkModulCompareDurationRel2.Checked && chkModulCompareDurationRel2Crash.Checked;

        Setting.RelCountLogion = chkModulCompareCountRel.Checked && chkModulCompareCountRelLogin.Checked;
        Setting.RelCountEv1 = chkModulCompareCountRel.Checked && chkModulCompareCountRelEv1.Checked;
        Setting.RelCountEv2 = chkModulCompareCountRel.Checked && chkModulCompareCountRelEv2.Checked;
        Setting.RelCountCrash = chkModulCompareCountRel.Checked && chkModulCompareCountRelCrash.Checked;

        // The index is cast directly, so the items added in PageModulCompareInit must stay in the
        // SortColumns order. No selection gives -1.
        Setting.SortColumn = (SortColumns)cmbSortBy.SelectedIndex;

        return Setting;
      }
    }

    #endregion

    #region Init

    /// <summary>
    /// Sets captions from the event names and from other checkboxes' texts, so shared wording is
    /// defined once. It then fills the sort combo with 11 entries, the module name followed by ten
    /// durations.
    /// </summary>
    private void PageModulCompareInit()
    {
      chkModulCompareSumEv1.Text = MekmTranslator.CommonTranslations.With + " " + Event1Name;
      chkModulCompareSumEv2.Text = MekmTranslator.CommonTranslations.With + " " + Event2Name;
      chkModulCompareDurationLoginNorm.Text = chkModulCompareDurationPowerNorm.Text;
      chkModulCompareDurationEv1.Text = Event1Name;
      chkModulCompareDurationEv1Norm.Text = chkModulCompareDurationPowerNorm.Text;
      chkModulCompareDurationEv2.Text = Event2Name;
      chkModulCompareDurationEv2Norm.Text = chkModulCompareDurationPowerNorm.Text;
      chkModulCompareDurationGarageNorm.Text = chkModulCompareDurationPowerNorm.Text;
      chkModulCompareCountPower.Text = chkModulCompareDurationPower.Text;
      chkModulCompareCountLogin.Text = chkModulCompareDurationLogin.Text;
      chkModulCompareCountEv1.Text = Event1Name;
      chkModulCompareCountEv2.Text = Event2Name;
      chkModulCompareDurationRel1Login.Text = chkModulCompareDurationLogin.Text;
      chkModulCompareDurationRel1Ev1.Text = Event1Name;
      chkModulCompareDurationRel1Ev2.Text = Event2Name;
      chkModulCompareDurationRel1Crash.Text = chkModulCompareDurationCrash.Text;
      chkModulCompareDurationRel2Ev1.Text = Event1Name;
      chkModulCompareDurationRel2Ev2.Text = Event2Name;
      chkModulCompareDurationRel2Crash.Text = chkModulCompareDurationCrash.Text;
      chkModulCompareCountRelLogin.Text = chkModulCompareDurationLogin.Text;
      chkModulCompareCountRelEv1.Text = Event1Name;
      chkModulCompareCountRelEv2.Text = Event2Name;
      chkModulCompareCountGarage.Text = chkModulCompareDurationGarage.Text;
      chkModulCompareCountRelCrash.Text = chkModulCompareCountCrash.Text;

      // Item positions are the SortColumns values read back by ModulCompare.
      cmbSortBy.Items.Clear();
      cmbSortBy.Items.Add(MekmTranslator.CommonTranslations.ModulName);
      cmbSortBy.Items.Add(MekmTranslator.CommonTranslations.Duration + " " + MekmTranslator.CommonTranslations.DataAvailable);
      cmbSortBy.Items.Add(MekmTranslator.CommonTranslations.Duration + " " + chkModulCompareDurationPower.Text);
      cmbSortBy.Items.Add(MekmTranslator.CommonTranslations.Duration + " " + chkModulCompareDurationLogin.Text);
      cmbSortBy.Items.Add(MekmTranslator.CommonTranslations.Duration + " " + chkModulCompareDurationEv1.Text);
      cmbSortBy.Items.Add(MekmTranslator.CommonTranslations.Duration + " " + chkModulCompareDurationEv2.Text);
      cmbSortBy.Items.Add(MekmTranslator.CommonTranslations.Duration + " " + chkModulCompareDurationGarage.Text);
      cmbSortBy.Items.Add(MekmTranslator.CommonTranslations.Duration + " " + MekmTranslator.CommonTranslations.CrashActive);
      cmbSortBy.Items.Add(MekmTranslator.CommonTranslations.Duration + " " + MekmTranslator.CommonTranslations.CrashPassive);
      cmbSortBy.Items.Add(MekmTranslator.CommonTranslations.Duration + " " + MekmTranslator.CommonTranslations.Crash);
      cmbSortBy.Items.Add(MekmTranslator.CommonTranslations.Duration + " " + MekmTranslator.CommonTranslations.CrashDeactivation);
      // Selecting the first entry makes the sort index valid, so the ModulCompare cast never sees
      // -1 after init.
      cmbSortBy.SelectedIndex = 0;
    }
    #endregion

    #region Controls

    /// <summary>
    /// Each Norm option is enabled only while its duration is checked, matching the gating in the
    /// ModulCompare getter.
    /// </summary>
    private void chkModulCompareDuration_CheckedChanged(object sender, EventArgs e)
    {
      chkModulCompareDurationPowerNorm.Enabled = chkModulCompareDurationPower.Checked;
      chkModulCompareDurationLoginNorm.Enabled = chkModulCompareDurationLogin.Checked;
      chkModulCompareDurationEv1Norm.Enabled = chkModulCompareDurationEv1.Checked;
      chkModulCompareDurationEv2Norm.Enabled = chkModulCompareDurationEv2.Checked;
    }

    #endregion
    #endregion

    #region Window 'BtrCompare'
    #region Working Data

    /// <summary>
    /// A value snapshot of the operating-hours comparison choices, one flag per checkbox with no
    /// group gating.
    /// </summary>
    public struct BtrCompareSetting
    {
      public bool sum { set; get; }
      public bool sumNorm { set; get; }
      public bool DurationBtr { set; get; }
      public bool DurationBtrNorm { set; get; }
      public bool DurationEffBtr { set; get; }
      public bool DurationEffBtrNorm { set; get; }
      public bool DurationBtrMinMax { set; get; }
      public bool DurationBtrMinMaxNorm { set; get; }
      public bool DurationEffBtrMinMax { set; get; }
      public bool DurationEffBtrMinMaxNorm { set; get; }
      public BtrCompareSortColumns BtrCompareSortColumn { set; get; }
    }

    /// <summary>
    /// Read fresh from the controls on every access. Unlike ModulCompare, each flag is the checkbox
    /// state alone, so a Norm flag can be true without its series.
    /// </summary>
    public BtrCompareSetting BtrCompare
    {
      get
      {
        BtrCompareSetting Setting = new BtrCompareSetting();

        Setting.sum = chkBtrCompareSum.Checked;
        Setting.sumNorm = chkBtrCompareSumNorm.Checked;

        Setting.DurationBtr = chkBtrCompareBtr.Checked;
        Setting.DurationBtrNorm = chkBtrCompareBtrNorm.Checked;

        Setting.DurationEffBtr = chkBtrCompareEffBtr.Checked;
        Setting.DurationEffBtrNorm = chkBtrCompareEffBtrNorm.Checked;

        Setting.DurationBtrMinMax = chkBtrCompareBtrMinMax.Checked;
        Setting.DurationBtrMinMaxNorm = chkBtrCompareBtrMinMaxNorm.Checked;

        Setting.DurationEffBtrMinMax = chkBtrCompareEffBtrMinMax.Checked;
        Setting.DurationEffBtrMinMaxNorm = chkBtrCompareEffBtrMinMaxNorm.Checked;

        // The cast relies on the nine items in PageBtrCompareInit keeping the
        // BtrCompareSortColumns order.
        Setting.BtrCompareSortColumn = (BtrCompareSortColumns)cmbBtrCompareSortBy.SelectedIndex;

        return Setting;
      }
    }

    #endregion

    #region Init

    /// <summary>
    /// Reuses the caption of chkBtrCompareBtrNorm for every Norm box. It then fills the sort combo
    /// with nine entries, the module name followed by total and effective hours with their minimum,
    /// maximum and accuracy.
    /// </summary>
    private void PageBtrCompareInit()
    {
      chkBtrCompareSumNorm.Text = chkBtrCompareBtrNorm.Text;
      chkBtrCompareEffBtrNorm.Text = chkBtrCompareBtrNorm.Text;
      chkBtrCompareBtrMinMaxNorm.Text = chkBtrCompareBtrNorm.Text;
      chkBtrCompareEffBtrMinMaxNorm.Text = chkBtrCompareBtrNorm.Text;

      cmbBtrCompareSortBy.Items.Clear();
      cmbBtrCompareSortBy.Items.Add(MekmTranslator.CommonTranslations.ModulName);
      cmbBtrCompareSortBy.Items.Add(MekmTranslator.CommonTranslations.OperatingHours);
      cmbBtrCompareSortBy.Items.Add(MekmTranslator.CommonTranslations.OperatingHoursEffective);
      cmbBtrCompareSortBy.Items.Add(MekmTranslator.CommonTranslations.OperatingHours + " " + MekmTranslator.CommonTranslations.Minimum);
      cmbBtrCompareSortBy.Items.Add(MekmTranslator.CommonTranslations.OperatingHours + " " + MekmTranslator.CommonTranslations.Maximum);
      cmbBtrCompareSortBy.Items.Add(MekmTranslator.CommonTranslations.OperatingHours + " " + MekmTranslator.CommonTranslations.Accuracy);
      cmbBtrCompareSortBy.Items.Add(MekmTranslator.CommonTranslations.OperatingHoursEffective + " " + MekmTranslator.CommonTranslations.Minimum);
      cmbBtrCompareSortBy.Items.Add(MekmTranslator.CommonTranslations.OperatingHoursEffective + " " + MekmTranslator.CommonTranslations.Maximum);
      cmbBtrCompareSortBy.Items.Add(MekmTranslator.CommonTranslations.OperatingHoursEffective + " " + MekmTranslator.CommonTranslations.Accuracy);
      cmbBtrCompareSortBy.SelectedIndex = 0;
    }

    #endregion
    #endregion

    #region Window 'Runtimes'
    #region Init

    private void PageRuntimeInit()
    {
    }
    #endregion
    #endregion

    /// <summary>
    /// The container of designer components is released only on an explicit dispose. The base class
    /// then releases the form itself in both cases.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
        components.Dispose();
      base.Dispose(disposing);
    }
  }
}
