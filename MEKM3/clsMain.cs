/*
 * Static helpers around the main window: a maintenance shutdown countdown derived from the session
 * date, an anchor-based position calculation for controls, a check for a second running process,
 * and the mapping of menu items to eMainMenuTags values. InShutDown_Days_SearchTime reads
 * InShutDown_Days_DATA and compares it with the stored _logoutResetDbCounter. When the value has
 * reached a new step, it logs the user out and resets the database while DontDeleteData is
 * temporarily set. AssignMainMenuTags walks up to three menu levels and passes each item it
 * selects to AssignMainMenuTag, which picks the tag from the item's Name.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Linq;

using static MEKM3.Mekm_Enums;

using MEKM3;
using ValsaRa;
using static ValsaRa.MekmDsys;

using SolreVik;

using MekmGlobalException;

using IxleRia.SolreLin;

namespace MEKM3
{
  /// <summary>
  /// Every member shown here is static, so the shutdown state in the two static fields is shared by
  /// all callers in the process.
  /// </summary>
  public class clsMain
  {

    #region Abschaltfunktion für Wartungsarbeiten

    /// <summary>
    /// Vor dieser Zeile schaltet sich das Programm im Rahmen von Wartungsarbeiten ab
    /// (Nur wenn Mekm3Sql.Database.TagesDatum.Date in Datenbank auf FFFF&lt; sonst wird Version berücksichtigt))
    /// (In globalen Einstellungen in der Datenbank kann dieses Datum im bedarfsfall zurückgesetzt werden)
    /// </summary>
    private static DateTime _shutDownTime = new DateTime(1901, 1, 1);

    /// <summary>
    /// Liegt der im übergeben Datum innerhalb des 'ShutDown'-Bereichs. Somit Programmabschaltung
    /// </summary>
    /// <param name="time">Zu Testendes Datum</param>
    /// <param name="checkGlobalCalculation">Soll IstGlobaleBerechnungDeaktiv berücksichtigt werden?</param>
    public static bool InShutDownTime(DateTime time, bool checkGlobalCalculation)
    {
      return false;
    }


    /// <summary>
    /// Liegt der aktuelle Tag innerhalb des 'ShutDown'-Bereichs. Somit Programmabschaltung
    /// </summary>
    public static bool InShutDownTime()
    {
      // Passes the session's current time and asks the overload to also take the
      // global-calculation setting into account.
      return InShutDownTime(MekmDsys.Session.AktTime, true);
    }


    /// <summary>
    /// Tage bis zur Programmabschaltung in die Vergangenheit (negative Zahlen)
    /// oder Zukunft.<br />
    /// null: Abschaltung heute ausgelöst
    /// </summary>
    public static int InShutDown_Days_DATA
    {
      get
      {
        // Gives the whole days the session date lies after _shutDownTime, negative when it lies
        // before; the time of day is ignored because both sides use .Date. With the initial value
        // of 1 Jan 1901, any session date later than mid-1902 gives more than 500, so the getter
        // yields 9999.
        int days = (MekmDsys.Session.AktTime.Date - _shutDownTime.Date).Days;

        // Any value from 500 up is collapsed to the marker 9999; values below 500, including large
        // negative ones, pass through unchanged.
        if (days < 500)
          return days;
        else
          return 9999;
      }
    }


    /// <summary>Verdecktes Feld für <see cref="InShutDown_Days_SearchTime"/></summary>
    private static int _logoutResetDbCounter = -9999; //bei Programmstart testen


    /// <summary>
    /// Tage bis Programmabschaltung.<br />
    /// null: Abschaltung heute, -1: Abschaltung bereits gestern ausgelöst.<br />
    /// Loggt den Benutzer aus und reset DB sobald sich der Wert ändert.
    /// </summary>
    public static int InShutDown_Days_SearchTime
    {
      get
      {
        // The comparison below uses this raw value, while callers only ever receive the clamped
        // result from the return at the end.
        int days = InShutDown_Days_DATA;

        // The counter starts at -9999, and the block below is entered only when it differs from
        // the current day count.
        if (_logoutResetDbCounter != days)
        { //Test in [Wartungsarbeit 3 Tagen]

          // 9999 means the session date is 500 or more days after the shutdown date; in that case
          // the database day marker is set back to 1 Jan 1901 before logging out and resetting.
          if (days == 9999)
          {
            _logoutResetDbCounter = 9999;

            // Saves the current DontDeleteData value, forces it to true for the logout and reset,
            // and writes the saved value back afterwards.
            bool dontDelete = MekmDsys.Session.DontDeleteData;
            MekmDsys.Session.DontDeleteData = true;

            // The empty catch swallows any failure of the three calls, so the flag restore below
            // still runs.
            try
            {
              Mekm3Sql.Database.TagesDatum = new DateTime(1901, 1, 1);
              MekmDsys.Session.UserRigths.Logout();
              MekmDsys.Session.DatabaseReset();
            }
            catch
            { }

            MekmDsys.Session.DontDeleteData = dontDelete;
            _logoutResetDbCounter = -9999;
          }
          else
          {
            // Steps from 3 down to -1; a step fires only when days lies in 0..i and the counter is
            // still above i, and then lowers the counter to i. Example with counter 3 and days 2:
            // i=3 does nothing because 3 > 3 is false, i=2 matches, sets the counter to 2 and runs
            // one logout and reset, and i=1 down to -1 fail on days <= i.
            for (int i = 3; i >= -1; i--)
            {
              if ((days >= 0) && (days <= i) && _logoutResetDbCounter > i)
              {
                _logoutResetDbCounter = i;

                bool dontDelete = MekmDsys.Session.DontDeleteData;
                MekmDsys.Session.DontDeleteData = true;

                // Runs the same guarded logout and reset as the 9999 branch, but leaves the
                // database day marker untouched.
                try
                {
                  MekmDsys.Session.UserRigths.Logout();
                  MekmDsys.Session.DatabaseReset();
                }
                catch
                { }

                MekmDsys.Session.DontDeleteData = dontDelete;
              }
            }
          }
        }

        // Clamps the result for callers: above 3 becomes 9999 and below -1 becomes -9999, so only
        // -1..3 come through as real day counts.
        if (days > 3)
          return 9999;
        else if (days < -1)
          return -9999;
        else
          return days;
      }
    }

    #endregion



    /// <summary>
    /// Adds up each control's offset while walking Parent links from startControl up to the
    /// outermost control; a null startControl returns (0, 0).
    /// </summary>
    public static Point GetClientPositionOnDesktop(Control startControl, bool includeCenterAnchor)
    {
      Point retPoint = new Point();
      Control ctrl = startControl;

      while (ctrl != null)
      {
        // A Left anchor uses Left, and a Right anchor uses Right - Width, which equals Left for
        // the same control. includeCenterAnchor only matters when neither horizontal anchor is
        // set.
        if ((ctrl.Anchor & AnchorStyles.Left) == AnchorStyles.Left)
        {
          retPoint.X += ctrl.Left;
        }
        else if ((ctrl.Anchor & AnchorStyles.Right) == AnchorStyles.Right)
        {
          retPoint.X += ctrl.Right - ctrl.Width;
        }
        else
        {
          if (includeCenterAnchor)
          {
            // Centres the control in its parent's client area: parent width 400 and control width
            // 100 give 200 - 50 = 150, whatever the control's own Left is. Integer division drops
            // odd halves.
            retPoint.X += ctrl.Parent.ClientSize.Width / 2 -
                          ctrl.Width / 2;
          }
          else
          {
            retPoint.X += ctrl.Left;
          }
        }

        // The vertical offset follows the same rules with Top, Bottom and Height.
        if ((ctrl.Anchor & AnchorStyles.Top) == AnchorStyles.Top)
        {
          retPoint.Y += ctrl.Top;
        }
        else if ((ctrl.Anchor & AnchorStyles.Bottom) == AnchorStyles.Bottom)
        {
          retPoint.Y += ctrl.Bottom - ctrl.Height;
        }
        else
        {
          if (includeCenterAnchor)
          {
            retPoint.Y += ctrl.Parent.ClientSize.Height / 2 -
                          ctrl.Height / 2;
          }
          else
          {
            retPoint.Y += ctrl.Top;
          }
        }

        // The parent is taken only after both axes have been added, so the outermost control's own
        // Left and Top are part of the sum.
        ctrl = ctrl.Parent;
      }
      return retPoint;
    }


    /// <summary>
    /// Was passiert wenn 2 Instanzen des Programms gleichzeitig laufen (error 10062 in TableReader unterdrücken)
    /// </summary>
    public static bool AnotherInstanceOpend
    {
      // Counts processes whose name equals Application.ProductName; more than one match means at
      // least two such processes are running.
      get { return Process.GetProcessesByName(Application.ProductName).Length > 1; }
    }


    /// <summary>
    /// At the first two levels only items without sub-items are tagged, while every third-level
    /// item is tagged; OfType skips separators and other non-menu items. Example: mnuView has
    /// children, so it gets no tag, and mnuBtrFormat under it also has children, so its format
    /// items are tagged at the third level.
    /// </summary>
    public static void AssignMainMenuTags(MenuStrip mnuMain)
    {
      foreach (ToolStripMenuItem mnu in mnuMain.Items.OfType<ToolStripMenuItem>())
      {
        if (mnu.DropDownItems.Count == 0)
          AssignMainMenuTag(mnu);
        else
        {
          foreach (ToolStripMenuItem mnu2 in mnu.DropDownItems.OfType<ToolStripMenuItem>())
          {
            if (mnu2.DropDownItems.Count == 0)
              AssignMainMenuTag(mnu2);

            else
            {
              foreach (ToolStripMenuItem mnu3 in mnu2.DropDownItems.OfType<ToolStripMenuItem>())
              {
                AssignMainMenuTag(mnu3);
              }
            }
          }
        }
      }
    }

    public static void AssignMainMenuTag(ToolStripMenuItem mnu)
    {
      // Matching uses the exact, case-sensitive Name set in the designer, so renaming an item
      // there leaves its Tag unset. Names not listed fall to default and keep whatever Tag they
      // already had.
      switch (mnu.Name)
      { //Handler wird in Designer für alle zugewiesen
        case "mnuBackup": mnu.Tag = eMainMenuTags.Backup; break;
        case "mnuBackupScript": mnu.Tag = eMainMenuTags.BackupScript; break;
        case "mnuRestore": mnu.Tag = eMainMenuTags.Restore; break;
        case "mnuSwRights": mnu.Tag = eMainMenuTags.SwRights; break;

        case "mnuLogin": mnu.Tag = eMainMenuTags.Login; break;
        case "mnuLogout": mnu.Tag = eMainMenuTags.Logout; break;
        case "mnuChangePassword": mnu.Tag = eMainMenuTags.ChangePassword; break;
        case "mnuConfigHw": mnu.Tag = eMainMenuTags.ConfigHw; break;

        case "mnuConfigDB": mnu.Tag = eMainMenuTags.ConfigDB; break;
        case "mnuSoftwareModules": mnu.Tag = eMainMenuTags.SoftwareModules; break;
        case "mnuClose": mnu.Tag = eMainMenuTags.Close; break;
        case "mnuExit": mnu.Tag = eMainMenuTags.Exit; break;

        case "mnuImport": mnu.Tag = eMainMenuTags.Import; break;
        case "mnuExport": mnu.Tag = eMainMenuTags.Export; break;
        case "mnuExportModules": mnu.Tag = eMainMenuTags.ExportModules; break;
        case "mnuExportUsers": mnu.Tag = eMainMenuTags.ExportUsers; break;
        case "mnuExportBatteries": mnu.Tag = eMainMenuTags.ExportBatteries; break;

        case "mnuToolbar": mnu.Tag = eMainMenuTags.Toolbar; break;
        case "mnuStatusbar": mnu.Tag = eMainMenuTags.Statusbar; break;
        case "mnuBtrFormat": mnu.Tag = eMainMenuTags.BtrFormat; break;
        case "mnuBtrFormatAuto": mnu.Tag = eMainMenuTags.BtrFormatAuto; break;
        case "mnuBtrFormatHours": mnu.Tag = eMainMenuTags.BtrFormatHours; break;
        case "mnuBtrFormatHoursWithFraction": mnu.Tag = eMainMenuTags.BtrFormatHoursWithFraction; break;
        case "mnuBtrFormatHoursMinutes": mnu.Tag = eMainMenuTags.BtrFormatHoursMinutes; break;
        case "mnuBtrFormatHoursMinutesSeconds": mnu.Tag = eMainMenuTags.BtrFormatHoursMinutesSeconds; break;

        case "mnuIconSize": mnu.Tag = eMainMenuTags.IconSize; break;
        case "mnuIconSize16": mnu.Tag = eMainMenuTags.IconSize; break; //gleicher Handler
        case "mnuIconSize24": mnu.Tag = eMainMenuTags.IconSize; break; //gleicher Handler
        case "mnuIconSize32": mnu.Tag = eMainMenuTags.IconSize; break; //gleicher Handler
        case "mnuIconSize48": mnu.Tag = eMainMenuTags.IconSize; break; //gleicher Handler

        case "mnuLanguage": mnu.Tag = eMainMenuTags.Language; break;

        case "mnuSplitMain1": mnu.Tag = eMainMenuTags.SplitMain1; break;
        case "mnuSplitMain2": mnu.Tag = eMainMenuTags.SplitMain2; break;
        case "mnuAddNewWindow": mnu.Tag = eMainMenuTags.AddNewWindow; break;
        case "mnu1024x768": mnu.Tag = eMainMenuTags.WindowsPos1024x768; break;
        case "mnu1280x1024": mnu.Tag = eMainMenuTags.WindowsPos1280x1024; break;
        case "mnu1280x800": mnu.Tag = eMainMenuTags.WindowsPos1280x800; break;
        case "mnu1360x768": mnu.Tag = eMainMenuTags.WindowsPos1360x768; break;

        case "mnuIgnorAutoSums": mnu.Tag = eMainMenuTags.IgnorAutoSums; break;
        case "mnuSimulateError2": mnu.Tag = eMainMenuTags.SimulateError2; break;

        case "mnuDocumentation": mnu.Tag = eMainMenuTags.Documentation; break;
        case "mnuSupportMail": mnu.Tag = eMainMenuTags.SupportMail; break;
        case "mnuMobileEasykeyInternet": mnu.Tag = eMainMenuTags.MobileEasykeyInternet; break;
        case "mnuSoftwareDownload": mnu.Tag = eMainMenuTags.SoftwareDownload; break;
        case "mnuSimulateCriticalError": mnu.Tag = eMainMenuTags.SimulateCriticalError; break;
        case "mnuSimulateCriticalErrorUnknown": mnu.Tag = eMainMenuTags.SimulateCritcalErrorUnknown; break;
        case "mnuSimulateError": mnu.Tag = eMainMenuTags.SimulateError; break;
        case "mnuSimulateLicenseExpiration": mnu.Tag = eMainMenuTags.SimulateLicenseExpiration; break;
        case "mnuSimulateServiceMode10": mnu.Tag = eMainMenuTags.SimulateServiceMode10; break;
        case "mnuForceServiceMode": mnu.Tag = eMainMenuTags.ForceServiceMode; break;
        case "mnuFtpSupport": mnu.Tag = eMainMenuTags.FtpSupport; break;

        case "mnuAbout": mnu.Tag = eMainMenuTags.About; break;

        // The enum value need not mirror the item name; this item gets AsHardwareConfigure.
        case "mnuConfigTableReader": mnu.Tag = eMainMenuTags.AsHardwareConfigure; break;

        case "mnuTools": mnu.Tag = eMainMenuTags.Tools; break;

        case "mnuTraceLog": mnu.Tag = eMainMenuTags.TraceLog; break;
        case "mnuSheduler": mnu.Tag = eMainMenuTags.Sheduler; break;
        case "mnuService": mnu.Tag = eMainMenuTags.Service; break;
        case "mnuStatistic": mnu.Tag = eMainMenuTags.StatisticExport; break;
        case "mnuStatisticActivate": mnu.Tag = eMainMenuTags.StatisticActivate; break;
        case "mnuStatisticConfig": mnu.Tag = eMainMenuTags.StatisticConfig; break;

        case "mnuGps": mnu.Tag = eMainMenuTags.Gps; break;
        case "mnuSelroniaPanel": mnu.Tag = eMainMenuTags.SelroniaPanel; break;


        case "mnuEvroLinConfig": mnu.Tag = eMainMenuTags.EvroLinConfig; break;
        case "mnuEvvaRexQrCode": mnu.Tag = eMainMenuTags.EvvaRexQrCode; break;
        case "mnuFernwartungsabrechung": mnu.Tag = eMainMenuTags.RemoteServiceBilling; break;

        case "mnuCrashTool": mnu.Tag = eMainMenuTags.CrashTool; break;
        case "mnuMekConfigTool": mnu.Tag = eMainMenuTags.MekConfigTool; break;

        case "mnuSaveExtraWindow": mnu.Tag = eMainMenuTags.SaveExtraWindow; break;
        case "mnuSaveWindowSize": mnu.Tag = eMainMenuTags.SaveWindowSize; break;
        case "mnuSaveWindowPos": mnu.Tag = eMainMenuTags.SaveWindowPos; break;
        case "mnuSaveWindowPosRelative": mnu.Tag = eMainMenuTags.SaveWindowPosRelative; break;

        case "mnuTreeViewSaveOpend": mnu.Tag = eMainMenuTags.TreeSaveOpend; break;
        case "mnuTreeViewSaveClosed": mnu.Tag = eMainMenuTags.TreeSaveClosed; break;
        case "mnuTreeViewOpenAll": mnu.Tag = eMainMenuTags.TreeOpenAll; break;
        case "mnuTreeViewCloseAll": mnu.Tag = eMainMenuTags.TreeCloseAll; break;
        case "mnuTreeViewSaveSelected": mnu.Tag = eMainMenuTags.TreeSaveSelected; break;

        default: break;
      }
    }
  }
}
