/*
 * Lets the user edit departure-control questions kept as DepartureControlText objects in a grid,
 * records the edits and writes them to the database with a trace log. ShowData must run first: it
 * sets Database and assigns languages to the four display editors, and on its first call Init
 * loads the undeleted rows into dgvData, where each row's hidden cell 2 holds the object itself.
 * The editor handlers write into the selected object and register it in ChangedValues by ID; the
 * initializing flag keeps them quiet while code fills the editors. WriteData then applies
 * ChangedValues in three passes (deletions, new texts, changes) and empties it. CSV export and
 * import use a header line that also tells the separator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Diagnostics;

namespace MEKM3
{
    public partial class ctrlDbConfigDepartureControlTexts : MekmTranslator.TransUserControl
    {
        /// <summary>
        /// Set by ShowData; Init, InsertDct and WriteData all use it, so ShowData has to be called
        /// before any of them.
        /// </summary>
        private Mekm3Sql Database;
        /// <summary>
        /// Pending edits keyed by text ID. The values are the same objects the grid rows hold, so
        /// edits made after registering are still seen by WriteData; re-registering with the
        /// indexer just overwrites the entry.
        /// </summary>
        private Dictionary<Guid, DepartureControlText> ChangedValues = new Dictionary<Guid, DepartureControlText>();
        /// <summary>
        /// Set when the second language slot is filled; only when lng2, lng3 and lng4 are all set
        /// does ShowData put a flow break after the second editor, so the four editors wrap two per
        /// line.
        /// </summary>
        private bool lng2;
        private bool lng3;
        private bool lng4;
        /// <summary>
        /// Header of the older file layout without the release column; import still accepts it and
        /// then leaves release off for every text.
        /// </summary>
        private string HeadOld = "Name;Vital;Order;Text1;P1;N1;Text2;P2;N2;Text3;P3;N3;Text4;P4;N4";
        /// <summary>
        /// Header written by export and preferred by import. Its columns follow the field order of
        /// one line: name, vital flag, release seconds, button order code, then text, positive and
        /// negative answer for each of the four languages.
        /// </summary>
        private string Head = "Name;Vital;Freigabe;Order;Text1;P1;N1;Text2;P2;N2;Text3;P3;N3;Text4;P4;N4";
        /// <summary>
        /// True once the first ShowData has filled the grid; ActualTexts returns null before that,
        /// and later ShowData calls only update the languages.
        /// </summary>
        private bool shown;
        /// <summary>
        /// Raised while code fills controls, so that the change handlers fired by those assignments
        /// do not register the selected text as changed.
        /// </summary>
        private bool initializing;
        /// <summary>
        /// Guid.Empty while no valid row is selected; otherwise the ID of
        /// SelectedDepartureControlText, used as key into ChangedValues.
        /// </summary>
        private Guid SelectedID;
        private DepartureControlText SelectedDepartureControlText;
        /// <summary>
        /// Set when the user answers the delete question with the third button; from then on
        /// btnRemove_Click deletes without asking for the life of this control.
        /// </summary>
        private bool dontAskDelete;

        /// <summary>
        /// Raised by btnRemove_Click with the ID of the text being removed, before the text is
        /// flagged deleted and its row is taken out of the grid.
        /// </summary>
        public event EventHandler<DeleteDepartureControltextEventArgs> DeleteText;

        public ctrlDbConfigDepartureControlTexts()
        {
            InitializeComponent();
            // Translates at once only when the global pre-translate switch is on; otherwise Init
            // translates when the control is first shown.
            if (MekmTranslator.MekmLanguages.PreTranslateAll) { Translate(); }
        }

        protected override void PreTranslate()
        {
            // Registers the default German texts of the export, import and delete messages under
            // the keys the handlers later look up.
            Translate("OpenDir", "Soll das Verzeichnis mit der exportierten Datei jetzt geöffnet werden?");
            Translate("ImportError", "Die zu importierende Datei muss einem exakten Format entsprechen!\nLesen Sie dazu das Handbuch oder exportieren Sie vorhandene Texte\num das notwendige Format zu erhalten.");
            Translate("ReallyDelete", "Text {0} löschen?");
            base.PreTranslate();
        }

        /// <summary>
        /// Die zurzeit gesetzen Text entsprechend der Anzeige.
        /// </summary>
        public Dictionary<Guid, DepartureControlText> ActualTexts
        {
            get
            {
                // Null rather than an empty dictionary before the first ShowData, so callers can
                // tell "not loaded" from "no texts".
                if (!shown) return null;
                Dictionary<Guid, DepartureControlText> res = new Dictionary<Guid, DepartureControlText>();
                foreach (DataGridViewRow row in dgvData.Rows)
                {
                    // Index 2 is the hidden colRaw column holding the object itself; the visible
                    // name, vital and release cells are only copies for display.
                    DepartureControlText dct = row.Cells[2].Value as DepartureControlText;
                    // Add throws on a duplicate key; IDs come from the database or from
                    // Guid.NewGuid in the constructor.
                    res.Add(dct.ID, dct);
                }
                return res;
            }
        }

        /// <summary>
        /// One-time load called from ShowData. It hides the control while building, sets translated
        /// headers and icons, and fills cmbOrder with three entries whose index equals
        /// DepartureControlText.Order (0 negative left, 1 positive left, 2 random). Each editor
        /// gets its language slot 0-3 as Tag, which txtText_Changed reads back.
        /// </summary>
        private void Init()
        {
            this.Visible = false;
            Translate(true);
            try
            {
                lblSeconds.Text = MekmTranslator.CommonTranslations.Seconds;
                colName.HeaderText = MekmTranslator.CommonTranslations.Name;
                col_Vital.HeaderText = MekmTranslator.CommonTranslations.DepartureControlVital2;

                rwToolStrip1.ImageScalingSize = MekmUserSettings.UserSettings.IconSize;
                btnAdd.Image = NorbeVex.ToolIcons.NewElement.ToBitmap();
                btnRemove.Image = NorbeVex.ToolIcons.Delete.ToBitmap();
                btnExport.Image = RessourceIcons.Export.ToBitmap();
                btnImport.Image = RessourceIcons.ImportCsv.ToBitmap();

                cmbOrder.ItemsAdd(new object[] {
                    MekmTranslator.CommonTranslations.DepartureControlAnswerOrientationNegativLeft,
                    MekmTranslator.CommonTranslations.DepartureControlAnswerOrientationPositivLeft,
                    MekmTranslator.CommonTranslations.DepartureControlAnswerOrientationRandom
                });

                txtText1.Tag = 0;
                txtText2.Tag = 1;
                txtText3.Tag = 2;
                txtText4.Tag = 3;
                txtName.Dock = DockStyle.Fill;

                // The CheckedChanged handler still sets ShowSpace on the editors, but with
                // initializing raised it does not write the user setting it has just been read
                // from.
                initializing = true;
                chkShowSpaces.Checked = MekmUserSettings.UserSettings.DepartureControlText_ViewSpace;
                initializing = false;

                // The settings table is loaded once and searched by text ID; a text without a
                // settings row gets release off and 30 seconds from the DepartureControlText
                // constructor.
                ValsaRa.DataSetDsys.DsysDepartureControlTextSettingsDataTable dt = Database.DsysConfig.DepartureControlTextSettingsTableAdapter.GetData();
                foreach (ValsaRa.DataSetDsys.DsysDepartureControlTextRow row in Database.DsysConfig.DepartureControlTextTableAdapter.GetData())
                {
                    // Rows flagged deleted stay in the table, both removed texts and replaced
                    // versions of edited ones, but are not shown.
                    if (!row.Deleted)
                    {
                        ValsaRa.DataSetDsys.DsysDepartureControlTextSettingsRow setting = dt.FindByID(row.ID);
                        // Cell order follows the columns: name, vital, object, text number,
                        // release seconds. The release cell is 0 when there is no setting or Login
                        // is false, e.g. Login true with LoginTime 45 shows 45.
                        dgvData.Rows.Add(row.Name, row.Vital, new DepartureControlText(row, setting), row.TextNr, setting?.Login == true ? (setting?.LoginTime ?? 0) : 0);
                    }
                }
                // Sorted by name only here; rows added later by btnAdd or import are appended at
                // the end.
                dgvData.Sort(colName, ListSortDirection.Ascending);
                Dock = DockStyle.Fill;
                Visible = true;
            }
            finally
            {
                // Runs even when loading throws, so the layout is resumed in every case.
                ResumeAllLayout();
            }
        }

        /// <summary>
        /// Languages[0] is required; slots 1-3 enable editors 2-4 only when present and not blank,
        /// otherwise the editor is hidden, e.g. {"de", "", "fr"} shows editors 1 and 3. The
        /// inequality checks avoid resetting an editor that already has the right language or
        /// visibility.
        /// </summary>
        public void ShowData(Mekm3Sql Database, string[] Languages)
        {
            this.Database = Database;
            if (txtText1.Language != Languages[0]) { txtText1.Language = Languages[0]; }
            if (Languages.Length > 1 && !string.IsNullOrWhiteSpace(Languages[1]))
            {
                lng2 = true;
                if (txtText2.Language != Languages[1]) { txtText2.Language = Languages[1]; }
                if (!txtText2.Visible) { txtText2.Visible = true; }
            }
            else
            {
                txtText2.Visible = false;
            }
            if (Languages.Length > 2 && !string.IsNullOrWhiteSpace(Languages[2]))
            {
                lng3 = true;
                if (txtText3.Language != Languages[2]) { txtText3.Language = Languages[2]; }
                if (!txtText3.Visible) { txtText3.Visible = true; }
            }
            else
            {
                txtText3.Visible = false;
            }
            if (Languages.Length > 3 && !string.IsNullOrWhiteSpace(Languages[3]))
            {
                lng4 = true;
                if (txtText4.Language != Languages[3]) { txtText4.Language = Languages[3]; }
                if (!txtText4.Visible) { txtText4.Visible = true; }
            }
            else
            {
                txtText4.Visible = false;
            }
            if (lng2 && lng3 && lng4) { flowLayoutPanel1.SetFlowBreak(txtText2, true); }
            // Later calls stop here, so the grid is not reloaded and pending entries in
            // ChangedValues are kept.
            if (shown) return;
            Refresh();
            Init();
            shown = true;
            // Selecting the first row raises dgvData_SelectionChanged, which fills and enables the
            // editors; with no rows the editor table stays disabled as the designer left it.
            if (dgvData.Rows.Count > 0) dgvData.Rows[0].Selected = true;
            tableLayoutPanel3.Top = panel1.Height;

        }
        /// <summary>
        /// Number of texts with pending additions, edits or deletions; WriteData sets it back to 0
        /// after saving.
        /// </summary>
        public int ChangeCount { get { return ChangedValues.Count; } }

        /// <summary>
        /// Inserts one text as a new row with Deleted false, then makes sure its release setting
        /// exists. The first sixteen values are the texts and answers as edited; the next twelve
        /// are display versions with fallbacks: text 1 goes through FormatString or becomes
        /// "Leertext!" on null, texts 2-4 fall back to text 1, answers 2-4 fall back to answer 1,
        /// which falls back to "?+" or "?-". E.g. Positiv {"Ja", null, "Oui", " "} gives p1-p4
        /// "Ja", "Ja", "Oui", "Ja".
        /// </summary>
        private void InsertDct(DepartureControlText dct)
        {
            string t1 = ctrlModularDisplay.FormatString(dct.Text[0]) ?? "Leertext!";
            string t2 = ctrlModularDisplay.FormatString(dct.Text[1]) ?? t1;
            string t3 = ctrlModularDisplay.FormatString(dct.Text[2]) ?? t1;
            string t4 = ctrlModularDisplay.FormatString(dct.Text[3]) ?? t1;

            string p1 = string.IsNullOrWhiteSpace(dct.Positiv[0]) ? "?+" : dct.Positiv[0];
            string p2 = string.IsNullOrWhiteSpace(dct.Positiv[1]) ? p1 : dct.Positiv[1];
            string p3 = string.IsNullOrWhiteSpace(dct.Positiv[2]) ? p1 : dct.Positiv[2];
            string p4 = string.IsNullOrWhiteSpace(dct.Positiv[3]) ? p1 : dct.Positiv[3];

            string n1 = string.IsNullOrWhiteSpace(dct.Negativ[0]) ? "?-" : dct.Negativ[0];
            string n2 = string.IsNullOrWhiteSpace(dct.Negativ[1]) ? n1 : dct.Negativ[1];
            string n3 = string.IsNullOrWhiteSpace(dct.Negativ[2]) ? n1 : dct.Negativ[2];
            string n4 = string.IsNullOrWhiteSpace(dct.Negativ[3]) ? n1 : dct.Negativ[3];

            Database.DsysConfig.DepartureControlTextTableAdapter.Insert(
                    dct.ID,
                    dct.Name,
                    false,
                    dct.Vital,
                    dct.Text[0],
                    dct.Text[1],
                    dct.Text[2],
                    dct.Text[3],
                    dct.Positiv[0],
                    dct.Positiv[1],
                    dct.Positiv[2],
                    dct.Positiv[3],
                    dct.Negativ[0],
                    dct.Negativ[1],
                    dct.Negativ[2],
                    dct.Negativ[3],
                    t1,
                    t2,
                    t3,
                    t4,
                    p1,
                    p2,
                    p3,
                    p4,
                    n1,
                    n2,
                    n3,
                    n4,
                    dct.Order
                );
            // The settings row is updated first; a count of 0 is taken to mean no row exists yet
            // for this ID, so one is inserted.
            if (Database.DsysConfig.DepartureControlTextSettingsTableAdapter.UpdateSetting(dct.login, dct.loginTime, dct.ID) == 0)
            {
                Database.DsysConfig.DepartureControlTextSettingsTableAdapter.InsertSetting(dct.ID, dct.login, dct.loginTime);
            }
        }

        /// <summary>
        /// Saves every pending change and returns how many texts it touched. Each of the three
        /// passes opens its own trace step (new Guid plus InsertStep) only when it has at least one
        /// entry; Pos numbers the steps in the order created and traceStep numbers the entries
        /// inside one step. The fifth InsertStep argument is 2 for deletions, 1 for new texts and 3
        /// for changes. Changed texts are not updated in place: the old row is flagged deleted and
        /// a new row with the same ID is inserted.
        /// </summary>
        public int WriteData(ValsaRa.MekmDt.ManualStep Step)
        {
            int res = 0;
            System.DateTime StartTime = System.DateTime.Now;
            short Pos = 1;
            Guid? newGuid = null;
            int traceStep = 0;

            #region Löschen
            foreach (DepartureControlText dct in ChangedValues.Values)
            {
                // TextNr 0 marks a text that was never stored, so only stored texts are flagged
                // deleted here; the trace entry keeps the old name with an empty new value.
                if (dct.Deleted && dct.TextNr != 0)
                {
                    if (!newGuid.HasValue)
                    {
                        newGuid = Guid.NewGuid();
                        Database.Dt.InsertStep((Guid)newGuid, StartTime, Pos++, ValsaRa.MekmDt.ActualUser, 2, 88);
                    }
                    Database.Dt.taTraceLog.Insert((Guid)newGuid, traceStep++, dct.ID, Guid.Empty, Guid.Empty, 0, "DepartureControlText_Name", dct.OriginalName, "", false, false);
                    Database.DsysConfig.DepartureControlTextTableAdapter.UpdateDeleted(true, dct.TextNr);
                    res++;
                }
            }
            #endregion
            #region Neue Befehle
            // Reset so the new-text entries get a step of their own with entry numbers starting
            // again at 0.
            newGuid = null;
            traceStep = 0;
            foreach (DepartureControlText dct in ChangedValues.Values)
            {
                // New texts log name, vital, release, order and the first language's text and
                // answers; languages 2-4 are logged only when their text is not blank, with null
                // answers logged as empty strings. The row itself is inserted after logging.
                if (!dct.Deleted && dct.TextNr == 0)
                {
                    if (!newGuid.HasValue)
                    {
                        newGuid = Guid.NewGuid();
                        Database.Dt.InsertStep((Guid)newGuid, StartTime, Pos++, ValsaRa.MekmDt.ActualUser, 1, 88);
                    }
                    Database.Dt.taTraceLog.Insert((Guid)newGuid, traceStep++, dct.ID, Guid.Empty, Guid.Empty, 0, "DepartureControlText_Name", "", dct.Name, false, false);
                    Database.Dt.taTraceLog.Insert((Guid)newGuid, traceStep++, dct.ID, Guid.Empty, Guid.Empty, 0, "DepartureControlText_Vital", "", dct.Vital, false, false);
                    Database.Dt.taTraceLog.Insert((Guid)newGuid, traceStep++, dct.ID, Guid.Empty, Guid.Empty, 0, "DepartureControlText_Login", "", dct.Login, false, false);
                    Database.Dt.taTraceLog.Insert((Guid)newGuid, traceStep++, dct.ID, Guid.Empty, Guid.Empty, 0, "DepartureControlText_ButtonOrder", "", dct.Order, false, false);
                    Database.Dt.taTraceLog.Insert((Guid)newGuid, traceStep++, dct.ID, Guid.Empty, Guid.Empty, 0, "DepartureControlText_Text1", "", dct.Text[0], false, false);
                    Database.Dt.taTraceLog.Insert((Guid)newGuid, traceStep++, dct.ID, Guid.Empty, Guid.Empty, 0, "DepartureControlText_Positive1", "", dct.Positiv[0], false, false);
                    Database.Dt.taTraceLog.Insert((Guid)newGuid, traceStep++, dct.ID, Guid.Empty, Guid.Empty, 0, "DepartureControlText_Negative1", "", dct.Negativ[0], false, false);
                    if (!string.IsNullOrWhiteSpace(dct.Text[1]))
                    {
                        Database.Dt.taTraceLog.Insert((Guid)newGuid, traceStep++, dct.ID, Guid.Empty, Guid.Empty, 0, "DepartureControlText_Text2", "", dct.Text[1], false, false);
                        Database.Dt.taTraceLog.Insert((Guid)newGuid, traceStep++, dct.ID, Guid.Empty, Guid.Empty, 0, "DepartureControlText_Positive2", "", dct.Positiv[1] ?? "", false, false);
                        Database.Dt.taTraceLog.Insert((Guid)newGuid, traceStep++, dct.ID, Guid.Empty, Guid.Empty, 0, "DepartureControlText_Negative2", "", dct.Negativ[1] ?? "", false, false);
                    }
                    if (!string.IsNullOrWhiteSpace(dct.Text[2]))
                    {
                        Database.Dt.taTraceLog.Insert((Guid)newGuid, traceStep++, dct.ID, Guid.Empty, Guid.Empty, 0, "DepartureControlText_Text3", "", dct.Text[2], false, false);
                        Database.Dt.taTraceLog.Insert((Guid)newGuid, traceStep++, dct.ID, Guid.Empty, Guid.Empty, 0, "DepartureControlText_Positive3", "", dct.Positiv[2] ?? "", false, false);
                        Database.Dt.taTraceLog.Insert((Guid)newGuid, traceStep++, dct.ID, Guid.Empty, Guid.Empty, 0, "DepartureControlText_Negative3", "", dct.Negativ[2] ?? "", false, false);
                    }
                    if (!string.IsNullOrWhiteSpace(dct.Text[3]))
                    {
                        Database.Dt.taTraceLog.Insert((Guid)newGuid, traceStep++, dct.ID, Guid.Empty, Guid.Empty, 0, "DepartureControlText_Text4", "", dct.Text[3], false, false);
                        Database.Dt.taTraceLog.Insert((Guid)newGuid, traceStep++, dct.ID, Guid.Empty, Guid.Empty, 0, "DepartureControlText_Positive4", "", dct.Positiv[3] ?? "", false, false);
                        Database.Dt.taTraceLog.Insert((Guid)newGuid, traceStep++, dct.ID, Guid.Empty, Guid.Empty, 0, "DepartureControlText_Negative4", "", dct.Negativ[3] ?? "", false, false);
                    }
                    InsertDct(dct);
                    res++;
                }
            }
            #endregion
            #region Änderungen
            newGuid = null;
            traceStep = 0;
            foreach (DepartureControlText dct in ChangedValues.Values)
            {
                // Stored texts still present. IsChanged covers every field except release; a
                // release-only change takes the else branch, which writes just the settings row
                // and leaves the text row untouched.
                if (!dct.Deleted && dct.TextNr > 0)
                {
                    if (dct.IsChanged())
                    {
                        if (!newGuid.HasValue)
                        {
                            newGuid = Guid.NewGuid();
                            Database.Dt.InsertStep((Guid)newGuid, StartTime, Pos++, ValsaRa.MekmDt.ActualUser, 3, 88);
                        }
                        if (dct.Name != dct.OriginalName) { Database.Dt.taTraceLog.Insert((Guid)newGuid, traceStep++, dct.ID, Guid.Empty, Guid.Empty, 0, "DepartureControlText_Name", dct.OriginalName, dct.Name, false, false); }
                        if (dct.Vital != dct.OriginalVital) { Database.Dt.taTraceLog.Insert((Guid)newGuid, traceStep++, dct.ID, Guid.Empty, Guid.Empty, 0, "DepartureControlText_Vital", dct.OriginalVital, dct.Vital, false, false); }
                        if (dct.Login != dct.OriginalLogin)
                        {
                            Database.Dt.taTraceLog.Insert((Guid)newGuid, traceStep++, dct.ID, Guid.Empty, Guid.Empty, 0, "DepartureControlText_Login", dct.OriginalLogin, dct.Login, false, false);
                            // Within a full change the settings row is only written when the
                            // effective release value differs, since InsertDct below also calls
                            // UpdateSetting with the current values.
                            if (Database.DsysConfig.DepartureControlTextSettingsTableAdapter.UpdateSetting(dct.login, dct.loginTime, dct.ID) == 0)
                            {
                                Database.DsysConfig.DepartureControlTextSettingsTableAdapter.InsertSetting(dct.ID, dct.login, dct.loginTime);
                            }
                        }
                        if (dct.Order != dct.OriginalOrder) { Database.Dt.taTraceLog.Insert((Guid)newGuid, traceStep++, dct.ID, Guid.Empty, Guid.Empty, 0, "DepartureControlText_ButtonOrder", dct.OriginalOrder, dct.Order, false, false); }

                        for (int i = 0; i < 4; i++)
                        {
                            // Field names carry the language number 1-4, e.g. i = 2 logs
                            // DepartureControlText_Text3; only differing slots are logged.
                            if (dct.Text[i] != dct.OriginalText[i]) { Database.Dt.taTraceLog.Insert((Guid)newGuid, traceStep++, dct.ID, Guid.Empty, Guid.Empty, 0, "DepartureControlText_Text" + (1 + i).ToString(), dct.OriginalText[i], dct.Text[i], false, false); }
                            if (dct.Positiv[i] != dct.OriginalPositiv[i]) { Database.Dt.taTraceLog.Insert((Guid)newGuid, traceStep++, dct.ID, Guid.Empty, Guid.Empty, 0, "DepartureControlText_Positive" + (1 + i).ToString(), dct.OriginalPositiv[i], dct.Positiv[i], false, false); }
                            if (dct.Negativ[i] != dct.OriginalNegativ[i]) { Database.Dt.taTraceLog.Insert((Guid)newGuid, traceStep++, dct.ID, Guid.Empty, Guid.Empty, 0, "DepartureControlText_Negative" + (1 + i).ToString(), dct.OriginalNegativ[i], dct.Negativ[i], false, false); }
                        }
                        // The old version is flagged deleted by its TextNr before the new version
                        // is inserted with the same ID, so one undeleted row per ID remains.
                        Database.DsysConfig.DepartureControlTextTableAdapter.UpdateDeleted(true, dct.TextNr);
                        InsertDct(dct);
                        res++;
                    }
                    else if (dct.IsLoginChanged())
                    {
                        if (!newGuid.HasValue)
                        {
                            newGuid = Guid.NewGuid();
                            Database.Dt.InsertStep((Guid)newGuid, StartTime, Pos++, ValsaRa.MekmDt.ActualUser, 3, 88);
                        }
                        Database.Dt.taTraceLog.Insert((Guid)newGuid, traceStep++, dct.ID, Guid.Empty, Guid.Empty, 0, "DepartureControlText_Login", dct.OriginalLogin, dct.Login, false, false);
                        if (Database.DsysConfig.DepartureControlTextSettingsTableAdapter.UpdateSetting(dct.login, dct.loginTime, dct.ID) == 0)
                        {
                            Database.DsysConfig.DepartureControlTextSettingsTableAdapter.InsertSetting(dct.ID, dct.login, dct.loginTime);
                        }
                        res++;
                    }
                }
            }
            #endregion
            // Reached only when every database call succeeded; an exception leaves the pending
            // entries in place for another attempt.
            ChangedValues.Clear();
            return res;
        }

        /// <summary>
        /// Copies the selected text into the editors, or clears and disables them when nothing
        /// valid is selected. initializing stays raised throughout so the handlers fired by these
        /// assignments do not register edits.
        /// </summary>
        private void dgvData_SelectionChanged(object sender, EventArgs e)
        {
            // Mono clears the grid's selection while the page is disposed: the editor is gone then.
            if (Disposing) return;
            initializing = true;
            // Mono selects a row it adds before its values are set: it counts as no selection then.
            if (dgvData.SelectedRows.Count <= 0 || !(dgvData.SelectedRows[0].Cells[2].Value is DepartureControlText))
            {
                panel1.Enabled = tableLayoutPanel3.Enabled = false;
                SelectedID = Guid.Empty;
                txtName.Text = "";
                chkVital.Checked = false;
                chkLogin.Checked = false;
                // Same 30 seconds that new texts and texts without a settings row start with.
                numLoginTime.Value = 30;
                cmbOrder.SelectedIndex = 0;
                txtText1.Text = "";
                txtText2.Text = "";
                txtText3.Text = "";
                txtText4.Text = "";
                txtText1.Positiv = "";
                txtText2.Positiv = "";
                txtText3.Positiv = "";
                txtText4.Positiv = "";
                txtText1.Negativ = "";
                txtText2.Negativ = "";
                txtText3.Negativ = "";
                txtText4.Negativ = "";

            }
            else
            {
                SelectedDepartureControlText = dgvData.SelectedRows[0].Cells[2].Value as DepartureControlText;
                SelectedID = SelectedDepartureControlText.ID;
                txtName.Text = SelectedDepartureControlText.Name;
                chkVital.Checked = SelectedDepartureControlText.Vital;
                chkLogin.Checked = SelectedDepartureControlText.login;
                numLoginTime.SaveSetValueBetweenMinMax(SelectedDepartureControlText.loginTime);
                // Order 0-2 is the combo index; this fires cmbOrder_SelectedIndexChanged, which
                // sets the button order of all four editors even while initializing.
                cmbOrder.SelectedIndex = SelectedDepartureControlText.Order;
                txtText1.Text = SelectedDepartureControlText.Text[0];
                txtText2.Text = SelectedDepartureControlText.Text[1];
                txtText3.Text = SelectedDepartureControlText.Text[2];
                txtText4.Text = SelectedDepartureControlText.Text[3];
                txtText1.Positiv = SelectedDepartureControlText.Positiv[0];
                txtText2.Positiv = SelectedDepartureControlText.Positiv[1];
                txtText3.Positiv = SelectedDepartureControlText.Positiv[2];
                txtText4.Positiv = SelectedDepartureControlText.Positiv[3];
                txtText1.Negativ = SelectedDepartureControlText.Negativ[0];
                txtText2.Negativ = SelectedDepartureControlText.Negativ[1];
                txtText3.Negativ = SelectedDepartureControlText.Negativ[2];
                txtText4.Negativ = SelectedDepartureControlText.Negativ[3];
                panel1.Enabled = tableLayoutPanel3.Enabled = true;
            }
            initializing = false;
        }

        /// <summary>
        /// Exact, case-sensitive comparison against the objects of all rows still in the grid;
        /// texts removed from the grid are not counted.
        /// </summary>
        private bool NameExists(string name)
        {
            foreach (DataGridViewRow row in dgvData.Rows)
            {
                if ((row.Cells[2].Value as DepartureControlText).Name == name) return true;
            }
            return false;
        }

        /// <summary>
        /// Tries 1, 2, 3 and so on in the translated default-name format until a name is free; e.g.
        /// with the names for 1 and 2 in use it returns the one for 3.
        /// </summary>
        private string GetNewTextName()
        {
            string s;
            int i = 0;
            do
            {
                i++;
                s = string.Format(MekmTranslator.CommonTranslations.DepartureControlDefaultTextName, i);
            } while (NameExists(s));
            return s;
        }

        /// <summary>
        /// New texts start with TextNr 0 and no release cell value, which CellFormatting shows as
        /// No through its "0" fallback; selecting the new row fills the editors.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            DepartureControlText dct = new DepartureControlText(GetNewTextName());
            // Registered at once so WriteData inserts the text even if the user edits nothing.
            ChangedValues.Add(dct.ID, dct);
            int dx = dgvData.Rows.Add(dct.Name, dct.Vital, dct, 0);
            dgvData.Rows[dx].Selected = true;
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // The dialog and the removal use SelectedDepartureControlText, which the selection
            // handler set when this row was selected.
            if (dgvData.SelectedRows.Count <= 0) return;
            if (!dontAskDelete)
            {
                // Yes falls through to the removal, the third button removes and stops further
                // questions, No cancels.
                switch (frmQuestionBoxRtf.ShowThreeButtonDialog(this, MekmTranslator.CommonTranslations.DepartureControl, string.Format(Translate("ReallyDelete", "Text {0} löschen?"), "<i><b> " + SelectedDepartureControlText.Name + "  </b></i>"), MekmTranslator.CommonTranslations.Yes, MekmTranslator.CommonTranslations.No, MekmTranslator.CommonTranslations.YesDontAsk))
                {
                    case DialogResult.No: return;
                    case DialogResult.Ignore: dontAskDelete = true; break;
                }
            }
            DeleteText?.Invoke(this, new DeleteDepartureControltextEventArgs(SelectedDepartureControlText.ID));
            SelectedDepartureControlText.Deleted = true;
            // A text never stored (TextNr 0) is just dropped from the pending set; a stored one
            // stays there flagged Deleted so WriteData's first pass marks its row.
            if (ChangedValues.ContainsKey(SelectedDepartureControlText.ID) && SelectedDepartureControlText.TextNr == 0) { ChangedValues.Remove(SelectedDepartureControlText.ID); }
            else { ChangedValues[SelectedID] = SelectedDepartureControlText; }
            // Rows are matched by reference to the object, so only the row holding this exact text
            // is removed.
            foreach (DataGridViewRow row in dgvData.Rows)
            {
                if (row.Cells[2].Value == SelectedDepartureControlText)
                {
                    dgvData.Rows.Remove(row);
                    return;
                }
            }
        }

        /// <summary>
        /// Applies the name when editing ends and only if it differs; the text is registered before
        /// the change and the row's visible name cell is updated, without re-sorting the grid.
        /// </summary>
        private void txtName_EditEnd(object sender, CancelEventArgs e)
        {
            if (initializing) return;
            if (SelectedDepartureControlText.Name != txtName.Text)
            {
                ChangedValues[SelectedID] = SelectedDepartureControlText;
                SelectedDepartureControlText.Name = txtName.Text;
                foreach (DataGridViewRow row in dgvData.Rows)
                {
                    if (row.Cells[2].Value == SelectedDepartureControlText)
                    {
                        row.Cells[0].Value = txtName.Text;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for the vital flag; cell 1 is the vital column, which CellFormatting shows
        /// as Yes or No.
        /// </summary>
        private void chkVital_CheckedChanged(object sender, EventArgs e)
        {
            if (initializing) return;
            if (SelectedDepartureControlText.Vital != chkVital.Checked)
            {
                ChangedValues[SelectedID] = SelectedDepartureControlText;
                SelectedDepartureControlText.Vital = chkVital.Checked;
                foreach (DataGridViewRow row in dgvData.Rows)
                {
                    if (row.Cells[2].Value == SelectedDepartureControlText)
                    {
                        row.Cells[1].Value = chkVital.Checked;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Runs even while initializing so that the time field and its unit label are enabled
        /// exactly when the box is checked; the call below records the change and itself returns
        /// early while initializing.
        /// </summary>
        private void chkLogin_CheckedChanged(object sender, EventArgs e)
        {
            numLoginTime.Enabled = lblSeconds.Enabled = chkLogin.Checked;
            numLoginTime_EditEnd(null, null);
        }

        private void numLoginTime_EditEnd(object sender, CancelEventArgs e)
        {
            if (initializing) return;
            // Compares the effective release time, matching the Login property: box on with 45
            // gives 45, box off gives 0 whatever the number. Turning release off still stores the
            // entered time in loginTime.
            int value = chkLogin.Checked ? (int)numLoginTime.Value : 0;
            if (SelectedDepartureControlText.Login != value)
            {
                ChangedValues[SelectedID] = SelectedDepartureControlText;
                SelectedDepartureControlText.login = chkLogin.Checked;
                SelectedDepartureControlText.loginTime = (int)numLoginTime.Value;
                foreach (DataGridViewRow row in dgvData.Rows)
                {
                    if (row.Cells[2].Value == SelectedDepartureControlText)
                    {
                        // Cell 4 is colLogin; CellFormatting shows 0 as No.
                        row.Cells[4].Value = value;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// The editors' button order follows the combo even while initializing so the preview
        /// matches the loaded text; only the model update is skipped. The cast takes the combo
        /// index as a ButtonOrderEnum value.
        /// </summary>
        private void cmbOrder_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtText1.ButtonOrder = txtText2.ButtonOrder = txtText3.ButtonOrder = txtText4.ButtonOrder = (ctrlModularDisplay.ButtonOrderEnum)cmbOrder.SelectedIndex;
            if (initializing) return;
            if (SelectedDepartureControlText.Order != cmbOrder.SelectedIndex)
            {
                ChangedValues[SelectedID] = SelectedDepartureControlText;
                SelectedDepartureControlText.Order = (byte)cmbOrder.SelectedIndex;
            }
        }

        /// <summary>
        /// Shared by all four editors; the Tag set in Init gives the language slot 0-3, and text,
        /// positive and negative answer of that slot are copied together. Every change registers
        /// the text without comparing values; IsChanged decides later whether anything differs.
        /// </summary>
        private void txtText_Changed(object sender, EventArgs e)
        {
            if (initializing) return;
            ctrlModularDisplay txt = sender as ctrlModularDisplay;
            int ix = (int)txt.Tag;
            ChangedValues[SelectedID] = SelectedDepartureControlText;
            SelectedDepartureControlText.Text[ix] = txt.Text;
            SelectedDepartureControlText.Positiv[ix] = txt.Positiv;
            SelectedDepartureControlText.Negativ[ix] = txt.Negativ;
        }

        private void txtPositive_TextChanged(object sender, EventArgs e)
        {
            if (initializing) return;
        }

        private void txtNegative_TextChanged(object sender, EventArgs e)
        {
            if (initializing) return;
        }

        /// <summary>
        /// Fields with a semicolon, line break or double quote are wrapped in double quotes, which
        /// csvLine.GetNext strips again on import; the content is written as it is, e.g. a;b
        /// becomes "a;b".
        /// </summary>
        private string Quote(string s)
        {
            if (s.Contains(";") || s.Contains("\n") || s.Contains("\r") || s.Contains("\""))
            {
                return "\"" + s + "\"";
            }
            else
            {
                return s;
            }
        }

        /// <summary>
        /// Writes Head and then one line per grid row in grid order as UTF-8, and remembers the
        /// directory. Vital is written by bool.ToString as True or False, which ToBool reads back;
        /// release as its seconds or the translated No, which import's int.TryParse rejects and
        /// treats as off; order as NP, PN or rnd. Any error is shown in an error box.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    sfd.DefaultExt = "csv";
                    sfd.Filter = "(*.*)|*.*";
                    sfd.FilterIndex = 0;
                    sfd.AddExtension = true;
                    sfd.OverwritePrompt = true;
                    sfd.InitialDirectory = MekmUserSettings.UserSettings.LastDepartureControlImportExportDirectory;
                    if (sfd.ShowDialog(this) == DialogResult.OK)
                    {
                        MekmUserSettings.UserSettings.LastDepartureControlImportExportDirectory = Path.GetDirectoryName(sfd.FileName);
                        using (StreamWriter sw = new StreamWriter(sfd.FileName, false, Encoding.UTF8))
                        {
                            sw.WriteLine(Head);
                            foreach (DataGridViewRow row in dgvData.Rows)
                            {
                                DepartureControlText dct = row.Cells[2].Value as DepartureControlText;
                                sw.Write(Quote(dct.Name));
                                sw.Write(";");
                                sw.Write(dct.Vital);
                                sw.Write(";");
                                sw.Write(dct.Login == 0 ? MekmTranslator.CommonTranslations.No : dct.Login.ToString());
                                sw.Write(";");
                                switch (dct.Order)
                                {
                                    case 0: sw.Write("NP"); break;
                                    case 1: sw.Write("PN"); break;
                                    default: sw.Write("rnd"); break;
                                }
                                for (int i = 0; i < 4; i++)
                                {
                                    sw.Write(";");
                                    sw.Write(Quote(dct.Text[i] ?? ""));
                                    sw.Write(";");
                                    sw.Write(Quote(dct.Positiv[i] ?? ""));
                                    sw.Write(";");
                                    sw.Write(Quote(dct.Negativ[i] ?? ""));
                                }

                                sw.WriteLine();
                            }
                        }
                        if (frmQuestionBox.ShowYesNoDialog(this, MekmTranslator.CommonTranslations.Export, Translate("OpenDir", "Soll das Verzeichnis mit der exportierten Datei jetzt geöffnet werden?")) == DialogResult.Yes)
                        {
                            // Opens Explorer with the written file selected.
                            Process.Start("explorer.exe", "/select,\"" + sfd.FileName + "\"");
                        }
                    }
                }
            }
            catch (Exception ex) { frmErrorBox.ShowDialog(this, ErrorNums.NotDefinedYet, MekmTranslator.CommonTranslations.Export, ex); }
        }

        /// <summary>
        /// Cuts s to lenght characters not counting CR and LF: e.g. "ab\r\ncd" with lenght 3 has 4
        /// counted characters, so it is cut at 3 + 2 = 5, giving "ab\r\nc".
        /// </summary>
        private string Trim(string s, int lenght)
        {
            int LengthOld = s.Length;
            int LengthNew = s.Replace("\r", "").Replace("\n", "").Length;
            if (LengthNew > lenght) { return s.Substring(0, lenght + (LengthOld - LengthNew)); }
            return s;
        }
        /// <summary>
        /// Round-trips the text from UTF-16 through code page 850 before trimming, so characters
        /// that code page lacks come back as whatever that encoding's fallback produces.
        /// </summary>
        private string TrimF(string s, int lenght)
        {
            var sb = unicode.GetBytes(s);
            var b = Encoding.Convert(unicode, ascii, sb);
            char[] c = new char[ascii.GetCharCount(b, 0, b.Length)];
            ascii.GetChars(b, 0, b.Length, c, 0);
            return Trim(new string(c), lenght);
        }
        /// <summary>
        /// Only "1" and "true" in any case, with surrounding spaces ignored, give true; anything
        /// else, including an empty field, is false.
        /// </summary>
        private bool ToBool(string s)
        {
            switch (s.Trim().ToLowerInvariant())
            {
                case "1":
                case "true": return true;
                default: return false;
            }
        }

        /// <summary>
        /// NP gives 0 and PN gives 1; anything else, including the exported rnd, gives 2, matching
        /// the combo order.
        /// </summary>
        private byte ToOrder(string s)
        {
            switch (s.Trim().ToUpperInvariant())
            {
                case "NP": return 0;
                case "PN": return 1;
                default: return 2;
            }
        }

        /// <summary>
        /// The header must equal one of six variants exactly (old or new layout, with semicolon,
        /// tab or comma), otherwise an error is shown and nothing is imported. Every following line
        /// becomes a new text with a fresh ID and TextNr 0. All lines are parsed before asking; a
        /// failure in any line aborts the whole import and reports LineNr. Confirmed texts go into
        /// the grid and the pending set and reach the database only with WriteData.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            try
            {
                using (OpenFileDialog ofd = new OpenFileDialog())
                {
                    ofd.DefaultExt = "*.csv";
                    ofd.InitialDirectory = MekmUserSettings.UserSettings.LastDepartureControlImportExportDirectory;
                    if (ofd.ShowDialog(this) == DialogResult.OK)
                    {
                        MekmUserSettings.UserSettings.LastDepartureControlImportExportDirectory = Path.GetDirectoryName(ofd.FileName);
                        using (StreamReader sr = new StreamReader(ofd.FileName, Encoding.UTF8, true))
                        {
                            bool WithLogin = true;
                            char Separator = ';';
                            string firstLine = sr.ReadLine();
                            if (firstLine == Head)
                            {
                                Separator = ';';
                                WithLogin = true;
                            }
                            else if (firstLine == HeadOld)
                            {
                                Separator = ';';
                                WithLogin = false;
                            }
                            else if (firstLine == Head.Replace(';', '\t'))
                            {
                                Separator = '\t';
                                WithLogin = true;
                            }
                            else if (firstLine == HeadOld.Replace(';', '\t'))
                            {
                                Separator = '\t';
                                WithLogin = false;
                            }
                            else if (firstLine == Head.Replace(';', ','))
                            {
                                Separator = ',';
                                WithLogin = true;
                            }
                            else if (firstLine == HeadOld.Replace(';', ','))
                            {
                                Separator = ',';
                                WithLogin = false;
                            }
                            else
                            {
                                frmErrorBox.ShowDialog(this, ErrorNums.NotDefinedYet, MekmTranslator.CommonTranslations.Import, Translate("ImportError", "Die zu importierende Datei muss einem exakten Format entsprechen!\nLesen Sie dazu das Handbuch oder exportieren Sie vorhandene Texte\num das notwendige Format zu erhalten."));
                                return;
                            }
                            List<DepartureControlText> val = new List<DepartureControlText>();
                            string line = null;
                            int LineNr = 1;

                            try
                            {
                                do
                                {
                                    line = sr.ReadLine();
                                    LineNr++;
                                    // ReadLine returns null at end of file, which also ends the
                                    // do-while loop.
                                    if (line != null)
                                    {
                                        csvLine Actual = new csvLine(sr, line, Separator);
                                        // Names are cut to 100 counted characters, the same limit
                                        // as txtName.MaxLength.
                                        DepartureControlText dct = new DepartureControlText(Trim(Actual.GetNext(), 100));
                                        dct.Vital = ToBool(Actual.GetNext());
                                        if (WithLogin)
                                        {
                                            // A positive whole number switches release on, capped
                                            // at numLoginTime.Maximum, e.g. 1500 becomes 999 with
                                            // the designer's maximum; 0 or a word turns it off
                                            // with the default 30 seconds.
                                            if (int.TryParse(Actual.GetNext(), out int t) && t > 0)
                                            {
                                                dct.login = true;
                                                if (t > numLoginTime.Maximum) { dct.loginTime = (int)numLoginTime.Maximum; } else { dct.loginTime = t; }
                                            }
                                            else
                                            {
                                                dct.login = false;
                                                dct.loginTime = 30;
                                            }
                                        }
                                        else
                                        {
                                            dct.login = false;
                                            dct.loginTime = 30;

                                        }

                                        dct.Order = ToOrder(Actual.GetNext());
                                        for (int i = 0; i < 4; i++)
                                        {
                                            // Texts are limited to display lines times characters
                                            // per line, answers to MaxAnswerLength, all after the
                                            // code page 850 round trip. A line with too few fields
                                            // throws in csvLine and ends the import with the line
                                            // error.
                                            dct.Text[i] = TrimF(Actual.GetNext(), ctrlModularDisplay.Lines * ctrlModularDisplay.Chars);
                                            dct.Positiv[i] = TrimF(Actual.GetNext(), ctrlModularDisplay.MaxAnswerLength);
                                            dct.Negativ[i] = TrimF(Actual.GetNext(), ctrlModularDisplay.MaxAnswerLength);
                                        }
                                        val.Add(dct);
                                    }
                                } while (line != null);
                            }
                            catch (Exception ex)
                            {
                                frmErrorBox.ShowDialog(this, ErrorNums.NotDefinedYet, MekmTranslator.CommonTranslations.Import, string.Format(Translate("ErrorInLine", "Fehler in Zeile {0}"), LineNr), ex);
                                return;
                            }
                            if (frmQuestionBox.ShowYesNoDialog(this, MekmTranslator.CommonTranslations.Import, string.Format(Translate("ImportX", "{0} Texte importieren?"), val.Count)) == DialogResult.Yes)
                            {
                                foreach (DepartureControlText dct in val)
                                {
                                    // Add would throw on a duplicate key, but each imported text
                                    // got a fresh Guid.
                                    ChangedValues.Add(dct.ID, dct);
                                    // Rows are appended unsorted with text number 0 and the
                                    // effective release seconds.
                                    dgvData.Rows.Add(dct.Name, dct.Vital, dct, 0, dct.Login);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex) { frmErrorBox.ShowDialog(this, ErrorNums.NotDefinedYet, MekmTranslator.CommonTranslations.Import, ex); }
        }

        /// <summary>
        /// A double-click with Ctrl and Shift held toggles the hidden column showing each row's
        /// stored TextNr.
        /// </summary>
        private void dgvData_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if ((ModifierKeys & (Keys.Control | Keys.Shift)) == (Keys.Control | Keys.Shift)) { if (colNr.Visible) { colNr.HeaderText = ""; colNr.Visible = false; } else { colNr.HeaderText = "Nr"; colNr.Visible = true; } }
        }

        /// <summary>
        /// The editors follow the box at once; the user setting is written only for user clicks,
        /// not for the value Init loads from it.
        /// </summary>
        private void chkShowSpaces_CheckedChanged(object sender, EventArgs e)
        {
            txtText1.ShowSpace = txtText2.ShowSpace = txtText3.ShowSpace = txtText4.ShowSpace = chkShowSpaces.Checked;
            if (initializing) return;
            MekmUserSettings.UserSettings.DepartureControlText_ViewSpace = chkShowSpaces.Checked;
        }

        /// <summary>
        /// Changes only the displayed text; the cell values stay bool and int, so the handlers and
        /// export still read the real values. Booleans become translated Yes or No; the release
        /// column shows No for 0 or an empty cell, otherwise the seconds with their unit, e.g. 45
        /// becomes "45" plus the translated seconds word.
        /// </summary>
        private void dgvData_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Header cells have row index -1 and keep their own text.
            if (e.RowIndex < 0) { return; }
            if (e.Value?.GetType() == typeof(bool))
            {
                e.Value = (bool)e.Value ? MekmTranslator.CommonTranslations.Yes : MekmTranslator.CommonTranslations.No;
                e.FormattingApplied = true;
            }
            else if (e.ColumnIndex == colLogin.Index)
            {
                string time = e.Value?.ToString() ?? "0";
                if (time == "0") { e.Value = MekmTranslator.CommonTranslations.No; } else { e.Value = time + " " + MekmTranslator.CommonTranslations.Seconds; }
                e.FormattingApplied = true;
            }
        }
    }
}
