/*
 * Builds the complete column layout of the two grids dgvMaxData and dgvData in one method,
 * appending each column in turn and keeping a reference to it in a member of the class. The layout
 * depends on state read at call time: the localAdminMode and pretranslating flags,
 * GlobalVersion.LightMode, ServiceMode.Active, the logProhibitions settings, a database
 * configuration value and MekmDatabaseSettings. Database may be null, and every read of it goes
 * through ?. or a null check, so the columns are still created but without lookup tables or image
 * lists from it. The image lists iListLogActions, iListDia and iListDiaHoover are read as they are
 * at the moment of the call. Nothing here clears either grid first, so each call appends another
 * full set of columns.
 */
using System;
using System.Collections.Generic;
using IxleRia.RwDataGridView;

namespace MEKM3
{
    public partial class ctrlModulLog
    {
        /// <summary>
        /// Builds every column of both grids: dgvMaxData gets the per-module summary and dgvData
        /// gets one row per log entry. Columns are added in display order, so a column's position
        /// in the grid is set by where its block sits here. The localAdminMode, pretranslating and
        /// LightMode branches change which columns exist. Code that looks up a column by index can
        /// therefore see a different column depending on mode; lookups by Name are not affected.
        /// </summary>
        private void AddColumns(bool pretranslating)
        {
            // The summary grid's module column is typed by Guid, so the bound ModulID value must
            // be a Guid for the lookup against the Modules table to find a row. When Database is
            // null, the ?. on the ImageList and DataTableExternal lines leaves both null, but the
            // column is still created and added.
            colMaxData_ModulID = new RwDataGridViewImageTextListColumn<Guid>();
            colMaxData_ModulID.Name = "ModulID";
            colMaxData_ModulID.HeaderText = "Modul";
            colMaxData_ModulID.ReadOnly = true;
            colMaxData_ModulID.ImageList = this.Database?.Icons.iListIcons;
            // With Programmatic sort mode, a header click does not make the WinForms grid sort
            // this column by itself. Any sorting of this column has to be started from code
            // through the grid's Sort call.
            colMaxData_ModulID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // The module name and icon are taken from the Modules table and not from the summary
            // row, which only supplies the Guid. The Icon and Name fields named next must exist in
            // that table.
            colMaxData_ModulID.DataTableExternal = this.Database?.dsMekm3.Modules;
            colMaxData_ModulID.DataTableExternal_PropertyName_Icon = "Icon";
            colMaxData_ModulID.DataTableExternal_PropertyName_Text = "Name";
            colMaxData_ModulID.DataTableExternal_PropertyName_IconPrefixFalseValue = "X";
            // The module column uses only the IsValid prefix. Unlike the user column further down,
            // it sets no suffix keys, so module icons come in only two forms.
            colMaxData_ModulID.DataTableExternal_PropertyName_IconPrefixKey = "IsValid";
            // A right padding of 10 pixels keeps the cell content clear of the next column's edge.
            // Every visible summary column except the filler uses the same value, so their spacing
            // matches.
            colMaxData_ModulID.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            // DataPropertyName ties the column to the ModulID field of whatever data source is
            // bound to dgvMaxData. If no field of that name exists, WinForms leaves the column
            // unbound and its cells stay empty.
            colMaxData_ModulID.DataPropertyName = "ModulID";
            // As the first column added, the module column always sits at index 0 of dgvMaxData,
            // in every mode.
            this.dgvMaxData.Columns.Add(colMaxData_ModulID);

            // Only local admins get these Min and Max columns on either side of the oldest and
            // newest log-time columns.
            if (localAdminMode)
            {
                // MinMinLogTime is bound like the other time columns. It exists only in local
                // admin mode, so in that mode it takes index 1 and pushes the oldest-entry column
                // from index 1 to index 2.
                colMaxData_MinMinLogTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
                colMaxData_MinMinLogTime.Name = "MinMinLogTime";
                colMaxData_MinMinLogTime.HeaderText = "Min";
                colMaxData_MinMinLogTime.ReadOnly = true;
                colMaxData_MinMinLogTime.DataPropertyName = "MinMinLogTime";
                // This format gives day, month and four-digit year separated by dots, followed by
                // a 24-hour time with seconds. The format applies only when the cell value can be
                // formatted, such as a DateTime; a value bound as a string is shown unchanged.
                colMaxData_MinMinLogTime.DefaultCellStyle.Format = "dd.MM.yyyy HH:mm:ss";
                colMaxData_MinMinLogTime.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                colMaxData_MinMinLogTime.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
                // AllCells sizes the column to the widest of its header and all cell contents. The
                // width is recomputed as rows change, so the cost grows with the number of rows.
                colMaxData_MinMinLogTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
                this.dgvMaxData.Columns.Add(colMaxData_MinMinLogTime);
            }

            // The oldest-entry column is present in every mode. Its index is 2 in local admin mode
            // and 1 otherwise, which is why code should find it by the name MinLogTime.
            colMaxData_MinLogTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colMaxData_MinLogTime.Name = "MinLogTime";
            // The embedded newline splits the header into two lines when header text wrapping is
            // on.
            colMaxData_MinLogTime.HeaderText = "Datum ältester\nLogbucheintrag";
            colMaxData_MinLogTime.ReadOnly = true;
            colMaxData_MinLogTime.DataPropertyName = "MinLogTime";
            colMaxData_MinLogTime.DefaultCellStyle.Format = "dd.MM.yyyy HH:mm:ss";
            colMaxData_MinLogTime.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            colMaxData_MinLogTime.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            colMaxData_MinLogTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvMaxData.Columns.Add(colMaxData_MinLogTime);

            // The newest-entry column sits at index 3 in local admin mode (after ModulID,
            // MinMinLogTime and MinLogTime) and at index 2 otherwise. It uses the same format,
            // alignment, padding and sizing as the oldest-entry column, so the two line up.
            colMaxData_MaxLogTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colMaxData_MaxLogTime.Name = "MaxLogTime";
            colMaxData_MaxLogTime.HeaderText = "Datum neuester\nLogbucheintrag";
            colMaxData_MaxLogTime.ReadOnly = true;
            colMaxData_MaxLogTime.DataPropertyName = "MaxLogTime";
            colMaxData_MaxLogTime.DefaultCellStyle.Format = "dd.MM.yyyy HH:mm:ss";
            colMaxData_MaxLogTime.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            colMaxData_MaxLogTime.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            colMaxData_MaxLogTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvMaxData.Columns.Add(colMaxData_MaxLogTime);

            if (localAdminMode)
            {
                // MaxMaxLogTime closes the local admin group of time columns. In that mode, the
                // summary grid holds four time columns between the module column and the filler.
                colMaxData_MaxMaxLogTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
                colMaxData_MaxMaxLogTime.Name = "MaxMaxLogTime";
                colMaxData_MaxMaxLogTime.HeaderText = "Max";
                colMaxData_MaxMaxLogTime.ReadOnly = true;
                colMaxData_MaxMaxLogTime.DataPropertyName = "MaxMaxLogTime";
                colMaxData_MaxMaxLogTime.DefaultCellStyle.Format = "dd.MM.yyyy HH:mm:ss";
                colMaxData_MaxMaxLogTime.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                colMaxData_MaxMaxLogTime.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
                colMaxData_MaxMaxLogTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
                this.dgvMaxData.Columns.Add(colMaxData_MaxMaxLogTime);
            }

            // This filler column takes up the remaining width of the summary grid and is not
            // sortable.
            colMaxData_Dummy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            // The filler sits at index 5 in local admin mode (ModulID, MinMinLogTime, MinLogTime,
            // MaxLogTime, MaxMaxLogTime, Dummy) and at index 3 otherwise. It has no
            // DataPropertyName, so its cells never receive data.
            colMaxData_Dummy.Name = "Dummy";
            colMaxData_Dummy.HeaderText = "";
            // Fill mode gives this column whatever width the grid has left after the other
            // columns. The time columns are sized by AllCells, so only the filler grows or shrinks
            // when the grid is resized.
            colMaxData_Dummy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            colMaxData_Dummy.ReadOnly = true;
            colMaxData_Dummy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvMaxData.Columns.Add(colMaxData_Dummy);

            // The module column of the log grid repeats the lookup setup of the summary column. It
            // sets no SortMode and no padding, though, so those keep the defaults of the column
            // type.
            colModulID = new RwDataGridViewImageTextListColumn<Guid>();
            colModulID.Name = "ModulID";
            colModulID.HeaderText = "Modul";
            colModulID.ReadOnly = true;
            colModulID.ImageList = this.Database?.Icons.iListIcons;
            // Both module columns read the same Modules table, so a module shows the same name and
            // icon in the summary and in the log rows.
            colModulID.DataTableExternal = this.Database?.dsMekm3.Modules;
            colModulID.DataTableExternal_PropertyName_Icon = "Icon";
            colModulID.DataTableExternal_PropertyName_Text = "Name";
            colModulID.DataTableExternal_PropertyName_IconPrefixFalseValue = "X";
            colModulID.DataTableExternal_PropertyName_IconPrefixKey = "IsValid";
            colModulID.DataPropertyName = "ModulID";
            // The module column is always at index 0 of dgvData. Later indexes in this grid vary
            // with mode, as the following blocks show.
            this.dgvData.Columns.Add(colModulID);

            // The entry time uses the same date and time format as the summary columns but sets no
            // AutoSizeMode, so its width follows the grid's default sizing.
            colLogTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colLogTime.Name = "LogTime";
            colLogTime.HeaderText = "Zeitpunkt";
            colLogTime.ReadOnly = true;
            colLogTime.DataPropertyName = "LogTime";
            colLogTime.DefaultCellStyle.Format = "dd.MM.yyyy HH:mm:ss";
            colLogTime.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvData.Columns.Add(colLogTime);

            // The CS3Time column stays hidden with an empty header, but it is bound, so each row
            // still holds the CS3Time value in its cells. Code can read it there without it being
            // shown.
            colCS3Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colCS3Time.Name = "CS3Time";
            colCS3Time.HeaderText = "";
            colCS3Time.ReadOnly = true;
            colCS3Time.Visible = false;
            colCS3Time.DataPropertyName = "CS3Time";
            this.dgvData.Columns.Add(colCS3Time);

            // LogRelais is a plain text column; its value is shown as the bound field's own text,
            // with no lookup list or format.
            colLogRelais = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colLogRelais.Name = "LogRelais";
            colLogRelais.HeaderText = "Einlog-Relais";
            // WrapMode False keeps the header on a single line instead of breaking it inside the
            // column's width.
            colLogRelais.HeaderCell.Style.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            colLogRelais.ReadOnly = true;
            colLogRelais.DataPropertyName = "LogRelais";
            this.dgvData.Columns.Add(colLogRelais);

            // In normal mode CrashMode sits at index 4 of dgvData, after ModulID, LogTime, CS3Time
            // and LogRelais. In LightMode it is left out, so every dgvData column after it moves
            // down by one index.
            if (!GlobalVersion.LightMode)
            {
                colCrashMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
                colCrashMode.Name = "CrashMode";
                colCrashMode.HeaderText = "Blitzlampe und Crash-Relais";
                colCrashMode.HeaderCell.Style.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                colCrashMode.ReadOnly = true;
                colCrashMode.DataPropertyName = "CrashMode";
                this.dgvData.Columns.Add(colCrashMode);
            }

            // AlarmState is at index 5 in normal mode and 4 in LightMode, because of the CrashMode
            // column before it.
            colAlarmState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colAlarmState.Name = "AlarmState";
            colAlarmState.HeaderText = "Alarmstatus/Werkstattmodus";
            colAlarmState.HeaderCell.Style.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            colAlarmState.ReadOnly = true;
            colAlarmState.DataPropertyName = "AlarmState";
            this.dgvData.Columns.Add(colAlarmState);

            // The action column is typed by int, so the bound LogAction value is looked up by
            // integer code. Every list entry below is keyed by an int code, whether it comes from
            // LogActions, from LogActionsSubActions or from a raw number.
            colLogAction = new RwDataGridViewImageTextListColumn<int>();
            colLogAction.Name = "LogAction";
            colLogAction.HeaderText = "Aktion";
            colLogAction.ReadOnly = true;
            // The icon keys registered below name images in iListLogActions, which is read at this
            // point. The column holds a reference to that list from here on.
            colLogAction.ImageList = this.iListLogActions;
            colLogAction.DataPropertyName = "LogAction";
            // Codes 254 and 252 are added as raw numbers rather than LogActions members. They
            // stand for a row shown as locked and a row hidden for data protection. Their icon
            // keys are GUID strings, not numeric strings, so the image list has to hold keys of
            // both kinds.
            colLogAction.DataListInternalAdd(254,
                                                                                                                                MekmTranslator.CommonTranslations.DisplayLocked,
                                                                                                                                MekmGuids.GuidLockedIcon.ToString());
            // Like code 254, this entry takes its text from a shared translation rather than from
            // GetActionName. Its label therefore matches the data-protection entries of the user
            // and personnel-number columns further down.
            colLogAction.DataListInternalAdd(252,
                                                                                                                                MekmTranslator.CommonTranslations.Dataprotection,
                                                                                                                                MekmGuids.GuidDataprotectionIcon.ToString());
            // From here on, each action's icon key is the decimal string of its own code, such as
            // code 70 giving key "70". iListLogActions needs an image under that key for the icon
            // to show.
            colLogAction.DataListInternalAdd((int)LogActions.OnKey_0, GetActionName(LogActions.OnKey_0), ((int)LogActions.OnKey_0).ToString());
            // OnKey_1's own key is the one the next two sub-actions reuse. One image under this
            // key therefore serves three codes.
            colLogAction.DataListInternalAdd((int)LogActions.OnKey_1, GetActionName(LogActions.OnKey_1), ((int)LogActions.OnKey_1).ToString());
            // LogActionsSubActions values are cast to int and share one key space with LogActions
            // in this list. A sub-action and a main action need different values to keep separate
            // entries.
            colLogAction.DataListInternalAdd((int)LogActionsSubActions.OnKey_2_999, GetActionName(LogActionsSubActions.OnKey_2_999), ((int)LogActionsSubActions.OnKey_2_999).ToString());
            // This entry and the next reuse the OnKey_1 key as their icon key, not their own code.
            // All three OnKey_1 variants therefore share one icon, while each keeps its own
            // display text.
            colLogAction.DataListInternalAdd((int)LogActionsSubActions.OnKey_3_999, GetActionName(LogActionsSubActions.OnKey_3_999), ((int)LogActions.OnKey_1).ToString());
            colLogAction.DataListInternalAdd((int)LogActionsSubActions.OnKey_4_999, GetActionName(LogActionsSubActions.OnKey_4_999), ((int)LogActions.OnKey_1).ToString());
            // Each entry from here on pairs a code with the text from GetActionName for that same
            // code. An entry's label can therefore be changed there without touching this list.
            colLogAction.DataListInternalAdd((int)LogActions.OffKey_general_0, GetActionName(LogActions.OffKey_general_0), ((int)LogActions.OffKey_general_0).ToString());
            // A user reset is a sub-action of the off-key action. It gets its own key from its own
            // value, so unlike the OnKey_3 and OnKey_4 entries it has its own icon.
            colLogAction.DataListInternalAdd((int)LogActionsSubActions.OffKey_user_reset_0, GetActionName(LogActionsSubActions.OffKey_user_reset_0), ((int)LogActionsSubActions.OffKey_user_reset_0).ToString());
            // The list is keyed by code, as the ContainsKey check further down shows. The order of
            // these calls only sets the order in which entries are added, so the alarm codes need
            // not appear in numeric order.
            colLogAction.DataListInternalAdd((int)LogActions.AlarmRingwaiting_general_4, GetActionName(LogActions.AlarmRingwaiting_general_4), ((int)LogActions.AlarmRingwaiting_general_4).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.AlarmPulsestart_general_8, GetActionName(LogActions.AlarmPulsestart_general_8), ((int)LogActions.AlarmPulsestart_general_8).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.AlarmPulsepause_general_6, GetActionName(LogActions.AlarmPulsepause_general_6), ((int)LogActions.AlarmPulsepause_general_6).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.AlarmPulseend_general_7, GetActionName(LogActions.AlarmPulseend_general_7), ((int)LogActions.AlarmPulseend_general_7).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.AlarmSilence_general_9, GetActionName(LogActions.AlarmSilence_general_9), ((int)LogActions.AlarmSilence_general_9).ToString());
            // The WA entries follow the same pattern as all the others: the code becomes the icon
            // key in decimal form, so a code of 20 needs an image keyed "20".
            colLogAction.DataListInternalAdd((int)LogActions.WA_Enter_eek_10, GetActionName(LogActions.WA_Enter_eek_10), ((int)LogActions.WA_Enter_eek_10).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.WA_Express_eek_20, GetActionName(LogActions.WA_Express_eek_20), ((int)LogActions.WA_Express_eek_20).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.WA_Int1_eek_25, GetActionName(LogActions.WA_Int1_eek_25), ((int)LogActions.WA_Int1_eek_25).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.WA_Int10_eek_24, GetActionName(LogActions.WA_Int10_eek_24), ((int)LogActions.WA_Int10_eek_24).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.WA_OnlyCrash_eek_29, GetActionName(LogActions.WA_OnlyCrash_eek_29), ((int)LogActions.WA_OnlyCrash_eek_29).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.WA_Leave_eek_21, GetActionName(LogActions.WA_Leave_eek_21), ((int)LogActions.WA_Leave_eek_21).ToString());
            // Several WA names share a stem, such as WA_Int1 and WA_OnlyCrash. Each one still
            // registers its own code with its own text and icon key, so none of them falls back to
            // a shared entry.
            colLogAction.DataListInternalAdd((int)LogActions.WA_Int1_eek_26, GetActionName(LogActions.WA_Int1_eek_26), ((int)LogActions.WA_Int1_eek_26).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.WA_Int10_eek_22, GetActionName(LogActions.WA_Int10_eek_22), ((int)LogActions.WA_Int10_eek_22).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.WA_OnlyCrash_eek_27, GetActionName(LogActions.WA_OnlyCrash_eek_27), ((int)LogActions.WA_OnlyCrash_eek_27).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.WA_Soon_eek_23, GetActionName(LogActions.WA_Soon_eek_23), ((int)LogActions.WA_Soon_eek_23).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.WA_OnlyCrash_eek_28, GetActionName(LogActions.WA_OnlyCrash_eek_28), ((int)LogActions.WA_OnlyCrash_eek_28).ToString());
            // ResetUserRelease is registered directly, so it gets its own icon key and text rather
            // than sharing those of the user reset sub-action registered earlier.
            colLogAction.DataListInternalAdd((int)LogActions.ResetUserRelease_user_15, GetActionName(LogActions.ResetUserRelease_user_15), ((int)LogActions.ResetUserRelease_user_15).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.AlarmDelayed_subscriber_41, GetActionName(LogActions.AlarmDelayed_subscriber_41), ((int)LogActions.AlarmDelayed_subscriber_41).ToString());
            // The SB_PC entries are registered one by one with their own text and key, like every
            // other direct entry.
            colLogAction.DataListInternalAdd((int)LogActions.SB_PC_Request_pc_139, GetActionName(LogActions.SB_PC_Request_pc_139), ((int)LogActions.SB_PC_Request_pc_139).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.SB_PC_Feedback_pc_140, GetActionName(LogActions.SB_PC_Feedback_pc_140), ((int)LogActions.SB_PC_Feedback_pc_140).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.SB_PC_Reject_pc_141, GetActionName(LogActions.SB_PC_Reject_pc_141), ((int)LogActions.SB_PC_Reject_pc_141).ToString());
            // The mobile entries each carry their own icon key, so a confirm and a reconfirm can
            // show different images if iListLogActions holds them.
            colLogAction.DataListInternalAdd((int)LogActions.SB_Mobil_Cancel_mobile_145, GetActionName(LogActions.SB_Mobil_Cancel_mobile_145), ((int)LogActions.SB_Mobil_Cancel_mobile_145).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.SB_Mobil_Confirm_mobile_146, GetActionName(LogActions.SB_Mobil_Confirm_mobile_146), ((int)LogActions.SB_Mobil_Confirm_mobile_146).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.SB_Mobil_Reconfirm_mobile_147, GetActionName(LogActions.SB_Mobil_Reconfirm_mobile_147), ((int)LogActions.SB_Mobil_Reconfirm_mobile_147).ToString());
            // The SB_Trans815 group follows the same rule. Each code's icon key is that code's
            // number as a string.
            colLogAction.DataListInternalAdd((int)LogActions.SB_Trans815_Requestmdx_11, GetActionName(LogActions.SB_Trans815_Requestmdx_11), ((int)LogActions.SB_Trans815_Requestmdx_11).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.SB_Trans815_Releasemdx_12, GetActionName(LogActions.SB_Trans815_Releasemdx_12), ((int)LogActions.SB_Trans815_Releasemdx_12).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.SB_Trans815_Rejectmdx_13, GetActionName(LogActions.SB_Trans815_Rejectmdx_13), ((int)LogActions.SB_Trans815_Rejectmdx_13).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.SB_Trans815_Cancelmdx_14, GetActionName(LogActions.SB_Trans815_Cancelmdx_14), ((int)LogActions.SB_Trans815_Cancelmdx_14).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.SB_DxLanding_customer_40, GetActionName(LogActions.SB_DxLanding_customer_40), ((int)LogActions.SB_DxLanding_customer_40).ToString());
            // Key authorisation results get their own icon keys, so an ok and a failed result can
            // be told apart by icon, as long as both images exist in iListLogActions.
            colLogAction.DataListInternalAdd((int)LogActions.UB_KeyAuth_ok_70, GetActionName(LogActions.UB_KeyAuth_ok_70), ((int)LogActions.UB_KeyAuth_ok_70).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.UB_KeyAuth_failed_71, GetActionName(LogActions.UB_KeyAuth_failed_71), ((int)LogActions.UB_KeyAuth_failed_71).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.UB_EnterEvalMode_72, GetActionName(LogActions.UB_EnterEvalMode_72), ((int)LogActions.UB_EnterEvalMode_72).ToString());
            // This code is registered directly here. Because of that, the enum loop further down
            // finds it already in DataListInternal and does not register it again.
            colLogAction.DataListInternalAdd((int)LogActions.UB_NeedEvalMode_253, GetActionName(LogActions.UB_NeedEvalMode_253), ((int)LogActions.UB_NeedEvalMode_253).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.UB_NoEvalModeAvailable_132, GetActionName(LogActions.UB_NoEvalModeAvailable_132), ((int)LogActions.UB_NoEvalModeAvailable_132).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.UB_KeyAuth_AuthorizeBoth_73, GetActionName(LogActions.UB_KeyAuth_AuthorizeBoth_73), ((int)LogActions.UB_KeyAuth_AuthorizeBoth_73).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.UB_KeyAuth_AuthorizeMinus_74, GetActionName(LogActions.UB_KeyAuth_AuthorizeMinus_74), ((int)LogActions.UB_KeyAuth_AuthorizeMinus_74).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.UB_KeyAuth_AuthorizePlus_75, GetActionName(LogActions.UB_KeyAuth_AuthorizePlus_75), ((int)LogActions.UB_KeyAuth_AuthorizePlus_75).ToString());
            // UB_ResetRelais sits between the authorisation entries, but its place in the list has
            // no effect, because entries are found by code.
            colLogAction.DataListInternalAdd((int)LogActions.UB_ResetRelais_user_42, GetActionName(LogActions.UB_ResetRelais_user_42), ((int)LogActions.UB_ResetRelais_user_42).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.UB_KeyAuth_AuthorizeBothEvalMode_76, GetActionName(LogActions.UB_KeyAuth_AuthorizeBothEvalMode_76), ((int)LogActions.UB_KeyAuth_AuthorizeBothEvalMode_76).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.UB_KeyAuth_AuthorizeMinusEvalMode_77, GetActionName(LogActions.UB_KeyAuth_AuthorizeMinusEvalMode_77), ((int)LogActions.UB_KeyAuth_AuthorizeMinusEvalMode_77).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.UB_KeyAuth_AuthorizePlusEvalMode_133, GetActionName(LogActions.UB_KeyAuth_AuthorizePlusEvalMode_133), ((int)LogActions.UB_KeyAuth_AuthorizePlusEvalMode_133).ToString());
            // The UB_TransEnter entries differ in the source of a release or a lock. Each one has
            // its own text from GetActionName.
            colLogAction.DataListInternalAdd((int)LogActions.UB_TransEnter_freigeschaltetdurch0815mdx_78, GetActionName(LogActions.UB_TransEnter_freigeschaltetdurch0815mdx_78), ((int)LogActions.UB_TransEnter_freigeschaltetdurch0815mdx_78).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.UB_TransEnter_freigeschaltetdurch115dx_79, GetActionName(LogActions.UB_TransEnter_freigeschaltetdurch115dx_79), ((int)LogActions.UB_TransEnter_freigeschaltetdurch115dx_79).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.UB_TransEnter_freigeschaltetdurchmekmpc_3, GetActionName(LogActions.UB_TransEnter_freigeschaltetdurchmekmpc_3), ((int)LogActions.UB_TransEnter_freigeschaltetdurchmekmpc_3).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.UB_TransEnter_gesperrt_5, GetActionName(LogActions.UB_TransEnter_gesperrt_5), ((int)LogActions.UB_TransEnter_gesperrt_5).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.UB_TransEnter_App_144, GetActionName(LogActions.UB_TransEnter_App_144), ((int)LogActions.UB_TransEnter_App_144).ToString());
            // The two hardware flow entries are registered next to each other, but each one keeps
            // its own code and key.
            colLogAction.DataListInternalAdd((int)LogActions.UB_Hardware_Flow_17, GetActionName(LogActions.UB_Hardware_Flow_17), ((int)LogActions.UB_Hardware_Flow_17).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.UB_Hardware_NoFlow_43, GetActionName(LogActions.UB_Hardware_NoFlow_43), ((int)LogActions.UB_Hardware_NoFlow_43).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.UB_Remoteattack_wrongkey_18, GetActionName(LogActions.UB_Remoteattack_wrongkey_18), ((int)LogActions.UB_Remoteattack_wrongkey_18).ToString());
            // The power-lost entry is added directly here. Whatever its value, the ContainsKey
            // check in the later loop stops the loop from adding it a second time.
            colLogAction.DataListInternalAdd((int)LogActions.PowerLostOff_general_255, GetActionName(LogActions.PowerLostOff_general_255), ((int)LogActions.PowerLostOff_general_255).ToString());
            // The GPRS detach entries follow the same code-to-key pattern as the actions above.
            colLogAction.DataListInternalAdd((int)LogActions.GPRS_detachtimeout_80, GetActionName(LogActions.GPRS_detachtimeout_80), ((int)LogActions.GPRS_detachtimeout_80).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.GPRS_detachtimeout_ok_81, GetActionName(LogActions.GPRS_detachtimeout_ok_81), ((int)LogActions.GPRS_detachtimeout_ok_81).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.GPRS_detachtimeout_failed_82, GetActionName(LogActions.GPRS_detachtimeout_failed_82), ((int)LogActions.GPRS_detachtimeout_failed_82).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.GPRS_detach_manual_83, GetActionName(LogActions.GPRS_detach_manual_83), ((int)LogActions.GPRS_detach_manual_83).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.GPRS_detach_fromon_84, GetActionName(LogActions.GPRS_detach_fromon_84), ((int)LogActions.GPRS_detach_fromon_84).ToString());
            // Each GPRS event gets its own entry, text and key, so iListLogActions needs one image
            // per event code for each of them to show an icon. No two events share a key here.
            colLogAction.DataListInternalAdd((int)LogActions.GPRS_event_85, GetActionName(LogActions.GPRS_event_85), ((int)LogActions.GPRS_event_85).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.GPRS_event_86, GetActionName(LogActions.GPRS_event_86), ((int)LogActions.GPRS_event_86).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.GPRS_event_87, GetActionName(LogActions.GPRS_event_87), ((int)LogActions.GPRS_event_87).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.GPRS_event_88, GetActionName(LogActions.GPRS_event_88), ((int)LogActions.GPRS_event_88).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.GPRS_event_89, GetActionName(LogActions.GPRS_event_89), ((int)LogActions.GPRS_event_89).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.GPRS_event_90, GetActionName(LogActions.GPRS_event_90), ((int)LogActions.GPRS_event_90).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.GPRS_event_91, GetActionName(LogActions.GPRS_event_91), ((int)LogActions.GPRS_event_91).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.GPRS_event_92, GetActionName(LogActions.GPRS_event_92), ((int)LogActions.GPRS_event_92).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.GPRS_event_93, GetActionName(LogActions.GPRS_event_93), ((int)LogActions.GPRS_event_93).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.GPRS_event_94, GetActionName(LogActions.GPRS_event_94), ((int)LogActions.GPRS_event_94).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.GPRS_event_95, GetActionName(LogActions.GPRS_event_95), ((int)LogActions.GPRS_event_95).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.GPRS_event_96, GetActionName(LogActions.GPRS_event_96), ((int)LogActions.GPRS_event_96).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.GPRS_event_97, GetActionName(LogActions.GPRS_event_97), ((int)LogActions.GPRS_event_97).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.GPRS_event_98, GetActionName(LogActions.GPRS_event_98), ((int)LogActions.GPRS_event_98).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.GPRS_event_99, GetActionName(LogActions.GPRS_event_99), ((int)LogActions.GPRS_event_99).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.GPRS_event_100, GetActionName(LogActions.GPRS_event_100), ((int)LogActions.GPRS_event_100).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.GPRS_event_101, GetActionName(LogActions.GPRS_event_101), ((int)LogActions.GPRS_event_101).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.GPRS_event_102, GetActionName(LogActions.GPRS_event_102), ((int)LogActions.GPRS_event_102).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.GPRS_event_103, GetActionName(LogActions.GPRS_event_103), ((int)LogActions.GPRS_event_103).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.GPRS_event_104, GetActionName(LogActions.GPRS_event_104), ((int)LogActions.GPRS_event_104).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.GPRS_event_105, GetActionName(LogActions.GPRS_event_105), ((int)LogActions.GPRS_event_105).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.GPRS_event_106, GetActionName(LogActions.GPRS_event_106), ((int)LogActions.GPRS_event_106).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.GPRS_event_107, GetActionName(LogActions.GPRS_event_107), ((int)LogActions.GPRS_event_107).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.GPRS_event_108, GetActionName(LogActions.GPRS_event_108), ((int)LogActions.GPRS_event_108).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.GPRS_event_109, GetActionName(LogActions.GPRS_event_109), ((int)LogActions.GPRS_event_109).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.GPRS_event_110, GetActionName(LogActions.GPRS_event_110), ((int)LogActions.GPRS_event_110).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.GPRS_event_111, GetActionName(LogActions.GPRS_event_111), ((int)LogActions.GPRS_event_111).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.GPRS_event_112, GetActionName(LogActions.GPRS_event_112), ((int)LogActions.GPRS_event_112).ToString());
            // The PDP attach success entry is placed among the numbered events. Placement has no
            // effect on lookup, which is by code.
            colLogAction.DataListInternalAdd((int)LogActions.GPRS_attachpdp_ok_134, GetActionName(LogActions.GPRS_attachpdp_ok_134), ((int)LogActions.GPRS_attachpdp_ok_134).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.GPRS_event_113, GetActionName(LogActions.GPRS_event_113), ((int)LogActions.GPRS_event_113).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.GPRS_event_114, GetActionName(LogActions.GPRS_event_114), ((int)LogActions.GPRS_event_114).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.GPRS_event_115, GetActionName(LogActions.GPRS_event_115), ((int)LogActions.GPRS_event_115).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.GPRS_event_116, GetActionName(LogActions.GPRS_event_116), ((int)LogActions.GPRS_event_116).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.GPRS_event_117, GetActionName(LogActions.GPRS_event_117), ((int)LogActions.GPRS_event_117).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.GPRS_event_118, GetActionName(LogActions.GPRS_event_118), ((int)LogActions.GPRS_event_118).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.GPRS_event_119, GetActionName(LogActions.GPRS_event_119), ((int)LogActions.GPRS_event_119).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.GPRS_event_120, GetActionName(LogActions.GPRS_event_120), ((int)LogActions.GPRS_event_120).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.GPRS_event_121, GetActionName(LogActions.GPRS_event_121), ((int)LogActions.GPRS_event_121).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.GPRS_event_122, GetActionName(LogActions.GPRS_event_122), ((int)LogActions.GPRS_event_122).ToString());
            // The PDP attach failure entry sits among the numbered events like the success entry,
            // and is found by its own code.
            colLogAction.DataListInternalAdd((int)LogActions.GPRS_attachpdp_failed_135, GetActionName(LogActions.GPRS_attachpdp_failed_135), ((int)LogActions.GPRS_attachpdp_failed_135).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.GPRS_event_123, GetActionName(LogActions.GPRS_event_123), ((int)LogActions.GPRS_event_123).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.GPRS_event_124, GetActionName(LogActions.GPRS_event_124), ((int)LogActions.GPRS_event_124).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.GPRS_event_125, GetActionName(LogActions.GPRS_event_125), ((int)LogActions.GPRS_event_125).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.GPRS_event_126, GetActionName(LogActions.GPRS_event_126), ((int)LogActions.GPRS_event_126).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.GPRS_event_127, GetActionName(LogActions.GPRS_event_127), ((int)LogActions.GPRS_event_127).ToString());
            // The startup and manual attach entries each register their own code as their key,
            // like the events around them.
            colLogAction.DataListInternalAdd((int)LogActions.GPRS_attach_startup_136, GetActionName(LogActions.GPRS_attach_startup_136), ((int)LogActions.GPRS_attach_startup_136).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.GPRS_attach_manual_137, GetActionName(LogActions.GPRS_attach_manual_137), ((int)LogActions.GPRS_attach_manual_137).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.GPRS_event_138, GetActionName(LogActions.GPRS_event_138), ((int)LogActions.GPRS_event_138).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.GPRS_event_142, GetActionName(LogActions.GPRS_event_142), ((int)LogActions.GPRS_event_142).ToString());
            // The signal state entries end the GPRS block. Each one is looked up by its own code
            // like the rest.
            colLogAction.DataListInternalAdd((int)LogActions.GPRS_signal_restored_128, GetActionName(LogActions.GPRS_signal_restored_128), ((int)LogActions.GPRS_signal_restored_128).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.GPRS_signal_noservice_129, GetActionName(LogActions.GPRS_signal_noservice_129), ((int)LogActions.GPRS_signal_noservice_129).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.GPRS_signal_lost_130, GetActionName(LogActions.GPRS_signal_lost_130), ((int)LogActions.GPRS_signal_lost_130).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.GPRS_signal_low_131, GetActionName(LogActions.GPRS_signal_low_131), ((int)LogActions.GPRS_signal_low_131).ToString());
            // These power-module off entries use the direct three-argument call, while the other
            // PMOff codes below go through AddColLogActionDataListInternalAdd. Both routes end up
            // as entries in the same list.
            colLogAction.DataListInternalAdd((int)LogActions.PMOff_0815_157, GetActionName(LogActions.PMOff_0815_157), ((int)LogActions.PMOff_0815_157).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.PMOff_vibcrash_156, GetActionName(LogActions.PMOff_vibcrash_156), ((int)LogActions.PMOff_vibcrash_156).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.PMOff_dopcrash_158, GetActionName(LogActions.PMOff_dopcrash_158), ((int)LogActions.PMOff_dopcrash_158).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.PMOff_micro_159, GetActionName(LogActions.PMOff_micro_159), ((int)LogActions.PMOff_micro_159).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.PMOff_PMCommand_160, GetActionName(LogActions.PMOff_PMCommand_160), ((int)LogActions.PMOff_PMCommand_160).ToString());
            colLogAction.DataListInternalAdd((int)LogActions.PMOff_Reset_161, GetActionName(LogActions.PMOff_Reset_161), ((int)LogActions.PMOff_Reset_161).ToString());
            // PMOn_Reset is the only power-module on entry registered here. Any other enum member
            // below 0x100 not yet in the list is picked up by the loop that follows.
            colLogAction.DataListInternalAdd((int)LogActions.PMOn_Reset_162, GetActionName(LogActions.PMOn_Reset_162), ((int)LogActions.PMOn_Reset_162).ToString());
            // The remaining power-module codes are registered through
            // AddColLogActionDataListInternalAdd instead of the direct three-argument call used
            // above.
            AddColLogActionDataListInternalAdd(LogActions.PMOff_Doozer_149);
            AddColLogActionDataListInternalAdd(LogActions.PMOff_Dop_150);
            AddColLogActionDataListInternalAdd(LogActions.PMOff_Faultvalue_151);
            AddColLogActionDataListInternalAdd(LogActions.PMOff_Fuse_152);
            AddColLogActionDataListInternalAdd(LogActions.PMOff_Main_153);
            AddColLogActionDataListInternalAdd(LogActions.PMOff_Obd_154);
            // AddColLogActionDataListInternalAdd is called once per value, as in the loop below.
            // These values are therefore registered before the loop runs, and the loop's
            // ContainsKey check skips them.
            AddColLogActionDataListInternalAdd(LogActions.PMOff_Sensor_155);
            // The device's own entries (codes up to 0xFF, such as PowerOn) the same way; 254 and
            // 252 keep their entries above.
            foreach (LogActions logAction in Enum.GetValues(typeof(LogActions)))
                if ((int)logAction < 0x100 && !colLogAction.DataListInternal.ContainsKey((int)logAction))
                    AddColLogActionDataListInternalAdd(logAction);
            // The handler is attached before the column joins the grid, so it is in place for the
            // first paint. It can override the icon and text taken from the lookup list for each
            // cell.
            colLogAction.GetCellIconAndText += colLogAction_GetIconAndText;
            // The action column sits at index 6 of dgvData in normal mode and 5 in LightMode. All
            // of its list entries and its handler are set up before it is added.
            this.dgvData.Columns.Add(colLogAction);

            // Duration has no Format, so its value is shown as the default text of the bound
            // value's type. Only the alignment is set.
            colDuration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colDuration.Name = "Duration";
            colDuration.HeaderText = "Dauer";
            colDuration.ReadOnly = true;
            colDuration.DataPropertyName = "Duration";
            colDuration.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvData.Columns.Add(colDuration);

            // DurationEff is configured like Duration, with the same right alignment and no
            // format, bound to its own field.
            colDurationEff = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colDurationEff.Name = "DurationEff";
            colDurationEff.HeaderText = "Nutzung";
            colDurationEff.ReadOnly = true;
            colDurationEff.DataPropertyName = "DurationEff";
            colDurationEff.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvData.Columns.Add(colDurationEff);

            // In LightMode this column is still added, only hidden with an empty header. Because
            // it is never left out, the columns after it keep the same order in both modes.
            colCrashSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            // The name CrashSize is used in both modes. Only the header text and visibility
            // change, not the name or the binding.
            colCrashSize.Name = "CrashSize";
            if (GlobalVersion.LightMode)
            {
                colCrashSize.HeaderText = "";
                colCrashSize.Visible = false;
            }
            else
            {
                colCrashSize.HeaderText = "Crash-Stärke";
                colCrashSize.Visible = true;
            }
            // Both branches leave the column read-only and bound to the same field, so in
            // LightMode the row still holds the value even though it is not shown.
            colCrashSize.ReadOnly = true;
            // Crash-Stärke is bound to CS3ValueQV and Mikrofon-Pegel to CS3Value. The column names
            // and the bound fields do not match one-to-one, so check DataPropertyName rather than
            // Name when changing either column.
            colCrashSize.DataPropertyName = "CS3ValueQV";
            colCrashSize.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvData.Columns.Add(colCrashSize);

            // MicSize mirrors CrashSize: in LightMode it is hidden with an empty header but still
            // added and bound.
            colMicSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colMicSize.Name = "MicSize";
            if (GlobalVersion.LightMode)
            {
                colMicSize.HeaderText = "";
                colMicSize.Visible = false;
            }
            else
            {
                colMicSize.HeaderText = "Mikrofon-Pegel";
                colMicSize.Visible = true;
            }
            colMicSize.ReadOnly = true;
            // MicSize is bound to CS3Value, while CrashSize is bound to CS3ValueQV; the two
            // columns read different fields.
            colMicSize.DataPropertyName = "CS3Value";
            colMicSize.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvData.Columns.Add(colMicSize);

            // These hidden columns carry CS3Sensor and CS3Mikro in the grid's columns without
            // showing them.
            colCrashLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            // CrashLevel reads CS3Sensor and MicLevel reads CS3Mikro, so here too the column names
            // do not match the bound field names.
            colCrashLevel.Name = "CrashLevel";
            colCrashLevel.HeaderText = "";
            colCrashLevel.Visible = false;
            colCrashLevel.ReadOnly = true;
            colCrashLevel.DataPropertyName = "CS3Sensor";
            this.dgvData.Columns.Add(colCrashLevel);

            // MicLevel is hidden in every mode, with an empty header, in the same way as
            // CrashLevel.
            colMicLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colMicLevel.Name = "MicLevel";
            colMicLevel.HeaderText = "";
            colMicLevel.Visible = false;
            colMicLevel.ReadOnly = true;
            colMicLevel.DataPropertyName = "CS3Mikro";
            this.dgvData.Columns.Add(colMicLevel);

            // Unlike the crash and mic columns, Position is left out entirely in LightMode, not
            // just hidden. In LightMode the grid has one column fewer from this point on.
            if (!GlobalVersion.LightMode)
            {
                // When this column is added it still starts hidden, yet it has a non-empty header,
                // unlike the other hidden columns. In LightMode colPosition is not assigned here.
                colPosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
                // This Name has a "col" prefix, unlike every other column, so lookups by name must
                // use "colPosition".
                colPosition.Name = "colPosition";
                colPosition.HeaderText = "Position";
                colPosition.Visible = false;
                colPosition.ReadOnly = true;
                colPosition.DataPropertyName = "Position";
                this.dgvData.Columns.Add(colPosition);
            }

            // Consistent, CorrectionMode and ModulGroup are always added, hidden and bound, so
            // their values ride along with each row in every mode.
            colConsistent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colConsistent.Name = "Consistent";
            colConsistent.HeaderText = "";
            colConsistent.ReadOnly = true;
            colConsistent.Visible = false;
            colConsistent.DataPropertyName = "Consistent";
            this.dgvData.Columns.Add(colConsistent);

            // CorrectionMode is configured like Consistent: hidden, read-only, empty header, bound
            // to its own field.
            colCorrectionMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colCorrectionMode.Name = "CorrectionMode";
            colCorrectionMode.HeaderText = "";
            colCorrectionMode.ReadOnly = true;
            colCorrectionMode.Visible = false;
            colCorrectionMode.DataPropertyName = "CorrectionMode";
            this.dgvData.Columns.Add(colCorrectionMode);

            // ModulGroup is the last of the three hidden data columns before the user column.
            colModulGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colModulGroup.Name = "ModulGroup";
            colModulGroup.HeaderText = "";
            colModulGroup.ReadOnly = true;
            colModulGroup.Visible = false;
            colModulGroup.DataPropertyName = "ModulGroup";
            this.dgvData.Columns.Add(colModulGroup);

            // The user column is typed by Guid; the bound UserID is looked up first among the
            // fixed entries added below, and the user table is set as DataTableExternal
            // afterwards.
            colUserID = new RwDataGridViewImageTextListColumn<Guid>();
            colUserID.Name = "UserID";
            colUserID.HeaderText = "Benutzer";
            colUserID.ReadOnly = true;
            colUserID.ImageList = this.Database?.Icons.iListIcons;
            // Guid.Empty maps to empty text and no icon, so a row without a user shows a blank
            // cell. The fixed system identities below are listed before any user table is
            // consulted.
            colUserID.DataListInternalAdd(Guid.Empty, "", "");
            // The PC identity's text is the fixed literal MEKM, not a translated string, while its
            // icon comes from its own icon GUID.
            colUserID.DataListInternalAdd(MekmGuids.GuidPc, "MEKM", MekmGuids.GuidPcIcon.ToString());
            // This entry's text comes from Translate with a key and a fallback text, not from
            // CommonTranslations like most of the neighbouring entries.
            colUserID.DataListInternalAdd(MekmGuids.GuidPcMaster, Translate("ResetCrashBySoftware", "Freischalten über MEKM"), MekmGuids.GuidPcMasterIcon.ToString());
            colUserID.DataListInternalAdd(MekmGuids.Guid0815Transponder, MekmTranslator.CommonTranslations.MekmMonteur0815, MekmGuids.Guid0815TransponderIcon.ToString());
            colUserID.DataListInternalAdd(MekmGuids.Guid115Transponder, MekmTranslator.CommonTranslations.Transponder115, MekmGuids.Guid115TransponderIcon.ToString());
            colUserID.DataListInternalAdd(MekmGuids.GuidAppMaster, MekmTranslator.CommonTranslations.ResetCrashByEventDokuApp, MekmGuids.GuidAppMasterIcon.ToString());
            colUserID.DataListInternalAdd(MekmGuids.GuidSeatContact, Translate("SeatContact", "Anwesenheitserkennung"), MekmGuids.GuidSeatContactIcon.ToString());
            // The locked and data-protection entries use the icon GUIDs themselves as keys, not
            // separate identity GUIDs.
            colUserID.DataListInternalAdd(MekmGuids.GuidLockedIcon, MekmTranslator.CommonTranslations.DisplayLocked, MekmGuids.GuidLockedIcon.ToString());
            colUserID.DataListInternalAdd(MekmGuids.GuidDataprotectionIcon, MekmTranslator.CommonTranslations.Dataprotection, MekmGuids.GuidDataprotectionIcon.ToString());
            // Users supplies the lookup rows for any UserID not among the fixed entries. With
            // Database null, this is null.
            colUserID.DataTableExternal = this.Database?.dsMekm3.Users;
            // These defaults are the icon and text used when a user value is not shown, with
            // Dataprotection as the text.
            colUserID.DataTableExternal_XIconDefault = MekmGuids.GuidUserAnonymIcon.ToString();
            // The default icon is the anonymous-user icon and the default text is the
            // Dataprotection translation, the same text used for the data-protection entry above.
            colUserID.DataTableExternal_XDefault = MekmTranslator.CommonTranslations.Dataprotection;
            // Service mode takes precedence over the configured HideUserID setting. Otherwise
            // neverhide shows the value, always0000 shows only the ID, and any other value hides it
            // (AllowNothing), including values not named in the enum.
            if (ServiceMode.Active)
                colUserID.LogProhibition = IxleRia.RwDataGridView.XViewTypes.ServiceMode;
            else switch ((ValsaRa.LogProhibitionTypes)logProhibitions.HideUserID)
                {
                    case ValsaRa.LogProhibitionTypes.neverhide:
                        colUserID.LogProhibition = IxleRia.RwDataGridView.XViewTypes.AllowAll;
                        break;
                    case ValsaRa.LogProhibitionTypes.always0000:
                        colUserID.LogProhibition = IxleRia.RwDataGridView.XViewTypes.AllowIDOnly;
                        break;
                    default:
                        colUserID.LogProhibition = IxleRia.RwDataGridView.XViewTypes.AllowNothing;
                        break;
                }
            // User lookups go through the X-prefixed fields. The icon key is built from XIcon plus
            // one prefix and two suffixes: a prefix of "X" when IsValid is false, "M" when
            // IsMaster is true, and "W" when IsGarage is true. For example, a valid master garage
            // user with icon "U" resolves to "UMW". iListIcons needs an image for each combination
            // that can occur.
            colUserID.DataTableExternal_PropertyName_Icon = "XIcon";
            colUserID.DataTableExternal_PropertyName_Text = "XName";
            colUserID.DataTableExternal_PropertyName_IconPrefixFalseValue = "X";
            colUserID.DataTableExternal_PropertyName_IconPrefixKey = "IsValid";
            colUserID.DataTableExternal_PropertyName_IconSuffixTrueValue = "M";
            colUserID.DataTableExternal_PropertyName_IconSuffixKey = "IsMaster";
            colUserID.DataTableExternal_PropertyName_IconSuffix2TrueValue = "W";
            colUserID.DataTableExternal_PropertyName_IconSuffix2Key = "IsGarage";
            // A second table is used to resolve IDs that are not found among the users, matching
            // them on MacAddressName, with its own default icon. Database or DxCenterView being
            // null leaves this table null.
            colUserID.DataTableExternal2 = Database?.DxCenterView?.dtUnknownBatteries;
            colUserID.DataTableExternal2_PropertyName_Icon = "Icon";
            colUserID.DataTableExternal2_PropertyName_Text = "MacAddressName";
            colUserID.DataTableExternal2_XIconDefault = MekmGuids.GuidBatteryUnknownIcon.ToString();
            // The PK number column below also binds to UserID, so both columns show the same Guid,
            // each resolved through its own lists and fields.
            colUserID.DataPropertyName = "UserID";
            // The user column's index depends on LightMode, through CrashMode and Position, so
            // code should find it by the name UserID.
            this.dgvData.Columns.Add(colUserID);

            // The column is always created when pretranslating or when there is no database, so
            // that its header can be translated. Otherwise the chkViewUserPkNumber setting, which
            // defaults to true, decides whether the column exists at all. When it does not exist,
            // colPkNumber is not assigned here.
            if (pretranslating || this.Database == null || this.Database.DsysConfig.GetParamValueBool("chkViewUserPkNumber", true))
            {
                // The personnel-number column is typed by Guid like the user column, because it
                // resolves the same UserID value.
                colPkNumber = new RwDataGridViewImageTextListColumn<Guid>();
                colPkNumber.Name = "PkNumber";
                colPkNumber.HeaderText = "PK-Nummer";
                colPkNumber.ReadOnly = true;
                // Guid.Empty again maps to a blank cell, matching the user column, so rows with no
                // user show nothing in either column.
                colPkNumber.DataListInternalAdd(Guid.Empty, "", "");
                // System identities with no personnel number map to empty text, so their cells
                // stay blank instead of falling through to the user table.
                colPkNumber.DataListInternalAdd(MekmGuids.GuidPc, "", "");
                colPkNumber.DataListInternalAdd(MekmGuids.GuidPcMaster, "", "");
                // The transponder and app identities keep a text and an icon here, unlike the PC
                // and seat-contact entries. Their rows therefore show a label instead of a number
                // in this column.
                colPkNumber.DataListInternalAdd(MekmGuids.Guid0815Transponder, MekmTranslator.CommonTranslations.MekmMonteur0815, MekmGuids.Guid0815TransponderIcon.ToString());
                colPkNumber.DataListInternalAdd(MekmGuids.Guid115Transponder, MekmTranslator.CommonTranslations.Transponder115, MekmGuids.Guid115TransponderIcon.ToString());
                colPkNumber.DataListInternalAdd(MekmGuids.GuidAppMaster, MekmTranslator.CommonTranslations.ResetCrashByEventDokuApp, MekmGuids.GuidAppMasterIcon.ToString());
                colPkNumber.DataListInternalAdd(MekmGuids.GuidSeatContact, "", "");
                // The locked and data-protection entries keep their texts but register an empty
                // icon key, while the user column registers an icon for both.
                colPkNumber.DataListInternalAdd(MekmGuids.GuidLockedIcon, MekmTranslator.CommonTranslations.DisplayLocked, "");
                colPkNumber.DataListInternalAdd(MekmGuids.GuidDataprotectionIcon, MekmTranslator.CommonTranslations.Dataprotection, "");
                // The same Users table as the user column is used here, but only its XPkNumber
                // field is read for text.
                colPkNumber.DataTableExternal = this.Database?.dsMekm3.Users;
                colPkNumber.DataTableExternal_XIconDefault = MekmGuids.GuidUserAnonymIcon.ToString();
                // This overrides the anonymous icon set on the line above and leaves no default
                // icon. As a result, a hidden personnel number shows only the Dataprotection text.
                colPkNumber.DataTableExternal_XIconDefault=null;
                colPkNumber.DataTableExternal_XDefault = MekmTranslator.CommonTranslations.Dataprotection;
                // The same mapping as for the user column is applied, but it reads HidePkNumber,
                // so the user name and the personnel number can be hidden independently.
                if(ServiceMode.Active)
                    colPkNumber.LogProhibition = IxleRia.RwDataGridView.XViewTypes.ServiceMode;
                else switch ((ValsaRa.LogProhibitionTypes)logProhibitions.HidePkNumber)
                    {
                        case ValsaRa.LogProhibitionTypes.neverhide:
                            colPkNumber.LogProhibition = IxleRia.RwDataGridView.XViewTypes.AllowAll;
                            break;
                        case ValsaRa.LogProhibitionTypes.always0000:
                            colPkNumber.LogProhibition = IxleRia.RwDataGridView.XViewTypes.AllowIDOnly;
                            break;
                        default:
                            colPkNumber.LogProhibition = IxleRia.RwDataGridView.XViewTypes.AllowNothing;
                            break;
                    }
                // Only a text field is set for this column; it sets no icon field and no prefix or
                // suffix keys, unlike the user column.
                colPkNumber.DataTableExternal_PropertyName_Text = "XPkNumber";
                // Both the user and personnel-number columns take MacAddressName as text from this
                // table, so an ID found only there shows the same text in both columns.
                colPkNumber.DataTableExternal2 = Database?.DxCenterView?.dtUnknownBatteries;
                colPkNumber.DataTableExternal2_PropertyName_Text = "MacAddressName";
                // This column binds to UserID, the same field as the user column, and displays the
                // user's XPkNumber instead.
                colPkNumber.DataPropertyName = "UserID";
                // This column is added only when the condition above holds, so in the other case
                // every later dgvData column moves down by one index.
                this.dgvData.Columns.Add(colPkNumber);
            }

            // The image-count column is typed by byte, so the bound ImageCount value is looked up
            // as a byte. Values 6 to 254 have no list entry.
            colCrashImagesCount = new RwDataGridViewImageTextListColumn<byte>();
            colCrashImagesCount.ImageList = iListDia;
            // ImageListHoover is a separate image list with the same role as ImageList, taken from
            // iListDiaHoover when this runs.
            colCrashImagesCount.ImageListHoover = iListDiaHoover;
            // The image count maps to an icon key, with 0–5 each having their own key. 255 maps to
            // "*", and any other value has no entry in this list.
            colCrashImagesCount.DataListInternalAdd(0, "", "0");
            colCrashImagesCount.DataListInternalAdd(1, "", "1");
            colCrashImagesCount.DataListInternalAdd(2, "", "2");
            colCrashImagesCount.DataListInternalAdd(3, "", "3");
            colCrashImagesCount.DataListInternalAdd(4, "", "4");
            colCrashImagesCount.DataListInternalAdd(5, "", "5");
            colCrashImagesCount.DataListInternalAdd(255, "", "*");
            // The column's name is Images while its bound field is ImageCount, so lookups by name
            // and by field use different strings.
            colCrashImagesCount.Name = "Images";
            // In LightMode the image-count column is hidden but still added and bound, like the
            // crash and mic columns, so later indexes do not shift.
            if (GlobalVersion.LightMode)
            {
                colCrashImagesCount.HeaderText = "";
                colCrashImagesCount.Visible = false;
            }
            else
                colCrashImagesCount.HeaderText = "#";
            // The header is centred, so the single-character # header sits above the icon in this
            // narrow column.
            colCrashImagesCount.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            colCrashImagesCount.ReadOnly = true;
            colCrashImagesCount.DataPropertyName = "ImageCount";
            // The width fits one icon plus the horizontal cell padding. For example, an icon
            // height of 16 with 2 px of padding on each side gives a width of 20.
            colCrashImagesCount.Width = MekmUserSettings.UserSettings.IconHeight + this.dgvData.DefaultCellStyle.Padding.Horizontal;
            // The image-count column's width is fixed here, so it keeps the width computed above.
            this.dgvData.Columns.Add(colCrashImagesCount);
           
            // With no database settings, or a setting of Input, this becomes a free-text box.
            // Otherwise it is a drop-down filled from ListValues. OnlyList restricts entry to the
            // list, and any other type also allows free text. In both forms input is capped at 250
            // characters.
            if (ValsaRa.MekmDatabaseSettings.DatabaseSettins == null || ValsaRa.MekmDatabaseSettings.DatabaseSettins.LogComment1.LogCommentType == ValsaRa.MekmDatabaseSettings.LogCommentData.LogCommentTypes.Input)
            {
                // MaxInputLength limits only what a user can type while editing; values that come
                // from the data source are shown at full length.
                this.colComment = new System.Windows.Forms.DataGridViewTextBoxColumn()
                {
                    Name = "Comment",
                    HeaderText = "Bemerkung",
                    ReadOnly = false,
                    MaxInputLength = 250,
                    DataPropertyName = "Comment"
                };
            }
            else
            {
                // This branch runs only when DatabaseSettins is not null, which the condition
                // above guarantees.
                this.colComment = new RwDataGridViewSimpleDropDownColumn()
                {
                    Name = "Comment",
                    HeaderText = "Bemerkung",
                    MaxLength = 250,
                    DataPropertyName = "Comment",
                    ReadOnly = false,
                    FlatStyle = System.Windows.Forms.FlatStyle.Flat,
                    DropDownStyle = ValsaRa.MekmDatabaseSettings.DatabaseSettins.LogComment1.LogCommentType == ValsaRa.MekmDatabaseSettings.LogCommentData.LogCommentTypes.OnlyList ? System.Windows.Forms.ComboBoxStyle.DropDownList : System.Windows.Forms.ComboBoxStyle.DropDown
                };
                ((RwDataGridViewSimpleDropDownColumn)this.colComment).Items.AddRange(ValsaRa.MekmDatabaseSettings.DatabaseSettins.LogComment1.ListValues);
                ((RwDataGridViewSimpleDropDownColumn)this.colComment).DropDownClosed += Cmb1_DropDownClosed;
            }
            // ReadOnly false on the column allows editing only while the grid itself is not
            // read-only, since a read-only DataGridView blocks editing in every column.
            this.dgvData.Columns.Add(this.colComment);

            // Comment2 follows the same rules as Comment but reads its settings from LogComment2.
            // Both columns use the same header text, "Bemerkung".
            if (ValsaRa.MekmDatabaseSettings.DatabaseSettins == null || ValsaRa.MekmDatabaseSettings.DatabaseSettins.LogComment2.LogCommentType == ValsaRa.MekmDatabaseSettings.LogCommentData.LogCommentTypes.Input)
            {
                // Comment2 starts as a text box under the same conditions as Comment, but the test
                // reads LogComment2, so the two columns can be of different kinds.
                this.colComment2 = new System.Windows.Forms.DataGridViewTextBoxColumn()
                {
                    Name = "Comment2",
                    HeaderText = "Bemerkung",
                    ReadOnly = false,
                    MaxInputLength = 250,
                    DataPropertyName = "Comment2",
                };
            }
            else
            {
                // The drop-down form of Comment2 gets its items from LogComment2's ListValues and
                // its own DropDownClosed handler, Cmb2_DropDownClosed.
                this.colComment2 = new RwDataGridViewSimpleDropDownColumn()
                {
                    Name = "Comment2",
                    HeaderText = "Bemerkung",
                    MaxLength = 250,
                    DataPropertyName = "Comment2",
                    ReadOnly = false,
                    FlatStyle = System.Windows.Forms.FlatStyle.Flat,
                    DropDownStyle = ValsaRa.MekmDatabaseSettings.DatabaseSettins.LogComment2.LogCommentType == ValsaRa.MekmDatabaseSettings.LogCommentData.LogCommentTypes.OnlyList ? System.Windows.Forms.ComboBoxStyle.DropDownList : System.Windows.Forms.ComboBoxStyle.DropDown,
                };
                ((RwDataGridViewSimpleDropDownColumn)this.colComment2).Items.AddRange(ValsaRa.MekmDatabaseSettings.DatabaseSettins.LogComment2.ListValues);
                ((RwDataGridViewSimpleDropDownColumn)this.colComment2).DropDownClosed += Cmb2_DropDownClosed;
            }
            // Comment and Comment2 sit next to each other, and both columns are always added,
            // whichever form each one takes.
            this.dgvData.Columns.Add(this.colComment2);


            // LogNr is always added and bound; only its header text and visibility depend on the
            // mode.
            colLogNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colLogNr.Name = "LogNr";
            // The ID and memory-position columns are always added, and shown only for local admins
            // or while pretranslating. Otherwise they stay hidden with an empty header, so the
            // column count does not change. OrderID, by contrast, is added only in those two
            // modes.
            if (localAdminMode | pretranslating)
            {
                colLogNr.HeaderText = "ID";
            }
            else
            {
                colLogNr.HeaderText = "";
                colLogNr.Visible = false;
            }
            // The ID column stays read-only and right-aligned in every mode.
            colLogNr.ReadOnly = true;
            colLogNr.DataPropertyName = "LogNr";
            colLogNr.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvData.Columns.Add(colLogNr);

            colMemPos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colMemPos.Name = "MemPos";
            // On two bool values | gives the same result as ||. It differs only in that both
            // operands are always evaluated.
            colMemPos.HeaderText = (localAdminMode | pretranslating) ? "Speicherposition" : "";
            colMemPos.Visible = localAdminMode | pretranslating;
            colMemPos.ReadOnly = true;
            colMemPos.DataPropertyName = "MemPos";
            // MemPos is always added, hidden when neither local admin mode nor pretranslating is
            // set, so it keeps its position relative to LogNr.
            this.dgvData.Columns.Add(colMemPos);

            // OrderID is the only column in this group that is left out entirely when neither flag
            // is set. In that case RawData, Profile and Dummy each sit one index lower.
            if (localAdminMode | pretranslating)
            {
                colOrderID = new System.Windows.Forms.DataGridViewTextBoxColumn();
                colOrderID.Name = "OrderID";
                colOrderID.HeaderText = "OrderID";
                colOrderID.ReadOnly = true;
                colOrderID.DataPropertyName = "OrderID";
                this.dgvData.Columns.Add(colOrderID);
            }

            // RawData follows the same rule as MemPos: always added, with its header text and
            // visibility set by the two flags.
            colRawData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colRawData.Name = "RawData";
            colRawData.HeaderText = (localAdminMode | pretranslating) ? "RawData" : "";
            colRawData.Visible = localAdminMode | pretranslating;
            colRawData.ReadOnly = true;
            colRawData.DataPropertyName = "RawData";
            this.dgvData.Columns.Add(colRawData);

            // Profile is always added, hidden and bound, so each row carries its Profile value
            // without showing it.
            colProfile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colProfile.Name = "Profile";
            colProfile.HeaderText = "";
            colProfile.Visible = false;
            colProfile.ReadOnly = true;
            colProfile.DataPropertyName = "Profile";
            this.dgvData.Columns.Add(colProfile);

            // The last column fills the leftover width, so the data columns keep their own sizes
            // instead of stretching. It is not sortable and carries no data. dgvMaxData ends with
            // a matching Dummy column for the same reason.
            colDummy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            // This filler has the same name, Dummy, as the summary grid's filler. The two live in
            // different grids, so each name is unique within its own grid.
            colDummy.Name = "Dummy";
            colDummy.HeaderText = "";
            colDummy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            colDummy.ReadOnly = true;
            colDummy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // The filler is added last, so it is the final column of dgvData in every mode,
            // whatever columns came before it.
            this.dgvData.Columns.Add(colDummy);
        }
    }
}
