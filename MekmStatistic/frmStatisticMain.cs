/*
 * Main window of the statistic module. The constructor loads the language file and reads five
 * required values from the command line: window centre, icon height, database name and connection
 * string. It also reads an optional user id. It then shows a splash screen, builds and translates
 * the controls, fills the unit list and restores saved check boxes and the SQL timeout. If the
 * arguments are missing or cannot be parsed, it reports this, sets ExitApp and returns before
 * InitializeComponent runs. FitGroupBoxes resizes single-child auto-size group boxes once the
 * controls exist. Closing saves the language data in build folders, disposing releases the global
 * exception catcher, and the timeout field writes back to the shared SQL timeout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MEKM3;
using MEKM3.DbIcons;
using MEKMStatistic.DsStatTableAdapters;
using MekmGlobalException;
using MekmSession;
using MEKM3;
using MekmModulTreeView;
using MekmTranslator;
using MEKM3;
using BriteRio;
using IxleRia.RwDataGridView;
using IxleRia.SolreLin;

namespace MEKMStatistic
{
    public partial class frmStatisticMain : TransForm
    {
        MekmIcons mekmIcons;
        ValsaRa.MekmDsysConfig dsysConfig;

        /// <summary>
        /// Default icon size in pixels. The constructor replaces it with args[3] and passes it to
        /// StatisticIcons.IconHeight before the button images are read.
        /// </summary>
        int iconHeight = 24;

        private SqlConnection Connection;
        DsStat.DuShiftsDataTable dtShifts = new DsStat.DuShiftsDataTable();
        private StatisticTypes selectedStatistic;
        private bool selectedStatisticUseUsersFilter;
        private bool selectedStatisticUseBatFilter;
        private TabPage FirstPage;
        private TabPage LastPage;
        private CatchGlobalException catchGlobalException;
        /// <summary>
        /// Set when the command line is too short or cannot be parsed. The constructor then returns
        /// at once, so InitializeComponent, the splash screen and all later setup are skipped for
        /// that instance.
        /// </summary>
        private bool ExitApp = false;
        private frmSplash splash;
        /// <summary>
        /// Centre coordinates come from args[1] and args[2]. They place the restored window and the
        /// splash screen.
        /// </summary>
        private int centerX;
        private int centerY;
        private string databaseName;
        /// <summary>
        /// Taken from args[5]. One pair of surrounding double quotes is removed in the constructor,
        /// so the value may arrive quoted or not.
        /// </summary>
        private string connectionString;
        private ValsaRa.SoftwareUser actualSoftwareUser;
        /// <summary>
        /// Filled from the optional args[6]. It stays Guid.Empty when only the five required values
        /// are passed.
        /// </summary>
        private Guid softwareUserGuid = Guid.Empty;
        private Guid actualSoftwareUserID = Guid.Empty;

        private bool initializing;
        /// <summary>
        /// Both event names start with the translated default texts from
        /// MekmStatisticCommonTranslations.
        /// </summary>
        private string Event1Name = MekmStatisticCommonTranslations.Event1DefaultName;
        private string Event2Name = MekmStatisticCommonTranslations.Event2DefaultName;
        private StatisticShiftCompareType statisticShiftCompare;

        private int SelectedModulesCount = 0;

        //DataAvailable
        private DsStat.DstatDataConsistentDataTable dtDataConsistent;

        private int MaxCount;

        //Zeitbereich berechnen
        private bool StartStopDateSetManually = false;

        private bool pageinit;
        private bool TRangeCalcRunning;

        /// <summary>
        /// Its Timeout is kept equal to StatGlobals.Timeout by numTimeout_Validated.
        /// </summary>
        private DsStatTableAdapters.DxBtrGetMinMaxDataAvailableCountTableAdapter taDxBtrGetMinMaxDataAvailableCount =
            new DxBtrGetMinMaxDataAvailableCountTableAdapter();

        /// <summary>
        /// Names the parts of a time range (start, end, difference), with None for no part.
        /// </summary>
        private enum TRanges
        {
            None,
            From,
            To,
            Diff
        }

        private TRanges TRangeChanging = TRanges.To;
        private TRanges TRangeLastChange = TRanges.Diff;
        private int total = 0, gleichzeitig = 0, teilweise = 0, keine = 0;

        private Dictionary<Guid, int> ConsistentModules = new Dictionary<Guid, int>();
        private frmDataAvailable dataAvailable;

        private long TimeSliceLow;
        private long TimeSliceMed;
        private long TimeSliceHigh;
        private long TimeSliceManual;
        private IntervalTypes lastIntervalType;
        private bool TimeSliceLowerButton;
        private bool TimeSliceHigherButton;
        private DateTime lastIntervalFirst = new DateTime(2000, 1, 1);
        private DateTime lastIntervalLast = new DateTime(2000, 1, 1);

        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private Button btnCancel;
        private Button btnNext;
        private Button btnBack;
        private GroupBox groupPageSelectStatistic;
        private RwDataGridView dgvStatistics;
        private FontDialog fontDialog1;
        private GroupBox groupPageModulesTime;
        private ModulTreeView tvModules;
        private GroupBox groupDataRange;
        private TableLayoutPanel tableLayoutPanel3;
        private Label lblUnit;
        private Label lblFrom;
        private Label lblTo;
        private ctrlDateTimePickerAutoSize dtpFrom;
        private ctrlDateTimePickerAutoSize dtpTo;
        private ctrlDropDownKWs cmbWeekFrom;
        private ctrlDropDownKWs cmbWeekTo;
        private ctrlDropDownJanToDez cmbMonthFrom;
        private ctrlDropDownJanToDez cmbMonthTo;
        private NumericUpDown numYearFrom;
        private NumericUpDown numYearTo;
        private GroupBox groupDataAvailable;
        private RwDataGridView dgvDataBlocks;
        private DataGridViewTextBoxColumn colFrom;
        private DataGridViewTextBoxColumn colTo;
        private DataGridViewTextBoxColumn colModulCount;
        private RwDataGridViewProgressColumn colModulCountBar;
        private FlowLayoutPanel flowLayoutPanelFrom;
        private FlowLayoutPanel flowLayoutPanelTo;
        private Label lblModulCount;
        private Label lblModulCountValue;
        private GroupBox groupPageUserFilter;
        private TableLayoutPanel tableLayoutPanel8;
        private Panel panel1;
        private UserTreeView tvUsers;
        private Panel panel2;
        private Label lblHint;
        private TableLayoutPanel tableLayoutPanel9;
        private Label lblSelectedUserCount;
        private GroupBox groupPageRuntime;
        private GroupBox groupRuntimeSplit;
        private GroupBox groupBtrOrEffBtr;
        private TableLayoutPanel tableLayoutPanel10;
        private RadioButton optRuntimeNormal;
        private RadioButton optRuntimeEvent1;
        private TableLayoutPanel tableLayoutPanel13;
        private CheckBox chkSplitintervall;
        private TableLayoutPanel tableLayoutPanel14;
        private Label lblRuntimeIntervalSize;
        private Label lblRuntimeIntervalSizeValue;
        private Timer tmrBindingComplete;
        private GroupBox groupPageTimeSlices;
        private TableLayoutPanel tableLayoutPanel15;
        private GroupBox groupShift;
        private TableLayoutPanel tableLayoutPanel16;
        private ComboBox cmbShift;
        private Button btnEditShifts;
        private GroupBox groupTimeSliceResolution;
        private TableLayoutPanel tableLayoutPanel17;
        private Label TimeSliceResolutionHint;
        private RadioButton optTimeSliceLow;
        private RadioButton optTimeSliceMed;
        private RadioButton optTimeSliceHigh;
        private RadioButton optTimeSliceManual;
        private Label lblTimeSliceLow;
        private Label lblTimeSliceMed;
        private Label lblTimeSliceHigh;
        private Label lblTimeSliceManual;
        private Button btnTimeSliceLower;
        private Button btnTimeSliceHigher;
        private Label lblTimeSliceCountCaption;
        private Label lblTimeSliceCount;
        private CheckBox chkUseShifts;
        private Timer tmrTimeSliceDelay;
        private Timer tmrTimeSliceRepeat;
        private GroupBox groupTimeSliceAddon;
        private TableLayoutPanel tableLayoutPanel18;
        private Label lblTimeSliceAddonHint;
        private TableLayoutPanel tableLayoutPanel19;
        private GroupBox groupTimeSlice;
        private Label lblAddon;
        private NumericUpDown numTimeSliceAddon;
        private Label lblMinutes;
        private GroupBox groupPageShiftCompare;
        private TableLayoutPanel tableLayoutPanel4;
        private Label lblSummaryDiagramWidth;
        private Label lblSummaryDiagramHeight;
        private NumericUpDown numSummaryDiagramWidth;
        private NumericUpDown numSummaryDiagramHeight;
        private TableLayoutPanel tableLayoutPanel5;
        private CheckBox chkShiftComparePowerDuration;
        private CheckBox chkShiftCompareLoginDuration;
        private CheckBox chkShiftCompareEvent2Duration;
        private CheckBox chkShiftCompareCrashDuration;
        private CheckBox chkShiftComparePowerCount;
        private CheckBox chkShiftCompareLoginCount;
        private CheckBox chkShiftCompareEvent2Count;
        private CheckBox chkShiftCompareCrashCount;
        private GroupBox groupSingleDiagrams;
        private GroupBox groupDiagramUnits;
        private TableLayoutPanel tableLayoutPanel6;
        private RadioButton optShiftCompareNormal;
        private RadioButton optShiftComparePercent;
        private GroupBox groupShiftCompareSingleDiagramSize;
        private TableLayoutPanel tableLayoutPanel11;
        private Label lblShiftCompareWidth;
        private Label lblShiftCompareHeight;
        private GroupBox groupShiftCompareSingleDiagramSumBar;
        private TableLayoutPanel tableLayoutPanel7;
        private RadioButton optShiftCompareWithoutSum;
        private RadioButton optShiftCompareWithSum;
        private NumericUpDown numShiftCompareWidth;
        private NumericUpDown numShiftCompareHeight;
        private GroupBox groupShifts;
        private TableLayoutPanel tableLayoutPanel20;
        private Label lblShiftCompareShifts;
        private TableLayoutPanel tableLayoutPanel12;
        private Button btnShiftCompareEditShifts;
        private TableLayoutPanel tableLayoutPanel21;
        internal SplitContainer splitContainer1;
        private Timer tmrActivate;
        private Button btnNoRights;
        private CheckBox chkAllDurationsInSingleDiagram;
        private GroupBox groupEvents;
        private TableLayoutPanel tableLayoutPanel22;
        private CheckBox chkUseEvent1;
        private CheckBox chkUseEvent2;
        private RadioButton optRuntimeEvent2;
        private CheckBox chkShiftCompareEvent1Duration;
        private CheckBox chkShiftCompareEvent1Count;
        private Button btnShowConsistentModules;
        private RwGroupCheckBox groupShiftCompare;
        private Panel panel3;
        private RwGroupCheckBox groupSummaryDiagrams;
        private Panel panel4;
        private Label lblConfidentialData;
        private CheckBox chkFullData;
        private CheckBox chkPartData;
        private CheckBox chkNoData;
        private Label lblModulesCountFullData;
        private Label lblModulesCountPartData;
        private Label lblModulesCountNoData;
        private Label lblModulesSelectedText;
        private CheckBox chkSummaryDiagramsNormalize;
        private CheckBox chkSingleDiagramsNormalize;
        private GroupBox groupFormatType;
        private TableLayoutPanel tableLayoutPanel23;
        private RadioButton optFormatArea;
        private RadioButton optFormatLine;
        private PictureBox picAreas;
        private PictureBox picLines;
        private TableLayoutPanel tableLayoutPanel24;
        private TabControl tabControl1;
        private TabPage tabSelectStatistic;
        private TabPage tabModulesTime;
        private TabPage tabUserFilter;
        private TabPage tabTimeSlices;
        private TabPage tabShiftCompare;
        private TabPage tabRuntime;
        private TabPage tabModulCompare;
        private GroupBox groupPageModulCompare;
        private TableLayoutPanel tableLayoutPanel25;
        private RwGroupCheckBox chkModulCompareSum;
        private RwGroupCheckBox chkModulCompareDurations;
        private TableLayoutPanel tableLayoutPanel27;
        private CheckBox chkModulCompareSumEv1;
        private CheckBox chkModulCompareSumEv2;
        private TableLayoutPanel tableLayoutPanel28;
        private CheckBox chkModulCompareDurationPower;
        private CheckBox chkModulCompareDurationPowerNorm;
        private CheckBox chkModulCompareDurationLogin;
        private CheckBox chkModulCompareDurationLoginNorm;
        private CheckBox chkModulCompareDurationEv1;
        private CheckBox chkModulCompareDurationEv1Norm;
        private CheckBox chkModulCompareDurationEv2;
        private CheckBox chkModulCompareDurationEv2Norm;
        private CheckBox chkModulCompareDurationCrash;
        private RwGroupCheckBox chkModulCompareCounts;
        private TableLayoutPanel tableLayoutPanel26;
        private CheckBox chkModulCompareCountPower;
        private CheckBox chkModulCompareCountLogin;
        private CheckBox chkModulCompareCountEv1;
        private CheckBox chkModulCompareCountEv2;
        private CheckBox chkModulCompareCountCrash;
        private RwGroupCheckBox chkModulCompareDurationRel1;
        private TableLayoutPanel tableLayoutPanel29;
        private CheckBox chkModulCompareDurationRel1Login;
        private CheckBox chkModulCompareDurationRel1Ev1;
        private CheckBox chkModulCompareDurationRel1Ev2;
        private CheckBox chkModulCompareDurationRel1Crash;
        private RwGroupCheckBox chkModulCompareCountRel;
        private TableLayoutPanel tableLayoutPanel30;
        private CheckBox chkModulCompareCountRelLogin;
        private CheckBox chkModulCompareCountRelEv1;
        private CheckBox chkModulCompareCountRelEv2;
        private CheckBox chkModulCompareCountRelCrash;
        private RwGroupCheckBox chkModulCompareDurationRel2;
        private TableLayoutPanel tableLayoutPanel31;
        private CheckBox chkModulCompareDurationRel2Ev1;
        private CheckBox chkModulCompareDurationRel2Ev2;
        private CheckBox chkModulCompareDurationRel2Crash;
        private TableLayoutPanel tableLayoutPanel32;
        private TableLayoutPanel tableLayoutPanel33;
        private TableLayoutPanel tableLayoutPanel34;
        private TableLayoutPanel tableLayoutPanel35;
        private CheckBox chkShiftCompareDataAvailable;
        private CheckBox chkAllDurationsInSingleDiagramIncludeCrash;
        private Label lblFromTime;
        private Label lblToTime;
        private ctrlDropDownAutoSize cmbUnit;
        private CheckBox chkInterpolate;
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel36;
        private Label lblSortBy;
        private ComboBox cmbSortBy;
        private TabPage tabBtrCompare;
        private GroupBox groupPageBtrCompare;
        private TableLayoutPanel tableLayoutPanel37;
        private TableLayoutPanel tableLayoutPanel38;
        private GroupBox groupBtrCompareSettings;
        private TableLayoutPanel tableLayoutPanel43;
        private CheckBox chkBtrCompareSum;
        private CheckBox chkBtrCompareBtr;
        private CheckBox chkBtrCompareEffBtrNorm;
        private CheckBox chkBtrCompareEffBtr;
        private CheckBox chkBtrCompareBtrNorm;
        private GroupBox groupBox3;
        private TableLayoutPanel tableLayoutPanel48;
        private Label lblSortBy2;
        private ComboBox cmbBtrCompareSortBy;
        private CheckBox chkBtrCompareBtrMinMax;
        private CheckBox chkBtrCompareEffBtrMinMax;
        private CheckBox chkBtrCompareSumNorm;
        private CheckBox chkBtrCompareBtrMinMaxNorm;
        private CheckBox chkBtrCompareEffBtrMinMaxNorm;
        private FlowLayoutPanel flowLayoutTimeout;
        private Label lblSqlTimeout;
        private RwNumericUpDown numTimeout;
        private Label lblSQLTimeoutSeconds;
        private CheckBox chkModulCompareDurationGarage;
        private CheckBox chkModulCompareDurationGarageNorm;
        private CheckBox chkModulCompareSumGarage;
        private CheckBox chkModulCompareCountGarage;
        private TabPage tabBatFilter;
        private GroupBox groupPageBatFilter;
        private TableLayoutPanel tableLayoutPanel39;
        private Panel panel5;
        private UserTreeView tvBatteries;
        private Panel panel6;
        private TableLayoutPanel tableLayoutPanel40;
        private Label lblSelectedBatCount;
        private Label lblBatHint;
        private DataGridViewImageColumn colReportImage;
        private DataGridViewTextBoxColumn colStatisticName;
        private DataGridViewTextBoxColumn colReportDummy;
        private DataGridViewTextBoxColumn colReportType;
        private DataGridViewTextBoxColumn colFilterUser;
        private DataGridViewTextBoxColumn colFilterBat;
        private TabPage tabRuntimeBat;
        private GroupBox groupPageRuntimeBat;
        private TableLayoutPanel tableLayoutPanel41;
        private GroupBox groupBatUseEff;
        private TableLayoutPanel tableLayoutPanel42;
        private RadioButton optRuntimeBatNormal;
        private RadioButton optRuntimeBatEff;
        private GroupBox groupRuntimeBatSplit;
        private TableLayoutPanel tableLayoutPanel44;
        private CheckBox chkSplitintervallBat;
        private Label lblRuntimeBatIntervalSize;
        private Label lblRuntimeBatIntervalSizeValue;
        private CheckBox chkUseGarage;
        private CheckBox chkShiftCompareGarageDuration;
        private CheckBox chkShiftCompareGarageCount;
        private FlowLayoutPanel flowLayoutPanelDiff;
        private NumericUpDown numDiff;
        private Label lblDiffUnit;

        public frmStatisticMain()
        {
            // The program name and the main form are registered before the language file is loaded
            // and before anything is translated.
            MekmLanguages.Programname = Branding.MEKM_Key;

            MekmUserSettings.MainForm = this;
            // Under a debugger, a start from a build output folder loads lng.dat from the main
            // project's Release output instead of the executable's folder. For example,
            // X\MekmStatistic\bin\Debug resolves to X\__MekmMain\bin\Release\lng.dat. Every other
            // case, including all runs without a debugger, uses lng.dat next to the executable.
            if (System.Diagnostics.Debugger.IsAttached)
            {
                if (Application.StartupPath.EndsWith("\\bin\\Release") ||
                    Application.StartupPath.EndsWith("\\bin\\Release_Light") ||
                    Application.StartupPath.EndsWith("\\bin\\Debug"))
                {
                    MekmTranslator.MekmLanguages.Load(
                        Path.GetFullPath(
                            Path.Combine(Application.StartupPath, @"..\..\..\__MekmMain\bin\Release\lng.dat")));
                }
                else
                {
                    MekmTranslator.MekmLanguages.Load(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath),
                        "lng.dat"));
                }
            }
            else
                MekmTranslator.MekmLanguages.Load(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath),
                    "lng.dat"));

            TransObject.TranslateTransObject(typeof(RwDataGridViewText));
            // GetCommandLineArgs puts the executable itself at index 0. The five required values
            // are therefore args[1] to args[5], and at least six elements are needed. With five or
            // fewer, the user is warned and setup stops.
            string[] args = Environment.GetCommandLineArgs();
            if (args.Length <= 5)
            {
                MessageBox.Show(Translate("NoDatabase", "Keine Datenbank geöffnet!"),
                    MekmStatisticCommonTranslations.StatisticTitle, MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                ExitApp = true;
                return;
            }

            try
            {
                // int.Parse throws on non-numeric or out-of-range text, and new Guid throws on a
                // malformed id. Any such exception lands in the catch below, which shows the error
                // and stops setup.
                centerX = int.Parse(args[1]);
                centerY = int.Parse(args[2]);
                iconHeight = int.Parse(args[3]);
                databaseName = args[4];
                connectionString = args[5];
                if (args.Length > 6)
                {
                    softwareUserGuid = new Guid(args[6]);
                }

                // For example, "Data Source=x" wrapped in quotes becomes Data Source=x. A value
                // that is a single quote character passes both tests and makes Substring throw
                // with length -1; that exception is caught below as well.
                if (connectionString.StartsWith("\"") && connectionString.EndsWith("\""))
                    connectionString = connectionString.Substring(1, connectionString.Length - 2);
            }
            catch (Exception exc)
            {
                // The exception text is appended to the translated message, and the exception
                // itself goes to the error box. ExitApp is then set so the instance is not used
                // further.
                frmErrorBox.ShowDialog(this, ErrorNums.StatisticError,
                    MekmStatisticCommonTranslations.StatisticTitle,
                    Translate("CommansLineError", "Fehler bei der Parameterübergabe!") + "\n" + exc.Message, exc);
                ExitApp = true;
                return;
            }

            // The window position is restored from user settings relative to the passed centre,
            // and the splash opens at the same centre. Refresh and DoEvents let the splash paint
            // before the long control creation and translation below.
            MekmStatisticUserSettings.StatisticUserSettings.RestoreWindowPos(this, centerX, centerY);
            splash = new frmSplash(centerX, centerY);
            splash.Show();
            splash.Refresh();
            Application.DoEvents();

            // The catcher is created before InitializeComponent, and the Disposed handler is
            // attached only after it exists. The early returns above leave both unset, so
            // frmMain_Disposed never meets a null catcher.
            catchGlobalException = new CatchGlobalException(Translate("StatisticGenerator", "Statistikmodul"),
                "2025.0 SR2 (0922)",
                Translate("ExitText", "Das Statistikmodul muss wegen des folgenden Fehlers beendet werden:"),
                Translate("ExitStatistic", "Statistik beenden"), false);
            this.Disposed += frmMain_Disposed;
            InitializeComponent();

            // Pretranslation runs only under a debugger, with PreTranslateAll switched on, from a
            // build folder. It processes all translatable objects, user controls and forms, and
            // calls PreTranslate for this form's message keys. Normal runs only translate the
            // shared statistic texts and this form.
            if (System.Diagnostics.Debugger.IsAttached &&
                MekmTranslator.MekmLanguages.PreTranslateAll &&
                (Application.StartupPath.EndsWith("\\bin\\Release") ||
                 Application.StartupPath.EndsWith("\\bin\\Release_Light") ||
                 Application.StartupPath.EndsWith("\\bin\\Debug")))
            {
                TransObject.PreTranslateAllTransObjects();
                base.Translate();
                PreTranslate();
                TransUserControl.PreTranslateAllTransUserControls();
                TransForm.PreTranslateAllTransForms(typeof(frmStatisticMain));
            }
            else
            {
                TransObject.TranslateTransObject(typeof(MekmStatisticCommonTranslations));
                base.Translate();
            }

            // Grid column headers are translated separately, after the form's own controls.
            base.TranslateColumns(dgvDataBlocks.Columns);
            base.TranslateColumns(dgvStatistics.Columns);

            Text = MekmStatisticCommonTranslations.CreateStatistic;
            // The height is set before the four button images are read from StatisticIcons.
            StatisticIcons.IconHeight = iconHeight;
            btnBack.Image = StatisticIcons.Prev.ToBitmap();
            btnNext.Image = StatisticIcons.Next.ToBitmap();
            btnCancel.Image = StatisticIcons.Exit.ToBitmap();
            btnNoRights.Image = StatisticIcons.SwLogin.ToBitmap();
            // The no-rights button takes the Next button's caption but shows a login icon.
            btnNoRights.Text = btnNext.Text;
            // A tab item height of one pixel leaves the tab headers practically invisible, so the
            // user cannot switch pages by clicking tabs.
            tabControl1.ItemSize = new Size(0, 1);
            // Runs only after all controls exist and carry translated captions, because the
            // preferred sizes depend on the final texts.
            FitGroupBoxes(this);

            // Seven units in this fixed order, with index 0 (days) preselected.
            cmbUnit.ItemsAdd(new object[]
            {
                CommonTranslations.Days,
                CommonTranslations.Weeks,
                CommonTranslations.Month,
                CommonTranslations.SingleDay,
                CommonTranslations.SingleWeek,
                CommonTranslations.SingleMonth,
                CommonTranslations.SingleYear
            });
            cmbUnit.SelectedIndex = 0;

            // The three data-availability filters and the interpolation option are restored from
            // the saved user settings.
            chkFullData.Checked = MekmStatisticUserSettings.StatisticUserSettings.chkFullData;
            chkPartData.Checked = MekmStatisticUserSettings.StatisticUserSettings.chkPartData;
            chkNoData.Checked = MekmStatisticUserSettings.StatisticUserSettings.chkNoData;
            chkInterpolate.Checked = MekmStatisticUserSettings.StatisticUserSettings.chkInterpolate;

            lblSQLTimeoutSeconds.Text = CommonTranslations.Seconds;
            // Loads the shared SQL timeout into the field, widened to Int64 for the control.
            numTimeout.SaveSetValueBetweenMinMax((Int64)StatGlobals.Timeout);
            // The mask test is true only when both Shift and Control are held while the form is
            // built; Shift alone yields Keys.Shift, which does not match. In that case the timeout
            // panel is shown.
            if ((ModifierKeys & (Keys.Shift | Keys.Control)) == (Keys.Shift | Keys.Control))
            {
                flowLayoutTimeout.Visible = true;
            }
        }

        /// <summary>
        /// Mono sizes an AutoSize group box by the bounds its docked content has, not by what that
        /// needs: each such box (the inner ones first) gets the size of its content, as Windows computes it.
        /// </summary>
        private static void FitGroupBoxes(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                // Recursion comes first, so nested group boxes already have their final size when
                // an outer box asks its single child for a preferred size.
                FitGroupBoxes(c);
                // Only auto-size group boxes with exactly one child are resized. All other
                // controls are only searched for nested boxes.
                if (c is GroupBox && c.AutoSize && c.Controls.Count == 1)
                {
                    // AutoSize is turned off so the layout engine keeps the size set on the next
                    // line.
                    c.AutoSize = false;
                    // Size minus DisplayRectangle.Size is the frame and caption margin. Example: a
                    // 200x100 box with a 194x81 display area has a 6x19 margin, so a child
                    // preferring 150x60 gives the box 156x79. Size.Empty asks for the child's size
                    // without a constraint.
                    c.Size = c.Controls[0].GetPreferredSize(Size.Empty) + c.Size - c.DisplayRectangle.Size;
                }
            }
        }

        /// <summary>
        /// Each call passes one of this form's message keys and its default text to Translate, and
        /// the results are discarded. The constructor calls this only in pretranslation mode, so
        /// every key reaches the translator even if its message is never shown.
        /// </summary>
        protected void PreTranslate()
        {
            Console.WriteLine("Pretranslate " + typeof(frmStatisticMain).ToString());

            Translate("NoDatabase", "Keine Datenbank geöffnet!");
            Translate("CommansLineError", "Fehler bei der Parameterübergabe!");
            Translate("NoRight", "Sie haben keine ausreichenden Bedienrechte\num eine Statistik zu erstellen!");
            Translate("NoModulesSelected", "Keine Module ausgewählt");
            Translate("OneModulSelected", "Modul ausgewählt");
            Translate("XModulesSelected", "Module ausgewählt");
            Translate("NoDataAvailable", "Keine Daten verfügbar!");
            Translate("DataForOneModule", "1 Modul verfügbar");
            Translate("DataForXModules", "{0} Module verfügbar");
            Translate("DataForXToYModules", "{0} bis {1} Module verfügbar");
            Translate("XUsersSelected", "{0} Benutzer ausgewählt");
            Translate("XBatSelected", "{0} Batterien ausgewählt");
            Translate("NoShift", "Bitte definieren Sie zuerst mindestens eine Schicht,\nin dem Sie auf 'Schichten editieren...' klicken");
            Translate("PleaseDefineShift", "Bitte definieren Sie mindestens eine Schicht...");
            Translate("Duration", "Dauer");
            Translate("Count", "Anzahl");
            Translate("StatisticLoadError", "Fehler bei Laden des Statistikmoduls!");
        }

        private void frmStatisticMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Language data is saved only when the executable's folder ends in bin\Release,
            // bin\Release_Light or bin\Debug, the same folder names the constructor tests.
            if (Path.GetDirectoryName(Application.ExecutablePath).EndsWith("\\bin\\Release") ||
                Path.GetDirectoryName(Application.ExecutablePath).EndsWith("\\bin\\Release_Light") ||
                Path.GetDirectoryName(Application.ExecutablePath).EndsWith("\\bin\\Debug"))
            {
                MekmTranslator.MekmLanguages.Save();
            }
        }

        private void frmMain_Disposed(object sender, EventArgs e)
        {
            // Releases the global exception catcher created in the constructor. This handler is
            // attached only after that catcher exists.
            catchGlobalException.Dispose();
        }

        private void numTimeout_Validated(object sender, EventArgs e)
        {
            // The decimal field value is cast to int, which truncates toward zero. It updates both
            // the shared setting and this form's adapter, so later queries through either use the
            // new timeout.
            StatGlobals.Timeout = (int)numTimeout.Value;
            taDxBtrGetMinMaxDataAvailableCount.Timeout = StatGlobals.Timeout;
        }
    }
}
