/*
 * A WinForms log-view control, derived from InitTransModul, that declares its grid columns,
 * toolbars, filter buttons, timers and view state, and adds a hidden correction mode. Pressing
 * Ctrl+Shift+R (OnBeforeKeyDown) or Ctrl+Shift-clicking lblConfidentialData calls
 * ToggleCorrectionMode, which flips correctionModeActive. It then shows or hides tbLogCheck and
 * the two correctable/uncorrectable filter buttons, derives the ViewFilteredCorrectableData and
 * ViewFilteredUncorrectableData flags, and repaints or re-lays out the grid. Finally it raises
 * FormatTreeViewCorrectionMode so listeners can reformat their tree view. The event reports
 * tbLogCheck.Visible, which at that point equals the new correction-mode state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.IO.Compression;
using System.Runtime.Remoting.Messaging;
using System.Security.AccessControl;
using System.Windows.Forms;
using MEKM3.DbIcons;
using ValsaRa;
using SynoTix;
using MEKM3;
using MEKM3;
using MEKM3;
using IxleRia.RwDataGridView;
using IxleRia.SolreLin;
using IxleRia.RwImageCombos;

namespace MEKM3
{
        public partial class ctrlModulLog : InitTransModul
        {
                #region Events

                /// <summary>
                /// Raised through OnFormatTreeViewCorrectionMode. Subscribers receive the
                /// SelectedNodesOnly flag and whether the log-check toolbar is visible, which tells
                /// them whether correction mode is now on.
                /// </summary>
                public event EventHandler<FormatTreeViewCorrectionModeEventArgs> FormatTreeViewCorrectionMode;

                #endregion

                #region Public Property

                /// <summary>
                /// Read-only view of correctionModeActive. ToggleCorrectionMode inverts the field
                /// on each call, so two calls bring it back to its previous value.
                /// </summary>
                public bool CorrectionModeActive
                {
                        get { return correctionModeActive; }
                }

                #endregion

                #region Private Field

                /// <summary>
                /// Starts false, so the control comes up with correction mode off, tbLogCheck
                /// hidden and both correction filter flags false after the first toggle pair.
                /// </summary>
                private bool correctionModeActive = false;

                #endregion

                #region Public Method

                /// <summary>
                /// Does nothing when no handler is attached. The second event argument is read from
                /// tbLogCheck.Visible at call time, so callers must set that visibility first, as
                /// ToggleCorrectionMode does before raising the event.
                /// </summary>
                protected virtual void OnFormatTreeViewCorrectionMode(bool SelectedNodesOnly)
                {
                        if (FormatTreeViewCorrectionMode != null)
                                FormatTreeViewCorrectionMode(this, new FormatTreeViewCorrectionModeEventArgs(SelectedNodesOnly, tbLogCheck.Visible));
                }

                /// <summary>
                /// The base handler runs first, so if it already suppressed the key the shortcut is
                /// skipped. Alt is not tested, so Ctrl+Alt+Shift+R also toggles. Setting
                /// SuppressKeyPress afterwards keeps the R keystroke from going on as a normal key
                /// press.
                /// </summary>
                protected override void OnBeforeKeyDown(KeyEventArgs e)
                {
                        base.OnBeforeKeyDown(e);
                        if (!e.SuppressKeyPress)
                                if (e.Control & e.Shift & (e.KeyCode == Keys.R))
                                {
                                        ToggleCorrectionMode();
                                        e.SuppressKeyPress = true;
                                }
                }

                #endregion
                #region Protected Field

                /// <summary>
                /// Defaults to false for every new instance.
                /// </summary>
                protected bool localAdminMode = false;
                #endregion

                #region Protected Field

                /// <summary>
                /// Exposed read-only through the LogProhibitions property below; null until
                /// something assigns it.
                /// </summary>
                protected ValsaRa.LogProhibitions logProhibitions;

                #endregion

                #region Public Property

                /// <summary>
                /// Returns the same instance held in logProhibitions, so callers see the live
                /// object rather than a snapshot of it.
                /// </summary>
                public LogProhibitions LogProhibitions
                {
                        get { return logProhibitions; }
                }

                #endregion

                #region Private Method

                private void lblConfidentialData_Click(object sender, EventArgs e)
                {
                        // Masking ModifierKeys with Shift|Control and comparing to the same mask
                        // requires both keys to be held; extra modifiers such as Alt are ignored.
                        // A plain click does nothing.
                        if ((ModifierKeys & (Keys.Shift | Keys.Control)) == (Keys.Shift | Keys.Control))
                                ToggleCorrectionMode();
                }

                /// <summary>
                /// Public, so other code can switch correction mode without the keyboard shortcut
                /// or label click.
                /// </summary>
                public void ToggleCorrectionMode()
                {
                        // Every later step reads the new state from this field, so the inversion
                        // has to come first.
                        correctionModeActive = !correctionModeActive;
                        tbLogCheck.Visible = correctionModeActive;

                        // The two extra filter buttons exist only while correction mode is on;
                        // turning it off hides them again.
                        btnXFilterCorrectables.Visible = correctionModeActive;
                        btnXFilterUncorrectables.Visible = correctionModeActive;

                        // A correction filter flag is true only when correction mode is on and its
                        // button is unchecked. Example: turning on with btnXFilterCorrectables
                        // unchecked gives true; turning off gives false whatever the button state.
                        ViewFilteredCorrectableData = !btnXFilterCorrectables.Checked && correctionModeActive;
                        ViewFilteredUncorrectableData = !btnXFilterUncorrectables.Checked && correctionModeActive;

                        // Repaints the whole control before the filter panel layout or grid
                        // invalidation below.
                        Refresh();

                        // When the filter toolbar is showing, the filter panel is forced visible
                        // and the grid's size handler is called with null sender and args to
                        // recompute the layout. That handler therefore has to cope with null
                        // arguments.
                        if (tbFilter.Visible)
                        {
                                panelFilter.Visible = true;
                                dgvData_SizeChanged(null, null);
                        }
                        else
                        {
                                // Without the filter toolbar no re-layout is needed; invalidating
                                // the grid is enough to redraw rows under the new filter flags.
                                dgvData.Invalidate();
                        }

                        // Passing false asks listeners to reformat the whole tree rather than just
                        // the selected nodes.
                        OnFormatTreeViewCorrectionMode(false);
                }

                #endregion

                #region Private Member

                #region Private Field

                /// <summary>
                /// Holds a ValsaRa.SoftwareUser; null until assigned.
                /// </summary>
                private ValsaRa.SoftwareUser actualSoftwareUser;

                #endregion
                #region Protected Field

                protected bool autoPreloadAll;

                protected MekmSession.Session session;

                protected int FirstColIndex;

                protected bool ModulesChanged;
                protected bool ProfilesChanged;

                //Spalten
                protected RwDataGridViewImageTextListColumn<Guid> colModulID;
                /// <summary>
                /// Grid column fields. The image-text list columns are keyed by their generic type:
                /// Guid for the module, user and PkNumber columns, int for the log action, byte for
                /// the crash images count.
                /// </summary>
                protected DataGridViewTextBoxColumn colLogNr;
                protected DataGridViewTextBoxColumn colMemPos;
                protected DataGridViewTextBoxColumn colConsistent;
                protected DataGridViewTextBoxColumn colCorrectionMode;
                protected DataGridViewTextBoxColumn colModulGroup;
                protected DataGridViewTextBoxColumn colLogTime;
                protected DataGridViewTextBoxColumn colCS3Time;
                protected DataGridViewTextBoxColumn colLogRelais;
                protected DataGridViewTextBoxColumn colCrashMode;
                protected DataGridViewTextBoxColumn colAlarmState;
                /// <summary>
                /// The int key type of this column differs from the Guid keys used by the module
                /// and user list columns, so values written to it must be ints.
                /// </summary>
                protected RwDataGridViewImageTextListColumn<int> colLogAction;
                protected DataGridViewTextBoxColumn colDuration;
                protected DataGridViewTextBoxColumn colDurationEff;
                protected DataGridViewTextBoxColumn colCrashSize;
                protected DataGridViewTextBoxColumn colMicSize;
                protected DataGridViewTextBoxColumn colCrashLevel;
                protected DataGridViewTextBoxColumn colMicLevel;
                protected DataGridViewTextBoxColumn colPosition;
                protected RwDataGridViewImageTextListColumn<Guid> colUserID;
                protected RwDataGridViewImageTextListColumn<Guid> colPkNumber;
                protected RwDataGridViewImageTextListColumn<byte> colCrashImagesCount;
                protected DataGridViewColumn colComment;
                protected DataGridViewColumn colComment2;
                protected DataGridViewTextBoxColumn colOrderID;
                protected DataGridViewTextBoxColumn colRawData;
                protected DataGridViewTextBoxColumn colProfile;

                protected DataGridViewTextBoxColumn colDummy;

                /// <summary>
                /// Columns with the MaxData prefix form a separate set from the log columns above,
                /// including their own image-text module column keyed by Guid.
                /// </summary>
                protected RwDataGridViewImageTextListColumn<Guid> colMaxData_ModulID;
                protected DataGridViewTextBoxColumn colMaxData_MinLogTime;
                protected DataGridViewTextBoxColumn colMaxData_MaxLogTime;
                protected DataGridViewTextBoxColumn colMaxData_Dummy;
                protected DataGridViewTextBoxColumn colMaxData_MinMinLogTime;
                protected DataGridViewTextBoxColumn colMaxData_MaxMaxLogTime;

                /// <summary>
                /// With only System.Windows.Forms imported among the timer namespaces, Timer here
                /// is the WinForms timer, whose Tick runs on the UI thread.
                /// </summary>
                protected Timer tmrReload;

                protected bool ViewSegmentgrenzen = false;
                /// <summary>
                /// Null until assigned, which is a different state from an empty list.
                /// </summary>
                protected List<LogActions> LastFilterActionsNotIn;


                /// <summary>
                /// Both arrays are null until allocated; no length is fixed by these declarations.
                /// </summary>
                protected int[] FilterBlockCount;
                protected string[] FilterBlockType;

                protected int UserDefinedIndexValue = 0;

                #endregion
                #region Private Field

                /// <summary>
                /// Defaults to false.
                /// </summary>
                private bool MaxLoad = false;

                /// <summary>
                /// Context-menu state: a DlLogView row, its row index and an optional location.
                /// contextMenueRowIndex starts at 0, which is also a valid row index.
                /// </summary>
                private ValsaRa.DataSetDlLogView.DlLogViewRow contextMenueRow;
                protected bool totalRefreshNeeded = false;
                private int contextMenueRowIndex;
                /// <summary>
                /// Nullable, so null means no location has been recorded, as distinct from the
                /// point (0,0).
                /// </summary>
                private Point? contextMenueLocation;

                /// <summary>
                /// Holds an UnknownBatteriesRow from a different data set (DataSetDxCenterView)
                /// than contextMenueRow.
                /// </summary>
                private ValsaRa.DataSetDxCenterView.UnknownBatteriesRow contextMenueUnknownBatRow;
                private bool lastShowSelection = false;
                /// <summary>
                /// Initial sort direction is ascending.
                /// </summary>
                private System.ComponentModel.ListSortDirection sortOrder = System.ComponentModel.ListSortDirection.Ascending;

                /// <summary>
                /// Starts null, and lastLogCorrectionMode starts at _OK, so nothing counts as
                /// formatted before the first row is processed.
                /// </summary>
                private DataGridViewRow lastFormattedRow = null;
                private LogCorrectionModes lastLogCorrectionMode = LogCorrectionModes._OK;

                private bool inconsistentRemoved = false;

                /// <summary>
                /// Speichert die Moduul-ID's, deren Zeilen formattiert werden sollen
                /// </summary>
                private List<Guid> FormattingScopeIDs = new List<Guid>();

                /// <summary>
                /// Apart from forceReloadAll, these flags are declared without initializers and
                /// default to false.
                /// </summary>
                private bool SaveForceReload;
                private bool forceReloadAll = false;


                /// <summary>
                /// Starts null rather than as an empty list, so code reading it must handle null.
                /// </summary>
                private List<Guid> ModulIDsToCount = null;

                private bool bFilterDontScroll = false;
                private bool bFilterAllButThis = false;

                private bool scrollToSelected = false;

                /// <summary>
                /// Both scroll flags start false.
                /// </summary>
                private bool ActualScrollPositionSaved = false;
                private bool ScrollToFirstDisplayedLine = false;

                /// <summary>
                /// Search state: a mode flag, an int position (default 0), the current row (default
                /// null) and a correction mode starting at _OK.
                /// </summary>
                private bool searchModeActive;
                private int searchModePos;

                private DataGridViewRow searchModeRow;
                private LogCorrectionModes searchLogCorrectionMode = LogCorrectionModes._OK;

                /// <summary>
                /// Defaults to false.
                /// </summary>
                private bool searchrunning;

                #endregion
                #region Internal Field

                /// <summary>
                /// Static, so one EmptyBatCheck and one LogCheck are shared by every instance of
                /// this control in the process. Both start null, and internal limits access to this
                /// assembly.
                /// </summary>
                internal static EmptyBatCheck emptyBatCheck = null;
                internal static LogCheck logCheck = null;

                #endregion

                #endregion

                #region Designer Field

                /// <summary>
                /// Designer component container; null until the designer code creates it.
                /// </summary>
                private System.ComponentModel.IContainer components = null;
                #endregion
                /// <summary>
                /// Public, so code outside the control can reach the main grid directly;
                /// ToggleCorrectionMode invalidates or re-lays it out.
                /// </summary>
                public RwDataGridView dgvData;
                private RwToolStrip tbMenue;
                private ToolStripDropDownButton btnColumn;
                private ToolStripButton btnRefresh;
                private ToolStripSeparator toolStripSeparator1;
                private ToolStripButton btnDelete;
                private ToolStripSeparator toolStripSeparator2;
                private ToolStripLabel toolLabelFilterRange;
                private ToolStripComboBox toolCmbHistTime;
                private ToolStripButton btnSetFilter;
                private GroupBox groupNoRight;
                private GroupBox groupNoData;
                private Label lblNoData;
                private ToolStripButton toolBtnFirst;
                private ToolStripButton toolBtnPrev;
                private ToolStripButton toolBtnNext;
                private ToolStripButton toolBtnLast;
                private ToolStripButton btnExportExcel;
                private RwToolStrip tbFilter;
                private ToolStripButton btnFilterPowerOn;
                private ToolStripButton btnFilterPowerOff;
                private ToolStripButton btnFilterPowerOffFailure;
                private ToolStripButton btnFilterLogIn;
                private ToolStripButton btnFilterLogOff;
                private ToolStripButton btnFilterLogOffSeat;
                private ToolStripButton btnFilterCrashActive;
                private ToolStripButton btnFilterCrashPassive;
                private ToolStripButton btnFilterCrashReset;
                private ToolStripButton btnFilterEvent1On;
                private ToolStripButton btnFilterEvent2On;
                private ToolStripButton btnFilterEvent2Off;
                private ToolStripSeparator toolStripSeparator3;
                private ToolStripButton btnUserDefinedRange;
                private ToolStripProgressBar barLoadState;
                private ToolStripButton btnFilterMemsizeChanged;
                private System.Windows.Forms.Timer tmrRefreshProfile;
                private System.Windows.Forms.Timer tmrRefreshData;
                private ToolStripButton btnFilterEvent1Off;
                private RwToolStrip tbConfidentialData;
                /// <summary>
                /// Besides its label role, a Ctrl+Shift click on it toggles correction mode through
                /// lblConfidentialData_Click.
                /// </summary>
                private ToolStripLabel lblConfidentialData;
                private System.Windows.Forms.Timer tmrConfidentialData;
                private ToolStripButton btnFilterPowerFluctuation;
                private ToolStripButton btnXFilterInconsistent;
                private System.Windows.Forms.Timer tmrRefreshDataAll;
                private GroupBox groupPleaseWait;
                private Label lblPleaseWait;
                private ToolStripButton btnXFilterAll;
                private ToolStripSeparator toolStripSeparator4;
                private System.Windows.Forms.Timer tmrCalcCount;
                private ToolStripButton btnLogCheck;
                private ToolStripButton btnSearchNextCorrectable;
                private ToolStripButton btnSearchPrevCorrectable;
                private ToolStripButton btnSearchNextUncorrectable;
                private ToolStripButton btnSearchPrevUncorrectable;
                private ToolStripButton btnSearchNextInconsistentCorrectionMode;
                private ToolStripButton btnSearchPrevInconsistentCorrectionMode;
                private ToolStripSeparator toolStripSeparator5;
                private ToolStripButton btnSearchNextInconsistent;
                private ToolStripButton btnSearchPrevInconsistent;
                /// <summary>
                /// These two buttons are shown only in correction mode. Their Checked state is
                /// inverted into the ViewFiltered flags when the mode is toggled.
                /// </summary>
                private ToolStripButton btnXFilterCorrectables;
                private ToolStripButton btnXFilterUncorrectables;
                /// <summary>
                /// Its Visible property mirrors correctionModeActive after each toggle and is the
                /// value passed in the FormatTreeViewCorrectionMode event.
                /// </summary>
                private RwToolStrip tbLogCheck;
                private ToolStripButton btnAnonymizate;
                private ToolStripButton btnFilterPowerOnRestart;
                private ToolStripButton btnFilterCrashFlashLampOn;
                private ToolStripButton btnFilterCrashRelaisOn;
                private ToolStripButton btnFilterUnknownSpecialTransponders;
                private ToolStripButton btnFilterUnknown;
                private ToolStripButton btnFilterModultausch;
                private ToolStripButton btnFilterCrashActiveIII;
                private ToolStripButton btnFilterCrashActiveI;
                private ToolStripButton btnFilterCrashActiveII;
                private ToolStripButton btnFilterCrashPassiveI;
                private ToolStripButton btnFilterCrashPassiveII;
                private ToolStripButton btnFilterCrashPassiveIII;
                private ToolStripButton btnFilterSetClockStart;
                private ToolStripButton btnFilterSetClockEnd;
                private ToolStripLabel lblViewOnlyOneMillion;
                private GroupBox groupFilter;
                private TableLayoutPanel tableLayoutPanel1;
                private Label lblUseFilter;
                private TableLayoutPanel tableLayoutPanel5;
                private Button btnAbortFilter;
                private Button btnUseFilterNow;
                /// <summary>
                /// ToggleCorrectionMode forces this panel visible whenever tbFilter is showing.
                /// </summary>
                private Panel panelFilter;
                private Panel panel1;
                private ToolStripButton btnDeleteCrashRemoteFutureData;
                private ToolStripButton btnFilterBtr;
                private ToolStripButton btnFilterSetBtr;
                private ToolStripButton btnFilterStatus;
                private ToolStripButton btnFilterSetGarageOn;
                private ToolStripButton btnFilterSetGarageOff;
                private ToolStripButton btnFilterWarning;
                private ToolStripButton btnFilterAlarm;
                private ToolStripButton btnFilterOverdue;
                private ToolStripButton btnFilterBatELS_ElektrolytOK;
                private ToolStripButton btnFilterBatELS_ElektrolytLow;
                private ToolStripButton btnFilterBatteryReaderError;
                private TableLayoutPanel tableLayoutPanel2;
                private Label lblNoRight;
                private PictureBox pictureBox1;
                private System.Windows.Forms.Timer tmrInvalidate;
                /// <summary>
                /// Tab control with pages for no data, no rights, max data and log data.
                /// </summary>
                private RwInvisibleTabControl InvisibleTab;
                private TabPage tabNoData;
                private TabPage tabNoRights;
                private TabPage tabMaxData;
                private TabPage tabLogData;
                private TableLayoutPanel tableLayoutPanel3;
                private TableLayoutPanel tableLayoutPanel4;
                /// <summary>
                /// Public second grid, next to dgvData, for the MaxData view.
                /// </summary>
                public RwDataGridView dgvMaxData;
                private System.Windows.Forms.Timer tmrSortGlyph;
                private TableLayoutPanel tablePartlyRights;
                private Label lblOnlyPartlyRights;
                private PictureBox picNoRights2;
                private ToolStripButton btnFilterFlashErase;
                private ContextMenuStrip contextMenuStrip1;
                private ToolStripMenuItem mnuSearchForCrashes;
                private Panel panel2;
                private ToolStripDropDownButton btnLogin;
                private ToolStripButton btnLoginSingle;
                private ToolStrip tbDataprotection;
                private ToolStripLabel lblLogUser;
                private ToolStripLabel lblLogUserName;
                private ToolStripButton btnLogout;
                private ToolStripButton btnFilterDepartureControlOK;
                private ToolStripMenuItem mnuViewDepartureControlThis;
                private ToolStripMenuItem mnuViewDepartureControlAll;
                private ToolStripButton btnFilterElektrolytOK;
                private ToolStripButton btnFilterElektrolytLow;
                private ToolStripButton btnFilterDepartureControlWarning;
                private ToolStripButton btnFilterDepartureControlAlarm;
                private ToolStripMenuItem mnuIdentifyBattery;
                private ToolStripButton btnFilterDepartureControlStart;
                private ToolStripButton btnFilterDepartureControlAbort;
                private ToolStripButton btnFilterVDI;
                private ToolStripButton btnFilterLoadSensorError;
                private ToolStripButton btnFilterLoadSensorOn;
                private ToolStripButton btnFilterLoadSensorOff;
                private ToolStripButton btnFilterPosition;
                private ToolStripButton btnCorrectEmptyBattery;
                private ToolStripButton btnFilterEffectiveOn;
                private ToolStripButton btnFilterEffectiveOff;
        }
}
