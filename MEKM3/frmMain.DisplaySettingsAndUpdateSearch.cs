/*
 * Re-applies the main form's display settings and runs the program-update check. ChangeBtrFormat
 * and ChangeIconHeight first store a new user setting. When a database is open they set reopening,
 * save the extra windows and enable tmrAutoOpenGoto. ChangeIconHeight also closes child windows
 * and then calls SetIconHeight, SetFontSize and SetLanguageText in that order. SetIconHeight
 * pushes the icon height into the icon providers and reloads every status, menu and toolbar image.
 * MekmNotifyClient_ThreadException lets the user retry the notify connection until it succeeds.
 * DoSearchForUpdates decides whether to call SearchForProgUpdate, which builds the update query
 * and sends it either on the thread pool or on the UI thread.
 */
using System;
using static MEKM3.MekmUserSettings;
using static MEKM3.MekmGlobalSettings;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using DravoTec.WinForms;
using ComponentPro.Ftp;
using ComponentPro.IO;
using MEKM3.DbIcons;
using MEKM3.Properties;
using MEKM3.Remote;
using MEKM3.Remote.Client;
using ElviLix;
using NorlaRix;
using ValsaRa;
using static ValsaRa.MekmDg;
using SolreVik;
using static ValsaRa.MekmDsys;
using AlroLor;
using MEKM3;
using MEKM3;
using MEKM3;
using MekmTranslator;
using MEKM3;
using MEKM3;
using QRCoder;
using IxleRia.RwDataGridView;
using SysaVo.WinForms.Data;

namespace MEKM3
{
    public partial class frmMain : TransForm, SoftwareRightsAdjustable
    {
        /// <summary>
        /// Stores the chosen runtime-counter display format and redraws the five format radio
        /// items. With a database open, it also sets reopening, saves the extra windows and enables
        /// tmrAutoOpenGoto, so the timer's tick does the follow-up work.
        /// </summary>
        private void ChangeBtrFormat(BtrFormats BtrFormat)
        {
            bool Window1Visible = MainWindow1.Visible;
            bool Window2Visible = MainWindow2.Visible;

            UserSettings.btrFormat = BtrFormat;

            // Saving the extra windows comes before the timer is enabled, so their state is stored
            // before the timer's tick runs.
            if (Mekm3Database != null) // Geöffnete Datenbank neu laden.
            {
                reopening = true;
                SaveExtraWindows();
                tmrAutoOpenGoto.Enabled = true;
            }


            // zum ändern des radio-buttons:
            mnuBtrFormatAuto.Image = UserSettings.btrFormat == BtrFormats.Auto ? RessourceIcons.RadioboxChecked.ToBitmap() : RessourceIcons.Radiobox.ToBitmap();
            // Each item compares its own enum value with the stored format, so only the matching
            // item gets the checked radio image and the rest get the empty one.
            mnuBtrFormatHours.Image = UserSettings.btrFormat == BtrFormats.Hours ? RessourceIcons.RadioboxChecked.ToBitmap() : RessourceIcons.Radiobox.ToBitmap();
            mnuBtrFormatHoursWithFraction.Image = UserSettings.btrFormat == BtrFormats.HoursWithFraction ? RessourceIcons.RadioboxChecked.ToBitmap() : RessourceIcons.Radiobox.ToBitmap();
            mnuBtrFormatHoursMinutes.Image = UserSettings.btrFormat == BtrFormats.HoursMinutes ? RessourceIcons.RadioboxChecked.ToBitmap() : RessourceIcons.Radiobox.ToBitmap();
            mnuBtrFormatHoursMinutesSeconds.Image = UserSettings.btrFormat == BtrFormats.HoursMinutesSeconds ? RessourceIcons.RadioboxChecked.ToBitmap() : RessourceIcons.Radiobox.ToBitmap();
        }

