/*
 * Shows a table of finance alarm lines for one module, each with a current value, an alarm
 * threshold and a background colour for its alarm level. The constructor builds the rows once
 * through AddAlarmLine and keeps them in AlarmLines, keyed by alarm-group Guid. RefreshData later
 * reads one finance view row, shows or hides each line through EnableLine and colours it with the
 * Set...BackStyle helpers. Overdue lines put their labels in BlinkLabels and start tmrBlink, whose
 * ticks swap two shades of red until the next refresh clears the list. Callers go through the
 * public RefreshData, which stores the database and user that profile lookups and rights checks
 * read.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

using MekmTranslator;
using AlroLor;
using ValsaRa;

namespace MEKM3
{
    /// <summary>
    /// Lines are added only from the constructor, so the set of rows stays fixed for the life of
    /// the control.
    /// </summary>
    public class ctrlModulFinanceInfoWindowAlarms : TransUserControl
    {
        /// <summary>
        /// Stored on every public RefreshData call; the private overload looks up alarm profiles in
        /// its dsMekm3.UI_AlarmProfiles table, so it must be set before any line is filled.
        /// </summary>
        Mekm3Sql Database;
        /// <summary>
        /// Set only in the branch that adds the alarm lines. RefreshData does nothing while it is
        /// false, which also keeps EnableLine from returning null there.
        /// </summary>
        Boolean SoftwareModulValid;
        /// <summary>
        /// Decides whether a line's change button is enabled; null means no restriction (see
        /// IsAllowSetAlarm).
        /// </summary>
        private SoftwareUser softwareUser;

        /// <summary>
        /// Module of the last row shown. It is set in RefreshData before any EnableLine call,
        /// because IsAllowSetAlarm checks the scope right against it.
        /// </summary>
        private Guid ModulID;

        /// <summary>
        /// Phase of the blink cycle; each timer tick picks the colour from it and then flips it.
        /// </summary>
        private Boolean blink;

        /// <summary>
        /// Owns tmrBlink and contextMenuStrip1, which are created with it, and is disposed in
        /// Dispose.
        /// </summary>
        private IContainer components;
        private GroupBox groupAlarms;
        private TableLayoutPanel tableAlarms;
        private Label lblActualValue;
        private Label lblActualAlarmValue;
        /// <summary>
        /// Column header in row 0 of the table, not the per-line label of the same name in
        /// AlarmLineType.
        /// </summary>
        private Label lblAlarmIn;
        /// <summary>
        /// Ticks every 500 ms while at least one overdue line has enabled it.
        /// </summary>
        private Timer tmrBlink;
        /// <summary>
        /// Shared by the three value labels of every line, so its single Copy item works on
        /// whichever label was right-clicked.
        /// </summary>
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem copyToolStripMenuItem;

        /// <summary>
        /// One entry per added line. The key must be unique, since Dictionary.Add throws on a
        /// repeated group after the row's controls are already placed in the table.
        /// </summary>
        private Dictionary<Guid, AlarmLineType> AlarmLines = new Dictionary<Guid, AlarmLineType>();
        /// <summary>
        /// Labels of overdue lines that the timer recolours; emptied at the start of each refresh
        /// that passes the validity check.
        /// </summary>
        private List<Label> BlinkLabels = new List<Label>();
        
        /// <summary>
        /// Raised when a change button is clicked. The sender is that button, whose Tag holds the
        /// alarm-group Guid.
        /// </summary>
        public event EventHandler SetAlarm;

        /// <summary>
        /// Lines exist only if pre-translation is on or the main window reports valid maintenance.
        /// Otherwise the table keeps just its header row, SoftwareModulValid stays false and every
        /// refresh returns 0.
        /// </summary>
        public ctrlModulFinanceInfoWindowAlarms()
        {
            this.InitializeComponent();

            base.Translate(true);
            try
            {
                // The Copy item's designer text is replaced here with the shared translation.
                copyToolStripMenuItem.Text = CommonTranslations.Copy;

                base.Translate("Change", "ändern...");

                if ((MekmLanguages.PreTranslateAll == true) ||
                    ((frmMain.FrmMainInstance != null) &&
                     (frmMain.FrmMainInstance.ActualAutoSums.Maintenance.Valid == true)))
                {
                    this.SoftwareModulValid = true;

                    // Each line gets no scope right and an empty change text, so its change button
                    // and "alarm in" label stay hidden and IsAllowSetAlarm always allows it. The
                    // call order fixes the row order: the seven lines take rows 1 to 7 below the
                    // header.
                    this.AddAlarmLine(null, ValsaRaAlarm_T.DbAlarmGroup.FinanceMonth, CommonTranslations.AlarmFinanceMonth, "");
                    this.AddAlarmLine(null, ValsaRaAlarm_T.DbAlarmGroup.FinanceTotal, CommonTranslations.AlarmFinanceTotal, "");

                    this.AddAlarmLine(null, ValsaRaAlarm_T.DbAlarmGroup.FinanceAvg, CommonTranslations.AlarmFinanceAvg, "");

                    this.AddAlarmLine(null, ValsaRaAlarm_T.DbAlarmGroup.FinanceMonthBtr, CommonTranslations.AlarmFinanceMonthBtr, "");
                    this.AddAlarmLine(null, ValsaRaAlarm_T.DbAlarmGroup.FinanceAvgBtr, CommonTranslations.AlarmFinanceAvgBtr, "");

                    this.AddAlarmLine(null, ValsaRaAlarm_T.DbAlarmGroup.FinanceMonthEff, CommonTranslations.AlarmFinanceMonthEff, "");
                    this.AddAlarmLine(null, ValsaRaAlarm_T.DbAlarmGroup.FinanceAvgEff, CommonTranslations.AlarmFinanceAvgEff, "");
                }
            }
            finally
            {
                // Runs even when adding a line throws, so layout is resumed in every case.
                base.ResumeAllLayout();
            }
        }

        /// <summary>
        /// Holds the six controls of one table row, plus the scope right that gates its change
        /// button; AddAlarmLine fills it once.
        /// </summary>
        public class AlarmLineType
        {
            /// <summary>
            /// Null means the line needs no right to be changed.
            /// </summary>
            public SoftwareUser.ScopeRightNames? scopeRightName;
            public Label lblName;
            public Label lblActualValue;
            public Label lblAlarmValue;
            public Label lblAlarmIn;
            public Button btnChange;
            public PictureBox picLocked;
        }

        /// <summary>
        /// Creates the six controls of one line, appends a new table row for them and records the
        /// line in AlarmLines. Control names end in the group Guid, so names differ between rows.
        /// An empty Changetext hides the per-line "alarm in" label and the button; the button also
        /// starts disabled until EnableLine checks the user's right.
        /// </summary>
        private void AddAlarmLine(SoftwareUser.ScopeRightNames? ScopeRightName,
                                  Guid AlarmGroup,
                                  String Name,
                                  String Changetext)
        {
            // create controls
            AlarmLineType AlarmLine = new AlarmLineType();
            AlarmLine.scopeRightName = ScopeRightName;

            AlarmLine.lblName = new Label();
            AlarmLine.lblName.AutoSize = true;
            AlarmLine.lblName.Dock = DockStyle.Fill;
            AlarmLine.lblName.Name = "lblAlarmLine" + AlarmGroup.ToString();
            AlarmLine.lblName.Text = Name + ":";
            AlarmLine.lblName.TextAlign = ContentAlignment.MiddleLeft;

            AlarmLine.lblActualValue = new Label();
            AlarmLine.lblActualValue.AutoSize = true;
            AlarmLine.lblActualValue.BorderStyle = BorderStyle.Fixed3D;
            AlarmLine.lblActualValue.Dock = DockStyle.Fill;
            AlarmLine.lblActualValue.Margin = new Padding(3, 5, 3, 5);
            AlarmLine.lblActualValue.Name = "lblActualValue" + AlarmGroup.ToString();
            AlarmLine.lblActualValue.Padding = new Padding(3);
            AlarmLine.lblActualValue.Text = "";
            AlarmLine.lblActualValue.TextAlign = ContentAlignment.MiddleRight;
            // Sharing the context menu lets its Copy handler read this label through
            // SourceControl.
            AlarmLine.lblActualValue.ContextMenuStrip = contextMenuStrip1;

            AlarmLine.lblAlarmValue = new Label();
            AlarmLine.lblAlarmValue.AutoSize = true;
            AlarmLine.lblAlarmValue.BorderStyle = BorderStyle.Fixed3D;
            AlarmLine.lblAlarmValue.Dock = DockStyle.Fill;
            AlarmLine.lblAlarmValue.Margin = new Padding(3, 5, 3, 5);
            AlarmLine.lblAlarmValue.Name = "lblAlarmValue" + AlarmGroup.ToString();
            AlarmLine.lblAlarmValue.Padding = new Padding(3);
            AlarmLine.lblAlarmValue.Text = "";
            AlarmLine.lblAlarmValue.TextAlign = ContentAlignment.MiddleRight;
            AlarmLine.lblAlarmValue.ContextMenuStrip = contextMenuStrip1;

            AlarmLine.lblAlarmIn = new Label();
            AlarmLine.lblAlarmIn.AutoSize = true;
            AlarmLine.lblAlarmIn.BorderStyle = BorderStyle.Fixed3D;
            AlarmLine.lblAlarmIn.Dock = DockStyle.Fill;
            AlarmLine.lblAlarmIn.Margin = new Padding(3, 5, 3, 5);
            AlarmLine.lblAlarmIn.Name = "lblAlarmIn" + AlarmGroup.ToString();
            AlarmLine.lblAlarmIn.Padding = new Padding(3);
            AlarmLine.lblAlarmIn.Text = "";
            AlarmLine.lblAlarmIn.TextAlign = ContentAlignment.MiddleRight;
            AlarmLine.lblAlarmIn.ContextMenuStrip = contextMenuStrip1;

            if (Changetext == "")
            {
                AlarmLine.lblAlarmIn.Visible = false;
            }

            AlarmLine.btnChange = new Button();
            AlarmLine.btnChange.AutoSize = true;
            AlarmLine.btnChange.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            AlarmLine.btnChange.Name = "btnChange" + AlarmGroup.ToString();
            AlarmLine.btnChange.Padding = new Padding(2);
            AlarmLine.btnChange.Text = Changetext;
            AlarmLine.btnChange.UseVisualStyleBackColor = true;
            // The Tag carries the group so SetAlarm handlers can tell which line was clicked.
            AlarmLine.btnChange.Tag = AlarmGroup;
            AlarmLine.btnChange.Enabled = false;
            AlarmLine.btnChange.Click += btnChange_Click;

            if (Changetext == "")
            {
                AlarmLine.btnChange.Visible = false;
            }

            AlarmLine.picLocked = new PictureBox();
            AlarmLine.picLocked.Image = Properties.Resources.SwLoginLocked16;
            AlarmLine.picLocked.SizeMode = PictureBoxSizeMode.AutoSize;
            AlarmLine.picLocked.Anchor = (AnchorStyles.Left);
            AlarmLine.picLocked.Name = "picLocked" + AlarmGroup.ToString();
            AlarmLine.picLocked.Padding = new Padding(1, 0, 2, 0);
            // The lock icon stays hidden until EnableLine finds the right missing on a line that
            // has a change button.
            AlarmLine.picLocked.Visible = false;

            // place controls
            int index = tableAlarms.RowCount;
            // The row index is taken before the count grows. The header occupies row 0, so the
            // first line lands in row 1 and the seventh in row 7, leaving RowCount at 8.
            tableAlarms.RowCount++;
            tableAlarms.RowStyles.Add(new RowStyle());

            // Columns 0 to 5 hold name, actual value, alarm value, alarm in, button and lock; the
            // table's seventh column stays empty.
            tableAlarms.Controls.Add(AlarmLine.lblName, 0, index);
            tableAlarms.Controls.Add(AlarmLine.lblActualValue, 1, index);
            tableAlarms.Controls.Add(AlarmLine.lblAlarmValue, 2, index);
            tableAlarms.Controls.Add(AlarmLine.lblAlarmIn, 3, index);
            tableAlarms.Controls.Add(AlarmLine.btnChange, 4, index);
            tableAlarms.Controls.Add(AlarmLine.picLocked, 5, index);

            //* save line for later access
            this.AlarmLines.Add(AlarmGroup, AlarmLine);
        }

        // toggles visibility of an alarm line
        private AlarmLineType EnableLine(Guid AlarmGroup, Boolean Enable)
        {
            // Returns the line so the caller can fill its texts, or null for a group that was
            // never added.
            if (this.AlarmLines.ContainsKey(AlarmGroup) == true)
            {
                AlarmLineType AlarmLine = this.AlarmLines[AlarmGroup];

                if (Enable == true)
                {
                    AlarmLine.lblName.Visible = true;
                    AlarmLine.lblActualValue.Visible = true;
                    AlarmLine.lblAlarmValue.Visible = true;
                    // The "alarm in" label and the button follow the change text, so lines added
                    // with an empty text keep them hidden even when enabled.
                    AlarmLine.lblAlarmIn.Visible = (AlarmLine.btnChange.Text != "");

                    AlarmLine.btnChange.Visible = (AlarmLine.btnChange.Text != "");

                    // A disabled button plus the lock icon shows a missing right. The icon appears
                    // only where there is a button to lock.
                    if (this.IsAllowSetAlarm(AlarmLine.scopeRightName) == true)
                    {
                        AlarmLine.btnChange.Enabled = true;
                        AlarmLine.picLocked.Visible = false;
                    }
                    else
                    {
                        AlarmLine.btnChange.Enabled = false;
                        AlarmLine.picLocked.Visible = (AlarmLine.btnChange.Text != "");
                    }
                }
                else
                {
                    AlarmLine.lblName.Visible = false;
                    AlarmLine.lblActualValue.Visible = false;
                    AlarmLine.lblAlarmValue.Visible = false;
                    AlarmLine.lblAlarmIn.Visible = false;

                    AlarmLine.btnChange.Visible = false;
                    AlarmLine.btnChange.Enabled = false;
                    AlarmLine.picLocked.Visible = false;

                    // Texts are cleared so that a line shown again later never displays stale
                    // values before RefreshData fills it.
                    AlarmLine.lblActualValue.Text = "";
                    AlarmLine.lblAlarmValue.Text = "";
                    AlarmLine.lblAlarmIn.Text = "";

                    //* clear alarm states
                    this.SetInactiveBackStyle(AlarmLine);
                }

                return AlarmLine;
            }

            return null;
        }

        /// <summary>
        /// Stores the database and user, then fills the lines from the row. It returns the number
        /// of lines shown, from 0 to 7. Both fields must be set first because the private overload
        /// and IsAllowSetAlarm read them.
        /// </summary>
        public Int32 RefreshData(Mekm3Sql Database,
                                 DataSetDfinance.DxModulesStateFinanceViewRow financeInfoRow,
                                 SoftwareUser softwareUser)
        {
            this.Database = Database;
            this.softwareUser = softwareUser;

            return RefreshData(financeInfoRow);
        }

        /// <summary>
        /// Every group follows one pattern. A line is shown only when its alarm state and its alarm
        /// profile are both non-null and the profile is not Guid.Empty; otherwise it is hidden and
        /// cleared. A shown line gets the row's amount, or the Unknown text when null, and the
        /// profile's AlarmParam1 as threshold. If the module is invalid or the row is null, nothing
        /// changes and the blink timer keeps running as before.
        /// </summary>
        Int32 RefreshData(DataSetDfinance.DxModulesStateFinanceViewRow financeInfoRow)
        {
            // Counts the lines shown and becomes the return value.
            Int32 IsAlarm = 0;
            Int32 IsIn = 0;

            if ((this.SoftwareModulValid == true) &&
                (financeInfoRow != null))
            {
                // Set before EnableLine, which checks rights for this module.
                this.ModulID = financeInfoRow.ModulID;

                //* disable blinking
                this.tmrBlink.Enabled = false;
                // The timer is stopped and the list emptied first. Overdue lines below re-add
                // their labels and restart the timer, so a line no longer overdue stops blinking.
                this.BlinkLabels.Clear();

                AlarmLineType AlarmLine;

                //aktueller Monat
                if ((financeInfoRow.IsFinanceMonthAlarmStateNull() == true) ||
                    (financeInfoRow.IsAlarmProfileFinanceMonthNull() == true) ||
                    (financeInfoRow.AlarmProfileFinanceMonth == Guid.Empty))
                {
                    //* alarm-profile not available
                    this.EnableLine(ValsaRaAlarm_T.DbAlarmGroup.FinanceMonth, false);
                }
                else
                {
                    // alarm is enabled!
                    AlarmLine = this.EnableLine(ValsaRaAlarm_T.DbAlarmGroup.FinanceMonth, true);
                    // The current-month line shows LastAmount in hundredths: 123456 becomes
                    // 1,234.56 plus the currency sign under an English culture.
                    AlarmLine.lblActualValue.Text = ((financeInfoRow.IsLastAmountNull() == true) ? CommonTranslations.Unknown : FormatAmount(financeInfoRow.LastAmount));

                    // Looks up the profile by ID in the in-memory dataset. A missing profile
                    // leaves the threshold empty instead of failing.
                    DataSetMekm3.UI_AlarmProfilesRow AlarmProfileRow = Database.dsMekm3.UI_AlarmProfiles.FindByAlarmProfileID(financeInfoRow.AlarmProfileFinanceMonth);
                    AlarmLine.lblAlarmValue.Text = ((AlarmProfileRow == null) ? "" : FormatAmount(AlarmProfileRow.AlarmParam1));

                    AlarmLine.lblAlarmIn.Text = "";

                    // The stored state is cast to DbAlarmLevel. Warning, Alarm and Overdue get
                    // their own colours; every other value, including ones the enum does not name,
                    // gets the OK green.
                    switch ((DbAlarmLevel)financeInfoRow.FinanceMonthAlarmState)
                    {
                        case DbAlarmLevel.Warning:
                            {
                                this.SetWarningBackStyle(AlarmLine);

                                break;
                            }
                        case DbAlarmLevel.Alarm:
                            {
                                this.SetAlarmBackStyle(AlarmLine);

                                break;
                            }
                        case DbAlarmLevel.Overdue:
                            {
                                // Only this level blinks; the others set fixed colours.
                                this.SetOverdueBackStyle(AlarmLine);

                                break;
                            }
                        default:
                            {
                                this.SetDefaultBackStyle(AlarmLine);

                                break;
                            }
                    }

                    IsAlarm++;
                }

                //Gesamt
                if ((financeInfoRow.IsFinanceTotalAlarmStateNull() == true) ||
                    (financeInfoRow.IsAlarmProfileFinanceTotalNull() == true) ||
                    (financeInfoRow.AlarmProfileFinanceTotal == Guid.Empty))
                {
                    //* alarm-profile not available
                    this.EnableLine(ValsaRaAlarm_T.DbAlarmGroup.FinanceTotal, false);
                }
                else
                {
                    // alarm is enabled!
                    AlarmLine = this.EnableLine(ValsaRaAlarm_T.DbAlarmGroup.FinanceTotal, true);
                    // The total line shows TotalAmount, scaled the same way.
                    AlarmLine.lblActualValue.Text = ((financeInfoRow.IsTotalAmountNull() == true) ? CommonTranslations.Unknown : FormatAmount(financeInfoRow.TotalAmount));

                    DataSetMekm3.UI_AlarmProfilesRow AlarmProfileRow = Database.dsMekm3.UI_AlarmProfiles.FindByAlarmProfileID(financeInfoRow.AlarmProfileFinanceTotal);
                    AlarmLine.lblAlarmValue.Text = ((AlarmProfileRow == null) ? "" : FormatAmount(AlarmProfileRow.AlarmParam1));

                    AlarmLine.lblAlarmIn.Text = "";

                    switch ((DbAlarmLevel)financeInfoRow.FinanceTotalAlarmState)
                    {
                        case DbAlarmLevel.Warning:
                            {
                                this.SetWarningBackStyle(AlarmLine);

                                break;
                            }
                        case DbAlarmLevel.Alarm:
                            {
                                this.SetAlarmBackStyle(AlarmLine);

                                break;
                            }
                        case DbAlarmLevel.Overdue:
                            {
                                this.SetOverdueBackStyle(AlarmLine);

                                break;
                            }
                        default:
                            {
                                this.SetDefaultBackStyle(AlarmLine);

                                break;
                            }
                    }

                    IsAlarm++;
                }

                //Zeitraum
                if ((financeInfoRow.IsFinanceAvgAlarmStateNull() == true) ||
                    (financeInfoRow.IsAlarmProfileFinanceAvgNull() == true) ||
                    (financeInfoRow.AlarmProfileFinanceAvg == Guid.Empty))
                {
                    //* alarm-profile not available
                    this.EnableLine(ValsaRaAlarm_T.DbAlarmGroup.FinanceAvg, false);
                }
                else
                {
                    // alarm is enabled!
                    AlarmLine = this.EnableLine(ValsaRaAlarm_T.DbAlarmGroup.FinanceAvg, true);
                    // The period line shows AmountPerMonth.
                    AlarmLine.lblActualValue.Text = ((financeInfoRow.IsAmountPerMonthNull() == true) ? CommonTranslations.Unknown : FormatAmount(financeInfoRow.AmountPerMonth));

                    DataSetMekm3.UI_AlarmProfilesRow AlarmProfileRow = Database.dsMekm3.UI_AlarmProfiles.FindByAlarmProfileID(financeInfoRow.AlarmProfileFinanceAvg);
                    AlarmLine.lblAlarmValue.Text = ((AlarmProfileRow == null) ? "" : FormatAmount(AlarmProfileRow.AlarmParam1));

                    AlarmLine.lblAlarmIn.Text = "";

                    switch ((DbAlarmLevel)financeInfoRow.FinanceAvgAlarmState)
                    {
                        case DbAlarmLevel.Warning:
                            {
                                this.SetWarningBackStyle(AlarmLine);

                                break;
                            }
                        case DbAlarmLevel.Alarm:
                            {
                                this.SetAlarmBackStyle(AlarmLine);

                                break;
                            }
                        case DbAlarmLevel.Overdue:
                            {
                                this.SetOverdueBackStyle(AlarmLine);

                                break;
                            }
                        default:
                            {
                                this.SetDefaultBackStyle(AlarmLine);

                                break;
                            }
                    }

                    IsAlarm++;
                }

                //aktueller Monat Btr
                if ((financeInfoRow.IsFinanceMonthBtrAlarmStateNull() == true) ||
                    (financeInfoRow.IsAlarmProfileFinanceMonthBtrNull() == true) ||
                    (financeInfoRow.AlarmProfileFinanceMonthBtr == Guid.Empty))
                {
                    //* alarm-profile not available
                    this.EnableLine(ValsaRaAlarm_T.DbAlarmGroup.FinanceMonthBtr, false);
                }
                else
                {
                    // alarm is enabled!
                    AlarmLine = this.EnableLine(ValsaRaAlarm_T.DbAlarmGroup.FinanceMonthBtr, true);
                    // Btr lines format the actual value per hour with FormatAmountBtr, while their
                    // threshold still uses FormatAmount without the per-hour suffix.
                    AlarmLine.lblActualValue.Text = ((financeInfoRow.IsLastAmountBtrNull() == true) ? CommonTranslations.Unknown : FormatAmountBtr(financeInfoRow.LastAmountBtr));

                    DataSetMekm3.UI_AlarmProfilesRow AlarmProfileRow = Database.dsMekm3.UI_AlarmProfiles.FindByAlarmProfileID(financeInfoRow.AlarmProfileFinanceMonthBtr);
                    AlarmLine.lblAlarmValue.Text = ((AlarmProfileRow == null) ? "" : FormatAmount(AlarmProfileRow.AlarmParam1));

                    AlarmLine.lblAlarmIn.Text = "";

                    switch ((DbAlarmLevel)financeInfoRow.FinanceMonthBtrAlarmState)
                    {
                        case DbAlarmLevel.Warning:
                            {
                                this.SetWarningBackStyle(AlarmLine);

                                break;
                            }
                        case DbAlarmLevel.Alarm:
                            {
                                this.SetAlarmBackStyle(AlarmLine);

                                break;
                            }
                        case DbAlarmLevel.Overdue:
                            {
                                this.SetOverdueBackStyle(AlarmLine);

                                break;
                            }
                        default:
                            {
                                this.SetDefaultBackStyle(AlarmLine);

                                break;
                            }
                    }

                    IsAlarm++;
                }

                //Zeitraum Btr
                if ((financeInfoRow.IsFinanceAvgBtrAlarmStateNull() == true) ||
                    (financeInfoRow.IsAlarmProfileFinanceAvgBtrNull() == true) ||
                    (financeInfoRow.AlarmProfileFinanceAvgBtr == Guid.Empty))
                {
                    //* alarm-profile not available
                    this.EnableLine(ValsaRaAlarm_T.DbAlarmGroup.FinanceAvgBtr, false);
                }
                else
                {
                    // alarm is enabled!
                    AlarmLine = this.EnableLine(ValsaRaAlarm_T.DbAlarmGroup.FinanceAvgBtr, true);
                    // Shows TotalAmountBtr per hour.
                    AlarmLine.lblActualValue.Text = ((financeInfoRow.IsTotalAmountBtrNull() == true) ? CommonTranslations.Unknown : FormatAmountBtr(financeInfoRow.TotalAmountBtr));

                    DataSetMekm3.UI_AlarmProfilesRow AlarmProfileRow = Database.dsMekm3.UI_AlarmProfiles.FindByAlarmProfileID(financeInfoRow.AlarmProfileFinanceAvgBtr);
                    AlarmLine.lblAlarmValue.Text = ((AlarmProfileRow == null) ? "" : FormatAmount(AlarmProfileRow.AlarmParam1));

                    AlarmLine.lblAlarmIn.Text = "";

                    switch ((DbAlarmLevel)financeInfoRow.FinanceAvgBtrAlarmState)
                    {
                        case DbAlarmLevel.Warning:
                            {
                                this.SetWarningBackStyle(AlarmLine);

                                break;
                            }
                        case DbAlarmLevel.Alarm:
                            {
                                this.SetAlarmBackStyle(AlarmLine);

                                break;
                            }
                        case DbAlarmLevel.Overdue:
                            {
                                this.SetOverdueBackStyle(AlarmLine);

                                break;
                            }
                        default:
                            {
                                this.SetDefaultBackStyle(AlarmLine);

                                break;
                            }
                    }

                    IsAlarm++;
                }

                //aktueller Monat Eff
                if ((financeInfoRow.IsFinanceMonthEffAlarmStateNull() == true) ||
                    (financeInfoRow.IsAlarmProfileFinanceMonthEffNull() == true) ||
                    (financeInfoRow.AlarmProfileFinanceMonthEff == Guid.Empty))
                {
                    //* alarm-profile not available
                    this.EnableLine(ValsaRaAlarm_T.DbAlarmGroup.FinanceMonthEff, false);
                }
                else
                {
                    // alarm is enabled!
                    AlarmLine = this.EnableLine(ValsaRaAlarm_T.DbAlarmGroup.FinanceMonthEff, true);
                    // The Eff lines read the EffBtr columns, also formatted per hour.
                    AlarmLine.lblActualValue.Text = ((financeInfoRow.IsLastAmountEffBtrNull() == true) ? CommonTranslations.Unknown : FormatAmountBtr(financeInfoRow.LastAmountEffBtr));

                    DataSetMekm3.UI_AlarmProfilesRow AlarmProfileRow = Database.dsMekm3.UI_AlarmProfiles.FindByAlarmProfileID(financeInfoRow.AlarmProfileFinanceMonthEff);
                    AlarmLine.lblAlarmValue.Text = ((AlarmProfileRow == null) ? "" : FormatAmount(AlarmProfileRow.AlarmParam1));

                    AlarmLine.lblAlarmIn.Text = "";

                    switch ((DbAlarmLevel)financeInfoRow.FinanceMonthEffAlarmState)
                    {
                        case DbAlarmLevel.Warning:
                            {
                                this.SetWarningBackStyle(AlarmLine);

                                break;
                            }
                        case DbAlarmLevel.Alarm:
                            {
                                this.SetAlarmBackStyle(AlarmLine);

                                break;
                            }
                        case DbAlarmLevel.Overdue:
                            {
                                this.SetOverdueBackStyle(AlarmLine);

                                break;
                            }
                        default:
                            {
                                this.SetDefaultBackStyle(AlarmLine);

                                break;
                            }
                    }

                    IsAlarm++;
                }

                //Zeitraum Eff
                if ((financeInfoRow.IsFinanceAvgEffAlarmStateNull() == true) ||
                    (financeInfoRow.IsAlarmProfileFinanceAvgEffNull() == true) ||
                    (financeInfoRow.AlarmProfileFinanceAvgEff == Guid.Empty))
                {
                    //* alarm-profile not available
                    this.EnableLine(ValsaRaAlarm_T.DbAlarmGroup.FinanceAvgEff, false);
                }
                else
                {
                    // alarm is enabled!
                    AlarmLine = this.EnableLine(ValsaRaAlarm_T.DbAlarmGroup.FinanceAvgEff, true);
                    // Shows TotalAmountEffBtr per hour.
                    AlarmLine.lblActualValue.Text = ((financeInfoRow.IsTotalAmountEffBtrNull() == true) ? CommonTranslations.Unknown : FormatAmountBtr(financeInfoRow.TotalAmountEffBtr));

                    DataSetMekm3.UI_AlarmProfilesRow AlarmProfileRow = Database.dsMekm3.UI_AlarmProfiles.FindByAlarmProfileID(financeInfoRow.AlarmProfileFinanceAvgEff);
                    AlarmLine.lblAlarmValue.Text = ((AlarmProfileRow == null) ? "" : FormatAmount(AlarmProfileRow.AlarmParam1));

                    AlarmLine.lblAlarmIn.Text = "";

                    switch ((DbAlarmLevel)financeInfoRow.FinanceAvgEffAlarmState)
                    {
                        case DbAlarmLevel.Warning:
                            {
                                this.SetWarningBackStyle(AlarmLine);

                                break;
                            }
                        case DbAlarmLevel.Alarm:
                            {
                                this.SetAlarmBackStyle(AlarmLine);

                                break;
                            }
                        case DbAlarmLevel.Overdue:
                            {
                                this.SetOverdueBackStyle(AlarmLine);

                                break;
                            }
                        default:
                            {
                                this.SetDefaultBackStyle(AlarmLine);

                                break;
                            }
                    }

                    IsAlarm++;
                }
            }

            this.lblAlarmIn.Visible = (IsIn > 0);

            // The number of lines enabled in this refresh; 0 when the module is invalid or the row
            // is null.
            return IsAlarm;
        }

        /// <summary>
        /// Divides by 100.0, which keeps the fraction that integer division would drop. It then
        /// formats with two decimals and group separators in the current culture: 123456 gives
        /// 1,234.56 in an English culture, and the currency sign is appended.
        /// </summary>
        String FormatAmount(Int32 cents)
        {
            return (cents / 100.0).ToString("N2") + MekmDatabaseSettings.FinanceCurrencySign;
        }

        /// <summary>
        /// Applies the same scaling to a Double, so the input is also read as hundredths: 2500.0
        /// gives 25.00 plus the sign.
        /// </summary>
        String FormatAmount(Double euro)
        {
            return (euro / 100.0).ToString("N2") + MekmDatabaseSettings.FinanceCurrencySign;
        }

        /// <summary>
        /// Like FormatAmount, with "/" and the hour letter appended: 1550 gives 15.50, the currency
        /// sign, "/" and the hour letter.
        /// </summary>
        String FormatAmountBtr(Int32 cents)
        {
            return (cents / 100.0).ToString("N2") + MekmDatabaseSettings.FinanceCurrencySign + "/" + CommonTranslations.SingleLetterHour_h;
        }

        String FormatAmountBtr(Double euro)
        {
            return (euro / 100.0).ToString("N2") + MekmDatabaseSettings.FinanceCurrencySign + "/" + CommonTranslations.SingleLetterHour_h;
        }

        /// <summary>
        /// Starts both labels dark red and enrols them in BlinkLabels. Enabling the timer again
        /// does no harm when another overdue line already started it.
        /// </summary>
        void SetOverdueBackStyle(AlarmLineType AlarmLine)
        {
            AlarmLine.lblAlarmValue.BackColor = Color.FromArgb(192, 0, 0);
            AlarmLine.lblAlarmIn.BackColor = Color.FromArgb(192, 0, 0);
            this.BlinkLabels.Add(AlarmLine.lblAlarmValue);
            this.BlinkLabels.Add(AlarmLine.lblAlarmIn);

            //* start blinking
            this.tmrBlink.Enabled = true;
        }
        /// <summary>
        /// A fixed colour with no blinking; it relies on the refresh having emptied BlinkLabels, so
        /// the timer does not recolour these labels.
        /// </summary>
        void SetAlarmBackStyle(AlarmLineType AlarmLine)
        {
            AlarmLine.lblAlarmValue.BackColor = Color.Red;
            AlarmLine.lblAlarmIn.BackColor = Color.Red;
        }
        /// <summary>
        /// A fixed warning colour, again outside the blink list.
        /// </summary>
        void SetWarningBackStyle(AlarmLineType AlarmLine)
        {
            AlarmLine.lblAlarmValue.BackColor = Color.Yellow;
            AlarmLine.lblAlarmIn.BackColor = Color.Yellow;
        }
        /// <summary>
        /// Used when a line is hidden, so a line shown again never keeps an old alarm colour.
        /// </summary>
        void SetInactiveBackStyle(AlarmLineType AlarmLine)
        {
            AlarmLine.lblAlarmValue.BackColor = SystemColors.Control;
            AlarmLine.lblAlarmIn.BackColor = SystemColors.Control;
            return;
        }
        /// <summary>
        /// The colour for a line whose level is not Warning, Alarm or Overdue.
        /// </summary>
        void SetDefaultBackStyle(AlarmLineType AlarmLine)
        {
            AlarmLine.lblAlarmValue.BackColor = MekmColors.AlarmOkGreen;
            AlarmLine.lblAlarmIn.BackColor = MekmColors.AlarmOkGreen;
        }

        /// <summary>
        /// Swaps all enrolled labels between dark red (192,0,0) and bright red (255,32,32). Since
        /// blink starts false and overdue labels start dark, the first tick turns them bright.
        /// </summary>
        void tmrBlink_Tick(object sender, EventArgs e)
        {
            if (this.blink == true)
            {
                foreach (var item in this.BlinkLabels)
                {
                    item.BackColor = Color.FromArgb(192, 0, 0);
                }

                this.blink = false;
            }
            else
            {
                foreach (var item in this.BlinkLabels)
                {
                    item.BackColor = Color.FromArgb(255, 32, 32);
                }

                this.blink = true;
            }
        }

        /// <summary>
        /// Forwards the click with the button as sender; a sender that is not a Button is ignored,
        /// and nothing happens when no handler is attached.
        /// </summary>
        void btnChange_Click(object sender, EventArgs e)
        {
            Button btn = sender as Button;
            if (btn == null)
            {
                return;
            }

            if (this.SetAlarm != null)
            {
                this.SetAlarm(sender, e);
            }

            return;
        }

        /// <summary>
        /// Allows the change when the line needs no right, when no user is known, or when the user
        /// is an admin. Otherwise it asks the user for the right on the current ModulID, so a
        /// non-admin whose right covers only another module gets false.
        /// </summary>
        private Boolean IsAllowSetAlarm(SoftwareUser.ScopeRightNames? ScopeRightName)
        {
            if (ScopeRightName == null)
            {
                return true;
            }
            else
            {
                if (this.softwareUser == null)
                {
                    return true;
                }
                else
                {
                    if (this.softwareUser.IsAdmin == true)
                    {
                        return true;
                    }
                    else
                    {
                        return this.softwareUser.HasScopeRightForModul((SoftwareUser.ScopeRightNames)ScopeRightName, ModulID);
                    }
                }
            }
        }

        /// <summary>
        /// Copies the trimmed text of the label the context menu was opened on. Labels with null or
        /// empty text are skipped, so nothing is copied for a line that has not been filled.
        /// </summary>
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripItem item = sender as ToolStripItem;
            if (item != null)
            {
                ContextMenuStrip owner = item.Owner as ContextMenuStrip;
                if (owner != null)
                {
                    Control src = owner.SourceControl as Control;
                    if (((src != null) && (src.Text != null)) && (src.Text.Length > 0))
                    {
                        Clipboard.SetText(src.Text.Trim());
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the designer container, which releases the timer and the context menu, then the
        /// base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the group box, the seven-column table with one header row of three captions in
        /// columns 1 to 3, the 500 ms blink timer and the Copy context menu. It must run before
        /// AddAlarmLine, which uses tableAlarms and contextMenuStrip1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.groupAlarms = new GroupBox();
            this.tableAlarms = new TableLayoutPanel();
            this.lblActualValue = new Label();
            this.lblActualAlarmValue = new Label();
            this.lblAlarmIn = new Label();
            this.tmrBlink = new Timer(this.components);
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.copyToolStripMenuItem = new ToolStripMenuItem();
            this.groupAlarms.SuspendLayout();
            this.tableAlarms.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupAlarms
            // 
            this.groupAlarms.AutoSize = true;
            this.groupAlarms.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.groupAlarms.Controls.Add(this.tableAlarms);
            this.groupAlarms.Dock = DockStyle.Fill;
            this.groupAlarms.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupAlarms.Location = new Point(0, 0);
            this.groupAlarms.Name = "groupAlarms";
            this.groupAlarms.Padding = new Padding(7, 3, 7, 7);
            this.groupAlarms.Size = new Size(596, 288);
            this.groupAlarms.TabIndex = 6;
            this.groupAlarms.TabStop = false;
            this.groupAlarms.Text = "Alarme:";
            // 
            // tableAlarms
            // 
            this.tableAlarms.AutoSize = true;
            this.tableAlarms.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableAlarms.ColumnCount = 7;
            this.tableAlarms.ColumnStyles.Add(new ColumnStyle());
            this.tableAlarms.ColumnStyles.Add(new ColumnStyle());
            this.tableAlarms.ColumnStyles.Add(new ColumnStyle());
            this.tableAlarms.ColumnStyles.Add(new ColumnStyle());
            this.tableAlarms.ColumnStyles.Add(new ColumnStyle());
            this.tableAlarms.ColumnStyles.Add(new ColumnStyle());
            this.tableAlarms.ColumnStyles.Add(new ColumnStyle());
            this.tableAlarms.Controls.Add(this.lblActualValue, 1, 0);
            this.tableAlarms.Controls.Add(this.lblActualAlarmValue, 2, 0);
            this.tableAlarms.Controls.Add(this.lblAlarmIn, 3, 0);
            this.tableAlarms.Dock = DockStyle.Fill;
            this.tableAlarms.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tableAlarms.Location = new Point(7, 16);
            this.tableAlarms.Name = "tableAlarms";
            this.tableAlarms.RowCount = 1;
            this.tableAlarms.RowStyles.Add(new RowStyle());
            this.tableAlarms.Size = new Size(582, 265);
            this.tableAlarms.TabIndex = 0;
            // 
            // lblActualValue
            // 
            this.lblActualValue.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblActualValue.AutoSize = true;
            this.lblActualValue.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblActualValue.Location = new Point(3, 0);
            this.lblActualValue.Margin = new Padding(3, 0, 0, 0);
            this.lblActualValue.Name = "lblActualValue";
            this.lblActualValue.Padding = new Padding(3, 3, 0, 3);
            this.lblActualValue.Size = new Size(95, 19);
            this.lblActualValue.TabIndex = 0;
            this.lblActualValue.Text = "Aktueller Wert:";
            this.lblActualValue.TextAlign = ContentAlignment.TopRight;
            // 
            // lblActualAlarmValue
            // 
            this.lblActualAlarmValue.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblActualAlarmValue.AutoSize = true;
            this.lblActualAlarmValue.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblActualAlarmValue.Location = new Point(101, 0);
            this.lblActualAlarmValue.Margin = new Padding(3, 0, 0, 0);
            this.lblActualAlarmValue.Name = "lblActualAlarmValue";
            this.lblActualAlarmValue.Padding = new Padding(3, 3, 0, 3);
            this.lblActualAlarmValue.Size = new Size(123, 19);
            this.lblActualAlarmValue.TabIndex = 1;
            this.lblActualAlarmValue.Text = "Aktueller Alarmwert:";
            this.lblActualAlarmValue.TextAlign = ContentAlignment.TopRight;
            // 
            // lblAlarmIn
            // 
            this.lblAlarmIn.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblAlarmIn.AutoSize = true;
            this.lblAlarmIn.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblAlarmIn.Location = new Point(227, 0);
            this.lblAlarmIn.Margin = new Padding(3, 0, 0, 0);
            this.lblAlarmIn.Name = "lblAlarmIn";
            this.lblAlarmIn.Padding = new Padding(3, 3, 0, 3);
            this.lblAlarmIn.Size = new Size(106, 19);
            this.lblAlarmIn.TabIndex = 23;
            this.lblAlarmIn.Text = "Alarm erreicht in:";
            // 
            // tmrBlink
            // 
            this.tmrBlink.Interval = 500;
            this.tmrBlink.Tick += new EventHandler(this.tmrBlink_Tick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.copyToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(153, 48);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Image = Properties.Resources.copy;
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new Size(152, 22);
            this.copyToolStripMenuItem.Text = "~Copy";
            this.copyToolStripMenuItem.Click += new EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // ctrlModulFinanceInfoWindowAlarms
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupAlarms);
            this.Name = "ctrlModulCenterInfoWindowAlarms";
            this.Size = new Size(596, 288);
            this.groupAlarms.ResumeLayout(false);
            this.groupAlarms.PerformLayout();
            this.tableAlarms.ResumeLayout(false);
            this.tableAlarms.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
