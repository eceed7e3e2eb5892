namespace MEKM3
{
    public partial class frmShedulerTask : MekmTranslator.TransForm
    {
        private void InitializeComponentPart2()
        {
            this.groupBatteries.Size = new System.Drawing.Size(727, 592);
            this.groupBatteries.TabIndex = 7;
            this.groupBatteries.TabStop = false;
            this.groupBatteries.Text = "Wählen Sie die gewünschten Batterien oder Batteriegruppen aus:";

            this.batteryTreeView1.AllowNoSelNode = false;
            this.batteryTreeView1.AutoDrag = false;
            this.batteryTreeView1.DeletedColor = System.Drawing.Color.Red;
            this.batteryTreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.batteryTreeView1.LastnameFirstname = false;
            this.batteryTreeView1.Location = new System.Drawing.Point(6, 19);
            this.batteryTreeView1.MultiSelect = MWControlSuite.TreeViewMultiSelect.Multi;
            this.batteryTreeView1.Name = "batteryTreeView1";
            this.batteryTreeView1.NoRightsColor = System.Drawing.SystemColors.GrayText;
            this.batteryTreeView1.NoRightsColorForParent = false;
            this.batteryTreeView1.Padding = new System.Windows.Forms.Padding(1);
            this.batteryTreeView1.SelectedLinkOrGroup = null;
            this.batteryTreeView1.Size = new System.Drawing.Size(715, 567);
            this.batteryTreeView1.TabIndex = 4;
            this.batteryTreeView1.TreeBackColor = System.Drawing.SystemColors.Window;
            this.batteryTreeView1.SelectionChanged += new System.EventHandler(this.batteryTreeView1_SelectionChanged);

            // Page 1e-Profile
            this.Page1e_Profile.BackColor = System.Drawing.SystemColors.Control;
            this.Page1e_Profile.Controls.Add(this.groupProfiles);
            this.Page1e_Profile.Location = new System.Drawing.Point(0, 15);
            this.Page1e_Profile.Margin = new System.Windows.Forms.Padding(0);
            this.Page1e_Profile.Name = "Page1e_Profile";
            this.Page1e_Profile.Size = new System.Drawing.Size(727, 592);
            this.Page1e_Profile.TabIndex = 10;
            this.Page1e_Profile.Text = "1e-Profile";

            this.groupProfiles.Controls.Add(this.tvProfiles);
            this.groupProfiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupProfiles.Location = new System.Drawing.Point(0, 0);
            this.groupProfiles.Name = "groupProfiles";
            this.groupProfiles.Padding = new System.Windows.Forms.Padding(6);
            this.groupProfiles.Size = new System.Drawing.Size(727, 592);
            this.groupProfiles.TabIndex = 8;
            this.groupProfiles.TabStop = false;
            this.groupProfiles.Text = "Wählen Sie die gewünschten Profile oder Profilgruppen aus:";

            this.tvProfiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvProfiles.Location = new System.Drawing.Point(6, 19);
            this.tvProfiles.MultiSelect = MWControlSuite.TreeViewMultiSelect.Classic;
            this.tvProfiles.Name = "tvProfiles";
            this.tvProfiles.NoRightsColor = System.Drawing.SystemColors.GrayText;
            this.tvProfiles.NoRightsColorForParent = false;
            this.tvProfiles.Padding = new System.Windows.Forms.Padding(1);
            this.tvProfiles.Size = new System.Drawing.Size(715, 567);
            this.tvProfiles.TabIndex = 4;
            this.tvProfiles.SelectionChanged += new System.EventHandler(this.tvProfiles_SelectionChanged);

            // Page 1f-CrashProfile
            this.Page1f_CrashProfile.BackColor = System.Drawing.SystemColors.Control;
            this.Page1f_CrashProfile.Controls.Add(this.groupCrashProfiles);
            this.Page1f_CrashProfile.Location = new System.Drawing.Point(0, 15);
            this.Page1f_CrashProfile.Margin = new System.Windows.Forms.Padding(0);
            this.Page1f_CrashProfile.Name = "Page1f_CrashProfile";
            this.Page1f_CrashProfile.Size = new System.Drawing.Size(727, 592);
            this.Page1f_CrashProfile.TabIndex = 11;
            this.Page1f_CrashProfile.Text = "1f-CrashProfile";

            this.groupCrashProfiles.Controls.Add(this.tvCrashProfiles);
            this.groupCrashProfiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupCrashProfiles.Location = new System.Drawing.Point(0, 0);
            this.groupCrashProfiles.Name = "groupCrashProfiles";
            this.groupCrashProfiles.Padding = new System.Windows.Forms.Padding(6);
            this.groupCrashProfiles.Size = new System.Drawing.Size(727, 592);
            this.groupCrashProfiles.TabIndex = 8;
            this.groupCrashProfiles.TabStop = false;
            this.groupCrashProfiles.Text = "Wählen Sie die gewünschten Profile oder Profilgruppen aus:";

            this.tvCrashProfiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvCrashProfiles.Location = new System.Drawing.Point(6, 19);
            this.tvCrashProfiles.MultiSelect = MWControlSuite.TreeViewMultiSelect.Classic;
            this.tvCrashProfiles.Name = "tvCrashProfiles";
            this.tvCrashProfiles.NoRightsColor = System.Drawing.SystemColors.GrayText;
            this.tvCrashProfiles.NoRightsColorForParent = false;
            this.tvCrashProfiles.Padding = new System.Windows.Forms.Padding(1);
            this.tvCrashProfiles.Size = new System.Drawing.Size(715, 567);
            this.tvCrashProfiles.TabIndex = 5;
            this.tvCrashProfiles.SelectionChanged += new System.EventHandler(this.tvCrashProfiles_SelectionChanged);

            // Page 1g-KpiProfile
            this.Page1g_KpiProfile.BackColor = System.Drawing.SystemColors.Control;
            this.Page1g_KpiProfile.Controls.Add(this.groupKpiProfiles);
            this.Page1g_KpiProfile.Location = new System.Drawing.Point(0, 15);
            this.Page1g_KpiProfile.Margin = new System.Windows.Forms.Padding(0);
            this.Page1g_KpiProfile.Name = "Page1g_KpiProfile";
            this.Page1g_KpiProfile.Size = new System.Drawing.Size(727, 592);
            this.Page1g_KpiProfile.TabIndex = 12;
            this.Page1g_KpiProfile.Text = "1g-KpiProfile";

            this.groupKpiProfiles.Controls.Add(this.tvKpiProfiles);
            this.groupKpiProfiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupKpiProfiles.Location = new System.Drawing.Point(0, 0);
            this.groupKpiProfiles.Name = "groupKpiProfiles";
            this.groupKpiProfiles.Padding = new System.Windows.Forms.Padding(6);
            this.groupKpiProfiles.Size = new System.Drawing.Size(727, 592);
            this.groupKpiProfiles.TabIndex = 9;
            this.groupKpiProfiles.TabStop = false;
            this.groupKpiProfiles.Text = "Wählen Sie die gewünschten Profile oder Profilgruppen aus:";

            this.tvKpiProfiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvKpiProfiles.Location = new System.Drawing.Point(6, 19);
            this.tvKpiProfiles.MultiSelect = MWControlSuite.TreeViewMultiSelect.Classic;
            this.tvKpiProfiles.Name = "tvKpiProfiles";
            this.tvKpiProfiles.NoRightsColor = System.Drawing.SystemColors.GrayText;
            this.tvKpiProfiles.NoRightsColorForParent = false;
            this.tvKpiProfiles.Padding = new System.Windows.Forms.Padding(1);
            this.tvKpiProfiles.Size = new System.Drawing.Size(715, 567);
            this.tvKpiProfiles.TabIndex = 5;
            this.tvKpiProfiles.SelectionChanged += new System.EventHandler(this.tvKpiProfiles_SelectionChanged);

            // Page 1h-FiProfile
            this.Page1h_FiProfile.BackColor = System.Drawing.SystemColors.Control;
            this.Page1h_FiProfile.Controls.Add(this.groupFinanceProfiles);
            this.Page1h_FiProfile.Location = new System.Drawing.Point(0, 15);
            this.Page1h_FiProfile.Margin = new System.Windows.Forms.Padding(0);
            this.Page1h_FiProfile.Name = "Page1h_FiProfile";
            this.Page1h_FiProfile.Size = new System.Drawing.Size(727, 592);
            this.Page1h_FiProfile.TabIndex = 13;
            this.Page1h_FiProfile.Text = "1h-FiProfile";

            this.groupFinanceProfiles.Controls.Add(this.tvFiProfiles);
            this.groupFinanceProfiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupFinanceProfiles.Location = new System.Drawing.Point(0, 0);
            this.groupFinanceProfiles.Name = "groupFinanceProfiles";
            this.groupFinanceProfiles.Padding = new System.Windows.Forms.Padding(6);
            this.groupFinanceProfiles.Size = new System.Drawing.Size(727, 592);
            this.groupFinanceProfiles.TabIndex = 9;
            this.groupFinanceProfiles.TabStop = false;
            this.groupFinanceProfiles.Text = "Wählen Sie die gewünschten Profile oder Profilgruppen aus:";

            this.tvFiProfiles.AllowShowDeletedElements = false;
            this.tvFiProfiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvFiProfiles.Location = new System.Drawing.Point(6, 19);
            this.tvFiProfiles.MultiSelect = MWControlSuite.TreeViewMultiSelect.Classic;
            this.tvFiProfiles.Name = "tvFiProfiles";
            this.tvFiProfiles.NoRightsColor = System.Drawing.SystemColors.GrayText;
            this.tvFiProfiles.NoRightsColorForParent = false;
            this.tvFiProfiles.Padding = new System.Windows.Forms.Padding(1);
            this.tvFiProfiles.Size = new System.Drawing.Size(715, 567);
            this.tvFiProfiles.TabIndex = 4;
            this.tvFiProfiles.UniversalTreeViewType = RenveTix.UniversalTreeView.UniversalTreeViewTypes.FInanceValues;
            this.tvFiProfiles.SelectionChanged += new System.EventHandler(this.tvFiProfiles_SelectionChanged);

            // Page 1i-AlarmProfile
            this.Page1i_AlarmProfile.BackColor = System.Drawing.SystemColors.Control;
            this.Page1i_AlarmProfile.Controls.Add(this.groupAlarmProfiles);
            this.Page1i_AlarmProfile.Location = new System.Drawing.Point(0, 15);
            this.Page1i_AlarmProfile.Margin = new System.Windows.Forms.Padding(0);
            this.Page1i_AlarmProfile.Name = "Page1i_AlarmProfile";
            this.Page1i_AlarmProfile.Size = new System.Drawing.Size(727, 592);
            this.Page1i_AlarmProfile.TabIndex = 14;
            this.Page1i_AlarmProfile.Text = "1i-AlarmProfile";

            this.groupAlarmProfiles.Controls.Add(this.tvAlarmProfiles);
            this.groupAlarmProfiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupAlarmProfiles.Location = new System.Drawing.Point(0, 0);
            this.groupAlarmProfiles.Name = "groupAlarmProfiles";
            this.groupAlarmProfiles.Padding = new System.Windows.Forms.Padding(6);
            this.groupAlarmProfiles.Size = new System.Drawing.Size(727, 592);
            this.groupAlarmProfiles.TabIndex = 9;
            this.groupAlarmProfiles.TabStop = false;
            this.groupAlarmProfiles.Text = "Wählen Sie die gewünschten Profile oder Profilgruppen aus:";

            this.tvAlarmProfiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvAlarmProfiles.Location = new System.Drawing.Point(6, 19);
            this.tvAlarmProfiles.MultiSelect = MWControlSuite.TreeViewMultiSelect.Classic;
            this.tvAlarmProfiles.Name = "tvAlarmProfiles";
            this.tvAlarmProfiles.NoRightsColor = System.Drawing.SystemColors.GrayText;
            this.tvAlarmProfiles.NoRightsColorForParent = false;
            this.tvAlarmProfiles.Padding = new System.Windows.Forms.Padding(1);
            this.tvAlarmProfiles.Size = new System.Drawing.Size(715, 567);
            this.tvAlarmProfiles.TabIndex = 4;
            this.tvAlarmProfiles.SelectionChanged += new System.EventHandler(this.tvAlarmProfiles_SelectionChanged);

            // Page 1j-ModulGroups
            this.Page1j_ModulGroups.BackColor = System.Drawing.SystemColors.Control;
            this.Page1j_ModulGroups.Controls.Add(this.groupModulGroups);
            this.Page1j_ModulGroups.Location = new System.Drawing.Point(0, 15);
            this.Page1j_ModulGroups.Margin = new System.Windows.Forms.Padding(0);
            this.Page1j_ModulGroups.Name = "Page1j_ModulGroups";
            this.Page1j_ModulGroups.Size = new System.Drawing.Size(727, 592);
            this.Page1j_ModulGroups.TabIndex = 15;
            this.Page1j_ModulGroups.Text = "1j-ModulGroups";

            this.groupModulGroups.Controls.Add(this.modulGroupTreeView1);
            this.groupModulGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupModulGroups.Location = new System.Drawing.Point(0, 0);
            this.groupModulGroups.Name = "groupModulGroups";
            this.groupModulGroups.Padding = new System.Windows.Forms.Padding(6);
            this.groupModulGroups.Size = new System.Drawing.Size(727, 592);
            this.groupModulGroups.TabIndex = 9;
            this.groupModulGroups.TabStop = false;
            this.groupModulGroups.Text = "Wählen Sie die gewünschten Modulgruppen aus:";

            this.modulGroupTreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.modulGroupTreeView1.Location = new System.Drawing.Point(6, 19);
            this.modulGroupTreeView1.MultiSelect = MWControlSuite.TreeViewMultiSelect.Classic;
            this.modulGroupTreeView1.Name = "modulGroupTreeView1";
            this.modulGroupTreeView1.NoRightsColor = System.Drawing.SystemColors.GrayText;
            this.modulGroupTreeView1.NoRightsColorForParent = false;
            this.modulGroupTreeView1.Padding = new System.Windows.Forms.Padding(1);
            this.modulGroupTreeView1.Size = new System.Drawing.Size(715, 567);
            this.modulGroupTreeView1.TabIndex = 0;
            this.modulGroupTreeView1.SelectionChanged += new System.EventHandler(this.modulGroupTreeView1_SelectionChanged);

            // Page 1k-UserGroups
            this.Page1k_UserGroups.BackColor = System.Drawing.SystemColors.Control;
            this.Page1k_UserGroups.Controls.Add(this.groupUserGroups);
            this.Page1k_UserGroups.Location = new System.Drawing.Point(0, 15);
            this.Page1k_UserGroups.Margin = new System.Windows.Forms.Padding(0);
            this.Page1k_UserGroups.Name = "Page1k_UserGroups";
            this.Page1k_UserGroups.Size = new System.Drawing.Size(727, 592);
            this.Page1k_UserGroups.TabIndex = 16;
            this.Page1k_UserGroups.Text = "1k_UserGroups";

            this.groupUserGroups.Controls.Add(this.userGroupTreeView1);
            this.groupUserGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupUserGroups.Location = new System.Drawing.Point(0, 0);
            this.groupUserGroups.Name = "groupUserGroups";
            this.groupUserGroups.Padding = new System.Windows.Forms.Padding(6);
            this.groupUserGroups.Size = new System.Drawing.Size(727, 592);
            this.groupUserGroups.TabIndex = 10;
            this.groupUserGroups.TabStop = false;
            this.groupUserGroups.Text = "Wählen Sie die gewünschten Benutzergruppen aus:";

            this.userGroupTreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userGroupTreeView1.Location = new System.Drawing.Point(6, 19);
            this.userGroupTreeView1.MultiSelect = MWControlSuite.TreeViewMultiSelect.Classic;
            this.userGroupTreeView1.Name = "userGroupTreeView1";
            this.userGroupTreeView1.NoRightsColor = System.Drawing.SystemColors.GrayText;
            this.userGroupTreeView1.NoRightsColorForParent = false;
            this.userGroupTreeView1.Padding = new System.Windows.Forms.Padding(1);
            this.userGroupTreeView1.Size = new System.Drawing.Size(715, 567);
            this.userGroupTreeView1.TabIndex = 0;
            this.userGroupTreeView1.SelectionChanged += new System.EventHandler(this.userGroupTreeView1_SelectionChanged);

            // Page 1l-BatteryGroups
            this.Page1l_BatteryGroups.BackColor = System.Drawing.SystemColors.Control;
            this.Page1l_BatteryGroups.Controls.Add(this.groupBatteryGroups);
            this.Page1l_BatteryGroups.Location = new System.Drawing.Point(0, 15);
            this.Page1l_BatteryGroups.Margin = new System.Windows.Forms.Padding(0);
            this.Page1l_BatteryGroups.Name = "Page1l_BatteryGroups";
            this.Page1l_BatteryGroups.Size = new System.Drawing.Size(727, 592);
            this.Page1l_BatteryGroups.TabIndex = 17;
            this.Page1l_BatteryGroups.Text = "1l-BatteryGroups";

            this.groupBatteryGroups.Controls.Add(this.batteryGroupTreeView1);
            this.groupBatteryGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBatteryGroups.Location = new System.Drawing.Point(0, 0);
            this.groupBatteryGroups.Name = "groupBatteryGroups";
            this.groupBatteryGroups.Padding = new System.Windows.Forms.Padding(6);
            this.groupBatteryGroups.Size = new System.Drawing.Size(727, 592);
            this.groupBatteryGroups.TabIndex = 10;
            this.groupBatteryGroups.TabStop = false;
            this.groupBatteryGroups.Text = "Wählen Sie die gewünschten Batteriegruppen aus:";

            this.batteryGroupTreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.batteryGroupTreeView1.Location = new System.Drawing.Point(6, 19);
            this.batteryGroupTreeView1.MultiSelect = MWControlSuite.TreeViewMultiSelect.Classic;
            this.batteryGroupTreeView1.Name = "batteryGroupTreeView1";
            this.batteryGroupTreeView1.NoRightsColor = System.Drawing.SystemColors.GrayText;
            this.batteryGroupTreeView1.NoRightsColorForParent = false;
            this.batteryGroupTreeView1.Padding = new System.Windows.Forms.Padding(1);
            this.batteryGroupTreeView1.Size = new System.Drawing.Size(715, 567);
            this.batteryGroupTreeView1.TabIndex = 0;
            this.batteryGroupTreeView1.SelectionChanged += new System.EventHandler(this.batteryGroupTreeView1_SelectionChanged);

            // Page 1m-Shifts
            this.Page1m_Shifts.BackColor = System.Drawing.SystemColors.Control;
            this.Page1m_Shifts.Controls.Add(this.groupShifts);
            this.Page1m_Shifts.Location = new System.Drawing.Point(0, 15);
            this.Page1m_Shifts.Margin = new System.Windows.Forms.Padding(0);
            this.Page1m_Shifts.Name = "Page1m_Shifts";
            this.Page1m_Shifts.Size = new System.Drawing.Size(727, 592);
            this.Page1m_Shifts.TabIndex = 18;
            this.Page1m_Shifts.Text = "1m_Shifts";

            this.groupShifts.Controls.Add(this.tvShift);
            this.groupShifts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupShifts.Location = new System.Drawing.Point(0, 0);
            this.groupShifts.Name = "groupShifts";
            this.groupShifts.Padding = new System.Windows.Forms.Padding(6);
            this.groupShifts.Size = new System.Drawing.Size(727, 592);
            this.groupShifts.TabIndex = 10;
            this.groupShifts.TabStop = false;
            this.groupShifts.Text = "Wählen Sie die gewünschten Schichten aus:";

            this.tvShift.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvShift.Location = new System.Drawing.Point(6, 19);
            this.tvShift.MultiSelect = MWControlSuite.TreeViewMultiSelect.Classic;
            this.tvShift.Name = "tvShift";
            this.tvShift.NoRightsColor = System.Drawing.SystemColors.GrayText;
            this.tvShift.NoRightsColorForParent = false;
            this.tvShift.Size = new System.Drawing.Size(715, 567);
            this.tvShift.TabIndex = 4;
            this.tvShift.SelectionChanged += new System.EventHandler(this.tvShift_SelectionChanged);

            // Page 1n-HolidayLists
            this.Page1n_HolidayLists.BackColor = System.Drawing.SystemColors.Control;
            this.Page1n_HolidayLists.Controls.Add(this.groupHolidayLists);
            this.Page1n_HolidayLists.Location = new System.Drawing.Point(0, 15);
            this.Page1n_HolidayLists.Margin = new System.Windows.Forms.Padding(0);
            this.Page1n_HolidayLists.Name = "Page1n_HolidayLists";
            this.Page1n_HolidayLists.Size = new System.Drawing.Size(727, 592);
            this.Page1n_HolidayLists.TabIndex = 19;
            this.Page1n_HolidayLists.Text = "1n-HolidayLists";

            this.groupHolidayLists.Controls.Add(this.tvHoliday);
            this.groupHolidayLists.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupHolidayLists.Location = new System.Drawing.Point(0, 0);
            this.groupHolidayLists.Name = "groupHolidayLists";
            this.groupHolidayLists.Padding = new System.Windows.Forms.Padding(6);
            this.groupHolidayLists.Size = new System.Drawing.Size(727, 592);
            this.groupHolidayLists.TabIndex = 10;
            this.groupHolidayLists.TabStop = false;
            this.groupHolidayLists.Text = "Wählen Sie die gewünschten Feiertagslisten aus:";

            this.tvHoliday.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvHoliday.Location = new System.Drawing.Point(6, 19);
            this.tvHoliday.MultiSelect = MWControlSuite.TreeViewMultiSelect.Classic;
            this.tvHoliday.Name = "tvHoliday";
            this.tvHoliday.NoRightsColor = System.Drawing.SystemColors.GrayText;
            this.tvHoliday.NoRightsColorForParent = false;
            this.tvHoliday.Size = new System.Drawing.Size(715, 567);
            this.tvHoliday.TabIndex = 4;
            this.tvHoliday.SelectionChanged += new System.EventHandler(this.tvHoliday_SelectionChanged);

            // Page 1o-ModulClasses
            this.Page1o_ModulClasses.BackColor = System.Drawing.SystemColors.Control;
            this.Page1o_ModulClasses.Controls.Add(this.groupModulClasses);
            this.Page1o_ModulClasses.Location = new System.Drawing.Point(0, 15);
            this.Page1o_ModulClasses.Margin = new System.Windows.Forms.Padding(0);
            this.Page1o_ModulClasses.Name = "Page1o_ModulClasses";
            this.Page1o_ModulClasses.Size = new System.Drawing.Size(727, 592);
            this.Page1o_ModulClasses.TabIndex = 20;
            this.Page1o_ModulClasses.Text = "1o-ModulClasses";

            this.groupModulClasses.Controls.Add(this.modulClassTreeView);
            this.groupModulClasses.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupModulClasses.Location = new System.Drawing.Point(0, 0);
            this.groupModulClasses.Name = "groupModulClasses";
            this.groupModulClasses.Padding = new System.Windows.Forms.Padding(6);
            this.groupModulClasses.Size = new System.Drawing.Size(727, 592);
            this.groupModulClasses.TabIndex = 10;
            this.groupModulClasses.TabStop = false;
            this.groupModulClasses.Text = "Wählen Sie die gewünschten Fahrzeugklassen aus:";

            this.modulClassTreeView.DeletedColor = System.Drawing.Color.Red;
            this.modulClassTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.modulClassTreeView.Location = new System.Drawing.Point(6, 19);
            this.modulClassTreeView.MultiSelect = MWControlSuite.TreeViewMultiSelect.Classic;
            this.modulClassTreeView.Name = "modulClassTreeView";
            this.modulClassTreeView.NoRightsColor = System.Drawing.SystemColors.GrayText;
            this.modulClassTreeView.Padding = new System.Windows.Forms.Padding(1);
            this.modulClassTreeView.Size = new System.Drawing.Size(715, 567);
            this.modulClassTreeView.TabIndex = 0;
            this.modulClassTreeView.TreeBackColor = System.Drawing.SystemColors.Window;
            this.modulClassTreeView.SelectionChanged += new System.EventHandler(this.modulClassTreeView_SelectionChanged);

            // Page 1p-TimePeriod
            this.Page1p_TimePeriod.BackColor = System.Drawing.SystemColors.Control;
            this.Page1p_TimePeriod.Controls.Add(this.groupTimePeriod);
            this.Page1p_TimePeriod.Location = new System.Drawing.Point(0, 15);
            this.Page1p_TimePeriod.Margin = new System.Windows.Forms.Padding(0);
            this.Page1p_TimePeriod.Name = "Page1p_TimePeriod";
            this.Page1p_TimePeriod.Size = new System.Drawing.Size(727, 592);
            this.Page1p_TimePeriod.TabIndex = 21;
            this.Page1p_TimePeriod.Text = "1p-TimePeriod";

            this.groupTimePeriod.Controls.Add(this.tableLayoutPanel10);
            this.groupTimePeriod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupTimePeriod.Location = new System.Drawing.Point(0, 0);
            this.groupTimePeriod.Name = "groupTimePeriod";
            this.groupTimePeriod.Padding = new System.Windows.Forms.Padding(6);
            this.groupTimePeriod.Size = new System.Drawing.Size(727, 592);
            this.groupTimePeriod.TabIndex = 11;
            this.groupTimePeriod.TabStop = false;
            this.groupTimePeriod.Text = "Wählen Sie den gewünschten Zeitraum aus:";

            this.tableLayoutPanel10.ColumnCount = 1;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.Controls.Add(this.groupBox2, 0, 0);
            this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel10.Location = new System.Drawing.Point(6, 19);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 1;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.Size = new System.Drawing.Size(715, 567);
            this.tableLayoutPanel10.TabIndex = 0;

            // groupBox2
            this.groupBox2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBox2.AutoSize = true;
            this.groupBox2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox2.Controls.Add(this.tableLayoutPanel18);
            this.groupBox2.Location = new System.Drawing.Point(275, 219);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(6, 0, 6, 6);
            this.groupBox2.Size = new System.Drawing.Size(165, 129);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;

            // tableLayoutPanel18
            this.tableLayoutPanel18.AutoSize = true;
            this.tableLayoutPanel18.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel18.ColumnCount = 3;
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel18.Controls.Add(this.lblReportTimeDays, 0, 0);
            this.tableLayoutPanel18.Controls.Add(this.numReportTimespanLastXDays, 1, 0);
            this.tableLayoutPanel18.Controls.Add(this.lblDays, 2, 0);
            this.tableLayoutPanel18.Controls.Add(this.optReportTimeToday, 0, 1);
            this.tableLayoutPanel18.Controls.Add(this.optReportTimeYesterday, 0, 2);
            this.tableLayoutPanel18.Controls.Add(this.optReportTimeNum, 0, 3);
            this.tableLayoutPanel18.Controls.Add(this.numReportTimespanTillDayY, 1, 3);
            this.tableLayoutPanel18.Controls.Add(this.lblDays2, 2, 3);
            this.tableLayoutPanel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel18.Location = new System.Drawing.Point(6, 13);
            this.tableLayoutPanel18.Name = "tableLayoutPanel18";
            this.tableLayoutPanel18.RowCount = 4;
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel18.Size = new System.Drawing.Size(153, 110);
            this.tableLayoutPanel18.TabIndex = 0;

            // lblReportTimeDays
            this.lblReportTimeDays.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblReportTimeDays.AutoSize = true;
            this.lblReportTimeDays.Location = new System.Drawing.Point(3, 6);
            this.lblReportTimeDays.Name = "lblReportTimeDays";
            this.lblReportTimeDays.Size = new System.Drawing.Size(55, 13);
            this.lblReportTimeDays.TabIndex = 0;
            this.lblReportTimeDays.Text = "die letzten";

            // numReportTimespanLastXDays
            this.numReportTimespanLastXDays.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numReportTimespanLastXDays.AutoSize = true;
            this.numReportTimespanLastXDays.Location = new System.Drawing.Point(65, 3);
            this.numReportTimespanLastXDays.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numReportTimespanLastXDays.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numReportTimespanLastXDays.Name = "numReportTimespanLastXDays";
            this.numReportTimespanLastXDays.Size = new System.Drawing.Size(41, 20);
            this.numReportTimespanLastXDays.TabIndex = 1;
            this.numReportTimespanLastXDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numReportTimespanLastXDays.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});

            // lblDays
            this.lblDays.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDays.AutoSize = true;
            this.lblDays.Location = new System.Drawing.Point(112, 6);
            this.lblDays.Name = "lblDays";
            this.lblDays.Size = new System.Drawing.Size(32, 13);
            this.lblDays.TabIndex = 2;
            this.lblDays.Text = "Tage";

            // optReportTimeToday
            this.optReportTimeToday.AutoSize = true;
            this.tableLayoutPanel18.SetColumnSpan(this.optReportTimeToday, 3);
            this.optReportTimeToday.Location = new System.Drawing.Point(3, 41);
            this.optReportTimeToday.Margin = new System.Windows.Forms.Padding(3, 15, 3, 3);
            this.optReportTimeToday.Name = "optReportTimeToday";
            this.optReportTimeToday.Size = new System.Drawing.Size(136, 17);
            this.optReportTimeToday.TabIndex = 3;
            this.optReportTimeToday.Text = "bis einschließlich Heute";
            this.optReportTimeToday.UseVisualStyleBackColor = true;

            // optReportTimeYesterday
            this.optReportTimeYesterday.AutoSize = true;
            this.optReportTimeYesterday.Checked = true;
            this.tableLayoutPanel18.SetColumnSpan(this.optReportTimeYesterday, 3);
            this.optReportTimeYesterday.Location = new System.Drawing.Point(3, 64);
            this.optReportTimeYesterday.Name = "optReportTimeYesterday";
            this.optReportTimeYesterday.Size = new System.Drawing.Size(144, 17);
            this.optReportTimeYesterday.TabIndex = 4;
            this.optReportTimeYesterday.TabStop = true;
            this.optReportTimeYesterday.Text = "bis einschließlich Gestern";
            this.optReportTimeYesterday.UseVisualStyleBackColor = true;

            // optReportTimeNum
            this.optReportTimeNum.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optReportTimeNum.AutoSize = true;
            this.optReportTimeNum.Location = new System.Drawing.Point(3, 88);
            this.optReportTimeNum.Name = "optReportTimeNum";
            this.optReportTimeNum.Size = new System.Drawing.Size(56, 17);
            this.optReportTimeNum.TabIndex = 5;
            this.optReportTimeNum.Text = "bis vor";
            this.optReportTimeNum.UseVisualStyleBackColor = true;
            this.optReportTimeNum.CheckedChanged += new System.EventHandler(this.optReportTimeNum_CheckedChanged);

            // numReportTimespanTillDayY
            this.numReportTimespanTillDayY.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numReportTimespanTillDayY.AutoSize = true;
            this.numReportTimespanTillDayY.Enabled = false;
            this.numReportTimespanTillDayY.Location = new System.Drawing.Point(65, 87);
            this.numReportTimespanTillDayY.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numReportTimespanTillDayY.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numReportTimespanTillDayY.Name = "numReportTimespanTillDayY";
            this.numReportTimespanTillDayY.Size = new System.Drawing.Size(41, 20);
            this.numReportTimespanTillDayY.TabIndex = 6;
            this.numReportTimespanTillDayY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numReportTimespanTillDayY.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});

            // lblDays2
            this.lblDays2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDays2.AutoSize = true;
            this.lblDays2.Enabled = false;
            this.lblDays2.Location = new System.Drawing.Point(112, 90);
            this.lblDays2.Name = "lblDays2";
            this.lblDays2.Size = new System.Drawing.Size(38, 13);
            this.lblDays2.TabIndex = 7;
            this.lblDays2.Text = "Tagen";

            // Page 1q-TrainingEvents
            this.Page1q_TrainingEvents.BackColor = System.Drawing.SystemColors.Control;
            this.Page1q_TrainingEvents.Controls.Add(this.groupTrainingEvents);
            this.Page1q_TrainingEvents.Location = new System.Drawing.Point(0, 15);
            this.Page1q_TrainingEvents.Margin = new System.Windows.Forms.Padding(0);
            this.Page1q_TrainingEvents.Name = "Page1q_TrainingEvents";
            this.Page1q_TrainingEvents.Size = new System.Drawing.Size(727, 592);
            this.Page1q_TrainingEvents.TabIndex = 22;
            this.Page1q_TrainingEvents.Text = "1q-TrainingEvents";

            this.groupTrainingEvents.Controls.Add(this.tvTrainingEvents);
            this.groupTrainingEvents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupTrainingEvents.Location = new System.Drawing.Point(0, 0);
            this.groupTrainingEvents.Name = "groupTrainingEvents";
            this.groupTrainingEvents.Padding = new System.Windows.Forms.Padding(6);
            this.groupTrainingEvents.Size = new System.Drawing.Size(727, 592);
            this.groupTrainingEvents.TabIndex = 11;
            this.groupTrainingEvents.TabStop = false;
            this.groupTrainingEvents.Text = "Wählen Sie die gewünschten Schulungen aus:";

            this.tvTrainingEvents.DeletedColor = System.Drawing.Color.Red;
            this.tvTrainingEvents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvTrainingEvents.Location = new System.Drawing.Point(6, 19);
            this.tvTrainingEvents.MultiSelect = MWControlSuite.TreeViewMultiSelect.Classic;
            this.tvTrainingEvents.Name = "tvTrainingEvents";
            this.tvTrainingEvents.NoRightsColor = System.Drawing.SystemColors.GrayText;
            this.tvTrainingEvents.NoRightsColorForParent = false;
            this.tvTrainingEvents.Padding = new System.Windows.Forms.Padding(1);
            this.tvTrainingEvents.Size = new System.Drawing.Size(715, 567);
            this.tvTrainingEvents.TabIndex = 1;
            this.tvTrainingEvents.TreeBackColor = System.Drawing.SystemColors.Window;
            this.tvTrainingEvents.SelectionChanged += new System.EventHandler(this.tvTrainingEvents_SelectionChanged);

            // Page 2a-Log
            this.Page2a_Log.BackColor = System.Drawing.SystemColors.Control;
            this.Page2a_Log.Controls.Add(this.groupPage2A_Log);
            this.Page2a_Log.Location = new System.Drawing.Point(0, 15);
            this.Page2a_Log.Margin = new System.Windows.Forms.Padding(0);
            this.Page2a_Log.Name = "Page2a_Log";
            this.Page2a_Log.Size = new System.Drawing.Size(727, 592);
            this.Page2a_Log.TabIndex = 4;
            this.Page2a_Log.Text = "2a-Log";

            this.groupPage2A_Log.Controls.Add(this.panelPage2A);
            this.groupPage2A_Log.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPage2A_Log.Location = new System.Drawing.Point(0, 0);
            this.groupPage2A_Log.Name = "groupPage2A_Log";
            this.groupPage2A_Log.Padding = new System.Windows.Forms.Padding(6);
            this.groupPage2A_Log.Size = new System.Drawing.Size(727, 592);
            this.groupPage2A_Log.TabIndex = 1;
            this.groupPage2A_Log.TabStop = false;
            this.groupPage2A_Log.Text = "Logbuch/Betriebsstunden lesen:";

            this.panelPage2A.AutoScroll = true;
            this.panelPage2A.Controls.Add(this.grpFilter);
            this.panelPage2A.Controls.Add(this.panelLogSeparator2);
            this.panelPage2A.Controls.Add(this.grpLog);
            this.panelPage2A.Controls.Add(this.panelLogSeparator1);
            this.panelPage2A.Controls.Add(this.groupContent);
            this.panelPage2A.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPage2A.Location = new System.Drawing.Point(6, 19);
            this.panelPage2A.Name = "panelPage2A";
            this.panelPage2A.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.panelPage2A.Size = new System.Drawing.Size(715, 567);
            this.panelPage2A.TabIndex = 9;

            this.grpFilter.AutoSize = true;
            this.grpFilter.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpFilter.Controls.Add(this.tableLayoutPanel4);
            this.grpFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpFilter.Location = new System.Drawing.Point(0, 215);
            this.grpFilter.Name = "grpFilter";
            this.grpFilter.Padding = new System.Windows.Forms.Padding(8);
            this.grpFilter.Size = new System.Drawing.Size(715, 78);
            this.grpFilter.TabIndex = 8;
            this.grpFilter.TabStop = false;
            this.grpFilter.Text = "Logbuch Einschränkungen:";

            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.Controls.Add(this.chkLogFilterMax, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.numLogFilterMax, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.lblLogFilterMax, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.chkFilterCrashOnly, 0, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(8, 21);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.Size = new System.Drawing.Size(699, 49);
            this.tableLayoutPanel4.TabIndex = 0;

            // chkLogFilterMax
            this.chkLogFilterMax.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkLogFilterMax.AutoSize = true;
            this.chkLogFilterMax.Location = new System.Drawing.Point(3, 4);
            this.chkLogFilterMax.Name = "chkLogFilterMax";
            this.chkLogFilterMax.Size = new System.Drawing.Size(107, 17);
            this.chkLogFilterMax.TabIndex = 5;
            this.chkLogFilterMax.Text = "Nur die neuesten";
            this.chkLogFilterMax.UseVisualStyleBackColor = true;
            this.chkLogFilterMax.CheckedChanged += new System.EventHandler(this.chkLogFilterMax_CheckedChanged);

            // numLogFilterMax
            this.numLogFilterMax.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numLogFilterMax.AutoSize = true;
            this.numLogFilterMax.Enabled = false;
            this.numLogFilterMax.Location = new System.Drawing.Point(116, 3);
            this.numLogFilterMax.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numLogFilterMax.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numLogFilterMax.Name = "numLogFilterMax";
            this.numLogFilterMax.Size = new System.Drawing.Size(47, 20);
            this.numLogFilterMax.TabIndex = 6;
            this.numLogFilterMax.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});

            // lblLogFilterMax
            this.lblLogFilterMax.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLogFilterMax.AutoSize = true;
            this.lblLogFilterMax.Enabled = false;
            this.lblLogFilterMax.Location = new System.Drawing.Point(169, 6);
            this.lblLogFilterMax.Name = "lblLogFilterMax";
            this.lblLogFilterMax.Size = new System.Drawing.Size(115, 13);
            this.lblLogFilterMax.TabIndex = 2;
            this.lblLogFilterMax.Text = "Logbucheinträge lesen";

            // chkFilterCrashOnly
            this.chkFilterCrashOnly.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkFilterCrashOnly.AutoSize = true;
            this.tableLayoutPanel4.SetColumnSpan(this.chkFilterCrashOnly, 3);
            this.chkFilterCrashOnly.Location = new System.Drawing.Point(3, 29);
            this.chkFilterCrashOnly.Name = "chkFilterCrashOnly";
            this.chkFilterCrashOnly.Size = new System.Drawing.Size(149, 17);
            this.chkFilterCrashOnly.TabIndex = 7;
            this.chkFilterCrashOnly.Text = "Nur Chrash-Einträge lesen";
            this.chkFilterCrashOnly.UseVisualStyleBackColor = true;
            this.chkFilterCrashOnly.Visible = false;

            // panelLogSeparator2
            this.panelLogSeparator2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLogSeparator2.Location = new System.Drawing.Point(0, 209);
            this.panelLogSeparator2.Name = "panelLogSeparator2";
            this.panelLogSeparator2.Size = new System.Drawing.Size(715, 6);
            this.panelLogSeparator2.TabIndex = 11;

            this.grpLog.AutoSize = true;
            this.grpLog.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpLog.Controls.Add(this.tableLayoutPanel3);
            this.grpLog.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpLog.Location = new System.Drawing.Point(0, 107);
            this.grpLog.Name = "grpLog";
            this.grpLog.Padding = new System.Windows.Forms.Padding(8);
            this.grpLog.Size = new System.Drawing.Size(715, 102);
            this.grpLog.TabIndex = 5;
            this.grpLog.TabStop = false;
            this.grpLog.Text = "Logbuch lesen:";

            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.optLogFilterNew, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.optLogFilterRange, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.numReadLogRange, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.cmbReadLogRangeType, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.optLogFilterAll, 0, 2);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(8, 21);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(699, 73);
            this.tableLayoutPanel3.TabIndex = 0;

            // optLogFilterNew
            this.optLogFilterNew.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optLogFilterNew.AutoSize = true;
            this.optLogFilterNew.Checked = true;
            this.tableLayoutPanel3.SetColumnSpan(this.optLogFilterNew, 3);
            this.optLogFilterNew.Location = new System.Drawing.Point(3, 3);
            this.optLogFilterNew.Name = "optLogFilterNew";
            this.optLogFilterNew.Size = new System.Drawing.Size(152, 17);
            this.optLogFilterNew.TabIndex = 0;
            this.optLogFilterNew.TabStop = true;
            this.optLogFilterNew.Text = "Nur neue Logbucheinträge";
            this.optLogFilterNew.UseVisualStyleBackColor = true;

            // optLogFilterRange
            this.optLogFilterRange.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optLogFilterRange.AutoSize = true;
            this.optLogFilterRange.Location = new System.Drawing.Point(3, 28);
            this.optLogFilterRange.Name = "optLogFilterRange";
            this.optLogFilterRange.Size = new System.Drawing.Size(139, 17);
            this.optLogFilterRange.TabIndex = 1;
            this.optLogFilterRange.Text = "Alle Einträge der letzten:";
            this.optLogFilterRange.UseVisualStyleBackColor = true;
            this.optLogFilterRange.CheckedChanged += new System.EventHandler(this.optLogFilterRange_CheckedChanged);

            // numReadLogRange
            this.numReadLogRange.AutoSize = true;
            this.numReadLogRange.Enabled = false;
            this.numReadLogRange.Location = new System.Drawing.Point(148, 26);
            this.numReadLogRange.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numReadLogRange.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numReadLogRange.Name = "numReadLogRange";
            this.numReadLogRange.Size = new System.Drawing.Size(41, 20);
            this.numReadLogRange.TabIndex = 2;
            this.numReadLogRange.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});

            // cmbReadLogRangeType
            this.cmbReadLogRangeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReadLogRangeType.Enabled = false;
            this.cmbReadLogRangeType.FormattingEnabled = true;
            this.cmbReadLogRangeType.Location = new System.Drawing.Point(195, 26);
            this.cmbReadLogRangeType.Name = "cmbReadLogRangeType";
            this.cmbReadLogRangeType.Size = new System.Drawing.Size(121, 21);
            this.cmbReadLogRangeType.TabIndex = 3;

            // optLogFilterAll
            this.optLogFilterAll.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optLogFilterAll.AutoSize = true;
            this.tableLayoutPanel3.SetColumnSpan(this.optLogFilterAll, 3);
            this.optLogFilterAll.Location = new System.Drawing.Point(3, 53);
            this.optLogFilterAll.Name = "optLogFilterAll";
            this.optLogFilterAll.Size = new System.Drawing.Size(125, 17);
            this.optLogFilterAll.TabIndex = 4;
            this.optLogFilterAll.Text = "Alle Logbucheinträge";
            this.optLogFilterAll.UseVisualStyleBackColor = true;

            // panelLogSeparator1
            this.panelLogSeparator1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLogSeparator1.Location = new System.Drawing.Point(0, 101);
            this.panelLogSeparator1.Name = "panelLogSeparator1";
            this.panelLogSeparator1.Size = new System.Drawing.Size(715, 6);
            this.panelLogSeparator1.TabIndex = 9;

            this.groupContent.AutoSize = true;
            this.groupContent.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupContent.Controls.Add(this.tableLayoutPanel9);
            this.groupContent.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupContent.Location = new System.Drawing.Point(0, 3);
            this.groupContent.Name = "groupContent";
            this.groupContent.Padding = new System.Windows.Forms.Padding(8);
            this.groupContent.Size = new System.Drawing.Size(715, 98);
            this.groupContent.TabIndex = 10;
            this.groupContent.TabStop = false;
            this.groupContent.Text = "Umfang:";

            this.tableLayoutPanel9.AutoSize = true;
            this.tableLayoutPanel9.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel9.ColumnCount = 1;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel9.Controls.Add(this.optBtrOnly, 0, 2);
            this.tableLayoutPanel9.Controls.Add(this.optBtrAndLog, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.optLogOnly, 0, 1);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Location = new System.Drawing.Point(8, 21);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 3;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(699, 69);
            this.tableLayoutPanel9.TabIndex = 1;

            // optBtrOnly
            this.optBtrOnly.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optBtrOnly.AutoSize = true;
            this.optBtrOnly.Location = new System.Drawing.Point(3, 49);
            this.optBtrOnly.Name = "optBtrOnly";
            this.optBtrOnly.Size = new System.Drawing.Size(194, 17);
            this.optBtrOnly.TabIndex = 0;
            this.optBtrOnly.Text = "Nur Betriebsstundenzähler auslesen";
            this.optBtrOnly.UseVisualStyleBackColor = true;
            this.optBtrOnly.CheckedChanged += new System.EventHandler(this.optBtrAndLog_CheckedChanged);

            // optBtrAndLog
            this.optBtrAndLog.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optBtrAndLog.AutoSize = true;
            this.optBtrAndLog.Checked = true;
            this.optBtrAndLog.Location = new System.Drawing.Point(3, 3);
            this.optBtrAndLog.Name = "optBtrAndLog";
            this.optBtrAndLog.Size = new System.Drawing.Size(243, 17);
            this.optBtrAndLog.TabIndex = 1;
            this.optBtrAndLog.TabStop = true;
            this.optBtrAndLog.Text = "Betriebsstundenzählen und Logbuch auslesen";
            this.optBtrAndLog.UseVisualStyleBackColor = true;

            // optLogOnly
            this.optLogOnly.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optLogOnly.AutoSize = true;
            this.optLogOnly.Location = new System.Drawing.Point(3, 26);
            this.optLogOnly.Name = "optLogOnly";
            this.optLogOnly.Size = new System.Drawing.Size(132, 17);
            this.optLogOnly.TabIndex = 3;
            this.optLogOnly.Text = "Nur Logbuch auslesen";
            this.optLogOnly.UseVisualStyleBackColor = true;
            this.optLogOnly.CheckedChanged += new System.EventHandler(this.optBtrAndLog_CheckedChanged);

            // Page 2b-Btr
            this.Page2b_Btr.BackColor = System.Drawing.SystemColors.Control;
            this.Page2b_Btr.Controls.Add(this.groupPage2B_Btr);
            this.Page2b_Btr.Location = new System.Drawing.Point(0, 15);
            this.Page2b_Btr.Margin = new System.Windows.Forms.Padding(0);
            this.Page2b_Btr.Name = "Page2b_Btr";
            this.Page2b_Btr.Size = new System.Drawing.Size(727, 592);
            this.Page2b_Btr.TabIndex = 5;
            this.Page2b_Btr.Text = "2b-Btr";

            this.groupPage2B_Btr.Controls.Add(this.panelPage2B);
            this.groupPage2B_Btr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPage2B_Btr.Location = new System.Drawing.Point(0, 0);
            this.groupPage2B_Btr.Name = "groupPage2B_Btr";
            this.groupPage2B_Btr.Padding = new System.Windows.Forms.Padding(6);
            this.groupPage2B_Btr.Size = new System.Drawing.Size(727, 592);
            this.groupPage2B_Btr.TabIndex = 2;
            this.groupPage2B_Btr.TabStop = false;
            this.groupPage2B_Btr.Text = "Betriebsstundenzähler lesen:";

            this.panelPage2B.AutoScroll = true;
            this.panelPage2B.Controls.Add(this.groupBtr);
            this.panelPage2B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPage2B.Location = new System.Drawing.Point(6, 19);
            this.panelPage2B.Name = "panelPage2B";
            this.panelPage2B.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.panelPage2B.Size = new System.Drawing.Size(715, 567);
            this.panelPage2B.TabIndex = 1;

            this.groupBtr.AutoSize = true;
            this.groupBtr.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBtr.Controls.Add(this.tableLayoutPanel2);
            this.groupBtr.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBtr.Location = new System.Drawing.Point(0, 3);
            this.groupBtr.Name = "groupBtr";
            this.groupBtr.Padding = new System.Windows.Forms.Padding(8);
            this.groupBtr.Size = new System.Drawing.Size(715, 325);
            this.groupBtr.TabIndex = 0;
            this.groupBtr.TabStop = false;
            this.groupBtr.Text = "...und setzen:";

            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.pchkSetBtr1, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblSetEff, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.pchkSetBtr2, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblSetBtr, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.pchkSetBtr3, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.pchkSetBtr4, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.pchkSetBtr5, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.lblUserBtr, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.numBtr1, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.numEff1, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.numBtr2, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.numEff2, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.numBtr3, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.numEff3, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.numBtr4, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.numEff4, 2, 4);
            this.tableLayoutPanel2.Controls.Add(this.numBtr5, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.numEff5, 2, 5);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(8, 21);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 6;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(699, 296);
            this.tableLayoutPanel2.TabIndex = 0;

            // pchkSetBtr1
            this.pchkSetBtr1.AutoDisablePicture = true;
            this.pchkSetBtr1.AutoSize = true;
            this.pchkSetBtr1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pchkSetBtr1.Checked = false;
            this.pchkSetBtr1.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.pchkSetBtr1.EnabledState = ctrlPictureCheckBox.EnabledStates.Enum;
            this.pchkSetBtr1.Image = null;
            this.pchkSetBtr1.Location = new System.Drawing.Point(3, 29);
            this.pchkSetBtr1.Name = "pchkSetBtr1";
            this.pchkSetBtr1.Size = new System.Drawing.Size(191, 48);
            this.pchkSetBtr1.TabIndex = 0;
            this.pchkSetBtr1.Text = "~ctrlPictureCheckBox3";
            this.pchkSetBtr1.ToolTipText = "";
            this.pchkSetBtr1.CheckedChanged += new System.EventHandler(this.pchkSetBtr1_CheckedChanged);

            // lblSetEff
            this.lblSetEff.AutoSize = true;
            this.lblSetEff.Location = new System.Drawing.Point(294, 0);
            this.lblSetEff.Name = "lblSetEff";
            this.lblSetEff.Size = new System.Drawing.Size(90, 26);
            this.lblSetEff.TabIndex = 15;
            this.lblSetEff.Text = "Nutzungsstunden\nSetzen auf:";

            // pchkSetBtr2
            this.pchkSetBtr2.AutoDisablePicture = true;
            this.pchkSetBtr2.AutoSize = true;
            this.pchkSetBtr2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pchkSetBtr2.Checked = false;
            this.pchkSetBtr2.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.pchkSetBtr2.EnabledState = ctrlPictureCheckBox.EnabledStates.Enum;
            this.pchkSetBtr2.Image = null;
            this.pchkSetBtr2.Location = new System.Drawing.Point(3, 83);
            this.pchkSetBtr2.Name = "pchkSetBtr2";
            this.pchkSetBtr2.Size = new System.Drawing.Size(191, 48);
            this.pchkSetBtr2.TabIndex = 3;
            this.pchkSetBtr2.Text = "~ctrlPictureCheckBox4";
            this.pchkSetBtr2.ToolTipText = "";
            this.pchkSetBtr2.CheckedChanged += new System.EventHandler(this.pchkSetBtr2_CheckedChanged);

            // lblSetBtr
            this.lblSetBtr.AutoSize = true;
            this.lblSetBtr.Location = new System.Drawing.Point(200, 0);
            this.lblSetBtr.Name = "lblSetBtr";
            this.lblSetBtr.Size = new System.Drawing.Size(88, 26);
            this.lblSetBtr.TabIndex = 14;
            this.lblSetBtr.Text = "Einschaltstunden\nSetzen auf:";

            // pchkSetBtr3
            this.pchkSetBtr3.AutoDisablePicture = true;
            this.pchkSetBtr3.AutoSize = true;
            this.pchkSetBtr3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pchkSetBtr3.Checked = false;
            this.pchkSetBtr3.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.pchkSetBtr3.EnabledState = ctrlPictureCheckBox.EnabledStates.Enum;
            this.pchkSetBtr3.Image = null;
            this.pchkSetBtr3.Location = new System.Drawing.Point(3, 137);
            this.pchkSetBtr3.Name = "pchkSetBtr3";
            this.pchkSetBtr3.Size = new System.Drawing.Size(191, 48);
            this.pchkSetBtr3.TabIndex = 6;
            this.pchkSetBtr3.Text = "~ctrlPictureCheckBox5";
            this.pchkSetBtr3.ToolTipText = "";
            this.pchkSetBtr3.CheckedChanged += new System.EventHandler(this.pchkSetBtr3_CheckedChanged);

            // pchkSetBtr4
            this.pchkSetBtr4.AutoDisablePicture = true;
            this.pchkSetBtr4.AutoSize = true;
            this.pchkSetBtr4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pchkSetBtr4.Checked = false;
            this.pchkSetBtr4.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.pchkSetBtr4.EnabledState = ctrlPictureCheckBox.EnabledStates.Enum;
            this.pchkSetBtr4.Image = null;
            this.pchkSetBtr4.Location = new System.Drawing.Point(3, 191);
        }
    }
}