        /// <summary>
        /// Does nothing when the requested size type equals the current one. Otherwise all child
        /// windows are closed, because icons and fonts are rebuilt for the whole form.
        /// </summary>
        private void ChangeIconHeight(IconSizeTypes sizeType)
        {
            if (UserSettings.IconSizeTypeDpiAware != sizeType)
            {
                // Confirmation is needed only when a login dialog is open or at least one child
                // form exists; with neither, the change goes ahead without asking.
                if (frmSoftwareLogin.LoginOpend || ChildForms.Count > 0)
                {
                    // Any answer other than OK leaves the setting untouched and returns before the
                    // cursor changes.
                    if (frmQuestionBox.ShowOKCancelDialog("Mobile Easykey Manager", Translate("ChangeIconSize", "Zum Ändern der Icon-Größe müssen alle Fenster geschlossen sein!\n\nSollen jetzt alle Fenster geschlossen\nund die neue Icon-Größe übernommen werden?")) != DialogResult.OK)
                        return;
                }

                // The try/finally below puts the default cursor back even if rebuilding the images
                // throws.
                Cursor = Cursors.WaitCursor;
                try
                {
                    if (Mekm3Database != null) // Geöffnete Datenbank neu laden.
                    {
                        // Visibility is read before CloseAllChilds so that, after the rebuild,
                        // only the main windows that were showing get activated again.
                        bool Window1Visible = MainWindow1.Visible;
                        bool Window2Visible = MainWindow2.Visible;
                        reopening = true;
                        SaveExtraWindows();
                        CloseAllChilds();

                        // The new size is stored only after the children are closed, so no open
                        // form keeps images of the old height.
                        UserSettings.SetIconSizeTypeDpiAware(sizeType);

                        // The database's icon list gets the new height before SetIconHeight runs.
                        // SetIconHeight takes the user icon from Mekm3Database.Icons.iListIcons.
                        if (Mekm3Database != null)
                            Mekm3Database.ChangeIconSize(UserSettings.IconHeight);

                        // Order matters: SetIconHeight sets the providers' heights and reloads
                        // images, SetFontSize picks the font factor, and SetLanguageText copies
                        // the menu texts onto the toolbar items.
                        SetIconHeight();
                        SetFontSize();
                        SetLanguageText();

                        if (Window1Visible)
                        {
                            MainWindow1.Activate(Mekm3Database, actualSoftwareUser);
                        }
                        if (Window2Visible)
                        {
                            // The splitter position is restored before the second window is
                            // activated, so that window opens at its saved split.
                            UserSettings.RestoreSplitter(splitContainerMain, splitContainerMain.Name);
                            MainWindow2.Activate(Mekm3Database, actualSoftwareUser);
                        }

                        // As in ChangeBtrFormat, the timer is enabled last so its tick sees the
                        // rebuilt form.
                        tmrAutoOpenGoto.Enabled = true;
                    }
                    else
                    {
                        // Without a database there is nothing to reopen, so only the children are
                        // closed and the new size is applied.
                        CloseAllChilds();
                        UserSettings.SetIconSizeTypeDpiAware(sizeType);
                        SetIconHeight();
                        SetFontSize();
                        SetLanguageText();
                    }

                    // Fonts are reapplied with base sizes of 8.25 for the form and 9 for the menu,
                    // toolbar and status strip, after SetFontSize has changed
                    // MekmLanguages.FontFactor.
                    MekmLanguages.SetFont(this, 8.25f);
                    MekmLanguages.SetFont(mnuMain, 9f);
                    MekmLanguages.SetFont(toolStripOpen, 9f);
                    MekmLanguages.SetFont(statusStrip1, 9f);
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Maps the icon size type to MekmLanguages.FontFactor. Icon16, Icon24 and any unknown type
        /// give 1.0, Icon32 gives 1.2 and Icon48 gives 1.5.
        /// </summary>
        private void SetFontSize()
        {
            switch (UserSettings.IconSizeTypeDpiAware)
            {
                case IconSizeTypes.Icon16:
                    MekmLanguages.FontFactor = 1.0;
                    break;
                case IconSizeTypes.Icon24:
                    MekmLanguages.FontFactor = 1.0;
                    break;
                case IconSizeTypes.Icon32:
                    MekmLanguages.FontFactor = 1.2;
                    break;
                case IconSizeTypes.Icon48:
                    MekmLanguages.FontFactor = 1.5;
                    break;
                default:
                    MekmLanguages.FontFactor = 1.0;
                    break;
            }
        }

        /// <summary>
        /// Sets the icon height on every static icon provider before any image is fetched below.
        /// Every image assigned later in this method comes from one of these providers or from
        /// Resources.
        /// </summary>
        private void SetIconHeight()
        {
            var iconSize = UserSettings.IconSize;
            int iconHeight = UserSettings.IconHeight;
            RessourceIcons.IconHeight = iconHeight;
            MekmStdIcons.IconHeight = iconHeight;
            NorbeVex.ToolIcons.IconHeight = iconHeight;
            NorbeVex.ToolBitmaps.IconHeight = iconHeight;
            MekmSvg.SvgImages.ImageHeight = iconHeight;
            RwDataGridView.IconHeight = iconHeight;
            SqlFormIcons.IconHeight = iconHeight;
            MekmManagerIcons.IconHeight = iconHeight;
            MekmAutoSum.IconHeight = iconHeight;
            statusStrip1.ImageScalingSize = iconSize;
            // The module image list is reset only after MekmAutoSum.IconHeight has been set, so it
            // is built at the new height.
            MekmAutoSum.ResetSoftwareModulImageList();

            // The progress bar's vertical margin and width grow with the icon height: 16 gives
            // margin 4 and width 100, 24 gives 6 and 100, 32 gives 7 and 130, and 48 gives 11 and
            // 200. Any other height uses the layout for 16.
            switch (iconHeight)
            {
                case 16:
                    progressDbLoading.Margin = new Padding(1, 4, 1, 4);
                    progressDbLoading.Width = 100;
                    break;
                case 24:
                    progressDbLoading.Margin = new Padding(1, 6, 1, 6);
                    progressDbLoading.Width = 100;
                    break;
                case 32:
                    progressDbLoading.Margin = new Padding(1, 7, 1, 7);
                    progressDbLoading.Width = 130;
                    break;
                case 48:
                    progressDbLoading.Margin = new Padding(1, 11, 1, 11);
                    progressDbLoading.Width = 200;
                    break;
                default:
                    progressDbLoading.Margin = new Padding(1, 4, 1, 4);
                    progressDbLoading.Width = 100;
                    break;
            }

            // Worker labels are the status items whose Tag is a string. The Tag holds the worker
            // state, and the label's image is rebuilt as the worker icon with an overlay for that
            // state.
            ToolStripStatusLabel workerLabel = null;
            foreach (object item in statusStrip1.Items)
            {
                workerLabel = item as ToolStripStatusLabel;
                // Labels that are not ToolStripStatusLabel, have no Tag, or have a non-string Tag
                // are skipped. So are labels for which GetWorkerIcon returns null.
                if (workerLabel != null && workerLabel.Tag != null && workerLabel.Tag.GetType() == typeof(string))
                {
                    var workerIcon = GetWorkerIcon(workerLabel.Name);
                    if (workerIcon != null)
                    {
                        switch (workerLabel.Tag.ToString())
                        {
                            case "Wait":
                                workerLabel.Image = MekmManagerIcons.GetImage(workerIcon, MekmManagerIcons.AddConnectionBroken);
                                break;
                            case "Error":
                                workerLabel.Image = MekmManagerIcons.GetImage(workerIcon, MekmManagerIcons.AddAlertRed);
                                break;
                            case "Running":
                                // A running worker shows its plain icon, unless
                                // MekmWorker.DatabaseMaintenance is set; then the maintenance
                                // overlay is added.
                                workerLabel.Image = MekmWorker.DatabaseMaintenance
                                    ? MekmManagerIcons.GetImage(workerIcon, MekmManagerIcons.AddConnectionMaintenance)
                                    : workerIcon.ToBitmap();
                                break;
                            case "Stopped":
                                workerLabel.Image = MekmManagerIcons.GetImage(workerIcon, MekmManagerIcons.AddConnectionStopped);
                                break;
                            case "Stopping":
                                workerLabel.Image = MekmManagerIcons.GetImage(workerIcon, MekmManagerIcons.AddConnectionStopping);
                                break;
                            case "Starting":
                                workerLabel.Image = MekmManagerIcons.GetImage(workerIcon, MekmManagerIcons.AddConnectionStarting);
                                break;
                            default:
                                // Any Tag text not matched above shows a grayed icon, drawn
                                // against the label's background color.
                                workerLabel.Image = MekmManagerIcons.GetGrayImage(workerIcon, workerLabel.BackColor);
                                break;
                        }
                    }
                }
            }

            // forms open
            lblStatusDbClosed.Image = RessourceIcons.DBClosed.ToBitmap();
            lblStatusDbOpening.Image = RessourceIcons.DBClosed.ToBitmap();
            // BackgroundError switches the open-database label to the red database icon.
            if (BackgroundError)
                lblStatusOpendDbName.Image = RessourceIcons.DbRed.ToBitmap();
            else
                lblStatusOpendDbName.Image = RessourceIcons.DB.ToBitmap();

            // login's
            if (actualSoftwareUser != null)
            {
                // Benutzericon vom aktuellen Benutzer setzen.
                if(actualSoftwareUser.IconGuid != Guid.Empty)
                {
                    // A user with an icon Guid takes the image stored under the Guid's string as
                    // the key in the open database's icon list. Without a database, the user's
                    // Icon is left as it was.
                    if(Mekm3Database != null)
                        actualSoftwareUser.Icon = Mekm3Database.Icons.iListIcons.Images[actualSoftwareUser.IconGuid.ToString()];
                }
                else if (actualSoftwareUser.IsAdmin)
                {
                    // The Guid is checked before the admin and default-user branches, so a user's
                    // own icon wins over the role icons.
                    actualSoftwareUser.Icon = RessourceIcons.SwAdmin.ToBitmap();
                }
                else if (actualSoftwareUser.IsDefaultUser)
                {
                    // A user who has no Guid and is neither admin nor default user keeps whatever
                    // Icon it already had.
                    actualSoftwareUser.Icon = RessourceIcons.SwLogin.ToBitmap();
                }

                // The status label shows whatever Icon the branches above left on the user.
                staLogin.Image = actualSoftwareUser.Icon;
            }
            else
            {
                // With nobody logged in, the generic login icon is shown.
                staLogin.Image = RessourceIcons.SwLogin.ToBitmap();
            }

            // The service-backup variant is chosen only when a database is open and MekmCrypt.K is
            // null; in every other case the plain auto-delete icon is used.
            if (Mekm3Database != null && null == MekmCrypt.K)
                lblDisableAutoDelete.Image = RessourceIcons.DisableAutoDeleteServiceBackup.ToBitmap();
            else
                lblDisableAutoDelete.Image = RessourceIcons.DisableAutoDelete.ToBitmap();

            // open main menue
            mnuMain.Renderer = new MekmToolStripReender();
            // A new renderer is set on each call, and the menu's scaling size is set to the
            // current icon size so it matches the status strip.
            mnuMain.ImageScalingSize = UserSettings.IconSize;
            // open database
            mnuClose.Image = RessourceIcons.CloseDB.ToBitmap();
            // Login
            mnuLogin.Image = RessourceIcons.SwLogin.ToBitmap();
            mnuLogout.Image = NorbeVex.ToolIcons.Locked.ToBitmap();
            mnuChangePassword.Image = NorbeVex.ToolIcons.ChangePassword.ToBitmap();
            // database tools
            mnuBackup.Image = RessourceIcons.ExportDB.ToBitmap();
            mnuBackupScript.Image = RessourceIcons.Export.ToBitmap();
            mnuEasyCloud.Image = RessourceIcons.EasyCloud.ToBitmap();
            mnuFtpSupport.Image = RessourceIcons.ArrowUp.ToBitmap();
            mnuFernwartungsabrechung.Image = RessourceIcons.Support.ToBitmap();
            mnuRestore.Image = RessourceIcons.ImportDB.ToBitmap();
            mnuConfigTableReader.Image = MekmManagerIcons.TransponderReader.ToBitmap();
            mnuConfigHW.Image = RessourceIcons.ConfigHW.ToBitmap();
            mnuDebugWlanBt.Image = RessourceIcons.SelroniaActionPing.ToBitmap();
            // This method always makes the item visible, whatever its visibility was before.
            mnuDebugWlanBt.Visible = true;
            mnuGlobalSettings.Image = RessourceIcons.GlobalSettings.ToBitmap();
            // Software Modules
            mnuSoftwareModules.Image = RessourceIcons.SwModul.ToBitmap();
            // Close application      
            mnuExit.Image = RessourceIcons.Exit.ToBitmap();
            ContextMenueDrivers_StartDriver.Image = RessourceIcons.ConnectionOn.ToBitmap();
            ContextMenueDrivers_StopDriver.Image = RessourceIcons.ConnectionOff.ToBitmap();
            mnuConfigDB.Image = RessourceIcons.ConfigDB.ToBitmap();
            mnuSwRights.Image = RessourceIcons.SwRights.ToBitmap();
            // data communication
            mnuImport.Image = RessourceIcons.ImportCsv.ToBitmap();
            mnuExport.Image = RessourceIcons.Export.ToBitmap();
            mnuCommunicatorImportFiles.Image = RessourceIcons.Mekm3OrderFile.ToBitmap();
            mnuCommunicatorExportIcons.Image = RessourceIcons.ExportIcons.ToBitmap();
            // options: Format, IconSize, StatusBar, ToolBar
            mnuToolbar.Image = RessourceIcons.ToolStrip.ToBitmap();
            mnuStatusbar.Image = RessourceIcons.StatusBar.ToBitmap();
            mnuIconSize.Image = RessourceIcons.IconSizeIcon.ToBitmap();
            // The item for the active height shows the colored image and the other three show gray
            // ones. If the height is none of the four, all four are gray.
            mnuIconSize16.Image = UserSettings.IconHeight == 16 ? Resources.Icon16 : Resources.Icon16Gray;
            mnuIconSize24.Image = UserSettings.IconHeight == 24 ? Resources.Icon24 : Resources.Icon24Gray;
            mnuIconSize32.Image = UserSettings.IconHeight == 32 ? Resources.Icon32 : Resources.Icon32Gray;
            mnuIconSize48.Image = UserSettings.IconHeight == 48 ? Resources.Icon48 : Resources.Icon48Gray;
            mnuBtrFormat.Image = RessourceIcons.RuntimeCounter.ToBitmap();
            // Same radio logic as in ChangeBtrFormat, repeated here so that a full image reload
            // also shows the current format.
            mnuBtrFormatAuto.Image = UserSettings.btrFormat == BtrFormats.Auto ? RessourceIcons.RadioboxChecked.ToBitmap() : RessourceIcons.Radiobox.ToBitmap();
            mnuBtrFormatHours.Image = UserSettings.btrFormat == BtrFormats.Hours ? RessourceIcons.RadioboxChecked.ToBitmap() : RessourceIcons.Radiobox.ToBitmap();
            mnuBtrFormatHoursWithFraction.Image = UserSettings.btrFormat == BtrFormats.HoursWithFraction ? RessourceIcons.RadioboxChecked.ToBitmap() : RessourceIcons.Radiobox.ToBitmap();
            mnuBtrFormatHoursMinutes.Image = UserSettings.btrFormat == BtrFormats.HoursMinutes ? RessourceIcons.RadioboxChecked.ToBitmap() : RessourceIcons.Radiobox.ToBitmap();
            mnuBtrFormatHoursMinutesSeconds.Image = UserSettings.btrFormat == BtrFormats.HoursMinutesSeconds ? RessourceIcons.RadioboxChecked.ToBitmap() : RessourceIcons.Radiobox.ToBitmap();
            // Additional Tools
            mnuSheduler.Image = RessourceIcons.Sheduler.ToBitmap();
            mnuService.Image = RessourceIcons.ModService.ToBitmap();
            mnuStatistic.Image = RessourceIcons.StatisticExcel.ToBitmap();
            mnuStatisticActivate.Image = RessourceIcons.StatisticConfig.ToBitmap();
            mnuStatisticConfig.Image = RessourceIcons.StatisticConfig.ToBitmap();
            mnuCrashTool.Image = NorbeVex.ToolIcons.LogActionCrashActive.ToBitmap();
            mnuMekConfigTool.Image = RessourceIcons.MekConfigTool.ToBitmap();
            mnuGps.Image = RessourceIcons.GPS.ToBitmap();
            mnuTraceLog.Image = RessourceIcons.TraceLog.ToBitmap();
            mnuSelroniaPanel.Image = RessourceIcons.SelroniaPanel.ToBitmap();
            mnuEvroLinConfig.Image = RessourceIcons.EvroLin.ToBitmap();
            mnuEvvaRexQrCode.Image = RessourceIcons.ViewQR.ToBitmap();
            // two windows views
            mnuSplitMain1.Image = RessourceIcons.WindowOne.ToBitmap();
            mnuSplitMain2.Image = RessourceIcons.WindowTwo.ToBitmap();
            mnuAddNewWindow.Image = RessourceIcons.WindowNew.ToBitmap();
            mnuSaveExtraWindows.Image = UserSettings.SaveExtraWindow ? RessourceIcons.CheckboxChecked.ToBitmap() : RessourceIcons.Checkbox.ToBitmap();
            mnuSaveWindowSize.Image = UserSettings.SaveWindowSize ? RessourceIcons.CheckboxChecked.ToBitmap() : RessourceIcons.Checkbox.ToBitmap();
            mnuSaveWindowPos.Image = UserSettings.SaveWindowPos ? RessourceIcons.CheckboxChecked.ToBitmap() : RessourceIcons.Checkbox.ToBitmap();
            // The window options depend on one another: position saving can be chosen only when
            // size saving is on, and relative position only when both are on. Their checkbox
            // images still show the stored values.
            mnuSaveWindowPos.Enabled = UserSettings.SaveWindowSize;
            mnuSaveWindowPosRelative.Image = UserSettings.SaveWindowPosRelative ? RessourceIcons.CheckboxChecked.ToBitmap() : RessourceIcons.Checkbox.ToBitmap();
            mnuSaveWindowPosRelative.Enabled = UserSettings.SaveWindowSize && UserSettings.SaveWindowPos;
            // select tree view, expand or collapse state
            mnuTreeViewSave.Image = RessourceIcons.Tree.ToBitmap();
            // One radio item per tree collapse mode; only the item matching SaveTreeCollapse is
            // shown as checked.
            mnuTreeViewSaveOpend.Image = UserSettings.SaveTreeCollapse == MekmTreeViewCollapsStates.SaveExpanded ? RessourceIcons.RadioboxChecked.ToBitmap() : RessourceIcons.Radiobox.ToBitmap();
            mnuTreeViewSaveClosed.Image = UserSettings.SaveTreeCollapse == MekmTreeViewCollapsStates.SaveCollapsed ? RessourceIcons.RadioboxChecked.ToBitmap() : RessourceIcons.Radiobox.ToBitmap();
            mnuTreeViewOpenAll.Image = UserSettings.SaveTreeCollapse == MekmTreeViewCollapsStates.ExpandAll ? RessourceIcons.RadioboxChecked.ToBitmap() : RessourceIcons.Radiobox.ToBitmap();
            mnuTreeViewCloseAll.Image = UserSettings.SaveTreeCollapse == MekmTreeViewCollapsStates.CollapseAll ? RessourceIcons.RadioboxChecked.ToBitmap() : RessourceIcons.Radiobox.ToBitmap();
            mnuTreeViewSaveSelected.Image = UserSettings.SaveTreeSelected ? RessourceIcons.CheckboxChecked.ToBitmap() : RessourceIcons.Checkbox.ToBitmap();
            // help
            mnuDocumentation.Image = RessourceIcons.Doku.ToBitmap();
            mnuMobileEasykeyInternet.Image = RessourceIcons.Internet.ToBitmap();
            mnuSoftwareDownload.Image = RessourceIcons.SoftwareUpdate.ToBitmap();
            mnuLanguage.Image = RessourceIcons.Language.ToBitmap();
            mnuAbout.Image = RessourceIcons.About.ToBitmap();
            mnuForceServiceMode.Image = RessourceIcons.ForceServiceModeOff.ToBitmap();
            mnuRemoteAccess.Image = RessourceIcons.TeamViewerQS.ToBitmap();

            // open fast tool strip
            toolStripOpen.ImageScalingSize = iconSize;
            mnxOpen.Image = RessourceIcons.OpenDB.ToBitmap();
            mnxNew.Image = RessourceIcons.NewDB.ToBitmap();
            mnxGlobalSettings.Image = RessourceIcons.GlobalSettings.ToBitmap();
            mnxDocumentation.Image = RessourceIcons.Doku.ToBitmap();
        }

        /// <summary>
        /// Copies the menu texts onto the toolbar's text and tooltips, so the toolbar follows the
        /// menu's language. It must run after the menu items have their translated text.
        /// </summary>
        private void SetLanguageText()
        {
            mnxGlobalSettings.Text = mnuGlobalSettings.Text;
            mnxDocumentation.Text = mnuDocumentation.Text;

            btxBackup.ToolTipText = mnuBackup.Text;
            btxConfigDB.ToolTipText = mnuConfigDB.Text;
            btxCommunicatorImportFiles.ToolTipText = mnuCommunicatorImportFiles.Text;
            btxSheduler.ToolTipText = mnuSheduler.Text;
            btxTraceLog.ToolTipText = mnuTraceLog.Text;
            btxStatistic.ToolTipText = mnuStatistic.Text;
        }

        /// <summary>
        /// Handles a failure of the notify client. The user gets Abort, Retry and Ignore; only
        /// Retry starts the reconnect loop, and the other answers leave the client as it is.
        /// </summary>
        private void MekmNotifyClient_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // Bei Fehler bietet er diese Option an,
            // falls das Programm auf die Datenbank zugreifen kann.
            if (DialogResult.Retry == frmErrorBox.ShowDialog(
                    this,
                    ErrorNums.ErrReadDb,
                    Translate("NotifyServerBroken", "Verbindung verloren!"),
                    string.Format(Translate("NotifyServerBrokenError", "Fehler bei der Verbindung zum Datenbank Synchronisierdienst\n'{0}' auf Rechner {1}\n\nBitte stellen Sie die Verbindung wieder her!\nAndernfalls werden Änderungen von anderen\nBenutzern nicht mehr erkannt."), "Mobile Easykey Database", MekmNotifyClient?.Hostname ?? "null") + "\n\n" + CommonTranslations.ErrorMessage + ":\n" + e?.Exception?.Message,
                    e?.Exception,
                    frmErrorBox.ErrorButtons.AbortRetryIgnore))
            {
                // The loop ends either when Connect returns without throwing or when the user
                // answers anything but Retry to the follow-up error box.
                while (true)
                {
                    try
                    {
                        Cursor = Cursors.WaitCursor;

                        // The static message texts of MekmTcpNotifyException are refilled from
                        // CommonTranslations before every connection attempt.
                        MekmTcpNotifyException.DatabaseError = CommonTranslations.DatabaseError ;
                        MekmTcpNotifyException.DatabaseVersionError = CommonTranslations.DatabaseVersionError;

                        MekmNotifyClient.Connect();

                        // The cursor is reset on both paths, here after success and in the catch
                        // after a failure, because the dialog that follows needs the normal
                        // cursor.
                        Cursor = Cursors.Default;

                        break;
                    }
                    catch (Exception ex)
                    {
                        Cursor = Cursors.Default;
                        // The second dialog adds the exception text to the message. When the
                        // client or the exception is null, the text "null" is used in its place.
                        if (DialogResult.Retry !=
                            frmErrorBox.ShowDialog(this,
                                ErrorNums.ErrReadDb,
                                Translate("NotifyServerReconnectError", "Keine Verbindung!"),
                                string.Format(Translate("NotifyServerReconnectErrorMessage",
                                    "Die Verbindung zum Datenbank Synchronisierdienst\n'{0}' auf Rechner {1}\nkonnte nicht wieder aufgebaut werden!\n\n{2}\n\nBitte stellen Sie die Verbindung wieder her!\nAndernfalls werden Änderungen von anderen\nBenutzern nicht mehr erkannt."),
                                    "Mobile Easykey Database", MekmNotifyClient?.Hostname ?? "null", ex?.Message ?? "null"),
                                ex,
                                frmErrorBox.ErrorButtons.AbortRetryIgnore))
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Runs the update check at most once a week if the global setting asks for that. OEM
        /// builds use AutoSearchProgUpdateEveryStartOem and other builds use
        /// AutoSearchProgUpdateEveryStart.
        /// </summary>
        private void DoSearchForUpdates()
        {
            if(GlobalVersion.OemMode)
            {
                if(GlobalSettings.AutoSearchProgUpdateEveryStartOem)
                {
                    // Example of the weekly rule: a last search 5 days ago is newer than now minus
                    // 7 days, so nothing happens; a last search 8 days ago is older, so the check
                    // runs. With the weekly limit off, the check runs at every start.
                    if (!GlobalSettings.AutoSearchProgUpdateOnlyOnceAWeek || UserSettings.AutoSearchProgUpdateLastSerach < DateTime.Now.AddDays(-7))
                    {
                        // Background mode only queues the request and returns at once, so the
                        // timestamp below records when the check was started, whether or not it
                        // succeeded.
                        SearchForProgUpdate("25.0.2.0922", true);
                        UserSettings.AutoSearchProgUpdateLastSerach = DateTime.Now;
                    }
                }
            }
            else
            {
                if (GlobalSettings.AutoSearchProgUpdateEveryStart)
                {
                    if (!GlobalSettings.AutoSearchProgUpdateOnlyOnceAWeek || UserSettings.AutoSearchProgUpdateLastSerach < DateTime.Now.AddDays(-7))
                    {
                        SearchForProgUpdate("25.0.2.0922", true);
                        UserSettings.AutoSearchProgUpdateLastSerach = DateTime.Now;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the query string from the given version and sends it to the update server. In
        /// background mode the thread-pool callback handles the reply. Otherwise the request runs
        /// here and returns true only when the server reports a valid answer.
        /// </summary>
        private bool SearchForProgUpdate(string ActualVersion, bool Background)
        {
            // Missing version parts default to "0". Example: "7.1" gives major 7, minor 1, build 0
            // and revision 0. Parts are kept as text, so leading zeros are passed through
            // unchanged.
            string[] actVersion = ActualVersion.Split('.');
            string actMajor = actVersion[0];
            string actMinor = actVersion.Length > 1 ? actVersion[1] : "0";
            string actBuild = actVersion.Length > 2 ? actVersion[2] : "0";
            string actRevision = actVersion.Length > 3 ? actVersion[3] : "0";

            string suffix = "";
            if (GlobalVersion.OemMode)
                suffix = "oem";
            else
                suffix = "full";
            string url, urlParameter;
            url = "update.php";
            // The language goes in lower case. The license value comes from the open database's
            // DsysConfig, or is -1 when there is no database or no config.
            urlParameter = String.Format("?major={0}&minor={1}&build={2}&revision={3}&suffix={4}&language={5}&license={6}"
                , actMajor, actMinor, actBuild, actRevision
                , suffix, MekmTranslator.MekmLanguages.LanguageID.ToLower()
                , Mekm3Database?.DsysConfig?.LicenseTillVersion ?? -1 // Nur bis eine gewisse Version ist Lizensiert, danach wird neue Lizenz löschung erzeugt.
                );
            string urlNew = url + urlParameter;
            // In background mode the false result carries no meaning; whatever the server answers
            // is handled by SerachProgUpdate on a pool thread.
            if (Background)
            {
                ThreadPool.QueueUserWorkItem(SerachProgUpdate, urlNew);
                return false;
            }
            else
            {
                try
                {
                    // The cursor in effect now is saved here and put back by the inner finally,
                    // even when a request throws.
                    Cursor oldCursor = Cursor.Current;
                    // Error and Abort stop the check before any request; every other result falls
                    // through to the HTTP call.
                    switch (MekmGlobalHttp.GetNewGlobalMekmHttpDir(this))
                    {
                        // Error and Abort from choosing the server directory end the check with
                        // false and no extra dialog.
                        case MekmGlobalHttp.NewGlobalMekmHttpDirResult.Error:
                        case MekmGlobalHttp.NewGlobalMekmHttpDirResult.Abort:
                            return false;
                    }
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // The request is tried with the automatic proxy first; only a null reply
                        // leads to a second try with the manual proxy.
                        searchProgUpdateResult = MekmGlobalHttp.GetResponseStringWithAutoProxy(GlobalSettings.GlobalMekmHttpDir + urlNew);
                        if (searchProgUpdateResult == null)
                            searchProgUpdateResult = MekmGlobalHttp.GetResponseStringWithManualProxy(this, GlobalSettings.GlobalMekmHttpDir + urlNew);
                        // When both tries return null, the method gives up with false and shows no
                        // message.
                        if (searchProgUpdateResult == null)
                            return false;
                    }
                    finally
                    {
                        Cursor.Current = oldCursor;
                    }

                    // A reply counts as valid only if it starts with the expected product prefix;
                    // it is then shown to the user through SearchProgUpdateShowPopup.
                    if (searchProgUpdateResult.StartsWith("MobileEasykeyManager"))
                    {
                        SearchProgUpdateShowPopup(true);
                        return true;
                    }
                    else
                    {
                        // In WinForms menu text, "&&" shows a literal ampersand, so it is
                        // collapsed to one "&" for the dialog title. The searchProgUpdateException
                        // field is passed along with the message.
                        frmErrorBox.ShowDialog(this, ErrorNums.ErrUpdateCheck, mnuSoftwareDownload.Text.Replace("&&", "&"), Translate("AutoUpdateError", "Keine oder fehlerhafte Antwort vom Update-Server"), searchProgUpdateException);
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the directory choice, the requests or the reply handling
                    // shows an error box and returns false.
                    frmErrorBox.ShowDialog(this, ErrorNums.ErrUpdateCheck, mnuSoftwareDownload.Text.Replace("&&", "&"), ex);
                    return false;
                }
            }
        }


    }
}
