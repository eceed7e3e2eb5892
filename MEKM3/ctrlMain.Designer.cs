using System;
using System.Windows.Forms;
using System.Reflection;
using IxleRia.RwTools;
using NorlaRix;
using static ValsaRa.MekmDsys;
using MekmGlobalException;
using SolreVik;
using AlroLor;
using MekmTranslator;
using MEKM3;
using ValsaRa;
using MEKM3;
using static ValsaRa.MekmDg;
using MEKM3.Properties;

namespace MEKM3
{
    public partial class ctrlMain : InitTrans, SoftwareRightsAdjustable, IMainInterface
    {
        /// <summary>
        /// Designer-generated layout. Tab pages find their icons by ImageKey, so a key renamed in
        /// imgListTab or imgListMainTab without the matching ImageKey leaves that tab with no icon.
        /// Layout stays suspended until every child is set up.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlMain));
            imgListTab = new System.Windows.Forms.ImageList(components);
            tmrHelper = new System.Windows.Forms.Timer(components);
            toolTip1 = new System.Windows.Forms.ToolTip(components);
            tmrHideTree = new System.Windows.Forms.Timer(components);
            tmrResizeHelper = new System.Windows.Forms.Timer(components);
            tmr_PinEnter = new System.Windows.Forms.Timer(components);
            splitContainerCtrlMain = new System.Windows.Forms.SplitContainer();
            tabTrees = new IxleRia.SolreLin.RwImageTabControl();
            tabSwRightsTree = new System.Windows.Forms.TabPage();
            MainTreeSwRights = new ctrlMainTreeUsers();
            tabModulesTree = new System.Windows.Forms.TabPage();
            MainTreeModule = new ctrlMainTreeModules();
            tabUsersTree = new System.Windows.Forms.TabPage();
            MainTreeUser = new ctrlMainTreeUsers();
            tabLocationsTree = new System.Windows.Forms.TabPage();
            MainTreeLocations = new ctrlMainTreeLocations();
            tabBatteriesTree = new System.Windows.Forms.TabPage();
            MainTreeBattery = new ctrlMainTreeUsers();
            tabProfilesTree = new System.Windows.Forms.TabPage();
            MainTreeProfile = new ctrlMainTreeProfiles();
            tabAlarmProfilesTree = new System.Windows.Forms.TabPage();
            MainTreeAlarmProfile = new ctrlMainTreeAlarmProfiles();
            tabFinanceProfilesTree = new System.Windows.Forms.TabPage();
            MainTreeFinance = new ctrlMainTreeFinance();
            tabShiftsTree = new System.Windows.Forms.TabPage();
            MainTreeShifts = new ctrlMainTreeShifts();
            imgListMainTab = new System.Windows.Forms.ImageList(components);
            imgListMainTabSelected = new System.Windows.Forms.ImageList(components);
            panelTreesHeadline = new System.Windows.Forms.Panel();
            this.lblTreeName = new System.Windows.Forms.Label();
            picPin = new System.Windows.Forms.PictureBox();
            tabHelper = new IxleRia.SolreLin.RwInvisibleTabControl();
            tabHelperSwRights = new System.Windows.Forms.TabPage();
            tabControlSwRights = new IxleRia.SolreLin.RwImageTabControl();
            tabSwRightsMain = new System.Windows.Forms.TabPage();
            MainSwRightsProp = new ctrlMainSwRightsProp();
            tabSwRightsAlarmCenter = new System.Windows.Forms.TabPage();
            CenterAlarmSwUsers = new ctrlModulCenterAlarm();
            imgListTabSelected = new System.Windows.Forms.ImageList(components);
            tabHelperModules = new System.Windows.Forms.TabPage();
            splitModules = new System.Windows.Forms.SplitContainer();
            picModulesOneWindow = new System.Windows.Forms.PictureBox();
            MainModulWindow2 = new ctrlMainModul();
            picModulesTwoWindows = new System.Windows.Forms.PictureBox();
            MainModulWindow1 = new ctrlMainModul();
            tabHelperUsers = new System.Windows.Forms.TabPage();
            tabControlUsers = new IxleRia.SolreLin.RwImageTabControl();
            tabUsersMain = new System.Windows.Forms.TabPage();
            MainUserProp = new ctrlMainUsersProp();
            tabUsersDrivingRights = new System.Windows.Forms.TabPage();
            UserRights = new ctrlUserRights();
            tabUsersGroupDrivingRights = new System.Windows.Forms.TabPage();
            UserGroupRights = new ctrlUserGroupRights();
            tabUsersReport = new System.Windows.Forms.TabPage();
            UserReports = new MEKMReport2.ctrlReports();
            tabUsersStatistic = new System.Windows.Forms.TabPage();
            UserOnlineStatistic = new ctrlOnlineStatistic();
            tabUsersAlarmCenter = new System.Windows.Forms.TabPage();
            CenterAlarmUsers = new ctrlModulCenterAlarm();
            tabUsersEventModul = new System.Windows.Forms.TabPage();
            this.ctrlTrainingEvents1 = new MEKM3.ctrlTrainingEvents();
            tabHelperLocations = new System.Windows.Forms.TabPage();
            tabControlLocations = new IxleRia.SolreLin.RwImageTabControl();
            tabLocationsMain = new System.Windows.Forms.TabPage();
            MainLocationsProp = new ctrlMainLocationsProp();
            tabLocationsStatistic = new System.Windows.Forms.TabPage();
            LocationOnlineStatistic = new ctrlOnlineStatistic();
            tabLocationsInfo = new System.Windows.Forms.TabPage();
            LocationModulCenterInfo = new ctrlModulCenterInfo();
            tabHelperBatteries = new System.Windows.Forms.TabPage();
            tabControlBatteries = new IxleRia.SolreLin.RwImageTabControl();
            tabBatteriesMain = new System.Windows.Forms.TabPage();
            MainBatteryProp = new ctrlMainUsersProp();
            tabBatteriesRights = new System.Windows.Forms.TabPage();
            BatteryRights = new ctrlUserRights();
            tabBatteriesGroupRights = new System.Windows.Forms.TabPage();
            BatteryGroupRights = new ctrlUserGroupRights();
            tabBatteriesBTR = new System.Windows.Forms.TabPage();
            BatteryBtr = new ctrlBatteryBtr();
            tabBatteriesReport = new System.Windows.Forms.TabPage();
            BatteryReports = new MEKMReport2.ctrlReports();
            tabBatteriesStatistic = new System.Windows.Forms.TabPage();
            BatteryOnlineStatistic = new ctrlOnlineStatistic();
            tabBatteriesAlarmCenter = new System.Windows.Forms.TabPage();
            CenterAlarmBatteries = new ctrlModulCenterAlarm();
            tabHelperProfiles = new System.Windows.Forms.TabPage();
            tabControlProfiles = new IxleRia.SolreLin.RwImageTabControl();
            tabProfilesMain = new System.Windows.Forms.TabPage();
            MainProfilesProp = new ctrlMainProfilesProp();
            tabProfilesReport = new System.Windows.Forms.TabPage();
            ProfileReports = new MEKMReport2.ctrlReports();
            tabHelperAlarmProfiles = new System.Windows.Forms.TabPage();
            tabControlAlarmProfiles = new IxleRia.SolreLin.RwImageTabControl();
            tabAlarmProfileMain = new System.Windows.Forms.TabPage();
            MainAlarmProfilesProp = new ctrlMainAlarmProfilesProp();
            tabAlarmProfileReport = new System.Windows.Forms.TabPage();
            AlarmProfileReports = new MEKMReport2.ctrlReports();
            tabHelperFinanceProfiles = new System.Windows.Forms.TabPage();
            tabControlFinanceProfiles = new IxleRia.SolreLin.RwImageTabControl();
            tabFinanceProfileMain = new System.Windows.Forms.TabPage();
            MainFiProfilesProp = new ctrlMainFiProfilesProp();
            tabFinanceProfileReport = new System.Windows.Forms.TabPage();
            FinanceReports = new MEKMReport2.ctrlReports();
            tabHelperShifts = new System.Windows.Forms.TabPage();
            tabControlShifts = new IxleRia.SolreLin.RwImageTabControl();
            tabShiftsMain = new System.Windows.Forms.TabPage();
            MainShiftsProp = new ctrlMainShiftsProp();
            tabShiftsReport = new System.Windows.Forms.TabPage();
            ShiftReports = new MEKMReport2.ctrlReports();
            panelHiddenTree = new System.Windows.Forms.Panel();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            picPin2 = new System.Windows.Forms.PictureBox();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            lblActualSelectionName = new IxleRia.SolreLin.RwVerticalLabel();
            picActualSelectionIcon = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(splitContainerCtrlMain)).BeginInit();
            splitContainerCtrlMain.Panel1.SuspendLayout();
            splitContainerCtrlMain.Panel2.SuspendLayout();
            splitContainerCtrlMain.SuspendLayout();
            tabTrees.SuspendLayout();
            tabSwRightsTree.SuspendLayout();
            tabModulesTree.SuspendLayout();
            tabUsersTree.SuspendLayout();
            tabLocationsTree.SuspendLayout();
            tabBatteriesTree.SuspendLayout();
            tabProfilesTree.SuspendLayout();
            tabAlarmProfilesTree.SuspendLayout();
            tabFinanceProfilesTree.SuspendLayout();
            tabShiftsTree.SuspendLayout();
            panelTreesHeadline.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(picPin)).BeginInit();
            tabHelper.SuspendLayout();
            tabHelperSwRights.SuspendLayout();
            tabControlSwRights.SuspendLayout();
            tabSwRightsMain.SuspendLayout();
            tabSwRightsAlarmCenter.SuspendLayout();
            tabHelperModules.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(splitModules)).BeginInit();
            splitModules.Panel1.SuspendLayout();
            splitModules.Panel2.SuspendLayout();
            splitModules.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(picModulesOneWindow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(picModulesTwoWindows)).BeginInit();
            tabHelperUsers.SuspendLayout();
            tabControlUsers.SuspendLayout();
            tabUsersMain.SuspendLayout();
            tabUsersDrivingRights.SuspendLayout();
            tabUsersGroupDrivingRights.SuspendLayout();
            tabUsersReport.SuspendLayout();
            tabUsersStatistic.SuspendLayout();
            tabUsersAlarmCenter.SuspendLayout();
            tabUsersEventModul.SuspendLayout();
            tabHelperLocations.SuspendLayout();
            tabControlLocations.SuspendLayout();
            tabLocationsMain.SuspendLayout();
            tabLocationsStatistic.SuspendLayout();
            tabLocationsInfo.SuspendLayout();
            tabHelperBatteries.SuspendLayout();
            tabControlBatteries.SuspendLayout();
            tabBatteriesMain.SuspendLayout();
            tabBatteriesRights.SuspendLayout();
            tabBatteriesGroupRights.SuspendLayout();
            tabBatteriesBTR.SuspendLayout();
            tabBatteriesReport.SuspendLayout();
            tabBatteriesStatistic.SuspendLayout();
            tabBatteriesAlarmCenter.SuspendLayout();
            tabHelperProfiles.SuspendLayout();
            tabControlProfiles.SuspendLayout();
            tabProfilesMain.SuspendLayout();
            tabProfilesReport.SuspendLayout();
            tabHelperAlarmProfiles.SuspendLayout();
            tabControlAlarmProfiles.SuspendLayout();
            tabAlarmProfileMain.SuspendLayout();
            tabAlarmProfileReport.SuspendLayout();
            tabHelperFinanceProfiles.SuspendLayout();
            tabControlFinanceProfiles.SuspendLayout();
            tabFinanceProfileMain.SuspendLayout();
            tabFinanceProfileReport.SuspendLayout();
            tabHelperShifts.SuspendLayout();
            tabControlShifts.SuspendLayout();
            tabShiftsMain.SuspendLayout();
            tabShiftsReport.SuspendLayout();
            this.panelHiddenTree.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPin2)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picActualSelectionIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // imgListTab
            // 
            this.imgListTab.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListTab.ImageStream")));
            this.imgListTab.TransparentColor = System.Drawing.Color.Transparent;
            this.imgListTab.Images.SetKeyName(0, "SwRights");
            this.imgListTab.Images.SetKeyName(1, "Profiles");
            this.imgListTab.Images.SetKeyName(2, "AlarmProfiles");
            this.imgListTab.Images.SetKeyName(3, "Modules");
            this.imgListTab.Images.SetKeyName(4, "Batteries");
            this.imgListTab.Images.SetKeyName(5, "Users");
            this.imgListTab.Images.SetKeyName(6, "SwRight");
            this.imgListTab.Images.SetKeyName(7, "Profile");
            this.imgListTab.Images.SetKeyName(8, "AlarmProfile");
            this.imgListTab.Images.SetKeyName(9, "ModulSettings");
            this.imgListTab.Images.SetKeyName(10, "BatterySettings");
            this.imgListTab.Images.SetKeyName(11, "UserSettings");
            this.imgListTab.Images.SetKeyName(12, "Archive");
            this.imgListTab.Images.SetKeyName(13, "RuntimeCounter");
            this.imgListTab.Images.SetKeyName(14, "Report");
            this.imgListTab.Images.SetKeyName(15, "Statistic");
            this.imgListTab.Images.SetKeyName(16, "ProgramCenter");
            this.imgListTab.Images.SetKeyName(17, "InformationCenter");
            this.imgListTab.Images.SetKeyName(18, "CommunicationCenter");
            this.imgListTab.Images.SetKeyName(19, "AlarmCenter");
            this.imgListTab.Images.SetKeyName(20, "ModulDrivingRights");
            this.imgListTab.Images.SetKeyName(21, "GroupDrivingRights");
            this.imgListTab.Images.SetKeyName(22, "ModulGroup");
            this.imgListTab.Images.SetKeyName(23, "ShiftModels");
            this.imgListTab.Images.SetKeyName(24, "ShiftModel");
            this.imgListTab.Images.SetKeyName(25, "FinanceProfiles");
            this.imgListTab.Images.SetKeyName(26, "FinanceProfile");
            this.imgListTab.Images.SetKeyName(27, "EventModul");
            this.imgListTab.Images.SetKeyName(28, "Locations");
            this.imgListTab.Images.SetKeyName(29, "Location");
            this.imgListTab.Images.SetKeyName(30, "UserDrivingRights");
            // 
            // tmrHelper
            // 
            this.tmrHelper.Interval = 2;
            this.tmrHelper.Tick += new System.EventHandler(this.tmrHelper_Tick);
            // 
            // tmrHideTree
            // 
            this.tmrHideTree.Interval = 500;
            this.tmrHideTree.Tick += new System.EventHandler(this.tmrHideTree_Tick);
            // 
            // tmrResizeHelper
            // 
            this.tmrResizeHelper.Interval = 500;
            this.tmrResizeHelper.Tick += new System.EventHandler(this.tmrResizeHelper_Tick);
            // 
            // tmr_PinEnter
            // 
            this.tmr_PinEnter.Interval = 200;
            this.tmr_PinEnter.Tick += new System.EventHandler(this.tmr_PinEnter_Tick);
            // 
            // splitContainerCtrlMain
            // 
            this.splitContainerCtrlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerCtrlMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerCtrlMain.Location = new System.Drawing.Point(36, 0);
            this.splitContainerCtrlMain.Name = "splitContainerCtrlMain";
            // 
            // splitContainerCtrlMain.Panel1
            // 
            this.splitContainerCtrlMain.Panel1.Controls.Add(this.tabTrees);
            this.splitContainerCtrlMain.Panel1.Controls.Add(this.panelTreesHeadline);
            // 
            // splitContainerCtrlMain.Panel2
            // 
            this.splitContainerCtrlMain.Panel2.BackgroundImage = global::MEKM3.Properties.Resources.hourglass;
            this.splitContainerCtrlMain.Panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.splitContainerCtrlMain.Panel2.Controls.Add(this.tabHelper);
            this.splitContainerCtrlMain.Panel2.Padding = new System.Windows.Forms.Padding(0, 12, 12, 0);
            this.splitContainerCtrlMain.Size = new System.Drawing.Size(1158, 626);
            this.splitContainerCtrlMain.SplitterDistance = 353;
            this.splitContainerCtrlMain.SplitterWidth = 12;
            this.splitContainerCtrlMain.TabIndex = 2;
            this.splitContainerCtrlMain.SplitterMoving += new System.Windows.Forms.SplitterCancelEventHandler(this.splitContainerMain_SplitterMoving);
            this.splitContainerCtrlMain.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainerCtrlMain_SplitterMoved);
            // 
            // tabTrees
            // 
            this.tabTrees.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.tabTrees.Controls.Add(this.tabSwRightsTree);
            this.tabTrees.Controls.Add(this.tabModulesTree);
            this.tabTrees.Controls.Add(this.tabUsersTree);
            this.tabTrees.Controls.Add(this.tabLocationsTree);
            this.tabTrees.Controls.Add(this.tabBatteriesTree);
            this.tabTrees.Controls.Add(this.tabProfilesTree);
            this.tabTrees.Controls.Add(this.tabAlarmProfilesTree);
            this.tabTrees.Controls.Add(this.tabFinanceProfilesTree);
            this.tabTrees.Controls.Add(this.tabShiftsTree);
            this.tabTrees.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabTrees.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabTrees.HotTrack = true;
            this.tabTrees.ImageList = this.imgListMainTab;
            this.tabTrees.ImageListSelected = this.imgListMainTabSelected;
            this.tabTrees.ItemSize = new System.Drawing.Size(48, 48);
            this.tabTrees.Location = new System.Drawing.Point(0, 40);
            this.tabTrees.Margin = new System.Windows.Forms.Padding(0);
            this.tabTrees.MinItemSize = new System.Drawing.Size(48, 48);
            this.tabTrees.Multiline = true;
            this.tabTrees.Name = "tabTrees";
            this.tabTrees.PanelBackColor = System.Drawing.Color.White;
            this.tabTrees.PreferedItemSize = new System.Drawing.Size(48, 48);
            this.tabTrees.SelectedIndex = 0;
            this.tabTrees.ShowToolTips = true;
            this.tabTrees.Size = new System.Drawing.Size(353, 586);
            this.tabTrees.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabTrees.SmartSwitch = false;
            this.tabTrees.TabBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.tabTrees.TabBackColorSelected = System.Drawing.Color.FromArgb(220, 227, 234);
            this.tabTrees.TabIndex = 0;
            this.tabTrees.TabOutsideBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.tabTrees.SelectedIndexChanged += new System.EventHandler(this.tabTrees_SelectedIndexChanged);
            this.tabTrees.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabTrees_Deselecting);
            this.tabTrees.Deselected += new System.Windows.Forms.TabControlEventHandler(this.tabTrees_Deselected);
            // 
            // tabSwRightsTree
            // 
            this.tabSwRightsTree.BackColor = System.Drawing.Color.Transparent;
            this.tabSwRightsTree.BackgroundImage = global::MEKM3.Properties.Resources.hourglass;
            this.tabSwRightsTree.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tabSwRightsTree.Controls.Add(this.MainTreeSwRights);
            this.tabSwRightsTree.ImageKey = "SwRights";
            this.tabSwRightsTree.Location = new System.Drawing.Point(52, 4);
            this.tabSwRightsTree.Margin = new System.Windows.Forms.Padding(0);
            this.tabSwRightsTree.Name = "tabSwRightsTree";
            this.tabSwRightsTree.Size = new System.Drawing.Size(297, 578);
            this.tabSwRightsTree.TabIndex = 0;
            this.tabSwRightsTree.Text = "Bedienrechte";
            this.tabSwRightsTree.ToolTipText = "Bedienrechte";
            this.tabSwRightsTree.UseVisualStyleBackColor = true;
            // 
            // MainTreeSwRights
            // 
            this.MainTreeSwRights.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTreeSwRights.Location = new System.Drawing.Point(0, 0);
            this.MainTreeSwRights.Margin = new System.Windows.Forms.Padding(0);
            this.MainTreeSwRights.Name = "MainTreeSwRights";
            this.MainTreeSwRights.Size = new System.Drawing.Size(297, 578);
            this.MainTreeSwRights.SuspendDrawingWhileDeactivated = true;
            this.MainTreeSwRights.TabIndex = 0;
            this.MainTreeSwRights.UserType = UserTypes.SwUser;
            this.MainTreeSwRights.Visible = false;
            this.MainTreeSwRights.SelectionChanged += new System.EventHandler<MainTreeSelectionChangedEventArgs>(this.MainTree_SelectionChanged);
            // 
            // tabModulesTree
            // 
            this.tabModulesTree.BackColor = System.Drawing.SystemColors.Window;
            this.tabModulesTree.BackgroundImage = global::MEKM3.Properties.Resources.hourglass;
            this.tabModulesTree.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tabModulesTree.Controls.Add(this.MainTreeModule);
            this.tabModulesTree.ImageKey = "Modules";
            this.tabModulesTree.Location = new System.Drawing.Point(52, 4);
            this.tabModulesTree.Margin = new System.Windows.Forms.Padding(0);
            this.tabModulesTree.Name = "tabModulesTree";
            this.tabModulesTree.Size = new System.Drawing.Size(297, 578);
            this.tabModulesTree.TabIndex = 4;
            this.tabModulesTree.Text = "Module";
            this.tabModulesTree.ToolTipText = "Module";
            this.tabModulesTree.UseVisualStyleBackColor = true;
            // 
            // MainTreeModule
            // 
            this.MainTreeModule.BackColor = System.Drawing.SystemColors.Window;
            this.MainTreeModule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTreeModule.Location = new System.Drawing.Point(0, 0);
            this.MainTreeModule.Margin = new System.Windows.Forms.Padding(0);
            this.MainTreeModule.Name = "MainTreeModule";
            this.MainTreeModule.ReadOnly = false;
            this.MainTreeModule.Size = new System.Drawing.Size(297, 578);
            this.MainTreeModule.SuspendDrawingWhileDeactivated = true;
            this.MainTreeModule.TabIndex = 0;
            this.MainTreeModule.Visible = false;
            this.MainTreeModule.SelectionChanged += new System.EventHandler<MainTreeSelectionChangedEventArgs>(this.MainTree_SelectionChanged);
            // 
            // tabUsersTree
            // 
            this.tabUsersTree.BackColor = System.Drawing.Color.Transparent;
            this.tabUsersTree.BackgroundImage = global::MEKM3.Properties.Resources.hourglass;
            this.tabUsersTree.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tabUsersTree.Controls.Add(this.MainTreeUser);
            this.tabUsersTree.ImageKey = "Users";
            this.tabUsersTree.Location = new System.Drawing.Point(52, 4);
            this.tabUsersTree.Margin = new System.Windows.Forms.Padding(0);
            this.tabUsersTree.Name = "tabUsersTree";
            this.tabUsersTree.Size = new System.Drawing.Size(297, 578);
            this.tabUsersTree.TabIndex = 6;
            this.tabUsersTree.Text = "Benutzer";
            this.tabUsersTree.ToolTipText = "Benutzer";
            this.tabUsersTree.UseVisualStyleBackColor = true;
            // 
            // MainTreeUser
            // 
            this.MainTreeUser.BackColor = System.Drawing.SystemColors.Window;
            this.MainTreeUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTreeUser.Location = new System.Drawing.Point(0, 0);
            this.MainTreeUser.Name = "MainTreeUser";
            this.MainTreeUser.Size = new System.Drawing.Size(297, 578);
            this.MainTreeUser.SuspendDrawingWhileDeactivated = true;
            this.MainTreeUser.TabIndex = 0;
            this.MainTreeUser.UserType = UserTypes.User;
            this.MainTreeUser.Visible = false;
            this.MainTreeUser.SelectionChanged += new System.EventHandler<MainTreeSelectionChangedEventArgs>(this.MainTree_SelectionChanged);
            // 
            // tabLocationsTree
            // 
            this.tabLocationsTree.BackColor = System.Drawing.SystemColors.Window;
            this.tabLocationsTree.BackgroundImage = global::MEKM3.Properties.Resources.hourglass;
            this.tabLocationsTree.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tabLocationsTree.Controls.Add(this.MainTreeLocations);
            this.tabLocationsTree.ImageKey = "Locations";
            this.tabLocationsTree.Location = new System.Drawing.Point(52, 4);
            this.tabLocationsTree.Margin = new System.Windows.Forms.Padding(0);
            this.tabLocationsTree.Name = "tabLocationsTree";
            this.tabLocationsTree.Size = new System.Drawing.Size(297, 578);
            this.tabLocationsTree.TabIndex = 9;
            this.tabLocationsTree.Text = "Orte";
            this.tabLocationsTree.ToolTipText = "Orte";
            this.tabLocationsTree.UseVisualStyleBackColor = true;
            // 
            // MainTreeLocations
            // 
            this.MainTreeLocations.BackColor = System.Drawing.SystemColors.Window;
            this.MainTreeLocations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTreeLocations.Location = new System.Drawing.Point(0, 0);
            this.MainTreeLocations.Margin = new System.Windows.Forms.Padding(0);
            this.MainTreeLocations.Name = "MainTreeLocations";
            this.MainTreeLocations.ReadOnly = false;
            this.MainTreeLocations.Size = new System.Drawing.Size(297, 578);
            this.MainTreeLocations.SuspendDrawingWhileDeactivated = true;
            this.MainTreeLocations.TabIndex = 0;
            this.MainTreeLocations.Visible = false;
            this.MainTreeLocations.SelectionChanged += new System.EventHandler<MainTreeSelectionChangedEventArgs>(this.MainTree_SelectionChanged);
            // 
            // tabBatteriesTree
            // 
            this.tabBatteriesTree.BackColor = System.Drawing.Color.Transparent;
            this.tabBatteriesTree.BackgroundImage = global::MEKM3.Properties.Resources.hourglass;
            this.tabBatteriesTree.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tabBatteriesTree.Controls.Add(this.MainTreeBattery);
            this.tabBatteriesTree.ImageKey = "Batteries";
            this.tabBatteriesTree.Location = new System.Drawing.Point(52, 4);
            this.tabBatteriesTree.Margin = new System.Windows.Forms.Padding(0);
            this.tabBatteriesTree.Name = "tabBatteriesTree";
            this.tabBatteriesTree.Size = new System.Drawing.Size(297, 578);
            this.tabBatteriesTree.TabIndex = 5;
            this.tabBatteriesTree.Text = "Batterien";
            this.tabBatteriesTree.ToolTipText = "Batterien";
            this.tabBatteriesTree.UseVisualStyleBackColor = true;
            // 
            // MainTreeBattery
            // 
            this.MainTreeBattery.BackColor = System.Drawing.SystemColors.Window;
            this.MainTreeBattery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTreeBattery.Location = new System.Drawing.Point(0, 0);
            this.MainTreeBattery.Name = "MainTreeBattery";
            this.MainTreeBattery.Size = new System.Drawing.Size(297, 578);
            this.MainTreeBattery.SuspendDrawingWhileDeactivated = true;
            this.MainTreeBattery.TabIndex = 0;
            this.MainTreeBattery.UserType = UserTypes.Battery;
            this.MainTreeBattery.Visible = false;
            this.MainTreeBattery.SelectionChanged += new System.EventHandler<MainTreeSelectionChangedEventArgs>(this.MainTree_SelectionChanged);
            // 
            // tabProfilesTree
            // 
            this.tabProfilesTree.BackColor = System.Drawing.Color.Transparent;
            this.tabProfilesTree.BackgroundImage = global::MEKM3.Properties.Resources.hourglass;
            this.tabProfilesTree.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tabProfilesTree.Controls.Add(this.MainTreeProfile);
            this.tabProfilesTree.ImageKey = "Profiles";
            this.tabProfilesTree.Location = new System.Drawing.Point(52, 4);
            this.tabProfilesTree.Margin = new System.Windows.Forms.Padding(0);
            this.tabProfilesTree.Name = "tabProfilesTree";
            this.tabProfilesTree.Size = new System.Drawing.Size(297, 578);
            this.tabProfilesTree.TabIndex = 2;
            this.tabProfilesTree.Text = "Profile";
            this.tabProfilesTree.ToolTipText = "Profile";
            this.tabProfilesTree.UseVisualStyleBackColor = true;
            // 
            // MainTreeProfile
            // 
            this.MainTreeProfile.BackColor = System.Drawing.SystemColors.Window;
            this.MainTreeProfile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTreeProfile.Location = new System.Drawing.Point(0, 0);
            this.MainTreeProfile.Name = "MainTreeProfile";
            this.MainTreeProfile.Size = new System.Drawing.Size(297, 578);
            this.MainTreeProfile.SuspendDrawingWhileDeactivated = true;
            this.MainTreeProfile.TabIndex = 0;
            this.MainTreeProfile.Visible = false;
            this.MainTreeProfile.SelectionChanged += new System.EventHandler<MainTreeSelectionChangedEventArgs>(this.MainTree_SelectionChanged);
            // 
            // tabAlarmProfilesTree
            // 
            this.tabAlarmProfilesTree.BackColor = System.Drawing.Color.Transparent;
            this.tabAlarmProfilesTree.BackgroundImage = global::MEKM3.Properties.Resources.hourglass;
            this.tabAlarmProfilesTree.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tabAlarmProfilesTree.Controls.Add(this.MainTreeAlarmProfile);
            this.tabAlarmProfilesTree.ImageKey = "AlarmProfiles";
            this.tabAlarmProfilesTree.Location = new System.Drawing.Point(52, 4);
            this.tabAlarmProfilesTree.Margin = new System.Windows.Forms.Padding(0);
            this.tabAlarmProfilesTree.Name = "tabAlarmProfilesTree";
            this.tabAlarmProfilesTree.Size = new System.Drawing.Size(297, 578);
            this.tabAlarmProfilesTree.TabIndex = 3;
            this.tabAlarmProfilesTree.Text = "Alarmprofile";
            this.tabAlarmProfilesTree.ToolTipText = "Alarmprofile";
            this.tabAlarmProfilesTree.UseVisualStyleBackColor = true;
            // 
            // MainTreeAlarmProfile
            // 
            this.MainTreeAlarmProfile.BackColor = System.Drawing.SystemColors.Window;
            this.MainTreeAlarmProfile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTreeAlarmProfile.Location = new System.Drawing.Point(0, 0);
            this.MainTreeAlarmProfile.Name = "MainTreeAlarmProfile";
            this.MainTreeAlarmProfile.Size = new System.Drawing.Size(297, 578);
            this.MainTreeAlarmProfile.SuspendDrawingWhileDeactivated = true;
            this.MainTreeAlarmProfile.TabIndex = 0;
            this.MainTreeAlarmProfile.Visible = false;
            this.MainTreeAlarmProfile.SelectionChanged += new System.EventHandler<MainTreeSelectionChangedEventArgs>(this.MainTree_SelectionChanged);
            // 
            // tabFinanceProfilesTree
            // 
            this.tabFinanceProfilesTree.BackgroundImage = global::MEKM3.Properties.Resources.hourglass;
            this.tabFinanceProfilesTree.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tabFinanceProfilesTree.Controls.Add(this.MainTreeFinance);
            this.tabFinanceProfilesTree.ImageKey = "FinanceProfiles";
            this.tabFinanceProfilesTree.Location = new System.Drawing.Point(52, 4);
            this.tabFinanceProfilesTree.Margin = new System.Windows.Forms.Padding(0);
            this.tabFinanceProfilesTree.Name = "tabFinanceProfilesTree";
            this.tabFinanceProfilesTree.Size = new System.Drawing.Size(297, 578);
            this.tabFinanceProfilesTree.TabIndex = 8;
            this.tabFinanceProfilesTree.Text = "Finanzprofile";
            this.tabFinanceProfilesTree.ToolTipText = "Finanzprofile";
            this.tabFinanceProfilesTree.UseVisualStyleBackColor = true;
            // 
            // MainTreeFinance
            // 
            this.MainTreeFinance.BackColor = System.Drawing.SystemColors.Window;
            this.MainTreeFinance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTreeFinance.Location = new System.Drawing.Point(0, 0);
            this.MainTreeFinance.Name = "MainTreeFinance";
            this.MainTreeFinance.Size = new System.Drawing.Size(297, 578);
            this.MainTreeFinance.SuspendDrawingWhileDeactivated = true;
            this.MainTreeFinance.TabIndex = 0;
            this.MainTreeFinance.Visible = false;
            this.MainTreeFinance.SelectionChanged += new System.EventHandler<MainTreeSelectionChangedEventArgs>(this.MainTree_SelectionChanged);
            // 
            // tabShiftsTree
            // 
            this.tabShiftsTree.BackgroundImage = global::MEKM3.Properties.Resources.hourglass;
            this.tabShiftsTree.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tabShiftsTree.Controls.Add(this.MainTreeShifts);
            this.tabShiftsTree.ImageKey = "ShiftModels";
            this.tabShiftsTree.Location = new System.Drawing.Point(52, 4);
            this.tabShiftsTree.Margin = new System.Windows.Forms.Padding(0);
            this.tabShiftsTree.Name = "tabShiftsTree";
            this.tabShiftsTree.Size = new System.Drawing.Size(297, 578);
            this.tabShiftsTree.TabIndex = 7;
            this.tabShiftsTree.Text = "Schichtmodelle";
            this.tabShiftsTree.ToolTipText = "Schichtmodelle";
            this.tabShiftsTree.UseVisualStyleBackColor = true;
            // 
            // MainTreeShifts
            // 
            this.MainTreeShifts.BackColor = System.Drawing.SystemColors.Window;
            this.MainTreeShifts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTreeShifts.Location = new System.Drawing.Point(0, 0);
            this.MainTreeShifts.Name = "MainTreeShifts";
            this.MainTreeShifts.Size = new System.Drawing.Size(297, 578);
            this.MainTreeShifts.SuspendDrawingWhileDeactivated = true;
            this.MainTreeShifts.TabIndex = 0;
            this.MainTreeShifts.Visible = false;
            this.MainTreeShifts.SelectionChanged += new System.EventHandler<MainTreeSelectionChangedEventArgs>(this.MainTree_SelectionChanged);
            // 
            // imgListMainTab
            // 
            this.imgListMainTab.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListMainTab.ImageStream")));
            this.imgListMainTab.TransparentColor = System.Drawing.Color.Transparent;
            this.imgListMainTab.Images.SetKeyName(0, "SwRights");
            this.imgListMainTab.Images.SetKeyName(1, "Modules");
            this.imgListMainTab.Images.SetKeyName(2, "Users");
            this.imgListMainTab.Images.SetKeyName(3, "Locations");
            this.imgListMainTab.Images.SetKeyName(4, "Batteries");
            this.imgListMainTab.Images.SetKeyName(5, "Profiles");
            this.imgListMainTab.Images.SetKeyName(6, "AlarmProfiles");
            this.imgListMainTab.Images.SetKeyName(7, "FinanceProfiles");
            this.imgListMainTab.Images.SetKeyName(8, "ShiftModels");
            // 
            // imgListMainTabSelected
            // 
            this.imgListMainTabSelected.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imgListMainTabSelected.ImageSize = new System.Drawing.Size(48, 48);
            this.imgListMainTabSelected.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panelTreesHeadline
            // 
            this.panelTreesHeadline.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelTreesHeadline.Controls.Add(this.lblTreeName);
            this.panelTreesHeadline.Controls.Add(this.picPin);
            this.panelTreesHeadline.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTreesHeadline.Location = new System.Drawing.Point(0, 0);
            this.panelTreesHeadline.Margin = new System.Windows.Forms.Padding(0);
            this.panelTreesHeadline.Name = "panelTreesHeadline";
            this.panelTreesHeadline.Size = new System.Drawing.Size(353, 40);
            this.panelTreesHeadline.TabIndex = 2;
            // 
            // lblTreeName
            // 
            this.lblTreeName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTreeName.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTreeName.Location = new System.Drawing.Point(48, 0);
            this.lblTreeName.Name = "lblTreeName";
            this.lblTreeName.Size = new System.Drawing.Size(305, 40);
            this.lblTreeName.TabIndex = 2;
            this.lblTreeName.Text = "Module";
            this.lblTreeName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picPin
            // 
            this.picPin.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.picPin.Dock = System.Windows.Forms.DockStyle.Left;
            this.picPin.Image = global::MEKM3.Properties.Resources.Pinned;
            this.picPin.Location = new System.Drawing.Point(0, 0);
            this.picPin.Name = "picPin";
            this.picPin.Size = new System.Drawing.Size(48, 40);
            this.picPin.TabIndex = 1;
            this.picPin.TabStop = false;
            this.picPin.Click += new System.EventHandler(this.picPin_Click);
            // 
            // tabHelper
            // 
            this.tabHelper.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabHelper.Controls.Add(this.tabHelperSwRights);
            this.tabHelper.Controls.Add(this.tabHelperModules);
            this.tabHelper.Controls.Add(this.tabHelperUsers);
            this.tabHelper.Controls.Add(this.tabHelperLocations);
            this.tabHelper.Controls.Add(this.tabHelperBatteries);
            this.tabHelper.Controls.Add(this.tabHelperProfiles);
            this.tabHelper.Controls.Add(this.tabHelperAlarmProfiles);
            this.tabHelper.Controls.Add(this.tabHelperFinanceProfiles);
            this.tabHelper.Controls.Add(this.tabHelperShifts);
            this.tabHelper.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabHelper.ItemSize = new System.Drawing.Size(75, 15);
            this.tabHelper.Location = new System.Drawing.Point(0, 12);
            this.tabHelper.Margin = new System.Windows.Forms.Padding(0);
            this.tabHelper.Name = "tabHelper";
            this.tabHelper.Padding = new System.Drawing.Point(0, 0);
            this.tabHelper.SelectedIndex = 0;
            this.tabHelper.Size = new System.Drawing.Size(781, 614);
            this.tabHelper.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabHelper.SmartSwitch = false;
            this.tabHelper.TabIndex = 0;
            this.tabHelper.TabOutsideBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.tabHelper.TabStop = false;
            // 
            // tabHelperSwRights
            // 
            this.tabHelperSwRights.BackColor = System.Drawing.SystemColors.Control;
            this.tabHelperSwRights.BackgroundImage = global::MEKM3.Properties.Resources.hourglass;
            this.tabHelperSwRights.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tabHelperSwRights.Controls.Add(this.tabControlSwRights);
            this.tabHelperSwRights.Location = new System.Drawing.Point(0, 15);
            this.tabHelperSwRights.Margin = new System.Windows.Forms.Padding(0);
            this.tabHelperSwRights.Name = "tabHelperSwRights";
            this.tabHelperSwRights.Size = new System.Drawing.Size(781, 599);
            this.tabHelperSwRights.TabIndex = 0;
            this.tabHelperSwRights.Text = "~swrights";
            // 
            // tabControlSwRights
            // 
            this.tabControlSwRights.Controls.Add(this.tabSwRightsMain);
            this.tabControlSwRights.Controls.Add(this.tabSwRightsAlarmCenter);
            this.tabControlSwRights.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlSwRights.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabControlSwRights.ImageList = this.imgListTab;
            this.tabControlSwRights.ImageListSelected = this.imgListTabSelected;
            this.tabControlSwRights.ItemSize = new System.Drawing.Size(64, 32);
            this.tabControlSwRights.Location = new System.Drawing.Point(0, 0);
            this.tabControlSwRights.Margin = new System.Windows.Forms.Padding(0);
            this.tabControlSwRights.MinItemSize = new System.Drawing.Size(64, 32);
            this.tabControlSwRights.Name = "tabControlSwRights";
            this.tabControlSwRights.PanelBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.tabControlSwRights.PreferedItemSize = new System.Drawing.Size(64, 32);
            this.tabControlSwRights.SelectedIndex = 0;
            this.tabControlSwRights.Size = new System.Drawing.Size(781, 599);
            this.tabControlSwRights.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControlSwRights.SmartSwitch = false;
            this.tabControlSwRights.TabBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.tabControlSwRights.TabBackColorSelected = System.Drawing.Color.FromArgb(220, 227, 234);
            this.tabControlSwRights.TabIndex = 0;
            this.tabControlSwRights.TabOutsideBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.tabControlSwRights.TabMouseDown += new System.EventHandler<IxleRia.SolreLin.RwTabControlTabMouseDownEventArgs>(this.tabControlSwRights_TabMouseDown);
            this.tabControlSwRights.SelectedIndexChanged += new System.EventHandler(this.MainTabControls_SelectedIndexChanged);
            this.tabControlSwRights.Selected += new System.Windows.Forms.TabControlEventHandler(this.MainTabControls_Selected);
            this.tabControlSwRights.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.MainTabControls_Deselecting);
            // 
            // tabSwRightsMain
            // 
            this.tabSwRightsMain.BackColor = System.Drawing.Color.Transparent;
            this.tabSwRightsMain.BackgroundImage = global::MEKM3.Properties.Resources.hourglass;
            this.tabSwRightsMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tabSwRightsMain.Controls.Add(this.MainSwRightsProp);
            this.tabSwRightsMain.ImageKey = "SwRight";
            this.tabSwRightsMain.Location = new System.Drawing.Point(4, 36);
            this.tabSwRightsMain.Margin = new System.Windows.Forms.Padding(0);
            this.tabSwRightsMain.Name = "tabSwRightsMain";
            this.tabSwRightsMain.Size = new System.Drawing.Size(773, 559);
            this.tabSwRightsMain.TabIndex = 0;
            this.tabSwRightsMain.Text = "Bedienrechte";
            this.tabSwRightsMain.UseVisualStyleBackColor = true;
            // 
            // MainSwRightsProp
            // 
            this.MainSwRightsProp.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.MainSwRightsProp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainSwRightsProp.Location = new System.Drawing.Point(0, 0);
            this.MainSwRightsProp.MainTreeSwRights = this.MainTreeSwRights;
            this.MainSwRightsProp.Name = "MainSwRightsProp";
            this.MainSwRightsProp.Padding = new System.Windows.Forms.Padding(3, 6, 0, 0);
            this.MainSwRightsProp.Size = new System.Drawing.Size(773, 559);
            this.MainSwRightsProp.SuspendDrawingWhileDeactivated = true;
            this.MainSwRightsProp.TabIndex = 0;
            this.MainSwRightsProp.Visible = false;
            // 
            // tabSwRightsAlarmCenter
            // 
            this.tabSwRightsAlarmCenter.Controls.Add(this.CenterAlarmSwUsers);
            this.tabSwRightsAlarmCenter.ImageKey = "AlarmCenter";
            this.tabSwRightsAlarmCenter.Location = new System.Drawing.Point(4, 36);
            this.tabSwRightsAlarmCenter.Margin = new System.Windows.Forms.Padding(0);
            this.tabSwRightsAlarmCenter.Name = "tabSwRightsAlarmCenter";
            this.tabSwRightsAlarmCenter.Size = new System.Drawing.Size(773, 559);
            this.tabSwRightsAlarmCenter.TabIndex = 1;
            this.tabSwRightsAlarmCenter.Text = "tabPage1";
            this.tabSwRightsAlarmCenter.UseVisualStyleBackColor = true;
            // 
            // CenterAlarmSwUsers
            // 
            this.CenterAlarmSwUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CenterAlarmSwUsers.Location = new System.Drawing.Point(0, 0);
            this.CenterAlarmSwUsers.Margin = new System.Windows.Forms.Padding(0);
            this.CenterAlarmSwUsers.Name = "CenterAlarmSwUsers";
            this.CenterAlarmSwUsers.Size = new System.Drawing.Size(773, 559);
            this.CenterAlarmSwUsers.SuspendDrawingWhileDeactivated = true;
            this.CenterAlarmSwUsers.TabIndex = 1;
            this.CenterAlarmSwUsers.TreeType = TreeTypes.SwRightsTree;
            this.CenterAlarmSwUsers.Visible = false;
            // 
            // imgListTabSelected
            // 
            this.imgListTabSelected.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imgListTabSelected.ImageSize = new System.Drawing.Size(24, 24);
            this.imgListTabSelected.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tabHelperModules
            // 
            this.tabHelperModules.BackColor = System.Drawing.SystemColors.Control;
            this.tabHelperModules.BackgroundImage = global::MEKM3.Properties.Resources.hourglass;
            this.tabHelperModules.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tabHelperModules.Controls.Add(this.splitModules);
            this.tabHelperModules.Location = new System.Drawing.Point(0, 15);
            this.tabHelperModules.Margin = new System.Windows.Forms.Padding(0);
            this.tabHelperModules.Name = "tabHelperModules";
            this.tabHelperModules.Size = new System.Drawing.Size(781, 599);
            this.tabHelperModules.TabIndex = 4;
            this.tabHelperModules.Text = "~modules";
            // 
            // splitModules
            // 
            this.splitModules.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitModules.Location = new System.Drawing.Point(0, 0);
            this.splitModules.Margin = new System.Windows.Forms.Padding(0);
            this.splitModules.Name = "splitModules";
            this.splitModules.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitModules.Panel1
            // 
            this.splitModules.Panel1.Controls.Add(this.picModulesOneWindow);
            this.splitModules.Panel1.Controls.Add(this.MainModulWindow2);
            this.splitModules.Panel1Collapsed = true;
            // 
            // splitModules.Panel2
            // 
            this.splitModules.Panel2.Controls.Add(this.picModulesTwoWindows);
            this.splitModules.Panel2.Controls.Add(this.MainModulWindow1);
            this.splitModules.Size = new System.Drawing.Size(781, 599);
            this.splitModules.SplitterDistance = 283;
            this.splitModules.TabIndex = 0;
            this.splitModules.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitModules_SplitterMoved);
            // 
            // picModulesOneWindow
            // 
            this.picModulesOneWindow.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.picModulesOneWindow.Image = global::MEKM3.Properties.Resources.ButtonRedX;
            this.picModulesOneWindow.Location = new System.Drawing.Point(2406, 0);
            this.picModulesOneWindow.Margin = new System.Windows.Forms.Padding(0);
            this.picModulesOneWindow.Name = "picModulesOneWindow";
            this.picModulesOneWindow.Size = new System.Drawing.Size(24, 24);
            this.picModulesOneWindow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picModulesOneWindow.TabIndex = 0;
            this.picModulesOneWindow.TabStop = false;
            this.picModulesOneWindow.Click += new System.EventHandler(this.picModulesOneWindow_Click);
            // 
            // MainModulWindow2
            // 
            this.MainModulWindow2.BackColor = System.Drawing.Color.Gray;
            this.MainModulWindow2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("MainModulWindow2.BackgroundImage")));
            this.MainModulWindow2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.MainModulWindow2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainModulWindow2.Location = new System.Drawing.Point(0, 0);
            this.MainModulWindow2.Margin = new System.Windows.Forms.Padding(0);
            this.MainModulWindow2.Name = "MainModulWindow2";
            this.MainModulWindow2.Size = new System.Drawing.Size(150, 283);
            this.MainModulWindow2.SuspendDrawingWhileDeactivated = false;
            this.MainModulWindow2.TabIndex = 1;
            this.MainModulWindow2.Visible = false;
            // 
            // picModulesTwoWindows
            // 
            this.picModulesTwoWindows.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.picModulesTwoWindows.Image = global::MEKM3.Properties.Resources.TileHorizontally;
            this.picModulesTwoWindows.Location = new System.Drawing.Point(749, 0);
            this.picModulesTwoWindows.Margin = new System.Windows.Forms.Padding(0);
            this.picModulesTwoWindows.Name = "picModulesTwoWindows";
            this.picModulesTwoWindows.Size = new System.Drawing.Size(32, 32);
            this.picModulesTwoWindows.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picModulesTwoWindows.TabIndex = 0;
            this.picModulesTwoWindows.TabStop = false;
            this.picModulesTwoWindows.Click += new System.EventHandler(this.picModulesTwoWindows_Click);
            // 
            // MainModulWindow1
            // 
            this.MainModulWindow1.BackColor = System.Drawing.Color.Gray;
            this.MainModulWindow1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("MainModulWindow1.BackgroundImage")));
            this.MainModulWindow1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.MainModulWindow1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainModulWindow1.Location = new System.Drawing.Point(0, 0);
            this.MainModulWindow1.Margin = new System.Windows.Forms.Padding(0);
            this.MainModulWindow1.Name = "MainModulWindow1";
            this.MainModulWindow1.Size = new System.Drawing.Size(781, 599);
            this.MainModulWindow1.SuspendDrawingWhileDeactivated = false;
            this.MainModulWindow1.TabIndex = 1;
            this.MainModulWindow1.Visible = false;
            this.MainModulWindow1.SelectedTabChanged += new System.EventHandler(this.MainModulWindow_SelectedTabChanged);
            // 
            // tabHelperUsers
            // 
            this.tabHelperUsers.BackColor = System.Drawing.SystemColors.Control;
            this.tabHelperUsers.BackgroundImage = global::MEKM3.Properties.Resources.hourglass;
            this.tabHelperUsers.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tabHelperUsers.Controls.Add(this.tabControlUsers);
            this.tabHelperUsers.Location = new System.Drawing.Point(0, 15);
            this.tabHelperUsers.Margin = new System.Windows.Forms.Padding(0);
            this.tabHelperUsers.Name = "tabHelperUsers";
            this.tabHelperUsers.Size = new System.Drawing.Size(781, 599);
            this.tabHelperUsers.TabIndex = 6;
            this.tabHelperUsers.Text = "~users";
            // 
            // tabControlUsers
            // 
            this.tabControlUsers.Controls.Add(this.tabUsersMain);
            this.tabControlUsers.Controls.Add(this.tabUsersDrivingRights);
            this.tabControlUsers.Controls.Add(this.tabUsersGroupDrivingRights);
            this.tabControlUsers.Controls.Add(this.tabUsersReport);
            this.tabControlUsers.Controls.Add(this.tabUsersStatistic);
            this.tabControlUsers.Controls.Add(this.tabUsersAlarmCenter);
            this.tabControlUsers.Controls.Add(this.tabUsersEventModul);
            this.tabControlUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlUsers.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabControlUsers.ImageList = this.imgListTab;
            this.tabControlUsers.ImageListSelected = this.imgListTabSelected;
            this.tabControlUsers.ItemSize = new System.Drawing.Size(64, 32);
            this.tabControlUsers.Location = new System.Drawing.Point(0, 0);
            this.tabControlUsers.Margin = new System.Windows.Forms.Padding(0);
            this.tabControlUsers.MinItemSize = new System.Drawing.Size(32, 32);
            this.tabControlUsers.Multiline = true;
            this.tabControlUsers.Name = "tabControlUsers";
            this.tabControlUsers.PanelBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.tabControlUsers.PreferedItemSize = new System.Drawing.Size(64, 32);
            this.tabControlUsers.SelectedIndex = 0;
            this.tabControlUsers.ShowToolTips = true;
            this.tabControlUsers.Size = new System.Drawing.Size(781, 599);
            this.tabControlUsers.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControlUsers.SmartSwitch = false;
            this.tabControlUsers.TabBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.tabControlUsers.TabBackColorSelected = System.Drawing.Color.FromArgb(220, 227, 234);
            this.tabControlUsers.TabIndex = 0;
            this.tabControlUsers.TabOutsideBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.tabControlUsers.TabMouseDown += new System.EventHandler<IxleRia.SolreLin.RwTabControlTabMouseDownEventArgs>(this.tabControlUsers_TabMouseDown);
            this.tabControlUsers.SelectedIndexChanged += new System.EventHandler(this.MainTabControls_SelectedIndexChanged);
            this.tabControlUsers.Selected += new System.Windows.Forms.TabControlEventHandler(this.MainTabControls_Selected);
            this.tabControlUsers.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.MainTabControls_Deselecting);
            // 
            // tabUsersMain
            // 
            this.tabUsersMain.BackColor = System.Drawing.Color.Transparent;
            this.tabUsersMain.BackgroundImage = global::MEKM3.Properties.Resources.hourglass;
            this.tabUsersMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tabUsersMain.Controls.Add(this.MainUserProp);
            this.tabUsersMain.ImageKey = "UserSettings";
            this.tabUsersMain.Location = new System.Drawing.Point(4, 36);
            this.tabUsersMain.Margin = new System.Windows.Forms.Padding(0);
            this.tabUsersMain.Name = "tabUsersMain";
            this.tabUsersMain.Size = new System.Drawing.Size(773, 559);
            this.tabUsersMain.TabIndex = 0;
            this.tabUsersMain.ToolTipText = "Benutzer";
            this.tabUsersMain.UseVisualStyleBackColor = true;
            // 
            // MainUserProp
            // 
            this.MainUserProp.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.MainUserProp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainUserProp.Location = new System.Drawing.Point(0, 0);
            this.MainUserProp.MainBatteryMode = false;
            this.MainUserProp.Margin = new System.Windows.Forms.Padding(0);
            this.MainUserProp.Name = "MainUserProp";
            this.MainUserProp.Padding = new System.Windows.Forms.Padding(3, 6, 0, 0);
            this.MainUserProp.Size = new System.Drawing.Size(773, 559);
            this.MainUserProp.SuspendDrawingWhileDeactivated = true;
            this.MainUserProp.TabIndex = 0;
            this.MainUserProp.UserType = UserTypes.User;
            this.MainUserProp.Visible = false;
            // 
            // tabUsersDrivingRights
            // 
            this.tabUsersDrivingRights.Controls.Add(this.UserRights);
            this.tabUsersDrivingRights.ImageKey = "UserDrivingRights";
            this.tabUsersDrivingRights.Location = new System.Drawing.Point(4, 36);
            this.tabUsersDrivingRights.Margin = new System.Windows.Forms.Padding(0);
            this.tabUsersDrivingRights.Name = "tabUsersDrivingRights";
            this.tabUsersDrivingRights.Size = new System.Drawing.Size(773, 559);
            this.tabUsersDrivingRights.TabIndex = 4;
            this.tabUsersDrivingRights.ToolTipText = "Fahrberechtigungen";
            this.tabUsersDrivingRights.UseVisualStyleBackColor = true;
            // 
            // UserRights
            // 
            this.UserRights.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.UserRights.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserRights.Location = new System.Drawing.Point(0, 0);
            this.UserRights.Margin = new System.Windows.Forms.Padding(0);
            this.UserRights.Name = "UserRights";
            this.UserRights.Size = new System.Drawing.Size(773, 559);
            this.UserRights.SuspendDrawingWhileDeactivated = true;
            this.UserRights.TabIndex = 1;
            this.UserRights.UserType = UserTypes.User;
            this.UserRights.Visible = false;
            this.UserRights.DataAdded += new System.EventHandler(this.UserRights_DataAdded);
            // 
            // tabUsersGroupDrivingRights
            // 
            this.tabUsersGroupDrivingRights.Controls.Add(this.UserGroupRights);
            this.tabUsersGroupDrivingRights.ImageKey = "GroupDrivingRights";
            this.tabUsersGroupDrivingRights.Location = new System.Drawing.Point(4, 36);
            this.tabUsersGroupDrivingRights.Margin = new System.Windows.Forms.Padding(0);
            this.tabUsersGroupDrivingRights.Name = "tabUsersGroupDrivingRights";
            this.tabUsersGroupDrivingRights.Size = new System.Drawing.Size(773, 559);
            this.tabUsersGroupDrivingRights.TabIndex = 5;
            this.tabUsersGroupDrivingRights.ToolTipText = "Gruppenberechtigungen";
            this.tabUsersGroupDrivingRights.UseVisualStyleBackColor = true;
            // 
            // UserGroupRights
            // 
            this.UserGroupRights.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.UserGroupRights.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserGroupRights.Location = new System.Drawing.Point(0, 0);
            this.UserGroupRights.Margin = new System.Windows.Forms.Padding(0);
            this.UserGroupRights.Name = "UserGroupRights";
            this.UserGroupRights.Size = new System.Drawing.Size(773, 559);
            this.UserGroupRights.SuspendDrawingWhileDeactivated = true;
            this.UserGroupRights.TabIndex = 1;
            this.UserGroupRights.UserType = UserTypes.User;
            this.UserGroupRights.Visible = false;
            // 
            // tabUsersReport
            // 
            this.tabUsersReport.BackColor = System.Drawing.Color.Transparent;
            this.tabUsersReport.BackgroundImage = global::MEKM3.Properties.Resources.hourglass;
            this.tabUsersReport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tabUsersReport.Controls.Add(this.UserReports);
            this.tabUsersReport.ImageKey = "Report";
            this.tabUsersReport.Location = new System.Drawing.Point(4, 36);
            this.tabUsersReport.Margin = new System.Windows.Forms.Padding(0);
            this.tabUsersReport.Name = "tabUsersReport";
            this.tabUsersReport.Size = new System.Drawing.Size(773, 559);
            this.tabUsersReport.TabIndex = 1;
            this.tabUsersReport.ToolTipText = "Bericht";
            this.tabUsersReport.UseVisualStyleBackColor = true;
            // 
            // UserReports
            // 
            this.UserReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserReports.Location = new System.Drawing.Point(0, 0);
            this.UserReports.Margin = new System.Windows.Forms.Padding(0);
            this.UserReports.Name = "UserReports";
            this.UserReports.Size = new System.Drawing.Size(773, 559);
            this.UserReports.SuspendDrawingWhileDeactivated = true;
            this.UserReports.TabIndex = 2;
            this.UserReports.TreeType = TreeTypes.UsersTree;
            this.UserReports.Visible = false;
            // 
            // tabUsersStatistic
            // 
            this.tabUsersStatistic.BackColor = System.Drawing.Color.Transparent;
            this.tabUsersStatistic.BackgroundImage = global::MEKM3.Properties.Resources.hourglass;
            this.tabUsersStatistic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tabUsersStatistic.Controls.Add(this.UserOnlineStatistic);
            this.tabUsersStatistic.ImageKey = "Statistic";
            this.tabUsersStatistic.Location = new System.Drawing.Point(4, 36);
            this.tabUsersStatistic.Margin = new System.Windows.Forms.Padding(0);
            this.tabUsersStatistic.Name = "tabUsersStatistic";
            this.tabUsersStatistic.Size = new System.Drawing.Size(773, 559);
            this.tabUsersStatistic.TabIndex = 2;
            this.tabUsersStatistic.ToolTipText = "Statistik";
            this.tabUsersStatistic.UseVisualStyleBackColor = true;
            // 
            // UserOnlineStatistic
            // 
            this.UserOnlineStatistic.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.UserOnlineStatistic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserOnlineStatistic.Location = new System.Drawing.Point(0, 0);
            this.UserOnlineStatistic.Margin = new System.Windows.Forms.Padding(0);
            this.UserOnlineStatistic.Name = "UserOnlineStatistic";
            this.UserOnlineStatistic.Size = new System.Drawing.Size(773, 559);
            this.UserOnlineStatistic.SuspendDrawingWhileDeactivated = true;
            this.UserOnlineStatistic.TabIndex = 0;
            this.UserOnlineStatistic.TreeType = TreeTypes.UsersTree;
            this.UserOnlineStatistic.Visible = false;
            // 
            // tabUsersAlarmCenter
            // 
            this.tabUsersAlarmCenter.BackColor = System.Drawing.Color.Transparent;
            this.tabUsersAlarmCenter.BackgroundImage = global::MEKM3.Properties.Resources.hourglass;
            this.tabUsersAlarmCenter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tabUsersAlarmCenter.Controls.Add(this.CenterAlarmUsers);
            this.tabUsersAlarmCenter.ImageKey = "AlarmCenter";
            this.tabUsersAlarmCenter.Location = new System.Drawing.Point(4, 36);
            this.tabUsersAlarmCenter.Margin = new System.Windows.Forms.Padding(0);
            this.tabUsersAlarmCenter.Name = "tabUsersAlarmCenter";
            this.tabUsersAlarmCenter.Size = new System.Drawing.Size(773, 559);
            this.tabUsersAlarmCenter.TabIndex = 3;
            this.tabUsersAlarmCenter.ToolTipText = "Alarmzentrale";
            this.tabUsersAlarmCenter.UseVisualStyleBackColor = true;
            // 
            // CenterAlarmUsers
            // 
            this.CenterAlarmUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CenterAlarmUsers.Location = new System.Drawing.Point(0, 0);
            this.CenterAlarmUsers.Margin = new System.Windows.Forms.Padding(0);
            this.CenterAlarmUsers.Name = "CenterAlarmUsers";
            this.CenterAlarmUsers.Size = new System.Drawing.Size(773, 559);
            this.CenterAlarmUsers.SuspendDrawingWhileDeactivated = true;
            this.CenterAlarmUsers.TabIndex = 0;
            this.CenterAlarmUsers.TreeType = TreeTypes.UsersTree;
            this.CenterAlarmUsers.Visible = false;
            // 
            // tabUsersEventModul
            // 
            this.tabUsersEventModul.BackgroundImage = global::MEKM3.Properties.Resources.hourglass;
            this.tabUsersEventModul.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tabUsersEventModul.Controls.Add(this.ctrlTrainingEvents1);
            this.tabUsersEventModul.ImageKey = "EventModul";
            this.tabUsersEventModul.Location = new System.Drawing.Point(4, 36);
            this.tabUsersEventModul.Margin = new System.Windows.Forms.Padding(0);
            this.tabUsersEventModul.Name = "tabUsersEventModul";
            this.tabUsersEventModul.Size = new System.Drawing.Size(773, 559);
            this.tabUsersEventModul.TabIndex = 6;
            this.tabUsersEventModul.ToolTipText = "Schulungen";
            this.tabUsersEventModul.UseVisualStyleBackColor = true;
            // 
            // ctrlTrainingEvents1
            // 
            this.ctrlTrainingEvents1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ctrlTrainingEvents1.BackgroundImage")));
            this.ctrlTrainingEvents1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlTrainingEvents1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlTrainingEvents1.Location = new System.Drawing.Point(0, 0);
            this.ctrlTrainingEvents1.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlTrainingEvents1.Name = "ctrlTrainingEvents1";
            this.ctrlTrainingEvents1.Size = new System.Drawing.Size(773, 559);
            this.ctrlTrainingEvents1.SuspendDrawingWhileDeactivated = true;
            this.ctrlTrainingEvents1.TabIndex = 0;
            this.ctrlTrainingEvents1.UserType = UserTypes.User;
            this.ctrlTrainingEvents1.Visible = false;
            // 
            // tabHelperLocations
            // 
            this.tabHelperLocations.BackColor = System.Drawing.SystemColors.Control;
            this.tabHelperLocations.BackgroundImage = global::MEKM3.Properties.Resources.hourglass;
            this.tabHelperLocations.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tabHelperLocations.Controls.Add(this.tabControlLocations);
            this.tabHelperLocations.Location = new System.Drawing.Point(0, 15);
            this.tabHelperLocations.Margin = new System.Windows.Forms.Padding(0);
            this.tabHelperLocations.Name = "tabHelperLocations";
            this.tabHelperLocations.Size = new System.Drawing.Size(781, 599);
            this.tabHelperLocations.TabIndex = 9;
            this.tabHelperLocations.Text = "~Orte";
            // 
            // tabControlLocations
            // 
            this.tabControlLocations.Controls.Add(this.tabLocationsMain);
            this.tabControlLocations.Controls.Add(this.tabLocationsStatistic);
            this.tabControlLocations.Controls.Add(this.tabLocationsInfo);
            this.tabControlLocations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlLocations.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabControlLocations.ImageList = this.imgListTab;
            this.tabControlLocations.ImageListSelected = this.imgListTabSelected;
            this.tabControlLocations.ItemSize = new System.Drawing.Size(64, 32);
            this.tabControlLocations.Location = new System.Drawing.Point(0, 0);
            this.tabControlLocations.Margin = new System.Windows.Forms.Padding(0);
            this.tabControlLocations.MinItemSize = new System.Drawing.Size(32, 32);
            this.tabControlLocations.Name = "tabControlLocations";
            this.tabControlLocations.PanelBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.tabControlLocations.PreferedItemSize = new System.Drawing.Size(64, 32);
            this.tabControlLocations.SelectedIndex = 0;
            this.tabControlLocations.ShowToolTips = true;
            this.tabControlLocations.Size = new System.Drawing.Size(781, 599);
            this.tabControlLocations.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControlLocations.SmartSwitch = false;
            this.tabControlLocations.TabBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.tabControlLocations.TabBackColorSelected = System.Drawing.Color.FromArgb(220, 227, 234);
            this.tabControlLocations.TabIndex = 3;
            this.tabControlLocations.TabOutsideBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.tabControlLocations.TabMouseDown += new System.EventHandler<IxleRia.SolreLin.RwTabControlTabMouseDownEventArgs>(this.tabControlLocations_TabMouseDown);
            this.tabControlLocations.SelectedIndexChanged += new System.EventHandler(this.MainTabControls_SelectedIndexChanged);
            this.tabControlLocations.Selected += new System.Windows.Forms.TabControlEventHandler(this.MainTabControls_Selected);
            this.tabControlLocations.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.MainTabControls_Deselecting);
            // 
            // tabLocationsMain
            // 
            this.tabLocationsMain.BackColor = System.Drawing.Color.Transparent;
            this.tabLocationsMain.BackgroundImage = global::MEKM3.Properties.Resources.hourglass;
            this.tabLocationsMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tabLocationsMain.Controls.Add(this.MainLocationsProp);
            this.tabLocationsMain.ImageKey = "Location";
            this.tabLocationsMain.Location = new System.Drawing.Point(4, 36);
            this.tabLocationsMain.Margin = new System.Windows.Forms.Padding(0);
            this.tabLocationsMain.Name = "tabLocationsMain";
            this.tabLocationsMain.Size = new System.Drawing.Size(773, 559);
            this.tabLocationsMain.TabIndex = 0;
            this.tabLocationsMain.ToolTipText = "Ort";
            this.tabLocationsMain.UseVisualStyleBackColor = true;
            // 
            // MainLocationsProp
            // 
            this.MainLocationsProp.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.MainLocationsProp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainLocationsProp.Location = new System.Drawing.Point(0, 0);
            this.MainLocationsProp.Margin = new System.Windows.Forms.Padding(0);
            this.MainLocationsProp.Name = "MainLocationsProp";
            this.MainLocationsProp.Padding = new System.Windows.Forms.Padding(3, 6, 0, 0);
            this.MainLocationsProp.Size = new System.Drawing.Size(773, 559);
            this.MainLocationsProp.SuspendDrawingWhileDeactivated = true;
            this.MainLocationsProp.TabIndex = 0;
            this.MainLocationsProp.Visible = false;
            // 
            // tabLocationsStatistic
            // 
            this.tabLocationsStatistic.BackgroundImage = global::MEKM3.Properties.Resources.hourglass;
            this.tabLocationsStatistic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tabLocationsStatistic.Controls.Add(this.LocationOnlineStatistic);
            this.tabLocationsStatistic.ImageKey = "Statistic";
            this.tabLocationsStatistic.Location = new System.Drawing.Point(4, 36);
            this.tabLocationsStatistic.Margin = new System.Windows.Forms.Padding(0);
            this.tabLocationsStatistic.Name = "tabLocationsStatistic";
            this.tabLocationsStatistic.Size = new System.Drawing.Size(773, 559);
            this.tabLocationsStatistic.TabIndex = 3;
            this.tabLocationsStatistic.ToolTipText = "Statistik";
            this.tabLocationsStatistic.UseVisualStyleBackColor = true;
            // 
            // LocationOnlineStatistic
            // 
            this.LocationOnlineStatistic.BackColor = System.Drawing.SystemColors.Window;
            this.LocationOnlineStatistic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LocationOnlineStatistic.Location = new System.Drawing.Point(0, 0);
            this.LocationOnlineStatistic.Margin = new System.Windows.Forms.Padding(0);
            this.LocationOnlineStatistic.Name = "LocationOnlineStatistic";
            this.LocationOnlineStatistic.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.LocationOnlineStatistic.Size = new System.Drawing.Size(773, 559);
            this.LocationOnlineStatistic.SuspendDrawingWhileDeactivated = true;
            this.LocationOnlineStatistic.TabIndex = 0;
            this.LocationOnlineStatistic.TreeType = TreeTypes.LocationsTree;
            this.LocationOnlineStatistic.Visible = false;
            // 
            // tabLocationsInfo
            // 
            this.tabLocationsInfo.BackgroundImage = global::MEKM3.Properties.Resources.hourglass;
            this.tabLocationsInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tabLocationsInfo.Controls.Add(this.LocationModulCenterInfo);
            this.tabLocationsInfo.ImageKey = "InformationCenter";
            this.tabLocationsInfo.Location = new System.Drawing.Point(4, 36);
            this.tabLocationsInfo.Margin = new System.Windows.Forms.Padding(0);
            this.tabLocationsInfo.Name = "tabLocationsInfo";
            this.tabLocationsInfo.Size = new System.Drawing.Size(773, 559);
            this.tabLocationsInfo.TabIndex = 2;
            this.tabLocationsInfo.Text = "Informationszentrale";
            this.tabLocationsInfo.ToolTipText = "Informationszentrale";
            this.tabLocationsInfo.UseVisualStyleBackColor = true;
            // 
            // LocationModulCenterInfo
            // 
            this.LocationModulCenterInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LocationModulCenterInfo.Location = new System.Drawing.Point(0, 0);
            this.LocationModulCenterInfo.Margin = new System.Windows.Forms.Padding(0);
            this.LocationModulCenterInfo.Name = "LocationModulCenterInfo";
            this.LocationModulCenterInfo.Size = new System.Drawing.Size(773, 559);
            this.LocationModulCenterInfo.SuspendDrawingWhileDeactivated = true;
            this.LocationModulCenterInfo.TabIndex = 0;
            this.LocationModulCenterInfo.TreeType = TreeTypes.LocationsTree;
            this.LocationModulCenterInfo.Visible = false;
            // 
            // tabHelperBatteries
            // 
            this.tabHelperBatteries.BackColor = System.Drawing.SystemColors.Control;
            this.tabHelperBatteries.BackgroundImage = global::MEKM3.Properties.Resources.hourglass;
            this.tabHelperBatteries.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tabHelperBatteries.Controls.Add(this.tabControlBatteries);
            this.tabHelperBatteries.Location = new System.Drawing.Point(0, 15);
            this.tabHelperBatteries.Margin = new System.Windows.Forms.Padding(0);
            this.tabHelperBatteries.Name = "tabHelperBatteries";
            this.tabHelperBatteries.Size = new System.Drawing.Size(781, 599);
            this.tabHelperBatteries.TabIndex = 5;
            this.tabHelperBatteries.Text = "~batteries";
            // 
            // tabControlBatteries
            // 
            this.tabControlBatteries.Controls.Add(this.tabBatteriesMain);
            this.tabControlBatteries.Controls.Add(this.tabBatteriesRights);
            this.tabControlBatteries.Controls.Add(this.tabBatteriesGroupRights);
            this.tabControlBatteries.Controls.Add(this.tabBatteriesBTR);
            this.tabControlBatteries.Controls.Add(this.tabBatteriesReport);
            this.tabControlBatteries.Controls.Add(this.tabBatteriesStatistic);
            this.tabControlBatteries.Controls.Add(this.tabBatteriesAlarmCenter);
            this.tabControlBatteries.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlBatteries.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabControlBatteries.ImageList = this.imgListTab;
            this.tabControlBatteries.ImageListSelected = this.imgListTabSelected;
            this.tabControlBatteries.ItemSize = new System.Drawing.Size(64, 32);
            this.tabControlBatteries.Location = new System.Drawing.Point(0, 0);
            this.tabControlBatteries.Margin = new System.Windows.Forms.Padding(0);
            this.tabControlBatteries.MinItemSize = new System.Drawing.Size(32, 32);
            this.tabControlBatteries.Name = "tabControlBatteries";
            this.tabControlBatteries.PanelBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.tabControlBatteries.PreferedItemSize = new System.Drawing.Size(64, 32);
            this.tabControlBatteries.SelectedIndex = 0;
            this.tabControlBatteries.ShowToolTips = true;
            this.tabControlBatteries.Size = new System.Drawing.Size(781, 599);
            this.tabControlBatteries.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControlBatteries.SmartSwitch = false;
            this.tabControlBatteries.TabBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.tabControlBatteries.TabBackColorSelected = System.Drawing.Color.FromArgb(220, 227, 234);
            this.tabControlBatteries.TabIndex = 0;
            this.tabControlBatteries.TabOutsideBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.tabControlBatteries.TabMouseDown += new System.EventHandler<IxleRia.SolreLin.RwTabControlTabMouseDownEventArgs>(this.tabControlBatteries_TabMouseDown);
            this.tabControlBatteries.SelectedIndexChanged += new System.EventHandler(this.MainTabControls_SelectedIndexChanged);
            this.tabControlBatteries.Selected += new System.Windows.Forms.TabControlEventHandler(this.MainTabControls_Selected);
            this.tabControlBatteries.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.MainTabControls_Deselecting);
            // 
            // tabBatteriesMain
            // 
            this.tabBatteriesMain.BackColor = System.Drawing.Color.Transparent;
            this.tabBatteriesMain.BackgroundImage = global::MEKM3.Properties.Resources.hourglass;
            this.tabBatteriesMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tabBatteriesMain.Controls.Add(this.MainBatteryProp);
            this.tabBatteriesMain.ImageKey = "BatterySettings";
            this.tabBatteriesMain.Location = new System.Drawing.Point(4, 36);
            this.tabBatteriesMain.Margin = new System.Windows.Forms.Padding(0);
            this.tabBatteriesMain.Name = "tabBatteriesMain";
            this.tabBatteriesMain.Size = new System.Drawing.Size(773, 559);
            this.tabBatteriesMain.TabIndex = 0;
            this.tabBatteriesMain.ToolTipText = "Batterien";
            this.tabBatteriesMain.UseVisualStyleBackColor = true;
            // 
            // MainBatteryProp
            // 
            this.MainBatteryProp.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.MainBatteryProp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainBatteryProp.Location = new System.Drawing.Point(0, 0);
            this.MainBatteryProp.MainBatteryMode = true;
            this.MainBatteryProp.Margin = new System.Windows.Forms.Padding(0);
            this.MainBatteryProp.Name = "MainBatteryProp";
            this.MainBatteryProp.Padding = new System.Windows.Forms.Padding(3, 6, 0, 0);
            this.MainBatteryProp.Size = new System.Drawing.Size(773, 559);
            this.MainBatteryProp.SuspendDrawingWhileDeactivated = true;
            this.MainBatteryProp.TabIndex = 0;
            this.MainBatteryProp.UserType = UserTypes.Battery;
            this.MainBatteryProp.Visible = false;
            // 
            // tabBatteriesRights
            // 
            this.tabBatteriesRights.Controls.Add(this.BatteryRights);
            this.tabBatteriesRights.ImageKey = "UserDrivingRights";
            this.tabBatteriesRights.Location = new System.Drawing.Point(4, 36);
            this.tabBatteriesRights.Margin = new System.Windows.Forms.Padding(0);
            this.tabBatteriesRights.Name = "tabBatteriesRights";
            this.tabBatteriesRights.Size = new System.Drawing.Size(773, 559);
            this.tabBatteriesRights.TabIndex = 4;
            this.tabBatteriesRights.ToolTipText = "Batterieberechtigungen";
            this.tabBatteriesRights.UseVisualStyleBackColor = true;
            // 
            // BatteryRights
            // 
            this.BatteryRights.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.BatteryRights.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BatteryRights.Location = new System.Drawing.Point(0, 0);
            this.BatteryRights.Margin = new System.Windows.Forms.Padding(0);
            this.BatteryRights.Name = "BatteryRights";
            this.BatteryRights.Size = new System.Drawing.Size(773, 559);
            this.BatteryRights.SuspendDrawingWhileDeactivated = true;
            this.BatteryRights.TabIndex = 2;
            this.BatteryRights.UserType = UserTypes.Battery;
            this.BatteryRights.Visible = false;
            // 
            // tabBatteriesGroupRights
            // 
            this.tabBatteriesGroupRights.Controls.Add(this.BatteryGroupRights);
            this.tabBatteriesGroupRights.ImageKey = "ModulGroup";
            this.tabBatteriesGroupRights.Location = new System.Drawing.Point(4, 36);
            this.tabBatteriesGroupRights.Margin = new System.Windows.Forms.Padding(0);
            this.tabBatteriesGroupRights.Name = "tabBatteriesGroupRights";
            this.tabBatteriesGroupRights.Size = new System.Drawing.Size(773, 559);
            this.tabBatteriesGroupRights.TabIndex = 5;
            this.tabBatteriesGroupRights.ToolTipText = "Gruppenberechtigungen";
            this.tabBatteriesGroupRights.UseVisualStyleBackColor = true;
            // 
            // BatteryGroupRights
            // 
            this.BatteryGroupRights.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BatteryGroupRights.Location = new System.Drawing.Point(0, 0);
            this.BatteryGroupRights.Name = "BatteryGroupRights";
            this.BatteryGroupRights.Size = new System.Drawing.Size(773, 559);
            this.BatteryGroupRights.SuspendDrawingWhileDeactivated = true;
            this.BatteryGroupRights.TabIndex = 2;
            this.BatteryGroupRights.UserType = UserTypes.Battery;
            this.BatteryGroupRights.Visible = false;
            // 
            // tabBatteriesBTR
            // 
            this.tabBatteriesBTR.Controls.Add(this.BatteryBtr);
            this.tabBatteriesBTR.ImageKey = "RuntimeCounter";
            this.tabBatteriesBTR.Location = new System.Drawing.Point(4, 36);
            this.tabBatteriesBTR.Margin = new System.Windows.Forms.Padding(0);
            this.tabBatteriesBTR.Name = "tabBatteriesBTR";
            this.tabBatteriesBTR.Size = new System.Drawing.Size(773, 559);
            this.tabBatteriesBTR.TabIndex = 6;
            this.tabBatteriesBTR.Text = "Nutzungszeiten";
            this.tabBatteriesBTR.ToolTipText = "Nutzungszeiten";
            this.tabBatteriesBTR.UseVisualStyleBackColor = true;
            // 
            // BatteryBtr
            // 
            this.BatteryBtr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BatteryBtr.Location = new System.Drawing.Point(0, 0);
            this.BatteryBtr.Margin = new System.Windows.Forms.Padding(0);
            this.BatteryBtr.Name = "BatteryBtr";
            this.BatteryBtr.Size = new System.Drawing.Size(773, 559);
            this.BatteryBtr.SuspendDrawingWhileDeactivated = true;
            this.BatteryBtr.TabIndex = 0;
            this.BatteryBtr.UserType = UserTypes.Battery;
            this.BatteryBtr.Visible = false;
            // 
            // tabBatteriesReport
            // 
            this.tabBatteriesReport.BackColor = System.Drawing.Color.Transparent;
            this.tabBatteriesReport.BackgroundImage = global::MEKM3.Properties.Resources.hourglass;
            this.tabBatteriesReport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tabBatteriesReport.Controls.Add(this.BatteryReports);
            this.tabBatteriesReport.ImageKey = "Report";
            this.tabBatteriesReport.Location = new System.Drawing.Point(4, 36);
            this.tabBatteriesReport.Margin = new System.Windows.Forms.Padding(0);
            this.tabBatteriesReport.Name = "tabBatteriesReport";
            this.tabBatteriesReport.Size = new System.Drawing.Size(773, 559);
            this.tabBatteriesReport.TabIndex = 1;
            this.tabBatteriesReport.ToolTipText = "Bericht";
            this.tabBatteriesReport.UseVisualStyleBackColor = true;
            // 
            // BatteryReports
            // 
            this.BatteryReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BatteryReports.Location = new System.Drawing.Point(0, 0);
            this.BatteryReports.Margin = new System.Windows.Forms.Padding(0);
            this.BatteryReports.Name = "BatteryReports";
            this.BatteryReports.Size = new System.Drawing.Size(773, 559);
            this.BatteryReports.SuspendDrawingWhileDeactivated = true;
            this.BatteryReports.TabIndex = 0;
            this.BatteryReports.TreeType = TreeTypes.BatteryTree;
            this.BatteryReports.Visible = false;
            // 
            // tabBatteriesStatistic
            // 
            this.tabBatteriesStatistic.BackColor = System.Drawing.Color.Transparent;
            this.tabBatteriesStatistic.BackgroundImage = global::MEKM3.Properties.Resources.hourglass;
            this.tabBatteriesStatistic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tabBatteriesStatistic.Controls.Add(this.BatteryOnlineStatistic);
            this.tabBatteriesStatistic.ImageKey = "Statistic";
            this.tabBatteriesStatistic.Location = new System.Drawing.Point(4, 36);
            this.tabBatteriesStatistic.Margin = new System.Windows.Forms.Padding(0);
            this.tabBatteriesStatistic.Name = "tabBatteriesStatistic";
            this.tabBatteriesStatistic.Size = new System.Drawing.Size(773, 559);
            this.tabBatteriesStatistic.TabIndex = 3;
            this.tabBatteriesStatistic.ToolTipText = "Statistik";
            this.tabBatteriesStatistic.UseVisualStyleBackColor = true;
            // 
            // BatteryOnlineStatistic
            // 
            this.BatteryOnlineStatistic.BackColor = System.Drawing.SystemColors.Window;
            this.BatteryOnlineStatistic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BatteryOnlineStatistic.Location = new System.Drawing.Point(0, 0);
            this.BatteryOnlineStatistic.Margin = new System.Windows.Forms.Padding(0);
            this.BatteryOnlineStatistic.Name = "BatteryOnlineStatistic";
            this.BatteryOnlineStatistic.Size = new System.Drawing.Size(773, 559);
            this.BatteryOnlineStatistic.SuspendDrawingWhileDeactivated = true;
            this.BatteryOnlineStatistic.TabIndex = 0;
            this.BatteryOnlineStatistic.TreeType = TreeTypes.BatteryTree;
            this.BatteryOnlineStatistic.Visible = false;
            // 
            // tabBatteriesAlarmCenter
            // 
            this.tabBatteriesAlarmCenter.BackColor = System.Drawing.Color.Transparent;
            this.tabBatteriesAlarmCenter.BackgroundImage = global::MEKM3.Properties.Resources.hourglass;
            this.tabBatteriesAlarmCenter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tabBatteriesAlarmCenter.Controls.Add(this.CenterAlarmBatteries);
            this.tabBatteriesAlarmCenter.ImageKey = "AlarmCenter";
            this.tabBatteriesAlarmCenter.Location = new System.Drawing.Point(4, 36);
            this.tabBatteriesAlarmCenter.Margin = new System.Windows.Forms.Padding(0);
            this.tabBatteriesAlarmCenter.Name = "tabBatteriesAlarmCenter";
            this.tabBatteriesAlarmCenter.Size = new System.Drawing.Size(773, 559);
            this.tabBatteriesAlarmCenter.TabIndex = 2;
            this.tabBatteriesAlarmCenter.ToolTipText = "Alarmzentrale";
            this.tabBatteriesAlarmCenter.UseVisualStyleBackColor = true;
            // 
            // CenterAlarmBatteries
            // 
            this.CenterAlarmBatteries.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CenterAlarmBatteries.Location = new System.Drawing.Point(0, 0);
            this.CenterAlarmBatteries.Margin = new System.Windows.Forms.Padding(0);
            this.CenterAlarmBatteries.Name = "CenterAlarmBatteries";
            this.CenterAlarmBatteries.Size = new System.Drawing.Size(773, 559);
            this.CenterAlarmBatteries.SuspendDrawingWhileDeactivated = true;
            this.CenterAlarmBatteries.TabIndex = 0;
            this.CenterAlarmBatteries.TreeType = TreeTypes.BatteryTree;
            this.CenterAlarmBatteries.Visible = false;
            // 
            // tabHelperProfiles
            // 
            this.tabHelperProfiles.BackColor = System.Drawing.SystemColors.Control;
            this.tabHelperProfiles.BackgroundImage = global::MEKM3.Properties.Resources.hourglass;
            this.tabHelperProfiles.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tabHelperProfiles.Controls.Add(this.tabControlProfiles);
            this.tabHelperProfiles.Location = new System.Drawing.Point(0, 15);
            this.tabHelperProfiles.Margin = new System.Windows.Forms.Padding(0);
            this.tabHelperProfiles.Name = "tabHelperProfiles";
            this.tabHelperProfiles.Size = new System.Drawing.Size(781, 599);
            this.tabHelperProfiles.TabIndex = 2;
            this.tabHelperProfiles.Text = "~profiles";
            // 
            // tabControlProfiles
            // 
            this.tabControlProfiles.Controls.Add(this.tabProfilesMain);
            this.tabControlProfiles.Controls.Add(this.tabProfilesReport);
            this.tabControlProfiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlProfiles.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabControlProfiles.ImageList = this.imgListTab;
            this.tabControlProfiles.ImageListSelected = this.imgListTabSelected;
            this.tabControlProfiles.ItemSize = new System.Drawing.Size(64, 32);
            this.tabControlProfiles.Location = new System.Drawing.Point(0, 0);
            this.tabControlProfiles.Margin = new System.Windows.Forms.Padding(0);
            this.tabControlProfiles.MinItemSize = new System.Drawing.Size(32, 32);
            this.tabControlProfiles.Name = "tabControlProfiles";
            this.tabControlProfiles.PanelBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.tabControlProfiles.PreferedItemSize = new System.Drawing.Size(64, 32);
            this.tabControlProfiles.SelectedIndex = 0;
            this.tabControlProfiles.ShowToolTips = true;
            this.tabControlProfiles.Size = new System.Drawing.Size(781, 599);
            this.tabControlProfiles.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControlProfiles.SmartSwitch = false;
            this.tabControlProfiles.TabBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.tabControlProfiles.TabBackColorSelected = System.Drawing.Color.FromArgb(220, 227, 234);
            this.tabControlProfiles.TabIndex = 1;
            this.tabControlProfiles.TabOutsideBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.tabControlProfiles.SelectedIndexChanged += new System.EventHandler(this.MainTabControls_SelectedIndexChanged);
            this.tabControlProfiles.Selected += new System.Windows.Forms.TabControlEventHandler(this.MainTabControls_Selected);
            this.tabControlProfiles.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.MainTabControls_Deselecting);
            // 
            // tabProfilesMain
            // 
            this.tabProfilesMain.BackColor = System.Drawing.Color.Transparent;
            this.tabProfilesMain.BackgroundImage = global::MEKM3.Properties.Resources.hourglass;
            this.tabProfilesMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tabProfilesMain.Controls.Add(this.MainProfilesProp);
            this.tabProfilesMain.ImageKey = "Profile";
            this.tabProfilesMain.Location = new System.Drawing.Point(4, 36);
            this.tabProfilesMain.Margin = new System.Windows.Forms.Padding(0);
            this.tabProfilesMain.Name = "tabProfilesMain";
            this.tabProfilesMain.Size = new System.Drawing.Size(773, 559);
            this.tabProfilesMain.TabIndex = 0;
            this.tabProfilesMain.ToolTipText = "Profile";
            this.tabProfilesMain.UseVisualStyleBackColor = true;
            // 
            // MainProfilesProp
            // 
            this.MainProfilesProp.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.MainProfilesProp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainProfilesProp.Location = new System.Drawing.Point(0, 0);
            this.MainProfilesProp.Name = "MainProfilesProp";
            this.MainProfilesProp.Padding = new System.Windows.Forms.Padding(3, 6, 0, 0);
            this.MainProfilesProp.Size = new System.Drawing.Size(773, 559);
            this.MainProfilesProp.SuspendDrawingWhileDeactivated = true;
            this.MainProfilesProp.TabIndex = 0;
            this.MainProfilesProp.Visible = false;
            // 
            // tabProfilesReport
            // 
            this.tabProfilesReport.BackColor = System.Drawing.Color.Transparent;
            this.tabProfilesReport.BackgroundImage = global::MEKM3.Properties.Resources.hourglass;
            this.tabProfilesReport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tabProfilesReport.Controls.Add(this.ProfileReports);
            this.tabProfilesReport.ImageKey = "Report";
            this.tabProfilesReport.Location = new System.Drawing.Point(4, 36);
            this.tabProfilesReport.Margin = new System.Windows.Forms.Padding(0);
            this.tabProfilesReport.Name = "tabProfilesReport";
            this.tabProfilesReport.Size = new System.Drawing.Size(773, 559);
            this.tabProfilesReport.TabIndex = 1;
            this.tabProfilesReport.ToolTipText = "Bericht";
            this.tabProfilesReport.UseVisualStyleBackColor = true;
            // 
            // ProfileReports
            // 
            this.ProfileReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProfileReports.Location = new System.Drawing.Point(0, 0);
            this.ProfileReports.Margin = new System.Windows.Forms.Padding(0);
            this.ProfileReports.Name = "ProfileReports";
            this.ProfileReports.Size = new System.Drawing.Size(773, 559);
            this.ProfileReports.SuspendDrawingWhileDeactivated = true;
            this.ProfileReports.TabIndex = 0;
            this.ProfileReports.TreeType = TreeTypes.ProfilesTree;
            this.ProfileReports.Visible = false;
            // 
            // tabHelperAlarmProfiles
            // 
            this.tabHelperAlarmProfiles.BackColor = System.Drawing.SystemColors.Control;
            this.tabHelperAlarmProfiles.BackgroundImage = global::MEKM3.Properties.Resources.hourglass;
            this.tabHelperAlarmProfiles.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tabHelperAlarmProfiles.Controls.Add(this.tabControlAlarmProfiles);
            this.tabHelperAlarmProfiles.Location = new System.Drawing.Point(0, 15);
            this.tabHelperAlarmProfiles.Margin = new System.Windows.Forms.Padding(0);
            this.tabHelperAlarmProfiles.Name = "tabHelperAlarmProfiles";
            this.tabHelperAlarmProfiles.Size = new System.Drawing.Size(781, 599);
            this.tabHelperAlarmProfiles.TabIndex = 3;
            this.tabHelperAlarmProfiles.Text = "~alarmprofiles";
            // 
            // tabControlAlarmProfiles
            // 
            this.tabControlAlarmProfiles.Controls.Add(this.tabAlarmProfileMain);
            this.tabControlAlarmProfiles.Controls.Add(this.tabAlarmProfileReport);
            this.tabControlAlarmProfiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlAlarmProfiles.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabControlAlarmProfiles.ImageList = this.imgListTab;
            this.tabControlAlarmProfiles.ImageListSelected = this.imgListTabSelected;
            this.tabControlAlarmProfiles.ItemSize = new System.Drawing.Size(64, 32);
            this.tabControlAlarmProfiles.Location = new System.Drawing.Point(0, 0);
            this.tabControlAlarmProfiles.Margin = new System.Windows.Forms.Padding(0);
            this.tabControlAlarmProfiles.MinItemSize = new System.Drawing.Size(32, 32);
            this.tabControlAlarmProfiles.Name = "tabControlAlarmProfiles";
            this.tabControlAlarmProfiles.PanelBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.tabControlAlarmProfiles.PreferedItemSize = new System.Drawing.Size(64, 32);
            this.tabControlAlarmProfiles.SelectedIndex = 0;
            this.tabControlAlarmProfiles.ShowToolTips = true;
            this.tabControlAlarmProfiles.Size = new System.Drawing.Size(781, 599);
            this.tabControlAlarmProfiles.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControlAlarmProfiles.SmartSwitch = false;
            this.tabControlAlarmProfiles.TabBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.tabControlAlarmProfiles.TabBackColorSelected = System.Drawing.Color.FromArgb(220, 227, 234);
            this.tabControlAlarmProfiles.TabIndex = 0;
            this.tabControlAlarmProfiles.TabOutsideBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.tabControlAlarmProfiles.SelectedIndexChanged += new System.EventHandler(this.MainTabControls_SelectedIndexChanged);
            this.tabControlAlarmProfiles.Selected += new System.Windows.Forms.TabControlEventHandler(this.MainTabControls_Selected);
            this.tabControlAlarmProfiles.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.MainTabControls_Deselecting);
            // 
            // tabAlarmProfileMain
            // 
            this.tabAlarmProfileMain.BackColor = System.Drawing.Color.Transparent;
            this.tabAlarmProfileMain.BackgroundImage = global::MEKM3.Properties.Resources.hourglass;
            this.tabAlarmProfileMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tabAlarmProfileMain.Controls.Add(this.MainAlarmProfilesProp);
            this.tabAlarmProfileMain.ImageKey = "AlarmProfile";
            this.tabAlarmProfileMain.Location = new System.Drawing.Point(4, 36);
            this.tabAlarmProfileMain.Margin = new System.Windows.Forms.Padding(0);
            this.tabAlarmProfileMain.Name = "tabAlarmProfileMain";
            this.tabAlarmProfileMain.Size = new System.Drawing.Size(773, 559);
            this.tabAlarmProfileMain.TabIndex = 0;
            this.tabAlarmProfileMain.ToolTipText = "Alarmprofile";
            this.tabAlarmProfileMain.UseVisualStyleBackColor = true;
            // 
            // MainAlarmProfilesProp
            // 
            this.MainAlarmProfilesProp.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.MainAlarmProfilesProp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainAlarmProfilesProp.Location = new System.Drawing.Point(0, 0);
            this.MainAlarmProfilesProp.Margin = new System.Windows.Forms.Padding(0);
            this.MainAlarmProfilesProp.Name = "MainAlarmProfilesProp";
            this.MainAlarmProfilesProp.Padding = new System.Windows.Forms.Padding(3, 6, 0, 0);
            this.MainAlarmProfilesProp.Size = new System.Drawing.Size(773, 559);
            this.MainAlarmProfilesProp.SuspendDrawingWhileDeactivated = true;
            this.MainAlarmProfilesProp.TabIndex = 0;
            this.MainAlarmProfilesProp.Visible = false;
            // 
            // tabAlarmProfileReport
            // 
            this.tabAlarmProfileReport.BackColor = System.Drawing.Color.Transparent;
            this.tabAlarmProfileReport.BackgroundImage = global::MEKM3.Properties.Resources.hourglass;
            this.tabAlarmProfileReport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tabAlarmProfileReport.Controls.Add(this.AlarmProfileReports);
            this.tabAlarmProfileReport.ImageKey = "Report";
            this.tabAlarmProfileReport.Location = new System.Drawing.Point(4, 36);
            this.tabAlarmProfileReport.Margin = new System.Windows.Forms.Padding(0);
            this.tabAlarmProfileReport.Name = "tabAlarmProfileReport";
            this.tabAlarmProfileReport.Size = new System.Drawing.Size(773, 559);
            this.tabAlarmProfileReport.TabIndex = 1;
            this.tabAlarmProfileReport.ToolTipText = "Bericht";
            this.tabAlarmProfileReport.UseVisualStyleBackColor = true;
            // 
            // AlarmProfileReports
            // 
            this.AlarmProfileReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AlarmProfileReports.Location = new System.Drawing.Point(0, 0);
            this.AlarmProfileReports.Margin = new System.Windows.Forms.Padding(0);
            this.AlarmProfileReports.Name = "AlarmProfileReports";
            this.AlarmProfileReports.Size = new System.Drawing.Size(773, 559);
            this.AlarmProfileReports.SuspendDrawingWhileDeactivated = true;
            this.AlarmProfileReports.TabIndex = 0;
            this.AlarmProfileReports.TreeType = TreeTypes.AlarmProfilesTree;
            this.AlarmProfileReports.Visible = false;
            // 
            // tabHelperFinanceProfiles
            // 
            this.tabHelperFinanceProfiles.BackColor = System.Drawing.SystemColors.Control;
            this.tabHelperFinanceProfiles.BackgroundImage = global::MEKM3.Properties.Resources.hourglass;
            this.tabHelperFinanceProfiles.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tabHelperFinanceProfiles.Controls.Add(this.tabControlFinanceProfiles);
            this.tabHelperFinanceProfiles.Location = new System.Drawing.Point(0, 15);
            this.tabHelperFinanceProfiles.Margin = new System.Windows.Forms.Padding(0);
            this.tabHelperFinanceProfiles.Name = "tabHelperFinanceProfiles";
            this.tabHelperFinanceProfiles.Size = new System.Drawing.Size(781, 599);
            this.tabHelperFinanceProfiles.TabIndex = 8;
            this.tabHelperFinanceProfiles.Text = "~financeprofiles";
            // 
            // tabControlFinanceProfiles
            // 
            this.tabControlFinanceProfiles.Controls.Add(this.tabFinanceProfileMain);
            this.tabControlFinanceProfiles.Controls.Add(this.tabFinanceProfileReport);
            this.tabControlFinanceProfiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlFinanceProfiles.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabControlFinanceProfiles.ImageList = this.imgListTab;
            this.tabControlFinanceProfiles.ImageListSelected = this.imgListTabSelected;
            this.tabControlFinanceProfiles.ItemSize = new System.Drawing.Size(64, 32);
            this.tabControlFinanceProfiles.Location = new System.Drawing.Point(0, 0);
            this.tabControlFinanceProfiles.Margin = new System.Windows.Forms.Padding(0);
            this.tabControlFinanceProfiles.MinItemSize = new System.Drawing.Size(32, 32);
            this.tabControlFinanceProfiles.Name = "tabControlFinanceProfiles";
            this.tabControlFinanceProfiles.PanelBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.tabControlFinanceProfiles.PreferedItemSize = new System.Drawing.Size(64, 32);
            this.tabControlFinanceProfiles.SelectedIndex = 0;
            this.tabControlFinanceProfiles.ShowToolTips = true;
            this.tabControlFinanceProfiles.Size = new System.Drawing.Size(781, 599);
            this.tabControlFinanceProfiles.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControlFinanceProfiles.SmartSwitch = false;
            this.tabControlFinanceProfiles.TabBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.tabControlFinanceProfiles.TabBackColorSelected = System.Drawing.Color.FromArgb(220, 227, 234);
            this.tabControlFinanceProfiles.TabIndex = 2;
            this.tabControlFinanceProfiles.TabOutsideBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.tabControlFinanceProfiles.SelectedIndexChanged += new System.EventHandler(this.MainTabControls_SelectedIndexChanged);
            this.tabControlFinanceProfiles.Selected += new System.Windows.Forms.TabControlEventHandler(this.MainTabControls_Selected);
            this.tabControlFinanceProfiles.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.MainTabControls_Deselecting);
            // 
            // tabFinanceProfileMain
            // 
            this.tabFinanceProfileMain.BackColor = System.Drawing.Color.Transparent;
            this.tabFinanceProfileMain.BackgroundImage = global::MEKM3.Properties.Resources.hourglass;
            this.tabFinanceProfileMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tabFinanceProfileMain.Controls.Add(this.MainFiProfilesProp);
            this.tabFinanceProfileMain.ImageKey = "FinanceProfile";
            this.tabFinanceProfileMain.Location = new System.Drawing.Point(4, 36);
            this.tabFinanceProfileMain.Margin = new System.Windows.Forms.Padding(0);
            this.tabFinanceProfileMain.Name = "tabFinanceProfileMain";
            this.tabFinanceProfileMain.Size = new System.Drawing.Size(773, 559);
            this.tabFinanceProfileMain.TabIndex = 0;
            this.tabFinanceProfileMain.ToolTipText = "Finanzprofile";
            this.tabFinanceProfileMain.UseVisualStyleBackColor = true;
            // 
            // MainFiProfilesProp
            // 
            this.MainFiProfilesProp.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.MainFiProfilesProp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainFiProfilesProp.Location = new System.Drawing.Point(0, 0);
            this.MainFiProfilesProp.Name = "MainFiProfilesProp";
            this.MainFiProfilesProp.Padding = new System.Windows.Forms.Padding(3, 6, 0, 0);
            this.MainFiProfilesProp.Size = new System.Drawing.Size(773, 559);
            this.MainFiProfilesProp.SuspendDrawingWhileDeactivated = true;
            this.MainFiProfilesProp.TabIndex = 0;
            this.MainFiProfilesProp.Visible = false;
            // 
            // tabFinanceProfileReport
            // 
            this.tabFinanceProfileReport.BackColor = System.Drawing.Color.Transparent;
            this.tabFinanceProfileReport.BackgroundImage = global::MEKM3.Properties.Resources.hourglass;
            this.tabFinanceProfileReport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tabFinanceProfileReport.Controls.Add(this.FinanceReports);
            this.tabFinanceProfileReport.ImageKey = "Report";
            this.tabFinanceProfileReport.Location = new System.Drawing.Point(4, 36);
            this.tabFinanceProfileReport.Margin = new System.Windows.Forms.Padding(0);
            this.tabFinanceProfileReport.Name = "tabFinanceProfileReport";
            this.tabFinanceProfileReport.Size = new System.Drawing.Size(773, 559);
            this.tabFinanceProfileReport.TabIndex = 1;
            this.tabFinanceProfileReport.ToolTipText = "Bericht";
            this.tabFinanceProfileReport.UseVisualStyleBackColor = true;
            // 
            // FinanceReports
            // 
            this.FinanceReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FinanceReports.Location = new System.Drawing.Point(0, 0);
            this.FinanceReports.Margin = new System.Windows.Forms.Padding(0);
            this.FinanceReports.Name = "FinanceReports";
            this.FinanceReports.Size = new System.Drawing.Size(773, 559);
            this.FinanceReports.SuspendDrawingWhileDeactivated = true;
            this.FinanceReports.TabIndex = 0;
            this.FinanceReports.TreeType = TreeTypes.ProfilesTree;
            this.FinanceReports.Visible = false;
            // 
            // tabHelperShifts
            // 
            this.tabHelperShifts.BackColor = System.Drawing.SystemColors.Control;
            this.tabHelperShifts.BackgroundImage = global::MEKM3.Properties.Resources.hourglass;
            this.tabHelperShifts.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tabHelperShifts.Controls.Add(this.tabControlShifts);
            this.tabHelperShifts.Location = new System.Drawing.Point(0, 15);
            this.tabHelperShifts.Margin = new System.Windows.Forms.Padding(0);
            this.tabHelperShifts.Name = "tabHelperShifts";
            this.tabHelperShifts.Size = new System.Drawing.Size(781, 599);
            this.tabHelperShifts.TabIndex = 7;
            this.tabHelperShifts.Text = "~Shifts";
            // 
            // tabControlShifts
            // 
            this.tabControlShifts.Controls.Add(this.tabShiftsMain);
            this.tabControlShifts.Controls.Add(this.tabShiftsReport);
            this.tabControlShifts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlShifts.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabControlShifts.ImageList = this.imgListTab;
            this.tabControlShifts.ImageListSelected = this.imgListTabSelected;
            this.tabControlShifts.ItemSize = new System.Drawing.Size(64, 32);
            this.tabControlShifts.Location = new System.Drawing.Point(0, 0);
            this.tabControlShifts.Margin = new System.Windows.Forms.Padding(0);
            this.tabControlShifts.MinItemSize = new System.Drawing.Size(32, 32);
            this.tabControlShifts.Name = "tabControlShifts";
            this.tabControlShifts.PanelBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.tabControlShifts.PreferedItemSize = new System.Drawing.Size(64, 32);
            this.tabControlShifts.SelectedIndex = 0;
            this.tabControlShifts.ShowToolTips = true;
            this.tabControlShifts.Size = new System.Drawing.Size(781, 599);
            this.tabControlShifts.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControlShifts.SmartSwitch = false;
            this.tabControlShifts.TabBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.tabControlShifts.TabBackColorSelected = System.Drawing.Color.FromArgb(220, 227, 234);
            this.tabControlShifts.TabIndex = 0;
            this.tabControlShifts.TabOutsideBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.tabControlShifts.SelectedIndexChanged += new System.EventHandler(this.MainTabControls_SelectedIndexChanged);
            this.tabControlShifts.Selected += new System.Windows.Forms.TabControlEventHandler(this.MainTabControls_Selected);
            this.tabControlShifts.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.MainTabControls_Deselecting);
            // 
            // tabShiftsMain
            // 
            this.tabShiftsMain.BackgroundImage = global::MEKM3.Properties.Resources.hourglass;
            this.tabShiftsMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tabShiftsMain.Controls.Add(this.MainShiftsProp);
            this.tabShiftsMain.ImageKey = "ShiftModel";
            this.tabShiftsMain.Location = new System.Drawing.Point(4, 36);
            this.tabShiftsMain.Margin = new System.Windows.Forms.Padding(0);
            this.tabShiftsMain.Name = "tabShiftsMain";
            this.tabShiftsMain.Size = new System.Drawing.Size(773, 559);
            this.tabShiftsMain.TabIndex = 0;
            this.tabShiftsMain.Text = "Schichtmodelle und Feiertagslisten";
            this.tabShiftsMain.UseVisualStyleBackColor = true;
            // 
            // MainShiftsProp
            // 
            this.MainShiftsProp.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.MainShiftsProp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainShiftsProp.Location = new System.Drawing.Point(0, 0);
            this.MainShiftsProp.Name = "MainShiftsProp";
            this.MainShiftsProp.Padding = new System.Windows.Forms.Padding(3, 6, 0, 0);
            this.MainShiftsProp.Size = new System.Drawing.Size(773, 559);
            this.MainShiftsProp.SuspendDrawingWhileDeactivated = true;
            this.MainShiftsProp.TabIndex = 0;
            this.MainShiftsProp.Visible = false;
            // 
            // tabShiftsReport
            // 
            this.tabShiftsReport.BackgroundImage = global::MEKM3.Properties.Resources.hourglass;
            this.tabShiftsReport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tabShiftsReport.Controls.Add(this.ShiftReports);
            this.tabShiftsReport.ImageKey = "Report";
            this.tabShiftsReport.Location = new System.Drawing.Point(4, 36);
            this.tabShiftsReport.Margin = new System.Windows.Forms.Padding(0);
            this.tabShiftsReport.Name = "tabShiftsReport";
            this.tabShiftsReport.Size = new System.Drawing.Size(773, 559);
            this.tabShiftsReport.TabIndex = 1;
            this.tabShiftsReport.Text = "Bericht";
            this.tabShiftsReport.UseVisualStyleBackColor = true;
            // 
            // ShiftReports
            // 
            this.ShiftReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ShiftReports.Location = new System.Drawing.Point(0, 0);
            this.ShiftReports.Margin = new System.Windows.Forms.Padding(0);
            this.ShiftReports.Name = "ShiftReports";
            this.ShiftReports.Size = new System.Drawing.Size(773, 559);
            this.ShiftReports.SuspendDrawingWhileDeactivated = true;
            this.ShiftReports.TabIndex = 1;
            this.ShiftReports.TreeType = TreeTypes.ProfilesTree;
            this.ShiftReports.Visible = false;
            // 
            // panelHiddenTree
            // 
            this.panelHiddenTree.AutoSize = true;
            this.panelHiddenTree.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelHiddenTree.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.panelHiddenTree.Controls.Add(this.tableLayoutPanel1);
            this.panelHiddenTree.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelHiddenTree.Location = new System.Drawing.Point(0, 0);
            this.panelHiddenTree.Name = "panelHiddenTree";
            this.panelHiddenTree.Size = new System.Drawing.Size(36, 626);
            this.panelHiddenTree.TabIndex = 3;
            this.panelHiddenTree.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.picPin2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(36, 626);
            this.tableLayoutPanel1.TabIndex = 0;
            this.tableLayoutPanel1.MouseEnter += new System.EventHandler(this.Pin_MouseEnter);
            this.tableLayoutPanel1.MouseLeave += new System.EventHandler(this.Pin_MouseLeave);
            // 
            // picPin2
            // 
            this.picPin2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picPin2.Image = global::MEKM3.Properties.Resources.NotPinned;
            this.picPin2.Location = new System.Drawing.Point(2, 0);
            this.picPin2.Margin = new System.Windows.Forms.Padding(0);
            this.picPin2.Name = "picPin2";
            this.picPin2.Size = new System.Drawing.Size(32, 32);
            this.picPin2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picPin2.TabIndex = 0;
            this.picPin2.TabStop = false;
            this.picPin2.Click += new System.EventHandler(this.picPin_Click);
            this.picPin2.MouseEnter += new System.EventHandler(this.Pin_MouseEnter);
            this.picPin2.MouseLeave += new System.EventHandler(this.Pin_MouseLeave);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.lblActualSelectionName, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.picActualSelectionIcon, 0, 1);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 228);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(36, 202);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // lblActualSelectionName
            // 
            this.lblActualSelectionName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblActualSelectionName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActualSelectionName.Location = new System.Drawing.Point(8, 0);
            this.lblActualSelectionName.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.lblActualSelectionName.Name = "lblActualSelectionName";
            this.lblActualSelectionName.Size = new System.Drawing.Size(20, 117);
            this.lblActualSelectionName.TabIndex = 1;
            this.lblActualSelectionName.Text = "rwVerticalLabel";
            this.lblActualSelectionName.MouseEnter += new System.EventHandler(this.Pin_MouseEnter);
            this.lblActualSelectionName.MouseLeave += new System.EventHandler(this.Pin_MouseLeave);
            // 
            // picActualSelectionIcon
            // 
            this.picActualSelectionIcon.Image = global::MEKM3.Properties.Resources.Users;
            this.picActualSelectionIcon.Location = new System.Drawing.Point(2, 120);
            this.picActualSelectionIcon.Margin = new System.Windows.Forms.Padding(2, 0, 2, 50);
            this.picActualSelectionIcon.Name = "picActualSelectionIcon";
            this.picActualSelectionIcon.Size = new System.Drawing.Size(32, 32);
            this.picActualSelectionIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picActualSelectionIcon.TabIndex = 2;
            this.picActualSelectionIcon.TabStop = false;
            this.picActualSelectionIcon.MouseEnter += new System.EventHandler(this.Pin_MouseEnter);
            this.picActualSelectionIcon.MouseLeave += new System.EventHandler(this.Pin_MouseLeave);
            // 
            // ctrlMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.Controls.Add(this.splitContainerCtrlMain);
            this.Controls.Add(this.panelHiddenTree);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ctrlMain";
            this.Size = new System.Drawing.Size(1194, 626);
            this.Resize += new System.EventHandler(this.ctrlMain_Resize);
            this.splitContainerCtrlMain.Panel1.ResumeLayout(false);
            this.splitContainerCtrlMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerCtrlMain)).EndInit();
            this.splitContainerCtrlMain.ResumeLayout(false);
            this.tabTrees.ResumeLayout(false);
            this.tabSwRightsTree.ResumeLayout(false);
            this.tabModulesTree.ResumeLayout(false);
            this.tabUsersTree.ResumeLayout(false);
            this.tabLocationsTree.ResumeLayout(false);
            this.tabBatteriesTree.ResumeLayout(false);
            this.tabProfilesTree.ResumeLayout(false);
            this.tabAlarmProfilesTree.ResumeLayout(false);
            this.tabFinanceProfilesTree.ResumeLayout(false);
            this.tabShiftsTree.ResumeLayout(false);
            this.panelTreesHeadline.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picPin)).EndInit();
            this.tabHelper.ResumeLayout(false);
            this.tabHelperSwRights.ResumeLayout(false);
            this.tabControlSwRights.ResumeLayout(false);
            this.tabSwRightsMain.ResumeLayout(false);
            this.tabSwRightsAlarmCenter.ResumeLayout(false);
            this.tabHelperModules.ResumeLayout(false);
            this.splitModules.Panel1.ResumeLayout(false);
            this.splitModules.Panel1.PerformLayout();
            this.splitModules.Panel2.ResumeLayout(false);
            this.splitModules.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitModules)).EndInit();
            this.splitModules.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picModulesOneWindow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModulesTwoWindows)).EndInit();
            this.tabHelperUsers.ResumeLayout(false);
            this.tabControlUsers.ResumeLayout(false);
            this.tabUsersMain.ResumeLayout(false);
            this.tabUsersDrivingRights.ResumeLayout(false);
            this.tabUsersGroupDrivingRights.ResumeLayout(false);
            this.tabUsersReport.ResumeLayout(false);
            this.tabUsersStatistic.ResumeLayout(false);
            this.tabUsersAlarmCenter.ResumeLayout(false);
            this.tabUsersEventModul.ResumeLayout(false);
            this.tabHelperLocations.ResumeLayout(false);
            this.tabControlLocations.ResumeLayout(false);
            this.tabLocationsMain.ResumeLayout(false);
            this.tabLocationsStatistic.ResumeLayout(false);
            this.tabLocationsInfo.ResumeLayout(false);
            this.tabHelperBatteries.ResumeLayout(false);
            this.tabControlBatteries.ResumeLayout(false);
            this.tabBatteriesMain.ResumeLayout(false);
            this.tabBatteriesRights.ResumeLayout(false);
            this.tabBatteriesGroupRights.ResumeLayout(false);
            this.tabBatteriesBTR.ResumeLayout(false);
            this.tabBatteriesReport.ResumeLayout(false);
            this.tabBatteriesStatistic.ResumeLayout(false);
            this.tabBatteriesAlarmCenter.ResumeLayout(false);
            this.tabHelperProfiles.ResumeLayout(false);
            this.tabControlProfiles.ResumeLayout(false);
            this.tabProfilesMain.ResumeLayout(false);
            this.tabProfilesReport.ResumeLayout(false);
            this.tabHelperAlarmProfiles.ResumeLayout(false);
            this.tabControlAlarmProfiles.ResumeLayout(false);
            this.tabAlarmProfileMain.ResumeLayout(false);
            this.tabAlarmProfileReport.ResumeLayout(false);
            this.tabHelperFinanceProfiles.ResumeLayout(false);
            this.tabControlFinanceProfiles.ResumeLayout(false);
            this.tabFinanceProfileMain.ResumeLayout(false);
            this.tabFinanceProfileReport.ResumeLayout(false);
            this.tabHelperShifts.ResumeLayout(false);
            this.tabControlShifts.ResumeLayout(false);
            this.tabShiftsMain.ResumeLayout(false);
            this.tabShiftsReport.ResumeLayout(false);
            this.panelHiddenTree.ResumeLayout(false);
            this.panelHiddenTree.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPin2)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picActualSelectionIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
