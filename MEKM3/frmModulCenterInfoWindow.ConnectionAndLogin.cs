using System;
using System.Collections.Generic;
using System.Windows.Forms;

using ValsaRa;
using MekmTranslator;

namespace MEKM3
{
    public partial class frmModulCenterInfoWindow : TransForm
    {
        #region Connection

        /// <summary>
        /// The connection the orders go over: none (the orders go to the order folder) when "file"
        /// is chosen, else every driver that reaches the module. The visible group decides which
        /// option pair counts.
        /// </summary>
        private ConnectionDrivers SelectedConnection
        {
            get
            {
                bool toFile = groupConnection.Visible ? optConnectionFile.Checked : optConnectionFile2.Checked;
                return toFile ? ConnectionDrivers._None : ConnectionDrivers.Auto;
            }
        }

        /// <summary>Quick connect is only offered in the single-module group and while no module still needs its init.</summary>
        private bool QuickConnect
        {
            get { return groupConnection.Visible && chkQuickConnect.Enabled && chkQuickConnect.Checked; }
        }

        private void optConnection_CheckedChanged(object sender, EventArgs e)
        {
            // A handler call for the option that was just unchecked changes nothing.
            RadioButton rb = sender as RadioButton;
            if (rb != null && !rb.Checked) return;

            bool toFile = optConnectionFile.Checked;
            lblDirectory.Enabled = txtDirectory.Enabled = btnSelectDirectory.Enabled = toFile;
            chkQuickConnect.Visible = !toFile;
            if (toFile && txtDirectory.Text == "")
                txtDirectory.Text = txtDirectory2.Text = MekmUserSettings.UserSettings.LastOrderFilePath;
            if (sender != null)
                MekmUserSettings.UserSettings.ctrlCenterComm_SaveToFile = toFile;
        }

        private void optConnection2_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = sender as RadioButton;
            if (rb != null && !rb.Checked) return;

            bool toFile = optConnectionFile2.Checked;
            lblDirectory2.Enabled = txtDirectory2.Enabled = btnSelectDirectory2.Enabled = toFile;
            if (toFile && txtDirectory2.Text == "")
                txtDirectory.Text = txtDirectory2.Text = MekmUserSettings.UserSettings.LastOrderFilePath;
            if (sender != null)
                MekmUserSettings.UserSettings.ctrlCenterComm_SaveToFile = toFile;
        }

        #endregion Connection

        #region Software rights

        /// <summary>
        /// Each order kind needs its scope right for one of the module scopes; a missing right
        /// disables the buttons and shows the lock picture beside them. No user (or an admin) may do
        /// everything.
        /// </summary>
        private void SetSoftwareRights(SoftwareUser softwareUser)
        {
            actualSoftwareUser = softwareUser;
            bool all = softwareUser == null || softwareUser.IsAdmin;

            allowProgramOrder = all || softwareUser.HasScopeRightForOneScope(SoftwareUser.ScopeRightNames.InfocenterCreateProgramOrder, Scopes);
            allowModultausch = all || softwareUser.HasScopeRightForOneScope(SoftwareUser.ScopeRightNames.InfocenterModulChange, Scopes);
            allowReadState = all || softwareUser.HasScopeRightForOneScope(SoftwareUser.ScopeRightNames.InfocenterCreateStateOrder, Scopes);
            allowClearCrash = all || softwareUser.HasScopeRightForOneScope(SoftwareUser.ScopeRightNames.InfocenterClearCrash, Scopes);
            allowSetClock = allowReadState;
            allowBtrSet = all || softwareUser.HasScopeRightForOneScope(SoftwareUser.ScopeRightNames.InfocenterSetBtr, Scopes);
            allowUserBtrSet = allowBtrSet;
            allowGarage = all || softwareUser.HasScopeRightForOneScope(SoftwareUser.ScopeRightNames.InfocenterGarage, Scopes);
            allowTeach = allowProgramOrder;
            allowBtrRead = all || softwareUser.HasScopeRightForOneScope(SoftwareUser.ScopeRightNames.InfocenterCreateInfoOrder, Scopes);
            allowReadLog = allowBtrRead;

            SetAllowed(allowProgramOrder, picUpdateLocked, btnUpdate, optUpdateAuto, optUpdateFull, optUpdateMem, optUpdateFirmwareD, optUpdateFirmwareF);
            SetAllowed(allowModultausch, picUpdateModultauschLocked, optUpdateModultausch);
            SetAllowed(allowReadState, picReadStateLocked, btnReadState);
            SetAllowed(allowClearCrash, picClearCrashLocked, btnClearCrash);
            SetAllowed(allowSetClock, picSetClockLocked, btnSetClock);
            SetAllowed(allowGarage, picGarageOnLocked, btnGarageOn);
            SetAllowed(allowGarage, picGarageOffLocked, btnGarageOff);
            SetAllowed(allowTeach, picTeachStartLocked, btnTeachStart);
            SetAllowed(allowTeach, picTeachStopLocked, btnTeachStop);
            SetAllowed(allowBtrSet, picSetBtrLocked, btnSetBtr);
            SetAllowed(allowUserBtrSet, picSetUserBtrLocked, btnSetUserBtr);
            SetAllowed(allowBtrRead, picReadBtrLocked, btnReadBtr);
            SetAllowed(allowReadLog, picReadLogLocked, btnReadLog);
            SetAllowed(allowReadState, picDetectHardwareVersionLocked, btnDetectHardwareVersion);
            SetAllowed(allowReadState, picDiagnosticsLocked, btnDiagnostics);

            SetViewModes();
        }

