namespace MEKM3
{
    partial class ctrlMainTreeAlarmProfiles
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        // Dispose stands in ctrlMainTreeAlarmProfiles.CopyDragSearchAndMenu.cs, InitializeComponent in ctrlMainTreeAlarmProfiles.InitializeComponent.cs.

        private IxleRia.SolreLin.RwToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuDelete;
        private IxleRia.RwTreeViews.RwTreeViewEx tvAlarmProfiles;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorDelete;
        private System.Windows.Forms.ToolStripMenuItem mnuCopySettings;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnCopySettings;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripDropDownButton btnAdd;
        private System.Windows.Forms.ToolStripMenuItem btnNewExpirationAlarm;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.Timer tmrRefreshNeededBlink;
        private System.Windows.Forms.ToolStripMenuItem mnuMove;
        private System.Windows.Forms.ToolStripMenuItem btnAddFolder;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorBtnAddFolder;
        private System.Windows.Forms.ToolStripMenuItem btnNewBatExpirationAlarm;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripMenuItem btnNewClassExpirationAlarm;
        private System.Windows.Forms.ToolStripButton btnSearch;
        private System.Windows.Forms.ToolStripButton btnSearchPrev;
        private System.Windows.Forms.ToolStripButton btnSearchNext;
        private System.Windows.Forms.ToolStripButton btnSearchExit;
        private System.Windows.Forms.ToolStripMenuItem btnNewFinanceAlarm;
        private System.Windows.Forms.ToolStripMenuItem btnNewElektrolytAlarm;
        private System.Windows.Forms.ToolStripMenuItem btnNewKpiAlarm;
        private System.Windows.Forms.ToolStripMenuItem mnuModulAlarms;
        private System.Windows.Forms.ToolStripMenuItem mnuCrashAlarms;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem btnNewUvvAlarm;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorUvv;
        private System.Windows.Forms.ToolStripMenuItem btnNewBtrAlarm;
        private System.Windows.Forms.ToolStripMenuItem btnNewRelBtrAlarm;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem btnNewStateAlarm;
        private System.Windows.Forms.ToolStripMenuItem btnNewLoadSensorBytteryCapacityAlarm;
        private System.Windows.Forms.ToolStripMenuItem btnNewModulElektrolytAlarm;
        private System.Windows.Forms.ToolStripMenuItem btnNewHybridBatAlarm;
        private System.Windows.Forms.ToolStripMenuItem btnNewEventAlarm;
        private System.Windows.Forms.ToolStripMenuItem btnNewGarageAlarm;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorBattery;
        private System.Windows.Forms.ToolStripMenuItem btnNewGPSAlarm;
        private System.Windows.Forms.ToolStripMenuItem btnNewBatLoadAlarm;
        private System.Windows.Forms.ToolStripMenuItem btnNewBatChangeAlarm;
        private System.Windows.Forms.ToolStripMenuItem btnNewLongPowerAlarm;
        private System.Windows.Forms.ToolStripMenuItem btnNewLongLoginAlarm;
        private System.Windows.Forms.ToolStripMenuItem btnNewDepartureControlAlarm;
        private System.Windows.Forms.ToolStripMenuItem btnNewHwClockAccuracyAlarm;
        private System.Windows.Forms.ToolStripMenuItem btnNewWorkloadAlarm;
        private System.Windows.Forms.ToolStripMenuItem btnNewCrashAlarm;
        private System.Windows.Forms.ToolStripMenuItem btnNewCrashCountAlarm;
        private System.Windows.Forms.ToolStripMenuItem btnNewRelCrashCountAlarm;
    }
}
