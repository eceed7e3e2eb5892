/*
 * Lets the user review and edit two runtime counters per module, labelled on screen as
 * Einschaltstunden (Btr) and Nutzungsstunden (Eff), before they are applied. LoadData builds one
 * RuntimeCounterValuesType entry per module from its state row, fills the module grid and sizes
 * the form. Selecting a grid row makes that entry current and shows it in the editor controls. The
 * numeric handlers write edits back into that same entry, which callers read through
 * RuntimeCounterValues after the dialog closes. The dialog-wide SetBtrType and each entry's own
 * SetBtrType decide which controls are shown, enabled and editable.
 */
using System;
using static MEKM3.MekmUserSettings;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ValsaRa;
using AlroLor;
using MEKM3;
using MekmGlobalException;
using MEKM3;
using MekmTranslator;
using MEKM3;

using IxleRia.RwDataGridView;
using static ValsaRa.MekmDd;
using IxleRia.SolreLin;

namespace MEKM3
  {
  public partial class frmCreateSetBtr : TransForm
    {
    /// <summary>
    /// Static, so the static Blink setter can repaint a grid without an instance; it is cleared in
    /// FormClosing.
    /// </summary>
    private static RwDataGridView dgvInstance;
    /// <summary>
    /// Shared by every instance of this form; it picks which of the two blink icons
    /// ColBlink_GetCellIconAndText returns.
    /// </summary>
    private static bool blink=true;
    public static   bool Blink
      {
      get { return blink; }
      set
        {
        // Repaints only on an actual change, so setting the same value repeatedly costs nothing;
        // with no grid held, the ?. makes the repaint a no-op.
        if (blink!=value)
          {
          blink=value;
          // Column 1 is the blink column added second in LoadData, so only those cells are
          // redrawn.
          dgvInstance?.InvalidateColumn(1);
          }
        }
      }
    /// <summary>
    /// One entry per module, keyed by module ID and filled by LoadData. Each entry holds the last
    /// values from the database and the new values being edited.
    /// </summary>
    private Dictionary<Guid, RuntimeCounterValuesType> runtimeCounterValues = new Dictionary<Guid, RuntimeCounterValuesType>();
    
    private Mekm3Sql Database;

    /// <summary>
    /// The entry of the selected row. It is null when nothing valid is selected, and the
    /// ValueChanged handlers then ignore edits.
    /// </summary>
    private RuntimeCounterValuesType actualRuntimeCounterValues;
    /// <summary>
    /// Dialog-wide mode passed to LoadData. A single entry can still be NewModul when its module
    /// has no state row.
    /// </summary>
    private RuntimeCounterValuesType.SetBtrTypes SetBtrType;
    private string Headline;

    public frmCreateSetBtr()
      {
      InitializeComponent();

      // The keys and default texts registered here are looked up again in LoadData and must match
      // exactly there.
      Translate();
      MekmTranslator.MekmLanguages.Translate("MEKM3.frmCreate*\\@HeadlineBtrInit", "Betriebsstunden-Initialisierung für {0} Module");
      MekmTranslator.MekmLanguages.Translate("MEKM3.frmCreate*\\@HeadlineBtrChangeModul", "Betriebsstunden-Übernahme für {0} Module");
      MekmTranslator.MekmLanguages.Translate("MEKM3.frmCreate*\\@HeadlineBtrSet", "Betriebsstunden-Setzen für {0} Module");
      MekmTranslator.MekmLanguages.Translate("MEKM3.frmCreate*\\@ModulUpdate", "Modul-Update");
      Translate("SetBtr", "Betriebsstunden setzen");
      Translate("NoData", "Keine Daten");

      btnBack.Image   = NorbeVex.ToolIcons.Prev.ToBitmap();
      btnOK.Image     = NorbeVex.ToolIcons.AcceptChanges.ToBitmap();

      // Replace the designer's placeholder unit texts with the translated hour and minute
      // abbreviations.
      lblStdMin1.Text = CommonTranslations.Hours+":"+CommonTranslations.MinutesShort;
      lblStd2.Text    = CommonTranslations.Hours;
      lblMin2.Text    = CommonTranslations.MinutesShort;
      lblStdMin3.Text = CommonTranslations.Hours+":"+CommonTranslations.MinutesShort;
      }

    private void   frmCreateSetBtr_Shown(object sender, EventArgs e)
      {
      }

    private void frmCreateSetBtr_FormClosing(object sender, FormClosingEventArgs e)
      {
      // Drops the static reference so a later Blink change does not invalidate this closed form's
      // grid, and the grid is no longer kept reachable through the static field.
      dgvInstance=null;
      }

    /// <summary>
    /// Must be called before the dialog is shown. ModulesToInit needs at least one ID, since the
    /// single-module path selects Rows[0]. Each ID must exist in the Modules table, and a duplicate
    /// ID makes the dictionary Add throw.
    /// </summary>
    public void LoadData(Mekm3Sql Database, 
      ICollection<Guid> ModulesToInit, 
      RuntimeCounterValuesType.SetBtrTypes SetBtrType)
      {
      this.Database   =Database;
      // Captured before panelValues is docked to Fill at the end, so the width used for sizing is
      // the auto-sized content width.
      int panelModulsTableWidth=panelValues.Width;
      this.SetBtrType=SetBtrType;

      // Sets caption, headline template and visibility of the current, new and relative value
      // columns for the whole dialog. Only SetBtr shows the relative deltas.
      switch (SetBtrType)
        {
        case RuntimeCounterValuesType.SetBtrTypes.ChangeModul:
          //--Moduländerung/-Tausch--------------------------------------------------
          this.Text =MekmTranslator.MekmLanguages.Translate("MEKM3.frmCreate*\\@ModulUpdate", "Modul-Update");
          lblNewValues.Visible=true;
          Headline   =MekmTranslator.MekmLanguages.Translate("MEKM3.frmCreate*\\@HeadlineBtrChangeModul", "Betriebsstunden-Übernahme für {0} Module");
          lblActualValues.Visible=true;
          lblStdMin1.Visible=true;
          txtLastBtrHours.Visible=true;
          txtLastEffHours.Visible=true;
          lblActualDate.Visible=true;
          lblRelative.Visible=lblStdMin3.Visible=false;
          txtRelBtrHours.Visible=false;
          txtRelEffHours.Visible=false;
          break;

        case RuntimeCounterValuesType.SetBtrTypes.SetBtr:
          //--Setzen und Stellen der Betriebsstunden---------------------------------
          this.Text =Translate("SetBtr", "Betriebsstunden setzen");
          lblNewValues.Visible=true;
          Headline   =MekmTranslator.MekmLanguages.Translate("MEKM3.frmCreate*\\@HeadlineBtrSet", "Betriebsstunden-Setzen für {0} Module");
          lblActualValues.Visible=true;
          lblStdMin1.Visible=true;
          txtLastBtrHours.Visible=true;
          txtLastEffHours.Visible=true;
          lblActualDate.Visible=true;
          lblRelative.Visible=lblStdMin3.Visible=true;
          txtRelBtrHours.Visible=true;
          txtRelEffHours.Visible=true;
          break;

        // Unknown modes fall through to the first-initialisation layout, which hides all
        // current-value controls.
        case RuntimeCounterValuesType.SetBtrTypes.NewModul:
        default:
          //--Erstinitialisierung--------------------------------------------------
          this.Text =MekmTranslator.MekmLanguages.Translate("MEKM3.frmCreate*\\@ModulUpdate", "Modul-Update");
          lblNewValues.Visible=false;
          Headline   =MekmTranslator.MekmLanguages.Translate("MEKM3.frmCreate*\\@HeadlineBtrInit", "Betriebsstunden-Initialisierung für {0} Module");
          lblActualValues.Visible=false;
          lblStdMin1.Visible=false;
          txtLastBtrHours.Visible=false;
          txtLastEffHours.Visible=false;
          lblActualDate.Visible=false;
          lblRelative.Visible=lblStdMin3.Visible=false;
          txtRelBtrHours.Visible=false;
          txtRelEffHours.Visible=false;
          break;
        }

      // The headline template has a single {0} slot for the module count; for example 3 modules
      // gives "...für 3 Module".
      lblHeadline.Text=string.Format(Headline, ModulesToInit.Count.ToString());

      // Column 0 stores the module ID and shows that module's name and icon, looked up in the
      // Modules table. Sorting later uses this column.
      var colModulName=new RwDataGridViewImageTextListColumn<Guid>();
      colModulName.Name                                 ="ModulID";
      colModulName.HeaderText                           ="Modul";
      colModulName.ReadOnly                             =true;
      colModulName.AutoSizeMode                         =DataGridViewAutoSizeColumnMode.Fill;
      colModulName.ImageList                            =Database?.Icons.iListIcons;
      colModulName.DataTableExternal                    =Database?.dsMekm3.Modules;
      colModulName.DataTableExternal_PropertyName_Text  ="Name";
      colModulName.DataTableExternal_PropertyName_Icon  ="Icon";
      // The icon key is prefixed with "X" when the row's IsValid field is false.
      colModulName.DataTableExternal_PropertyName_IconPrefixFalseValue="X";
      colModulName.DataTableExternal_PropertyName_IconPrefixKey="IsValid";
      colModulName.DataErrorText                        ="";
      colModulName.DataErrorIcon                        =MekmGuids.GuidUnknownIcon.ToString();
      colModulName.DataPropertyName                     ="ModulID";
      dgvModules.Columns.Add(colModulName);

      //--Blink-Column------------------------------------------------------------
      ImageList iList = new ImageList();
      iList.Images.Clear();
      iList.ColorDepth=ColorDepth.Depth32Bit;
      iList.TransparentColor=Color.Transparent;
      iList.ImageSize = UserSettings.IconSize;
      //--Resource-Icons--
      iList.Images.Add("0", NorbeVex.ToolIcons.Invisible);
      iList.Images.Add("1", NorbeVex.ToolIcons.BlinkMissingValueLeft);
      iList.Images.Add("2", NorbeVex.ToolIcons.BlinkMissingValueLeftGray);

      // Column 1 shows an icon chosen from the integer in the cell by ColBlink_GetCellIconAndText,
      // using the keys "0", "1" and "2" of iList.
      var colBlink = new RwDataGridViewImageTextListColumn<int>();
      colBlink.Name                                 ="Blink";
      colBlink.HeaderText                           ="";
      colBlink.AutoSizeMode                         =DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
      colBlink.ReadOnly                             =true;
      colBlink.ImageList                            =iList;
      colBlink.GetCellIconAndText                  +=ColBlink_GetCellIconAndText;
      colBlink.DataPropertyName                     ="AlarmLevel";
      dgvModules.Columns.Add(colBlink);

      int maxNameWidth=0;
      // Keeps the previous entries so new values already edited for a module survive a reload of
      // the same module.
      var oldRuntimeCounterValues=runtimeCounterValues;
      runtimeCounterValues=new Dictionary<Guid, RuntimeCounterValuesType>();
      //----------------------------------------------------
      dgvModules.Rows.Clear();
      foreach (Guid ModulID in ModulesToInit)
        {
        // Null when the module was not in the previous load, which is always the case on the first
        // call.
        RuntimeCounterValuesType oldRuntimeCounterValue=
          oldRuntimeCounterValues.ContainsKey(ModulID)?
          oldRuntimeCounterValues[ModulID]:
          null;

        RuntimeCounterValuesType runtimeCounterValue=new RuntimeCounterValuesType();
        var moduleState=Database.Dx.GetModulStateRow(ModulID);
        // With no state row, the module is forced to first initialisation whatever the dialog
        // mode. It gets the null date and zero for every counter, and the selection handler then
        // uses the NewModul layout.
        if (moduleState==null)
          {
          runtimeCounterValue.SetBtrType=RuntimeCounterValuesType.SetBtrTypes.NewModul;
          runtimeCounterValue.LastBtrDate=Globals.NullDate;
          runtimeCounterValue.LastBtrValue=0;
          runtimeCounterValue.LastEffValue=0;
          runtimeCounterValue.NewBtrValue=0;
          runtimeCounterValue.NewEffValue=0;
          }
        else
          {
          runtimeCounterValue.SetBtrType=SetBtrType;
          runtimeCounterValue.LastBtrDate=moduleState.IsLastBtrTimeNull()? Globals.NullDate: moduleState.LastBtrTime;
          runtimeCounterValue.LastBtrValue=moduleState.IsLastBtrCounterNull()? 0: moduleState.LastBtrCounter;
          runtimeCounterValue.LastEffValue=moduleState.IsLastEffCounterNull()? 0: moduleState.LastEffCounter;
          // Reuses new values edited before the reload instead of resetting them to the database
          // values.
          if (oldRuntimeCounterValue!=null)
            {
            runtimeCounterValue.NewBtrValue=oldRuntimeCounterValue.NewBtrValue;
            runtimeCounterValue.NewEffValue=oldRuntimeCounterValue.NewEffValue;
            }
          else
            {
            // By default the new values equal the last ones, so the relative delta starts at zero
            // ("± 0:00").
            runtimeCounterValue.NewBtrValue=moduleState.IsLastBtrCounterNull()? 0: moduleState.LastBtrCounter;
            runtimeCounterValue.NewEffValue=moduleState.IsLastEffCounterNull()? 0: moduleState.LastEffCounter;
            }
          }

        // Dereferenced without a null check, so the module must exist in the Modules table.
        var rowModul=Database.dsMekm3.Modules.FindByModulID(ModulID);
        //--Values-------------------------------------
        runtimeCounterValue.ModulID=rowModul.ModulID;
        runtimeCounterValue.ModulName=rowModul.Name;
        runtimeCounterValue.ModulType=(ModulTypes)rowModul.ModulType;
        //--Text Width-------------------------------------
        runtimeCounterValues.Add(ModulID, runtimeCounterValue);

        //--CellValues-------------------------------------
        dgvModules.Rows.Add(new object[]
          {
          ModulID,
          0
          });

        // Tracks the widest module name in the grid font to size the list panel below.
        maxNameWidth=Math.Max(maxNameWidth, TextRenderer.MeasureText(runtimeCounterValue.ModulName, dgvModules.Font).Width);
        }
      // Sort after all rows exist so the list is ordered by module name.
      dgvModules.Sort(colModulName, ListSortDirection.Ascending);

      // With several modules the list stays visible and the splitter fits the widest name plus two
      // icon heights and 12 px. For example, a name of 100 px with icon height 16 gives 100+32+12
      // = 144.
      if (ModulesToInit.Count>1)
        {
        //--Mehrere Module----------------------------
        splitContainer1.SplitterDistance=maxNameWidth+2*UserSettings.IconHeight+12;
        Width=maxNameWidth+
          Math.Max(panelModulsTableWidth, Math.Max(panelModul.Width, panelValues.Width))+210;
        }
      else
        {
        //--Einzelnes Modul---------------------------
        splitContainer1.Panel1Collapsed=true;
        // With a single module the list panel is collapsed, so the form only needs the editor
        // width plus a fixed margin.
        Width=Math.Max(panelModulsTableWidth, Math.Max(panelModul.Width, panelValues.Width))+240;
        // Selecting the only row fires SelectionChanged, which loads its entry into the editor.
        // The multi-module path leaves selection to the user.
        dgvModules.Rows[0].Selected=true;
        }
      //--Init-Mode---------------------------
      panelModul.Dock     =DockStyle.Fill;
      // Docking to Fill only after the width is computed keeps the measured auto-size widths out
      // of the docked layout.
      panelValues.Dock    =DockStyle.Fill;
      //--Init-Mode---------------------------
      EnableOK();
      }

    /// <summary>
    /// A non-int or null value leaves the icon and text unchanged. Rows are added with 0, which
    /// maps to the invisible icon.
    /// </summary>
    private void ColBlink_GetCellIconAndText(object sender, RwDataGridViewImageTextListColumn<int>.GetIconAndTextEventArgs e)
      {
      if (e.Value!=null&&e.Value.GetType()==typeof(int))
        {
        if ((int)e.Value==0)
          {
          e.Icon="0";
          e.Text="";
          }
        else
          {
          // Non-zero levels alternate between two icons as the static Blink flag toggles and
          // column 1 is invalidated.
          e.Icon=Blink?"1":"2";
          e.Text="";
          }
        }
      }

    /// <summary>
    /// Returns the live dictionary, so it already holds every edit made in the dialog.
    /// </summary>
    public Dictionary<Guid, RuntimeCounterValuesType> RuntimeCounterValues
      {
      get { return runtimeCounterValues; }
      }

    /// <summary>
    /// The counter is in seconds and is shown as hours and minutes, with leftover seconds dropped.
    /// For example, 9059 goes to 150 minutes, 30 remainder and 2 hours, giving "2:30". The relative
    /// boxes get a sign prefix.
    /// </summary>
    private void SetCounters(TextBox Hours, long counter)
      {
      //--Negative?-----------------------
      bool isNegative=false;
      // Formats the magnitude and keeps the sign apart for the prefix, so -3600 shows as "- 1:00".
      if (counter<0)
        {
        counter*=-1;
        isNegative=true;
        }

      //--Calc Seconds-----------------------
      counter=counter/60;
      // Despite its name this holds the minutes remainder (0 to 59) after the first division by
      // 60. A delta under one minute, like -30, therefore reaches zero and shows "± 0:00".
      long seconds=counter%60;
      counter-=seconds;
      counter=counter/60;

      //--Display-----------------------
      if (Hours==txtRelBtrHours||Hours==txtRelEffHours)
        {
        //--With Delta-----------------------
        if (counter==0&&seconds==0)
          Hours.Text="± "+counter.ToString()+":"+seconds.ToString("00");
        else if (isNegative)
          Hours.Text="- "+counter.ToString()+":"+seconds.ToString("00");
        else
          Hours.Text="+ "+counter.ToString()+":"+seconds.ToString("00");
        }
      else
        {
        //--Without Delta-----------------------
        Hours.Text=counter.ToString()+":"+seconds.ToString("00");
        }
      }

    /// <summary>
    /// Negative counters show as zero, and hours are capped at the control's Maximum. Setting Value
    /// raises ValueChanged, which rewrites the current entry's new value from the controls, so it
    /// ends up rounded down to whole minutes.
    /// </summary>
    private void SetCounters(NumericUpDown Hours, NumericUpDown Minutes, long counter)
      {
      //--Positive?-----------------------
      if (counter<0)
        {
        counter=0;
        }

      //--Calc Seconds-----------------------
      counter=counter/60;
      long seconds=counter%60;
      counter-=seconds;
      counter=counter/60;

      //--Display-----------------------
      Hours.Value=Math.Min(counter, Hours.Maximum);
      // Always between 0 and 59 because it is a remainder modulo 60, which matches the minutes
      // control range.
      Minutes.Value=seconds;
      }

    /// <summary>
    /// Any failure, including no selected row (SelectedRows[0] throws), clears the current entry
    /// and disables the editor.
    /// </summary>
    private void dgvModules_SelectionChanged(object sender, EventArgs e)
      {
      try
        {
        // Cell 0 holds the module ID put there by LoadData.
        Guid ModulID=(Guid)dgvModules.SelectedRows[0].Cells[0].Value;
        //-------------------------------------
        actualRuntimeCounterValues=runtimeCounterValues[ModulID];
        txtModulName.Text=actualRuntimeCounterValues.ModulName;

        // Every branch of this switch hides the initialisation-ID input.
        switch (SetBtrType)
          {
          //--Erstinitialisierung--------------------------------------------------
          case RuntimeCounterValuesType.SetBtrTypes.NewModul:
            lblSnr.Visible=false;
            picSnrWarning.Enabled=false;
            picSnrWarning.Visible=false;
            txtSnr.Visible=false;
            lblSnrHint.Visible=false;
            break;

          //--Moduländerung/-Tausch--------------------------------------------------
          case RuntimeCounterValuesType.SetBtrTypes.ChangeModul:
            lblSnr.Visible=false;
            picSnrWarning.Enabled=false;
            picSnrWarning.Visible=false;
            txtSnr.Visible=false;
            lblSnrHint.Visible=false;
            break;

          //--Setzen und Stellen der Betriebsstunden---------------------------------
          case RuntimeCounterValuesType.SetBtrTypes.SetBtr:
          default:
            //--Ohne Snr-Eingabe----------
            lblSnr.Visible=false;
            picSnrWarning.Enabled=false;
            picSnrWarning.Visible=false;
            txtSnr.Visible=false;
            lblSnrHint.Visible=false;
            break;
          }

        // Uses the entry's own type, which can be NewModul for a module without a state row even
        // when the dialog mode differs.
        switch (actualRuntimeCounterValues.SetBtrType)
          {
          //--Erstinitialisierung--------------------------------------------------
          case RuntimeCounterValuesType.SetBtrTypes.NewModul:
            lblActualValues.Visible=false;
            lblStdMin1.Visible=false;
            lblStd2.Visible=false;
            lblActualDate.Visible=false;
            txtLastBtrHours.Visible=false;
            txtLastEffHours.Visible=false;
            lblInitHint.Visible=true;
            lblModultauschHint.Visible=false;
            lblRelativeSettingAttention.Visible=lblRelativeSettingHint.Visible=false;
            break;

          //--Moduländerung/-Tausch--------------------------------------------------
          case RuntimeCounterValuesType.SetBtrTypes.ChangeModul:
            lblActualValues.Visible=true;
            lblStdMin1.Visible=true;
            lblStd2.Visible=true;
            lblActualDate.Visible=true;
            txtLastBtrHours.Visible=true;
            txtLastEffHours.Visible=true;
            lblInitHint.Visible=false;
            lblModultauschHint.Visible=true;
            lblRelativeSettingAttention.Visible=lblRelativeSettingHint.Visible=false;
            break;

          //--Setzen und Stellen der Betriebsstunden---------------------------------
          case RuntimeCounterValuesType.SetBtrTypes.SetBtr:
          default:
            lblActualValues.Visible=true;
            lblStdMin1.Visible=true;
            lblStd2.Visible=true;
            lblActualDate.Visible=true;
            txtLastBtrHours.Visible=true;
            txtLastEffHours.Visible=true;
            lblInitHint.Visible=false;
            lblModultauschHint.Visible=false;
            lblRelativeSettingAttention.Visible=lblRelativeSettingHint.Visible=true;
            break;
          }

        // The null date marks a module with no recorded counter time.
        if (actualRuntimeCounterValues.LastBtrDate==Globals.NullDate)
          {
          //--NoData-----------------------------
          lblActualDate.Text=Translate("NoData", "Keine Daten");
          //--TextBox-----------------------------
          txtLastBtrHours.Text="";
          txtLastEffHours.Text="";
          //--NumericUpDown-----------------------------
          if (SetBtrType==RuntimeCounterValuesType.SetBtrTypes.SetBtr)
            {
            // In SetBtr mode a module without recorded data cannot be edited, and its date cell
            // turns red.
            lblNewValues.Enabled=false;
            lblStd2.Enabled=false;
            lblMin2.Enabled=false;
            lblNewBtr.Enabled=false;
            lblNewEff.Enabled=false;
            numBtrHours.Enabled=false;
            numBtrMinutes.Enabled=false;
            numEffHours.Enabled=false;
            numEffMinutes.Enabled=false;
            lblStdMin3.Enabled=false;
            txtRelBtrHours.Enabled=false;
            txtRelEffHours.Enabled=false;

            lblActualDate.BackColor=Color.Red;
            // Through ValueChanged this also sets the entry's new values to zero.
            SetCounters(numBtrHours, numBtrMinutes, 0);
            SetCounters(numEffHours, numEffMinutes, 0);
            }
          else
            {
            // In the other modes the stored new values are shown as they are, still editable.
            SetCounters(numBtrHours, numBtrMinutes, actualRuntimeCounterValues.NewBtrValue);
            SetCounters(numEffHours, numEffMinutes, actualRuntimeCounterValues.NewEffValue);
            }
          }
        else
          {
          // Restores editing and the normal date background that a previously selected no-data
          // module may have changed.
          if (SetBtrType==RuntimeCounterValuesType.SetBtrTypes.SetBtr)
            {
            lblNewValues.Enabled=true;
            lblStd2.Enabled=true;
            lblMin2.Enabled=true;
            lblNewBtr.Enabled=true;
            lblNewEff.Enabled=true;
            numBtrHours.Enabled=true;
            numBtrMinutes.Enabled=true;
            numEffHours.Enabled=true;
            numEffMinutes.Enabled=true;
            lblStdMin3.Enabled=true;
            txtRelBtrHours.Enabled=true;
            txtRelEffHours.Enabled=true;
            lblActualDate.BackColor=Color.FromArgb(240, 240, 240);
            }
          //--TextBox-----------------------------
          lblActualDate.Text=actualRuntimeCounterValues.LastBtrDate.ToShortDateString()+" "+actualRuntimeCounterValues.LastBtrDate.ToString("HH:mm");
          SetCounters(txtLastBtrHours, actualRuntimeCounterValues.LastBtrValue);
          SetCounters(txtLastEffHours, actualRuntimeCounterValues.LastEffValue);

          //--NumericUpDown-----------------------------
          SetCounters(numBtrHours, numBtrMinutes, actualRuntimeCounterValues.NewBtrValue);
          // Shows the stored new values. ValueChanged then writes them back rounded down to whole
          // minutes.
          SetCounters(numEffHours, numEffMinutes, actualRuntimeCounterValues.NewEffValue);
          if (SetBtrType==RuntimeCounterValuesType.SetBtrTypes.SetBtr)
            {
            // Delta of new minus last in seconds. For example, new 7200 and last 3600 shows "+
            // 1:00".
            SetCounters(txtRelBtrHours, actualRuntimeCounterValues.NewBtrValue-actualRuntimeCounterValues.LastBtrValue);
            SetCounters(txtRelEffHours, actualRuntimeCounterValues.NewEffValue-actualRuntimeCounterValues.LastEffValue);
            }
          }
        // The editor is enabled only once a valid entry is loaded.
        tableValues.Enabled=true;
        }
      catch
        {
        // With no current entry, both ValueChanged handlers skip writing.
        actualRuntimeCounterValues=null;
        tableValues.Enabled=false;
        }
      }

    /// <summary>
    /// Raised by both Btr controls; the new value is rebuilt from the hours and minutes shown.
    /// </summary>
    private void numBtr_ValueChanged(object sender, EventArgs e)
      {
      if (actualRuntimeCounterValues!=null)
        {
        // For example, 2 hours and 30 minutes gives 2*3600 + 30*60 = 9000 seconds.
        actualRuntimeCounterValues.NewBtrValue=(long)numBtrHours.Value*3600
          +(long)numBtrMinutes.Value*60;

        if (SetBtrType==RuntimeCounterValuesType.SetBtrTypes.SetBtr)
          {
          // Only SetBtr mode shows the relative column, so the delta is refreshed only there.
          SetCounters(txtRelBtrHours, actualRuntimeCounterValues.NewBtrValue-actualRuntimeCounterValues.LastBtrValue);
          }
        }
      }

    private void numEff_ValueChanged(object sender, EventArgs e)
      {
      if (actualRuntimeCounterValues!=null)
        {
        // Same conversion as for Btr: hours*3600 plus minutes*60 seconds.
        actualRuntimeCounterValues.NewEffValue=(long)numEffHours.Value*3600
          +(long)numEffMinutes.Value*60;

        if (SetBtrType==RuntimeCounterValuesType.SetBtrTypes.SetBtr)
          {
          SetCounters(txtRelEffHours, actualRuntimeCounterValues.NewEffValue-actualRuntimeCounterValues.LastEffValue);
          }
        }
      }

    /// <summary>
    /// Returns false for every input, so txtSnr_TextChanged always takes its else branch.
    /// </summary>
    private bool SnrValid(string snr)
      {
      return false;
      }

    private void txtSnr_KeyPress(object sender, KeyPressEventArgs e)
      {
      // Rejects printable characters other than 0-9, A-F and a-f with a beep. Control characters
      // below 32, such as Backspace, pass through.
      if ((e.KeyChar>31&&e.KeyChar<'0')
        ||(e.KeyChar>'9'&&e.KeyChar<'A')
        ||(e.KeyChar>'F'&&e.KeyChar<'a')
        ||(e.KeyChar>'f'))
        {
        System.Media.SystemSounds.Beep.Play();
        e.Handled=true;
        }
      else
        {
        //--To Upper-----------------
        if (e.KeyChar>='a'&&e.KeyChar<='f')
          e.KeyChar=(char)(e.KeyChar-32);

        // Lowercase a-f arrive here already converted to uppercase by subtracting 32.
        base.OnKeyPress(e);
        }
      }

    /// <summary>
    /// Stores the ID in the current entry when valid and clears it otherwise. The text turns the
    /// error colour only while the error label is visible, and the warning icon blinks while the ID
    /// is not valid.
    /// </summary>
    private void txtSnr_TextChanged(object sender, EventArgs e)
      {
      //--Gültig-----------------------
      if (SnrValid(txtSnr.Text))
        {
        actualRuntimeCounterValues.NewSnr=txtSnr.Text;
        //--Fehlertext mit Eingabefarbe-----------------
        txtSnr.ForeColor=SystemColors.WindowText;
        //--Blinkendes Icon ausschalten-----------------
        picSnrWarning.Enabled=false;
        }
      else
        {
        //--Löschen-----------------------
        actualRuntimeCounterValues.NewSnr=null;
        //--Grün vorher-----------------
        if (lblSnrError.Visible)
          {
          //--Fehlertext----------------
          txtSnr.ForeColor=lblSnrError.ForeColor;
          }
        else
          {
          //--Fehlertext mit Eingabefarbe-----------------
          txtSnr.ForeColor=SystemColors.WindowText;
          }
        //--Blinkendes Icon einschalten-----------------
        picSnrWarning.Enabled=true;
        }
      // Re-evaluated after each ID change so OK follows the current input.
      EnableOK();
      }

    /// <summary>
    /// Every mode, including unknown ones, enables OK.
    /// </summary>
    private void EnableOK()
      {
      switch (SetBtrType)
        {
        //--Erstinitialisierung--------------------------------------------------
        case RuntimeCounterValuesType.SetBtrTypes.NewModul:
          btnOK.Enabled=true;
          break;

        //--Moduländerung/-Tausch--------------------------------------------------
        case RuntimeCounterValuesType.SetBtrTypes.ChangeModul:
          btnOK.Enabled=true;
          break;

        //--Setzen und Stellen der Betriebsstunden---------------------------------
        case RuntimeCounterValuesType.SetBtrTypes.SetBtr:
        default:
          btnOK.Enabled=true;
          break;
        }
      }
    }
  }
