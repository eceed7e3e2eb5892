/*
 * Shows and edits the next alarm threshold for one operating-hours counter channel of a module, in
 * whole hours. The parameterised constructor checks the alarm number and loads the module, alarm
 * profile and state rows, showing an error box and throwing when a required row is missing. Init
 * then fills the labels, presets the new value and builds the standard-interval buttons from the
 * profile. The new-value field and the individual-interval field are linked through their
 * ValueChanged handlers, which share the initializing flag as a guard, and the handlers that
 * change the new value end in SetAlarmColor. That method colours the new-value panel and enables
 * OK only when the value differs from the stored one. The caller reads NewAlarmValue in seconds,
 * which is null when the alarm is switched off; OK also stores the documents queued in the dialog.
 */
#region using Direktiven

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

using MEKM3.Properties;
using ValsaRa;

using AlroLor;

#endregion

namespace MEKM3
{
  public partial class frmBtrAlarm : MekmTranslator.TransForm
  {
    /// <summary>
    /// Source of the module rows, the state rows (Dx), the icon list and the document store (Doc);
    /// only the parameterised constructor sets it.
    /// </summary>
    Mekm3Sql Database;
    /// <summary>
    /// ModulID keys every row lookup, the rights check and the stored documents; IconID is looked
    /// up by its string form in the icon image list.
    /// </summary>
    Guid ModulID, IconID;
    string Modulname;
    /// <summary>
    /// Holds the last counter values and their timestamp; it may be null, which LastCounterValue
    /// and Init tolerate.
    /// </summary>
    ValsaRa.DataSetDx.DxModulesStateRow ModulStateRow;
    /// <summary>
    /// Per-channel stored alarm state and next threshold, read through BtrChannel.
    /// </summary>
    ValsaRa.DataSetDx.DxModulesStateBtrRow ModulStateBtrRow;
    DataSetMekm3.ModulesRow ModulRow;
    /// <summary>
    /// Supplies the four interval presets, the warning and overdue offsets in hours, and whether
    /// disabling and individual intervals are allowed.
    /// </summary>
    DataSetMekm3.UI_AlarmProfilesRow AlarmProfileRow;
    /// <summary>
    /// Documents chosen in this dialog are held here and written to the database only in
    /// btnOK_Click, so cancelling discards them.
    /// </summary>
    private List<frmDocument> AddedDocuments = new List<frmDocument>();

    int BtrAlarmNr;   // 1 - n
    public readonly int BtrChannel; // 0 - n-1
    /// <summary>
    /// ActualAlarmValue is in seconds, rounded up to full hours, with 0 meaning inactive.
    /// ActualCounterSeconds is the raw counter in seconds. ActualCounterHoursRounded is in hours.
    /// </summary>
    long ActualAlarmValue, ActualCounterSeconds, ActualCounterHoursRounded;
    /// <summary>
    /// True while the new value is "inactive": NewAlarmValue then returns null, the numeric field
    /// is hidden and SetAlarmColor compares the stored value against 0.
    /// </summary>
    bool DeactivateAlarm;
    /// <summary>
    /// Set while controls are being filled, to suppress the ValueChanged handlers.
    /// </summary>
    bool initializing;

    /// <summary>
    /// Passes the default texts for the message keys to Translate, but loads no data and does not
    /// call Init, so all data fields stay unset.
    /// </summary>
    public frmBtrAlarm()
    {
      this.InitializeComponent();

      base.Translate();

      base.Translate("CannorLoadModul", "Moduldaten konnten nicht geladen werden!");
      base.Translate("CannotLoadModulstate", "Modulstatus konnte nicht geladen werden!");
      base.Translate("CannotLoadModulstateBtr", "Modulstatus (ModulStateBtrRow) konnte nicht geladen werden!");
      base.Translate("CannorLoadProfile", "Profildaten konnten nicht geladen werden!");
      base.Translate("ActualCounterFrom", "Aktueller Zählerstand");
    }

    /// <summary>
    /// The order matters: the number is checked before any control exists, the rows are loaded
    /// before the fields that depend on them, and Init runs last because it reads all of them.
    /// </summary>
    public frmBtrAlarm(Mekm3Sql Database, Guid ModulID, int BtrAlarmNr)
    {
      // Only alarm numbers 1 to 10 are accepted; BtrChannel (0 to 9) indexes the per-channel
      // settings and row getters.
      if (BtrAlarmNr <= 0 || BtrAlarmNr > 10)
      {
        // Thrown before InitializeComponent, so no controls have been created at this point.
        throw new System.ArgumentException(
          this.Translate("UnknownBtrAlarmNr", "Unbekannte Btr-Alarmnummer"), "BtrAlarmNr");
      }

      this.InitializeComponent();

      base.Translate();

      // With no logged-in user the rights check is skipped and adding documents stays enabled.
      if(SoftwareUser.ActualSoftwareUser==null ||
        SoftwareUser.ActualSoftwareUser.HasScopeRightForModul(SoftwareUser.ScopeRightNames.ModulesDocumentsAddEdit, ModulID))
      {
        btnAddDocument.Enabled=true;
        picNoRight.Visible=false;
      }
      else
      {
        btnAddDocument.Enabled=false;
        picNoRight.Visible=true;
      }

      this.Database = Database;
      this.ModulID = ModulID;
      this.BtrAlarmNr = BtrAlarmNr;
      // For example, alarm number 3 gives channel 2.
      this.BtrChannel = BtrAlarmNr - 1;

      this.ModulRow = this.Database.dsMekm3.Modules.FindByModulID(ModulID);
      if(this.ModulRow == null)
      {
        // The error box is shown before throwing, so callers only need to catch the exception.
        frmErrorBox.ShowDialog(frmMain.FrmMainInstance, ErrorNums.ErrDatanotLeadingShort, "Mobile Easykey Manager", this.Translate("CannorLoadModul", "Moduldaten konnten nicht geladen werden!"));
        throw new System.NullReferenceException("ModulRow");
      }

      // Each channel can carry its own profile, so the ID is read per channel from the module row.
      Guid AlarmProfileID = this.ModulRow.GetAlarmProfileBtr(this.BtrChannel);
      // Guid.Empty means no profile is assigned and is treated like a missing profile row.
      this.AlarmProfileRow = AlarmProfileID == Guid.Empty ? null : this.Database.dsMekm3.UI_AlarmProfiles.FindByAlarmProfileID(AlarmProfileID);
      if(this.AlarmProfileRow == null)
      {
        frmErrorBox.ShowDialog(frmMain.FrmMainInstance, ErrorNums.ErrDatanotLeadingShort, "Mobile Easykey Manager", this.Translate("CannorLoadProfile", "Profildaten konnten nicht geladen werden!"));
        throw new System.NullReferenceException("ProfileRow");
      }

      // No null check follows. LastCounterValue and Init handle a null ModulStateRow themselves.
      this.ModulStateRow = Database.Dx.GetModulStateRow(ModulID);

      // This row is required because AlarmValue and AlarmSignaled read from it without further
      // checks.
      this.ModulStateBtrRow = Database.Dx.GetModulStateBtrRow(ModulID);
      if (this.ModulStateBtrRow == null)
      {
        frmErrorBox.ShowDialog(frmMain.FrmMainInstance, ErrorNums.ErrDatabase, "Mobile Easykey Manager", this.Translate("CannotLoadModulstateBtr", "Modulstatus (ModulStateBtrRow) konnte nicht geladen werden!"));
        throw new System.NullReferenceException("ModulStateBtrRow");
      }

      // Kept for Init and for the document dialog opened by btnAddDocument_Click.
      this.Modulname = this.ModulRow.Name;
      this.IconID = this.ModulRow.Icon;

      // The numeric field holds whole hours only. For the minute and second formats the fixed
      // suffix completes the display.
      switch (MekmUserSettings.UserSettings.btrFormat)
      {
        // Auto, Hours and any unknown format all show the hours unit.
        case MekmUserSettings.BtrFormats.Auto:
          this.lblNewAlarmValueMinSec.Text = MekmTranslator.CommonTranslations.BtrHoursUnit;
          break;

        case MekmUserSettings.BtrFormats.Hours:
          this.lblNewAlarmValueMinSec.Text = MekmTranslator.CommonTranslations.BtrHoursUnit;
          break;

        case MekmUserSettings.BtrFormats.HoursMinutes:
          this.lblNewAlarmValueMinSec.Text = ":00";
          break;

        case MekmUserSettings.BtrFormats.HoursMinutesSeconds:
          this.lblNewAlarmValueMinSec.Text = ":00:00";
          break;

        default:
          this.lblNewAlarmValueMinSec.Text = MekmTranslator.CommonTranslations.BtrHoursUnit;
          break;
      }

      this.lblInactive.Text = MekmTranslator.CommonTranslations.Inactive;
      // Both controls are docked Top in the same inner panel, and toggling their visibility swaps
      // which one shows.
      this.lblInactive.Dock = DockStyle.Top;
      this.numNewAlarmValue.Dock = DockStyle.Top;

      // The individual interval is always entered in hours, whatever the display format.
      this.lblIndividualUnit.Text = MekmTranslator.CommonTranslations.Hours;

        // Reads every row loaded above and presets the controls.
        Init();
    }

