/*
 * Tears down an open database session and the main window, and handles the window-option, debug
 * and license menus and timers of the main form. CloseSqlDb does the teardown in a fixed order: it
 * writes a trace record, switches the menus to the closed state and closes child windows. It then
 * stops driver startup and the background service, disposes the dataset and notify client, and
 * resets user and mode state. frmMain_FormClosing checks exit rights and a running backup, saves
 * the window layout while the database is still open, then calls CloseSqlDb in exit mode and waits
 * for the FTDI poll thread. The other handlers flip user settings and redraw their checkbox or
 * radio icons. They also simulate service mode and license expiry, drive the license warning timer
 * and arm a scheduled maintenance shutdown read from the database configuration.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;
using MEKM3.Remote.Client;
using ElviLix;
using ValsaRa;
using MekmGlobalException;
using MekmTranslator;

namespace MEKM3
{
	public partial class frmMain : TransForm, SoftwareRightsAdjustable
	{
		/// <summary>
		/// With init or exit true, the please-wait panel stays visible and the closed-database
		/// panel is not shown. An exception inside the inner try is reported in an error box and
		/// does not stop the status and user reset that follows it. The outer finally runs in every
		/// case and recomputes DevMode from LocalAutoSums before refreshing the title.
		/// </summary>
		private void CloseSqlDb(bool init, bool exit)
		{
			try
			{
				// The cursor in effect on entry is restored in the finally block whether or not
				// teardown succeeded.
				Cursor cursor = Cursor;
				// Set to true only after the last teardown step, so the finally block can log a
				// close that was cut short by an exception.
				bool closedCleanly = false;
				try
				{
					try
					{
						Cursor = Cursors.WaitCursor;
						tmrAutoDelete.Stop();
						Cursor = Cursors.WaitCursor;
						bool databaseOpen = Mekm3Database != null;
						if (databaseOpen)
						{
							// The disconnect is recorded with the machine and Windows user name
							// while the dataset still exists; this must stay ahead of the
							// dataset's disposal further down.
							using (MekmDt.ManualStep manualStep = ((Mekm3DataSet)Mekm3Database).Dt.AddManualStep(MekmDt.ActualUser, MekmDt.TraceActions.DelConfig, MekmDt.Tables.DBMS_Connection))
							{
								manualStep.AddManualTrace(MekmDt.Columns.DbConnection_SrvAdr, Guid.Empty, "", SystemInformation.ComputerName + "\\" + SystemInformation.UserName);
							}
						}
						toolTopLeft.Enabled = false;
						// Removes the custom help entries: the item at index 1 carrying the
						// CustomMenue tag, and every item after it up to the next separator. Index
						// 1 is read again on each pass because RemoveAt shifts the later items
						// down. Example: [0 A, 1 Custom, 2 Custom2, 3 Separator] removes Custom,
						// then Custom2 (now at 1), and stops when the separator reaches index 1.
						bool hasCustomHelpItems = mnuHelp.DropDownItems[1].Tag?.ToString() == "CustomMenue";
						if (hasCustomHelpItems)
						{
							ToolStripItem customMenuItem = mnuHelp.DropDownItems[1];
							mnuHelp.DropDownItems.RemoveAt(1);
							customMenuItem.Dispose();
							while (mnuHelp.DropDownItems[1].GetType() != typeof(ToolStripSeparator))
							{
								ToolStripItem followingItem = mnuHelp.DropDownItems[1];
								mnuHelp.DropDownItems.RemoveAt(1);
								followingItem.Dispose();
							}
						}
						// Menus are put in the closed-database state: items that need a database
						// are disabled or hidden, while restore, hardware configuration, global
						// settings and the auto-sum toggle stay usable.
						mnuDebugWlanBt.Enabled = false;
						mnuClose.Enabled = false;
						mnuLogin.Enabled = false;
						mnuBackup.Enabled = false;
						mnuBackup.ToolTipText = "";
						btxBackup.ToolTipText = mnuBackup.Text;
						mnuBackupScript.Enabled = false;
						mnuRestore.Enabled = true;
						mnuToolsEnabled(false);
						mnuConfigHW.Enabled = true;
						mnuConfigTableReader.Visible = false;
						mnuGlobalSettings.Enabled = true;
						mnuSoftwareModules.Enabled = false;
						mnuConfigDB.Enabled = false;
						mnuEditEnabled(false);
						mnuSplitMain1.Enabled = false;
						mnuSplitMain2.Enabled = false;
						mnuAddNewWindow.Enabled = false;
						mnuIgnorAutoSums.Enabled = true;
						staLogin.Enabled = false;
						toolSeparatorAfterSwRights.Visible = false;
						mnuSwRights.Visible = false;
						mnuLogin.Visible = false;
						mnuLogout.Visible = false;
						mnuChangePassword.Visible = false;
						// An exception from disposing the driver UI is swallowed so teardown goes
						// on; in that case the field keeps its reference.
						bool hasDriverUserInterface = driverUserInterface != null;
						if (hasDriverUserInterface)
						{
							try
							{
								driverUserInterface.Dispose();
								driverUserInterface = null;
							}
							catch
							{
							}
						}
						// Child windows are closed before the background service is stopped
						// further down.
						CloseAllChilds();
						// Driver startup is still in progress, so the main UI is disabled and the
						// please-wait panel is shown. A 50 ms pause gives the service a chance to
						// be created so its start can be aborted. Messages are then pumped until
						// startDriversRunning turns false, a flag this method never sets itself.
						bool driversStarting = startDriversRunning;
						if (driversStarting)
						{
							tableLayoutPanel1.Enabled = false;
							statusStrip1.Enabled = false;
							panelPleaseWait.Location = new Point(36, 36);
							panelPleaseWait.Visible = true;
							Application.DoEvents();
							bool serviceNotCreated = backgroundService == null;
							if (serviceNotCreated)
							{
								Thread.Sleep(50);
							}
							bool serviceCreated = backgroundService != null;
							if (serviceCreated)
							{
								backgroundService.AbortStarting();
							}
							while (startDriversRunning)
							{
								Application.DoEvents();
							}
							// Only a plain close hands the UI back; on init or exit the wait panel
							// stays up.
							bool closingForInitOrExit = exit || init;
							if (!closingForInitOrExit)
							{
								panelPleaseWait.Visible = false;
								tableLayoutPanel1.Enabled = true;
								statusStrip1.Enabled = true;
								Application.DoEvents();
							}
						}
						bool showClosedMenu = !exit && !init;
						if (showClosedMenu)
						{
							panelClosedMenue.Visible = true;
							panelClosedMenueShadow.Visible = true;
							Application.DoEvents();
						}
						// Every handler is detached before Stop so no service event reaches the
						// form during or after shutdown. InterfacePreModulXchangeConnected was
						// wired to the same handler as InterfaceConnected.
						bool hasBackgroundService = backgroundService != null;
						if (hasBackgroundService)
						{
							Console.WriteLine("BackgroundServices: Try to Stopp");
							backgroundService.TransponderChanged -= this.backgroundService_TransponderChanged;
							backgroundService.TransponderChangedAfter -= this.backgroundService_TransponderChangedAfter;
							backgroundService.ErrorMessage -= this.backgroundService_ErrorMessage;
							backgroundService.WorkerStateChanged -= this.backgroundService_WorkerStateChanged;
							backgroundService.InterfaceConnected -= this.backgroundService_InterfaceConnected;
							backgroundService.InterfacePreModulXchangeConnected -= this.backgroundService_InterfaceConnected;
							backgroundService.InterfaceStartOrder -= this.backgroundService_InterfaceStartOrder;
							backgroundService.InterfaceDisconnected -= this.backgroundService_InterfaceDisconnected;
							backgroundService.InterfaceModulDone -= this.backgroundService_InterfaceModulDone;
							backgroundService.InterfaceNewModul -= this.backgroundService_InterfaceNewModul;
							backgroundService.Stop();
							// Waits at most 20 × 50 ms = 1 s for running orders to reach zero. If
							// any remain, a modal dialog with the service and database name is
							// shown before the service is disposed.
							for (int i = 0; i < 20; i++)
							{
								bool noOrdersRunning = backgroundService.CountRunningOrders <= 0;
								if (noOrdersRunning)
								{
									break;
								}
								Thread.Sleep(50);
							}
							bool ordersStillRunning = backgroundService.CountRunningOrders > 0;
							if (ordersStillRunning)
							{
								using (frmStoppDrivers frmStoppDrivers = new frmStoppDrivers(backgroundService, Mekm3Database.DatabaseName))
								{
									frmStoppDrivers.ShowDialog(this);
								}
							}
							backgroundService.Dispose();
							backgroundService = null;
						}
						// Resets the interval to 300000 ms, undoing the 60000 ms interval that
						// ViewLicenseWarning sets for a license expired more than 60 days.
						tmrTestLicense.Stop();
						tmrTestLicense.Interval = 300000;
						lblLicenseWarning.Visible = false;
						bool databaseStillOpen = Mekm3Database != null;
						// Notify and trace handlers are detached first, then Update writes pending
						// changes before the dataset is disposed; the notify client is closed
						// after the dataset.
						if (databaseStillOpen)
						{
							MekmNotifyClient.ConnectionLost -= this.MekmNotifyClient_ConnectionLost;
							MekmNotifyClient.ThreadException -= this.MekmNotifyClient_ThreadException;
							MekmNotifyClient.Notify -= this.MekmNotifyClient_Notify;
							Mekm3Database.RefreshTraceHist -= this.Mekm3Database_RefreshTraceHist;
							Mekm3Database.Update();
							((Mekm3DataSet)Mekm3Database).Dispose();
							Mekm3Database = null;
							lblDisableAutoDelete.Image = RessourceIcons.DisableAutoDelete.ToBitmap();
							lblDisableAutoDelete.Visible = MekmGlobalSettings.GlobalSettings.DisableAutoDelete;
							MekmNotifyClient.Close();
							MekmNotifyClient.Dispose();
							MekmNotifyClient = null;
						}
						MekmCrypt.DestroyK();
						// A failure while closing the alarm popup is swallowed so the remaining
						// reset still runs.
						try
						{
							bool hasAlarmPopup = AlarmPopupWindow != null;
							if (hasAlarmPopup)
							{
								AlarmPopupWindow.ReallyClose();
								AlarmPopupWindow.Dispose();
								AlarmPopupWindow = null;
							}
						}
						catch
						{
						}
						StatusBarDisableAllPnP();
						CatchGlobalException.LastServerDatabase = "";
						closedCleanly = true;
						splitContainerMain.Cursor = Cursors.Default;
					}
					catch (Exception e)
					{
						frmErrorBox.ShowDialog(this, ErrorNums.ManagerCloseError, "Mobile Easykey Manager", e);
					}
				}
				finally
				{
					Cursor = cursor;
					bool closeFailed = !closedCleanly;
					if (closeFailed)
					{
						Console.WriteLine("CloseDatabaseError");
					}
				}
				// Runs after the inner try even when the error box was shown: the status bar shows
				// the closed state, and the user, service-admin and light-mode state are cleared.
				// A fresh MekmAutoSums is created and DoAutoSums runs on it.
				lblStatusOpendDbName.Visible = false;
				lblStatusDbClosed.Visible = true;
				staLogin.Visible = false;
				tmrBackupWarning.Stop();
				actualSoftwareUser = null;
				UpdateIndoorLocatorConfigRight(false);
				ServiceMode.SetServiceAdmin(false);
				mnuCrashTool.Visible = false;
				SoftwareUser.ClearActualSoftwareUser();
				GlobalVersion.LightMode = false;
				LocalAutoSums = new MekmAutoSums();
				MekmAutoSums.IsResellerInactive = false;
				DoAutoSums();
			}
			finally
			{
				// Blocks until finalizers of the objects disposed above have run. Demo and
				// reseller modes are then cleared and DevMode is taken from the new LocalAutoSums.
				GC.Collect();
				GC.WaitForPendingFinalizers();
				GlobalVersion.DemoMode = false;
				GlobalVersion.ResellerMode = false;
				GlobalVersion.DevMode = LocalAutoSums.DevEnv.Valid;
				SetTitle();
			}
		}

		/// <summary>
		/// lastMayConfigIndoorLocator holds the last value acted on; null means none yet, so the
		/// first call always acts and a repeat of the same value does nothing. The configured path
		/// has %Manager% replaced by the startup folder and is compared, as a lowercased full path,
		/// with each running process of that name. On the first match the configured executable is
		/// started once with -C set to the inverse of the right. Example: CloseSqlDb passes false,
		/// giving "-C true". With no match nothing is started, but the cached value is still
		/// updated.
		/// </summary>
		private void UpdateIndoorLocatorConfigRight(bool mayConfigIndoorLocator)
		{
			bool rightChanged = lastMayConfigIndoorLocator == null || lastMayConfigIndoorLocator.Value != mayConfigIndoorLocator;
			if (rightChanged)
			{
				string text = MekmGlobalSettings.GlobalSettings.IndoorLocatorExe.Replace("%Manager%", Application.StartupPath);
				string b = Path.GetFullPath(text).ToLower();
				lastMayConfigIndoorLocator = new bool?(mayConfigIndoorLocator);
				foreach (Process process in Process.GetProcessesByName("IndoorLocator"))
				{
					// Reading MainModule of another process can throw if access is denied.
					// Such a process is skipped.
					bool isConfiguredExe;
					try
					{
						isConfiguredExe = Path.GetFullPath(process.MainModule.FileName).ToLower() == b;
					}
					catch (Exception)
					{
						isConfiguredExe = false;
					}
					if (isConfiguredExe)
					{
						Process.Start(text, "-P mobileeasykey -C " + (mayConfigIndoorLocator ? "false" : "true"));
						break;
					}
				}
			}
		}

		/// <summary>
		/// The handler is async void, so everything after the first await runs after WinForms has
		/// already acted on e. Cancel can only be set before that point.
		/// </summary>
		private async void frmMain_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Mono's Application.Exit (the exit after a critical error) raises this event while it holds its list of forms,
			// which the finalizer of a dropped form takes as well, so CloseSqlDb's wait for the finalizers never ended. Under
			// Mono the window lets that call pass and closes itself right after it, as "Beenden" does.
			if (e.CloseReason == CloseReason.ApplicationExitCall && Type.GetType("Mono.Runtime") != null)
			{
				e.Cancel = true;
				BeginInvoke(new Action(Close));
				return;
			}
			// Rights and backup checks apply only to a user-initiated exit; an automatic exit
			// skips them and goes straight to aborting any backup.
			bool isUserExit = !catchGlobalException.IsAutoExit;
			if (isUserExit)
			{
				// With no user logged in, actualSoftwareUser is null and the exit is allowed.
				bool lacksExitRight = actualSoftwareUser != null && !actualSoftwareUser.HasGlobalRight(SoftwareUser.GlobalRightNames.ExitProgram);
				if (lacksExitRight)
				{
					e.Cancel = true;
					MessageBox.Show(this, string.Format(base.Translate("NoRightsToExitProgram", "Sie haben nicht das erforderliche Bedienrecht\num den {0} zu beenden!"), "Mobile Easykey Manager"), "Mobile Easykey Manager");
					return;
				}
				// The close is cancelled unless the user answers Yes to abandoning the running
				// backup.
				bool keepBackupRunning = backup != null && frmQuestionBox.ShowYesNoDialog(this, CommonTranslations.Backup, string.Format(base.Translate("BackupStillRunning", "Es wird gerade eine Sicherung erstellt!\nWenn Sie den {0} jetzt beenden wird die Sicherung abgebrochen.\n\nSicherung abbrechen und {0} beenden?"), "Mobile Easykey Manager")) != DialogResult.Yes;
				if (keepBackupRunning)
				{
					e.Cancel = true;
					return;
				}
			}
			bool backupRunning = backup != null;
			if (backupRunning)
			{
				backup.Abort();
			}
			bool ftdiPollRunning = PollFtdiThreadRunning;
			if (ftdiPollRunning)
			{
				Console.WriteLine("PollFtdiThreadRunning");
				// Signals the FTDI poll thread to stop; the loop further down waits for it to
				// finish.
				PortsFTDI.kill = true;
			}
			CatchGlobalException.ExitApplication = true;
			formclosing = true;
			// Layout is saved before CloseSqlDb because SaveExtraWindows saves nothing once the
			// database is null, and CloseSqlDb closes the child windows.
			MekmUserSettings.UserSettings.SaveWindowPosition(this);
			SaveExtraWindows();
			try
			{
				InitTrans.ExitProgram = true;
				// Called with exit true, so the please-wait panel stays and the closed menu panel
				// is skipped; any exception is swallowed so the exit continues.
				CloseSqlDb(false, true);
			}
			catch
			{
			}
			string directoryName = Path.GetDirectoryName(Application.ExecutablePath);
			// Language data is saved only when the executable folder ends with \bin\Release,
			// \bin\Release_Light or \bin\Debug.
			bool runsFromBuildFolder = directoryName.EndsWith("\\bin\\Release") || directoryName.EndsWith("\\bin\\Release_Light") || directoryName.EndsWith("\\bin\\Debug");
			if (runsFromBuildFolder)
			{
				MekmLanguages.Save();
			}
			bool ftdiPollStillRunning = PollFtdiThreadRunning;
			if (ftdiPollStillRunning)
			{
				Cursor.Current = Cursors.WaitCursor;
				// Polls every 50 ms until the FTDI poll thread reports it has stopped.
				do
				{
					Console.WriteLine("PollFtdiThreadRunning");
					await Task.Delay(50);
				}
				while (PollFtdiThreadRunning);
				await Task.Delay(10);
			}
			MekmBackup.ExitAll = true;
		}

		/// <summary>
		/// Writes nothing when no database is open. Otherwise stored tabs are cleared and
		/// rewritten: main window 1, then main window 2, with an empty string when it is hidden.
		/// frmMainX extra windows are included only when reopening or when SaveExtraWindow is set.
		/// SaveCtrlMainTabs runs last, after all entries are set.
		/// </summary>
		private void SaveExtraWindows()
		{
			bool noDatabase = Mekm3Database == null;
			if (!noDatabase)
			{
				MekmUserSettings.UserSettings.ClearMainTabs();
				MekmUserSettings.UserSettings.SetMainTabs(MainWindow1.Name, MainWindow1.SelectedTabs);
				MekmUserSettings.UserSettings.SetMainTabs(MainWindow2.Name, (MainWindow2?.Visible ?? false) ? MainWindow2.SelectedTabs : "");
				bool saveChildTabs = reopening || MekmUserSettings.UserSettings.SaveExtraWindow;
				if (saveChildTabs)
				{
					foreach (Form form in ChildForms.Values)
					{
						frmMainX frmMainX = form as frmMainX;
						bool isExtraWindow = frmMainX != null;
						if (isExtraWindow)
						{
							MekmUserSettings.UserSettings.SetMainTabs(frmMainX.MainName, frmMainX.GetSelectedTabs());
						}
					}
				}
				MekmUserSettings.UserSettings.SaveCtrlMainTabs();
			}
		}

		private void frmMain_ResizeEnd(object sender, EventArgs e)
		{
			MekmUserSettings.UserSettings.SaveWindowPosition(this);
		}

		private void frmMain_CursorChanged(object sender, EventArgs e)
		{
		}

		public void BackgroundErrorShow()
		{
			// Paired with BackgroundErrorHide: swaps the database status icon between the red and
			// the normal image.
			lblStatusOpendDbName.Image = RessourceIcons.DbRed.ToBitmap();
		}

		public void BackgroundErrorHide()
		{
			lblStatusOpendDbName.Image = RessourceIcons.DB.ToBitmap();
		}

		private void frmMain_Activated(object sender, EventArgs e)
		{
			frmSoftwareLogin.LoginShow();
		}

		/// <summary>
		/// Each toggle handler flips its setting, then reads the new value back to pick the checked
		/// or unchecked icon.
		/// </summary>
		private void mnuSaveExtraWindow_Click(object sender, EventArgs e)
		{
			MekmUserSettings userSettings = MekmUserSettings.UserSettings;
			userSettings.SaveExtraWindow = !userSettings.SaveExtraWindow;
			mnuSaveExtraWindows.Image = (MekmUserSettings.UserSettings.SaveExtraWindow ? RessourceIcons.CheckboxChecked.ToBitmap() : RessourceIcons.Checkbox.ToBitmap());
		}

		private void mnuSaveWindowSize_Click(object sender, EventArgs e)
		{
			MekmUserSettings userSettings = MekmUserSettings.UserSettings;
			userSettings.SaveWindowSize = !userSettings.SaveWindowSize;
			mnuSaveWindowSize.Image = (MekmUserSettings.UserSettings.SaveWindowSize ? RessourceIcons.CheckboxChecked.ToBitmap() : RessourceIcons.Checkbox.ToBitmap());
			// Position saving is enabled only while size saving is on, and relative position only
			// when both are on. Example: switching size off disables both items below it.
			mnuSaveWindowPos.Enabled = MekmUserSettings.UserSettings.SaveWindowSize;
			mnuSaveWindowPosRelative.Enabled = (MekmUserSettings.UserSettings.SaveWindowSize && MekmUserSettings.UserSettings.SaveWindowPos);
		}

		private void mnuSaveWindowPos_Click(object sender, EventArgs e)
		{
			MekmUserSettings userSettings = MekmUserSettings.UserSettings;
			userSettings.SaveWindowPos = !userSettings.SaveWindowPos;
			mnuSaveWindowPos.Image = (MekmUserSettings.UserSettings.SaveWindowPos ? RessourceIcons.CheckboxChecked.ToBitmap() : RessourceIcons.Checkbox.ToBitmap());
			mnuSaveWindowPosRelative.Enabled = (MekmUserSettings.UserSettings.SaveWindowSize && MekmUserSettings.UserSettings.SaveWindowPos);
		}

		private void mnuSaveWindowPosRelative_Click(object sender, EventArgs e)
		{
			MekmUserSettings userSettings = MekmUserSettings.UserSettings;
			userSettings.SaveWindowPosRelative = !userSettings.SaveWindowPosRelative;
			mnuSaveWindowPosRelative.Image = (MekmUserSettings.UserSettings.SaveWindowPosRelative ? RessourceIcons.CheckboxChecked.ToBitmap() : RessourceIcons.Checkbox.ToBitmap());
		}

		/// <summary>
		/// Acts as a radio group. The sender picks one of four collapse states, and any sender
		/// other than the first three yields CollapseAll. All four icons are then redrawn so only
		/// the matching one shows checked.
		/// </summary>
		private void mnuTreeViewSaveOptions_Click(object sender, EventArgs e)
		{
			if (sender == mnuTreeViewSaveOpend)
			{
				MekmUserSettings.UserSettings.SaveTreeCollapse = MekmUserSettings.MekmTreeViewCollapsStates.SaveExpanded;
			}
			else
			{
				bool isSaveClosed = sender == mnuTreeViewSaveClosed;
				if (isSaveClosed)
				{
					MekmUserSettings.UserSettings.SaveTreeCollapse = MekmUserSettings.MekmTreeViewCollapsStates.SaveCollapsed;
				}
				else
				{
					bool isOpenAll = sender == mnuTreeViewOpenAll;
					if (isOpenAll)
					{
						MekmUserSettings.UserSettings.SaveTreeCollapse = MekmUserSettings.MekmTreeViewCollapsStates.ExpandAll;
					}
					else
					{
						MekmUserSettings.UserSettings.SaveTreeCollapse = MekmUserSettings.MekmTreeViewCollapsStates.CollapseAll;
					}
				}
			}
			mnuTreeViewSaveOpend.Image = ((MekmUserSettings.UserSettings.SaveTreeCollapse == MekmUserSettings.MekmTreeViewCollapsStates.SaveExpanded) ? RessourceIcons.RadioboxChecked.ToBitmap() : RessourceIcons.Radiobox.ToBitmap());
			mnuTreeViewSaveClosed.Image = ((MekmUserSettings.UserSettings.SaveTreeCollapse == MekmUserSettings.MekmTreeViewCollapsStates.SaveCollapsed) ? RessourceIcons.RadioboxChecked.ToBitmap() : RessourceIcons.Radiobox.ToBitmap());
			mnuTreeViewOpenAll.Image = ((MekmUserSettings.UserSettings.SaveTreeCollapse == MekmUserSettings.MekmTreeViewCollapsStates.ExpandAll) ? RessourceIcons.RadioboxChecked.ToBitmap() : RessourceIcons.Radiobox.ToBitmap());
			mnuTreeViewCloseAll.Image = ((MekmUserSettings.UserSettings.SaveTreeCollapse == MekmUserSettings.MekmTreeViewCollapsStates.CollapseAll) ? RessourceIcons.RadioboxChecked.ToBitmap() : RessourceIcons.Radiobox.ToBitmap());
		}

		private void mnuTreeViewSaveSelected_Click(object sender, EventArgs e)
		{
			MekmUserSettings userSettings = MekmUserSettings.UserSettings;
			userSettings.SaveTreeSelected = !userSettings.SaveTreeSelected;
			mnuTreeViewSaveSelected.Image = (MekmUserSettings.UserSettings.SaveTreeSelected ? RessourceIcons.CheckboxChecked.ToBitmap() : RessourceIcons.Checkbox.ToBitmap());
		}

		private void staLogin_DoubleClick(object sender, EventArgs e)
		{
			// Does nothing when no user or only the default user is logged in.
			if (actualSoftwareUser != null && !actualSoftwareUser.IsDefaultUser)
			{
				frmSoftwareLogin.LoginClose();
				LoginSoftwareUser(null, null, false);
			}
		}

		private void mnuFile_DropDownOpening(object sender, EventArgs e)
		{
			if (Mekm3Database == null)
			{
				// The mask test needs both Shift and Control held while the menu opens; other keys
				// such as Alt may also be down. Example: Shift alone gives false and the item
				// stays disabled.
				mnuSoftwareModules.Enabled = ((Control.ModifierKeys & (Keys.Shift | Keys.Control)) == (Keys.Shift | Keys.Control));
				if (GlobalVersion.LightMode)
				{
					mnuSoftwareModules.Visible = ((Control.ModifierKeys & (Keys.Shift | Keys.Control)) == (Keys.Shift | Keys.Control));
				}
				mnuResetDatabase.Visible = false;
				mnuBackupScript.Visible = false;
			}
			else
			{
				mnuResetDatabase.Visible = ((Control.ModifierKeys & (Keys.Shift | Keys.Control)) == (Keys.Shift | Keys.Control));
				mnuBackupScript.Visible = ((Control.ModifierKeys & (Keys.Shift | Keys.Control)) == (Keys.Shift | Keys.Control));
			}
		}

		private void tmrAutoDelete_Tick(object sender, EventArgs e)
		{
		}

		private void splitContainerMain_SplitterMoved(object sender, SplitterEventArgs e)
		{
			MekmUserSettings.UserSettings.SaveSplitter(splitContainerMain, splitContainerMain.Name);
		}

		private void panelClosedMenue_SizeChanged(object sender, EventArgs e)
		{
			panelClosedMenueShadow.Size = panelClosedMenue.Size;
		}

		private void frmMain_KeyDown(object sender, KeyEventArgs e)
		{
			MainWindow1.BeforeKeyDown(e);
			// MainWindow1 always sees the key first; MainWindow2 only while it is visible.
			if (MainWindow2.Visible)
			{
				MainWindow2.BeforeKeyDown(e);
			}
		}

		private void mnu1024x768_Click(object sender, EventArgs e)
		{
			// Each size item sets a fixed form size whose height is 40 pixels below the height in
			// the item's name, e.g. 768 becomes 728.
			base.Size = new Size(1024, 728);
		}

		private void mnu1280x1024_Click(object sender, EventArgs e)
		{
			base.Size = new Size(1280, 984);
		}

		private void mnu1280x800_Click(object sender, EventArgs e)
		{
			base.Size = new Size(1280, 760);
		}

		private void mnu1360x768_Click(object sender, EventArgs e)
		{
			base.Size = new Size(1360, 728);
		}

		private void frmMain_Load(object sender, EventArgs e)
		{
			// Copies the global setting into MekmCrypt once, when the form loads.
			MekmCrypt.IgnorMekmCryptNoKeyException = MekmGlobalSettings.GlobalSettings.IgnorMekmCryptNoKeyException;
		}

		private async void mnuForceServiceMode_Click(object sender, EventArgs e)
		{
			ServiceMode.ToggleSimulate();
			// Yields once after the toggle before SimulateServiceModeActive is read. The item text
			// then announces the opposite of the new state.
			await Task.Delay(1);
			bool simulateServiceModeActive = ServiceMode.SimulateServiceModeActive;
			if (simulateServiceModeActive)
			{
				mnuForceServiceMode.Image = RessourceIcons.ForceServiceModeOn.ToBitmap();
				mnuSimulateServiceMode10.Text = string.Format("Simuliere ServiceMode AUS in {0} Sekunden", SimulateServiceModeTime);
			}
			else
			{
				mnuForceServiceMode.Image = RessourceIcons.ForceServiceModeOff.ToBitmap();
				mnuSimulateServiceMode10.Text = string.Format("Simuliere ServiceMode in {0} Sekunden", SimulateServiceModeTime);
			}
		}

		private async void mnuSimulateServiceMode10_Click(object sender, EventArgs e)
		{
			// Waits SimulateServiceModeTime seconds (10 becomes 10000 ms) without blocking the UI.
			// Each click starts its own delayed toggle, so two clicks toggle twice.
			await Task.Delay(SimulateServiceModeTime * 1000);
			ServiceMode.ToggleSimulate();
			await Task.Delay(1);
			bool simulateServiceModeActive = ServiceMode.SimulateServiceModeActive;
			if (simulateServiceModeActive)
			{
				mnuForceServiceMode.Image = RessourceIcons.ForceServiceModeOn.ToBitmap();
				mnuSimulateServiceMode10.Text = string.Format("Simuliere ServiceMode AUS in {0} Sekunden", SimulateServiceModeTime);
			}
			else
			{
				mnuForceServiceMode.Image = RessourceIcons.ForceServiceModeOff.ToBitmap();
				mnuSimulateServiceMode10.Text = string.Format("Simuliere ServiceMode in {0} Sekunden", SimulateServiceModeTime);
			}
		}

		private void tmrDatabaseOpend_Tick(object sender, EventArgs e)
		{
			// One-shot: the timer stops itself. The login hint appears only when no real user is
			// logged in and the firstAdmin parameter is true; it counts as false when absent.
			tmrDatabaseOpend.Stop();
			if (actualSoftwareUser == null || actualSoftwareUser.IsDefaultUser)
			{
				if (Mekm3Database.DsysConfig.GetParamValueBool("firstAdmin", false))
				{
					tableLayoutPanelLoginHint.Visible = true;
				}
			}
		}

		private void mnuCrashTool_Click(object sender, EventArgs e)
		{
			// The connection string is wrapped in quotes so it reaches the tool as a single
			// argument.
			Process.Start(Path.Combine(Application.StartupPath, "Crashwertfindung.exe"), "\"" + Mekm3Database.SqlConnectionString + "\"");
		}

		private void mnuMekConfigTool_Click(object sender, EventArgs e)
		{
			string configToolPath = Path.Combine(Application.StartupPath, "MEK Config Tool\\MEKConfigTool.exe");
			// Shows an error box instead of starting the tool when the file is missing.
			if (File.Exists(configToolPath))
			{
				Process.Start(configToolPath);
			}
			else
			{
				frmErrorBox.ShowDialog(this, ErrorNums.MessageStandard, "MEK Config Tool", string.Format(CommonTranslations.FileNotFound, "MEKConfigTool.exe"));
			}
		}

		private void mnuIgnorAutoSums_Click(object sender, EventArgs e)
		{
			MekmAutoSum.DisableAll = !MekmAutoSum.DisableAll;
			// The icon is shown only while auto-sums are disabled.
			mnuIgnorAutoSums.Image = (MekmAutoSum.DisableAll ? RessourceIcons.Delete.ToBitmap() : null);
		}

		private void mnuSimulateLicenseExpiration_Click(object sender, EventArgs e)
		{
			// The dialog returns a tick offset. A value above 0 turns simulation on: the label
			// shows now plus the offset, refreshed by tmrSimulateTime. Zero or less turns it off
			// and resets the check interval to 300000 ms. Either way the license check runs at
			// once and the timer restarts.
			MekmDebug.OverideLicenseTicks = frmSimulateLicenseExpiration.Simulate(this, MekmDebug.OverideLicenseTicks);
			bool flag = MekmDebug.OverideLicenseTicks > 0L;
			if (flag)
			{
				Label label = lblSimulateTime;
				DateTime now = DateTime.Now;
				now = now.AddTicks(MekmDebug.OverideLicenseTicks);
				label.Text = now.ToString("dd.MM.yyyy HH:mm:ss");
				lblSimulateTime.Visible = true;
				tmrSimulateTime.Start();
				mnuSimulateLicenseExpiration.Text = "Simuliere Lizenz-Ablaufdatum (EIN)";
				tmrTestLicense.Stop();
				tmrTestLicense_Tick(null, null);
				tmrTestLicense.Start();
			}
			else
			{
				lblSimulateTime.Visible = false;
				tmrSimulateTime.Stop();
				mnuSimulateLicenseExpiration.Text = "Simuliere Lizenz-Ablaufdatum (AUS)";
				tmrTestLicense.Interval = 300000;
				tmrTestLicense.Stop();
				tmrTestLicense_Tick(null, null);
				tmrTestLicense.Start();
			}
		}

		private void tmrSimulateTime_Tick(object sender, EventArgs e)
		{
			Label label = lblSimulateTime;
			DateTime now = DateTime.Now;
			now = now.AddTicks(MekmDebug.OverideLicenseTicks);
			label.Text = now.ToString("dd.MM.yyyy HH:mm:ss");
		}

		private void tmrTestLicense_Tick(object sender, EventArgs e)
		{
			// The timer is stopped during the check because the check may open a modal dialog,
			// which keeps pumping timer messages. It is restarted in the finally block only when
			// the check runs; without a database, or with a valid-until year of 9999 or more, it
			// stays stopped.
			tmrTestLicense.Stop();
			bool flag = Mekm3Database == null;
			if (!flag)
			{
				bool flag2 = GlobalVersion.LicenseValidDate.Year >= 9999;
				if (!flag2)
				{
					DateTime licenseTillDate = Mekm3Database.DsysConfig.LicenseTillDate;
					try
					{
						int daysLeft = frmLicenseExpired.TestLicenseDynamic(this, Mekm3Database.DsysConfig);
						ViewLicenseWarning(daysLeft);
						// The title is refreshed only when the check changed the license end date.
						bool flag3 = licenseTillDate != Mekm3Database.DsysConfig.LicenseTillDate;
						if (flag3)
						{
							SetTitle();
						}
					}
					finally
					{
						tmrTestLicense.Start();
					}
				}
			}
		}

		private void ViewLicenseWarning(int daysLeft)
		{
			// Below -60 days the check interval drops to 60000 ms. Below 0 the expired text
			// appears on an orange-red background, and from 0 to 29 days the remaining-days
			// warning appears. At 30 or more the label is hidden. Examples: 12 shows the warning
			// with 12, -5 shows expired, -61 shows expired and shortens the interval.
			bool flag = daysLeft < -60 && tmrTestLicense.Interval != 60000;
			if (flag)
			{
				tmrTestLicense.Interval = 60000;
			}
			bool flag2 = daysLeft < 0;
			if (flag2)
			{
				lblLicenseWarning.Text = string.Format(base.Translate("LicenseAlarm", "Achtung! Diese Lizenz ist abgelaufen!"), daysLeft.ToString());
				lblLicenseWarning.BackColor = Color.OrangeRed;
				lblLicenseWarning.Visible = true;
			}
			else
			{
				bool flag3 = daysLeft < 30;
				if (flag3)
				{
					lblLicenseWarning.Text = string.Format(base.Translate("LicenseWarning", "Achtung! Diese Lizenz ist nur noch {0} Tage gültig!"), daysLeft.ToString());
					lblLicenseWarning.Visible = true;
				}
				else
				{
					bool flag4 = lblLicenseWarning.Visible;
					if (flag4)
					{
						lblLicenseWarning.Visible = false;
					}
				}
			}
		}

		/// <summary>
		/// Acts only when the live ShutDown parameter parses with the format yyyy-MM-dd-HH-mm-ss
		/// and lies in the future. The date is stored and last_t cleared, the tick runs once at
		/// once and the timer starts before the warning dialog opens. If the dialog returns true,
		/// the shutdown date is moved to now.
		/// </summary>
		private void MaintenanceShutDown()
		{
			bool databaseOpen = Mekm3Database != null;
			if (databaseOpen)
			{
				string paramValueStringLive = Mekm3Database.DsysConfig.GetParamValueStringLive("ShutDown", "");
				DateTime dateTime = default(DateTime);
				bool shutDownScheduled = !string.IsNullOrWhiteSpace(paramValueStringLive) && DateTime.TryParseExact(paramValueStringLive, "yyyy-MM-dd-HH-mm-ss", null, DateTimeStyles.None, out dateTime) && dateTime > DateTime.Now;
				if (shutDownScheduled)
				{
					last_t = null;
					ShutDownDate = new DateTime?(dateTime);
					tmrShutDown_Tick(null, null);
					tmrShutDown.Start();
					bool shutDownNow = frmShutDownWarning.ShowWarning(this, ShutDownDate.Value);
					if (shutDownNow)
					{
						ShutDownDate = new DateTime?(DateTime.Now);
					}
				}
			}
		}

		private bool CloseLastModalWindow()
		{
			// OpenForms is walked in order and the last modal form found is closed. Returns true
			// when one was closed, false when none is modal.
			Form lastModalForm = null;
			foreach (object openFormItem in Application.OpenForms)
			{
				Form openForm = (Form)openFormItem;
				if (openForm.Modal)
				{
					lastModalForm = openForm;
				}
			}
			if (lastModalForm != null)
			{
				lastModalForm.Close();
				return true;
			}
			return false;
		}
	}
}