        private static void SetAllowed(bool allowed, PictureBox picLocked, params Control[] controls)
        {
            foreach (Control c in controls)
                c.Enabled = allowed;
            picLocked.Image = allowed ? null : global::MEKM3.Properties.Resources.SwLoginLocked16;
            picLocked.Visible = !allowed;
        }

        #endregion Software rights

        #region Login

        private void btnLogin_Click(object sender, EventArgs e)
        {
            // Each login item carries its password-user row in Tag.
            DataSetDsys.DsysLogPasswordUserRow pwdUser = (DataSetDsys.DsysLogPasswordUserRow)((ToolStripItem)sender).Tag;
            using (frmCheckPassword2 frm = new frmCheckPassword2(Database, pwdUser))
            {
                if (frm.ShowDialog(this) != DialogResult.OK)
                    return;

                LogToken = frm.LogToken;
                if (LogToken == Guid.Empty)
                {
                    using (MekmDt.ManualStep t = Database.Dt.AddManualStep(MekmDt.ActualUser, MekmDt.TraceActions.LogOut, MekmDt.Tables.None))
                    {
                        t.AddManualTrace(MekmDt.Columns.PasswordUserDmUsrTranslationID, pwdUser.ID1, Translate("PasswordWrong", "Falsches Passwort"), "");
                    }
                    frmInfoBox.ShowDialog(this, CommonTranslations.Password, Translate("PasswordWrong", "Falsches Passwort"), frmInfoBox.InfoIcons.Error);
                }
                else if (LogToken == MekmDsysPassword.Password2Wrong)
                {
                    // The sentinel never counts as a valid token.
                    LogToken = Guid.Empty;
                    using (MekmDt.ManualStep t = Database.Dt.AddManualStep(MekmDt.ActualUser, MekmDt.TraceActions.LogOut, MekmDt.Tables.None))
                    {
                        t.AddManualTrace(MekmDt.Columns.Password2UserDmUsrTranslationID, pwdUser.ID1, Translate("Password2Wrong", "Falsches Passwort 2"), "");
                    }
                    frmInfoBox.ShowDialog(this, CommonTranslations.Password, Translate("Password2Wrong", "Falsches Passwort 2"), frmInfoBox.InfoIcons.Error);
                }
                else
                {
                    using (MekmDt.ManualStep t = Database.Dt.AddManualStep(MekmDt.ActualUser, MekmDt.TraceActions.LogIn, MekmDt.Tables.None))
                    {
                        t.AddManualTrace(MekmDt.Columns.LogInUserDmUsrTranslationID, pwdUser.ID1, CommonTranslations.Login, "");
                    }
                    ActualLogUser = pwdUser.ID1;
                    btnLogin.Enabled = false;
                    btnLoginSingle.Enabled = false;
                    lblLogUserName.Text = lblLogUserName2.Text = pwdUser.XName;
                    lblLogUserName.Visible = btnLogout.Visible = true;
                    flowLayoutPanelDataprotection.Visible = true;
                    // The protected last-person fields are shown again with the lifted limits.
                    ServiceMode_ActiveChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// "Abmelden" (toolbar and data-protection panel): the log user is logged out in the info
        /// centre, whose login this window shows, by its own button's code; this window then hides
        /// the personal data again.
        /// </summary>
        private void btnLogout_Click(object sender, EventArgs e)
        {
            info.btnLogout_Click(sender, e);
            LogToken = Guid.Empty;
            ActualLogUser = Guid.Empty;
            btnLogin.Enabled = true;
            btnLoginSingle.Enabled = true;
            lblLogUserName.Visible = btnLogout.Visible = false;
            flowLayoutPanelDataprotection.Visible = false;
            ServiceMode_ActiveChanged(this, EventArgs.Empty);
        }

        #endregion Login

        /// <summary>"Kopieren" of the position labels' menu: the label's text (an empty one is left, the clipboard takes no empty text).</summary>
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control label = contextMenuStrip1.SourceControl;
            if (label != null && label.Text.Trim().Length > 0)
                Clipboard.SetText(label.Text.Trim());
        }

        /// <summary>A (left) click on a position label: its position and the module's name for the GPS view.</summary>
        private void lblPosition_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && ((Control)sender).Tag is string pos)
                ClickGoogleEarth?.Invoke(this, new ClickGoogleEarthEventArgs(pos, lblModulIconName.Text));
        }