    #region Propertys

    // NewAlarmValue ist die Anzahl der abgelaufenen Sekunden.
    public long? NewAlarmValue
    {
      // Returns null when deactivated, otherwise the field's hours as seconds.
      get
      {
        if (this.DeactivateAlarm)
        {
          return null;
        }

        // The control value is in hours. For example, 250 h returns 900000 s.
        return (long)this.numNewAlarmValue.Value * 3600;
      }
    }

    /// <summary>
    /// Used only in Init to colour lblAlarmValue after the stored state of this channel.
    /// </summary>
    ValsaRa.DbAlarmLevel AlarmSignaled
    {
      get
      {
        return (ValsaRa.DbAlarmLevel)this.ModulStateBtrRow.GetBtrAlarmState(this.BtrChannel);
      }
    }

    // AlarmValue ist die Anzahl der abgelaufenen Sekunden.
    long AlarmValue
    {
      get
      {
        // Raw stored threshold in seconds; Init treats zero or less as inactive.
        return this.ModulStateBtrRow.GetNextBtrAlarm(this.BtrChannel);
      }
    }

    // Aktuelle Cntr in Sekunden
    long LastCounterValue
    {
      get
      {
        // ModulStateRow is not checked after loading, so a missing row yields counter 0 here.
        if (this.ModulStateRow == null)
          return 0;

        // The alarm type configured for this channel selects the counter: cumulative operating
        // hours use LastBtrCounter, any other type uses LastEffCounter. A null column reads as 0.
        if(ValsaRa.MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmType[BtrChannel] == 0) // 0 runtime, 1 effective
        {
          if (this.ModulStateRow.IsLastBtrCounterNull() == false)
            return this.ModulStateRow.LastBtrCounter;
          else
            return 0;
        }
        else
        {
          if (this.ModulStateRow.IsLastEffCounterNull() == false)
            return this.ModulStateRow.LastEffCounter;
          else
            return 0;
        }
      }
    }

    string AlarmName
    {
      get
      {
        // Per-channel name from the database settings, used as the window title.
        return ValsaRa.MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmName[BtrChannel];
      }
    }

    #endregion

    #region Private Funktionen

    //intervall in Hours
    string FormatIntervall(int intervall)
    {
      // Exactly 1 uses the singular unit.
      return intervall.ToString() + " " + (intervall == 1 ? MekmTranslator.CommonTranslations.Hour : MekmTranslator.CommonTranslations.Hours);
    }

    //in seconds
    string FormatAndRoundBtrCounter(long counter, out long roundedCounter)
    {
      //Runden
      long tempVal = counter;
      // Splits the counter into seconds, minutes and hours. For example, 5430 s gives sec 30, then
      // 90 min leaves min 30 and hour 1, which rounds up to 2 h.
      long sec = tempVal % 60;

      tempVal = (tempVal - sec) / 60;
      long min = tempVal % 60;

      tempVal = (tempVal - min) / 60;
      long hour = tempVal;

      // Any leftover minute or second rounds up to the next full hour. For example, 3601 s gives
      // hour 1, sec 1, so the result is 2 h = 7200 s. Exactly 3600 s stays 3600, and 0 stays 0.
      if(sec != 0 || min != 0)
      {
        hour++;
        min = 0;
        sec = 0;
      }
      roundedCounter = hour * 3600;

      // The returned text shows the rounded value in the user's display format; the raw value is
      // not shown here.
      return MekmUserSettings.UserSettings.FormatBtr(roundedCounter);
    }

