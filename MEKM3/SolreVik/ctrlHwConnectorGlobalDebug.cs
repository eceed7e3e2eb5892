/*
 * Loads the driver debug options from the global settings into the controls, then writes each user
 * change straight back and saves the settings at once. The initializing flag stops any save while
 * the constructor sets the controls, because setting Checked raises CheckedChanged. Turning on
 * either debug mode needs an existing log directory: if there is none, the folder picker opens,
 * and if the path is still invalid both modes are switched off again.
 */
using MEKM3;
using MekmTranslator;
using System;
using System.Windows.Forms;

namespace SolreVik
{
  public partial class ctrlHwConnectorGlobalDebug : TransUserControl
  {
    #region Fields
    /// <summary>
    /// Stays true until the constructor's last line, so the CheckedChanged handlers only update
    /// enabled states while the saved values are loaded.
    /// </summary>
    bool initializing = true;
    #endregion

    #region Constructors
    public ctrlHwConnectorGlobalDebug()
    {
      InitializeComponent();
      Translate();
      Translate("DebugFolder", "Verzeichnis für Debug-Protokolldateien");
      chkUseDebug.Checked = MEKM3.MekmGlobalSettings.GlobalSettings.DriversDebugMode;
      chkSuperDebug.Checked = MEKM3.MekmGlobalSettings.GlobalSettings.DriversSuperDebugMode;
      numSuperDebugMaxFiles.SaveSetValueBetweenMinMax(MEKM3.MekmGlobalSettings.GlobalSettings.DriversSuperDebugMaxFileCount);
      lblSuperDebugMaxFiles.Enabled = numSuperDebugMaxFiles.Enabled = chkSuperDebug.Checked;
      txtDebugFilename.Text = MEKM3.MekmGlobalSettings.GlobalSettings.DriversDebugDirectoryName;

      chkDisableFlashChecksum.Checked = MEKM3.MekmGlobalSettings.GlobalSettings.DriversDisableFlashChecksum;

      initializing = false;
    }
    #endregion

    #region Properties
    /// <summary>
    /// True only when the text box names an existing directory; any exception from the check counts
    /// as invalid.
    /// </summary>
    public bool DebugPathValid
    {
      get
      {
        try
        {
          if (System.IO.Directory.Exists(txtDebugFilename.Text))
          {
            return true;
          }
        }
        catch
        { }
        return false;
      }
    }

    #endregion

    #region Methods
    /// <summary>
    /// Handles both debug checkboxes, so the folder controls stay enabled while either one is
    /// checked.
    /// </summary>
    private void chkUseDebug_CheckedChanged(object sender, EventArgs e)
    {
      txtDebugFilename.Enabled = chkUseDebug.Checked || chkSuperDebug.Checked;
      btnDebugFilename.Enabled = chkUseDebug.Checked || chkSuperDebug.Checked;
      lblDirectory.Enabled = chkUseDebug.Checked || chkSuperDebug.Checked;
      lblHint.Enabled = chkUseDebug.Checked || chkSuperDebug.Checked;
      lblSuperDebugMaxFiles.Enabled = numSuperDebugMaxFiles.Enabled = chkSuperDebug.Checked;

      if (initializing)
        return;

      if (chkUseDebug.Checked || chkSuperDebug.Checked)
      {
        if (!DebugPathValid)
        {
          // Passing null sender and args reuses the folder picker handler.
          txtDebugFilename_Click(null, null);
          if (!DebugPathValid)
          {
            // Each assignment raises this handler again, which saves both modes as false before
            // the outer call saves them too.
            chkUseDebug.Checked = false;
            chkSuperDebug.Checked = false;
          }
        }
      }

      MEKM3.MekmGlobalSettings.GlobalSettings.DriversDebugMode = chkUseDebug.Checked;
      MEKM3.MekmGlobalSettings.GlobalSettings.DriversSuperDebugMode = chkSuperDebug.Checked;
      MEKM3.MekmGlobalSettings.GlobalSettings.SaveSettings();
    }

    private void txtDebugFilename_Click(object sender, EventArgs e)
    {
      using (FolderBrowserDialog folder = new FolderBrowserDialog())
      {
        if (DebugPathValid)
        {
          folder.SelectedPath = txtDebugFilename.Text;
        }
        folder.ShowNewFolderButton = true;
        folder.Description = Translate("DebugFolder", "Verzeichnis für Debug-Protokolldateien");
        if (folder.ShowDialog(this) == DialogResult.OK)
        {
          // If the picked path does not exist, the code takes the most recently created directory
          // under its parent instead; if the parent has no subdirectories, nothing changes.
          if (!System.IO.Directory.Exists(folder.SelectedPath))
          {
            System.IO.DirectoryInfo sp = System.IO.Directory.GetParent(folder.SelectedPath);
            System.IO.DirectoryInfo og = null;
            foreach (System.IO.DirectoryInfo ep in sp.GetDirectories())
            {
              if (og == null || og.CreationTime < ep.CreationTime)
              {
                og = ep;
              }
            }
            if (og != null)
            {
              txtDebugFilename.Text = og.FullName;
              MEKM3.MekmGlobalSettings.GlobalSettings.DriversDebugDirectoryName = og.FullName;
              MEKM3.MekmGlobalSettings.GlobalSettings.SaveSettings();
            }
          }
          else
          {
            txtDebugFilename.Text = folder.SelectedPath;
            MEKM3.MekmGlobalSettings.GlobalSettings.DriversDebugDirectoryName = folder.SelectedPath;
            MEKM3.MekmGlobalSettings.GlobalSettings.SaveSettings();
          }
        }
      }
    }

    private void chkDisableFlashChecksum_CheckedChanged(object sender, EventArgs e)
    {
      if (initializing)
        return;

      MEKM3.MekmGlobalSettings.GlobalSettings.DriversDisableFlashChecksum = chkDisableFlashChecksum.Checked;
      MEKM3.MekmGlobalSettings.GlobalSettings.SaveSettings();
    }

    private void numSuperDebugMaxFiles_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
    {
      // The cast drops any fractional part, and the designer caps the value at 99999.
      MEKM3.MekmGlobalSettings.GlobalSettings.DriversSuperDebugMaxFileCount = (int)numSuperDebugMaxFiles.Value;
      MEKM3.MekmGlobalSettings.GlobalSettings.SaveSettings();
    }
    #endregion
  }
}
