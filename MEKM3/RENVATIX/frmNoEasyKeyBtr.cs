/*
 * Shows a dialog for manually entering a module's two hour counters and the time they were read.
 * The constructor loads the last stored counters from the module's state row, splits them into
 * hours and minutes, and hides whichever counter row the configured view type excludes. Callers
 * read BTR, EFF and Time after the dialog closes. The EditEnd handlers record which inputs the
 * user actually finished editing, so untouched counters come back with their exact stored value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValsaRa;
using System.Runtime.Remoting;
using MEKM3;
using MekmTranslator;
using IxleRia.SolreLin;
using System.Drawing.Drawing2D;
using System.Security.Policy;
using MEKM3;

namespace RENVATIX
{
  public partial class frmNoEasyKeyBtr : TransForm
  {
    Mekm3Sql Database;

    /// <summary>
    /// Counter values as loaded from the state row, in seconds; they stay 0 when the row or the
    /// value is missing.
    /// </summary>
    long btrOrg;
    long effOrg;

    Guid ModulID;
    bool btrChanged;
    bool effChanged;
    bool timeChanged;

    public frmNoEasyKeyBtr()
      : base()
    {
      InitializeComponent();
      Translate();
    }

    public frmNoEasyKeyBtr(Mekm3Sql Database, Guid ModulID, SoftwareUser actualSoftwareUser)
      : base()
    {
      InitializeComponent();
      Translate();

      lblUnitBtr.Text = lblUnitEff.Text = "(hh:mm)";

      this.Database = Database;
      this.ModulID = ModulID;

      // A null user skips the rights check. Without the right, the inputs are disabled, and OK
      // stays disabled and the lock icon stays visible, as the designer set them.
      if ((actualSoftwareUser != null) && !actualSoftwareUser.HasScopeRightForModul(SoftwareUser.ScopeRightNames.BtrView, ModulID))
      {
        tableLayoutPanel1.Enabled = false;
      }
      else
      {
        picNoRight.Visible = false;
        btnOK.Enabled = true;
      }

      DataSetMekm3.ModulesRow m = Database.dsRenvatix.Modules.FindByModulID(ModulID);
      DataSetDx.DxModulesStateRow ms = Database.Dx.GetModulStateRow(ModulID);

      picModul.Image = Database.Icons.GetIconFromListOrDB(m.Icon);
      picModul.Visible = true;
      lblModulname.Text = m.Name;

      dtpDate.SetValueBetweenMinMax(DateTime.Now.Date);
      // The time picker starts at midnight or at the current time, depending on the last choice
      // saved by btnOK_Click.
      if (MekmUserSettings.UserSettings.ManualBtrDefaultTime0)
      {
        dtpTime.SetValueBetweenMinMax(DateTime.Now.Date);
      }
      else
      {
        dtpTime.SetValueBetweenMinMax(DateTime.Now);
      }

      if (ms == null)
      {
        // With no state row, a new one is inserted and all inputs keep 0.
        Database.Dx.taDxModulesState.InsertNewModulState(ModulID, null, 0);
      }
      else
      {

        if (!ms.IsLastBtrCounterNull())
        {
          btrOrg = ms.LastBtrCounter;

          // Seconds become hours and minutes, dropping leftover seconds: 7385 gives m1 = 123, m2 =
          // 3, h = 2, shown as 2:03.
          long m1 = btrOrg / 60;
          long m2 = m1 % 60;
          long h = (m1 - m2) / 60;

          numBtrH.SaveSetValueBetweenMinMax(h);
          numBtrM.SaveSetValueBetweenMinMax(m2);
        }

        if (!ms.IsLastEffCounterNull())
        {
          effOrg = ms.LastEffCounter;

          long m1 = effOrg / 60;
          long m2 = m1 % 60;
          long h = (m1 - m2) / 60;

          numEffH.SaveSetValueBetweenMinMax(h);
          numEffM.SaveSetValueBetweenMinMax(m2);
        }
      }

      // Any other view type keeps both counter rows visible.
      switch (Database.DsysConfig.ViewCounterType)
      {
        case MekmDsysConfig.ViewCounterTypes.BtrOnly:
          lblEffBtr.Visible = false;
          numEffH.Visible = false;
          labelEff.Visible = false;
          numEffM.Visible = false;
          lblUnitEff.Visible = false;
          break;

        case MekmDsysConfig.ViewCounterTypes.EffOnly:
          lblBtr.Visible = false;
          numBtrH.Visible = false;
          labelBtr.Visible = false;
          numBtrM.Visible = false;
          lblUnitBtr.Visible = false;
          break;
      }

      panelHeadLine.Dock = DockStyle.Fill;
      panelHeadLineBottomLine.Dock = DockStyle.Fill;
    }

    public long BTR
    {
      get
      {
        if (!btrChanged)
        {
          return btrOrg;
        }

        // Rebuilt in seconds: 2:03 gives (2 * 60 + 3) * 60 = 7380. The loaded value is returned
        // unless the user edited it, so dropped seconds such as the 5 in 7385 are kept.
        return ((((long)numBtrH.Value * 60) + (long)numBtrM.Value) * 60L);
      }
    }

    public long EFF
    {
      get
      {
        if (!effChanged)
        {
          return effOrg;
        }

        return ((((long)numEffH.Value * 60) + (long)numEffM.Value) * 60L);
      }
    }

    public DateTime Time
    {
      get
      {
        // Takes the date from the date picker and only the hour and minute from the time picker,
        // so seconds are always 0.
        DateTime dt = dtpDate.Value;
        dt = dt.Date;
        dt = dt.AddHours(dtpTime.Value.Hour);
        return dt.AddMinutes(dtpTime.Value.Minute);
      }
    }

    void SetSoftwareRights(SoftwareUser softwareUser)
    {

    }

    /// <summary>
    /// Shared by the hour and minute inputs, so finishing an edit in either marks the counter as
    /// changed.
    /// </summary>
    private void numBtr_EditEnd(object sender, CancelEventArgs e)
    {
      btrChanged = true;
    }

    private void numEff_EditEnd(object sender, CancelEventArgs e)
    {
      effChanged = true;
    }

    private void dtpTime_EditEnd(object sender, CancelEventArgs e)
    {
      timeChanged = true;
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
      // The default-time setting is only updated when the user edited the time; choosing 00:00
      // makes the next dialog start at midnight.
      if (timeChanged)
      {
        if ((dtpTime.Value.Hour == 0) && (dtpTime.Value.Minute == 0))
        {
          MekmUserSettings.UserSettings.ManualBtrDefaultTime0 = true;
        }
        else
        {
          MekmUserSettings.UserSettings.ManualBtrDefaultTime0 = false;
        }
      }
    }
  }
}