    /// <summary>
    /// Fills every control from the loaded rows and presets the new value. It runs once from the
    /// constructor, and the handlers below rely on the fields it sets.
    /// </summary>
    private void Init()
    {
      // While this flag is set, the ValueChanged handlers do nothing, so the presets made below do
      // not cascade. The call after the finally block then syncs the individual interval and the
      // colour once.
      this.initializing = true;
      try
      {
        // Modul
        if (this.Database.Icons.iListIcons.Images.ContainsKey(this.IconID.ToString()) == true)
        {
          // The icon list is keyed by the icon Guid as a string.
          this.picModul.Image = this.Database.Icons.iListIcons.Images[this.IconID.ToString()];
        }
        else
        {
          this.picModul.Image = NorbeVex.ToolIcons.Unknown.ToBitmap();
        }

        this.lblModul.Text = this.Modulname;

        // Alarmart
        this.Text = this.AlarmName;

        // Status
        this.lblActualCounterDate.Text = this.Translate("ActualCounterFrom", "Aktueller Zählerstand") + ":";
        // The timestamp line is appended only when the state row exists and has a time.
        if (this.ModulStateRow != null && this.ModulStateRow.IsLastBtrTimeNull() == false)
          this.lblActualCounterDate.Text += "\n" + this.ModulStateRow.LastBtrTime.ToShortDateString() + " " + this.ModulStateRow.LastBtrTime.ToLongTimeString();

        // The raw seconds are kept for the colour checks in SetAlarmColor; the label shows the
        // value before rounding.
        this.ActualCounterSeconds = this.LastCounterValue;
        this.lblActualCounterValue.Text = MekmUserSettings.UserSettings.FormatBtr(this.ActualCounterSeconds);

        //Runden
        this.FormatAndRoundBtrCounter(ActualCounterSeconds, out ActualCounterHoursRounded);
        // The rounded value comes back in seconds; this converts it to whole hours.
        this.ActualCounterHoursRounded /= 3600;

        // Alarmzeit
        this.ActualAlarmValue = this.AlarmValue;
        // A stored threshold of zero or less means the alarm is off.
        if (this.ActualAlarmValue <= 0)  // Alarm inaktiv
        {
          // Normalised to 0 so that the OK comparison in SetAlarmColor, which uses 0 for a
          // deactivated alarm, treats an unchanged inactive alarm as no change.
          this.ActualAlarmValue = 0;
          this.lblAlarmValue.Text = MekmTranslator.CommonTranslations.Inactive;
          this.lblAlarmValue.BackColor = MekmColors.AlarmInactive;
          this.DeactivateAlarm = true;
          this.numNewAlarmValue.Visible = false;
          this.lblNewAlarmValueMinSec.Visible = false;
          this.lblInactive.Visible = true;
          // Paints the panel in the inactive colour and leaves OK disabled, because both sides of
          // the comparison are 0.
          this.SetAlarmColor();
        }
        else
        {
          this.lblInactive.Visible = false;
          this.DeactivateAlarm = false;
          this.numNewAlarmValue.Visible = true;
          this.lblNewAlarmValueMinSec.Visible = true;
          // The out parameter overwrites ActualAlarmValue with the rounded-up whole-hour seconds,
          // not the raw stored value. This keeps the OK-button comparison in SetAlarmColor in
          // whole hours, so an unchanged value leaves OK disabled.
          this.lblAlarmValue.Text = FormatAndRoundBtrCounter(this.AlarmValue, out ActualAlarmValue);

          //Wenn der aktuelle Zählerstand größer ist, muss der als neuen Alarmezeit benutzt werden, da sonst Probleme beim Speichern auftreten.
          if (this.ActualAlarmValue / 3600 < ActualCounterHoursRounded)
          {
            // The field is preset to the larger of the stored threshold and the rounded counter.
            // For example, stored 1000 h and counter 1234 h preset 1234.
            numNewAlarmValue.SaveSetValueBetweenMinMax(ActualCounterHoursRounded);
          }
          else
          {
            numNewAlarmValue.SaveSetValueBetweenMinMax(this.ActualAlarmValue / 3600);
          }
          // This call runs while initializing is still set; the call at the end of Init repeats it
          // after the fields are synced.
          SetAlarmColor();

          // This colour shows the state stored for the module. The new-value panel colour is
          // computed separately in SetAlarmColor.
          switch (this.AlarmSignaled)
          {
            // Warning, Alarm and Overdue each have their own colour; any other level shows green.
            case ValsaRa.DbAlarmLevel.Warning:
              this.lblAlarmValue.BackColor = MekmColors.AlarmWarning;
              break;
            case ValsaRa.DbAlarmLevel.Alarm:
              this.lblAlarmValue.BackColor = MekmColors.AlarmDue;
              break;
            case ValsaRa.DbAlarmLevel.Overdue:
              this.lblAlarmValue.BackColor = MekmColors.AlarmOverdue;
              break;
            default:
              this.lblAlarmValue.BackColor = MekmColors.AlarmOkGreen;
              break;
          }
        }

        // Deaktivieren
        this.lblDeactivateAlarm.Visible = this.AlarmProfileRow.IntervallAllowDisable;
        this.btnDeactivateAlarm.Visible = this.AlarmProfileRow.IntervallAllowDisable;

        // Stays true only when no standard interval is used in the profile.
        Boolean noOtherTimer = true;

        //#################################################################################
        //Default Minutenwecher (Standardintervalle) in Werte schreiben und Sichtbarkeit steuern
        if (this.AlarmProfileRow.Intervall1Use == true)
        {
          // A blank or whitespace-only profile name falls back to the generic name with the
          // interval number.
          this.lblStdIntervall1Name.Text = (this.AlarmProfileRow.Intervall1Name.Trim() == "" ? MekmTranslator.CommonTranslations.Interval + " 1" : this.AlarmProfileRow.Intervall1Name.Trim());
          this.lblStandardIntervall1.Text = "+ " + FormatIntervall(AlarmProfileRow.Intervall1);
          // The Tag holds the absolute target in hours as a long, because a long plus the profile
          // interval gives a long. btnStdIntervall_Click unboxes it with (long). For example, a
          // rounded counter of 1234 h and an interval of 500 give a Tag of 1734 and a button
          // showing 1734*3600 s.
          this.btnStdIntervall1.Tag = this.ActualCounterHoursRounded + AlarmProfileRow.Intervall1;
          this.btnStdIntervall1.Text = MekmUserSettings.UserSettings.FormatBtr((this.ActualCounterHoursRounded + AlarmProfileRow.Intervall1) * 3600);
          // Marks that at least one standard interval exists.
          noOtherTimer = false;
        }
        this.lblStdIntervall1Name.Visible = this.AlarmProfileRow.Intervall1Use;
        this.lblStandardIntervall1.Visible = this.AlarmProfileRow.Intervall1Use;
        this.btnStdIntervall1.Visible = this.AlarmProfileRow.Intervall1Use;

        // Intervals 2 to 4 repeat the pattern of interval 1 with their own profile columns and
        // controls.
        if (this.AlarmProfileRow.Intervall2Use == true)
        {
          this.lblStdIntervall2Name.Text = AlarmProfileRow.Intervall2Name.Trim() == "" ? MekmTranslator.CommonTranslations.Interval + " 2": AlarmProfileRow.Intervall2Name.Trim();
          this.lblStandardIntervall2.Text = "+ " + FormatIntervall(AlarmProfileRow.Intervall2);
          this.btnStdIntervall2.Tag = this.ActualCounterHoursRounded + AlarmProfileRow.Intervall2;
          this.btnStdIntervall2.Text = MekmUserSettings.UserSettings.FormatBtr((this.ActualCounterHoursRounded + AlarmProfileRow.Intervall2) * 3600);
          noOtherTimer = false;
        }
        this.lblStdIntervall2Name.Visible = this.AlarmProfileRow.Intervall2Use;
        this.lblStandardIntervall2.Visible = this.AlarmProfileRow.Intervall2Use;
        this.btnStdIntervall2.Visible = this.AlarmProfileRow.Intervall2Use;

        if (this.AlarmProfileRow.Intervall3Use == true)
        {
          this.lblStdIntervall3Name.Text = AlarmProfileRow.Intervall3Name.Trim() == "" ? MekmTranslator.CommonTranslations.Interval + " 3":  AlarmProfileRow.Intervall3Name.Trim();
          this.lblStandardIntervall3.Text = "+ " + FormatIntervall(AlarmProfileRow.Intervall3);
          this.btnStdIntervall3.Tag = this.ActualCounterHoursRounded + AlarmProfileRow.Intervall3;
          this.btnStdIntervall3.Text = MekmUserSettings.UserSettings.FormatBtr((this.ActualCounterHoursRounded + AlarmProfileRow.Intervall3) * 3600);
          noOtherTimer = false;
        }
        this.lblStdIntervall3Name.Visible = this.AlarmProfileRow.Intervall3Use;
        this.lblStandardIntervall3.Visible = this.AlarmProfileRow.Intervall3Use;
        this.btnStdIntervall3.Visible = this.AlarmProfileRow.Intervall3Use;

        if (this.AlarmProfileRow.Intervall4Use == true)
        {
          this.lblStdIntervall4Name.Text = AlarmProfileRow.Intervall4Name.Trim() == "" ? MekmTranslator.CommonTranslations.Interval + " 4": AlarmProfileRow.Intervall4Name.Trim();
          this.lblStandardIntervall4.Text = "+ " + FormatIntervall(AlarmProfileRow.Intervall4);
          this.btnStdIntervall4.Tag = this.ActualCounterHoursRounded + AlarmProfileRow.Intervall4;
          this.btnStdIntervall4.Text = MekmUserSettings.UserSettings.FormatBtr((this.ActualCounterHoursRounded + AlarmProfileRow.Intervall4) * 3600);
          noOtherTimer = false;
        }
        this.lblStdIntervall4Name.Visible = this.AlarmProfileRow.Intervall4Use;
        this.lblStandardIntervall4.Visible = this.AlarmProfileRow.Intervall4Use;
        this.btnStdIntervall4.Visible = this.AlarmProfileRow.Intervall4Use;

        //#################################################################################
        //Wenn keine StandardIntervalle gesetzt sind individualIntervall anschalten.
        if (noOtherTimer == false)
        {
          // With standard intervals present, the individual controls appear only if the profile
          // allows them; with none present, they are always shown.
          noOtherTimer = this.AlarmProfileRow.IntervallAllowIndividual;
        }

        this.lblIndividual.Visible = noOtherTimer;
        this.lblPlusSign.Visible = noOtherTimer;
        this.numIndividualIntervall.Visible = noOtherTimer;
        this.lblIndividualUnit.Visible = noOtherTimer;
        // The new-value field follows the same flag, so when it is false the value can only be
        // changed through the buttons and the clickable labels.
        this.numNewAlarmValue.Enabled = noOtherTimer;
      }
      finally
      {
        // Cleared in finally so that an exception in Init does not leave both ValueChanged
        // handlers disabled.
        this.initializing = false;
      }

      // This runs after initializing is cleared; otherwise the handler would return at once.
      this.numNewAlarmValue_ValueChanged(null, null);
    }

    #endregion

    #region Events

    /// <summary>
    /// Only the two Overdue colours alternate, every 500 ms. Any other colour is left as it is.
    /// </summary>
    private void tmrBlink_Tick(object sender, EventArgs e)
    {
      // Runs for the dialog's lifetime, because the timer is enabled in InitializeComponent with a
      // 500 ms interval.
      if(this.lblAlarmValue.BackColor == MekmColors.AlarmOverdue)
      {
        this.lblAlarmValue.BackColor = MekmColors.AlarmOverdueBlink;
      }
      else if(this.lblAlarmValue.BackColor == MekmColors.AlarmOverdueBlink)
      {
        this.lblAlarmValue.BackColor = MekmColors.AlarmOverdue;
      }

      // The new-value panel blinks independently, so it can blink while lblAlarmValue does not,
      // and the reverse.
      if(this.panelNewAlarmValue.BackColor == MekmColors.AlarmOverdue)
      {
        this.panelNewAlarmValue.BackColor = MekmColors.AlarmOverdueBlink;
      }
      else if(this.panelNewAlarmValue.BackColor == MekmColors.AlarmOverdueBlink)
      {
        this.panelNewAlarmValue.BackColor = MekmColors.AlarmOverdue;
      }
    }

    /// <summary>
    /// Keeps the individual interval in line with the new value, then recolours the panel and
    /// updates OK.
    /// </summary>
    private void numNewAlarmValue_ValueChanged(object sender, EventArgs e)
    {
      // Re-entrancy guard. Setting numIndividualIntervall raises IndividualIntervall_ValueChanged,
      // which would write numNewAlarmValue back, and the reverse is also true.
      if (this.initializing == true)
        return;

      this.initializing = true;
        try
        {
            // The comparison is made in whole hours, because both sides are hour counts.
            if (numNewAlarmValue.Value > ActualCounterHoursRounded)
            {
                // The individual interval is the distance from the rounded counter. For example,
                // counter 1234 h and new value 1300 h gives 66. A value at or below the counter
                // shows 0.
                this.numIndividualIntervall.SaveSetValueBetweenMinMax(this.numNewAlarmValue.Value - this.ActualCounterHoursRounded);
            }
            else
            {
                // A new value at or below the counter has no positive distance, so the interval
                // shows 0.
                numIndividualIntervall.Value = 0;
            }
        }
        finally
        {
            this.initializing = false;
        }

      // Runs outside the guard, so it also runs when Init calls this handler directly with null
      // arguments.
      this.SetAlarmColor();
    }

