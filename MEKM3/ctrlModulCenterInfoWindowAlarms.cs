/*
 * Builds and refreshes a per-module alarm table inside a WinForms user control. The constructor
 * adds one table row per configured alarm kind and stores it in AlarmLines under its alarm-group
 * Guid. RefreshData then fills those rows from a DxCenterInfoRow and the module's ModulesRow,
 * colouring each row by the alarm level read from the data. Overdue rows blink through tmrBlink.
 * Callers must use the public RefreshData first, because it stores the database and user that the
 * private overload, the permission check in EnableLine and the change-button handler all read. A
 * change click opens a Btr or Uvv alarm dialog, recalculates, reloads the module's row, redraws it
 * and raises SetAlarm.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using MekmTranslator;
using ValsaRa;
using static ValsaRa.MekmDg;

namespace MEKM3
{
    public partial class ctrlModulCenterInfoWindowAlarms : TransUserControl
    {
        /// <summary>
        /// Raised at the end of btnChange_Click, with the clicked button as sender. It fires
        /// whether the dialog was confirmed or cancelled, as long as no exception escapes the
        /// handler, so subscribers should treat it as "a change was attempted" and re-read their
        /// own state.
        /// </summary>
        public event EventHandler SetAlarm;

        /// <summary>
        /// Stored only by the public RefreshData. The private RefreshData and btnChange_Click read
        /// it without a null check, so the public overload must run before either of them.
        /// </summary>
        private Mekm3Sql Database;
        /// <summary>
        /// Set only in the constructor. While it stays false, RefreshData skips every line and
        /// returns 0, and the table keeps just the designer header row.
        /// </summary>
        private bool SoftwareModulValid = false;
        /// <summary>
        /// Set by the public RefreshData and read by IsAllowSetAlarm. While it is null, every
        /// change button that is shown is enabled.
        /// </summary>
        private SoftwareUser softwareUser;

        /// <summary>
        /// Holds the controls of one table row: name, current value, alarm value, remaining "alarm
        /// in" value, change button and lock icon. The row is created once by AddAlarmLine and
        /// later only shown, hidden, filled and recoloured.
        /// </summary>
        public class AlarmLineType
        {
            /// <summary>
            /// When null, the line needs no scope right to change its alarm. When set,
            /// IsAllowSetAlarm checks this right against the current module.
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
        /// These two keys do not come from DbAlarmGroup. They register the second ("&lt;") rows of
        /// the relative Btr and Eff pairs in AlarmLines, so each limit of a pair has its own line.
        /// They must differ from every DbAlarmGroup key, otherwise AlarmLines.Add would throw.
        /// </summary>
        static public Guid RelBtrLimit2 = new Guid("{2f42824b-1ef9-437d-adfc-2e94dba454a2}");
        static public Guid RelEffLimit2 = new Guid("{2210c63a-bb48-466a-80cf-40cfe4b258ae}");
        /// <summary>
        /// Maps each alarm-group Guid to its row. It is filled only in the constructor. EnableLine
        /// looks rows up here, so a group that was never added is silently skipped by
        /// EnableLine(false) and yields null from EnableLine(true).
        /// </summary>
        private Dictionary<Guid, AlarmLineType> AlarmLines = new Dictionary<Guid, AlarmLineType>();

        /// <summary>
        /// Taken from the last refreshed centerInfoRow. It is used by IsAllowSetAlarm for the scope
        /// check and by btnChange_Click to open the dialogs and reload data.
        /// </summary>
        private Guid ModulID;
        /// <summary>
        /// Toggle phase for tmrBlink_Tick: each tick flips it and picks one of two red shades.
        /// </summary>
        private bool blink = false;
        /// <summary>
        /// The labels that tmrBlink_Tick recolours. It is cleared at the start of each refresh and
        /// refilled only by SetOverdueBackStyle.
        /// </summary>
        private List<Label> BlinkLabels = new List<Label>();

        /// <summary>
        /// Creates the rows once, in a fixed order. That order decides their position in the table,
        /// because AddAlarmLine appends each row below the previous ones. A line that is not
        /// created here can never appear later, whatever RefreshData finds in the data.
        /// </summary>
        public ctrlModulCenterInfoWindowAlarms()
        {
            InitializeComponent();

            Translate(true);
            try
            {
                copyToolStripMenuItem.Text = CommonTranslations.Copy;

                // Lines added with this text get a visible change button and "alarm in" cell.
                // Lines added with an empty string hide both of them for good, because EnableLine
                // tests the button text.
                string Changetext = Translate("Change", "ändern...");

                // Lines are built only in three cases: PreTranslateAll is on, the main form exists
                // and its maintenance sums are valid, or light mode is on. In every other case the
                // control stays an empty header and RefreshData returns 0.
                if (MekmLanguages.PreTranslateAll || (frmMain.FrmMainInstance != null && frmMain.FrmMainInstance.ActualAutoSums.Maintenance.Valid) || GlobalVersion.LightMode)
                {
                    SoftwareModulValid = true;
                    // Sicherstellen, daß für die Betriebsstundenzähler Alarme ausgegeben werden können ...
                    if (MekmDatabaseSettings.DatabaseSettins != null)
                    {
                        // Btr lines are created only outside light mode. RefreshData still loops
                        // over all ten Btr slots, but EnableLine finds no row for them and the
                        // loop moves on.
                        if (GlobalVersion.LightMode == false)
                        {
                            for (int btr = 0; btr < 10; btr++)
                            {
                                // Only the Btr slots flagged active in the database settings get a
                                // row, so an inactive slot never shows even if the centre row
                                // holds a next-alarm value for it.
                                if (MekmDatabaseSettings.DatabaseSettins.BtrAlarm.Active[btr] == true)
                                    AddAlarmLine(SoftwareUser.InfoCenterSetBtr[btr], ValsaRaAlarm_T.DbAlarmGroup.Btr[btr], MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmName[btr], Changetext);
                            }
                        }

                        // Uvv rows are created in light mode as well, but only when database
                        // settings exist. A slot counts as configured when its alarm name is not
                        // empty.
                        for (int uvv = 0; uvv < 20; uvv++)
                        {
                            if (MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[uvv] != "")
                                AddAlarmLine(SoftwareUser.InfoCenterSetUvv[uvv], ValsaRaAlarm_T.DbAlarmGroup.Uvv[uvv], MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[uvv], Changetext);
                        }
                    }


                    // The remaining lines pass an empty change text. So they never show a change
                    // button, lock icon or "alarm in" cell, and their scope right is null.
                    if (GlobalVersion.LightMode == false)
                    {
                        // Each relative pair gets two rows with the same caption, marked ">" and
                        // "<". The second row uses the local Guid key, because DbAlarmGroup
                        // supplies only one key per pair.
                        AddAlarmLine(null, ValsaRaAlarm_T.DbAlarmGroup.RelBtr, CommonTranslations.AlarmRelativeBtr + " >", "");
                        AddAlarmLine(null, RelBtrLimit2, CommonTranslations.AlarmRelativeBtr + " <", "");
                        AddAlarmLine(null, ValsaRaAlarm_T.DbAlarmGroup.RelEff, CommonTranslations.AlarmRelativeEff + " >", "");
                        AddAlarmLine(null, RelEffLimit2, CommonTranslations.AlarmRelativeEff + " <", "");
                        AddAlarmLine(null, ValsaRaAlarm_T.DbAlarmGroup.KpiPower, CommonTranslations.AlarmKpiPower, "");
                        AddAlarmLine(null, ValsaRaAlarm_T.DbAlarmGroup.KpiLogin, CommonTranslations.AlarmKpiLogin, "");
                        AddAlarmLine(null, ValsaRaAlarm_T.DbAlarmGroup.KpiUsed, CommonTranslations.AlarmKpiUsed, "");
                        AddAlarmLine(null, ValsaRaAlarm_T.DbAlarmGroup.KpiBls, CommonTranslations.AlarmKpiBls, "");
                        AddAlarmLine(null, ValsaRaAlarm_T.DbAlarmGroup.KpiTotal, CommonTranslations.AlarmKpiTotal, "");
                        AddAlarmLine(null, ValsaRaAlarm_T.DbAlarmGroup.WorkloadPower, CommonTranslations.AlarmWorkloadPower, "");
                        AddAlarmLine(null, ValsaRaAlarm_T.DbAlarmGroup.WorkloadLogin, CommonTranslations.AlarmWorkloadLogin, "");
                        AddAlarmLine(null, ValsaRaAlarm_T.DbAlarmGroup.WorkloadEff, CommonTranslations.AlarmWorkloadEff, "");
                        AddAlarmLine(null, ValsaRaAlarm_T.DbAlarmGroup.BatLoad, CommonTranslations.AlarmBatLoad, "");
                        AddAlarmLine(null, ValsaRaAlarm_T.DbAlarmGroup.BatChange, CommonTranslations.AlarmBatChange, "");
                        AddAlarmLine(null, ValsaRaAlarm_T.DbAlarmGroup.LongPower, CommonTranslations.AlarmLongPower, "");
                        AddAlarmLine(null, ValsaRaAlarm_T.DbAlarmGroup.LongLogin, CommonTranslations.AlarmLongLogin, "");
                        AddAlarmLine(null, ValsaRaAlarm_T.DbAlarmGroup.State, CommonTranslations.AlarmNoState, "");
                        AddAlarmLine(null, ValsaRaAlarm_T.DbAlarmGroup.LoadSensorBatteryCapacity, CommonTranslations.AlarmLoadSensorBatteryCapacity, "");
                        AddAlarmLine(null, ValsaRaAlarm_T.DbAlarmGroup.GPS, CommonTranslations.AlarmGPS, "");
                        AddAlarmLine(null, ValsaRaAlarm_T.DbAlarmGroup.HybridBat, CommonTranslations.HybridBat, "");
                        AddAlarmLine(null, ValsaRaAlarm_T.DbAlarmGroup.HwClock, CommonTranslations.AlarmHwClock, "");
                    }
                }
            }
            finally
            {
                // Update the layout
                ResumeAllLayout();
            }
        }

        /// <summary>
        /// Builds one row of six controls and places it in columns 0 to 5 of a new table row.
        /// Column 6 of the seven designer columns stays empty. Every control starts with empty or
        /// default text and the row is fully visible except for the hidden lock icon. RefreshData
        /// later decides the real visibility through EnableLine.
        /// </summary>
        private void AddAlarmLine(SoftwareUser.ScopeRightNames? ScopeRightName, Guid AlarmGroup, string Name, string Changetext)
        {
            AlarmLineType Line = new AlarmLineType();
            
            Line.scopeRightName   = ScopeRightName;

            Line.lblName          = new Label();
            Line.lblName.AutoSize = true;
            // A new Label starts with Dock set to None, which is zero, so OR-ing in Fill simply
            // sets Fill.
            Line.lblName.Dock     |= DockStyle.Fill;
            // Adding the group Guid to each control name keeps the names unique across rows, since
            // every row uses the same name prefixes.
            Line.lblName.Name     = "lblAlarmLine" + AlarmGroup.ToString();
            Line.lblName.Text     = Name + ":";
            Line.lblName.TextAlign = ContentAlignment.MiddleLeft;

            Line.lblActualValue          = new Label();
            Line.lblActualValue.AutoSize = true;
            Line.lblActualValue.BorderStyle = BorderStyle.Fixed3D;
            Line.lblActualValue.Dock |= DockStyle.Fill;
            Line.lblActualValue.Margin = new Padding(3, 5, 3, 5);
            Line.lblActualValue.Name = "lblActualValue" + AlarmGroup.ToString();
            Line.lblActualValue.Padding = new Padding(3);
            Line.lblActualValue.Text = "";
            Line.lblActualValue.TextAlign = ContentAlignment.MiddleRight;
            // All three value labels share the designer context menu. copyToolStripMenuItem_Click
            // uses the menu's SourceControl to find out which label was right-clicked.
            Line.lblActualValue.ContextMenuStrip = contextMenuStrip1;

            Line.lblAlarmValue = new Label();
            Line.lblAlarmValue.AutoSize = true;
            Line.lblAlarmValue.BorderStyle = BorderStyle.Fixed3D;
            Line.lblAlarmValue.Dock |= DockStyle.Fill;
            Line.lblAlarmValue.Margin = new Padding(3, 5, 3, 5);
            Line.lblAlarmValue.Name = "lblAlarmValue" + AlarmGroup.ToString();
            Line.lblAlarmValue.Padding = new Padding(3);
            Line.lblAlarmValue.Text = "";
            Line.lblAlarmValue.TextAlign = ContentAlignment.MiddleRight;
            Line.lblAlarmValue.ContextMenuStrip = contextMenuStrip1;

            Line.lblAlarmIn = new Label();
            Line.lblAlarmIn.AutoSize = true;
            Line.lblAlarmIn.BorderStyle = BorderStyle.Fixed3D;
            Line.lblAlarmIn.Dock |= DockStyle.Fill;
            Line.lblAlarmIn.Margin = new Padding(3, 5, 3, 5);
            Line.lblAlarmIn.Name = "lblAlarmIn" + AlarmGroup.ToString();
            Line.lblAlarmIn.Padding = new Padding(3);
            Line.lblAlarmIn.Text = "";
            Line.lblAlarmIn.TextAlign = ContentAlignment.MiddleRight;
            Line.lblAlarmIn.ContextMenuStrip = contextMenuStrip1;
            // A line without change text also hides its "alarm in" cell. EnableLine repeats this
            // rule each time it shows the line.
            if (Changetext == "")
                Line.lblAlarmIn.Visible = false;

            Line.btnChange            = new Button();
            Line.btnChange.AutoSize   = true;
            Line.btnChange.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Line.btnChange.Name       = "btnChange" + AlarmGroup.ToString();
            Line.btnChange.Padding    = new Padding(2);
            Line.btnChange.Text       = Changetext;
            Line.btnChange.UseVisualStyleBackColor = true;
            // The Guid in Tag is the only link from the shared click handler back to the row's
            // alarm group. btnChange_Click casts it back without a check.
            Line.btnChange.Tag        = AlarmGroup;
            // The button starts disabled. Only EnableLine(…, true) enables it, after the
            // permission check.
            Line.btnChange.Enabled    = false;
            Line.btnChange.Click      += new System.EventHandler(btnChange_Click);
            if (Changetext == "")
                Line.btnChange.Visible = false;

            // Lock icon shown next to a change button that the current user may not use. It stays
            // hidden until EnableLine decides otherwise.
            Line.picLocked = new PictureBox();
            Line.picLocked.Image = global::MEKM3.Properties.Resources.SwLoginLocked16;
            Line.picLocked.SizeMode = PictureBoxSizeMode.AutoSize;
            Line.picLocked.Anchor = AnchorStyles.Left;
            Line.picLocked.Name = "picLocked" + AlarmGroup.ToString();
            Line.picLocked.Padding = new Padding(1, 0, 2, 0);
            Line.picLocked.Visible = false;

            // The new row takes the current row count as its index before the count is raised.
            // With only the designer header row, RowCount is 1, so the first line goes to row 1
            // and RowCount becomes 2.
            int Row = tableAlarms.RowCount;
            tableAlarms.RowCount++;
            tableAlarms.RowStyles.Add(new RowStyle());

            tableAlarms.Controls.Add(Line.lblName, 0, Row);
            tableAlarms.Controls.Add(Line.lblActualValue, 1, Row);
            tableAlarms.Controls.Add(Line.lblAlarmValue, 2, Row);
            tableAlarms.Controls.Add(Line.lblAlarmIn, 3, Row);
            tableAlarms.Controls.Add(Line.btnChange, 4, Row);
            tableAlarms.Controls.Add(Line.picLocked, 5, Row);

            // Dictionary.Add throws on a repeated Guid. A duplicate key during construction
            // therefore aborts building the remaining lines, and the constructor's finally block
            // still runs.
            AlarmLines.Add(AlarmGroup, Line);
        }

        /// <summary>
        /// Shows or hides the row registered for AlarmGroup and returns it. It returns null when no
        /// row was created for that group. Callers must fill the returned row's texts and colours
        /// afterwards, because enabling sets only visibility and the button state.
        /// </summary>
        private AlarmLineType EnableLine(Guid AlarmGroup, bool Enable)
        {
            if (AlarmLines.ContainsKey(AlarmGroup))
            {
                AlarmLineType Line = AlarmLines[AlarmGroup];

                if (Enable)
                {
                    Line.lblName.Visible = true;
                    Line.lblActualValue.Visible = true;
                    Line.lblAlarmValue.Visible = true;
                    // The "alarm in" cell and the change button are shown only for lines built
                    // with a non-empty change text, which AddAlarmLine copied into the button
                    // text.
                    Line.lblAlarmIn.Visible = (Line.btnChange.Text != "");
                    Line.btnChange.Visible = (Line.btnChange.Text != "");
                    // Uses ModulID, so it depends on RefreshData having stored the current module
                    // before calling this method.
                    if (IsAllowSetAlarm(Line.scopeRightName))
                    {
                        Line.btnChange.Enabled = true;
                        Line.picLocked.Visible = false;
                    }
                    else
                    {
                        Line.btnChange.Enabled = false;
                        // The lock icon appears only where a change button would be visible but is
                        // disabled for this user. Lines without a button never show the lock.
                        Line.picLocked.Visible = (Line.btnChange.Text != "");
                    }
                }
                else
                {
                    // Hiding also clears the three value texts and resets the background to the
                    // control colour. A line that reappears later starts blank, with no value or
                    // red colour left over from another module.
                    Line.lblName.Visible = false;
                    Line.lblActualValue.Visible = false;
                    Line.lblAlarmValue.Visible = false;
                    Line.lblAlarmIn.Visible = false;
                    Line.btnChange.Visible = false;
                    Line.btnChange.Enabled = false;
                    Line.picLocked.Visible = false;
                    
                    Line.lblActualValue.Text = "";
                    Line.lblAlarmValue.Text = "";
                    Line.lblAlarmIn.Text = "";
                    SetInactiveBackStyle(Line);
                }
                
                return Line;
            }

            // An unknown group gives null, which the Btr and Uvv loops test for before filling the
            // line.
            return null;
        }

        /// <summary>
        /// Public entry point: stores the database and user for later use, then fills the table
        /// from centerInfoRow. Returns the number of lines that were made visible and filled, which
        /// can be 0.
        /// </summary>
        public int RefreshData(Mekm3Sql Database, DataSetDxCenterView.DxCenterInfoRow centerInfoRow, SoftwareUser softwareUser)
        {
            this.Database = Database;
            this.softwareUser = softwareUser;
            return RefreshData(centerInfoRow);
        }

        /// <summary>
        /// Walks every alarm kind in the same order the constructor used. For each kind it either
        /// hides the line (when the data row lacks the needed values) or enables it, writes its
        /// texts and picks a colour from the stored alarm state. A null centerInfoRow, or an
        /// invalid module, leaves every line as it was and returns 0.
        /// </summary>
        private int RefreshData(DataSetDxCenterView.DxCenterInfoRow centerInfoRow)
        {
            // Alarms counts every line shown. ActiveAlarms counts only Btr and Uvv lines, and it
            // alone controls whether the header "alarm in" label is visible.
            int Alarms = 0;
            int ActiveAlarms = 0;

            if (SoftwareModulValid)
            {
                if (centerInfoRow != null)
                {
                    // ModulID must be set before any EnableLine call in this method, because the
                    // permission check reads it.
                    this.ModulID = centerInfoRow.ModulID;
                    // The module row is read only by the KPI blocks, which check its alarm profile
                    // fields.
                    DataSetMekm3.ModulesRow row = Database.dsMekm3.Modules.FindByModulID(ModulID);

                    DateTime Now = DateTime.Now;

                    // The timer is stopped and the list emptied before the lines are recoloured.
                    // SetOverdueBackStyle restarts the timer only if some line in this refresh is
                    // overdue, so a module without overdue lines stops blinking.
                    tmrBlink.Enabled = false;
                    BlinkLabels.Clear();

                    AlarmLineType Line;
                    for (int btr = 0; btr < 10; btr++)
                    {
                        Guid AlarmGroup = ValsaRaAlarm_T.DbAlarmGroup.Btr[btr];
                        // A null next-alarm value for the slot hides its line. An unregistered
                        // slot also has no effect, because EnableLine returns null and the loop
                        // continues.
                        long? next = GetNextBtrAlarm(centerInfoRow, btr);
                        if (next == null)
                        {
                            EnableLine(AlarmGroup, false);
                            continue;
                        }

                        Line = EnableLine(AlarmGroup, true);
                        if (Line == null) continue;

                        long? lastcounter = null;
                        long? lastrel = null;
                        // The slot's alarm type picks which pair of centre-row fields feeds the
                        // line: type 0 uses the Btr counter and relative Btr values, any other
                        // type uses the Eff ones. Null database fields stay null, and the
                        // formatters turn them into empty text.
                        if (MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmType[btr] == 0)
                        {
                            if (centerInfoRow.IsLastBtrCounterNull() == false)
                                lastcounter = centerInfoRow.LastBtrCounter;
                            if (centerInfoRow.IsLastRelBtrNull() == false)
                                lastrel = centerInfoRow.LastRelBtr;
                        }
                        else
                        {
                            if (centerInfoRow.IsLastEffCounterNull() == false)
                                lastcounter = centerInfoRow.LastEffCounter;
                            if (centerInfoRow.IsLastRelEffNull() == false)
                                lastrel = centerInfoRow.LastRelEff;
                        }

                        // The current value is formatted with zero allowed, while the alarm value
                        // treats 0 as inactive. A next value of 0 therefore reads as inactive, but
                        // a current counter of 0 is shown.
                        Line.lblActualValue.Text = FormatCounters(lastcounter, false);
                        Line.lblAlarmValue.Text = FormatCounters(next.Value, true);

                        // Remaining distance to the alarm, with a forecast when the relative value
                        // holds a positive seconds part. See FormatCountersIn.
                        Line.lblAlarmIn.Text = FormatCountersIn(lastcounter, next, lastrel);

                        // A non-positive next value or a missing current counter means there is
                        // nothing to compare, so the line gets the neutral control colour and the
                        // stored alarm level is ignored.
                        if (next.Value <= 0 || lastcounter == null)
                        {
                            SetInactiveBackStyle(Line);
                        }
                        else
                        {
                            switch (GetBtrAlarmLevel(centerInfoRow, btr))
                            {
                                case DbAlarmLevel.Warning: SetWarningBackStyle(Line); break;
                                case DbAlarmLevel.Alarm: SetAlarmBackStyle(Line); break;
                                case DbAlarmLevel.Overdue: SetOverdueBackStyle(Line); break;
                                default: SetDefaultBackStyle(Line); break;
                            }
                        }

                        // Both counters rise for each shown Btr line, coloured or inactive alike.
                        Alarms++;
                        ActiveAlarms++;
                    }

                    for (int uvv = 0; uvv < 20; uvv++)
                    {
                        Guid AlarmGroup = ValsaRaAlarm_T.DbAlarmGroup.Uvv[uvv];
                        DateTime? dNextAlarm = GetNextUvvAlarm(centerInfoRow, uvv);

                        if (dNextAlarm == null)
                        {
                            EnableLine(AlarmGroup, false);
                            continue;
                        }

                        Line = EnableLine(AlarmGroup, true);
                        if (Line == null) continue;

                        Line.lblActualValue.Text = FormatUVV(Now);
                        // The stored day-time value is added in minutes to the next alarm date. A
                        // missing day time gives 0, leaving the date unchanged, so 90 would move a
                        // date from midnight to 01:30.
                        DateTime dAlarmDate = dNextAlarm.Value.AddMinutes(GetUvvDayTime(centerInfoRow, uvv));
                        Line.lblAlarmValue.Text = FormatUVV(dAlarmDate);

                        Line.lblAlarmIn.Text = FormatUvvIn(Now, dAlarmDate);

                        // Dates in year 2000 or earlier mark an inactive Uvv alarm. FormatUVV and
                        // FormatUvvIn use the same cut-off and print the inactive text in that
                        // case.
                        if (dAlarmDate.Year <= 2000)
                        {
                            SetInactiveBackStyle(Line);
                        }
                        else
                        {
                            switch(GetUvvAlarmLevel(centerInfoRow, uvv))
                            {
                                 case DbAlarmLevel.Warning:
                                    SetWarningBackStyle(Line);
                                    break;
                                case DbAlarmLevel.Alarm:
                                    SetAlarmBackStyle(Line);
                                    break;
                                case DbAlarmLevel.Overdue:
                                    SetOverdueBackStyle(Line);
                                    break;
                                default:
                                    SetDefaultBackStyle(Line);
                                    break;
                            }
                        }

                        // Each Uvv line that is shown also counts towards ActiveAlarms, so the
                        // header "alarm in" label appears when any Btr or Uvv line is visible.
                        Alarms++;
                        ActiveAlarms++;
                    }
                    
                    // Each relative line is shown only when both its shared state and its own
                    // limit are present. Both rows of a pair show the same last relative value,
                    // against different limits.
                    if (GlobalVersion.LightMode == false) 
                    {
                        if (centerInfoRow.IsRelBtrAlarmStateNull() || centerInfoRow.IsRelBtrLimitNull())
                        {
                            EnableLine(ValsaRaAlarm_T.DbAlarmGroup.RelBtr, false);
                        }
                        else
                        {
                            Line = EnableLine(ValsaRaAlarm_T.DbAlarmGroup.RelBtr, true);

                            Line.lblActualValue.Text = (centerInfoRow.IsLastRelBtrNull()) ? "" : FormatRelTime(centerInfoRow.LastRelBtr);
                            Line.lblAlarmValue.Text = (centerInfoRow.IsRelBtrLimitNull()) ? "" : FormatRelTime(centerInfoRow.RelBtrLimit);
                            Line.lblAlarmIn.Text = "";

                            // The ">" row turns red only for the Alarm level. Every other stored
                            // state, including Warning, shows green here, because the "<" row
                            // below handles Warning.
                            switch (centerInfoRow.RelBtrAlarmState)
                            {
                                case (int)DbAlarmLevel.Alarm:
                                    SetAlarmBackStyle(Line);
                                    break;
                                default:
                                    SetDefaultBackStyle(Line);
                                    break;
                            }
                            Alarms++;
                        }
                    }

                    if (GlobalVersion.LightMode == false) 
                    {
                        if (centerInfoRow.IsRelBtrAlarmStateNull() || centerInfoRow.IsRelBtrLimit2Null())
                        {
                            EnableLine(RelBtrLimit2, false);
                        }
                        else
                        {
                            Line = EnableLine(RelBtrLimit2, true);

                            Line.lblActualValue.Text = (centerInfoRow.IsLastRelBtrNull()) ? "" : FormatRelTime(centerInfoRow.LastRelBtr);
                            Line.lblAlarmValue.Text = (centerInfoRow.IsRelBtrLimit2Null()) ? "" : FormatRelTime(centerInfoRow.RelBtrLimit2);
                            Line.lblAlarmIn.Text = "";

                            // The "<" row reads the same state field as the ">" row, but turns
                            // yellow only for Warning.
                            switch (centerInfoRow.RelBtrAlarmState)
                            {
                                case (int)DbAlarmLevel.Warning:
                                    SetWarningBackStyle(Line);
                                    break;
                                default:
                                    SetDefaultBackStyle(Line);
                                    break;
                            }
                            Alarms++;
                        }
                    }

                    if (GlobalVersion.LightMode == false) 
                    {
                        if (centerInfoRow.IsRelEffAlarmStateNull() || centerInfoRow.IsRelEffLimitNull())
                        {
                            EnableLine(ValsaRaAlarm_T.DbAlarmGroup.RelEff, false);
                        }
                        else
                        {
                            Line = EnableLine(ValsaRaAlarm_T.DbAlarmGroup.RelEff, true);

                            Line.lblActualValue.Text = (centerInfoRow.IsLastRelEffNull()) ? "" : FormatRelTime(centerInfoRow.LastRelEff);
                            Line.lblAlarmValue.Text = (centerInfoRow.IsRelEffLimitNull()) ? "" : FormatRelTime(centerInfoRow.RelEffLimit);
                            Line.lblAlarmIn.Text = "";

                            // For relative Eff, both Alarm and Overdue give the plain red style,
                            // so this line never blinks.
                            switch (centerInfoRow.RelEffAlarmState)
                            {
                                case (int)DbAlarmLevel.Alarm:
                                case (int)DbAlarmLevel.Overdue:
                                    SetAlarmBackStyle(Line);
                                    break;
                                default:
                                    SetDefaultBackStyle(Line);
                                    break;
                            }
                            Alarms++;
                        }
                    }

                    if (GlobalVersion.LightMode == false) 
                    {
                        if (centerInfoRow.IsRelEffAlarmStateNull() || centerInfoRow.IsRelEffLimit2Null())
                        {
                            EnableLine(RelEffLimit2, false);
                        }
                        else
                        {
                            Line = EnableLine(RelEffLimit2, true);

                            Line.lblActualValue.Text = (centerInfoRow.IsLastRelEffNull()) ? "" : FormatRelTime(centerInfoRow.LastRelEff);
                            Line.lblAlarmValue.Text = (centerInfoRow.IsRelEffLimit2Null()) ? "" : FormatRelTime(centerInfoRow.RelEffLimit2);
                            Line.lblAlarmIn.Text = "";

                            // The "<" Eff row uses the red style for Warning and Overdue and green
                            // for every other state.
                            switch (centerInfoRow.RelEffAlarmState)
                            {
                                case (int)DbAlarmLevel.Warning:
                                case (int)DbAlarmLevel.Overdue:
                                    SetAlarmBackStyle(Line);
                                    break;
                                default:
                                    SetDefaultBackStyle(Line);
                                    break;
                            }
                            Alarms++;
                        }
                    }

                    if (GlobalVersion.LightMode == false) 
                    {
                        // A KPI line appears only when the module has an alarm profile of that
                        // kind, the profile Guid is not empty, and the profile exists in
                        // UI_AlarmProfiles. All three tests apply to the module row, not to the
                        // centre row.
                        if (row.IsAlarmProfileKpiPowerNull() || row.AlarmProfileKpiPower == Guid.Empty || Database.dsMekm3.UI_AlarmProfiles.FindByAlarmProfileID(row.AlarmProfileKpiPower) == null)
                        {
                            EnableLine(ValsaRaAlarm_T.DbAlarmGroup.KpiPower, false);
                        }
                        else
                        {
                            Line = EnableLine(ValsaRaAlarm_T.DbAlarmGroup.KpiPower, true);

                            Line.lblActualValue.Text = (centerInfoRow.IsKpiPowerNull()) ? "" : FormatKpi(centerInfoRow.KpiPower);
                            // Without a per-module threshold string the global default threshold
                            // string from MekmDsysConfig is shown. Both go through the same split
                            // in FormatKpiLimit.
                            Line.lblAlarmValue.Text = FormatKpiLimit((centerInfoRow.IsKpiThresholdPowerNull()) ? MekmDsysConfig.sPowerThresholds : centerInfoRow.KpiThresholdPower);
                            Line.lblAlarmIn.Text = "";

                            // A missing KPI alarm state shows green rather than neutral, unlike
                            // the inactive style used for Btr and Uvv.
                            if (centerInfoRow.IsPowerKpiAlarmStateNull())
                            {
                                SetDefaultBackStyle(Line);
                            }
                            else
                            {
                                switch (centerInfoRow.PowerKpiAlarmState)
                                {
                                    case (int)DbAlarmLevel.Warning:
                                        SetWarningBackStyle(Line);
                                        break;
                                    case (int)DbAlarmLevel.Alarm:
                                        SetAlarmBackStyle(Line);
                                        break;
                                    case (int)DbAlarmLevel.Overdue:
                                        SetOverdueBackStyle(Line);
                                        break;
                                    default:
                                        SetDefaultBackStyle(Line);
                                        break;
                                }
                            }

                            Alarms++;
                        }
                    }

                    if (GlobalVersion.LightMode == false) 
                    {
                        if (row.IsAlarmProfileKpiLoginNull() || row.AlarmProfileKpiLogin == Guid.Empty || Database.dsMekm3.UI_AlarmProfiles.FindByAlarmProfileID(row.AlarmProfileKpiLogin) == null)
                        {
                            EnableLine(ValsaRaAlarm_T.DbAlarmGroup.KpiLogin, false);
                        }
                        else
                        {
                            Line = EnableLine(ValsaRaAlarm_T.DbAlarmGroup.KpiLogin, true);

                            Line.lblActualValue.Text = (centerInfoRow.IsKpiLoginNull()) ? "" : FormatKpi(centerInfoRow.KpiLogin);
                            Line.lblAlarmValue.Text = FormatKpiLimit((centerInfoRow.IsKpiThresholdLoginNull()) ? MekmDsysConfig.sLoginThresholds : centerInfoRow.KpiThresholdLogin);
                            Line.lblAlarmIn.Text = "";

                            if (centerInfoRow.IsLoginKpiAlarmStateNull())
                            {
                                SetDefaultBackStyle(Line);
                            }
                            else
                            {
                                switch (centerInfoRow.LoginKpiAlarmState)
                                {
                                    case (int)DbAlarmLevel.Warning:
                                        SetWarningBackStyle(Line);
                                        break;
                                    case (int)DbAlarmLevel.Alarm:
                                        SetAlarmBackStyle(Line);
                                        break;
                                    case (int)DbAlarmLevel.Overdue:
                                        SetOverdueBackStyle(Line);
                                        break;
                                    default:
                                        SetDefaultBackStyle(Line);
                                        break;
                                }
                            }

                            Alarms++;
                        }
                    }

                    if (GlobalVersion.LightMode == false) 
                    {
                        if (row.IsAlarmProfileKpiUsedNull() || row.AlarmProfileKpiUsed == Guid.Empty || Database.dsMekm3.UI_AlarmProfiles.FindByAlarmProfileID(row.AlarmProfileKpiUsed) == null)
                        {
                            EnableLine(ValsaRaAlarm_T.DbAlarmGroup.KpiUsed, false);
                        }
                        else
                        {
                            Line = EnableLine(ValsaRaAlarm_T.DbAlarmGroup.KpiUsed, true);

                            Line.lblActualValue.Text = (centerInfoRow.IsKpiUsedNull()) ? "" : FormatKpi(centerInfoRow.KpiUsed);
                            Line.lblAlarmValue.Text = FormatKpiLimit((centerInfoRow.IsKpiThresholdUsedNull()) ? MekmDsysConfig.sUsedThresholds : centerInfoRow.KpiThresholdUsed);
                            Line.lblAlarmIn.Text = "";

                            if (centerInfoRow.IsUsedKpiAlarmStateNull())
                            {
                                SetDefaultBackStyle(Line);
                            }
                            else switch (centerInfoRow.UsedKpiAlarmState)
                                {
                                    case (int)DbAlarmLevel.Warning:
                                        SetWarningBackStyle(Line);
                                        break;
                                    case (int)DbAlarmLevel.Alarm:
                                        SetAlarmBackStyle(Line);
                                        break;
                                    case (int)DbAlarmLevel.Overdue:
                                        SetOverdueBackStyle(Line);
                                        break;
                                    default:
                                        SetDefaultBackStyle(Line);
                                        break;
                                }

                            Alarms++;
                        }
                    }

                    if (GlobalVersion.LightMode == false) 
                    {
                        if (row.IsAlarmProfileKpiBlsNull() || row.AlarmProfileKpiBls == Guid.Empty || Database.dsMekm3.UI_AlarmProfiles.FindByAlarmProfileID(row.AlarmProfileKpiBls) == null)
                        {
                            EnableLine(ValsaRaAlarm_T.DbAlarmGroup.KpiBls, false);
                        }
                        else
                        {
                            Line = EnableLine(ValsaRaAlarm_T.DbAlarmGroup.KpiBls, true);

                            Line.lblActualValue.Text = (centerInfoRow.IsKpiBlsNull()) ? "" : FormatKpi(centerInfoRow.KpiBls);
                            Line.lblAlarmValue.Text = FormatKpiLimit((centerInfoRow.IsKpiThresholdBlsNull()) ? MekmDsysConfig.sBlsThresholds : centerInfoRow.KpiThresholdBls);
                            Line.lblAlarmIn.Text = "";

                            if (centerInfoRow.IsBlsKpiAlarmStateNull())
                            {
                                SetDefaultBackStyle(Line);
                            }
                            else
                            {
                                switch (centerInfoRow.BlsKpiAlarmState)
                                {
                                    case (int)DbAlarmLevel.Warning:
                                        SetWarningBackStyle(Line);
                                        break;
                                    case (int)DbAlarmLevel.Alarm:
                                        SetAlarmBackStyle(Line);
                                        break;
                                    case (int)DbAlarmLevel.Overdue:
                                        SetOverdueBackStyle(Line);
                                        break;
                                    default:
                                        SetDefaultBackStyle(Line);
                                        break;
                                }
                            }

                            Alarms++;
                        }
                    }

                    if (GlobalVersion.LightMode == false) 
                    {
                        if (row.IsAlarmProfileKpiTotalNull() || row.AlarmProfileKpiTotal == Guid.Empty || Database.dsMekm3.UI_AlarmProfiles.FindByAlarmProfileID(row.AlarmProfileKpiTotal) == null)
                        {
                            EnableLine(ValsaRaAlarm_T.DbAlarmGroup.KpiTotal, false);
                        }
                        else
                        {
                            Line = EnableLine(ValsaRaAlarm_T.DbAlarmGroup.KpiTotal, true);

                            Line.lblActualValue.Text = (centerInfoRow.IsKpiTotalNull()) ? "" : FormatKpi(centerInfoRow.KpiTotal);
                            Line.lblAlarmValue.Text = FormatKpiLimit((centerInfoRow.IsKpiThresholdTotalNull()) ? MekmDsysConfig.sTotalThresholds : centerInfoRow.KpiThresholdTotal);
                            Line.lblAlarmIn.Text = "";

                            if (centerInfoRow.IsTotalKpiAlarmStateNull())
                            {
                                SetDefaultBackStyle(Line);
                            }
                            else
                            {
                                switch (centerInfoRow.TotalKpiAlarmState)
                                {
                                    case (int)DbAlarmLevel.Warning:
                                        SetWarningBackStyle(Line);
                                        break;
                                    case (int)DbAlarmLevel.Alarm:
                                        SetAlarmBackStyle(Line);
                                        break;
                                    case (int)DbAlarmLevel.Overdue:
                                        SetOverdueBackStyle(Line);
                                        break;
                                    default:
                                        SetDefaultBackStyle(Line);
                                        break;
                                }
                            }

                            Alarms++;
                        }
                    }


                    // Workload and the lines after it are not wrapped in a light-mode test. They
                    // are shown whenever the centre row carries both a state and a non-empty
                    // profile Guid.
                    if (centerInfoRow.IsWorkloadPowerAlarmStateNull() || centerInfoRow.IsAlarmProfileWorkloadPowerNull() || centerInfoRow.AlarmProfileWorkloadPower == Guid.Empty)
                    {
                        EnableLine(ValsaRaAlarm_T.DbAlarmGroup.WorkloadPower, false);
                    }
                    else
                    {
                        Line = EnableLine(ValsaRaAlarm_T.DbAlarmGroup.WorkloadPower, true);

                        // The current workload is packed into one Int64 and unpacked by
                        // FormatWorkload. The limit comes from two separate profile parameters,
                        // and a profile missing from UI_AlarmProfiles leaves the limit empty.
                        Line.lblActualValue.Text = (centerInfoRow.IsLastWorkloadPowerNull()) ? "" : FormatWorkload(centerInfoRow.LastWorkloadPower);
                        DataSetMekm3.UI_AlarmProfilesRow alarmProfile = Database.dsMekm3.UI_AlarmProfiles.FindByAlarmProfileID(centerInfoRow.AlarmProfileWorkloadPower);
                        Line.lblAlarmValue.Text = (alarmProfile == null) ? "" : FormatWorkload(alarmProfile.AlarmParam1, alarmProfile.AlarmParam2);
                        Line.lblAlarmIn.Text = "";

                        switch (centerInfoRow.WorkloadPowerAlarmState)
                        {
                            case (int)DbAlarmLevel.Warning:
                                SetWarningBackStyle(Line);
                                break;
                            case (int)DbAlarmLevel.Alarm:
                                SetAlarmBackStyle(Line);
                                break;
                            case (int)DbAlarmLevel.Overdue:
                                SetOverdueBackStyle(Line);
                                break;
                            default:
                                SetDefaultBackStyle(Line);
                                break;
                        }

                        Alarms++;
                    }
                    
                    if (centerInfoRow.IsWorkloadLoginAlarmStateNull() || centerInfoRow.IsAlarmProfileWorkloadLoginNull() || centerInfoRow.AlarmProfileWorkloadLogin == Guid.Empty)
                    {
                        EnableLine(ValsaRaAlarm_T.DbAlarmGroup.WorkloadLogin, false);
                    }
                    else
                    {
                        Line = EnableLine(ValsaRaAlarm_T.DbAlarmGroup.WorkloadLogin, true);

                        Line.lblActualValue.Text = (centerInfoRow.IsLastWorkloadLoginNull()) ? "" : FormatWorkload(centerInfoRow.LastWorkloadLogin);
                        DataSetMekm3.UI_AlarmProfilesRow alarmProfile = Database.dsMekm3.UI_AlarmProfiles.FindByAlarmProfileID(centerInfoRow.AlarmProfileWorkloadLogin);
                        Line.lblAlarmValue.Text = (alarmProfile == null) ? "" : FormatWorkload(alarmProfile.AlarmParam1, alarmProfile.AlarmParam2);
                        Line.lblAlarmIn.Text = "";

                        switch (centerInfoRow.WorkloadLoginAlarmState)
                        {
                            case (int)DbAlarmLevel.Warning:
                                SetWarningBackStyle(Line);
                                break;
                            case (int)DbAlarmLevel.Alarm:
                                SetAlarmBackStyle(Line);
                                break;
                            case (int)DbAlarmLevel.Overdue:
                                SetOverdueBackStyle(Line);
                                break;
                            default:
                                SetDefaultBackStyle(Line);
                                break;
                        }

                        Alarms++;
                    }

                    if (centerInfoRow.IsWorkloadEffAlarmStateNull() || centerInfoRow.IsAlarmProfileWorkloadEffNull() || centerInfoRow.AlarmProfileWorkloadEff == Guid.Empty)
                    {
                        EnableLine(ValsaRaAlarm_T.DbAlarmGroup.WorkloadEff, false);
                    }
                    else
                    {
                        Line = EnableLine(ValsaRaAlarm_T.DbAlarmGroup.WorkloadEff, true);

                        Line.lblActualValue.Text = (centerInfoRow.IsLastWorkloadEffNull()) ? "" : FormatWorkload(centerInfoRow.LastWorkloadEff);
                        DataSetMekm3.UI_AlarmProfilesRow alarmProfile = Database.dsMekm3.UI_AlarmProfiles.FindByAlarmProfileID(centerInfoRow.AlarmProfileWorkloadEff);
                        Line.lblAlarmValue.Text = (alarmProfile == null) ? "" : FormatWorkload(alarmProfile.AlarmParam1, alarmProfile.AlarmParam2);
                        Line.lblAlarmIn.Text = "";

                        switch (centerInfoRow.WorkloadEffAlarmState)
                        {
                            case (int)DbAlarmLevel.Warning:
                                SetWarningBackStyle(Line);
                                break;
                            case (int)DbAlarmLevel.Alarm:
                                SetAlarmBackStyle(Line);
                                break;
                            case (int)DbAlarmLevel.Overdue:
                                SetOverdueBackStyle(Line);
                                break;
                            default:
                                SetDefaultBackStyle(Line);
                                break;
                        }

                        Alarms++;
                    }

                    if (centerInfoRow.IsBatLoadAlarmStateNull() || centerInfoRow.IsAlarmProfileBatLoadNull() || centerInfoRow.AlarmProfileBatLoad == Guid.Empty)
                    {
                        EnableLine(ValsaRaAlarm_T.DbAlarmGroup.BatLoad, false);
                    }
                    else
                    {
                        Line = EnableLine(ValsaRaAlarm_T.DbAlarmGroup.BatLoad, true);

                        // The battery-load and battery-change lines both show the last power-off
                        // duration as their current value. The profile's first parameter is scaled
                        // by 60 into the seconds that FormatTime expects, so 30 becomes 1800.
                        Line.lblActualValue.Text = (centerInfoRow.IsLastPowerOffDurationNull()) ? "" : FormatTime(centerInfoRow.LastPowerOffDuration);
                        DataSetMekm3.UI_AlarmProfilesRow alarmProfile = Database.dsMekm3.UI_AlarmProfiles.FindByAlarmProfileID(centerInfoRow.AlarmProfileBatLoad);
                        Line.lblAlarmValue.Text = (alarmProfile == null) ? "" : FormatTime(alarmProfile.AlarmParam1 * 60);
                        Line.lblAlarmIn.Text = "";

                        switch (centerInfoRow.BatLoadAlarmState)
                        {
                            case (int)DbAlarmLevel.Warning:
                                SetWarningBackStyle(Line);
                                break;
                            case (int)DbAlarmLevel.Alarm:
                                SetAlarmBackStyle(Line);
                                break;
                            case (int)DbAlarmLevel.Overdue:
                                SetOverdueBackStyle(Line);
                                break;
                            default:
                                SetDefaultBackStyle(Line);
                                break;
                        }

                        Alarms++;
                    }

                    if (centerInfoRow.IsBatChangeAlarmStateNull() || centerInfoRow.IsAlarmProfileBatChangeNull() || centerInfoRow.AlarmProfileBatChange == Guid.Empty)
                    {
                        EnableLine(ValsaRaAlarm_T.DbAlarmGroup.BatChange, false);
                    }
                    else
                    {
                        Line = EnableLine(ValsaRaAlarm_T.DbAlarmGroup.BatChange, true);

                        Line.lblActualValue.Text = (centerInfoRow.IsLastPowerOffDurationNull()) ? "" : FormatTime(centerInfoRow.LastPowerOffDuration);
                        DataSetMekm3.UI_AlarmProfilesRow alarmProfile = Database.dsMekm3.UI_AlarmProfiles.FindByAlarmProfileID(centerInfoRow.AlarmProfileBatChange);
                        Line.lblAlarmValue.Text = (alarmProfile == null) ? "" : FormatTime(alarmProfile.AlarmParam1 * 60);
                        Line.lblAlarmIn.Text = "";

                        switch (centerInfoRow.BatChangeAlarmState)
                        {
                            case (int)DbAlarmLevel.Warning:
                                SetWarningBackStyle(Line);
                                break;
                            case (int)DbAlarmLevel.Alarm:
                                SetAlarmBackStyle(Line);
                                break;
                            case (int)DbAlarmLevel.Overdue:
                                SetOverdueBackStyle(Line);
                                break;
                            default:
                                SetDefaultBackStyle(Line);
                                break;
                        }

                        Alarms++;
                    }

                    if (centerInfoRow.IsLongPowerAlarmStateNull() || centerInfoRow.IsAlarmProfileLongPowerNull() || centerInfoRow.AlarmProfileLongPower == Guid.Empty)
                    {
                        EnableLine(ValsaRaAlarm_T.DbAlarmGroup.LongPower, false);
                    }
                    else
                    {
                        Line = EnableLine(ValsaRaAlarm_T.DbAlarmGroup.LongPower, true);

                        // Shows the time from the last power-on to the last hybrid time. When
                        // either value is missing, the translated unknown text is shown instead of
                        // an empty cell.
                        Line.lblActualValue.Text = (centerInfoRow.IsLastPowerOnNull() || centerInfoRow.IsLastHybridTimeNull()) ? CommonTranslations.Unknown : FormatTimeDiff(centerInfoRow.LastPowerOn, centerInfoRow.LastHybridTime);
                        DataSetMekm3.UI_AlarmProfilesRow alarmProfile = Database.dsMekm3.UI_AlarmProfiles.FindByAlarmProfileID(centerInfoRow.AlarmProfileLongPower);
                        // Unlike the battery lines, the first parameter goes to FormatTime
                        // unscaled.
                        Line.lblAlarmValue.Text = (alarmProfile == null) ? "" : FormatTime(alarmProfile.AlarmParam1);
                        Line.lblAlarmIn.Text = "";

                        switch (centerInfoRow.LongPowerAlarmState)
                        {
                            case (int)DbAlarmLevel.Warning:
                                SetWarningBackStyle(Line);
                                break;
                            case (int)DbAlarmLevel.Alarm:
                                SetAlarmBackStyle(Line);
                                break;
                            case (int)DbAlarmLevel.Overdue:
                                SetOverdueBackStyle(Line);
                                break;
                            default:
                                SetDefaultBackStyle(Line);
                                break;
                        }

                        Alarms++;
                    }

                    if (centerInfoRow.IsLongLoginAlarmStateNull() || centerInfoRow.IsAlarmProfileLongLoginNull() || centerInfoRow.AlarmProfileLongLogin == Guid.Empty)
                    {
                        EnableLine(ValsaRaAlarm_T.DbAlarmGroup.LongLogin, false);
                    }
                    else
                    {
                        Line = EnableLine(ValsaRaAlarm_T.DbAlarmGroup.LongLogin, true);

                        // When either time is missing, the logged-out text is shown. So a null
                        // last-login value reads as logged out rather than unknown.
                        Line.lblActualValue.Text = (centerInfoRow.IsLastLoginNull() || centerInfoRow.IsLastHybridTimeNull()) ? CommonTranslations.IsLoggedOut : FormatTimeDiff(centerInfoRow.LastLogin, centerInfoRow.LastHybridTime);
                        DataSetMekm3.UI_AlarmProfilesRow alarmProfile = Database.dsMekm3.UI_AlarmProfiles.FindByAlarmProfileID(centerInfoRow.AlarmProfileLongLogin);
                        Line.lblAlarmValue.Text = (alarmProfile == null) ? "" : FormatTime(alarmProfile.AlarmParam1);
                        Line.lblAlarmIn.Text = "";

                        switch (centerInfoRow.LongLoginAlarmState)
                        {
                            case (int)DbAlarmLevel.Warning:
                                SetWarningBackStyle(Line);
                                break;
                            case (int)DbAlarmLevel.Alarm:
                                SetAlarmBackStyle(Line);
                                break;
                            case (int)DbAlarmLevel.Overdue:
                                SetOverdueBackStyle(Line);
                                break;
                            default:
                                SetDefaultBackStyle(Line);
                                break;
                        }

                        Alarms++;
                    }

                    if (centerInfoRow.IsStateAlarmStateNull() || centerInfoRow.IsAlarmProfileStateNull() || centerInfoRow.AlarmProfileState == Guid.Empty)
                    {
                        EnableLine(ValsaRaAlarm_T.DbAlarmGroup.State, false);
                    }
                    else
                    {
                        Line = EnableLine(ValsaRaAlarm_T.DbAlarmGroup.State, true);

                        // Measures against the local clock at refresh time, not against the last
                        // hybrid time, so this value keeps changing between refreshes with the
                        // same data.
                        Line.lblActualValue.Text = (centerInfoRow.IsLastStatusTimeNull()) ? CommonTranslations.Unknown : FormatTimeDiff(centerInfoRow.LastStatusTime, DateTime.Now);
                        DataSetMekm3.UI_AlarmProfilesRow alarmProfile = Database.dsMekm3.UI_AlarmProfiles.FindByAlarmProfileID(centerInfoRow.AlarmProfileState);
                        Line.lblAlarmValue.Text = (alarmProfile == null) ? "" : FormatTime(alarmProfile.AlarmParam1);
                        Line.lblAlarmIn.Text = "";

                        switch (centerInfoRow.StateAlarmState)
                        {
                            case (int)DbAlarmLevel.Warning:
                                SetWarningBackStyle(Line);
                                break;
                            case (int)DbAlarmLevel.Alarm:
                                SetAlarmBackStyle(Line);
                                break;
                            case (int)DbAlarmLevel.Overdue:
                                SetOverdueBackStyle(Line);
                                break;
                            default:
                                SetDefaultBackStyle(Line);
                                break;
                        }

                        Alarms++;

                    }
                    
                    // This line depends only on the capacity value being present. It has no
                    // profile check, and its limit comes from global database settings instead of
                    // an alarm profile.
                    if (centerInfoRow.IsLoadSensorBatteryCapacityNull())
                    {
                        EnableLine(ValsaRaAlarm_T.DbAlarmGroup.LoadSensorBatteryCapacity, false);
                    }
                    else
                    {
                        Line = EnableLine(ValsaRaAlarm_T.DbAlarmGroup.LoadSensorBatteryCapacity, true);

                        Line.lblActualValue.Text = centerInfoRow.IsLoadSensorBatteryCapacityNull() ? "" : centerInfoRow.LoadSensorBatteryCapacity.ToString() + "%";
                        Line.lblAlarmValue.Text = MekmDatabaseSettings.DatabaseSettins.Settings.LoadSensorBatteryCapacityThreshold.ToString() + "%";
                        Line.lblAlarmIn.Text = "";

                        // Warning, Alarm and Overdue all give the plain red style here, so there
                        // is no yellow or blinking state for this line.
                        switch (centerInfoRow.LoadSensorBytteryCapacityAlarmState)
                        {
                            case (int)DbAlarmLevel.Warning:
                            case (int)DbAlarmLevel.Alarm:
                            case (int)DbAlarmLevel.Overdue:
                                SetAlarmBackStyle(Line);
                                break;
                            default:
                                SetDefaultBackStyle(Line);
                                break;
                        }

                        Alarms++;
                    }

                    if (centerInfoRow.IsGPSAlarmStateNull() || centerInfoRow.IsAlarmProfileGPSNull() || centerInfoRow.AlarmProfileGPS == Guid.Empty)
                    {
                        EnableLine(ValsaRaAlarm_T.DbAlarmGroup.GPS, false);
                    }
                    else
                    {
                        Line = EnableLine(ValsaRaAlarm_T.DbAlarmGroup.GPS, true);

                        // The stored last X position is shown as text, unchanged.
                        Line.lblActualValue.Text = (centerInfoRow.IsLastPositionXNull()) ? "" : centerInfoRow.LastPositionX;
                        DataSetMekm3.UI_AlarmProfilesRow alarmProfile = Database.dsMekm3.UI_AlarmProfiles.FindByAlarmProfileID(centerInfoRow.AlarmProfileGPS);
                        // Both profile parameters are divided by 1000 and shown with one decimal.
                        // For example, 12500 and 2000 give "12.5 ± 2.0" followed by the km unit.
                        Line.lblAlarmValue.Text = (alarmProfile == null) ? "" : (alarmProfile.AlarmParam1 / 1000.0).ToString("0.0") + " ± " + (alarmProfile.AlarmParam2 / 1000.0).ToString("0.0") + " " + CommonTranslations.km;
                        Line.lblAlarmIn.Text = "";

                        switch (centerInfoRow.GPSAlarmState)
                        {
                            case (int)DbAlarmLevel.Warning:
                                SetWarningBackStyle(Line);
                                break;
                            case (int)DbAlarmLevel.Alarm:
                                SetAlarmBackStyle(Line);
                                break;
                            case (int)DbAlarmLevel.Overdue:
                                SetOverdueBackStyle(Line);
                                break;
                            default:
                                SetDefaultBackStyle(Line);
                                break;
                        }

                        Alarms++;
                    }

                    // Besides the usual state and profile tests, the line needs a battery date,
                    // and the profile must exist because its warning parameter is read directly
                    // below.
                    if (centerInfoRow.IsHybridBatAlarmStateNull() || centerInfoRow.IsHybridBatUtcDateNull() || centerInfoRow.IsAlarmProfileHybridBatNull() || centerInfoRow.AlarmProfileHybridBat == Guid.Empty || Database.dsMekm3.UI_AlarmProfiles.FindByAlarmProfileID(centerInfoRow.AlarmProfileHybridBat) == null)
                    {
                        EnableLine(ValsaRaAlarm_T.DbAlarmGroup.HybridBat, false);
                    }
                    else
                    {
                        Line = EnableLine(ValsaRaAlarm_T.DbAlarmGroup.HybridBat, true);

                        // Age in years from the stored UTC date to now, using a 365.2425-day year.
                        // A date 730.485 days back gives 2.0.
                        double fYears = (DateTime.UtcNow.Ticks - centerInfoRow.HybridBatUtcDate.Ticks) / (TimeSpan.TicksPerDay * 365.2425);
                        // The expiry age is the profile's warning parameter divided by 10, so 55
                        // gives 5.5 years.
                        double fExpire = Database.dsMekm3.UI_AlarmProfiles.FindByAlarmProfileID(centerInfoRow.AlarmProfileHybridBat).WarningParam1 / 10.0;
                        // An Overdue state replaces the age figures with the translated
                        // battery-empty text and blanks the other two cells.
                        if (centerInfoRow.HybridBatAlarmState == (int)DbAlarmLevel.Overdue)
                        {
                            Line.lblActualValue.Text = CommonTranslations.HybridBatEmpty;
                            Line.lblAlarmValue.Text = "";
                            Line.lblAlarmIn.Text = "";
                        }
                        else
                        {
                            Line.lblActualValue.Text = fYears.ToString("0.0") + " " + CommonTranslations.Years;
                            Line.lblAlarmValue.Text = fExpire.ToString("0.0") + " " + CommonTranslations.Years;
                            // The remaining years are shown only up to the Warning level. With
                            // expiry 5.5 and age 2.0 the cell reads "3.5" years, and a negative
                            // result is printed as it stands.
                            if (centerInfoRow.HybridBatAlarmState <= (int)DbAlarmLevel.Warning)
                                Line.lblAlarmIn.Text = (fExpire - fYears).ToString("0.0") + " " + CommonTranslations.Years;
                            else
                                Line.lblAlarmIn.Text = "";
                        }

						// Every raised level, Overdue included, uses the plain red style, so this
						// line never blinks.
						switch (centerInfoRow.HybridBatAlarmState)
						{
							case (int)DbAlarmLevel.Warning:
							case (int)DbAlarmLevel.Alarm:
							case (int)DbAlarmLevel.Overdue:
								SetAlarmBackStyle(Line);
							    break;

							default:
                                SetDefaultBackStyle(Line);
							    break;
						}

						Alarms++;
                    }

                    if (centerInfoRow.IsHwClockAlarmStateNull() || centerInfoRow.IsHwClockLimitNull())
                    {
                        EnableLine(ValsaRaAlarm_T.DbAlarmGroup.HwClock, false);
                    }
                    else
                    {
                        Line = EnableLine(ValsaRaAlarm_T.DbAlarmGroup.HwClock, true);

                        // The stored difference is divided by 10,000,000 with integer division
                        // before being formatted with a sign. 25,000,000 becomes 2, and 5,000,000
                        // becomes 0, shown as "+ " followed by the formatted zero.
                        Line.lblActualValue.Text = (centerInfoRow.IsHybridTimeDiffNull()) ? "" : FormatTimeDiff(centerInfoRow.HybridTimeDiff / 10000000);
                        // The limit is shown as an unsigned band, "+/- " followed by its absolute
                        // value. A limit of 0 reads "+/- " followed by the inactive text.
                        Line.lblAlarmValue.Text = (centerInfoRow.IsHwClockLimitNull()) ? "" : FormatTimeDiffLimit(centerInfoRow.HwClockLimit);
                        Line.lblAlarmIn.Text = "";

                        switch (centerInfoRow.HwClockAlarmState)
                        {
                            case (int)DbAlarmLevel.Warning:
                            case (int)DbAlarmLevel.Alarm:
                            case (int)DbAlarmLevel.Overdue:
                                SetAlarmBackStyle(Line);
                                break;
                            default:
                                SetDefaultBackStyle(Line);
                                break;
                        }

                        Alarms++;
                    }
                }
            }

            // The designer's header label above the "alarm in" column is shown only while at least
            // one Btr or Uvv line is visible. The other lines leave that column empty.
            lblAlarmIn.Visible = ActiveAlarms > 0;

            return Alarms;
        }

        /// <summary>
        /// Maps the zero-based slot index 0 to 19 onto the numbered columns Uvv1 to Uvv20. A null
        /// column or an index outside that range returns null, which hides the line.
        /// </summary>
        private DateTime? GetNextUvvAlarm(DataSetDxCenterView.DxCenterInfoRow CenterInfoRow, int uvv)
        {
            switch (uvv)
            {
                case 0: if (CenterInfoRow.IsNextUvv1AlarmNull() == false) return CenterInfoRow.NextUvv1Alarm; break;
                case 1: if (CenterInfoRow.IsNextUvv2AlarmNull() == false) return CenterInfoRow.NextUvv2Alarm; break;
                case 2: if (CenterInfoRow.IsNextUvv3AlarmNull() == false) return CenterInfoRow.NextUvv3Alarm; break;
                case 3: if (CenterInfoRow.IsNextUvv4AlarmNull() == false) return CenterInfoRow.NextUvv4Alarm; break;
                case 4: if (CenterInfoRow.IsNextUvv5AlarmNull() == false) return CenterInfoRow.NextUvv5Alarm; break;
                case 5: if (CenterInfoRow.IsNextUvv6AlarmNull() == false) return CenterInfoRow.NextUvv6Alarm; break;
                case 6: if (CenterInfoRow.IsNextUvv7AlarmNull() == false) return CenterInfoRow.NextUvv7Alarm; break;
                case 7: if (CenterInfoRow.IsNextUvv8AlarmNull() == false) return CenterInfoRow.NextUvv8Alarm; break;
                case 8: if (CenterInfoRow.IsNextUvv9AlarmNull() == false) return CenterInfoRow.NextUvv9Alarm; break;
                case 9: if (CenterInfoRow.IsNextUvv10AlarmNull() == false) return CenterInfoRow.NextUvv10Alarm; break;
                case 10: if (CenterInfoRow.IsNextUvv11AlarmNull() == false) return CenterInfoRow.NextUvv11Alarm; break;
                case 11: if (CenterInfoRow.IsNextUvv12AlarmNull() == false) return CenterInfoRow.NextUvv12Alarm; break;
                case 12: if (CenterInfoRow.IsNextUvv13AlarmNull() == false) return CenterInfoRow.NextUvv13Alarm; break;
                case 13: if (CenterInfoRow.IsNextUvv14AlarmNull() == false) return CenterInfoRow.NextUvv14Alarm; break;
                case 14: if (CenterInfoRow.IsNextUvv15AlarmNull() == false) return CenterInfoRow.NextUvv15Alarm; break;
                case 15: if (CenterInfoRow.IsNextUvv16AlarmNull() == false) return CenterInfoRow.NextUvv16Alarm; break;
                case 16: if (CenterInfoRow.IsNextUvv17AlarmNull() == false) return CenterInfoRow.NextUvv17Alarm; break;
                case 17: if (CenterInfoRow.IsNextUvv18AlarmNull() == false) return CenterInfoRow.NextUvv18Alarm; break;
                case 18: if (CenterInfoRow.IsNextUvv19AlarmNull() == false) return CenterInfoRow.NextUvv19Alarm; break;
                case 19: if (CenterInfoRow.IsNextUvv20AlarmNull() == false) return CenterInfoRow.NextUvv20Alarm; break;
            }

            return null;
        }

        /// <summary>
        /// Returns the slot's day-time value for use as minutes in AddMinutes. A null column or an
        /// index outside 0 to 19 returns 0, which leaves the alarm date unchanged.
        /// </summary>
        private int GetUvvDayTime(DataSetDxCenterView.DxCenterInfoRow CenterInfoRow, int uvv)
        {
            switch (uvv)
            {
                case 0: if (CenterInfoRow.IsUvv1DaytimeNull() == false) return CenterInfoRow.Uvv1Daytime; break;
                case 1: if (CenterInfoRow.IsUvv2DaytimeNull() == false ) return CenterInfoRow.Uvv2Daytime; break;
                case 2: if (CenterInfoRow.IsUvv3DaytimeNull() == false ) return CenterInfoRow.Uvv3Daytime; break;
                case 3: if (CenterInfoRow.IsUvv4DaytimeNull() == false ) return CenterInfoRow.Uvv4Daytime; break;
                case 4: if (CenterInfoRow.IsUvv5DaytimeNull() == false ) return CenterInfoRow.Uvv5Daytime; break;
                case 5: if (CenterInfoRow.IsUvv6DaytimeNull() == false ) return CenterInfoRow.Uvv6Daytime; break;
                case 6: if (CenterInfoRow.IsUvv7DaytimeNull() == false ) return CenterInfoRow.Uvv7Daytime; break;
                case 7: if (CenterInfoRow.IsUvv8DaytimeNull() == false ) return CenterInfoRow.Uvv8Daytime; break;
                case 8:  if (CenterInfoRow.IsUvv9DaytimeNull() == false) return CenterInfoRow.Uvv9Daytime; break;
                case 9:  if (CenterInfoRow.IsUvv10DaytimeNull() == false) return CenterInfoRow.Uvv10Daytime; break;
                case 10: if (CenterInfoRow.IsUvv11DaytimeNull() == false) return CenterInfoRow.Uvv11Daytime; break;
                case 11: if (CenterInfoRow.IsUvv12DaytimeNull() == false) return CenterInfoRow.Uvv12Daytime; break;
                case 12: if (CenterInfoRow.IsUvv13DaytimeNull() == false) return CenterInfoRow.Uvv13Daytime; break;
                case 13: if (CenterInfoRow.IsUvv14DaytimeNull() == false) return CenterInfoRow.Uvv14Daytime; break;
                case 14: if (CenterInfoRow.IsUvv15DaytimeNull() == false) return CenterInfoRow.Uvv15Daytime; break;
                case 15: if (CenterInfoRow.IsUvv16DaytimeNull() == false) return CenterInfoRow.Uvv16Daytime; break;
                case 16: if (CenterInfoRow.IsUvv17DaytimeNull() == false) return CenterInfoRow.Uvv17Daytime; break;
                case 17: if (CenterInfoRow.IsUvv18DaytimeNull() == false) return CenterInfoRow.Uvv18Daytime; break;
                case 18: if (CenterInfoRow.IsUvv19DaytimeNull() == false) return CenterInfoRow.Uvv19Daytime; break;
                case 19: if (CenterInfoRow.IsUvv20DaytimeNull() == false) return CenterInfoRow.Uvv20Daytime; break;
            }

            return 0;
        }

        /// <summary>
        /// A null state or an unknown index gives Reset_NoAlarm, which reaches the default (green)
        /// branch of the caller's switch.
        /// </summary>
        private DbAlarmLevel GetUvvAlarmLevel(DataSetDxCenterView.DxCenterInfoRow CenterInfoRow, int uvv)
        {
            switch (uvv)
            {
                case 0: if (CenterInfoRow.IsUvv1AlarmStateNull() == false) return (DbAlarmLevel)CenterInfoRow.Uvv1AlarmState; break;
                case 1: if (CenterInfoRow.IsUvv2AlarmStateNull() == false) return (DbAlarmLevel)CenterInfoRow.Uvv2AlarmState; break;
                case 2: if (CenterInfoRow.IsUvv3AlarmStateNull() == false) return (DbAlarmLevel)CenterInfoRow.Uvv3AlarmState; break;
                case 3: if (CenterInfoRow.IsUvv4AlarmStateNull() == false) return (DbAlarmLevel)CenterInfoRow.Uvv4AlarmState; break;
                case 4: if (CenterInfoRow.IsUvv5AlarmStateNull() == false) return (DbAlarmLevel)CenterInfoRow.Uvv5AlarmState; break;
                case 5: if (CenterInfoRow.IsUvv6AlarmStateNull() == false) return (DbAlarmLevel)CenterInfoRow.Uvv6AlarmState; break;
                case 6: if (CenterInfoRow.IsUvv7AlarmStateNull() == false) return (DbAlarmLevel)CenterInfoRow.Uvv7AlarmState; break;
                case 7: if (CenterInfoRow.IsUvv8AlarmStateNull() == false) return (DbAlarmLevel)CenterInfoRow.Uvv8AlarmState; break;
                case 8: if (CenterInfoRow.IsUvv9AlarmStateNull() == false) return (DbAlarmLevel)CenterInfoRow.Uvv9AlarmState; break;
                case 9: if (CenterInfoRow.IsUvv10AlarmStateNull() == false) return (DbAlarmLevel)CenterInfoRow.Uvv10AlarmState; break;
                case 10: if (CenterInfoRow.IsUvv11AlarmStateNull() == false) return (DbAlarmLevel)CenterInfoRow.Uvv11AlarmState; break;
                case 11: if (CenterInfoRow.IsUvv12AlarmStateNull() == false) return (DbAlarmLevel)CenterInfoRow.Uvv12AlarmState; break;
                case 12: if (CenterInfoRow.IsUvv13AlarmStateNull() == false) return (DbAlarmLevel)CenterInfoRow.Uvv13AlarmState; break;
                case 13: if (CenterInfoRow.IsUvv14AlarmStateNull() == false) return (DbAlarmLevel)CenterInfoRow.Uvv14AlarmState; break;
                case 14: if (CenterInfoRow.IsUvv15AlarmStateNull() == false) return (DbAlarmLevel)CenterInfoRow.Uvv15AlarmState; break;
                case 15: if (CenterInfoRow.IsUvv16AlarmStateNull() == false) return (DbAlarmLevel)CenterInfoRow.Uvv16AlarmState; break;
                case 16: if (CenterInfoRow.IsUvv17AlarmStateNull() == false) return (DbAlarmLevel)CenterInfoRow.Uvv17AlarmState; break;
                case 17: if (CenterInfoRow.IsUvv18AlarmStateNull() == false) return (DbAlarmLevel)CenterInfoRow.Uvv18AlarmState; break;
                case 18: if (CenterInfoRow.IsUvv19AlarmStateNull() == false) return (DbAlarmLevel)CenterInfoRow.Uvv19AlarmState; break;
                case 19: if (CenterInfoRow.IsUvv20AlarmStateNull() == false) return (DbAlarmLevel)CenterInfoRow.Uvv20AlarmState; break;
            }

            return DbAlarmLevel.Reset_NoAlarm;
        }

        /// <summary>
        /// Maps the zero-based slot index 0 to 9 onto the columns NextBtr1 to NextBtr10. A null
        /// column or an out-of-range index returns null, and RefreshData then hides the line.
        /// </summary>
        private long? GetNextBtrAlarm(DataSetDxCenterView.DxCenterInfoRow CenterInfoRow, int btr)
        {
            switch (btr)
            {
                case 0: if (CenterInfoRow.IsNextBtr1AlarmNull() == false) return CenterInfoRow.NextBtr1Alarm; break;
                case 1: if (CenterInfoRow.IsNextBtr2AlarmNull() == false) return CenterInfoRow.NextBtr2Alarm; break;
                case 2: if (CenterInfoRow.IsNextBtr3AlarmNull() == false) return CenterInfoRow.NextBtr3Alarm; break;
                case 3: if (CenterInfoRow.IsNextBtr4AlarmNull() == false) return CenterInfoRow.NextBtr4Alarm; break;
                case 4: if (CenterInfoRow.IsNextBtr5AlarmNull() == false) return CenterInfoRow.NextBtr5Alarm; break;
                case 5: if (CenterInfoRow.IsNextBtr6AlarmNull() == false) return CenterInfoRow.NextBtr6Alarm; break;
                case 6: if (CenterInfoRow.IsNextBtr7AlarmNull() == false) return CenterInfoRow.NextBtr7Alarm; break;
                case 7: if (CenterInfoRow.IsNextBtr8AlarmNull() == false) return CenterInfoRow.NextBtr8Alarm; break;
                case 8: if (CenterInfoRow.IsNextBtr9AlarmNull() == false) return CenterInfoRow.NextBtr9Alarm; break;
                case 9: if (CenterInfoRow.IsNextBtr10AlarmNull() == false) return CenterInfoRow.NextBtr10Alarm; break;
            }

            return null;
        }

        /// <summary>
        /// Same mapping as GetNextBtrAlarm, for the state columns. A missing state gives
        /// Reset_NoAlarm, which falls through to the green default style.
        /// </summary>
        private DbAlarmLevel GetBtrAlarmLevel(DataSetDxCenterView.DxCenterInfoRow CenterInfoRow, int btr)
        {
            switch (btr)
            {
                case 0: if (CenterInfoRow.IsBtr1AlarmStateNull() == false) return (DbAlarmLevel)CenterInfoRow.Btr1AlarmState; break;
                case 1: if (CenterInfoRow.IsBtr2AlarmStateNull() == false) return (DbAlarmLevel)CenterInfoRow.Btr2AlarmState; break;
                case 2: if (CenterInfoRow.IsBtr3AlarmStateNull() == false) return (DbAlarmLevel)CenterInfoRow.Btr3AlarmState; break;
                case 3: if (CenterInfoRow.IsBtr4AlarmStateNull() == false) return (DbAlarmLevel)CenterInfoRow.Btr4AlarmState; break;
                case 4: if (CenterInfoRow.IsBtr5AlarmStateNull() == false) return (DbAlarmLevel)CenterInfoRow.Btr5AlarmState; break;
                case 5: if (CenterInfoRow.IsBtr6AlarmStateNull() == false) return (DbAlarmLevel)CenterInfoRow.Btr6AlarmState; break;
                case 6: if (CenterInfoRow.IsBtr7AlarmStateNull() == false) return (DbAlarmLevel)CenterInfoRow.Btr7AlarmState; break;
                case 7: if (CenterInfoRow.IsBtr8AlarmStateNull() == false) return (DbAlarmLevel)CenterInfoRow.Btr8AlarmState; break;
                case 8: if (CenterInfoRow.IsBtr9AlarmStateNull() == false) return (DbAlarmLevel)CenterInfoRow.Btr9AlarmState; break;
                case 9: if (CenterInfoRow.IsBtr10AlarmStateNull() == false) return (DbAlarmLevel)CenterInfoRow.Btr10AlarmState; break;
            }

            return DbAlarmLevel.Reset_NoAlarm;
        }

        /// <summary>
        /// Keeps the sign for negative values and passes the absolute value on, with zero treated
        /// as inactive. So -90 gives "- " plus the formatted 90, and 0 gives the inactive text.
        /// </summary>
        private string FormatTime(Int64 seconds)
        {
            if (seconds < 0)
                return "- " + FormatCounters(-1 * seconds, true);

            return FormatCounters(seconds, true);
        }

        private string FormatTimeDiff(DateTime start, DateTime end)
        {
            // Integer division truncates toward zero, so 90.9 seconds between the two times gives
            // 90. An end before the start gives "- " with the absolute value. Zero is shown as a
            // value here, not as inactive.
            Int64 diff = (end.Ticks - start.Ticks) / TimeSpan.TicksPerSecond;
            if (diff < 0)
                return "- " + FormatCounters(-1 * diff, false);

            return FormatCounters(diff, false);
        }

        /// <summary>
        /// Always prefixes a sign, so 0 reads "+ " followed by the formatted zero and -5 reads "- "
        /// followed by the formatted 5.
        /// </summary>
        private string FormatTimeDiff(Int64 seconds)
        {
            if (seconds < 0)
                return "- " + FormatCounters(-1 * seconds, false);

            return "+ " + FormatCounters(seconds, false);
        }

        /// <summary>
        /// Both branches print the same text for a value and its negation, for example -30 and 30.
        /// Zero gives the inactive text because the flag is true.
        /// </summary>
        private string FormatTimeDiffLimit(Int64 seconds)
        {
            if (seconds < 0)
                return "+/- " + FormatCounters(-1 * seconds, true);

            return "+/- " + FormatCounters(seconds, true);
        }

        /// <summary>
        /// The Int64 packs a day count in its upper 32 bits and a seconds count in its lower 32
        /// bits. Zero or a negative value gives an empty string.
        /// </summary>
        private string FormatRelTime(Int64 rel)
        {
            if (rel > 0)
            {
                int seconds = (int)(rel & 0x000000FFFFFFFF);
                int days = (int)(rel >> 32);
                // The seconds are taken as a percentage of the days' total seconds: dividing by
                // days times 864 equals dividing by days times 86400 and multiplying by 100. For
                // 10 days and 432000 seconds the result is 432000 / 8640 = 50.0%. With a day count
                // of zero the double division gives infinity rather than throwing.
                double percent = (double)seconds / (double)(days * 864);
                return FormatCounters((Int64)seconds, false) + " / " + days.ToString() + " " + CommonTranslations.Days + " (" + percent.ToString("0.0") + "%)";
            }
            else
                return "";
        }

        /// <summary>
        /// Positive values up to 0.1 are shown as "0.1", so a small non-zero KPI such as 0.04 does
        /// not round to "0.0". Zero and negative values are formatted normally.
        /// </summary>
        private string FormatKpi(double dValue)
        {
            if(dValue > 0 && dValue <=0.1)
                return "0.1";
            else
                return dValue.ToString("0.0");
        }

        private string FormatKpiLimit(String sValue)
        {
            // The string is split on '-', and the parts after the first are shown in reverse
            // order, with "*" for a missing part. "a-2-5" gives "5, 2", "a-2" gives "*, 2", and a
            // string without '-' gives "*, *". A null string would throw here.
            string[] partValues = sValue.Split('-');
            string sValueHigher = (partValues.Length >= 3) ?  partValues[2] : "*";
            string sValueLower = (partValues.Length >= 2) ? partValues[1] : "*";

            return sValueHigher + ", " + sValueLower;
        }

        /// <summary>
        /// Same packing as FormatRelTime: the lower 32 bits are the percentage and the upper 32
        /// bits the work days. So (20 &lt;&lt; 32) | 75 is passed on as 75 and 20. Non-positive
        /// input gives an empty string.
        /// </summary>
        private string FormatWorkload(Int64 rel)
        {
            if (rel > 0)
            {
                int value = (int)(rel & 0x000000FFFFFFFF);
                int days = (int)(rel >> 32);
                return FormatWorkload(value, days);
            }
            else
                return "";
        }

        /// <summary>
        /// Places the percentage into placeholder {0} and the day count into {1} of the translated
        /// short workload pattern.
        /// </summary>
        private string FormatWorkload(int percent, int workdays)
        {
            return string.Format(CommonTranslations.WorkloadValueShort, percent, workdays);
        }

        /// <summary>
        /// Null gives an empty string, and a negative counter gives the inactive text. With
        /// InactiveWithValue0 set, zero is inactive too. Only positive values, or zero without the
        /// flag, reach the user's FormatBtr setting.
        /// </summary>
        private string FormatCounters(Int64? counter, bool InactiveWithValue0)
        {
            if (counter == null)
                return "";
            if (counter < 0 || (InactiveWithValue0 && counter == 0))
                return CommonTranslations.Inactive;

            return MekmUserSettings.UserSettings.FormatBtr((Int64)counter);
        }

        /// <summary>
        /// Computes next minus last for a Btr line. It returns an empty string when either is
        /// missing and the inactive text when next is not positive. A negative difference means the
        /// alarm point has passed and is shown with "- ".
        /// </summary>
        private string FormatCountersIn(Int64? last, Int64? next, Int64? lastrel)
        {
            if (last == null || next == null)
                return "";

            if (next <= 0)
                return CommonTranslations.Inactive;

            // For example, next 5000 and last 3200 give 1800 still to go. The same values the
            // other way round give -1800, shown as "- " plus the formatted 1800.
            Int64 diff = (Int64)(next - last);
            if (diff == 0)
                return MekmUserSettings.UserSettings.FormatBtr(0);

            if (diff < 0)
                return "- " + FormatCounters(-1 * diff, false);

            // The forecast is added only when lastrel carries a positive seconds part in its lower
            // 32 bits. Otherwise the plain difference is returned.
            if (lastrel != null)
            {
                int seconds = (int)(((Int64)lastrel) & 0x000000FFFFFFFF);
                int days = (int)(((Int64)lastrel) >> 32);
                if (seconds > 0)
                {
                    // Scales the remaining difference by days per counted second, using long
                    // integer division. With diff 3600, 30 days and 7200 seconds the forecast is
                    // 15, formatted as "15.0" into the translated forecast pattern.
                    Int64 forecast = (diff * days) / seconds;
                    return "(" + string.Format(CommonTranslations.Forecast, forecast.ToString("0.0")) + ") " + FormatCounters(diff, false);
                }
            }

            return FormatCounters(diff, false);
        }

        /// <summary>
        /// Dates in year 2000 or earlier read as inactive. Other dates are shown as the short date
        /// followed by hours and minutes in 24-hour form.
        /// </summary>
        private string FormatUVV(DateTime date)
        {
            if (date.Year <= 2000)
                return CommonTranslations.Inactive;

            return date.ToShortDateString() + " " + date.ToString("HH:mm");
        }

        private string FormatUvvIn(DateTime now, DateTime date)
        {
            if (date.Year <= 2000)
                return CommonTranslations.Inactive;

            // Positive tick differences mean the alarm date is still ahead. 36 hours ahead gives
            // "1.5" days, and 36 hours past gives "- 1.5" days.
            Int64 diff = date.Ticks - now.Ticks;
            if (diff < 0)
            {
                TimeSpan span = new TimeSpan(-1 * diff);
                return "- " + span.TotalDays.ToString("0.0") + " " + CommonTranslations.Days;
            }
            else
            {
                TimeSpan span = new TimeSpan(diff);
                return span.TotalDays.ToString("0.0") + " " + CommonTranslations.Days;
            }
        }

        /// <summary>
        /// Sets the dark red shade that tmrBlink_Tick also uses, so the first tick after blink is
        /// set changes nothing visible. The labels are registered for blinking and the timer is
        /// started.
        /// </summary>
        private void SetOverdueBackStyle(AlarmLineType AlarmLine)
        {
            AlarmLine.lblAlarmValue.BackColor = Color.FromArgb(192, 0, 0);
            AlarmLine.lblAlarmIn.BackColor = Color.FromArgb(192, 0, 0);

            // Only the alarm value and "alarm in" labels blink. The name and current value keep
            // their colours.
            BlinkLabels.Add(AlarmLine.lblAlarmValue);
            BlinkLabels.Add(AlarmLine.lblAlarmIn);
            tmrBlink.Enabled = true;
        }

        /// <summary>
        /// The plain red style does not register the labels for blinking. They stay steady even
        /// while other lines blink.
        /// </summary>
        private void SetAlarmBackStyle(AlarmLineType AlarmLine)
        {
            AlarmLine.lblAlarmValue.BackColor = Color.Red;
            AlarmLine.lblAlarmIn.BackColor = Color.Red;
        }

        private void SetWarningBackStyle(AlarmLineType AlarmLine)
        {
            AlarmLine.lblAlarmValue.BackColor = Color.Yellow;
            AlarmLine.lblAlarmIn.BackColor = Color.Yellow;
        }

        /// <summary>
        /// The neutral control colour marks lines whose values are inactive or missing. EnableLine
        /// also uses it when hiding a line.
        /// </summary>
        private void SetInactiveBackStyle(AlarmLineType AlarmLine)
        {
            AlarmLine.lblAlarmValue.BackColor = SystemColors.Control;
            AlarmLine.lblAlarmIn.BackColor = SystemColors.Control;
        }

        /// <summary>
        /// Green means the line is active and not in a warning or alarm state. It is also the
        /// fallback for any state value that the switches do not list.
        /// </summary>
        private void SetDefaultBackStyle(AlarmLineType AlarmLine)
        {
            AlarmLine.lblAlarmValue.BackColor = MekmColors.AlarmOkGreen;
            AlarmLine.lblAlarmIn.BackColor = MekmColors.AlarmOkGreen;
        }

        /// <summary>
        /// Every 500 ms, as set in the designer, all registered labels swap between two reds: blink
        /// true writes the darker red and clears the flag, blink false writes the brighter red and
        /// sets it.
        /// </summary>
        private void tmrBlink_Tick(object sender, EventArgs e)
        {
            if (blink)
            {
                foreach (Label label in BlinkLabels)
                    label.BackColor = Color.FromArgb(192, 0, 0);
                blink = false;
            }
            else
            {
                foreach (Label label in BlinkLabels)
                    label.BackColor = Color.FromArgb(255, 32, 32);
                blink = true;
            }
        }

        /// <summary>
        /// Finds the row's alarm group from the button Tag and opens the matching dialog: the Btr
        /// dialog when GetBtrIndex finds a slot, otherwise the Uvv dialog when GetUvvIndex does.
        /// After OK it recalculates and reloads the module's centre row, redraws, and in the end
        /// raises SetAlarm.
        /// </summary>
        private void btnChange_Click(object sender, EventArgs e)
        {
            Button btn = sender as Button;
            if (btn == null) return;
            // Every change button gets a Guid Tag in AddAlarmLine, so the unboxing here expects a
            // sender created there.
            Guid AlarmGroup = (Guid)btn.Tag;

            try
            {
                int indexBtr = ValsaRaAlarm_T.DbAlarmGroup.GetBtrIndex(AlarmGroup);
                if (indexBtr >= 0)
                {
                    // The dialogs receive the slot as a one-based channel, so index 0 is opened as
                    // channel 1.
                    using (frmBtrAlarm form = new frmBtrAlarm(Database, ModulID, indexBtr + 1))
                    {
                        if (form.ShowDialog(this) == DialogResult.OK)
                        {
                            // The recalculation runs before the reload, so FillByModulID then
                            // returns the row with the new alarm values.
                            ModulesStateBtrCalc.CalcByModul(Database, ModulID, (byte)form.BtrChannel, form.NewAlarmValue, true);

                            DateTime dNow = DateTime.Now;
                            // Takes today's local midnight, converts it to UTC and keeps only the
                            // date. East of UTC local midnight falls on the previous UTC day, so
                            // the result can be one day earlier than the local date.
                            dNow = dNow.Date.ToUniversalTime().Date;
                            // The day number is the count of whole days between Globals.NullDate
                            // and that date, narrowed to Int16 for the table adapter's parameter.
                            Int16 iNow = (Int16)((dNow.Ticks - Globals.NullDate.Ticks) / TimeSpan.TicksPerDay);
                            DataSetDxCenterView.DxCenterInfoDataTable dRow = new DataSetDxCenterView.DxCenterInfoDataTable();
                            try
                            {
                                Database.DxCenterView.taDxCenterInfo.FillByModulID(dRow, iNow, ModulID);

                            }
                            catch (ConstraintException ce)
                            {
                                // When filling breaks a constraint, the first row error text is
                                // raised as a new exception that keeps the original as its inner
                                // exception. Without any row error the original exception is
                                // rethrown unchanged.
                                DataRow[] rowErrors = dRow.GetErrors();
                                if (rowErrors.Length > 0)
                                {
                                    throw new Exception(rowErrors[0].RowError, ce);
                                }
                                throw;
                            }
                            // The view is redrawn only when exactly one centre row comes back. No
                            // row or several rows leave the table as it was.
                            if (dRow.Count == 1)
                                RefreshData(dRow[0]);
                        }
                    }
                }
                else
                {
                    // The variable reused here holds a Uvv slot index, looked up with the same
                    // Guid. A Guid that matches neither lookup does nothing, and SetAlarm is still
                    // raised.
                    indexBtr = ValsaRaAlarm_T.DbAlarmGroup.GetUvvIndex(AlarmGroup);
                    if (indexBtr >= 0)
                    {
                        using (frmUvvAlarm form = new frmUvvAlarm(Database, ModulID, indexBtr + 1))
                        {
                            if (form.ShowDialog(this) == DialogResult.OK)
                            {
                                // The Uvv recalculation takes the dialog's new alarm date. The
                                // reload and redraw that follow work the same way as in the Btr
                                // branch.
                                ModulesStateUvvCalc.CalcByModul(Database, ModulID, (byte)form.UvvChannel, form.NewAlarmDate, true, false);
                                DateTime dNow = DateTime.Now;
                                dNow = dNow.Date.ToUniversalTime().Date;
                                Int16 iNow = (Int16)((dNow.Ticks - Globals.NullDate.Ticks) / TimeSpan.TicksPerDay);
                                DataSetDxCenterView.DxCenterInfoDataTable dRow = new DataSetDxCenterView.DxCenterInfoDataTable();
                                try
                                {
                                    Database.DxCenterView.taDxCenterInfo.FillByModulID(dRow, iNow, ModulID);

                                }
                                catch (ConstraintException ce)
                                {
                                    DataRow[] rowErrors = dRow.GetErrors();
                                    if (rowErrors.Length > 0)
                                    {
                                        throw new Exception(rowErrors[0].RowError, ce);
                                    }
                                    throw;
                                }
                                if (dRow.Count == 1)
                                    RefreshData(dRow[0]);
                            }
                        }
                    }
                }
            }
            catch (NullReferenceException nre)
            {
                // Only NullReferenceExceptions carrying one of these three exact messages are
                // swallowed, after which SetAlarm is still raised. Any other
                // NullReferenceException is rethrown, and then SetAlarm does not run.
                if (nre.Message != "ModulStateRow" && nre.Message != "ModulStateUvvRow" && nre.Message != "ProfileRow")
                    throw;
            }

            if (this.SetAlarm != null)
            {
                this.SetAlarm(sender, e);
            }
        }

        /// <summary>
        /// Decides whether a line's change button may be enabled for the current module. Checks run
        /// in order: no scope right required, no user known, user is admin, and only then the
        /// user's scope right for ModulID.
        /// </summary>
        private bool IsAllowSetAlarm(SoftwareUser.ScopeRightNames? ScopeRightName)
        {
            if (ScopeRightName == null)
                return true;
            if (this.softwareUser == null)
                return true;
            if (this.softwareUser.IsAdmin)
                return true;
            // Unboxes the nullable right, which is non-null at this point because of the first
            // check.
            return this.softwareUser.HasScopeRightForModul((SoftwareUser.ScopeRightNames)ScopeRightName, ModulID);
        }

        /// <summary>
        /// Copies the trimmed text of whichever value label opened the shared context menu to the
        /// clipboard.
        /// </summary>
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripItem item = sender as ToolStripItem;
            if (item != null)
            {
                ContextMenuStrip ctx = item.Owner as ContextMenuStrip;
                if (ctx != null)
                {
                    // SourceControl is the label that was right-clicked, because all value labels
                    // share this one menu.
                    Control sourceControl = ctx.SourceControl;
                    // Labels with an empty text are skipped, so the clipboard is never set to an
                    // empty string.
                    if (sourceControl != null && sourceControl.Text != null && sourceControl.Text.Length > 0)
                    {
                        Clipboard.SetText(sourceControl.Text.Trim());
                    }
                }
            }
        }
    }
}
