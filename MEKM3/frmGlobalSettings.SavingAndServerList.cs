/*
 * Code behind the global settings dialog: it loads the SQL Server auto-open options into the
 * controls, fills the server combo from a background SQL browser search, and on OK copies the
 * controls into the shared settings object, encrypts changed proxy passwords and saves. initServer
 * creates SqlBrowserClient and subscribes its events, so it must run before the combo's drop-down
 * starts a search; disposeServer detaches and disposes the client when the form is disposed.
 * ExistingServerInstances, filled by initServer and by the browser callback under lockServer,
 * keeps hosts and instances from being listed twice. When tryProxy is set, showing the form starts
 * a one-shot timer that tests internet access and can switch error mailing off.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Drawing;
using System.Collections.Generic;

using IxleRia.SolreLin;

using ValsaRa;
using MekmTranslator;

using System.Threading;

using ComponentPro.Net;

using MEKM3.Remote.Client;

namespace MEKM3
{

	public partial class frmGlobalSettings : TransForm, SoftwareRightsAdjustable
	{
		// First 8 bytes of the proxy password key; a placeholder, as frmMain's HttpProxyKeyPlaceholder.
		private static readonly byte[] longkey = BitConverter.GetBytes(0L);

		/// <summary>
		/// Masks the personal and proxy user fields with '*' while service mode is active; '\0'
		/// turns masking off again so the text is readable.
		/// </summary>
		void ServiceMode_ActiveChanged(object sender, EventArgs e)
		{
			txtSendErrorName.PasswordChar = ServiceMode.Active ? '*' : '\0';
			txtSendErrorEmail.PasswordChar = ServiceMode.Active ? '*' : '\0';
			txtProxyUser.PasswordChar = ServiceMode.Active ? '*' : '\0';
			txtFtpProxyUser.PasswordChar = ServiceMode.Active ? '*' : '\0';
		}

		/// <summary>
		/// The test is deferred to a timer so the centred "testing" panel can be painted after the
		/// form is shown, before the blocking HTTP check runs.
		/// </summary>
		private void frmGlobalSettings_Shown(object sender, EventArgs e)
		{
			if (tryProxy)
			{
				panelTestInternetAccess.Location = new Point((Width - panelTestInternetAccess.Width) / 2, (Height - panelTestInternetAccess.Height) / 2);
				panelTestInternetAccess.Visible = true;
				Cursor.Current = Cursors.WaitCursor;
				tmrTryProxy.Start();
			}
		}

		/// <summary>
		/// Stopped first so the check runs only once per start. If the test fails or reports that a
		/// proxy is needed, automatic error mailing is switched to No, since mails could not be
		/// sent.
		/// </summary>
		private void tmrTryProxy_Tick(object sender, EventArgs e)
		{
			tmrTryProxy.Stop();
			Cursor.Current = Cursors.WaitCursor;
			Refresh();
			MekmGlobalHttp.NewGlobalMekmHttpDirResult result = MekmGlobalHttp.GetNewGlobalMekmHttpDir(this);
			if (result == MekmGlobalHttp.NewGlobalMekmHttpDirResult.Error || result == MekmGlobalHttp.NewGlobalMekmHttpDirResult.ProxyRequired)
			{
				optSendErrorNo.Checked = true;
			}
			panelTestInternetAccess.Visible = false;
		}

		/// <summary>
		/// Detaches from ServiceMode.ActiveChanged so the handler no longer runs against this
		/// disposed form, then releases the SQL browser client.
		/// </summary>
		private void frmGlobalSettings_Disposed(object sender, EventArgs e)
		{
			ServiceMode.ActiveChanged -= ServiceMode_ActiveChanged;
			disposeServer();
		}

		/// <summary>
		/// Clamps instead of assigning directly, because NumericUpDown.Value throws
		/// ArgumentOutOfRangeException outside Minimum..Maximum; with range 0..100, a value of 150
		/// sets 100 and -5 sets 0.
		/// </summary>
		private void SetNumericUpDown(NumericUpDown num, decimal NewValue)
		{
			if (NewValue < num.Minimum)
			{
				num.Value = num.Minimum;
			}
			else if (NewValue > num.Maximum)
			{
				num.Value = num.Maximum;
			}
			else
			{
				num.Value = NewValue;
			}
		}

		private MekmGlobalSettings.AutoSendErrorMailTypes AutoSendApiError
		{
			get
			{
				// Order matters. Auto counts only together with Yes. NotDefined is returned when no
				// option is checked.
				if (optSendErrorNo.Checked)
				{
					return MekmGlobalSettings.AutoSendErrorMailTypes.No;
				}
				else if (optSendErrorAnonym.Checked)
				{
					return MekmGlobalSettings.AutoSendErrorMailTypes.Anonym;
				}
				else if (optSendErrorYes.Checked && optSendErrorAuto.Checked)
				{
					return MekmGlobalSettings.AutoSendErrorMailTypes.YesAuto;
				}
				else if (optSendErrorYes.Checked)
				{
					return MekmGlobalSettings.AutoSendErrorMailTypes.YesDefault;
				}

				return MekmGlobalSettings.AutoSendErrorMailTypes.NotDefined;
			}
		}

		/// <summary>
		/// Copies each section's controls into settings, applies proxy changes to MekmGlobalHttp,
		/// then saves and closes with OK. Nothing is saved if the form is closed any other way.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			#region SQL-Server

			settings.AllowSqlAuthentification = chkSqlAuthentification.Checked;
			settings.UseFixedSqlAuthentification = optSqlAuthentificationFixed.Checked;
			settings.FixedSqlAuthetificationUser = txtSqlUserName.Text;
			// "****" is the text shown for an unchanged password, so the stored Base64 password is
			// only replaced when the user typed something else.
			if (txtSqlPassword.Text != "****")
			{
				settings.FixedSqlAuthetificationPassword = MekmSqlSettings.PasswordToBase64(txtSqlPassword.Text);
			}

			#endregion

			#region AutoOpen

			settings.AutoOpenSqlServer = chkThisOnly.Checked;
			settings.AutoOpenSqlServerName = iCmbServers.Text;

			settings.AutoOpenLastDatabase = optAutoOpenDatabaseLast.Checked;
			settings.AutoOpenAuto = optAutoOpenDatabaseAuto.Checked;
			settings.AutoOpenDatabase = optAutoOpenDatabase.Checked;
			settings.AutoOpenDatabaseName = txtAutoOpenDatabase.Text;

			settings.AutoOpenInfoCenter = optAutoOpenGotoInfoCenter.Checked;

			settings.AutoOpenHideNewDB = chkHideCreateDBMenueEntries.Checked;
			settings.AutoOpenHideBackup = chkHideBackupMenue.Checked;
			settings.AutoOpenHideOpenClose = chkAutoOpenHideOpenClose.Checked;

			#endregion

			#region Default-Evaluation-Programm

			settings.CableAutoCreateProgram = chkCableAutoProgram.Checked;
			settings.CableAutoReadNewLog = chkCableAutoReadLogNew.Checked;
			settings.CableAutoReadBtr = chkCableAutoReadBtr.Checked;
			settings.CableAutoSyncClock = chkCableAutoSyncClock.Checked;

			// Only the time-of-day parts of the picker are used, so 01:30:05 gives a maximum clock
			// difference of 1 h 30 min 5 s and the limit stays below 24 hours.
			settings.CableAutoSyncClockMaxDiffHours = dtpCableAutoSyncClockDiff.Value.Hour;
			settings.CableAutoSyncClockMaxDiffMinutes = dtpCableAutoSyncClockDiff.Value.Minute;
			settings.CableAutoSyncClockMaxDiffSeconds = dtpCableAutoSyncClockDiff.Value.Second;

			// In LightMode the firmware update flags keep their stored values instead of following
			// the check boxes.
			if (!GlobalVersion.LightMode)
			{
				settings.CableAutoFirmwareUpdate = chkFirmwareupdate.Checked;
				settings.CableAutoFirmwareUpdateDtoF = chkFirmwareupdateDtoF.Checked;
			}

			#endregion

			#region ExternalHardware

			settings.PlugAndPlayAutostartCable = chkPlugAndPlayAutostartCable.Checked;
			settings.PlugAndPlayAutostartInfrared = chkPlugAndPlayAutostartInfrared.Checked;
			settings.PlugAndPlayAutostartTable = chkPlugAndPlayAutostartTable.Checked;

			settings.PlugAndPlayCheckForeignPorts = chkPlugAndPlayCheckForeignPorts.Checked;

			settings.FTDI_DontCheck = !chkCheckFTDI.Checked;

			#endregion

			#region Popup

			settings.ShowPopupWarning = chkPopupWarning.Checked;
			settings.ShowPopupAlarm = chkPopupAlarm.Checked;
			settings.ShowPopupOverdue = chkPopupOverdue.Checked;
			settings.ShowPopupReset = chkPopupAlarmReset.Checked;
			settings.ShowPopupLimit = chkPopupLimitChanges.Checked;
			settings.ShowPopupCrash = chkPopupCrash.Checked;

			settings.ShowPopupOnTopAlways = optPopupOnTopAll.Checked;
			settings.ShowPopupOnTopMekm = optPopupOnTopMekm.Checked;

			#endregion

			#region GUI-Rights

			settings.ctrlModulRights_ReadOnly = chkModulRights_ReadOnly.Checked;
			settings.ctrlModulGroupRights_ReadOnly = chkModulGroupRights_ReadOnly.Checked;
			settings.ctrlModulProperties_ViewModulPicture = chkModulProperties_ViewModulPicture.Checked;
			settings.ctrlModulProperties_ViewModulgroupPicture = chkModulProperties_ViewModulgroupPicture.Checked;
			settings.ViewDeleteTransponderButton = chkViewDeleteTransponderButton.Checked;

			settings.ctrlUserProperties_ViewUserPicture = chkUserProperties_ViewUserPicture.Checked;
			settings.ctrlUserProperties_ViewUsergroupPicture = chkUserProperties_ViewUsergroupPicture.Checked;
			settings.ViewDeleteBatTransponderButton = chkViewDeleteBatTransponderButton.Checked;
			settings.ctrlUserProperties_ViewBatPicture = chkUserProperties_ViewBatPicture.Checked;
			settings.ctrlUserProperties_ViewBatgroupPicture = chkUserProperties_ViewBatgroupPicture.Checked;

			#endregion

			#region Logbook

			if (optReadLogWithCriticalUpdate_Always.Checked)
				settings.ReadLogWithCriticalUpdate = MekmGlobalSettings.ReadLogWithCriticalUpdateEnum.always;
			else
				settings.ReadLogWithCriticalUpdate = MekmGlobalSettings.ReadLogWithCriticalUpdateEnum.ask;

			#endregion

			settings.AutoSendError = AutoSendApiError;
			settings.AutoSendErrorName = txtSendErrorName.Text;
			settings.AutoSendErrorEmail = txtSendErrorEmail.Text;

			// LightMode never stores YesAuto; it is downgraded to showing the dialog.
			if (GlobalVersion.LightMode && settings.AutoSendError == MekmGlobalSettings.AutoSendErrorMailTypes.YesAuto)
			{
				settings.AutoSendError = MekmGlobalSettings.AutoSendErrorMailTypes.YesDefault;
			}

			// OEM builds keep their update-search flags in separate fields, so the same two check
			// boxes write to different settings depending on the mode.
			if (GlobalVersion.OemMode)
			{
				settings.AutoSearchProgUpdateEveryStartOem = chkSerachProgUpdateEveryStart.Checked;
				settings.AutoSearchProgUpdateAllowManualUpdateOem = chkSearchProgUpdateManually.Checked;
			}
			else
			{
				settings.AutoSearchProgUpdateEveryStart = chkSerachProgUpdateEveryStart.Checked;
				settings.AutoSearchProgUpdateAllowManualUpdate = chkSearchProgUpdateManually.Checked;
			}
			settings.AutoSearchProgUpdateOnlyOnceAWeek = chkProgUpdateOnceAWeek.Checked;

			settings.AdminMode = chkAdminMode.Checked;
			settings.DisableAutoDelete = chkDoNotAutoDelete.Checked;
			settings.SupportMode = chkSupportMode.Checked;

			// Assigned to settings and to the ElviLix.MekmCrypt static at once, so the choice
			// takes effect in the running process and is also persisted.
			settings.IgnorMekmCryptNoKeyException = ElviLix.MekmCrypt.IgnorMekmCryptNoKeyException = chkIgnorCryptError.Checked;

			settings.ForceMekmColors = chkMekmColors.Checked;

			settings.LogbookViewLimit = (int)numLogbookViewLimit.Value;
			settings.GpsViewLimit = (int)numGpsViewLimit.Value;

			#region Proxy

			// HttpProxySave is only ever set to true here, never reset when the proxy is switched
			// off.
			settings.HttpProxyUse = chkUseProxy.Checked;
			if (chkUseProxy.Checked) settings.HttpProxySave = true;
			settings.HttpProxyAddress = txtProxyAddress.Text;
			settings.HttpProxyUsername = txtProxyUser.Text;
			// The Tag of each of these controls must be non-null, because ToString is called on
			// it; "changed" marks an edited field. Only then is the password re-encrypted (if it
			// was edited) and the live global proxy rebuilt from the settings.
			if (chkUseProxy.Tag.ToString() == "changed" || txtProxyAddress.Tag.ToString() == "changed" || txtProxyUser.Tag.ToString() == "changed" || txtProxyPassword.Tag.ToString() == "changed")
			{
				if (txtProxyPassword.Tag.ToString() == "changed")
				{
					// The same constant is passed to SetHttpProxy and to HttpProxyGet; the two
					// must match, or the stored password cannot be read back.
					SetHttpProxy(0x57E5C85E);
				}
				MekmGlobalHttp.GlobalProxy = settings.HttpProxyGet(longkey, 0x57E5C85E);
				MekmGlobalHttp.UseGlobalProxy = chkUseProxy.Checked;
			}
			settings.FtpProxyUse = chkUseFtpProxy.Checked;
			if (chkUseFtpProxy.Checked) settings.FtpProxySave = true;
			settings.FtpProxyAddress = txtFtpProxyAddress.Text;
			settings.FtpProxyPort = (int)numFtpProxyPort.Value;
			// The selected item must be a ProxyType, otherwise the cast throws before anything is
			// saved.
			settings.FtpProxyType = (int?)((ProxyType)cmpFtpProxyType.SelectedItem).Type;
			settings.FtpProxyUsername = txtFtpProxyUser.Text;
			// Unlike the HTTP proxy, an FTP change only re-encrypts the password; no global FTP
			// proxy object is updated here.
			if (chkUseFtpProxy.Tag.ToString() == "changed" || txtFtpProxyAddress.Tag.ToString() == "changed" || numFtpProxyPort.Tag.ToString() == "changed" || cmpFtpProxyType.Tag.ToString() == "changed" || txtFtpProxyUser.Tag.ToString() == "changed" || txtFtpProxyPassword.Tag.ToString() == "changed")
			{
				if (txtFtpProxyPassword.Tag.ToString() == "changed")
				{
					SetFtpProxy(0x57E5C85E);
				}
			}

			#endregion

			// Settings are written before DialogResult is set, so the caller sees OK only after a
			// save attempt.
			settings.SaveSettings();

			DialogResult = DialogResult.OK;

			Close();
		}

		/// <summary>
		/// Encrypts txtProxyPassword with TripleDES into settings.HttpProxyPassword. The 24-byte
		/// key is assembled from the class-level prefix (bytes 0-7), the fixed GUID's bytes (8-23)
		/// and fixed overrides at positions 14-23; the 8-byte IV is derived from a fresh random
		/// parameter that is stored in settings.HttpProxyParam for decryption.
		/// </summary>
		private void SetHttpProxy(uint X)
		{
			byte[] longkey = new byte[24];
			byte[] guidpart = (new Guid("{418993AE-3E0B-4B60-8BDE-AC1642487EE7}")).ToByteArray();
			guidpart.CopyTo(longkey, 8);
			frmGlobalSettings.longkey.CopyTo(longkey, 0);
			int pos = 14;
			longkey[22] = 22;
			longkey[pos++] = 37;
			pos++;
			longkey[pos++] ^= 245;
			longkey[23] = 83;
			longkey[pos++] = 183;
			pos++;
			longkey[pos++] ^= 200;
			longkey[pos++] = 88;
			longkey[pos++] = 31;
			Random rnd = new Random();
			// The stored parameter is the value before the multiplication by 19000. The largest
			// product, about 2.1e9 × 111110 × 19000 ≈ 4.5e18, still fits in Int64, so nothing
			// wraps.
			Int64 rndint64Key = settings.HttpProxyParam = (Int64)rnd.Next() * (Int64)rnd.Next(111111);
			rndint64Key *= 19000;
			// An empty password is stored as empty, but a new parameter has already been written
			// to settings.
			if (txtProxyPassword.Text == "")
			{
				settings.HttpProxyPassword = "";
				return;
			}
			try
			{
				MemoryStream stream = new MemoryStream();
				CryptoStream stream1 = new CryptoStream(stream, (new TripleDESCryptoServiceProvider()).CreateEncryptor(longkey, BitConverter.GetBytes(rndint64Key ^ X)), CryptoStreamMode.Write);
				// The plaintext is padded with a 32-digit hex GUID in front and 8 hex digits
				// behind, so the same password encrypts differently each time.
				byte[] tempbyte = System.Text.Encoding.UTF8.GetBytes(Guid.NewGuid().ToString("N") + txtProxyPassword.Text + rnd.Next().ToString("X8"));
				stream1.Write(tempbyte, 0, tempbyte.Length);
				stream1.FlushFinalBlock();
				byte[] b = stream.ToArray();
				stream1.Close();
				stream.Close();
				// The stored value is two random characters from the 62-character alphabet
				// followed by the Base64 ciphertext; a reader must skip those two characters
				// before decoding.
				settings.HttpProxyPassword = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789abcdefghijklmnopqrstuvwxyz".Substring(rnd.Next("ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789abcdefghijklmnopqrstuvwxyz".Length), 1) + "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789abcdefghijklmnopqrstuvwxyz".Substring(rnd.Next("ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789abcdefghijklmnopqrstuvwxyz".Length), 1) + Convert.ToBase64String(b);
			}
			catch (CryptographicException e)
			{
				Console.WriteLine("A Cryptographic error occurred: {0}", e.Message);
				settings.HttpProxyPassword = "";
				settings.HttpProxyUse = false;
			}
		}

		/// <summary>
		/// Same scheme as SetHttpProxy, writing FtpProxyParam and FtpProxyPassword from
		/// txtFtpProxyPassword; on a crypto error the FTP proxy is switched off.
		/// </summary>
		private void SetFtpProxy(uint X)
		{
			byte[] longkey = new byte[24];
			byte[] guidpart = (new Guid("{418993AE-3E0B-4B60-8BDE-AC1642487EE7}")).ToByteArray();
			guidpart.CopyTo(longkey, 8);
			frmGlobalSettings.longkey.CopyTo(longkey, 0);
			int pos = 14;
			longkey[22] = 22;
			longkey[pos++] = 37;
			pos++;
			longkey[pos++] ^= 245;
			longkey[23] = 83;
			longkey[pos++] = 183;
			pos++;
			longkey[pos++] ^= 200;
			longkey[pos++] = 88;
			longkey[pos++] = 31;
			Random rnd = new Random();
			Int64 rndint64Key = settings.FtpProxyParam = (Int64)rnd.Next() * (Int64)rnd.Next(111111);
			rndint64Key *= 19000;
			if (txtFtpProxyPassword.Text == "")
			{
				settings.FtpProxyPassword = "";
				return;
			}
			try
			{
				MemoryStream stream = new MemoryStream();
				CryptoStream stream1 = new CryptoStream(stream, (new TripleDESCryptoServiceProvider()).CreateEncryptor(longkey, BitConverter.GetBytes(rndint64Key ^ X)), CryptoStreamMode.Write);
				byte[] tempbyte = System.Text.Encoding.UTF8.GetBytes(Guid.NewGuid().ToString("N") + txtFtpProxyPassword.Text + rnd.Next().ToString("X8"));
				stream1.Write(tempbyte, 0, tempbyte.Length);
				stream1.FlushFinalBlock();
				byte[] b = stream.ToArray();
				stream1.Close();
				stream.Close();
				settings.FtpProxyPassword = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789abcdefghijklmnopqrstuvwxyz".Substring(rnd.Next("ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789abcdefghijklmnopqrstuvwxyz".Length), 1) + "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789abcdefghijklmnopqrstuvwxyz".Substring(rnd.Next("ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789abcdefghijklmnopqrstuvwxyz".Length), 1) + Convert.ToBase64String(b);
			}
			catch (CryptographicException e)
			{
				Console.WriteLine("A Cryptographic error occurred: {0}", e.Message);
				settings.FtpProxyPassword = "";
				settings.FtpProxyUse = false;
			}
		}

		/// <summary>
		/// Safe to call repeatedly: the null check and the reset to null make a second call do
		/// nothing.
		/// </summary>
		private void disposeServer()
		{
			if (SqlBrowserClient != null)
			{
				SqlBrowserClient.SqlInstance -= new EventHandler<MekmSqlBrowserClientEventArgs>(SqlBrowserClient_SqlInstance);
				SqlBrowserClient.ThreadException -= new ThreadExceptionEventHandler(SqlBrowserClient_ThreadException);
				SqlBrowserClient.Dispose();
				SqlBrowserClient = null;
			}
		}

		/// <summary>
		/// Reserves caption space on groupServer for chkThisOnly, sets up the server icons and the
		/// browser client, then loads the auto-open settings into the controls.
		/// </summary>
		private void initServer()
		{
			using (Graphics G = groupServer.CreateGraphics())
			{
				string s = new String(' ', 100);
				int single = TextRenderer.MeasureText(G, s, groupServer.Font).Width;
				// Example: if 100 spaces measure 300 px and chkThisOnly is 120 px wide, 120 × 100
				// / 300 + 1 = 41 spaces become the group caption.
				int blanks = (chkThisOnly.Width * 100) / single + 1;
				groupServer.Text = new String(' ', blanks);
			}

			SqlBrowserClient = new MekmSqlBrowserClient(this);

			iListDb = new ImageList();
			iListDb.ColorDepth = ColorDepth.Depth32Bit;
			iListDb.TransparentColor = Color.Transparent;
			iListDb.ImageSize = MekmUserSettings.UserSettings.IconSize;
			iListDb.Images.Add(NorbeVex.ToolIcons.DB);
			iListDb.Images.Add(DbIcons.MekmManagerIcons.mekm3_service);
			iCmbServers.MinimumSize = MekmUserSettings.UserSettings.IconSize;
			iCmbServers.ImageList = iListDb;
			iCmbServers.Height = MekmUserSettings.UserSettings.IconHeight + iCmbServers.Margin.Vertical;
			tableLayoutPanel2.MinimumSize = new Size(0, iCmbServers.Height + iCmbServers.Margin.Vertical);

			SqlBrowserClient.SqlInstance += new EventHandler<MekmSqlBrowserClientEventArgs>(SqlBrowserClient_SqlInstance);
			SqlBrowserClient.ThreadException += new ThreadExceptionEventHandler(SqlBrowserClient_ThreadException);

			if (settings.AutoOpenSqlServerName != "")
			{
				ExistingServerInstances.Add(settings.AutoOpenSqlServerName);
				// Icon 1 is used for a plain host name and icon 0 for a name with a backslash,
				// i.e. host\instance, matching the indices used in SqlBrowserClient_SqlInstance.
				IxleRia.RwImageCombos.RwImageComboItem item = iCmbServers.Items.Add(null, settings.AutoOpenSqlServerName, !settings.AutoOpenSqlServerName.Contains("\\") ? 1 : 0);
				try
				{
					// Selection errors from the combo are swallowed so a failed selection does not
					// stop the form from loading.
					iCmbServers.SelectedItem = item;
				}
				catch { }
			}
			chkThisOnly.Checked = settings.AutoOpenSqlServer;

			// A full database path has three backslash-separated parts, host\instance\database.
			// Anything else is prefixed with the saved server name, e.g. "PC1\SQL" + "DB1" gives
			// "PC1\SQL\DB1"; with no saved server the field is left empty.
			if (settings.AutoOpenDatabaseName.Split('\\').Length != 3)
			{
				if (settings.AutoOpenSqlServerName != "")
				{
					txtAutoOpenDatabase.Text = settings.AutoOpenSqlServerName + "\\" + settings.AutoOpenDatabaseName;
				}
				else
				{
					txtAutoOpenDatabase.Text = "";
				}
			}
			else
			{
				txtAutoOpenDatabase.Text = settings.AutoOpenDatabaseName;
			}

			// Checked in this order, so if several flags are true a fixed database wins over the
			// last one, which wins over auto.
			if (settings.AutoOpenDatabase)
			{
				optAutoOpenDatabase.Checked = true;
			}
			else if (settings.AutoOpenLastDatabase)
			{
				optAutoOpenDatabaseLast.Checked = true;
			}
			else if (settings.AutoOpenAuto)
			{
				optAutoOpenDatabaseAuto.Checked = true;
			}
			else
			{
				optAutoOpenDatabaseNone.Checked = true;
			}

			optAutoOpenRestoreTabs.Checked = !settings.AutoOpenInfoCenter;
			optAutoOpenGotoInfoCenter.Checked = settings.AutoOpenInfoCenter;

			chkHideCreateDBMenueEntries.Checked = settings.AutoOpenHideNewDB;
			chkHideBackupMenue.Checked = settings.AutoOpenHideBackup;
			chkAutoOpenHideOpenClose.Checked = settings.AutoOpenHideOpenClose;

			// Called directly to apply the enabled states and the server/database consistency
			// check once after loading.
			chkThisServerOnly_CheckedChanged(null, null);
			enableGroupDatabase();
		}

		/// <summary>
		/// Starts the background search, then pumps messages for about 10 × 20 ms = 200 ms so early
		/// results can reach the combo before the list opens.
		/// </summary>
		private void iCmbServers_DropDown(object sender, EventArgs e)
		{
			try
			{
				SqlBrowserClient.StartGetInstances();
				for (int i = 0; i < 10; i++)
				{
					Thread.Sleep(20);
					System.Windows.Forms.Application.DoEvents();
				}
			}
			catch (Exception ex)
			{
				frmErrorBox.ShowDialog(this, ErrorNums.Error139, "Mobile Easykey Manager", ex);
			}
		}

		private void SqlBrowserClient_ThreadException(object sender, ThreadExceptionEventArgs e)
		{
			frmErrorBox.ShowDialog(this, ErrorNums.Error47, "Mobile Easykey Manager", Translate("SearchSqlServerError", "Fehler beim Suchen nach SQL-Servern!") + "\n\n" + e.Exception.Message, e.Exception);
		}

		/// <summary>
		/// Strips an optional "prefix::" part and the default instance name. Example:
		/// "X::PC1\MSSQLSERVER" gives "PC1\MSSQLSERVER", and removing the 12 characters of
		/// "\MSSQLSERVER" leaves "PC1".
		/// </summary>
		public string SelectedServer
		{
			get
			{
				string server = iCmbServers.Text;
				if (server.Contains("::"))
				{
					server = server.Split(new String[] { "::" }, StringSplitOptions.None)[1];
				}
				
				if (server.ToUpperInvariant().EndsWith("\\MSSQLSERVER"))
				{
					return server.Substring(0, server.Length-12);
				}
				return server;
			}
		}

		private void chkThisServerOnly_CheckedChanged(object sender, EventArgs e)
		{
			iCmbServers.Enabled = chkThisOnly.Checked;
			btnSearchServer.Enabled = chkThisOnly.Checked;
			enableGroupDatabase();
			TestAutoOpenDatabase();
		}

		private void iCmbServers_SelectedIndexChanged(object sender, EventArgs e)
		{
			TestAutoOpenDatabase();
		}

		/// <summary>
		/// Clears the auto-open database when it does not belong to the selected server. Example:
		/// server "PC1\SQL" with database "PC2\SQL\DB" clears the text and, if the fixed-database
		/// option was chosen, falls back to None.
		/// </summary>
		private void TestAutoOpenDatabase()
		{
			if (chkThisOnly.Checked &&
				iCmbServers.SelectedIndex >= 0 &&
				txtAutoOpenDatabase.Text != "" &&
				!txtAutoOpenDatabase.Text.ToLower().StartsWith(iCmbServers.Text.ToLower()))
			{
				if (optAutoOpenDatabase.Checked)
				{
					optAutoOpenDatabaseNone.Checked = true;
				}
				txtAutoOpenDatabase.Text = "";
			}
		}

		/// <summary>
		/// For each reported instance the host entry (icon 1) and the instance entry (icon 0) are
		/// each added once, using ExistingServerInstances under lockServer. The saved auto-open
		/// server is preferred for selection, otherwise the first entry is selected if nothing is.
		/// </summary>
		void SqlBrowserClient_SqlInstance(object sender, MekmSqlBrowserClientEventArgs e)
		{
			lock (lockServer)
			{
				bool hasNewServer = false;
				foreach (string instance in e.Instances)
				{
					string host = GetHost(instance);
					if (!ExistingServerInstances.Contains(host))
					{
						hasNewServer = true;
						ExistingServerInstances.Add(host);
						IxleRia.RwImageCombos.RwImageComboItem item = iCmbServers.Items.Add(null, host, 1);
						try
						{
							if (item.Text == settings.AutoOpenSqlServerName)
							{
								iCmbServers.SelectedItem = item;
							}
							else if (iCmbServers.SelectedIndex == -1)
							{
								iCmbServers.SelectedItem = item;
							}
						}
						catch { }
					}
					if (!ExistingServerInstances.Contains(instance))
					{
						hasNewServer = true;
						if (SearchSelect != null)
						{
							SearchSelect.AddServer(instance);
						}
						ExistingServerInstances.Add(instance);
						IxleRia.RwImageCombos.RwImageComboItem item = iCmbServers.Items.Add(null, instance, 0);
						try
						{
							// In single search mode a result with exactly one instance is selected
							// at once and closes the search dialog.
							if (searchMode == frmOpenDbSearchServer.SearchModes.Single && e.Instances.Length == 1)
							{
								iCmbServers.SelectedItem = item;
								if (SearchSelect != null)
								{
									SearchSelect.Close();
								}
							}
							else if (item.Text == settings.AutoOpenSqlServerName)
							{
								iCmbServers.SelectedItem = item;
							}
							else if (iCmbServers.SelectedIndex == -1)
							{
								iCmbServers.SelectedItem = item;
							}
						}
						catch { }
					}
				}
				// In all-servers mode, closing and reopening an open drop-down makes the newly
				// added entries show up in the list.
				if (searchMode == frmOpenDbSearchServer.SearchModes.All && hasNewServer && iCmbServers.DroppedDown)
				{
					iCmbServers.DroppedDown = false;
					iCmbServers.DroppedDown = true;
				}
			}
		}

		/// <summary>
		/// Host part of an instance name: before "::" if present, otherwise before the first
		/// backslash. Example: "PC1\SQLEXPRESS" gives "PC1", and "PC1" stays "PC1".
		/// </summary>
		private string GetHost(string instance)
		{
			if (instance.Contains("::"))
			{
				return instance.Split(new String[] { "::" }, StringSplitOptions.None)[0];
			}
			return instance.Split('\\')[0];
		}

	}

}