    /// <summary>
    /// Colours the new-value panel from the field's hours against the raw counter, then enables OK
    /// only when the field's value in seconds (0 when deactivated) differs from ActualAlarmValue.
    /// Because Init rounds ActualAlarmValue to whole hours, an untouched field leaves OK disabled.
    /// </summary>
    private void SetAlarmColor()
    {
      if (this.DeactivateAlarm == true)
      {
        // A deactivated alarm gets the inactive colour, whatever the counter.
        this.panelNewAlarmValue.BackColor = MekmColors.AlarmInactive;
      }
      else
      {
        // This holds the control value in hours. Each comparison below multiplies it by 3600 to
        // match ActualCounterSeconds.
        long newAlarmSeconds = (long)this.numNewAlarmValue.Value;


        // The order of the checks decides the colour: Overdue first, then Due, then Warning. For
        // example, with a new value of 1000 h, OverdueParam1 50 and WarningParam1 100: a counter
        // of 1060 h is Overdue, 1020 h is Due, 950 h is Warning and 850 h is green.
        if (this.AlarmProfileRow.OverdueUse && ((newAlarmSeconds + this.AlarmProfileRow.OverdueParam1) * 3600) <= this.ActualCounterSeconds)
        {
          this.panelNewAlarmValue.BackColor = MekmColors.AlarmOverdue;
        }
        else if (newAlarmSeconds * 3600 <= this.ActualCounterSeconds)
        {
          this.panelNewAlarmValue.BackColor = MekmColors.AlarmDue;
        }
        else if (this.AlarmProfileRow.WarningUse && ((newAlarmSeconds - this.AlarmProfileRow.WarningParam1) * 3600) <= this.ActualCounterSeconds)
        {
          this.panelNewAlarmValue.BackColor = MekmColors.AlarmWarning;
        }
        else
        {
          this.panelNewAlarmValue.BackColor = MekmColors.AlarmOkGreen;
        }
      }

      // OK Button aktiv wenn sich etwas verändert hat.
      this.btnOK.Enabled = (this.ActualAlarmValue == (this.DeactivateAlarm ? 0 : (long)this.numNewAlarmValue.Value * 3600) ? false : true);
    }

    /// <summary>
    /// The reverse of numNewAlarmValue_ValueChanged: it sets the new value to the rounded counter
    /// plus the interval, switching the alarm on again if needed.
    /// </summary>
    private void IndividualIntervall_ValueChanged(object sender, EventArgs e)
    {
      if (this.initializing == true)
        return;

      this.initializing = true;
      try
      {
        // This sum is 0 only when the counter rounds to 0 h and the interval is 0. That target is
        // below numNewAlarmValue.Minimum (1), so the alarm is switched off instead.
        if ((this.ActualCounterHoursRounded + this.numIndividualIntervall.Value) == 0)
        {
          // Deactivation sets no field values, so no other handler runs from here.
          this.btnDeactivateAlarm_Click(null, null);
        }
        else
        {
          // Choosing an individual interval reactivates a deactivated alarm.
          if (this.DeactivateAlarm == true)
          {
            // Layout is suspended so the field, the unit label and the inactive marker swap in one
            // layout pass.
            this.panelNewAlarmValue.SuspendLayout();
            this.numNewAlarmValue.SaveSetValueBetweenMinMax(this.ActualCounterHoursRounded + this.numIndividualIntervall.Value);
            this.lblInactive.Visible = false;
            this.DeactivateAlarm = false;
            this.numNewAlarmValue.Visible = true;
            this.lblNewAlarmValueMinSec.Visible = true;
            this.panelNewAlarmValue.ResumeLayout();
          }
          else
          {
            this.numNewAlarmValue.SaveSetValueBetweenMinMax(this.ActualCounterHoursRounded + this.numIndividualIntervall.Value);
          }
        }
      }
      finally
      {
        this.initializing = false;
      }

      this.SetAlarmColor();
    }

    /// <summary>
    /// Also called with null arguments from IndividualIntervall_ValueChanged and
    /// lblAlarmValue_Click.
    /// </summary>
    private void btnDeactivateAlarm_Click(object sender, EventArgs e)
    {
      // The layout is suspended so the inactive marker and the numeric field swap in a single
      // layout pass.
      this.panelNewAlarmValue.SuspendLayout();
      this.lblInactive.Visible = true;
      this.DeactivateAlarm = true;
      this.numNewAlarmValue.Visible = false;
      this.lblNewAlarmValueMinSec.Visible = false;
      this.panelNewAlarmValue.ResumeLayout();
      this.SetAlarmColor();
    }

    /// <summary>
    /// Shared Click handler for all four standard-interval buttons; the sender tells which preset
    /// was chosen.
    /// </summary>
    private void btnStdIntervall_Click(object sender, EventArgs e)
    {
      Button btn = sender as Button;
      if (btn == null)
        return;

      // The same reactivation sequence appears in lblAlarmValue_Click and
      // lblActualCounterValue_Click.
      this.panelNewAlarmValue.SuspendLayout();
      // The Tag must be a boxed long, as set in Init; unboxing any other type throws.
      this.numNewAlarmValue.SaveSetValueBetweenMinMax((long)btn.Tag);
      this.lblInactive.Visible = false;
      this.DeactivateAlarm = false;
      this.numNewAlarmValue.Visible = true;
      this.lblNewAlarmValueMinSec.Visible = true;
      this.panelNewAlarmValue.ResumeLayout();

      this.SetAlarmColor();
    }

    // Zeige den alten Alarmwert an.
    private void lblAlarmValue_Click(object sender, EventArgs e)
    {
      // Keinen Alarmwert gespeichert.
      if (this.ActualAlarmValue <= 0)
      {
        // With no stored threshold, restoring the old value means switching the alarm off.
        this.btnDeactivateAlarm_Click(null, null);
        // Returns before the reactivation steps below so that the alarm stays off.
        return;
      }

      // Restores the stored threshold as the new value and reactivates the alarm.
      this.panelNewAlarmValue.SuspendLayout();
      // ActualAlarmValue is in whole-hour seconds after Init, so this division has no remainder.
      this.numNewAlarmValue.SaveSetValueBetweenMinMax(this.ActualAlarmValue / 3600);
      this.lblInactive.Visible = false;
      this.DeactivateAlarm = false;
      this.numNewAlarmValue.Visible = true;
      this.lblNewAlarmValueMinSec.Visible = true;
      this.panelNewAlarmValue.ResumeLayout();

      this.SetAlarmColor();
    }

    // Zeige den aktuellen Zählerstand an (mindesten den unter Minimum konfigurierten Wert).
    private void lblActualCounterValue_Click(object sender, EventArgs e)
    {
      // The rounded counter in hours is the starting point.
      long temp = this.ActualCounterHoursRounded;
      // Clamped to Minimum, because a counter of 0 h would be rejected by the field.
      if(temp < (long)this.numNewAlarmValue.Minimum)
        temp = (long)this.numNewAlarmValue.Minimum;
        
      this.panelNewAlarmValue.SuspendLayout();
      this.numNewAlarmValue.SaveSetValueBetweenMinMax(temp);
      this.lblInactive.Visible = false;
      this.DeactivateAlarm = false;
      this.numNewAlarmValue.Visible = true;
      this.lblNewAlarmValueMinSec.Visible = true;
      this.panelNewAlarmValue.ResumeLayout();

      this.SetAlarmColor();
    }

    /// <summary>
    /// The inactive marker is a read-only TextBox, so it takes clicks like the labels do.
    /// </summary>
    private void lblInactive_Click(object sender, EventArgs e)
    {
      // Clicking the inactive marker reactivates the alarm at the current counter.
      this.lblActualCounterValue_Click(null, null);
    }

