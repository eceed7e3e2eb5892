/*
 * Sets up and feeds a virtual-mode alarm grid. The columns are built once and bound to properties
 * of dtAlarmsView's rows. Each cell value is then fetched on demand from dtAlarmsView.DefaultView.
 * When a requested row is not loaded yet, a preload target is raised and a one-shot reload timer
 * appends rows in batches of up to 1000 until the target is reached. Alarm-level cells keep a
 * shared BlinkCells set under the SyncBlink lock, and tooltips decode the e-mail state. Column
 * layout changes are saved under a key chosen by TreeType.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using ValsaRa;

using MekmSession;

using MEKM3;

using MekmTranslator;

using IxleRia.RwDataGridView;

namespace MEKM3
{
    public partial class ctrlModulCenterAlarm : InitTransMulti
    {
        /// <summary>
        /// Creates every grid column and adds it to dgvData in a fixed order, which sets each
        /// column's Index. CellValueNeeded, GetState and the tooltip handler rely on those Index
        /// values. Passing pretranslate as true only skips binding the owner column's ImageList and
        /// lookup table; the other columns still read Database. When software rights are valid and
        /// active, the method ends by calling LoadAdmins.
        /// </summary>
        private void AddColumns(bool pretranslate)
        {
            //Owner
            colOwnerID = new RwDataGridViewImageTextListColumn<Guid>();
            colOwnerID.Name = "Owner";
            colOwnerID.HeaderText = "";
            colOwnerID.ReadOnly = true;
            // With pretranslate set, the owner column gets no ImageList and no external table. It
            // only receives the prefix and DataPropertyName settings that come after this block.
            if (!pretranslate)
            {
                colOwnerID.ImageList = Database?.Icons.iListIcons;
                // TreeType decides which table resolves OwnerID Guids and which fields supply the
                // text and icon. A tree type not listed here leaves DataTableExternal unset.
                switch (TreeType)
                {
                    case TreeTypes.ModulesTree:
                        colOwnerID.DataTableExternal_PropertyName_Text = "Name";
                        colOwnerID.DataTableExternal_PropertyName_Icon = "Icon";
                        colOwnerID.DataTableExternal = Database?.dsMekm3.Modules;
                        break;
                    // Users use the XName/XIcon fields with an anonymous icon and a
                    // data-protection text as defaults. Service mode switches the view rule from
                    // AllowAll to ServiceMode.
                    case TreeTypes.UsersTree:
                        colOwnerID.DataTableExternal = Database?.dsMekm3.Users;
                        colOwnerID.DataTableExternal_PropertyName_Icon = "XIcon";
                        colOwnerID.DataTableExternal_PropertyName_Text = "XName";
                        colOwnerID.DataTableExternal_XIconDefault = MekmGuids.GuidUserAnonymIcon.ToString();
                        colOwnerID.DataTableExternal_XDefault = CommonTranslations.Dataprotection;
                        if (ServiceMode.Active)
                            colOwnerID.LogProhibition = XViewTypes.ServiceMode;
                        else
                            colOwnerID.LogProhibition = XViewTypes.AllowAll;
                        // Pairs each icon-suffix key with its true value: "M" for the IsMaster
                        // field and "W" for the IsGarage field. The causer column below is set up
                        // the same way.
                        colOwnerID.DataTableExternal_PropertyName_IconSuffixTrueValue = "M";
                        colOwnerID.DataTableExternal_PropertyName_IconSuffixKey = "IsMaster";
                        colOwnerID.DataTableExternal_PropertyName_IconSuffix2TrueValue = "W";
                        colOwnerID.DataTableExternal_PropertyName_IconSuffix2Key = "IsGarage";
                        break;
                    case TreeTypes.BatteryTree:
                        colOwnerID.DataTableExternal_PropertyName_Text = "Lastname";
                        colOwnerID.DataTableExternal_PropertyName_Icon = "Icon";
                        colOwnerID.DataTableExternal = Database?.dsMekm3.Users;
                        break;
                    case TreeTypes.SwUsersTree:
                        colOwnerID.DataTableExternal_PropertyName_Text = "Name";
                        colOwnerID.DataTableExternal_PropertyName_Icon = "Icon";
                        colOwnerID.DataTableExternal = Database?.dsMekm3.Users;
                        break;
                }
            }
            // The IsValid prefix rule is set for every tree type and in both pretranslate modes.
            colOwnerID.DataTableExternal_PropertyName_IconPrefixFalseValue = "X";
            colOwnerID.DataTableExternal_PropertyName_IconPrefixKey = "IsValid";
            colOwnerID.DataPropertyName = "OwnerID";
            dgvData.Columns.Add(colOwnerID);

            //AlarmBeginTime
            colAlarmBeginTime = new DataGridViewTextBoxColumn();
            colAlarmBeginTime.Name = "AlarmBeginTime";
            colAlarmBeginTime.HeaderText = "";
            colAlarmBeginTime.ReadOnly = true;
            colAlarmBeginTime.DataPropertyName = "AlarmBeginTime";
            colAlarmBeginTime.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvData.Columns.Add(colAlarmBeginTime);

            //AlarmTime
            colAlarmTime = new DataGridViewTextBoxColumn();
            colAlarmTime.Name = "AlarmTime";
            colAlarmTime.HeaderText = "Zeitpunkt\n(MEKM Zeit)";
            colAlarmTime.ReadOnly = true;
            colAlarmTime.DataPropertyName = "AlarmTime";
            colAlarmTime.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvData.Columns.Add(colAlarmTime);

            //AlarmID
            colAlarmID = new DataGridViewTextBoxColumn();
            colAlarmID.Name = "AlarmID";
            colAlarmID.HeaderText = "";
            colAlarmID.ReadOnly = true;
            // AlarmID and State are hidden but still added. GetState reads the State cell by
            // colState.Index, so that column must stay in the grid.
            colAlarmID.Visible = false;
            colAlarmID.DataPropertyName = "AlarmID";
            dgvData.Columns.Add(colAlarmID);

            //State
            colState = new DataGridViewTextBoxColumn();
            colState.Name = "State";
            colState.HeaderText = "";
            colState.ReadOnly = true;
            colState.Visible = false;
            colState.DataPropertyName = "State";
            dgvData.Columns.Add(colState);

            //AlarmProfile
            colAlarmProfileID = new RwDataGridViewImageTextListColumn<Guid>();
            colAlarmProfileID.Name = "AlarmProfile";
            colAlarmProfileID.HeaderText = "Alarm Profil";
            colAlarmProfileID.ReadOnly = true;
            colAlarmProfileID.ImageList = Database?.Icons.iListIcons;
            colAlarmProfileID.DataTableExternal = Database?.dsMekm3.UI_AlarmProfiles;
            colAlarmProfileID.DataTableExternal_PropertyName_Text = "Name";
            colAlarmProfileID.DataTableExternal_PropertyName_Icon = "Icon";
            colAlarmProfileID.DataErrorIcon = MekmGuids.GuidDelete.ToString();
            colAlarmProfileID.DataErrorText = "<<" + CommonTranslations.Deleted + ">>";
            colAlarmProfileID.DataPropertyName = "AlarmProfileID";
            // Adds an internal entry that maps Guid.Empty to empty text and an empty icon.
            colAlarmProfileID.DataListInternalAdd(Guid.Empty, "", "");
            colAlarmProfileID.Visible = false;
            dgvData.Columns.Add(colAlarmProfileID);

            //AlarmLevel
            colAlarmLevel = new RwDataGridViewImageTextListColumn<int>();
            colAlarmLevel.Name = "AlarmLevel";
            colAlarmLevel.HeaderText = "Alarmstufe";
            colAlarmLevel.ReadOnly = true;
            colAlarmLevel.ImageList = Database?.Icons.iListIcons;
            // Alarm-level text and icon come from colAlarmLevel_GetCellIconAndText for each cell,
            // not from a lookup table.
            colAlarmLevel.GetCellIconAndText += colAlarmLevel_GetCellIconAndText;
            colAlarmLevel.DataPropertyName = "AlarmLevel";
            dgvData.Columns.Add(colAlarmLevel);

            //AlarmGroup
            colAlarmGroup = new RwDataGridViewImageTextBoxColumn();
            colAlarmGroup.Name = "AlarmType";
            colAlarmGroup.HeaderText = "Alarmtyp";
            colAlarmGroup.MinImageSize = MekmUserSettings.UserSettings.IconSize;
            colAlarmGroup.MaxImageSize = MekmUserSettings.UserSettings.IconSize;
            colAlarmGroup.ReadOnly = true;
            colAlarmGroup.ImageList = Database?.Icons.iListIcons;
            colAlarmGroup.DataPropertyName = "AlarmGroup";
            colAlarmGroup.DataSource = dtAlarmsView;
            dgvData.Columns.Add(colAlarmGroup);

            //AlarmText
            colAlarmText = new DataGridViewTextBoxColumn();
            colAlarmText.Name = "AlarmText";
            colAlarmText.HeaderText = "Alarmtext";
            colAlarmText.ReadOnly = true;
            // The alarm text column is hidden, but the level and group tooltips read its
            // FormattedValue. CellValueNeeded fills it through the typed row property.
            colAlarmText.DataPropertyName = "XAlarmText";
            colAlarmText.Visible = false;
            dgvData.Columns.Add(colAlarmText);

            //Causer
            colCauser = new RwDataGridViewImageTextListColumn<Guid>();
            colCauser.Name = "Causer";
            colCauser.HeaderText = "Verursacher";
            colCauser.ReadOnly = true;
            colCauser.ImageList = Database?.Icons.iListIcons;

            // Fills the internal list of fixed causer Guids, each with its own text and icon.
            // Entries are added after Clear, so the list holds only what follows.
            colCauser.DataListInternal.Clear();
            // Uses the same software-rights condition as the LoadAdmins call at the end. When it
            // holds, an empty causer shows NotLoggedIn with the locked icon; otherwise it shows a
            // blank.
            if (Database != null && Database.AutoSums.SoftwareRights.Valid && Database.Dg.SoftwareRightsActive)
                colCauser.DataListInternalAdd(Guid.Empty, CommonTranslations.NotLoggedIn, MekmGuids.GuidLockedIcon.ToString());
            else
                colCauser.DataListInternalAdd(Guid.Empty, "", "");
            colCauser.DataListInternalAdd(MekmGuids.GuidLockedIcon, CommonTranslations.DisplayLocked, MekmGuids.GuidLockedIcon.ToString());
            colCauser.DataListInternalAdd(MekmGuids.GuidDataprotectionIcon, CommonTranslations.Dataprotection, MekmGuids.GuidDataprotectionIcon.ToString());
            colCauser.DataListInternalAdd(MekmGuids.GuidMekm, "MEKM", MekmGuids.GuidMekm.ToString());
            colCauser.DataListInternalAdd(MekmGuids.GuidPcMaster, Translate("ResetCrashBySoftware", "Freischalten über MEKM"), MekmGuids.GuidPcMasterIcon.ToString());
            colCauser.DataListInternalAdd(MekmGuids.GuidPc, "MEKM", MekmGuids.GuidPcIcon.ToString());
            colCauser.DataListInternalAdd(MekmGuids.GuidSeatContact, Translate("SeatContact", "Anwesenheitserkennung"), MekmGuids.GuidSeatContactIcon.ToString());
            colCauser.DataListInternalAdd(MekmGuids.GuidLogoffByPowerOff, CommonTranslations.PowerOff, MekmGuids.GuidLogoffByPowerOffIcon.ToString());
            colCauser.DataListInternalAdd(MekmGuids.Guid0815Transponder, CommonTranslations.MekmMonteur0815, MekmGuids.Guid0815TransponderIcon.ToString());
            colCauser.DataListInternalAdd(MekmGuids.Guid115Transponder, CommonTranslations.Transponder115, MekmGuids.Guid115TransponderIcon.ToString());
            colCauser.DataListInternalAdd(MekmGuids.GuidAppMaster, CommonTranslations.ResetCrashByEventDokuApp, MekmGuids.GuidAppMasterIcon.ToString());
            colCauser.DataListInternalAdd(MekmGuids.GuidAutoImportUserDriverIcon, CommonTranslations.AutoUserImport, MekmGuids.GuidAutoImportUserDriverIcon.ToString());
            colCauser.DataListInternalAdd(MekmGuids.GuidAnonymized, CommonTranslations.Anonymized, "");

            // Causer Guids are also resolved against the Users table, using the same X fields and
            // defaults as the owner column.
            colCauser.DataTableExternal = Database?.dsMekm3.Users;
            colCauser.DataTableExternal_PropertyName_Icon = "XIcon";
            colCauser.DataTableExternal_PropertyName_Text = "XName";
            colCauser.DataTableExternal_XIconDefault = MekmGuids.GuidUserAnonymIcon.ToString();
            colCauser.DataTableExternal_XDefault = CommonTranslations.Dataprotection;
            // Service mode overrides the configured setting. Otherwise HideAlarmCauser maps as
            // follows: Anonymized gives AllowIDOnly, None gives AllowAll, and any other value
            // gives AllowNothing.
            if (ServiceMode.Active)
                colCauser.LogProhibition = XViewTypes.ServiceMode;
            else
            {
                switch (logProhibitions.HideAlarmCauser)
                {
                    case LogProhibitionTypes.Anonymized:
                        colCauser.LogProhibition = XViewTypes.AllowIDOnly;
                        break;
                    case LogProhibitionTypes.None:
                        colCauser.LogProhibition = XViewTypes.AllowAll;
                        break;
                    default:
                        colCauser.LogProhibition = XViewTypes.AllowNothing;
                        break;
                }
            }
            colCauser.DataTableExternal_PropertyName_IconSuffixTrueValue = "M";
            colCauser.DataTableExternal_PropertyName_IconSuffixKey = "IsMaster";
            colCauser.DataTableExternal_PropertyName_IconSuffix2TrueValue = "W";
            colCauser.DataTableExternal_PropertyName_IconSuffix2Key = "IsGarage";
            // The null-conditional chain leaves the admins table null when Database or Dg is
            // missing.
            colCauser.DataTableExternalAdmins = Database?.Dg?.dtSwAdmins;
            colCauser.DataPropertyName = "Causer";
            dgvData.Columns.Add(colCauser);

            //Trigger
            colTrigger = new DataGridViewTextBoxColumn();
            colTrigger.Name = "Trigger";
            colTrigger.HeaderText = "Ursache Wert";
            colTrigger.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            colTrigger.ReadOnly = true;
            colTrigger.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colTrigger.DataPropertyName = "AlarmTrigger";
            dgvData.Columns.Add(colTrigger);

            //Limit
            colLimit = new DataGridViewTextBoxColumn();
            colLimit.Name = "Limit";
            colLimit.HeaderText = "Grenzwert";
            colLimit.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            colLimit.ReadOnly = true;
            colLimit.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colLimit.DataPropertyName = "AlarmLimit";
            dgvData.Columns.Add(colLimit);

            //EmailState
            colEmailState = new RwDataGridViewImageFieldColumn();
            colEmailState.Name = "EmailState";
            colEmailState.HeaderText = "E-Mail";
            colEmailState.ImageSize = MekmUserSettings.UserSettings.IconSize;
            colEmailState.ImageList = iListEmailState;
            colEmailState.ReadOnly = true;
            // The E-Mail column is bound to EventState. The tooltip handler reads the same value
            // as a long, one 4-bit group per address.
            colEmailState.DataPropertyName = "EventState";
            colEmailState.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dgvData.Columns.Add(colEmailState);

            //EmailAdresses
            colEmailAdresses = new DataGridViewTextBoxColumn();
            colEmailAdresses.Name = "EmailAdresses";
            colEmailAdresses.HeaderText = "";
            colEmailAdresses.ReadOnly = true;
            colEmailAdresses.Visible = false;
            colEmailAdresses.DataPropertyName = "XEmailAdresses";
            dgvData.Columns.Add(colEmailAdresses);

            //colAlarmReset
            colAlarmResetTime = new DataGridViewTextBoxColumn();
            colAlarmResetTime.Name = "AlarmResetTime";
            colAlarmResetTime.HeaderText = "Zurückgesetzt (MEKM Zeit)";
            colAlarmResetTime.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            colAlarmResetTime.ReadOnly = true;
            colAlarmResetTime.Visible = false;
            colAlarmResetTime.DataPropertyName = "AlarmResetTime";
            colAlarmResetTime.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvData.Columns.Add(colAlarmResetTime);

            // Same condition as the causer entry for Guid.Empty above.
            if (Database != null && Database.AutoSums.SoftwareRights.Valid && Database.Dg.SoftwareRightsActive)
                LoadAdmins(false);
        }

        /// <summary>
        /// Casts the hidden State cell of the given row. Any exception, such as a bad row index, a
        /// null value or a wrong type, falls back to DbAlarmState.Creating.
        /// </summary>
        private DbAlarmState GetState(int RowIndex)
        {
            try
            {
                DbAlarmState State = (DbAlarmState)dgvData.Rows[RowIndex].Cells[colState.Index].Value;
                return State;
            }
            catch
            {
                return DbAlarmState.Creating;
            }
        }
        /// <summary>
        /// GetAlarmLevelIconText receives the level, the AlarmGroup Guid of the same row, whether
        /// the row is Resetted, and the current BlinkState. It fills e.Icon and e.Text by ref and
        /// returns whether the cell blinks. Blinking cells are added to BlinkCells and non-blinking
        /// ones removed, all under SyncBlink because the set is shared. Any exception, for example
        /// a null group cell failing the Guid cast, is swallowed and leaves e unchanged.
        /// </summary>
        private void colAlarmLevel_GetCellIconAndText(object sender, RwDataGridViewImageTextListColumn<int>.GetIconAndTextEventArgs e)
        {
            if (e.Value != null)
            {
                try
                {
                    bool DoBlink = ValsaRaAlarm_T.GetAlarmLevelIconText((DbAlarmLevel)e.Value, (Guid)dgvData.Rows[e.RowIndex].Cells[colAlarmGroup.Index].Value, GetState(e.RowIndex) == DbAlarmState.Resetted, BlinkState, ref e.Icon, ref e.Text);
                    lock (SyncBlink)
                    {
                        if (DoBlink)
                        {
                            // A cell with RowIndex -1 is not stored in BlinkCells. Instead,
                            // tmrRefreshColAlarmLevelBlink is started.
                            if (e.Cell.RowIndex == -1)
                                tmrRefreshColAlarmLevelBlink.Start();
                            else if (!BlinkCells.Contains(e.Cell))
                            {
                                // Writes the cell's Displayed flag and row index to the console
                                // each time a cell joins the blink set.
                                Console.WriteLine("add " + e.Cell.Displayed + " " + e.Cell.RowIndex);
                                BlinkCells.Add(e.Cell);
                            }
                        }
                        else if (BlinkCells.Contains(e.Cell))
                            BlinkCells.Remove(e.Cell);
                    }
                }
                catch
                { }
            }
        }
        /// <summary>
        /// The alarm-level and alarm-type columns show the hidden alarm text as their tooltip. The
        /// E-Mail column shows one line per address with its status. Header rows (RowIndex below 0)
        /// get no tooltip, and any exception leaves the tooltip unset.
        /// </summary>
        private void dgvData_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    if (e.ColumnIndex == colAlarmLevel.Index || e.ColumnIndex == colAlarmGroup.Index)
                        e.ToolTipText = (dgvData.Rows[e.RowIndex].Cells[colAlarmText.Index].FormattedValue ?? "")?.ToString();
                    else if (e.ColumnIndex == colEmailState.Index)
                    {
                        // Addresses are split on commas or semicolons. A null address cell throws,
                        // which the catch turns into no tooltip.
                        string[] Adresses = dgvData.Rows[e.RowIndex].Cells[colEmailAdresses.Index].Value.ToString().Split(new char[] { ',', ';' });
                        // The lowest 4 bits belong to the first address, and the value shifts
                        // right by 4 for each next address. Example: a value of 0x21 with "a;b"
                        // gives "a" the in-outbox prefix (1) and "b" the sent prefix (2). A group
                        // other than 1, 2, 4 or 8 adds the address without a prefix.
                        var Messages = (long)dgvData.Rows[e.RowIndex].Cells[colEmailState.Index].Value;
                        var sb = new StringBuilder();
                        foreach (var adress in Adresses)
                        {
                            switch (Messages & 0xf)
                            {
                                case 1:
                                    sb.Append($"{CommonTranslations.EmailInOutbox}: ");
                                    break;

                                case 2:
                                    sb.Append($"{CommonTranslations.EmailSent}: ");
                                    break;

                                case 4:
                                    sb.Append($"{CommonTranslations.EmailReturnReceipt}: ");
                                    break;

                                case 8:
                                    sb.Append($"{CommonTranslations.EmailError}: ");
                                    break;

                                default:
                                    break;
                            }
                            sb.AppendLine(adress);
                            Messages >>= 4;
                        }
                        e.ToolTipText = sb.ToString();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// One-shot: the timer stops itself, repaints the grid, then clamps prelaodTo to the last
        /// loaded index so the target never points past the loaded rows.
        /// </summary>
        private void tmrInvalidate_Tick(object sender, EventArgs e)
        {
            tmrInvalidate.Stop();
            dgvData.Refresh();
            if (prelaodTo > dtAlarmsView.DefaultView.Count - 1)
                prelaodTo = dtAlarmsView.DefaultView.Count - 1;
        }

        /// <summary>
        /// Virtual-mode value source. If autoPreloadAll is off and the target lies more than one
        /// screen plus 100 rows beyond the requested row, it drops back to the last loaded index.
        /// Example: row 0, 30 displayed rows and prelaodTo 500; since 500 &gt; 130, the target
        /// becomes Count-1.
        /// </summary>
        private void dgvData_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (!autoPreloadAll && prelaodTo > e.RowIndex + dgvData.DisplayedRowCount(true) + 100)
                prelaodTo = dtAlarmsView.DefaultView.Count - 1;
            // The row is not loaded yet. The target is raised to cover it and the reload timer is
            // started; e.Value stays unset until a later repaint.
            if (e.RowIndex >= dtAlarmsView.DefaultView.Count)
            {
                if (prelaodTo < e.RowIndex)
                    prelaodTo = e.RowIndex;
                tmrReload.Start();
            }
            else
            {
                // The colDummy column always shows an empty string.
                if (e.ColumnIndex == colDummy.Index)
                    e.Value = "";
                else
                {
                    string propertyName = dgvData.Columns[e.ColumnIndex].DataPropertyName;
                    switch (propertyName)
                    {
                        // These two values are read through the typed row properties rather than
                        // by column name.
                        case "XAlarmText":
                            e.Value = ((DataSetDbAlarmLogView.DbAlarmLogViewRow)dtAlarmsView.DefaultView[e.RowIndex].Row).XAlarmText;
                            break;

                        case "XEmailAdresses":
                            e.Value = ((DataSetDbAlarmLogView.DbAlarmLogViewRow)dtAlarmsView.DefaultView[e.RowIndex].Row).XEmailAdresses;
                            break;

                        default:
                            // Any other column is looked up by its DataPropertyName in the
                            // DefaultView row. That name must therefore exist in the view, and the
                            // view's row order decides which record each grid row shows.
                            e.Value = dtAlarmsView.DefaultView[e.RowIndex][propertyName];
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// One-shot reload step that restarts itself until prelaodTo is covered. Each pass appends
        /// up to 1000 alarms newer than the last loaded alarm time. Session, group, level and order
        /// filters always apply; the time range applies only when toolCmbHistTimeVisible is set.
        /// The method does nothing once closing is set.
        /// </summary>
        private void tmrReload_Tick(object sender, EventArgs e)
        {
            tmrReload.Stop();
            if (closing)
                return;
            if (prelaodTo >= dtAlarmsView.DefaultView.Count)
            {
                int count = 0;
                if (toolCmbHistTimeVisible)
                    count = DbAlarmLogView.AppendBySession(dtAlarmsView, 1000, null, session, FilterStart, FilterEnd, AlarmGroupsFilter, AlarmLevelsFilter, GetLastAlarmTimeFromDtAlarmsView(), ValsaRaAlarmLogView.AppendTypes.Latest, OrderBy);
                else
                    count = DbAlarmLogView.AppendBySession(dtAlarmsView, 1000, null, session, null, null, AlarmGroupsFilter, AlarmLevelsFilter, GetLastAlarmTimeFromDtAlarmsView(), ValsaRaAlarmLogView.AppendTypes.Latest, OrderBy);
                // An empty batch means the target cannot be reached. The target is clamped to the
                // last loaded index. If the grid claims more rows than are loaded, a full
                // RefreshData runs and this pass ends; otherwise RowCount shrinks to the loaded
                // count.
                if (count == 0)   // no more alarms found to append
                {
                    prelaodTo = dtAlarmsView.DefaultView.Count - 1;
                    if (dgvData.RowCount > dtAlarmsView.DefaultView.Count)
                    {
                        RefreshData(true, false);
                        return;
                    }
                    else
                        dgvData.RowCount = dtAlarmsView.DefaultView.Count;
                }
                // Repaints only when the visible rows reach into the newly appended block.
                // Example: the first displayed row is 950 with 40 shown, Count is 1000 after
                // appending 50; since 990 > 950, the grid is invalidated.
                if (dgvData.FirstDisplayedScrollingRowIndex < dtAlarmsView.DefaultView.Count &&
                    dgvData.FirstDisplayedScrollingRowIndex + dgvData.DisplayedRowCount(true) > dtAlarmsView.DefaultView.Count - count)
                    dgvData.Invalidate();
                // ProgressBar rejects a Value above Maximum. So a growing Maximum is set before
                // Value, and a shrinking Maximum is set after Value. Value (Count) never exceeds
                // newMaximum, so each step stays in range.
                int newMaximum = Math.Max(prelaodTo + 1, dtAlarmsView.DefaultView.Count);
                if (newMaximum > barLoadState.Maximum)
                {
                    barLoadState.Maximum = newMaximum;
                    barLoadState.Value = dtAlarmsView.DefaultView.Count;
                }
                else
                {
                    barLoadState.Value = dtAlarmsView.DefaultView.Count;
                    barLoadState.Maximum = newMaximum;
                }
                // The load bar stays visible only while the loaded rows still fall short of the
                // target.
                barLoadState.Visible = dtAlarmsView.DefaultView.Count - 1 < prelaodTo;
            }
            // If the target is still not reached, the next batch is scheduled; otherwise the bar
            // is hidden.
            if (prelaodTo >= dtAlarmsView.DefaultView.Count)
                tmrReload.Start();
            else
                barLoadState.Visible = false;
        }

        /// <summary>
        /// One-shot: the timer stops itself and repaints only the owner and causer columns, whose
        /// text and icons come from lookup tables.
        /// </summary>
        private void tmrRefreshOwners_Tick(object sender, EventArgs e)
        {
            tmrRefreshOwners.Stop();
            dgvData.InvalidateColumn(colOwnerID.Index);
            dgvData.InvalidateColumn(colCauser.Index);
        }

        /// <summary>
        /// Saves the grid layout under a key chosen by TreeType. Any other tree type saves nothing.
        /// The width handler below uses the same keys.
        /// </summary>
        private void dgvData_ColumnStateChanged(object sender, DataGridViewColumnStateChangedEventArgs e)
        {
            switch (TreeType)
            {
                case TreeTypes.ModulesTree:
                    MekmUserSettings.UserSettings.SaveDataGridView(dgvData, "ModulesAlarmCenter");
                    break;
                case TreeTypes.UsersTree:
                    MekmUserSettings.UserSettings.SaveDataGridView(dgvData, "UsersAlarmCenter");
                    break;
                case TreeTypes.BatteryTree:
                    MekmUserSettings.UserSettings.SaveDataGridView(dgvData, "BatteryAlarmCenter");
                    break;
                case TreeTypes.SwUsersTree:
                    MekmUserSettings.UserSettings.SaveDataGridView(dgvData, "SwUsersAlarmCenter");
                    break;
            }
        }

        /// <summary>
        /// Column width changes are saved under the same per-TreeType keys as column state changes.
        /// </summary>
        private void dgvData_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            switch (TreeType)
            {
                case TreeTypes.ModulesTree:
                    MekmUserSettings.UserSettings.SaveDataGridView(dgvData, "ModulesAlarmCenter");
                    break;
                case TreeTypes.UsersTree:
                    MekmUserSettings.UserSettings.SaveDataGridView(dgvData, "UsersAlarmCenter");
                    break;
                case TreeTypes.BatteryTree:
                    MekmUserSettings.UserSettings.SaveDataGridView(dgvData, "BatteryAlarmCenter");
                    break;
                case TreeTypes.SwUsersTree:
                    MekmUserSettings.UserSettings.SaveDataGridView(dgvData, "SwUsersAlarmCenter");
                    break;
            }
        }
    }
}
