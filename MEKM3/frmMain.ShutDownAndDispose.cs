using ICSharpCode.SharpZipLib.Zip;
using NorlaRix;
using ValsaRa;
using MEKM3;
using MekmTranslator;
using BriteRio;
using IxleRia.SolreLin;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace MEKM3
{
  /// <summary>
  /// Type: Class
  /// Description: Main form of the software.
  /// </summary>
  public partial class frmMain : MekmTranslator.TransForm, ValsaRa.SoftwareRightsAdjustable
  {
    #region Vordefinierte Ereignisse...

    /// <summary>
    /// Type: Method
    /// Description: Countdown on screen, showing the seconds until the manager shuts down.
    /// </summary>
    private void tmrShutDown_Tick(object sender, EventArgs e)
    {
      if (ShutDownDate != null)
      {
        // Integer division truncates toward zero, so 2.9 seconds left shows 2.
        long t = (ShutDownDate.Value.Ticks - DateTime.Now.Ticks) / System.TimeSpan.TicksPerSecond;

        // The label is only rewritten when the whole-second value changes, whatever the timer
        // interval.
        if (last_t != null && t == last_t) return;
        last_t = t;

        if (t < 0)
          t = 0;

        lblShutDown.Text =
          string.Format(Translate("ShutDownWarning", "Achtung! Der Manager wird aufgrund von Wartungsarbeiten in {0} Sekunden geschlossen!"), t.ToString());

        if (lblShutDown.Visible == false)
          lblShutDown.Visible = true;

        if (t <= 0)
        {
          // Reset so the next tick is not skipped when its whole-second value matches this one.
          last_t = null;
          // A closed modal dialog leaves the timer running, so each later tick closes one more;
          // only once none is left are the warning and timer stopped and the database restarted.
          if (CloseLastModalWindow()) // if there is open a modal Dialog,  close this first!
          {
            //nach dem 2. Aufruf erst Main Form beenden
          }
          else
          {
            tmrShutDown.Stop();
            ShutDownDate = null;
            lblShutDown.Visible = false;
            RestartDatabase();
          }
        }
      }
      else
      {
        lblShutDown.Visible = false;
        tmrShutDown.Stop();
      }
    }

    /// <summary>
    /// Type: Method
    /// Description: Synchronisation of all blink icons within this session!
    /// </summary>
    private void tmrGlobalBlink_Tick(object sender, EventArgs e)
    {
      // Each tick flips the shared state; with the setting off, everything stays false.
      var blink = MekmUserSettings.UserSettings.MissingValuesBlink && !RwPictureBoxBlink.Blink;
      RwPictureBoxBlink.Blink = blink;
      RwTabPageBlink.Blink = blink;
      frmCreateSetBtr.Blink = blink;
    }
    #endregion

    /// <summary>
    /// Type: Method
    /// Description: Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
