namespace MEKM3
{
  /// <summary>
  /// Enums shared by the main window; imported with <c>using static MEKM3.Mekm_Enums</c>.
  /// </summary>
  public static class Mekm_Enums
  {
    /// <summary>
    /// Tag of each main menu item (set by clsMain.AssignMainMenuTags from the item's name), read
    /// by frmMain.mnuClick_Click to pick the action.
    /// </summary>
    public enum eMainMenuTags
    {
      None,
      // File
      Backup,
      BackupScript,
      EasyCloud,
      Restore,
      SwRights,
      Login,
      Logout,
      ChangePassword,
      AsHardwareConfigure,
      ConfigHw,
      DebugWlanBt,
      GlobalSettings,
      ConfigDB,
      SoftwareModules,
      Close,
      Exit,
      // Export / import
      Import,
      Export,
      ExportModules,
      ExportUsers,
      ExportBatteries,
      CommunicatorImportFiles,
      CommunicatorExportIcons,
      // Tools
      Tools,
      TraceLog,
      Sheduler,
      Service,
      StatisticExport,
      StatisticActivate,
      StatisticConfig,
      Gps,
      SelroniaPanel,
      EvroLinConfig,
      EvvaRexQrCode,
      CrashTool,
      MekConfigTool,
      // View
      Toolbar,
      Statusbar,
      BtrFormat,
      BtrFormatAuto,
      BtrFormatHours,
      BtrFormatHoursWithFraction,
      BtrFormatHoursMinutes,
      BtrFormatHoursMinutesSeconds,
      IconSize,
      Language,
      // Windows
      SplitMain1,
      SplitMain2,
      AddNewWindow,
      WindowsPos1024x768,
      WindowsPos1280x1024,
      WindowsPos1280x800,
      WindowsPos1360x768,
      SaveExtraWindow,
      SaveWindowSize,
      SaveWindowPos,
      SaveWindowPosRelative,
      TreeSaveOpend,
      TreeSaveClosed,
      TreeOpenAll,
      TreeCloseAll,
      TreeSaveSelected,
      // Help
      Documentation,
      SupportMail,
      MobileEasykeyInternet,
      SoftwareDownload,
      RemoteAccess,
      FtpSupport,
      RemoteServiceBilling,
      About,
      // Developer entries
      IgnorAutoSums,
      SimulateError,
      SimulateError2,
      SimulateCriticalError,
      SimulateCritcalErrorUnknown,
      SimulateLicenseExpiration,
      SimulateServiceMode10,
      ForceServiceMode,
    }
  }
}
