using System;
using System.Windows.Forms;

using MekmTranslator;

using MEKM3;

using ValsaRa;

namespace MEKM3
{
    partial class ctrlMainTreeProfiles
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public class ProfileNodeSorter : System.Collections.IComparer
        {
            public int Compare(object x, object y)
            {
                TreeNode nx = x as TreeNode;
                TreeNode ny = y as TreeNode;
                if (nx.Name[0] == 'R' && ny.Name[0] != 'R')
                    return -1;
                if (nx.Name[0] != 'R' && ny.Name[0] == 'R')
                    return 1;
                if (nx.Name[0] == 'G' && ny.Name[0] != 'G')
                    return -1;
                if (nx.Name[0] != 'G' && ny.Name[0] == 'G')
                    return 1;
                int ntx = nx.Tag == null ? -1 : ((TreeNodeEx)nx.Tag).SortType;
                int nty = ny.Tag == null ? -1 : ((TreeNodeEx)ny.Tag).SortType;
                if (ntx < nty)
                    return -1;
                if (ntx > nty)
                    return 1;
                return String.Compare(nx.Text, ny.Text);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlMainTreeProfiles));
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuAddFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorMnuAddFolder = new System.Windows.Forms.ToolStripSeparator();
            this.mnuNewSmartLock = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNewHybrid = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNewModularPro = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuNewCrashPlusLegacy = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNewCrashDuo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNewCrashRemote = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorAdd = new System.Windows.Forms.ToolStripSeparator();
            this.mnuNewKpiThresholdsProfile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorKpi2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuNewFinanceProfile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorFinance2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuNewShiftModel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNewHolidayList = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorShift2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorDelete = new System.Windows.Forms.ToolStripSeparator();
            this.mnuMove = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCopySettings = new System.Windows.Forms.ToolStripMenuItem();
            this.tmrRefreshNeededBlink = new System.Windows.Forms.Timer(this.components);
            this.tvProfiles = new IxleRia.RwTreeViews.RwTreeViewEx();
            this.toolStripProfiles = new IxleRia.SolreLin.RwToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnAddFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorBtnAddFolder = new System.Windows.Forms.ToolStripSeparator();
            this.btnNewSmartLock = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNewHybrid = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNewModularPro = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnNewCrashPlusLegacy = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNewCrashDuo = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNewCrashRemote = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorKpi = new System.Windows.Forms.ToolStripSeparator();
            this.btnNewKpiThresholdsProfile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorFinance = new System.Windows.Forms.ToolStripSeparator();
            this.btnNewFinanceProfile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorShift = new System.Windows.Forms.ToolStripSeparator();
            this.btnNewShiftModel = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNewHolidayList = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnCopySettings = new System.Windows.Forms.ToolStripButton();
            this.btnSearch = new System.Windows.Forms.ToolStripButton();
            this.btnSearchPrev = new System.Windows.Forms.ToolStripButton();
            this.btnSearchNext = new System.Windows.Forms.ToolStripButton();
            this.btnSearchExit = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.contextMenu.SuspendLayout();
            this.toolStripProfiles.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAddFolder,
            this.toolStripSeparatorMnuAddFolder,
            this.mnuNewSmartLock,
            this.mnuNewHybrid,
            this.mnuNewModularPro,
            this.toolStripSeparator4,
            this.mnuNewCrashPlusLegacy,
            this.mnuNewCrashDuo,
            this.mnuNewCrashRemote,
            this.toolStripSeparatorAdd,
            this.mnuNewKpiThresholdsProfile,
            this.toolStripSeparatorKpi2,
            this.mnuNewFinanceProfile,
            this.toolStripSeparatorFinance2,
            this.mnuNewShiftModel,
            this.mnuNewHolidayList,
            this.toolStripSeparatorShift2,
            this.mnuDelete,
            this.toolStripSeparatorDelete,
            this.mnuMove,
            this.mnuCopySettings});
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.Size = new System.Drawing.Size(263, 354);
            this.contextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenu_Opening);
            // 
            // mnuAddFolder
            // 
            this.mnuAddFolder.Name = "mnuAddFolder";
            this.mnuAddFolder.Size = new System.Drawing.Size(262, 22);
            this.mnuAddFolder.Text = "~Profilgruppe hinzufügen";
            this.mnuAddFolder.Click += new System.EventHandler(this.btnAddFolder_Click);
            // 
            // toolStripSeparatorMnuAddFolder
            // 
            this.toolStripSeparatorMnuAddFolder.Name = "toolStripSeparatorMnuAddFolder";
            this.toolStripSeparatorMnuAddFolder.Size = new System.Drawing.Size(259, 6);
            // 
            // mnuNewSmartLock
            // 
            this.mnuNewSmartLock.Name = "mnuNewSmartLock";
            this.mnuNewSmartLock.Size = new System.Drawing.Size(262, 22);
            this.mnuNewSmartLock.Tag = "Profile";
            this.mnuNewSmartLock.Text = "~smart lock Profil hinzufügen";
            this.mnuNewSmartLock.Click += new System.EventHandler(this.btnNewSmartLock_Click);
            // 
            // mnuNewHybrid
            // 
            this.mnuNewHybrid.Name = "mnuNewHybrid";
            this.mnuNewHybrid.Size = new System.Drawing.Size(262, 22);
            this.mnuNewHybrid.Tag = "Profile";
            this.mnuNewHybrid.Text = "~modular Profil hinzufügen";
            this.mnuNewHybrid.Click += new System.EventHandler(this.btnNewHybrid_Click);
            // 
            // mnuNewModularPro
            // 
            this.mnuNewModularPro.Name = "mnuNewModularPro";
            this.mnuNewModularPro.Size = new System.Drawing.Size(262, 22);
            this.mnuNewModularPro.Tag = "Profile";
            this.mnuNewModularPro.Text = "~modular pro Profil hinzufügen";
            this.mnuNewModularPro.Click += new System.EventHandler(this.btnNewModularPro_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(259, 6);
            // 
            // mnuNewCrashPlusLegacy
            // 
            this.mnuNewCrashPlusLegacy.Name = "mnuNewCrashPlusLegacy";
            this.mnuNewCrashPlusLegacy.Size = new System.Drawing.Size(262, 22);
            this.mnuNewCrashPlusLegacy.Tag = "Profile";
            this.mnuNewCrashPlusLegacy.Text = "~crash+ Profil hinzufügen (veraltet)";
            this.mnuNewCrashPlusLegacy.Click += new System.EventHandler(this.btnNewCrashPlusLegacy_Click);
            // 
            // mnuNewCrashDuo
            // 
            this.mnuNewCrashDuo.Name = "mnuNewCrashDuo";
            this.mnuNewCrashDuo.Size = new System.Drawing.Size(262, 22);
            this.mnuNewCrashDuo.Tag = "Profile";
            this.mnuNewCrashDuo.Text = "~crash+duo Profil hinzufügen";
            this.mnuNewCrashDuo.Click += new System.EventHandler(this.btnNewCrashDuo_Click);
            // 
            // mnuNewCrashRemote
            // 
            this.mnuNewCrashRemote.Name = "mnuNewCrashRemote";
            this.mnuNewCrashRemote.Size = new System.Drawing.Size(262, 22);
            this.mnuNewCrashRemote.Tag = "Profile";
            this.mnuNewCrashRemote.Text = "~crash+remote Profil hinzufügen";
            this.mnuNewCrashRemote.Click += new System.EventHandler(this.btnNewCrashRemote_Click);
            // 
            // toolStripSeparatorAdd
            // 
            this.toolStripSeparatorAdd.Name = "toolStripSeparatorAdd";
            this.toolStripSeparatorAdd.Size = new System.Drawing.Size(259, 6);
            // 
            // mnuNewKpiThresholdsProfile
            // 
            this.mnuNewKpiThresholdsProfile.Name = "mnuNewKpiThresholdsProfile";
            this.mnuNewKpiThresholdsProfile.Size = new System.Drawing.Size(262, 22);
            this.mnuNewKpiThresholdsProfile.Tag = "Profile";
            this.mnuNewKpiThresholdsProfile.Text = "~KPI Grenzwert-Profil hinzufügen";
            this.mnuNewKpiThresholdsProfile.Click += new System.EventHandler(this.btnNewKpiThresholds_Click);
            // 
            // toolStripSeparatorKpi2
            // 
            this.toolStripSeparatorKpi2.Name = "toolStripSeparatorKpi2";
            this.toolStripSeparatorKpi2.Size = new System.Drawing.Size(259, 6);
            // 
            // mnuNewFinanceProfile
            // 
            this.mnuNewFinanceProfile.Name = "mnuNewFinanceProfile";
            this.mnuNewFinanceProfile.Size = new System.Drawing.Size(262, 22);
            this.mnuNewFinanceProfile.Tag = "InvoiceProfile";
            this.mnuNewFinanceProfile.Text = "~Finanzprofil hinzufügen";
            this.mnuNewFinanceProfile.Click += new System.EventHandler(this.btnNewFiProfile_Click);
            // 
            // toolStripSeparatorFinance2
            // 
            this.toolStripSeparatorFinance2.Name = "toolStripSeparatorFinance2";
            this.toolStripSeparatorFinance2.Size = new System.Drawing.Size(259, 6);
            // 
            // mnuNewShiftModel
            // 
            this.mnuNewShiftModel.Name = "mnuNewShiftModel";
            this.mnuNewShiftModel.Size = new System.Drawing.Size(262, 22);
            this.mnuNewShiftModel.Tag = "ShiftModel";
            this.mnuNewShiftModel.Text = "~Schichtmodell hinzufügen";
            this.mnuNewShiftModel.Click += new System.EventHandler(this.btnNewShiftModelProfile_Click);
            // 
            // mnuNewHolidayList
            // 
            this.mnuNewHolidayList.Name = "mnuNewHolidayList";
            this.mnuNewHolidayList.Size = new System.Drawing.Size(262, 22);
            this.mnuNewHolidayList.Tag = "ShiftModel";
            this.mnuNewHolidayList.Text = "~Feiertagsliste hinzufügen";
            this.mnuNewHolidayList.Click += new System.EventHandler(this.btnNewHolidayListProfile_Click);
            // 
            // toolStripSeparatorShift2
            // 
            this.toolStripSeparatorShift2.Name = "toolStripSeparatorShift2";
            this.toolStripSeparatorShift2.Size = new System.Drawing.Size(259, 6);
            // 
            // mnuDelete
            // 
            this.mnuDelete.Name = "mnuDelete";
            this.mnuDelete.Size = new System.Drawing.Size(262, 22);
            this.mnuDelete.Text = "~Element löschen";
            this.mnuDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // toolStripSeparatorDelete
            // 
            this.toolStripSeparatorDelete.Name = "toolStripSeparatorDelete";
            this.toolStripSeparatorDelete.Size = new System.Drawing.Size(259, 6);
            // 
            // mnuMove
            // 
            this.mnuMove.Name = "mnuMove";
            this.mnuMove.Size = new System.Drawing.Size(262, 22);
            this.mnuMove.Text = "~Verschieben";
            this.mnuMove.DropDownOpening += new System.EventHandler(this.newMnuItem_DropDownOpening);
            // 
            // mnuCopySettings
            // 
            this.mnuCopySettings.Name = "mnuCopySettings";
            this.mnuCopySettings.Size = new System.Drawing.Size(262, 22);
            this.mnuCopySettings.Text = "~Kopieren";
            this.mnuCopySettings.DropDownOpening += new System.EventHandler(this.newMnuItem_DropDownOpening);
            this.mnuCopySettings.Click += new System.EventHandler(this.btnCopySettings_Click);
            // 
            // tmrRefreshNeededBlink
            // 
            this.tmrRefreshNeededBlink.Interval = 500;
            this.tmrRefreshNeededBlink.Tick += new System.EventHandler(this.tmrRefreshNeededBlink_Tick);
            // 
            // tvProfiles
            // 
            this.tvProfiles.AllowDrag = MWControlSuite.DragDropMode.Move;
            this.tvProfiles.AllowDrop = true;
            this.tvProfiles.AllowDropFiles = false;
            this.tvProfiles.AllowKeyASelectAll = false;
            this.tvProfiles.AllowKeyEscapeDeselectAll = false;
            this.tvProfiles.AllowKeyF2LabelEditing = false;
            this.tvProfiles.AllowNoSelNode = false;
            this.tvProfiles.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvProfiles.CheckedNodes = ((System.Collections.Hashtable)(resources.GetObject("tvProfiles.CheckedNodes")));
            this.tvProfiles.ContextMenuStrip = this.contextMenu;
            this.tvProfiles.Cursor = System.Windows.Forms.Cursors.Default;
            this.tvProfiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvProfiles.DragAndDropAllowDropBetweenNodes = false;
            this.tvProfiles.DragAndDropGuideBleedBottomRightToEdge = false;
            this.tvProfiles.DragAndDropGuideBleedMiddleRightToEdge = false;
            this.tvProfiles.DragAndDropGuideBleedNoneRightToEdge = false;
            this.tvProfiles.DragAndDropGuideBleedTopRightToEdge = false;
            this.tvProfiles.DragAndDropScrollMode = MWControlSuite.ScrollMode.VariableSpeed;
            this.tvProfiles.DropInFreeSpace = true;
            this.tvProfiles.ExtendedTemporaryMarkingImage = false;
            this.tvProfiles.FullRowSelect = true;
            this.tvProfiles.HideSelection = false;
            this.tvProfiles.Location = new System.Drawing.Point(0, 27);
            this.tvProfiles.MouseClearSelNodes = MWControlSuite.MouseClearSelNodes.None;
            this.tvProfiles.MultiSelect = MWControlSuite.TreeViewMultiSelect.MultiSameLevel;
            this.tvProfiles.Name = "tvProfiles";
            this.tvProfiles.ReadOnly = false;
            this.tvProfiles.RubberbandScrollMode = MWControlSuite.ScrollMode.VariableSpeed;
            this.tvProfiles.Size = new System.Drawing.Size(284, 497);
            this.tvProfiles.TabIndex = 3;
            this.tvProfiles.DragStart += new IxleRia.RwTreeViews.DragStartExEventHandler(this.tvProfiles_DragStart);
            this.tvProfiles.DragComplete += new MWControlSuite.MWTreeView.RWDragCompleteEventHandler(this.tvProfiles_DragComplete);
            this.tvProfiles.MultiDragComplete += new MWControlSuite.MWTreeView.RWMultiDragCompleteEventHandler(this.tvProfiles_MultiDragComplete);
            this.tvProfiles.MayDrop += new MWControlSuite.MWTreeView.RWDragMayDropEventHandler(this.tvProfiles_MayDrop);
            this.tvProfiles.BeforeSelNodeChanged += new MWControlSuite.MWTreeView.MWCancelEventHandler(this.tvProfiles_BeforeSelNodeChanged);
            this.tvProfiles.AfterSelNodeChanged += new MWControlSuite.MWTreeView.MWPropertyEventHandler(this.tvProfiles_AfterSelNodeChanged);
            this.tvProfiles.DragLeave += new System.EventHandler(this.tvProfiles_DragLeave);
            this.tvProfiles.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tvProfiles_KeyUp);
            this.tvProfiles.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tvProfiles_MouseClick);
            // 
            // toolStripProfiles
            // 
            this.toolStripProfiles.BackColor = System.Drawing.SystemColors.Window;
            this.toolStripProfiles.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.toolStripSeparator3,
            this.btnDelete,
            this.toolStripSeparator1,
            this.btnRefresh,
            this.btnCopySettings,
            this.btnSearch,
            this.btnSearchPrev,
            this.btnSearchNext,
            this.btnSearchExit});
            this.toolStripProfiles.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStripProfiles.Location = new System.Drawing.Point(0, 0);
            this.toolStripProfiles.Name = "toolStripProfiles";
            this.toolStripProfiles.Padding = new System.Windows.Forms.Padding(2, 0, 1, 0);
            this.toolStripProfiles.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStripProfiles.Size = new System.Drawing.Size(284, 26);
            this.toolStripProfiles.TabIndex = 2;
            this.toolStripProfiles.Text = "toolStrip1";
            // 
            // btnAdd
            // 
            this.btnAdd.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddFolder,
            this.toolStripSeparatorBtnAddFolder,
            this.btnNewSmartLock,
            this.btnNewHybrid,
            this.btnNewModularPro,
            this.toolStripSeparator2,
            this.btnNewCrashPlusLegacy,
            this.btnNewCrashDuo,
            this.btnNewCrashRemote,
            this.toolStripSeparatorKpi,
            this.btnNewKpiThresholdsProfile,
            this.toolStripSeparatorFinance,
            this.btnNewFinanceProfile,
            this.toolStripSeparatorShift,
            this.btnNewShiftModel,
            this.btnNewHolidayList});
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(58, 20);
            this.btnAdd.Text = "Neu";
            this.btnAdd.ToolTipText = "Neues Profil hinzufügen";
            // 
            // btnAddFolder
            // 
            this.btnAddFolder.Name = "btnAddFolder";
            this.btnAddFolder.Size = new System.Drawing.Size(254, 22);
            this.btnAddFolder.Text = "Profilgruppe hinzufügen";
            this.btnAddFolder.Click += new System.EventHandler(this.btnAddFolder_Click);
            // 
            // toolStripSeparatorBtnAddFolder
            // 
            this.toolStripSeparatorBtnAddFolder.Name = "toolStripSeparatorBtnAddFolder";
            this.toolStripSeparatorBtnAddFolder.Size = new System.Drawing.Size(251, 6);
            // 
            // btnNewSmartLock
            // 
            this.btnNewSmartLock.Name = "btnNewSmartLock";
            this.btnNewSmartLock.Size = new System.Drawing.Size(254, 22);
            this.btnNewSmartLock.Tag = "Profile";
            this.btnNewSmartLock.Text = "smart lock Profil hinzufügen";
            this.btnNewSmartLock.Click += new System.EventHandler(this.btnNewSmartLock_Click);
            // 
            // btnNewHybrid
            // 
            this.btnNewHybrid.Name = "btnNewHybrid";
            this.btnNewHybrid.Size = new System.Drawing.Size(254, 22);
            this.btnNewHybrid.Tag = "Profile";
            this.btnNewHybrid.Text = "modular Profil hinzufügen";
            this.btnNewHybrid.Click += new System.EventHandler(this.btnNewHybrid_Click);
            // 
            // btnNewModularPro
            // 
            this.btnNewModularPro.Name = "btnNewModularPro";
            this.btnNewModularPro.Size = new System.Drawing.Size(254, 22);
            this.btnNewModularPro.Tag = "Profile";
            this.btnNewModularPro.Text = "modular pro Profil hinzufügen";
            this.btnNewModularPro.Click += new System.EventHandler(this.btnNewModularPro_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(251, 6);
            // 
            // btnNewCrashPlusLegacy
            // 
            this.btnNewCrashPlusLegacy.Name = "btnNewCrashPlusLegacy";
            this.btnNewCrashPlusLegacy.Size = new System.Drawing.Size(254, 22);
            this.btnNewCrashPlusLegacy.Tag = "Profile";
            this.btnNewCrashPlusLegacy.Text = "crash+ Profil hinzufügen (veraltet)";
            this.btnNewCrashPlusLegacy.Click += new System.EventHandler(this.btnNewCrashPlusLegacy_Click);
            // 
            // btnNewCrashDuo
            // 
            this.btnNewCrashDuo.Name = "btnNewCrashDuo";
            this.btnNewCrashDuo.Size = new System.Drawing.Size(254, 22);
            this.btnNewCrashDuo.Tag = "Profile";
            this.btnNewCrashDuo.Text = "crash+duo Profil hinzufügen";
            this.btnNewCrashDuo.Click += new System.EventHandler(this.btnNewCrashDuo_Click);
            // 
            // btnNewCrashRemote
            // 
            this.btnNewCrashRemote.Name = "btnNewCrashRemote";
            this.btnNewCrashRemote.Size = new System.Drawing.Size(254, 22);
            this.btnNewCrashRemote.Tag = "Profile";
            this.btnNewCrashRemote.Text = "crash+remote Profil hinzufügen";
            this.btnNewCrashRemote.Click += new System.EventHandler(this.btnNewCrashRemote_Click);
            // 
            // toolStripSeparatorKpi
            // 
            this.toolStripSeparatorKpi.Name = "toolStripSeparatorKpi";
            this.toolStripSeparatorKpi.Size = new System.Drawing.Size(251, 6);
            // 
            // btnNewKpiThresholdsProfile
            // 
            this.btnNewKpiThresholdsProfile.Name = "btnNewKpiThresholdsProfile";
            this.btnNewKpiThresholdsProfile.Size = new System.Drawing.Size(254, 22);
            this.btnNewKpiThresholdsProfile.Tag = "Profile";
            this.btnNewKpiThresholdsProfile.Text = "KPI Grenzwert-Profil hinzufügen";
            this.btnNewKpiThresholdsProfile.Click += new System.EventHandler(this.btnNewKpiThresholds_Click);
            // 
            // toolStripSeparatorFinance
            // 
            this.toolStripSeparatorFinance.Name = "toolStripSeparatorFinance";
            this.toolStripSeparatorFinance.Size = new System.Drawing.Size(251, 6);
            // 
            // btnNewFinanceProfile
            // 
            this.btnNewFinanceProfile.Name = "btnNewFinanceProfile";
            this.btnNewFinanceProfile.Size = new System.Drawing.Size(254, 22);
            this.btnNewFinanceProfile.Tag = "InvoiceProfile";
            this.btnNewFinanceProfile.Text = "Finanzprofil hinzufügen";
            this.btnNewFinanceProfile.Click += new System.EventHandler(this.btnNewFiProfile_Click);
            // 
            // toolStripSeparatorShift
            // 
            this.toolStripSeparatorShift.Name = "toolStripSeparatorShift";
            this.toolStripSeparatorShift.Size = new System.Drawing.Size(251, 6);
            // 
            // btnNewShiftModel
            // 
            this.btnNewShiftModel.Name = "btnNewShiftModel";
            this.btnNewShiftModel.Size = new System.Drawing.Size(254, 22);
            this.btnNewShiftModel.Tag = "ShiftModel";
            this.btnNewShiftModel.Text = "Schichtmodell hinzufügen";
            this.btnNewShiftModel.Click += new System.EventHandler(this.btnNewShiftModelProfile_Click);
            // 
            // btnNewHolidayList
            // 
            this.btnNewHolidayList.Name = "btnNewHolidayList";
            this.btnNewHolidayList.Size = new System.Drawing.Size(254, 22);
            this.btnNewHolidayList.Tag = "ShiftModel";
            this.btnNewHolidayList.Text = "Feiertagsliste hinzufügen";
            this.btnNewHolidayList.Click += new System.EventHandler(this.btnNewHolidayListProfile_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 23);
            // 
            // btnDelete
            // 
            this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(23, 20);
            this.btnDelete.Text = "Element löschen";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // btnRefresh
            // 
            this.btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(23, 20);
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnCopySettings
            // 
            this.btnCopySettings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCopySettings.Image = ((System.Drawing.Image)(resources.GetObject("btnCopySettings.Image")));
            this.btnCopySettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCopySettings.Name = "btnCopySettings";
            this.btnCopySettings.Size = new System.Drawing.Size(23, 20);
            this.btnCopySettings.Text = "Profil Kopieren...";
            this.btnCopySettings.Click += new System.EventHandler(this.btnCopySettings_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(23, 4);
            this.btnSearch.Text = "Suchen...";
            this.btnSearch.ToolTipText = "~Suchen...";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnSearchPrev
            // 
            this.btnSearchPrev.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSearchPrev.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearchPrev.Name = "btnSearchPrev";
            this.btnSearchPrev.Size = new System.Drawing.Size(23, 4);
            this.btnSearchPrev.Text = "Rückwärts suchen...";
            this.btnSearchPrev.ToolTipText = "~Rückwärts suchen...";
            this.btnSearchPrev.Visible = false;
            this.btnSearchPrev.Click += new System.EventHandler(this.btnSearchPrev_Click);
            // 
            // btnSearchNext
            // 
            this.btnSearchNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSearchNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearchNext.Name = "btnSearchNext";
            this.btnSearchNext.Size = new System.Drawing.Size(23, 4);
            this.btnSearchNext.Text = "Weitersuchen...";
            this.btnSearchNext.ToolTipText = "~Weitersuchen...";
            this.btnSearchNext.Visible = false;
            this.btnSearchNext.Click += new System.EventHandler(this.btnSearchNext_Click);
            // 
            // btnSearchExit
            // 
            this.btnSearchExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSearchExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearchExit.Name = "btnSearchExit";
            this.btnSearchExit.Size = new System.Drawing.Size(23, 4);
            this.btnSearchExit.Text = "~toolStripButton1";
            this.btnSearchExit.ToolTipText = "~Suche beenden";
            this.btnSearchExit.Visible = false;
            this.btnSearchExit.Click += new System.EventHandler(this.btnSearchExit_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 26);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(284, 1);
            this.panel1.TabIndex = 3;
            // 
            // ctrlMainTreeProfiles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tvProfiles);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStripProfiles);
            this.Name = "ctrlMainTreeProfiles";
            this.Size = new System.Drawing.Size(284, 524);
            this.contextMenu.ResumeLayout(false);
            this.toolStripProfiles.ResumeLayout(false);
            this.toolStripProfiles.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private IxleRia.SolreLin.RwToolStrip toolStripProfiles;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuDelete;
        private IxleRia.RwTreeViews.RwTreeViewEx tvProfiles;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorDelete;
        private System.Windows.Forms.ToolStripMenuItem mnuCopySettings;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnCopySettings;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mnuNewHybrid;
        private System.Windows.Forms.ToolStripMenuItem mnuNewCrashDuo;
        private System.Windows.Forms.ToolStripDropDownButton btnAdd;
        private System.Windows.Forms.ToolStripMenuItem btnNewHybrid;
        private System.Windows.Forms.ToolStripMenuItem btnNewCrashDuo;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.Timer tmrRefreshNeededBlink;
        private System.Windows.Forms.ToolStripMenuItem btnNewCrashRemote;
        private System.Windows.Forms.ToolStripMenuItem mnuNewCrashRemote;
        private System.Windows.Forms.ToolStripMenuItem mnuMove;
        private System.Windows.Forms.ToolStripMenuItem btnAddFolder;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorBtnAddFolder;
        private System.Windows.Forms.ToolStripMenuItem mnuAddFolder;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorMnuAddFolder;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripMenuItem btnNewSmartLock;
        private System.Windows.Forms.ToolStripMenuItem mnuNewSmartLock;
        private System.Windows.Forms.ToolStripButton btnSearch;
        private System.Windows.Forms.ToolStripButton btnSearchPrev;
        private System.Windows.Forms.ToolStripButton btnSearchNext;
        private System.Windows.Forms.ToolStripButton btnSearchExit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem btnNewCrashPlusLegacy;
        private System.Windows.Forms.ToolStripMenuItem mnuNewCrashPlusLegacy;
        private System.Windows.Forms.ToolStripMenuItem mnuNewKpiThresholdsProfile;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorKpi2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorKpi;
        private System.Windows.Forms.ToolStripMenuItem btnNewKpiThresholdsProfile;
        private System.Windows.Forms.ToolStripMenuItem mnuNewModularPro;
        private System.Windows.Forms.ToolStripMenuItem btnNewModularPro;
        private System.Windows.Forms.ToolStripMenuItem mnuNewFinanceProfile;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorFinance2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorFinance;
        private System.Windows.Forms.ToolStripMenuItem btnNewFinanceProfile;
        private System.Windows.Forms.ToolStripMenuItem mnuNewShiftModel;
        private System.Windows.Forms.ToolStripMenuItem mnuNewHolidayList;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorShift2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorShift;
        private System.Windows.Forms.ToolStripMenuItem btnNewShiftModel;
        private System.Windows.Forms.ToolStripMenuItem btnNewHolidayList;
    }
}