    /// <summary>
    /// Stores the documents added in this dialog with the module and closes with OK. The caller
    /// recalculates the alarm from NewAlarmValue.
    /// </summary>
    private void btnOK_Click(object sender, EventArgs e)
    {
        // Each queued document is added to the module's tree entry under the current user, one
        // call per document.
        foreach (frmDocument doc in AddedDocuments)
        {
            Database.Doc.AddDocument(TreeTypes.ModulesTree, ModulID, doc.DocumentName, doc.DocumentType, doc.Description,
                doc.CompressedDocument, doc.FileSize, doc.FileSizeCompressed, MekmDt.ActualUser);
        }
        // Setting DialogResult closes the modal dialog; the caller then reads NewAlarmValue.
        DialogResult = DialogResult.OK;
    }

    private void btnAddDocument_Click(object sender, EventArgs e)
    {
        // The document dialog is given the module image and name for display and null as the last
        // argument.
        using (frmDocument FrmDocumentInstance = new frmDocument(Database, Database.Doc.GetDocumentTypes(), picModul.Image, Modulname, null))
        {
            if(FrmDocumentInstance.ShowDialog(this)==DialogResult.OK)
            {
                // The dialog instance is kept so that its document data can be read in
                // btnOK_Click.
                AddedDocuments.Add(FrmDocumentInstance);
                // A line break separates entries only after the first document.
                if(this.lblDocuments.Text.Length>0)
                    this.lblDocuments.Text+="\n" + FrmDocumentInstance.DocumentName;
                else
                    this.lblDocuments.Text+=FrmDocumentInstance.DocumentName;
            }
        }
    }

    #endregion

    #region Auto Code

    private IContainer components;
    private TableLayoutPanel tableLayoutPanel1;
    private TableLayoutPanel tableLayoutPanel4;
    private Button btnCancel;
    private Button btnOK;
    private Label lblModul;
    private GroupBox groupModul;
    private FlowLayoutPanel flowLayoutPanelModul;
    private PictureBox picModul;
    private Label lblAlarmValueLabel;
    /// <summary>
    /// Enabled at design time with a 500 ms interval, so it starts as soon as the form is created.
    /// </summary>
    private Timer tmrBlink;
    private GroupBox groupBox1;
    private TableLayoutPanel tableLayoutPanel3;
    private Label lblAlarmValue;
    private Label lblDeactivateAlarm;
    private Label lblStdIntervall1Name;
    private Label lblStdIntervall2Name;
    private Label lblStdIntervall3Name;
    private Label lblStdIntervall4Name;
    private Label lblIndividual;
    private Label lblStandardIntervall1;
    private Label lblStandardIntervall2;
    private Label lblStandardIntervall3;
    private Label lblStandardIntervall4;
    private Button btnStdIntervall1;
    private Button btnStdIntervall2;
    private Button btnStdIntervall3;
    private Button btnStdIntervall4;
    private Label lblPlusSign;
    /// <summary>
    /// Designer range up to 999999 hours, with no minimum set here.
    /// </summary>
    private IxleRia.SolreLin.RwNumericUpDown numIndividualIntervall;
    private Label lblNewAlarmValueLabel;
    private Label lblNewAlarmValueMinSec;
    private Panel panelNewAlarmValue;
    private Panel panelNewAlarmValueInner;
    private Button btnDeactivateAlarm;
    private TableLayoutPanel tableLayoutPanel2;
    private Label lblIndividualUnit;
    /// <summary>
    /// Designer range is 1 to 99999999 hours with an initial value of 1; a target of 0 h therefore
    /// cannot be stored in this field.
    /// </summary>
    private IxleRia.SolreLin.RwNumericUpDown numNewAlarmValue;
    private Label lblActualCounterValue;
    private Label lblActualCounterDate;
    /// <summary>
    /// A read-only TextBox used as the "inactive" marker, stacked with numNewAlarmValue in the same
    /// inner panel.
    /// </summary>
    private TextBox lblInactive;
    private Button btnAddDocument;
    private Label lblDocuments;
    private PictureBox picNoRight;