        /// <summary>"Bildschirmfoto": an image of the window's content, as the finance info window saves its own.</summary>
        private void btnScreenshot2_Click(object sender, EventArgs e)
        {
            frmModulFinanceInfoWindow.SaveSnapshot(this, tableLayoutPanel1);
        }

        /// <summary>
        /// Shows one module: its grid row fills the labels (with the grid's colours), the module's
        /// scopes decide the software rights, and the update options are worked out for it.
        /// </summary>
        public void LoadData(SoftwareUser softwareUser, DataSetDxCenterView.DxCenterInfoDataTable dtData, Guid LogToken, string LogUser, DataGridViewRow row, DataSetDxCenterView.DxCenterInfoRow CenterInfoRow, List<Guid> scopes)
        {
            this.dtData = dtData;
            this.row = row;
            this.LogToken = LogToken;
            Scopes = scopes ?? new List<Guid>();
            if (Scopes.Count == 0) Scopes.Add(Guid.Empty);

            bool loggedIn = LogToken != Guid.Empty;
            lblLogUserName.Text = lblLogUserName2.Text = LogUser ?? "";
            lblLogUserName.Visible = btnLogout.Visible = loggedIn;
            flowLayoutPanelDataprotection.Visible = loggedIn;
            if (loggedIn)
            {
                btnLogin.Enabled = false;
                btnLoginSingle.Enabled = false;
            }

            tmrBlink.Stop();
            BlinkLabels.Clear();

            AutoScroll = false;
            AutoSize = true;

            optUpdateAuto.Checked = true;
            optLogReadNew.Checked = true;
            chkReadLogMax.Checked = false;

            ModulIDs.Clear();
            ModulesToUpdate.Clear();
            ModulesToInit.Clear();
            SetInitBtr = null;
            SetBtr = null;
            SetUserBtr = null;
            CriticalConfigChanged = 0;
            ModulIDs.Add(CenterInfoRow.ModulID);

            ModulTypes modulType = (ModulTypes)CenterInfoRow.ModulType;
            lblModulIconName.Image = getModulTypeImage16(modulType);
            lblModulIconName.Text = CenterInfoRow.IsNameNull() ? "" : CenterInfoRow.Name;

            // update
            SetValue(lblModulTypeValue, info.colModulType.Index);
            SetValue(lblLastUpdateValue, info.colLastUpdateOrderTime.Index);
            SetValue(lblUpdateStatusValue, info.colUpdateState.Index);
            lblUpdateStatusValue.Image = CenterInfoRow.IsUpdateStateNull() ? null : getUpdateStateImage16((UpdateStates)CenterInfoRow.UpdateState);
            if (lblUpdateStatusValue.Image != null) lblUpdateStatusValue.Text = Space16 + lblUpdateStatusValue.Text;
            SetValue(lblOpenProgOrdersValue, info.colRunningProgCount.Index);
            SetValue(lblModulVersionValue, info.colHybridTypeVersionSub.Index);
            SetValue(lblHardwareVersionValue, info.colDeviceVersion.Index);
            SetValue(lblHybridIDValue, info.colHybridID.Index);
            SetValue(lblSmartLockV2SnrValue, info.colSmartLockV2Snr.Index);
            SetValue(lblHardwareSnrValue, info.colHwSerialNumber.Index);
            SetValue(lblLastIPAddressValue, info.colLastAddress.Index);
            SetValue(lblLastFriendlynameValue, info.colLastAddressFriendlyName.Index);
            SetValue(lblLastMacAddressValue, info.colLastMacAddress.Index);
            SetValue(lblLastPositionTimeValue, info.colPositionTime.Index);
            SetValue(lblLastPositionValue, info.colPosition.Index);
            SetValue(lblMemTotalValue, info.colTotalMemCount.Index);

            // state
            SetModulStateImage(lblModulStateValue, info.colModulHwState.Index);
            SetValue(lblStateTimeValue, info.colLastStateTime.Index);
            SetValue(lblOpenInfoOrdersValue, info.colRunningInfoCount.Index);
            SetValue(lblHwClockDiffValue, info.colHwTimeDiff.Index);

            // counters
            SetValue(lblRuntimeDateValue, info.colLastBtrTime.Index);
            SetValue(lblBtrValue, info.colLastBtrValue.Index);
            SetValue(lblEffValue, info.colLastEffValue.Index);
            SetValue(lblRelBtrValue, info.colLastRelBtrValue.Index);
            SetValue(lblRelEffValue, info.colLastRelEffValue.Index);
            SetValue(lblWorkloadPowerValue, info.colLastWorkloadPowerValue.Index);
            SetValue(lblWorkloadLoginValue, info.colLastWorkloadLoginValue.Index);
            SetValue(lblWorkloadEffValue, info.colLastWorkloadEffValue.Index);
            // The user counters show the module counters minus the values stored when each user
            // counter was set.
            DataSetDx.DxModulRtcDataTable dtRtc = Database.Dx.taDxModulRtc.GetDataByModulID(CenterInfoRow.ModulID);
            DataSetDx.DxModulRtcRow rtc = dtRtc.Count > 0 ? dtRtc[0] : null;
            object btrObj = row.Cells[info.colLastBtrValue.Index].Value;
            object effObj = row.Cells[info.colLastEffValue.Index].Value;
            bool haveCounters = rtc != null && btrObj != null && !(btrObj is DBNull) && effObj != null && !(effObj is DBNull);
            for (int i = 0; i < Math.Min(lblUserBtrValue.Length, MekmDatabaseSettings.DatabaseSettins.UserCounters.Name.Length); i++)
            {
                lblUserBtrValue[i].Text = haveCounters ? GetUserBtrValue(rtc, Convert.ToInt64(btrObj), i) : "";
                lblUserEffValue[i].Text = haveCounters ? GetUserEffValue(rtc, Convert.ToInt64(effObj), i) : "";
            }

            // transponders and memory
            SetValue(lblCountTotalValue, info.colTransponderCount.Index);
            SetValue(lblCountGarageMasterValue, info.colGarageMasterCount.Index);
            SetValue(lblCountGarageOnlyValue, info.colGarageOnlyCount.Index);
            SetValue(lblCountUserOnlyValue, info.colUserOnlyCount.Index);
            SetValue(lblCountMasterUserValue, info.colMasterUserCount.Index);
            SetValue(lblCountMasterOnlyValue, info.colMasterOnlyCount.Index);
            SetValue(lblMemLogValue, info.colLogMemCount.Index);
            SetValue(lblMemMasterValue, info.colMasterMemCount.Index);
            SetValueMemTransponder(lblMemTransponderValue, info.colTransponderMemCount.Index, info.colMasterMemCount.Index);
            SetValue(lblMemTransponderValueF, info.colTransponderMemCount.Index);
            SetValue(lblCountTotalValueF, info.colTransponderCount.Index);

            // last events
            SetValue(lblLastPowerOnValue, info.colLastPowerOn.Index);
            SetValue(lblLastPowerOffDurationValue, info.colLastPowerOffTime.Index);
            SetValue(lblLastBatteryValue, info.colBatteryID.Index);
            SetValue(lblLastCrashTimeValue, info.colLastCrashTime.Index);
            SetValue(lblCrashPositionValue, info.colLastCrashPositionX.Index);
            lblLastUserValue.Tag = row.Cells[info.colLastUserID.Index].Value as Guid?;
            lblCrashCauserValue.Tag = row.Cells[info.colLastCrashCauser.Index].Value as Guid?;

            ModulAlarms.Visible = ModulAlarms.RefreshData(Database, CenterInfoRow, softwareUser) > 0;

            groupTransponder.Visible = true;
            groupConnection.Visible = true;
            groupConnection2.Visible = false;
            lblNoValidModules.Visible = false;

            optUpdateMem.Visible = GlobalDeviceProperties.GetHasMemSize(CenterInfoRow.IsHybridTypeVersionSubNull() ? 0 : CenterInfoRow.HybridTypeVersionSub >> 8);
            btnGarageOff.Visible = !CenterInfoRow.IsHW_RepairModeNull() && CenterInfoRow.HW_RepairMode;
            btnGarageOn.Visible = !btnGarageOff.Visible;

            // Sets the rights and the view modes, then shows the last persons in them.
            SetSoftwareRights(softwareUser);
            SetValue(lblLastUserValue, (Guid?)lblLastUserValue.Tag, ViewLastUser);
            SetValue(lblCrashCauserValue, (Guid?)lblCrashCauserValue.Tag, ViewLastCrashCauser);
            SetValue(lblCrashResetCauserValue, null, ViewLastCrashResetter);
            SetValue(lblLastGarageOnCauserValue, null, ViewLastGarageUser);
            SetValue(lblLastGarageOffCauserValue, null, ViewLastGarageUser);

            if (CenterInfoRow.IsUpdateStateNull() || CenterInfoRow.IsNeedUpdateOrderNull())
                btnUpdate.Enabled = false;
            else
                CalcNeedUpdateTypes();

            if (BlinkLabels.Count > 0) tmrBlink.Start();
        }
    }
}
