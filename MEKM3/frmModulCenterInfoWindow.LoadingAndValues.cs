/*
 * Builds the state of a module info window from a set of selected grid rows and fits the window
 * onto the screen when it is shown. LoadData resets the per-selection lists and controls, walks
 * each selected module to collect its ID, link scopes, garage state and firmware family, and then
 * decides which update, garage and button groups are visible or enabled. The Shown handler then
 * sizes and positions the form, hooks the service-mode event and applies the saved connection
 * choice. The SetValue overloads render a user or special identity into a label and store the ID
 * in the label's Tag, so ServiceMode_ActiveChanged can re-render the labels when the view mode
 * changes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ValsaRa;
using MEKM3.Properties;
using NordeTro;
using MEKM3;
using MEKM3;
using MekmTranslator;
using MEKM3;
using IxleRia.RwHexBoxes;

namespace MEKM3
{
    public partial class frmModulCenterInfoWindow : TransForm
    {
        /// <summary>
        /// Maps a module type to its 16-pixel icon, looked up by the type's GUID string in the icon
        /// list; any type not listed returns null, so callers must accept a missing image.
        /// </summary>
        private Image getModulTypeImage16(ModulTypes ModulType)
        {
            switch (ModulType)
            {
                case ModulTypes.Basic:
                    return Database.Icons.GetIcon16FromList(MekmGuids.GuidModulTypeBasic.ToString());
                case ModulTypes.BasicSmart3:
                    return Database.Icons.GetIcon16FromList(MekmGuids.GuidModulTypeBasicSmart3.ToString());
                case ModulTypes.smartlock:
                    return Database.Icons.GetIcon16FromList(MekmGuids.GuidModulTypeSmartLock.ToString());
                case ModulTypes.CrashPlus2R:
                    return Database.Icons.GetIcon16FromList(MekmGuids.GuidModulTypeCrash2R.ToString());
                case ModulTypes.CrashPlus2RC3:
                    return Database.Icons.GetIcon16FromList(MekmGuids.GuidModulTypeCrash2RC3.ToString());
                case ModulTypes.modularPlusBasic:
                    return Database.Icons.GetIcon16FromList(MekmGuids.GuidModulTypeModularPlusBasic.ToString());
                case ModulTypes.modularPlusCrash:
                    return Database.Icons.GetIcon16FromList(MekmGuids.GuidModulTypeModularPlusCrash.ToString());
                case ModulTypes.fleetCrash:
                    return Database.Icons.GetIcon16FromList(MekmGuids.GuidModulTypeFleetCrash.ToString());
                case ModulTypes.smartlockV2:
                    return Database.Icons.GetIcon16FromList(MekmGuids.GuidModulTypeSmartLockV2.ToString());
                case ModulTypes.smartlockV3:
                    return Database.Icons.GetIcon16FromList(MekmGuids.GuidModulTypeSmartLockV3.ToString());
                case ModulTypes.modularPro:
                    return Database.Icons.GetIcon16FromList(MekmGuids.GuidModulTypeModularX.ToString());
                case ModulTypes.EasyKeyOffline:
                    return Database.Icons.GetIcon16FromList(MekmGuids.GuidModulTypeEasyKeyOffline.ToString());
                case ModulTypes.NoEasyKey:
                    return Database.Icons.GetIcon16FromList(MekmGuids.GuidModulTypeNoEasyKey.ToString());

                default:
                    return null;
            }
        }

        /// <summary>
        /// Maps an update state to its tool icon as a bitmap; ToBitmap creates a new Bitmap on
        /// every call, and states not listed fall through to a null result.
        /// </summary>
        private Image getUpdateStateImage16(UpdateStates UpdateState)
        {
            switch (UpdateState)
            {
                case UpdateStates.UpdateImpossible:
                    return NorbeVex.ToolIcons.UpdateImpossible.ToBitmap();

                case UpdateStates.UpdateOK:
                    return NorbeVex.ToolIcons.UpdateOK.ToBitmap();

                case UpdateStates.UpdateUnconfirmed:
                    return NorbeVex.ToolIcons.UpdateUnconfirmed.ToBitmap();

                case UpdateStates.UpdateDiff:
                    return NorbeVex.ToolIcons.UpdateDiff.ToBitmap();

                case UpdateStates.UpdateFull:
                    return NorbeVex.ToolIcons.UpdateFull.ToBitmap();

                case UpdateStates.UpdateInit:
                    return NorbeVex.ToolIcons.UpdateInit.ToBitmap();

                case UpdateStates.UpdateAutoInit:
                    return NorbeVex.ToolIcons.UpdateAutoInit.ToBitmap();

                case UpdateStates.UpdateOK_ButLocked:
                    return NorbeVex.ToolIcons.UpdateOK_ButLocked.ToBitmap();

                case UpdateStates.UpdateOK_WLAN:
                    return NorbeVex.ToolIcons.UpdateOK_WLAN.ToBitmap();

                case UpdateStates.UpdateInitRunning:
                    return NorbeVex.ToolIcons.UpdateInitRunning.ToBitmap();

                case UpdateStates.UpdateModultauschRunning:
                    return NorbeVex.ToolIcons.ModulXchangeRunning.ToBitmap();
                default:
                    break;
            }

            return null;
        }

        /// <summary>
        /// Must run before the form is shown: it fills ModulIDs, Scopes and the update lists from
        /// the selection and ends by setting a manual start position, which the Shown handler
        /// relies on to centre the window over the main form.
        /// </summary>
        public void LoadData(SoftwareUser softwareUser, DataSetDxCenterView.DxCenterInfoDataTable dtData, DataGridViewSelectedRowCollection SelectedRows,
                DataSetMekm3.ModulLinksDataTable dtModulLinks)
        {
            // The table is kept for later lookups by other members, and the log token is reset so
            // no earlier log session carries over into this selection.
            this.dtData = dtData;
            LogToken = Guid.Empty;

            lblLogUserName.Visible
                = btnLogout.Visible
                = btnLogin.Visible
                = btnLoginSingle.Visible
                = false;

            tmrBlink.Stop();

            AutoScroll = false;
            AutoSize = true;

            // table state
            tableState.ColumnStyles[0].SizeType = SizeType.AutoSize;
            tableState.ColumnStyles[1].SizeType = SizeType.AutoSize;
            // table btr
            tableBtr.ColumnStyles[0].SizeType = SizeType.AutoSize;
            tableBtr.ColumnStyles[1].SizeType = SizeType.AutoSize;

            // Update
            optUpdateAuto.Checked = true;

            //log
            optLogReadNew.Checked = true;
            chkReadLogMax.Checked = false;

            // Per-selection collections and pending settings are cleared here so that calling
            // LoadData again for a new selection does not mix in modules or changes from the
            // previous one.
            ModulIDs.Clear();
            ModulesToUpdate.Clear();
            ModulesToInit.Clear();
            SetInitBtr = null;
            SetBtr = null;
            CriticalConfigChanged = 0;

            lblModulIconName.Image = null;
            // The count shown is the full number of selected rows, including rows that are skipped
            // below.
            lblModulIconName.Text = string.Format(Translate("XModulesSelected", "{0} Module ausgewält"), SelectedRows.Count.ToString());

            ModulAlarms.Visible = false;
            groupTransponder.Visible = false;
            groupConnection.Visible = false;
            groupConnection2.Visible = true;
            tableUpdate.Visible = false;
            panelLineUpdate.Visible = false;
            tableState.Visible = false;
            panelLineState.Visible = false;
            tableLog.Visible = false;
            panelLineLog.Visible = false;
            tableBtr.Visible = false;
            panelLineBtr.Visible = false;
            groupBox1.Visible = false;

            // A fresh list replaces any earlier one; it stays empty for admins or unknown users
            // and is given one empty GUID further down if nothing was found.
            Scopes = new System.Collections.Generic.List<Guid>();

            bool needHybridType68 = false;
            bool needGarageOn = false;
            bool needGarageOff = false;

            // Both counters start at the selection size and are lowered at most once per row that
            // cannot offer the D or F update; whatever remains after the loop is the number of
            // rows that can, and an option is shown only if that is above zero.
            int cntVisibleD = SelectedRows.Count;
            int cntUpdatePossibleF = SelectedRows.Count;
            // These are 0/1 flags rather than counts: each firmware family sets its flag to 1, so
            // their sum after the loop is the number of distinct families selected.
            int cntHybrid49 = 0;
            int cntHybrid50 = 0;
            int cntHybrid68Fx = 0;
            int cntHybrid80 = 0;

            foreach (DataGridViewRow SelectedRow in SelectedRows)
            {
                Guid ModulID = (Guid)SelectedRow.Cells[info.colModulID.Index].Value;
                DataSetDxCenterView.DxCenterInfoRow row = dtData.FindByModulID(ModulID);
                // Rows with module type 255 or 254 are left out completely: they are not added to
                // ModulIDs, and both counters drop so they cannot make an update option visible.
                if ((row.ModulType == 255) || (row.ModulType == 254)) { cntVisibleD--; cntUpdatePossibleF--; continue; }

                ModulIDs.Add(row.ModulID);

                // Scopes are gathered only for a known non-admin user, from the non-deleted module
                // link rows of each module; duplicates are skipped, so each scope appears once
                // across the selection.
                if ((softwareUser != null) && (!softwareUser.IsAdmin))
                {
                    DataRow[] dtScopes = ((Mekm3DataSet)Database).dsRenvatix.ModulLinks.Select("ModulID='" + ModulID.ToString() + "' AND Deleted='false'");
                    foreach (DataRow drScop in dtScopes)
                    {
                        DataSetMekm3.ModulLinksRow row2 = (DataSetMekm3.ModulLinksRow)drScop;
                        if (!Scopes.Contains(row2.Scope)) Scopes.Add(row2.Scope);
                    }
                }

                // A module with no reported hybrid type needs the memory update option unless it
                // is one of the SmartLock types or modularPro.
                if (row.IsHybridTypeVersionSubNull())
                {
                    switch ((ModulTypes)row.ModulType)
                    {
                        case ModulTypes.smartlock:
                        case ModulTypes.smartlockV2:
                        case ModulTypes.smartlockV3:
                        case ModulTypes.modularPro:
                            break;
                        default:
                            needHybridType68 = true;
                            break;
                    }
                }
                else
                {
                    // The shift keeps the bits above the low 16, e.g. 0x446300 >> 16 gives 0x44,
                    // which is the value tested here.
                    int HybridModulTypeVersion = row.HybridTypeVersionSub >> 16;
                    if (HybridModulTypeVersion == 0x44) needHybridType68 = true;
                }

                // The two flags are set independently, so a selection with modules both in and out
                // of repair mode shows both garage buttons.
                if ((!row.IsHW_RepairModeNull()) && row.HW_RepairMode) needGarageOff = true;
                if ((row.IsHW_RepairModeNull()) || row.HW_RepairMode == false) needGarageOn = true;

                // Modules with no hybrid version still count in ModulIDs, scopes and the garage
                // flags, but they offer neither firmware option and skip the version switch.
                if (row.IsHybridTypeVersionSubNull())
                {
                    cntVisibleD--;
                    cntUpdatePossibleF--;
                    continue;
                }

                int hybridModulVersion = row.HybridTypeVersionSub >> 16;

                // In light mode every case lowers cntVisibleD, so the D update option always ends
                // hidden; there are no 0x44 or 0x45 cases here, so those modules fall to the
                // default case and offer no F update.
                if (GlobalVersion.LightMode)
                {
                    switch (hybridModulVersion)
                    {
                        case 0x31:
                            cntHybrid49 = 1;
                            cntVisibleD--;
                            // A module already at or above the packaged SmartLock1 version needs
                            // no F update, so it is removed from the F count.
                            if (row.HybridTypeVersionSub >= Firmware.VersionSmartLock1) cntUpdatePossibleF--;
                            optUpdateFirmwareF.Text = CommonTranslations.Firmwareupdate + " " + Firmware.FirmwareSmartLock1;
                            break;

                        case 0x32:
                            cntHybrid50 = 1;
                            cntVisibleD--;
                            // Both bounds must hold, so a module with a version below 0x321000
                            // keeps the F update even when VersionSmartLock2 is lower.
                            if (row.HybridTypeVersionSub >= Firmware.VersionSmartLock2 && row.HybridTypeVersionSub >= 0x321000) cntUpdatePossibleF--;
                            optUpdateFirmwareF.Text = CommonTranslations.Firmwareupdate + " " + Firmware.FirmwareSmartLock2;
                            break;

                        case 0x33:
                            cntHybrid50 = 1;
                            cntVisibleD--;
                            if (row.HybridTypeVersionSub >= Firmware.VersionSmartLock3) cntUpdatePossibleF--;
                            optUpdateFirmwareF.Text = CommonTranslations.Firmwareupdate + " " + Firmware.FirmwareSmartLock3;
                            break;

                        case 0x46:
                            cntHybrid68Fx = 1;
                            cntVisibleD--;
                            // Three version tiers pick which packaged firmware is compared and
                            // named, e.g. 0x466000 is below 0x467000 but at least 0x465000, so it
                            // is checked against VersionF50 and the option reads FirmwareF50.
                            if (row.HybridTypeVersionSub >= 0x467000)
                            {
                                if (row.HybridTypeVersionSub >= Firmware.VersionF70) cntUpdatePossibleF--;
                                optUpdateFirmwareF.Text = CommonTranslations.Firmwareupdate + " " + Firmware.FirmwareF70;
                            }
                            else if (row.HybridTypeVersionSub >= 0x465000)
                            {
                                if (row.HybridTypeVersionSub >= Firmware.VersionF50) cntUpdatePossibleF--;
                                optUpdateFirmwareF.Text = CommonTranslations.Firmwareupdate + " " + Firmware.FirmwareF50;
                            }
                            else
                            {
                                if (row.HybridTypeVersionSub >= Firmware.VersionF) cntUpdatePossibleF--;
                                optUpdateFirmwareF.Text = CommonTranslations.Firmwareupdate + " " + Firmware.FirmwareF;
                            }

                            break;

                        // These modules offer no F update, and the option text is cleared.
                        case 0x50:
                            cntHybrid80 = 1;
                            cntVisibleD--;
                            cntUpdatePossibleF--;
                            optUpdateFirmwareF.Text = "";
                            break;

                        // Unrecognised families are grouped with the 0x44/0x45/0x46 family for the
                        // mixing check, but offer no update.
                        default:
                            cntHybrid68Fx = 1;
                            cntVisibleD--;
                            cntUpdatePossibleF--;
                            optUpdateFirmwareF.Text = CommonTranslations.Firmwareupdate + " " + Firmware.FirmwareF;
                            break;
                    }
                }
                else
                {
                    switch (hybridModulVersion)
                    {
                        case 0x31:
                            cntHybrid49 = 1;
                            cntVisibleD--;
                            if (row.HybridTypeVersionSub >= Firmware.VersionSmartLock1) cntUpdatePossibleF--;
                            optUpdateFirmwareF.Text = CommonTranslations.Firmwareupdate + " " + Firmware.FirmwareSmartLock1;
                            break;

                        case 0x32:
                            cntHybrid50 = 1;
                            cntVisibleD--;
                            if (row.HybridTypeVersionSub >= Firmware.VersionSmartLock2 && row.HybridTypeVersionSub >= 0x321000) cntUpdatePossibleF--;
                            optUpdateFirmwareF.Text = CommonTranslations.Firmwareupdate + " " + Firmware.FirmwareSmartLock2;
                            break;

                        case 0x33:
                            cntHybrid50 = 1;
                            cntVisibleD--;
                            if (row.HybridTypeVersionSub >= Firmware.VersionSmartLock3) cntUpdatePossibleF--;
                            optUpdateFirmwareF.Text = CommonTranslations.Firmwareupdate + " " + Firmware.FirmwareSmartLock3;
                            break;

                        case 0x46:
                            cntHybrid68Fx = 1;
                            cntVisibleD--;
                            if (row.HybridTypeVersionSub >= 0x467000)
                            {
                                if (row.HybridTypeVersionSub >= Firmware.VersionF70) cntUpdatePossibleF--;
                                optUpdateFirmwareF.Text = CommonTranslations.Firmwareupdate + " " + Firmware.FirmwareF70;
                            }
                            else if (row.HybridTypeVersionSub >= 0x465000)
                            {
                                if (row.HybridTypeVersionSub >= Firmware.VersionF50) cntUpdatePossibleF--;
                                optUpdateFirmwareF.Text = CommonTranslations.Firmwareupdate + " " + Firmware.FirmwareF50;
                            }
                            else
                            {
                                if (row.HybridTypeVersionSub >= Firmware.VersionF) cntUpdatePossibleF--;
                                optUpdateFirmwareF.Text = CommonTranslations.Firmwareupdate + " " + Firmware.FirmwareF;
                            }

                            break;

                        case 0x45:
                            cntHybrid68Fx = 1;
                            cntVisibleD--;
                            optUpdateFirmwareF.Text = CommonTranslations.Firmwareupdate + " " + Firmware.FirmwareF;

                            // Here the F update is removed only when Hybrid_F_Allowed rejects the
                            // module's family value and device version; a null device version is
                            // passed as an empty string.
                            if (!Firmware.Hybrid_F_Allowed(row.IsHybridTypeVersionSubNull() ? 0 : row.HybridTypeVersionSub >> 16,
                                row.IsDeviceVersionNull() ? "" : row.DeviceVersion))
                            {
                                cntUpdatePossibleF--;
                            }

                            break;

                        // Only this family can keep the D option, chosen by version range:
                        // 0x448000–0x449000 inclusive, below 0x445400, and exactly 0x446300 offer
                        // neither update; 0x445400 up to but not including 0x446300 offers D only;
                        // above 0x446300 but below VersionD_new offers D plus F if allowed;
                        // anything else offers F if allowed. For example 0x446000 lands in the
                        // D-only range.
                        case 0x44:
                            cntHybrid68Fx = 1;
                            if ((row.HybridTypeVersionSub >= 0x448000) && (row.HybridTypeVersionSub <= 0x449000))
                            {
                                cntVisibleD--;
                                cntUpdatePossibleF--;
                            }
                            else if (row.HybridTypeVersionSub < 0x445400)
                            {
                                cntVisibleD--;
                                cntUpdatePossibleF--;
                            }
                            else if (row.HybridTypeVersionSub < 0x446300)
                            {
                                optUpdateFirmwareD.Text = CommonTranslations.Firmwareupdate + " D-63/" + Firmware.FirmwareD_new;
                                cntUpdatePossibleF--;
                            }
                            else if (row.HybridTypeVersionSub == 0x446300)
                            {
                                cntVisibleD--;
                                cntUpdatePossibleF--;
                            }
                            else if (row.HybridTypeVersionSub < Firmware.VersionD_new)
                            {
                                optUpdateFirmwareD.Text = CommonTranslations.Firmwareupdate + " D-63/" + Firmware.FirmwareD_new;
                                if (!Firmware.Hybrid_F_Allowed(row.IsHybridTypeVersionSubNull() ? 0 : row.HybridTypeVersionSub >> 8,
                                    row.IsDeviceVersionNull() ? "" : row.DeviceVersion)) cntUpdatePossibleF--;
                            }
                            else
                            {
                                cntVisibleD--;
                                if (!Firmware.Hybrid_F_Allowed(row.IsHybridTypeVersionSubNull() ? 0 : row.HybridTypeVersionSub >> 8,
                                    row.IsDeviceVersionNull() ? "" : row.DeviceVersion)) cntUpdatePossibleF--;
                            }

                            // Whichever range applied, the F option text for this family names the
                            // standard F firmware.
                            optUpdateFirmwareF.Text = CommonTranslations.Firmwareupdate + " " + Firmware.FirmwareF;
                            break;

                        case 0x50:
                            cntHybrid80 = 1;
                            cntVisibleD--;
                            cntUpdatePossibleF--;
                            optUpdateFirmwareF.Text = "";
                            break;

                        default:
                            cntHybrid68Fx = 1;
                            cntVisibleD--;
                            cntUpdatePossibleF--;
                            optUpdateFirmwareF.Text = CommonTranslations.Firmwareupdate + " " + Firmware.FirmwareF;
                            break;
                    }
                }
            }


            // If modules from more than one family are selected, e.g. one 0x31 and one 0x46 module
            // giving 1 + 1 = 2, both firmware options are hidden or disabled and a tooltip icon
            // explains the reason; 0x32 and 0x33 share cntHybrid50, so mixing only those two still
            // counts as one.
            if (cntHybrid49 + cntHybrid50 + cntHybrid68Fx
                + cntHybrid80 > 1)
            {
                optUpdateFirmwareD.Visible = false;
                cntVisibleD = 0;
                // The F option loses its firmware name here, because the text set inside the loop
                // came from whichever row was processed last.
                optUpdateFirmwareF.Text = CommonTranslations.Firmwareupdate;
                optUpdateFirmwareF.Enabled = false;
                picHybridUpdateNotPossible.Visible = true;
                toolTipHybridUpdateNotPossible.ToolTipTitle = Translate("HybridUpdateNotPossible", "Automatisches Firmwareupdate nicht möglich");
                toolTipHybridUpdateNotPossible.SetToolTip(picHybridUpdateNotPossible, Translate("FwUpdateMultipleModulVersionNotPossible", "Um ein Firmwareupdate zu erstellen, dürfen nur\nModule eines einzigen Modultyps ausgewählt sein"));
            }
            else
            {
                // The chained assignment gives Enabled and Visible the same value, so the D option
                // is either shown and usable or entirely hidden.
                optUpdateFirmwareD.Visible = optUpdateFirmwareD.Enabled = (cntVisibleD > 0);
                optUpdateFirmwareF.Visible = (cntUpdatePossibleF > 0);
                optUpdateFirmwareF.Enabled = (cntUpdatePossibleF > 0);
                picHybridUpdateNotPossible.Visible = false;
            }

            // Adds one empty GUID so SetSoftwareRights always receives at least one scope, whether
            // the user is an admin or no links were found.
            if (Scopes.Count == 0) Scopes.Add(Guid.Empty);
            SetSoftwareRights(softwareUser);

            optUpdateMem.Visible = needHybridType68;
            btnGarageOff.Visible = needGarageOff;
            btnGarageOn.Visible = needGarageOn;

            btnTeachStart.Visible = false;
            btnTeachStop.Visible = false;

            // When every selected row was skipped as type 255 or 254, all action groups are hidden
            // and only the no-valid-modules label is shown.
            if (ModulIDs.Count == 0)
            {
                groupUpdate.Visible = false;
                groupState.Visible = false;
                groupBTR.Visible = false;
                groupLog.Visible = false;
                groupConnection.Visible = false;
                groupConnection2.Visible = false;
                lblNoValidModules.Visible = true;
            }
            else
            {
                // The checks below read ModulesInvalid and ModulesToInit, so CalcNeedUpdateTypes
                // has to run first.
                CalcNeedUpdateTypes();

                // If subtracting the invalid modules leaves none, the window falls back to the
                // same no-valid-modules layout as an empty selection.
                if (ModulIDs.Count - ModulesInvalid.Count <= 0)
                {
                    groupUpdate.Visible = false;
                    groupState.Visible = false;
                    groupBTR.Visible = false;
                    groupLog.Visible = false;
                    groupConnection.Visible = false;
                    groupConnection2.Visible = false;
                    lblNoValidModules.Visible = true;
                }
                else
                {
                    groupUpdate.Visible = true;
                    groupState.Visible = true;
                    groupBTR.Visible = true;
                    groupLog.Visible = true;
                    groupConnection.Visible = false;
                    groupConnection2.Visible = true;
                    lblNoValidModules.Visible = false;
                    // If only modules still awaiting init remain once invalid ones are removed,
                    // the state, BTR and log buttons are disabled.
                    if (ModulIDs.Count - ModulesInvalid.Count - ModulesToInit.Count <= 0)
                    {
                        tableLogButtons.Enabled = false;
                        tableStateButtons.Enabled = false;
                        tableBtrButtons.Enabled = false;
                    }
                    else
                    {
                        tableLogButtons.Enabled = true;
                        tableStateButtons.Enabled = true;
                        tableBtrButtons.Enabled = true;
                    }
                }
            }

            // The manual start position signals the Shown handler to centre this window over the
            // main form.
            StartPosition = FormStartPosition.Manual;
        }

        private void frmModulCenterInfoWindow_Shown(object sender, EventArgs e)
        {
            // Centres on the main form, e.g. main Left 100 and Width 1200 with a 600-wide form
            // gives Left 100 + (1200 − 600) / 2 = 400.
            if (StartPosition == FormStartPosition.Manual)
            {
                Left = frmMain.FrmMainInstance.Left + (frmMain.FrmMainInstance.Width - Width) / 2;
                Top = frmMain.FrmMainInstance.Top + (frmMain.FrmMainInstance.Height - Height) / 2;
            }

            Screen scr = Screen.FromControl(this);

            // A 24-pixel margin is kept inside the working area; a form larger than that in either
            // direction loses auto-sizing and becomes a scrolling window.
            if ((Height > scr.WorkingArea.Height - 24) || (Width > scr.WorkingArea.Width - 24))
            {
                // The current size is saved before auto-sizing is turned off and then applied
                // again, so the form keeps its measured size as its fixed starting size.
                int sHeight = Height;
                int sWidth = Width;
                AutoSize = false;

                Height = sHeight;
                Width = sWidth;

                if (Height > scr.WorkingArea.Height - 24)
                {
                    // For a working area 1040 high, a 1200-high form becomes 1016, and the width
                    // grows by the vertical scrollbar width plus 4 so the scrollbar does not cover
                    // content.
                    Height = scr.WorkingArea.Height - 24;
                    Width += SystemInformation.VerticalScrollBarWidth + 4;
                }

                if (Width > scr.WorkingArea.Width - 24)
                {
                    Width = scr.WorkingArea.Width - 24;
                    // Adding room for the horizontal scrollbar can push the height past the limit
                    // again, so it is clamped a second time.
                    Height += SystemInformation.HorizontalScrollBarHeight + 4;

                    if (Height > scr.WorkingArea.Height - 24) Height = scr.WorkingArea.Height - 24; 
                }


                StartPosition = FormStartPosition.Manual;
                // The form is centred again over the main form because its size has changed since
                // the first placement.
                Left = frmMain.FrmMainInstance.Left + (frmMain.FrmMainInstance.Width - Width) / 2;
                Top = frmMain.FrmMainInstance.Top + (frmMain.FrmMainInstance.Height - Height) / 2;

                AutoScroll = true;
            }
            else
            {
                StartPosition = FormStartPosition.Manual;
                // A form that fits is only moved back inside the working area: bottom, then top,
                // then right, then left.
                if (Bottom > scr.WorkingArea.Bottom) Top = scr.WorkingArea.Bottom - Height;
                if (Top < scr.WorkingArea.Top) Top = scr.WorkingArea.Top;
                if (Right > scr.WorkingArea.Right) Left = scr.WorkingArea.Right - Width;
                if (Left < scr.WorkingArea.Left) Left = scr.WorkingArea.Left;
            }

            // Removing the handler before adding it keeps one subscription even if the form is
            // shown more than once.
            ServiceMode.ActiveChanged -= ServiceMode_ActiveChanged;
            ServiceMode.ActiveChanged += ServiceMode_ActiveChanged;

            // The saved save-to-file setting selects the file option; otherwise the change handler
            // is called directly with null arguments so the non-file state is still applied when
            // no check change fires.
            if (groupConnection.Visible)
            {
                if (MekmUserSettings.UserSettings.ctrlCenterComm_SaveToFile)
                {
                    optConnectionFile.Checked = true;
                }
                else
                {
                    optConnection_CheckedChanged(null, null);
                }

                chkQuickConnect.Checked = MekmUserSettings.UserSettings.ctrlCenterComm_QuickConnect;
            }
            else
            {
                if (MekmUserSettings.UserSettings.ctrlCenterComm_SaveToFile) optConnectionFile2.Checked = true;
                else
                {
                    optConnection2_CheckedChanged(null, null);
                }

                // Only the second connection group is used in this branch, and docking it to fill
                // gives it the available space.
                groupConnection2.Dock = DockStyle.Fill;
            }
        }

        /// <summary>
        /// Recomputes the view modes and redraws each user label from the GUID stored in its Tag by
        /// SetValue; these calls use the non-invalid overload, so every label is redrawn with the
        /// normal window background.
        /// </summary>
        private void ServiceMode_ActiveChanged(object sender, EventArgs e)
        {
            try
            {
                SetViewModes();

                SetValue(lblLastUserValue, (Guid?)lblLastUserValue.Tag, ViewLastUser);
                SetValue(lblLastGarageOnCauserValue, (Guid?)lblLastGarageOnCauserValue.Tag, ViewLastGarageUser);
                SetValue(lblLastGarageOffCauserValue, (Guid?)lblLastGarageOffCauserValue.Tag, ViewLastGarageUser);
                SetValue(lblCrashCauserValue, (Guid?)lblCrashCauserValue.Tag, ViewLastCrashCauser);
                SetValue(lblCrashResetCauserValue, (Guid?)lblCrashResetCauserValue.Tag, ViewLastCrashResetter);
            }
            catch (Exception ex)
            {
                // Any failure is reported in the error box instead of leaving the event handler.
                frmErrorBox.Show(this, ErrorNums.eErrAssert, "Service-Mode Error", ex);
            }
        }

        /// <summary>
        /// Splits a second count into hours, minutes and seconds, e.g. 3725 gives seconds 5,
        /// minutesAll 62, minutes 2 and hourAll 1, formatted as "1:02:05"; hours are not padded or
        /// capped, so 90000 seconds gives "25:00:00".
        /// </summary>
        internal string FormatDuration(long totalseconds)
        {
            long seconds = totalseconds % 60;
            long minutesAll = (totalseconds - seconds) / 60;
            long minutes = minutesAll % 60;
            long hourAll = (minutesAll - minutes) / 60;
            System.Text.StringBuilder duration = new System.Text.StringBuilder();
            duration.Append(hourAll.ToString());
            duration.Append(':');
            duration.Append(minutes.ToString("00"));
            duration.Append(':');
            duration.Append(seconds.ToString("00"));
            return duration.ToString();
        }

        /// <summary>
        /// Turns a crash level into one to three dots with a leading space; null, 0 and any value
        /// above 3 give an empty string.
        /// </summary>
        internal string GetCrashLevelString(byte? level)
        {
            if (!level.HasValue) return "";
            if (level.Value == 0) return "";
            if (level.Value == 1) return " ●";
            if (level.Value == 2) return " ●●";
            if (level.Value == 3) return " ●●●";
            return "";
        }

        /// <summary>
        /// Shorthand for the main overload with the label drawn as valid.
        /// </summary>
        private void SetValue(Label lbl, Guid? UserID, ViewModes ViewMode)
        {
            SetValue(lbl, UserID, ViewMode, false);
        }

        /// <summary>
        /// Checks fixed special GUIDs first, then the users table, then the software admins; an ID
        /// found in neither table, or a null ID, clears the label.
        /// </summary>
        private void SetValue(Label lbl, Guid? UserID, ViewModes ViewMode, bool invalid)
        {
            // The ID is kept in Tag so the label can be redrawn later with a different view mode
            // without the caller supplying it again.
            lbl.Tag = UserID;
            if (!UserID.HasValue)
            {
                lbl.Image = null;
                lbl.Text = "";
            }
            else if (UserID.Value == MekmGuids.GuidPcMaster)
            {
                lbl.Image = Database.Icons.GetIcon16FromList(MekmGuids.GuidPcMasterIcon.ToString());
                lbl.Text = Space16 + Translate("ResetCrashBySoftware", "Freischalten über LANNEZO");
            }
            else if (UserID.Value == MekmGuids.GuidPc)
            {
                lbl.Image = Database.Icons.GetIcon16FromList(MekmGuids.GuidPcIcon.ToString());
                lbl.Text = Space16 + "LANNEZO";
            }
            else if (UserID.Value == MekmGuids.Guid0815Transponder)
            {
                lbl.Image = Database.Icons.GetIcon16FromList(MekmGuids.Guid0815TransponderIcon.ToString());
                lbl.Text = Space16 + CommonTranslations.MekmMonteur0815;
            }
            else if (UserID.Value == MekmGuids.Guid115Transponder)
            {
                lbl.Image = Database.Icons.GetIcon16FromList(MekmGuids.Guid115TransponderIcon.ToString());
                lbl.Text = Space16 + CommonTranslations.Transponder115;
            }
            else if (UserID.Value == MekmGuids.GuidAppMaster)
            {
                lbl.Image = Database.Icons.GetIcon16FromList(MekmGuids.GuidAppMasterIcon.ToString());
                lbl.Text = Space16 + CommonTranslations.ResetCrashByEventDokuApp;
            }
            else if (UserID.Value == MekmGuids.GuidBatMissing)
            {
                // For the missing-battery marker, the invalid flag only chooses between the
                // battery-failure and battery-invalid icons; the text is the same.
                if (invalid)
                {
                    lbl.Image = MEKM3.DbIcons.MekmManagerIcons.ModulHwStateBatteryFailure.ToBitmap();
                }
                else
                {
                    lbl.Image = MEKM3.DbIcons.MekmManagerIcons.ModulHwStateBatteryInvalid.ToBitmap();
                }

                lbl.Text = Space16 + Translate("BatMissing", "keine Batterie");
            }
            else if (UserID.Value == MekmGuids.GuidBatReaderError)
            {
                lbl.Image = MEKM3.DbIcons.MekmManagerIcons.MessageStateError.ToBitmap();
                lbl.Text = Space16 + Translate("BatReaderError", "Batterieleser defekt!");
            }
            else
            {
                DataSetMekm3.UsersRow usrRow = ((Mekm3DataSet)Database).dsRenvatix.Users.FindByUserID(UserID.Value);
                if (usrRow == null)
                {
                    DataSetDg.DgSwAdminRow swAdmRow = Database.Dg.dtSwAdmins.FindBySwAdminID(UserID.Value);
                    if (swAdmRow == null)
                    {
                        lbl.Image = null;
                        lbl.Text = "";
                    }
                    else
                    {
                        // Software admins get a fixed admin icon in every mode; only the text
                        // changes, showing the name in OK mode and the admin number in service
                        // mode and any other mode.
                        switch (ViewMode)
                        {
                            case ViewModes.OK:
                                lbl.Text = Space16 + swAdmRow.XName;
                                break;
                            case ViewModes.NoSwRight:
                                lbl.Text = Space16 + CommonTranslations.DisplayLocked;
                                break;
                            case ViewModes.Dataprotection:
                                lbl.Text = Space16 + CommonTranslations.Dataprotection;
                                break;
                            case ViewModes.ServiceMode:
                                lbl.Text = Space16 + "[" + CommonTranslations.Administrator + " " + swAdmRow.AdminNr.ToString() + "]";
                                break;
                            default:
                                lbl.Text = Space16 + "[" + CommonTranslations.Administrator + " " + swAdmRow.AdminNr.ToString() + "]";
                                break;

                        }
                        lbl.Image = Database.Icons.GetIcon16FromList(MekmGuids.GuidSwAdmin.ToString());
                    }
                }
                else
                {
                    string icoString;
                    switch (ViewMode)
                    {
                        case ViewModes.OK:
                            // The icon key is built from the user's icon value plus markers: a
                            // leading "X" when invalid, then "M" for master and "W" for garage,
                            // e.g. icon 5 for an invalid master garage user gives "X5MW".
                            icoString = usrRow.Icon.ToString();
                            lbl.Text = Space16 + usrRow.XName;
                            if (invalid) icoString = "X" + icoString;
                            if (usrRow.IsMaster) icoString += "M";
                            if (usrRow.IsGarage) icoString += "W";
                            break;
                        case ViewModes.NoSwRight:
                            icoString = MekmGuids.GuidLockedIcon.ToString();
                            lbl.Text = Space16 + CommonTranslations.DisplayLocked;
                            break;
                        case ViewModes.Dataprotection:
                            icoString = MekmGuids.GuidDataprotectionIcon.ToString();
                            lbl.Text = Space16 + CommonTranslations.Dataprotection;
                            break;
                        case ViewModes.ServiceMode:
                            icoString = MekmGuids.GuidUserAnonymIcon.ToString();
                            // Service mode hides the name and shows the transponder as ten
                            // uppercase hex digits, but still adds the invalid, master and garage
                            // markers to the anonymous icon key.
                            lbl.Text = Space16 + "[" + usrRow.Transponder.ToString("X10") + "]";
                            if (invalid) icoString = "X" + icoString;
                            if (usrRow.IsMaster) icoString += "M";
                            if (usrRow.IsGarage) icoString += "W";
                            break;
                        // Other view modes show the same anonymous icon and transponder text as
                        // service mode, but without any markers.
                        default:
                            icoString = MekmGuids.GuidUserAnonymIcon.ToString();
                            lbl.Text = Space16 + "[" + usrRow.Transponder.ToString("X10") + "]";
                            break;
                    }
                    lbl.Image = Database.Icons.GetIcon16FromList(icoString);
                }
            }
            // The background is set on every path, including the cleared ones, so an earlier red
            // highlight does not stay on a label that is now valid.
            lbl.BackColor = invalid ? Color.Red : SystemColors.Window;
        }

        /// <summary>
        /// Passes an empty string to the three-argument overload together with the index.
        /// </summary>
        private void SetValue(Label lbl, int index) 
        {
            SetValue(lbl, "", index);
        }


    }
}