    /// <summary>
    /// Disposes the component container, which holds tmrBlink, before the base form is disposed.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }

      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the control tree and wires the handlers. The ValueChanged handlers wired here fire
    /// again during Init, which is why the initializing flag guards them.
    /// </summary>
    private void InitializeComponent()
    {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBtrAlarm));
            tableLayoutPanel1 = new TableLayoutPanel();
            groupBox1 = new GroupBox();
            tableLayoutPanel3 = new TableLayoutPanel();
            lblActualCounterValue = new Label();
            lblAlarmValueLabel = new Label();
            lblAlarmValue = new Label();
            lblDeactivateAlarm = new Label();
            lblStdIntervall1Name = new Label();
            lblStdIntervall2Name = new Label();
            lblStdIntervall3Name = new Label();
            lblStdIntervall4Name = new Label();
            lblIndividual = new Label();
            lblStandardIntervall1 = new Label();
            lblStandardIntervall2 = new Label();
            lblStandardIntervall3 = new Label();
            lblStandardIntervall4 = new Label();
            btnStdIntervall1 = new Button();
            btnStdIntervall2 = new Button();
            btnStdIntervall3 = new Button();
            btnStdIntervall4 = new Button();
            lblPlusSign = new Label();
            numIndividualIntervall = new IxleRia.SolreLin.RwNumericUpDown();
            lblNewAlarmValueLabel = new Label();
            panelNewAlarmValue = new Panel();
            tableLayoutPanel2 = new TableLayoutPanel();
            panelNewAlarmValueInner = new Panel();
            lblInactive = new TextBox();
            numNewAlarmValue = new IxleRia.SolreLin.RwNumericUpDown();
            lblNewAlarmValueMinSec = new Label();
            btnDeactivateAlarm = new Button();
            lblIndividualUnit = new Label();
            lblActualCounterDate = new Label();
            tableLayoutPanel4 = new TableLayoutPanel();
            btnCancel = new Button();
            btnOK = new Button();
            groupModul = new GroupBox();
            flowLayoutPanelModul = new FlowLayoutPanel();
            picModul = new PictureBox();
            lblModul = new Label();
            btnAddDocument = new Button();
            lblDocuments = new Label();
            tmrBlink = new Timer(components);
            picNoRight = new PictureBox();
            tableLayoutPanel1.SuspendLayout();
            groupBox1.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numIndividualIntervall).BeginInit();
            panelNewAlarmValue.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            panelNewAlarmValueInner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numNewAlarmValue).BeginInit();
            tableLayoutPanel4.SuspendLayout();
            groupModul.SuspendLayout();
            flowLayoutPanelModul.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)picModul).BeginInit();
            ((System.ComponentModel.ISupportInitialize)picNoRight).BeginInit();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(groupBox1, 0, 1);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel4, 2, 2);
            tableLayoutPanel1.Controls.Add(groupModul, 0, 0);
            tableLayoutPanel1.Controls.Add(btnAddDocument, 0, 2);
            tableLayoutPanel1.Controls.Add(lblDocuments, 0, 3);
            tableLayoutPanel1.Controls.Add(picNoRight, 1, 2);
            tableLayoutPanel1.Location = new Point(3, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 4;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.Size = new Size(319, 410);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // groupBox1
            // 
            groupBox1.AutoSize = true;
            groupBox1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel1.SetColumnSpan(groupBox1, 3);
            groupBox1.Controls.Add(tableLayoutPanel3);
            groupBox1.Dock = DockStyle.Fill;
            groupBox1.Location = new Point(3, 55);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new Padding(3, 0, 3, 3);
            groupBox1.Size = new Size(313, 300);
            groupBox1.TabIndex = 1;
            groupBox1.TabStop = false;
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.AutoSize = true;
            tableLayoutPanel3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel3.ColumnCount = 4;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel3.Controls.Add(lblActualCounterValue, 1, 0);
            tableLayoutPanel3.Controls.Add(lblAlarmValueLabel, 0, 1);
            tableLayoutPanel3.Controls.Add(lblAlarmValue, 1, 1);
            tableLayoutPanel3.Controls.Add(lblDeactivateAlarm, 0, 3);
            tableLayoutPanel3.Controls.Add(lblStdIntervall1Name, 0, 4);
            tableLayoutPanel3.Controls.Add(lblStdIntervall2Name, 0, 5);
            tableLayoutPanel3.Controls.Add(lblStdIntervall3Name, 0, 6);
            tableLayoutPanel3.Controls.Add(lblStdIntervall4Name, 0, 7);
            tableLayoutPanel3.Controls.Add(lblIndividual, 0, 8);
            tableLayoutPanel3.Controls.Add(lblStandardIntervall1, 1, 4);
            tableLayoutPanel3.Controls.Add(lblStandardIntervall2, 1, 5);
            tableLayoutPanel3.Controls.Add(lblStandardIntervall3, 1, 6);
            tableLayoutPanel3.Controls.Add(lblStandardIntervall4, 1, 7);
            tableLayoutPanel3.Controls.Add(btnStdIntervall1, 3, 4);
            tableLayoutPanel3.Controls.Add(btnStdIntervall2, 3, 5);
            tableLayoutPanel3.Controls.Add(btnStdIntervall3, 3, 6);
            tableLayoutPanel3.Controls.Add(btnStdIntervall4, 3, 7);
            tableLayoutPanel3.Controls.Add(lblPlusSign, 1, 8);
            tableLayoutPanel3.Controls.Add(numIndividualIntervall, 2, 8);
            tableLayoutPanel3.Controls.Add(lblNewAlarmValueLabel, 0, 10);
            tableLayoutPanel3.Controls.Add(panelNewAlarmValue, 1, 10);
            tableLayoutPanel3.Controls.Add(btnDeactivateAlarm, 3, 3);
            tableLayoutPanel3.Controls.Add(lblIndividualUnit, 3, 8);
            tableLayoutPanel3.Controls.Add(lblActualCounterDate, 0, 0);
            tableLayoutPanel3.Dock = DockStyle.Fill;
            tableLayoutPanel3.Location = new Point(3, 13);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 11;
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel3.Size = new Size(307, 284);
            tableLayoutPanel3.TabIndex = 0;
            // 
            // lblActualCounterValue
            // 
            lblActualCounterValue.AutoSize = true;
            lblActualCounterValue.BorderStyle = BorderStyle.Fixed3D;
            tableLayoutPanel3.SetColumnSpan(lblActualCounterValue, 3);
            lblActualCounterValue.Cursor = Cursors.Hand;
            lblActualCounterValue.Dock = DockStyle.Fill;
            lblActualCounterValue.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblActualCounterValue.Location = new Point(125, 2);
            lblActualCounterValue.Margin = new Padding(2);
            lblActualCounterValue.Name = "lblActualCounterValue";
            lblActualCounterValue.Padding = new Padding(6, 7, 6, 7);
            lblActualCounterValue.Size = new Size(180, 31);
            lblActualCounterValue.TabIndex = 40;
            lblActualCounterValue.Text = "~0:00:00";
            lblActualCounterValue.TextAlign = ContentAlignment.MiddleRight;
            lblActualCounterValue.Click += lblActualCounterValue_Click;
            // 
            // lblAlarmValueLabel
            // 
            lblAlarmValueLabel.Anchor = AnchorStyles.Left;
            lblAlarmValueLabel.AutoSize = true;
            lblAlarmValueLabel.Location = new Point(3, 46);
            lblAlarmValueLabel.Name = "lblAlarmValueLabel";
            lblAlarmValueLabel.Size = new Size(106, 13);
            lblAlarmValueLabel.TabIndex = 5;
            lblAlarmValueLabel.Text = "Aktueller Alarm-Wert:";
            // 
            // lblAlarmValue
            // 
            lblAlarmValue.AutoSize = true;
            lblAlarmValue.BackColor = Color.Silver;
            lblAlarmValue.BorderStyle = BorderStyle.Fixed3D;
            tableLayoutPanel3.SetColumnSpan(lblAlarmValue, 3);
            lblAlarmValue.Cursor = Cursors.Hand;
            lblAlarmValue.Dock = DockStyle.Fill;
            lblAlarmValue.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblAlarmValue.Location = new Point(125, 37);
            lblAlarmValue.Margin = new Padding(2);
            lblAlarmValue.Name = "lblAlarmValue";
            lblAlarmValue.Padding = new Padding(6, 7, 6, 7);
            lblAlarmValue.Size = new Size(180, 31);
            lblAlarmValue.TabIndex = 6;
            lblAlarmValue.Text = "~0:00:00";
            lblAlarmValue.TextAlign = ContentAlignment.MiddleRight;
            lblAlarmValue.Click += lblAlarmValue_Click;
            // 
            // lblDeactivateAlarm
            // 
            lblDeactivateAlarm.Anchor = AnchorStyles.Left;
            lblDeactivateAlarm.AutoSize = true;
            lblDeactivateAlarm.Location = new Point(3, 86);
            lblDeactivateAlarm.Name = "lblDeactivateAlarm";
            lblDeactivateAlarm.Size = new Size(97, 13);
            lblDeactivateAlarm.TabIndex = 12;
            lblDeactivateAlarm.Text = "Alarm deaktivieren:";
            // 
            // lblStdIntervall1Name
            // 
            lblStdIntervall1Name.Anchor = AnchorStyles.Left;
            lblStdIntervall1Name.AutoSize = true;
            lblStdIntervall1Name.Location = new Point(3, 111);
            lblStdIntervall1Name.Name = "lblStdIntervall1Name";
            lblStdIntervall1Name.Size = new Size(85, 13);
            lblStdIntervall1Name.TabIndex = 14;
            lblStdIntervall1Name.Text = "~Std. Intervall 1:";
            // 
            // lblStdIntervall2Name
            // 
            lblStdIntervall2Name.Anchor = AnchorStyles.Left;
            lblStdIntervall2Name.AutoSize = true;
            lblStdIntervall2Name.Location = new Point(3, 136);
            lblStdIntervall2Name.Name = "lblStdIntervall2Name";
            lblStdIntervall2Name.Size = new Size(85, 13);
            lblStdIntervall2Name.TabIndex = 15;
            lblStdIntervall2Name.Text = "~Std. Intervall 2:";
            // 
            // lblStdIntervall3Name
            // 
            lblStdIntervall3Name.Anchor = AnchorStyles.Left;
            lblStdIntervall3Name.AutoSize = true;
            lblStdIntervall3Name.Location = new Point(3, 161);
            lblStdIntervall3Name.Name = "lblStdIntervall3Name";
            lblStdIntervall3Name.Size = new Size(85, 13);
            lblStdIntervall3Name.TabIndex = 16;
            lblStdIntervall3Name.Text = "~Std. Intervall 3:";
            // 
            // lblStdIntervall4Name
            // 
            lblStdIntervall4Name.Anchor = AnchorStyles.Left;
            lblStdIntervall4Name.AutoSize = true;
            lblStdIntervall4Name.Location = new Point(3, 186);
            lblStdIntervall4Name.Name = "lblStdIntervall4Name";
            lblStdIntervall4Name.Size = new Size(85, 13);
            lblStdIntervall4Name.TabIndex = 17;
            lblStdIntervall4Name.Text = "~Std. Intervall 4:";
            // 
            // lblIndividual
            // 
            lblIndividual.Anchor = AnchorStyles.Left;
            lblIndividual.AutoSize = true;
            lblIndividual.Location = new Point(3, 211);
            lblIndividual.Name = "lblIndividual";
            lblIndividual.Size = new Size(117, 13);
            lblIndividual.TabIndex = 18;
            lblIndividual.Text = "Individuelle Einstellung:";
            // 
            // lblStandardIntervall1
            // 
            lblStandardIntervall1.Anchor = AnchorStyles.Left;
            lblStandardIntervall1.AutoSize = true;
            tableLayoutPanel3.SetColumnSpan(lblStandardIntervall1, 2);
            lblStandardIntervall1.Location = new Point(126, 111);
            lblStandardIntervall1.Name = "lblStandardIntervall1";
            lblStandardIntervall1.Size = new Size(72, 13);
            lblStandardIntervall1.TabIndex = 19;
            lblStandardIntervall1.Text = "~+ 0 Stunden";
            // 
            // lblStandardIntervall2
            // 
            lblStandardIntervall2.Anchor = AnchorStyles.Left;
            lblStandardIntervall2.AutoSize = true;
            tableLayoutPanel3.SetColumnSpan(lblStandardIntervall2, 2);
            lblStandardIntervall2.Location = new Point(126, 136);
            lblStandardIntervall2.Name = "lblStandardIntervall2";
            lblStandardIntervall2.Size = new Size(72, 13);
            lblStandardIntervall2.TabIndex = 20;
            lblStandardIntervall2.Text = "~+ 0 Stunden";
            // 
            // lblStandardIntervall3
            // 
            lblStandardIntervall3.Anchor = AnchorStyles.Left;
            lblStandardIntervall3.AutoSize = true;
            tableLayoutPanel3.SetColumnSpan(lblStandardIntervall3, 2);
            lblStandardIntervall3.Location = new Point(126, 161);
            lblStandardIntervall3.Name = "lblStandardIntervall3";
            lblStandardIntervall3.Size = new Size(72, 13);
            lblStandardIntervall3.TabIndex = 21;
            lblStandardIntervall3.Text = "~+ 0 Stunden";
            // 
            // lblStandardIntervall4
            // 
            lblStandardIntervall4.Anchor = AnchorStyles.Left;
            lblStandardIntervall4.AutoSize = true;
            tableLayoutPanel3.SetColumnSpan(lblStandardIntervall4, 2);
            lblStandardIntervall4.Location = new Point(126, 186);
            lblStandardIntervall4.Name = "lblStandardIntervall4";
            lblStandardIntervall4.Size = new Size(72, 13);
            lblStandardIntervall4.TabIndex = 22;
            lblStandardIntervall4.Text = "~+ 0 Stunden";
            // 
            // btnStdIntervall1
            // 
            btnStdIntervall1.AutoSize = true;
            btnStdIntervall1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnStdIntervall1.Cursor = Cursors.Hand;
            btnStdIntervall1.Dock = DockStyle.Fill;
            btnStdIntervall1.Location = new Point(203, 106);
            btnStdIntervall1.Margin = new Padding(2, 1, 2, 1);
            btnStdIntervall1.Name = "btnStdIntervall1";
            btnStdIntervall1.Size = new Size(102, 23);
            btnStdIntervall1.TabIndex = 23;
            btnStdIntervall1.Text = "~0:00:00";
            btnStdIntervall1.UseVisualStyleBackColor = true;
            btnStdIntervall1.Click += btnStdIntervall_Click;
            // 
            // btnStdIntervall2
            // 
            btnStdIntervall2.AutoSize = true;
            btnStdIntervall2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnStdIntervall2.Cursor = Cursors.Hand;
            btnStdIntervall2.Dock = DockStyle.Fill;
            btnStdIntervall2.Location = new Point(203, 131);
            btnStdIntervall2.Margin = new Padding(2, 1, 2, 1);
            btnStdIntervall2.Name = "btnStdIntervall2";
            btnStdIntervall2.Size = new Size(102, 23);
            btnStdIntervall2.TabIndex = 24;
            btnStdIntervall2.Text = "~0:00:00";
            btnStdIntervall2.UseVisualStyleBackColor = true;
            btnStdIntervall2.Click += btnStdIntervall_Click;
            // 
            // btnStdIntervall3
            // 
            btnStdIntervall3.AutoSize = true;
            btnStdIntervall3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnStdIntervall3.Cursor = Cursors.Hand;
            btnStdIntervall3.Dock = DockStyle.Fill;
            btnStdIntervall3.Location = new Point(203, 156);
            btnStdIntervall3.Margin = new Padding(2, 1, 2, 1);
            btnStdIntervall3.Name = "btnStdIntervall3";
            btnStdIntervall3.Size = new Size(102, 23);
            btnStdIntervall3.TabIndex = 25;
            btnStdIntervall3.Text = "~0:00:00";
            btnStdIntervall3.UseVisualStyleBackColor = true;
            btnStdIntervall3.Click += btnStdIntervall_Click;
            // 
            // btnStdIntervall4
            // 
            btnStdIntervall4.AutoSize = true;
            btnStdIntervall4.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnStdIntervall4.Cursor = Cursors.Hand;
            btnStdIntervall4.Dock = DockStyle.Fill;
            btnStdIntervall4.Location = new Point(203, 181);
            btnStdIntervall4.Margin = new Padding(2, 1, 2, 1);
            btnStdIntervall4.Name = "btnStdIntervall4";
            btnStdIntervall4.Size = new Size(102, 23);
            btnStdIntervall4.TabIndex = 26;
            btnStdIntervall4.Text = "~0:00:00";
            btnStdIntervall4.UseVisualStyleBackColor = true;
            btnStdIntervall4.Click += btnStdIntervall_Click;
            // 
            // lblPlusSign
            // 
            lblPlusSign.Anchor = AnchorStyles.Left;
            lblPlusSign.AutoSize = true;
            lblPlusSign.Location = new Point(126, 211);
            lblPlusSign.Margin = new Padding(3, 0, 0, 0);
            lblPlusSign.Name = "lblPlusSign";
            lblPlusSign.Size = new Size(13, 13);
            lblPlusSign.TabIndex = 27;
            lblPlusSign.Text = "+";
            // 
            // numIndividualIntervall
            // 
            numIndividualIntervall.AutoSize = true;
            numIndividualIntervall.Dock = DockStyle.Fill;
            numIndividualIntervall.Location = new Point(139, 208);
            numIndividualIntervall.Margin = new Padding(0, 3, 3, 3);
            numIndividualIntervall.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            numIndividualIntervall.Name = "numIndividualIntervall";
            numIndividualIntervall.Size = new Size(59, 20);
            numIndividualIntervall.TabIndex = 28;
            numIndividualIntervall.TextAlign = HorizontalAlignment.Right;
            numIndividualIntervall.ValueChanged += IndividualIntervall_ValueChanged;
            // 
            // lblNewAlarmValueLabel
            // 
            lblNewAlarmValueLabel.Anchor = AnchorStyles.Left;
            lblNewAlarmValueLabel.AutoSize = true;
            lblNewAlarmValueLabel.Location = new Point(3, 256);
            lblNewAlarmValueLabel.Name = "lblNewAlarmValueLabel";
            lblNewAlarmValueLabel.Size = new Size(94, 13);
            lblNewAlarmValueLabel.TabIndex = 30;
            lblNewAlarmValueLabel.Text = "Neuer Alarm-Wert:";
            // 
            // panelNewAlarmValue
            // 
            panelNewAlarmValue.AutoSize = true;
            panelNewAlarmValue.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panelNewAlarmValue.BackColor = Color.LimeGreen;
            panelNewAlarmValue.BorderStyle = BorderStyle.Fixed3D;
            tableLayoutPanel3.SetColumnSpan(panelNewAlarmValue, 3);
            panelNewAlarmValue.Controls.Add(tableLayoutPanel2);
            panelNewAlarmValue.Dock = DockStyle.Top;
            panelNewAlarmValue.Location = new Point(126, 244);
            panelNewAlarmValue.Name = "panelNewAlarmValue";
            panelNewAlarmValue.Padding = new Padding(4);
            panelNewAlarmValue.Size = new Size(178, 37);
            panelNewAlarmValue.TabIndex = 37;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.AutoSize = true;
            tableLayoutPanel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel2.ColumnCount = 2;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel2.Controls.Add(panelNewAlarmValueInner, 0, 0);
            tableLayoutPanel2.Controls.Add(lblNewAlarmValueMinSec, 1, 0);
            tableLayoutPanel2.Dock = DockStyle.Top;
            tableLayoutPanel2.Location = new Point(4, 4);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 1;
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.Size = new Size(166, 25);
            tableLayoutPanel2.TabIndex = 1;
            // 
            // panelNewAlarmValueInner
            // 
            panelNewAlarmValueInner.AutoSize = true;
            panelNewAlarmValueInner.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panelNewAlarmValueInner.BorderStyle = BorderStyle.FixedSingle;
            panelNewAlarmValueInner.Controls.Add(lblInactive);
            panelNewAlarmValueInner.Controls.Add(numNewAlarmValue);
            panelNewAlarmValueInner.Dock = DockStyle.Top;
            panelNewAlarmValueInner.Location = new Point(0, 0);
            panelNewAlarmValueInner.Margin = new Padding(0);
            panelNewAlarmValueInner.Name = "panelNewAlarmValueInner";
            panelNewAlarmValueInner.Size = new Size(105, 25);
            panelNewAlarmValueInner.TabIndex = 0;
            // 
            // lblInactive
            // 
            lblInactive.Cursor = Cursors.Hand;
            lblInactive.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblInactive.Location = new Point(104, -1);
            lblInactive.Name = "lblInactive";
            lblInactive.ReadOnly = true;
            lblInactive.Size = new Size(60, 21);
            lblInactive.TabIndex = 3;
            lblInactive.Text = "inaktiv";
            lblInactive.TextAlign = HorizontalAlignment.Center;
            lblInactive.Click += lblInactive_Click;
            // 
            // numNewAlarmValue
            // 
            numNewAlarmValue.AutoSize = true;
            numNewAlarmValue.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            numNewAlarmValue.Location = new Point(6, 1);
            numNewAlarmValue.Margin = new Padding(0);
            numNewAlarmValue.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            numNewAlarmValue.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numNewAlarmValue.Name = "numNewAlarmValue";
            numNewAlarmValue.Size = new Size(87, 21);
            numNewAlarmValue.TabIndex = 2;
            numNewAlarmValue.TextAlign = HorizontalAlignment.Right;
            numNewAlarmValue.Value = new decimal(new int[] { 1, 0, 0, 0 });
            numNewAlarmValue.ValueChanged += numNewAlarmValue_ValueChanged;
            // 
            // lblNewAlarmValueMinSec
            // 
            lblNewAlarmValueMinSec.Anchor = AnchorStyles.Left;
            lblNewAlarmValueMinSec.AutoSize = true;
            lblNewAlarmValueMinSec.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblNewAlarmValueMinSec.Location = new Point(108, 5);
            lblNewAlarmValueMinSec.Name = "lblNewAlarmValueMinSec";
            lblNewAlarmValueMinSec.Size = new Size(55, 15);
            lblNewAlarmValueMinSec.TabIndex = 36;
            lblNewAlarmValueMinSec.Text = "~:00:00";
            // 
            // btnDeactivateAlarm
            // 
            btnDeactivateAlarm.AutoSize = true;
            btnDeactivateAlarm.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnDeactivateAlarm.Cursor = Cursors.Hand;
            btnDeactivateAlarm.Dock = DockStyle.Fill;
            btnDeactivateAlarm.Location = new Point(203, 81);
            btnDeactivateAlarm.Margin = new Padding(2, 1, 2, 1);
            btnDeactivateAlarm.Name = "btnDeactivateAlarm";
            btnDeactivateAlarm.Size = new Size(102, 23);
            btnDeactivateAlarm.TabIndex = 38;
            btnDeactivateAlarm.Text = "ausschalten";
            btnDeactivateAlarm.UseVisualStyleBackColor = true;
            btnDeactivateAlarm.Click += btnDeactivateAlarm_Click;
            // 
            // lblIndividualUnit
            // 
            lblIndividualUnit.Anchor = AnchorStyles.Left;
            lblIndividualUnit.AutoSize = true;
            lblIndividualUnit.Location = new Point(204, 211);
            lblIndividualUnit.Name = "lblIndividualUnit";
            lblIndividualUnit.Size = new Size(54, 13);
            lblIndividualUnit.TabIndex = 39;
            lblIndividualUnit.Text = "~Stunden";
            // 
            // lblActualCounterDate
            // 
            lblActualCounterDate.Anchor = AnchorStyles.Left;
            lblActualCounterDate.AutoSize = true;
            lblActualCounterDate.Location = new Point(3, 4);
            lblActualCounterDate.Name = "lblActualCounterDate";
            lblActualCounterDate.Size = new Size(114, 26);
            lblActualCounterDate.TabIndex = 41;
            lblActualCounterDate.Text = "~Aktueller Zählerstand\r\nvom 1.1.2000 0:00";
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.AutoSize = true;
            tableLayoutPanel4.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel4.ColumnCount = 2;
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel4.Controls.Add(btnCancel, 1, 0);
            tableLayoutPanel4.Controls.Add(btnOK, 0, 0);
            tableLayoutPanel4.Dock = DockStyle.Right;
            tableLayoutPanel4.Location = new Point(150, 361);
            tableLayoutPanel4.Margin = new Padding(6, 3, 3, 3);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 1;
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel4.Size = new Size(166, 33);
            tableLayoutPanel4.TabIndex = 4;
            // 
            // btnCancel
            // 
            btnCancel.AutoSize = true;
            btnCancel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Dock = DockStyle.Fill;
            btnCancel.Location = new Point(86, 3);
            btnCancel.Name = "btnCancel";
            btnCancel.Padding = new Padding(4, 2, 4, 2);
            btnCancel.Size = new Size(77, 27);
            btnCancel.TabIndex = 0;
            btnCancel.Text = "Abbrechen";
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            btnOK.AutoSize = true;
            btnOK.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnOK.Dock = DockStyle.Fill;
            btnOK.Location = new Point(3, 3);
            btnOK.Name = "btnOK";
            btnOK.Padding = new Padding(4, 2, 4, 2);
            btnOK.Size = new Size(77, 27);
            btnOK.TabIndex = 1;
            btnOK.Text = "OK";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += btnOK_Click;
            // 
            // groupModul
            // 
            groupModul.AutoSize = true;
            groupModul.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel1.SetColumnSpan(groupModul, 3);
            groupModul.Controls.Add(flowLayoutPanelModul);
            groupModul.Dock = DockStyle.Fill;
            groupModul.Location = new Point(3, 0);
            groupModul.Margin = new Padding(3, 0, 3, 3);
            groupModul.Name = "groupModul";
            groupModul.Padding = new Padding(6, 0, 6, 6);
            groupModul.Size = new Size(313, 49);
            groupModul.TabIndex = 6;
            groupModul.TabStop = false;
            // 
            // flowLayoutPanelModul
            // 
            flowLayoutPanelModul.AutoSize = true;
            flowLayoutPanelModul.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            flowLayoutPanelModul.Controls.Add(picModul);
            flowLayoutPanelModul.Controls.Add(lblModul);
            flowLayoutPanelModul.Dock = DockStyle.Fill;
            flowLayoutPanelModul.Location = new Point(6, 13);
            flowLayoutPanelModul.Name = "flowLayoutPanelModul";
            flowLayoutPanelModul.Size = new Size(301, 30);
            flowLayoutPanelModul.TabIndex = 0;
            flowLayoutPanelModul.WrapContents = false;
            // 
            // picModul
            // 
            picModul.Anchor = AnchorStyles.Left;
            picModul.Location = new Point(3, 3);
            picModul.Name = "picModul";
            picModul.Size = new Size(24, 24);
            picModul.SizeMode = PictureBoxSizeMode.AutoSize;
            picModul.TabIndex = 0;
            picModul.TabStop = false;
            // 
            // lblModul
            // 
            lblModul.Anchor = AnchorStyles.Left;
            lblModul.AutoSize = true;
            lblModul.Location = new Point(33, 8);
            lblModul.Name = "lblModul";
            lblModul.Size = new Size(69, 13);
            lblModul.TabIndex = 0;
            lblModul.Text = "~Modulname";
            // 
            // btnAddDocument
            // 
            btnAddDocument.Anchor = AnchorStyles.Left;
            btnAddDocument.AutoSize = true;
            btnAddDocument.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnAddDocument.Location = new Point(3, 364);
            btnAddDocument.Margin = new Padding(3, 3, 0, 3);
            btnAddDocument.Name = "btnAddDocument";
            btnAddDocument.Padding = new Padding(2);
            btnAddDocument.Size = new Size(125, 27);
            btnAddDocument.TabIndex = 7;
            btnAddDocument.Text = "Dokument hinzufügen";
            btnAddDocument.UseVisualStyleBackColor = true;
            btnAddDocument.Click += btnAddDocument_Click;
            // 
            // lblDocuments
            // 
            lblDocuments.AutoSize = true;
            tableLayoutPanel1.SetColumnSpan(lblDocuments, 3);
            lblDocuments.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, 0);
            lblDocuments.ForeColor = SystemColors.GrayText;
            lblDocuments.Location = new Point(3, 397);
            lblDocuments.Name = "lblDocuments";
            lblDocuments.Size = new Size(0, 13);
            lblDocuments.TabIndex = 8;
            // 
            // tmrBlink
            // 
            tmrBlink.Enabled = true;
            tmrBlink.Interval = 500;
            tmrBlink.Tick += tmrBlink_Tick;
            // 
            // picNoRight
            // 
            picNoRight.Anchor = AnchorStyles.Left;
            picNoRight.Image = Resources.SwLoginLocked16;
            picNoRight.Location = new Point(128, 369);
            picNoRight.Margin = new Padding(0);
            picNoRight.Name = "picNoRight";
            picNoRight.Size = new Size(16, 16);
            picNoRight.SizeMode = PictureBoxSizeMode.AutoSize;
            picNoRight.TabIndex = 9;
            picNoRight.TabStop = false;
            // 
            // frmBtrAlarm
            // 
            AcceptButton = btnOK;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            CancelButton = btnCancel;
            ClientSize = new Size(383, 436);
            Controls.Add(tableLayoutPanel1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmBtrAlarm";
            Padding = new Padding(3, 0, 3, 3);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "~Betriebsstundenzähler Alarmwerte";
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numIndividualIntervall).EndInit();
            panelNewAlarmValue.ResumeLayout(false);
            panelNewAlarmValue.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            panelNewAlarmValueInner.ResumeLayout(false);
            panelNewAlarmValueInner.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numNewAlarmValue).EndInit();
            tableLayoutPanel4.ResumeLayout(false);
            tableLayoutPanel4.PerformLayout();
            groupModul.ResumeLayout(false);
            groupModul.PerformLayout();
            flowLayoutPanelModul.ResumeLayout(false);
            flowLayoutPanelModul.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)picModul).EndInit();
            ((System.ComponentModel.ISupportInitialize)picNoRight).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

    #endregion
  }
}
