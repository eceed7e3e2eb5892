/*
 * A WinForms user control that shows one scope-bound software right row and lets the user rename
 * it and switch its individual rights on and off. ShowData looks the row up through the Dg object
 * cached by the Database setter, so Database must be assigned first. The first successful call
 * builds one checkbox per byte column, grouped into one panel per top-level right inside the flow
 * panel. Later calls only reload the Checked values. Rights are nested in up to three levels,
 * recorded only in each checkbox's Margin.Left; enableIndentCheckboxes keeps parents and children
 * consistent, and setChkSelectAllCheckState keeps the tri-state "select all" box in line. The
 * flags initializing, checkingAll and enablingIndentCheckboxes are shared by the handlers to stop
 * them writing or re-entering while the control itself changes check states. Name edits are
 * written to the database, recorded in a ManualStep trace, and reported through
 * CriticalTreeNodeChanged.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using MekmTranslator;
using ValsaRa;
using static ValsaRa.DataSetDg;
using System.Data.SqlTypes;
using System.ComponentModel;
using NorbeVex;


namespace MEKM3
{
    public partial class ctrlSwRightScope : TransUserControl
    {
        /// <summary>
        /// Raised after the name was changed, carrying the tree node passed to the last ShowData
        /// together with the new icon and text.
        /// </summary>
        public event EventHandler<MainTreeCriticalDataChangedEventArgs> CriticalTreeNodeChanged;
        private void OnCriticalTreeNodeChanged(string NewIcon, string NewText)
        {
            // Nothing is raised without subscribers or before ShowData has supplied a node.
            if ((CriticalTreeNodeChanged != null) && (selectedNode != null))
            {
                CriticalTreeNodeChanged(this, new MainTreeCriticalDataChangedEventArgs(selectedNode, NewIcon, NewText));
            }
        }

        public ctrlSwRightScope()
        {
            // Controls must exist before Translate can set their texts.
            InitializeComponent();
            this.Translate();

            // Bold copy of the control's font, given to every top-level right checkbox in
            // ShowData.
            mainFont = new Font(this.Font, FontStyle.Bold);

            picIcon.Image = NorbeVex.ToolIcons.SwRightsScope.ToBitmap();

            // Placeholder instance; the first checkbox build in ShowData replaces it with the
            // table that owns the shown row.
            table = new DgRightsScopeDataTable();


        }


        /// <summary>
        /// Hier kommt alles, was von der Sprache unabhängig ist hinein.
        /// </summary>
        protected override void PreTranslate()
        {
            // Hier bei der Übersetzung zuerst von der Sprache unabhängige ;Labels übersetzen

            {

                // Queries MekmLanguages with the same key shape TranslateRight uses, "Table\\"
                // plus the DgScope enum name plus "\\" plus the column name.
                DgRightsScopeDataTable t = new DgRightsScopeDataTable();
                foreach (DataColumn col in t.Columns)
                {
                    if (col.DataType == typeof(byte))
                    {
                        // Numbered alarm and expiration columns are left out, because
                        // TranslateRight builds their texts from database settings rather than
                        // from a translation key.
                        if (!col.ColumnName.StartsWith("InfocenterSetUvv") &&
                            !(col.ColumnName.StartsWith("InfocenterSetBtr") && col.ColumnName.EndsWith("Alarm")) &&
                            !col.ColumnName.StartsWith("UsersEditExpiration") &&
                            !col.ColumnName.StartsWith("BatteryEditExpiration"))
                        {
                            string Prefix = "Table\\" + MekmDt.Tables.DgScope.ToString() + "\\";
                            string txt = MekmLanguages.Translate(Prefix + col.ColumnName, col.ColumnName).TrimStart('>');
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Foreground of top-level right checkboxes.
        /// </summary>
        private System.Drawing.Color mainColor = System.Drawing.Color.FromArgb(66, 66, 66);
        /// <summary>
        /// The Left values 3, 18 and 33 of these three paddings mark hierarchy levels 0, 1 and 2.
        /// enableIndentCheckboxes identifies a checkbox's level only by comparing Margin.Left
        /// against them, so the three Left values must stay distinct and in ascending order.
        /// </summary>
        private System.Windows.Forms.Padding margin = new System.Windows.Forms.Padding(3, 10, 30, 1);
        private System.Windows.Forms.Padding margin_indent = new System.Windows.Forms.Padding(18, 0, 30, 1);
        private System.Windows.Forms.Padding margin_indent2 = new System.Windows.Forms.Padding(33, 0, 30, 1);

        /// <summary>
        /// Schrift der Hauptelemente
        /// </summary>
        private System.Drawing.Font mainFont;


        /// <summary>
        /// Eine Referenz auf die Datenbank
        /// </summary>
        private Mekm3Sql database;
        public Mekm3Sql Database
        {
            get { return database; }
            // Assigning null clears database but keeps the previously cached dg and dt; ShowData
            // then refuses to run.
            set
            {
                database = value;
                if (database != null)
                {
                    dg = database.Dg;
                    dt = database.Dt;
                }
            }
        }



        /// <summary>
        /// Lese Daten aus der Datenbank nach.
        /// </summary>
        public void RefreshData()
        {
        }

        /// <summary>
        /// Eine Reihe von Checkboxen, die nacheinander gesetzt werden müssen.
        /// </summary>
        private CheckBox[] chkRight;

        /// <summary>
        /// Die Tabelle mit den Rechten
        /// </summary>
        private DgRightsScopeDataTable table;

        /// <summary>
        /// Datenbankobjekte
        /// </summary>
        private MekmDg dg;
        private MekmDt dt;


        /// <summary>
        /// Das Textfeld mit dem Namen, auf den sofort der Focus 
        /// gesetzt werden soll, wenn ein neuer Datensatz entsteht
        /// - und es angezeigt worden ist.
        /// </summary>
        public void FocusToName()
        {
            // The 10 ms timer defers the focus change until the message loop has run, so the text
            // box has been shown by the time Focus is called.
            tmrSetFocus.Start();
        }
        private void tmrSetFocus_Tick(object sender, EventArgs e)
        {
            // Stopping first makes each FocusToName call focus the box only once.
            tmrSetFocus.Stop();
            txtName.Focus();
        }

        /// <summary>
        /// Die gerade angezeigte Zeile in der Tabelle
        /// </summary>
        private DgRightsScopeRow actualRow;
        /// <summary>
        /// Null after ShowData found no row for the requested ID.
        /// </summary>
        public DgRightsScopeRow ActualRow { get { return actualRow; } }

        /// <summary>
        /// Der gerade im Textfeld angezeigte Name
        /// </summary>
        public string ActualName { get { return txtName.Text; } }

        #region Der zum Block passende Knoten
        // ------------------------------------
        //
        /// <summary>
        /// Der gerade aktuelle Knoten
        /// </summary>
        private TreeNode selectedNode;
        #endregion Der zum Block passende Knoten
        #region Inhaltsdaten zum correctem Speichern
        // --------------------------------------
        //
        /// <summary>
        /// Die Ablaufverfolgung im aktuellen Datensatz
        /// </summary>
        private MekmDt.ManualStep Step;
        /// <summary>
        /// Tritt nach einem Fehler auf.
        /// Verhindert, dass an Datensätzen herumgeschraubt wird,
        /// bevor wenigstens einmal neu angesehen worden ist.
        /// Das verhindert evtl. daten gehende Fehler, wie:
        /// Spalte in übergangene Spalte gespeichert
        /// </summary>
        public void ResetStep()
        {
            // The next name edit then opens a new ManualStep instead of appending to the old one.
            Step = null;
        }
        #endregion Inhaltsdaten zum correctem Speichern

        /// <summary>
        ///  Zeige den mit diesem Knoten zusammenhängenden Datensatz an.
        ///  </summary>
        /// <param name="node">BaseTreeNode</param>
        /// <returns>True, falls Datensatz vorhanden ist</returns>
        public bool ShowData(TreeNode node, Guid RightID, bool SubScopes, MekmAutoSums AutoSums)
        {
            // Kept for CriticalTreeNodeChanged when the name is edited later.
            selectedNode = node;
            // Every newly shown row starts with no trace step; the first name edit creates one.
            Step = null;

            if (database == null)
            {
                throw new NullReferenceException("Database");
            }

            // When no row exists, the name group stays visible but disabled, the rights group is
            // disabled and untitled, and the existing checkboxes keep their old states.
            actualRow = dg.GetScopeRightRow(RightID);
            if (actualRow == null)
            {
                groupRightName.Visible = true;
                groupRightName.Enabled = false;
                groupRightValues.Enabled = false;
                panelDefaultScopeRight.Visible = false;
                groupRightValues.Text = "";
                groupRightValues.OutsideColor = MekmColors.BackgroundLightGray;
                return false;
            }

            // While set, txtName_EditEnd and chkSelectAll_CheckedChanged write nothing, and
            // enableIndentCheckboxes may uncheck children or check parents but never auto-check
            // children. The finally block clears it.
            initializing = true;
            // Records whether this call creates the checkboxes, so the catch block knows whether
            // there is a partial build to undo.
            bool building = (chkRight == null);
            try
            {
                flow.SuspendLayout();

                // A default-right row hides the name box and shows the warning panel instead.
                groupRightName.Visible = !actualRow.IsDefaultRight;
                groupRightName.Enabled = true;
                groupRightValues.Enabled = true;
                panelDefaultScopeRight.Visible = actualRow.IsDefaultRight;

                if (actualRow.IsDefaultRight)
                {
                    groupRightValues.Text = CommonTranslations.DefaultRights + ":";
                    groupRightValues.ResetOutsideColor();
                    groupRightValues.Margin = new Padding(0, 12, 0, 0);
                }
                else
                {
                    groupRightValues.Text = "";
                    groupRightValues.OutsideColor = MekmColors.BackgroundLightGray;
                    groupRightValues.Margin = Padding.Empty;
                }

                // The note that rights are not inherited is shown only when the caller reports
                // sub-scopes.
                lblSubScopes.Visible = SubScopes;


                // Because initializing is set, any EditEnd raised by this assignment does not
                // write to the database.
                txtName.Text = actualRow.Name;


                // The checkboxes are built once and reused for every later row, which relies on
                // all rows sharing the column layout of the first table.
                if (chkRight == null)
                {
                    table = (DgRightsScopeDataTable)actualRow.Table;
                    // chkRight is sized by the column count but indexed by position in the
                    // ScopeRightNames enum (FormerIndex), not by column ordinal.
                    chkRight = new CheckBox[table.Columns.Count];

                    // LastView holds the prefix of the most recent top-level column ending in
                    // "View", and LastIndentView the same for level 1. Example with names AView,
                    // ABView, ABEdit, CEdit: AView is level 0 and sets LastView to "A"; ABView
                    // starts with "A" and is level 1, setting LastIndentView to "AB"; ABEdit
                    // starts with "AB" and is level 2; CEdit does not start with "A", so it is
                    // level 0 and opens a new panel.
                    string LastView = "##";
                    string LastIndentView = "##";
                    System.Windows.Forms.Panel pnl = null;
                    // Vertical position of the next checkbox inside the current panel; reset for
                    // each new panel.
                    int y = 0;
                    int FormerIndex = -1;
                    foreach (SoftwareUser.ScopeRightNames column_ in (SoftwareUser.ScopeRightNames[])Enum.GetValues(typeof(SoftwareUser.ScopeRightNames)))
                    {
                        FormerIndex++;
                        // An enum name with no matching column yields null here, the DataType
                        // access then throws, and the catch block handles it.
                        DataColumn column = table.Columns[column_.ToString()];

                        // Non-byte columns leave a null entry, which also ends the forward scans
                        // in enableIndentCheckboxes.
                        if (column.DataType == typeof(byte))
                        {
                            chkRight[FormerIndex] = new CheckBox();
                            chkRight[FormerIndex].Name = column.ColumnName;
                            // For the numbered alarm columns this may leave Text empty, which
                            // keeps the box out of every panel below.
                            TranslateRight(chkRight[FormerIndex]);
                            if (column.ColumnName.StartsWith(LastView))
                            {
                                if (column.ColumnName.StartsWith(LastIndentView))
                                {
                                    // noch ein Unter-Unter-Schritt.
                                    chkRight[FormerIndex].Margin = margin_indent2;
                                }
                                else
                                {
                                    // Merken, dass da wo ein Unterzweig beginnt.
                                    if (column.ColumnName.EndsWith("View"))
                                    {
                                        // LastIndentView is not reset when a new top-level right
                                        // starts; it is only replaced by the next level-1 "View"
                                        // column or ServiceCallCenterComplete.
                                        LastIndentView = column.ColumnName.Substring(0, column.ColumnName.Length - "View".Length);
                                    }
                                    else if (column.ColumnName == "ServiceCallCenterComplete")
                                    {
                                        // Spezialfall:
                                        LastIndentView = "ServiceCallCenterComplete";
                                    }
                                    chkRight[FormerIndex].Margin = margin_indent;
                                }
                            }
                            else
                            {
                                if (column.ColumnName.EndsWith("View"))
                                {
                                    // Merken, dass da wo ein Unterzweig beginnt.
                                    LastView = column.ColumnName.Substring(0, column.ColumnName.Length - "View".Length);
                                }

                                // etwas abseits rechts versetzen
                                chkRight[FormerIndex].Margin = margin;

                                chkRight[FormerIndex].Font = mainFont;
                                chkRight[FormerIndex].ForeColor = mainColor;

                                // A new top-level right closes the previous panel by enabling
                                // AutoSize and resuming its layout. Nested rights go into their
                                // parent's panel.
                                if (pnl != null)
                                {
                                    pnl.AutoSize = true;
                                    pnl.ResumeLayout(true);
                                }
                                pnl = new System.Windows.Forms.Panel();
                                pnl.Name = "Panel" + column.ColumnName;
                                pnl.SuspendLayout();
                                y = 0;

                                flow.Controls.Add(pnl);
                            }

                            chkRight[FormerIndex].AutoSize = true;
                            // A stored byte greater than 0 means the right is granted.
                            chkRight[FormerIndex].Checked = ((byte)actualRow[column] > 0);
                            // The column name in Tag is what the refresh branch uses to read the
                            // value for later rows.
                            chkRight[FormerIndex].Tag = column.ColumnName;


                            // Every checkbox stays in chkRight, but only those that pass this
                            // chain are placed and wired. Statistics rights need a valid offline
                            // or online statistic, StatisticRecalc needs OnlineStatisticCalc,
                            // invoice names need Finance, and StatecenterSetBtr needs Service.
                            // BtrExport, LogPositionView, SoftwareUsers columns and boxes with
                            // empty text are never placed.
                            if (AutoSums.OfflineStatistic.Valid || AutoSums.OnlineStatistic.Valid || (column.ColumnName != "StatisticView" && column.ColumnName != "StatisticForModules" && column.ColumnName != "StatisticForBatteries" && column.ColumnName != "StatisticForLocations" && column.ColumnName != "StatisticForInvoices" && column.ColumnName != "StatisticForUsers"))
                                if (AutoSums.OnlineStatisticCalc.Valid || column.ColumnName != "StatisticRecalc") // Statistik- Neuberechnung anstossen
                                    if (AutoSums.Finance.Valid || (!column.ColumnName.StartsWith("Invoice") && !column.ColumnName.EndsWith("Invoices")))
                                        if (column.ColumnName != "StatecenterSetBtr" || AutoSums.Service.Valid)
                                            if (column.ColumnName != "BtrExport" && column.ColumnName != "LogPositionView" && !column.ColumnName.StartsWith("SoftwareUsers") && chkRight[FormerIndex].Text != "")
                                            {
                                                // A plain Panel ignores Margin when laying out
                                                // children, so the indentation is applied through
                                                // the X coordinate.
                                                chkRight[FormerIndex].Location = new System.Drawing.Point(chkRight[FormerIndex].Margin.Left, y);
                                                // Rows are stacked one select-all height minus one
                                                // apart; with the designer height of 17 they sit at
                                                // y = 0, 16, 32 and so on.
                                                y += chkSelectAll.Height - 1;

                                                pnl.Controls.Add(chkRight[FormerIndex]);

                                                // The handler is attached after Checked was set, so
                                                // the initial value does not raise it.
                                                chkRight[FormerIndex].CheckedChanged += chkRight_CheckedChanged;
                                            }


                        }
                        else
                        {
                            chkRight[FormerIndex] = null;
                        }
                    }
                    // Closes the last panel, which the loop leaves open.
                    if (pnl != null)
                    {
                        pnl.AutoSize = true;
                        pnl.ResumeLayout(true);
                    }
                }
                else
                {
                    // Checkboxen neu anpassen.
                    for (int i = 0; i < chkRight.Length; i++)
                    {
                        if (chkRight[i] != null)
                        {
                            // These assignments happen while initializing is set.
                            chkRight[i].Checked = ((byte)actualRow[chkRight[i].Tag.ToString()]) > 0;
                        }
                    }
                }

                // Hole den CheckSelectAll-Status heraus
                setChkSelectAllCheckState();

                // Applies the parent and child rules to every index, so a checked child loaded
                // from the row forces its ancestors checked, while an unchecked parent clears its
                // children.
                for (int i = 0; i < chkRight.Length; i++)
                {
                    enableIndentCheckboxes(i);
                }

                return true;
            }
            catch
            {
                // Any failure while building or filling the boxes reports false. The finally block
                // still resumes layout and clears initializing. A failed first build is undone, so
                // the next call builds the boxes again.
                if (building)
                {
                    // Disposing a control removes it from its parent's collection, so the loop
                    // always takes index 0 and ends once flow is empty.
                    while (flow.Controls.Count > 0)
                    {
                        flow.Controls[0].Dispose();
                    }
                    chkRight = null;
                }
                return false;
            }
            finally
            {
                // Layout stays suspended during the whole build and is applied once here, on
                // success or failure.
                flow.ResumeLayout(false);
                flow.PerformLayout();
                initializing = false;
            }
        }


        /// <summary>
        /// Übersetze das Recht mit seinem Tag.
        /// </summary>
        /// <param name="checkbox"></param>
        private string TranslateRight(CheckBox checkbox)
        {
            // Numbered columns carry a 1-based suffix that indexes the settings arrays. For
            // example, InfocenterSetUvv3 reads AlarmName[2]. A suffix that is not a number makes
            // int.Parse throw, and the exception reaches ShowData's catch block.
            if (checkbox.Name.StartsWith("InfocenterSetUvv"))
            {
                int i = int.Parse(checkbox.Name.Substring("InfocenterSetUvv".Length)) - 1;
                if (MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[i] == "")
                {
                    // A hidden box keeps its empty Text, which also keeps it out of the panel in
                    // ShowData.
                    checkbox.Visible = false;
                }
                else
                {
                    checkbox.Text = string.Format(CommonTranslations.AlarmUvvChange, MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[i]);
                }
            }
            else if (checkbox.Name.StartsWith("InfocenterSetBtr") && checkbox.Name.EndsWith("Alarm"))
            {
                // The digits sit between the prefix and "Alarm". For InfocenterSetBtr2Alarm the
                // substring starts at 16 with length 22 - 16 - 5 = 1, giving "2" and index 1.
                int i = int.Parse(checkbox.Name.Substring("InfocenterSetBtr".Length, checkbox.Name.Length - "InfocenterSetBtr".Length - "Alarm".Length)) - 1;
                // Battery alarms are hidden when inactive, not when their name is empty.
                if (!MekmDatabaseSettings.DatabaseSettins.BtrAlarm.Active[i])
                {
                    checkbox.Visible = false;
                }
                else
                {
                    checkbox.Text = string.Format(CommonTranslations.AlarmBtrChange, MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmName[i]);
                }
            }
            else if (checkbox.Name.StartsWith("UsersEditExpiration"))
            {
                int i = int.Parse(checkbox.Name.Substring("UsersEditExpiration".Length)) - 1;
                if (MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName[i] == "")
                {
                    checkbox.Visible = false;
                }
                else
                {
                    checkbox.Text = string.Format(CommonTranslations.AlarmExpirationChange, MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName[i]);
                }
            }
            else if (checkbox.Name.StartsWith("BatteryEditExpiration"))
            {
                int i = int.Parse(checkbox.Name.Substring("BatteryEditExpiration".Length)) - 1;
                if (MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmName[i] == "")
                {
                    checkbox.Visible = false;
                }
                else
                {
                    checkbox.Text = string.Format(CommonTranslations.AlarmExpirationChange, MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmName[i]);
                }
            }
            else
            {
                // Any leading '>' is stripped from the translation.
                string Prefix = "Table\\" + MekmDt.Tables.DgScope.ToString() + "\\";
                checkbox.Text = MekmLanguages.Translate(Prefix + checkbox.Name, checkbox.Name).TrimStart('>');
            }
            return checkbox.Text;
        }

        /// <summary>
        /// Reference search through chkRight; returns -1 when the box is not part of it.
        /// </summary>
        private int GetChkRightIndex(CheckBox chk)
        {
            for (int i = 0; i < chkRight.Length; i++)
            {
                if (chk == chkRight[i])
                {
                    return i;
                }
            }
            return -1;
        }

        #region Enable/Disable Indent Checkboxes
        // -------------------------------------
        private void enableIndentCheckboxes(int i)
        {
            // Select-all sets every visible box directly, so the hierarchy rules are skipped while
            // it runs.
            if (checkingAll) return;
            // Changing Checked below can raise events; this guard makes any nested call return
            // immediately.
            if (enablingIndentCheckboxes) return;
            enablingIndentCheckboxes = true;
            try
            {
                int j = i + 1;
                // Level-0 box: scan the following contiguous non-null boxes until the first
                // visible one that is neither level 1 nor level 2. Hidden boxes are skipped but do
                // not end the scan.
                if (chkRight[i] != null && chkRight[i].Margin.Left == margin.Left)
                {
                    // Alle Unter-Elemente ebenfalls anpassen.
                    int LastIndented = j;
                    while (j < chkRight.Length && chkRight[j] != null)
                    {
                        if (chkRight[j].Visible)
                        {
                            // Level-1 children follow the parent: an unchecked parent clears them,
                            // and a checked parent checks them unless initializing.
                            if (chkRight[j].Margin.Left == margin_indent.Left)
                            {
                                if (chkRight[j].Checked && !chkRight[i].Checked)
                                {
                                    chkRight[j].Checked = false;
                                }
                                else if (!initializing && !chkRight[j].Checked && chkRight[i].Checked)
                                {
                                    chkRight[j].Checked = true;
                                }
                                // Remembered so that level-2 boxes below depend on their nearest
                                // level-1 box as well as on the level-0 parent.
                                LastIndented = j;
                            }
                            else if (chkRight[j].Margin.Left == margin_indent2.Left)
                            {
                                if (chkRight[j].Checked)
                                {
                                    // A level-2 box stays checked only while both its top-level
                                    // and its level-1 parent are checked.
                                    if (!chkRight[i].Checked || !chkRight[LastIndented].Checked)
                                    {
                                        chkRight[j].Checked = false;
                                    }
                                }
                                else if (!initializing && !chkRight[j].Checked && chkRight[i].Checked && chkRight[LastIndented].Checked)
                                {
                                    chkRight[j].Checked = true;
                                }
                            }
                            else
                            {
                                // fertig;
                                break;
                            }
                        }
                        j++;
                    }
                }
                // Level-1 box: j is still i + 1 because the level-0 branch did not run, so its
                // level-2 children are scanned the same way.
                if (chkRight[i] != null && chkRight[i].Margin.Left == margin_indent.Left)
                {
                    // Alle Unter-Unter-Elemente ebenfalls anpassen.
                    while (j < chkRight.Length && chkRight[j] != null)
                    {
                        if (chkRight[j].Visible)
                        {
                            if (chkRight[j].Margin.Left == margin_indent2.Left)
                            {
                                if (chkRight[j].Checked && !chkRight[i].Checked)
                                {
                                    chkRight[j].Checked = false;
                                }
                                else if (!initializing && !chkRight[j].Checked && chkRight[i].Checked)
                                {
                                    chkRight[j].Checked = true;
                                }
                            }
                            else
                            {
                                // fertig;
                                break;
                            }
                        }
                        j++;
                    }
                }
                // und evtl. auch die übergeordneten Elemente aktivieren.
                if (chkRight[i] != null && chkRight[i].Checked)
                {
                    // Walks backwards and checks each earlier box with a smaller Margin.Left,
                    // ignoring Visible. Example: a checked level-2 box (33) checks the nearest
                    // level-1 box above it (18), then the nearest level-0 box (3); LastMargin 3 is
                    // below 18, so the walk stops.
                    int k = i;
                    int LastMargin = chkRight[i].Margin.Left;
                    while (k > 0 && LastMargin >= margin_indent.Left)
                    {
                        k--;
                        if (chkRight[k] != null)
                        {
                            if (chkRight[k].Margin.Left < LastMargin)
                            {
                                chkRight[k].Checked = true;
                                LastMargin = chkRight[k].Margin.Left;
                            }
                        }
                    }
                }
            }
            finally
            {
                enablingIndentCheckboxes = false;
                // The summary state is refreshed after every adjustment, including those made
                // while initializing.
                setChkSelectAllCheckState();
            }
        }
        #endregion Enable/Disable Indent Checkboxes

        /// <summary>
        /// Initialisiert den Datensatz oder wird gerade initialisiert?
        /// Auslesen und Anzeigen ist im aktuellen Zustand aus !
        /// </summary>
        private bool initializing;
        /// <summary>
        /// Werden gerade die eingerückten Checkboxen angepasst?
        /// </summary>
        private bool enablingIndentCheckboxes;

        /// <summary>
        /// Ignored while ShowData fills the text box.
        /// </summary>
        private void txtName_EditEnd(object sender, CancelEventArgs e)
        {
            if (!initializing)
            {
                dg.UpdateScopeRight(actualRow.RightID, "Name", txtName.Text);
                if (Step == null)
                {
                    // One ManualStep per shown row collects all name changes until ShowData or
                    // ResetStep clears it.
                    Step = dt.AddManualStep(MekmDt.ActualUser, MekmDt.TraceActions.Change, MekmDt.Tables.DgScope);
                }
                // The trace reads the old name from actualRow, so it must be written before the
                // row is overwritten below.
                Step.AddManualTrace(table.TableName + ".Name", actualRow.RightID, actualRow.Name, txtName.Text);
                actualRow.Name = txtName.Text;
                // A null icon is passed; only the text changes.
                OnCriticalTreeNodeChanged(null, txtName.Text);
            }
        }

        /// <summary>
        /// Backslash, single quote and double quote are refused with a beep; clearing KeyChar and
        /// setting Handled stops the character from being inserted.
        /// </summary>
        private void txtName_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (e.KeyChar)
            {
                case '\\':
                case '\'':
                case '"':
                    System.Media.SystemSounds.Beep.Play();
                    e.KeyChar = '\0';
                    e.Handled = true;
                    break;
            }

        }
        /// <summary>
        /// Werden gerade alle Checkboxen auf einmal gesetzt?
        /// </summary>
        private bool checkingAll;

        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            // Indeterminate is only set by setChkSelectAllCheckState and never triggers a batch
            // change.
            if (!initializing && chkSelectAll.CheckState != CheckState.Indeterminate)
            {
                checkingAll = true;
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // ConnectionState is a flags enum, so the Open bit is tested. The connection is
                // opened once for the whole batch and closed again only if it was Closed before.
                ConnectionState PreviousConnectionState = Database.Connection.State;
                if ((Database.Connection.State & ConnectionState.Open) != ConnectionState.Open)
                {
                    Database.Connection.Open();
                }
                try
                {
                    foreach (System.Windows.Forms.Panel pnl in flow.Controls)
                    {
                        foreach (System.Windows.Forms.Control ctl in pnl.Controls)
                        {
                            // Only visible boxes are changed. The cast works because the code
                            // shown adds only checkboxes to these panels.
                            if (ctl != chkSelectAll && ctl.Visible) // nur die sichtbaren Elemente!!!
                            {
                                ((System.Windows.Forms.CheckBox)ctl).Checked = chkSelectAll.Checked;
                            }
                        }
                    }
                }
                finally
                {
                    if (PreviousConnectionState == ConnectionState.Closed)
                    {
                        Database.Connection.Close();
                    }
                    // Cleared in finally so the hierarchy rules and the summary state work again
                    // even after an exception.
                    checkingAll = false;
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Counts every checkbox placed in a panel, visible or not. Example: 3 checked and 0
        /// unchecked gives Checked, 2 and 1 gives Indeterminate. With no boxes at all both counts
        /// are 0 and the result is Checked.
        /// </summary>
        private void setChkSelectAllCheckState()
        {
            if (!checkingAll)
            {
                int CntChecked = 0;
                int CntUnchecked = 0;
                foreach (System.Windows.Forms.Panel pnl in flow.Controls)
                {
                    foreach (System.Windows.Forms.CheckBox chk in pnl.Controls)
                    {
                        if (chk.Checked)
                        {
                            CntChecked++;
                        }
                        else
                        {
                            CntUnchecked++;
                        }
                    }
                }
                // A change that flips Checked raises CheckedChanged; outside ShowData the handler
                // then assigns the state the visible boxes already have.
                if (CntUnchecked == 0)
                {
                    chkSelectAll.CheckState = CheckState.Checked;
                }
                else if (CntChecked == 0)
                {
                    chkSelectAll.CheckState = CheckState.Unchecked;
                }
                else
                {
                    chkSelectAll.CheckState = CheckState.Indeterminate;
                }
            }
        }
    }
}
