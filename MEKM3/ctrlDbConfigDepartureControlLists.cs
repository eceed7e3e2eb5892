/*
 * Edits the lists of questions used for a departure control and writes the edits back to the
 * database with an audit trail. ShowData must be called first: it stores Database, Languages and
 * ActualTexts and, on the first call only, runs Init. Init loads every list with its question
 * links into dgvLists. Each row keeps a DepartureControlList object in the hidden colListRaw
 * column, and the edit handlers change that object directly and register it in ChangedValues under
 * its ID. WriteData then turns ChangedValues into deletes, inserts and updates, with trace log
 * rows, and empties the dictionary. The initializing flag mutes the edit handlers while
 * dgvLists_SelectionChanged copies the selected list into the input controls.
 */
using MekmTranslator;
using IxleRia.SolreLin;
using IxleRia.JaltaTec;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace MEKM3
{
    /// <summary>
    /// Inherits the Translate/PreTranslate machinery from TransUserControl, which supplies the
    /// translated UI strings used throughout.
    /// </summary>
    public class ctrlDbConfigDepartureControlLists : TransUserControl
    {
        /// <summary>
        /// Null until ShowData runs. Init, WriteData and the icon handling all go through it, so
        /// none of them may run before ShowData.
        /// </summary>
        private Mekm3Sql Database;
        /// <summary>
        /// Only passed on to the export form.
        /// </summary>
        private string[] Languages;

        /// <summary>
        /// Every question text that can be offered, keyed by text ID. It fills the two question
        /// grids and resolves text names for trace rows in GetText. The instance passed to ShowData
        /// is kept, not rebuilt here.
        /// </summary>
        private Dictionary<Guid, ctrlDbConfigDepartureControlTexts.DepartureControlText> ActualTexts;

        /// <summary>
        /// Becomes true after the first ShowData has run Init, so Init (grid fill, event
        /// subscription) happens once per control. It is exposed as Initialized.
        /// </summary>
        private bool shown = false;
        /// <summary>
        /// True while dgvLists_SelectionChanged writes a list's values into the controls. Every
        /// edit handler returns early while it is set, so those programmatic writes are not
        /// recorded as user edits in ChangedValues.
        /// </summary>
        private bool initializing = false;

        /// <summary>
        /// Selektierte ID Aktuell
        /// </summary>
        private Guid SelectedID;

        /// <summary>
        /// Bearbeitete Einträge
        /// </summary>
        private Dictionary<Guid, DepartureControlList> ChangedValues = new Dictionary<Guid, DepartureControlList>();

        /// <summary>
        /// selektierter Eintrag
        /// </summary>
        private DepartureControlList SelectedDepartureControlList;

        /// <summary>
        /// Wer nicht gefragt werden will, wer nicht gefragt werden will ...
        /// </summary>
        private bool dontAskDelete = false;

        /// <summary>
        /// Wurden neue Icons hinzugefügt?
        /// </summary>
        private bool iconsAdded = false;

        // Export
        private frmDbConfigExportDepartureControlLists frmDbConfigExportDepartureControlListsForm;
        /// <summary>
        /// Disposes the designer container only. The export form is released separately in the
        /// Disposed handler.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public ctrlDbConfigDepartureControlLists()
        {
            // Builds the controls and wires their events. Translation happens here only when
            // PreTranslateAll is set; otherwise Init translates on first display.
            InitializeComponent();
            if (MekmLanguages.PreTranslateAll)
                Translate();

            // The export form is created lazily in btnExport_Click, so it has to be released when
            // this control goes away.
            Disposed += CtrlDbConfigDepartureControlLists_Disposed;
        }

        /// <summary>
        /// Disposes the cached export form, if one was ever opened, and clears the reference so it
        /// cannot be reused.
        /// </summary>
        private void CtrlDbConfigDepartureControlLists_Disposed(object sender, EventArgs e)
        {
            // alle forms disposen
            if (frmDbConfigExportDepartureControlListsForm != null)
            {
                frmDbConfigExportDepartureControlListsForm.Dispose();
                frmDbConfigExportDepartureControlListsForm = null;
            }
        }
        /// <summary>
        /// Registers the three message keys with their default texts. btnRemoveList_Click and the
        /// 40-question limit warnings later look them up with the same keys and defaults.
        /// </summary>
        protected override void PreTranslate()
        {
            Translate("MaxList", "Es können maximal {0} Fragen\nzu einer Liste hinzugefügt werden!");
            Translate("ReallyDelete", "Liste {0} löschen?");
            Translate("Questions", "Fragen");

            base.PreTranslate();
        }

        /// <summary>
        /// initialisierung nach dem ersten anzeigen
        /// </summary>
        private void Init()
        {
            // The control stays hidden while headers, icons and rows are filled. It becomes
            // visible again at the end of the try block.
            Visible = false;
            // Runs the deferred translation that the constructor skips unless PreTranslateAll is
            // set.
            Translate(true);
            try
            {
                // Replaces the designer header texts with the shared translated names.
                colListName.HeaderText = CommonTranslations.Name;
                colListCount.HeaderText = Translate("Questions", "Fragen");
                colSelectedName.HeaderText = CommonTranslations.Name;
                colSelectedVital.HeaderText = CommonTranslations.DepartureControlVital2;
                colNotSelectedName.HeaderText = CommonTranslations.Name;
                colNotSelectedVital.HeaderText = CommonTranslations.DepartureControlVital2;

                // user settings
                rwToolStrip1.ImageScalingSize = MekmUserSettings.UserSettings.IconSize;
                // toolbars
                btnAddList.Image = NorbeVex.ToolIcons.NewElement.ToBitmap();
                // Toolbar images come from shared icon sets and replace the designer resource
                // images.
                btnRemoveList.Image = NorbeVex.ToolIcons.Delete.ToBitmap();
                btnExport.Image = RessourceIcons.Export.ToBitmap();

                // Textboxen ausfüllen
                txtName.Dock = DockStyle.Fill;
                // Docking is set at runtime so the text boxes fill their table cells.
                txtDescription.Dock = DockStyle.Fill;


                // Listen füllen
                using (ValsaRa.DataSetDsys.DsysDepartureControlNmDataTable Nm = Database.DsysConfig.DepartureControlNmTableAdapter.GetData())
                {
                    // The link table is fetched once. For each list, DataTable.Select filters its
                    // link rows by ListID with a string filter built from the list's GUID. The new
                    // DepartureControlList copies both the row values and its text IDs.
                    foreach (ValsaRa.DataSetDsys.DsysDepartureControlListRow row in Database.DsysConfig.DepartureControlListTableAdapter.GetData())
                    {
                        // Columns are name, desired question count and the object itself. All
                        // later code reads the object back from colListRaw, never the visible
                        // cells.
                        dgvLists.Rows.Add(row.Name, row.DesiredQuestionsPerDepartureControl, new DepartureControlList(row, (ValsaRa.DataSetDsys.DsysDepartureControlNmRow[])Nm.Select("ListID = '" + row.ID.ToString() + "'")));
                    }
                }

                // Icons laden
                icmbIcons.ItemHeight = MekmUserSettings.UserSettings.IconHeight + 2;
                // Makes the add button a square as tall as the combo box.
                btnAddIcon.Size = new System.Drawing.Size(icmbIcons.Height, icmbIcons.Height);
                icmbIcons.ImageList = Database.Icons.iListIcons;
                // Width is room for one icon plus both borders, a scroll bar and 8 pixels of
                // slack. Example: icon height 16, border 1, scroll bar 17 gives 16 + 2 + 17 + 8 =
                // 43.
                icmbIcons.Width = MekmUserSettings.UserSettings.IconHeight + SystemInformation.BorderSize.Width * 2 + SystemInformation.VerticalScrollBarWidth + 8;
                // Fills the combo box with the icons of the departure control icon type only;
                // Icons_IconAdded later adds new ones of the same type.
                Database.Icons.IcmbGetIcons(icmbIcons, MEKM3.DbIcons.MekmIcons.IconTypes.AlarmProfileDepartureControl);

                // Subscribed once, because Init runs only on the first ShowData.
                Database.Icons.IconAdded += Icons_IconAdded;

                // Sortierung
                dgvLists.Sort(colListName, ListSortDirection.Ascending);
                // Each grid starts sorted by name. The question grids re-sort later on their
                // current sort column after every move.
                dgvSelected.Sort(colSelectedName, ListSortDirection.Ascending);
                // Same ascending name sort for the grid of questions not yet in the list.
                dgvNotSelected.Sort(colNotSelectedName, ListSortDirection.Ascending);

                // Layout
                Dock = DockStyle.Fill;
                // Made visible only after all grids and controls are filled.
                Visible = true;
            }
            finally
            {
                // Sits in finally so layout resumes even if loading the lists throws.
                ResumeAllLayout();
            }
            // Computed after layout has resumed, so the panels report their final sizes. The extra
            // 10 pixels of width and 150 of height keep the whole editor reachable by scrolling in
            // Panel2.
            splitContainer1.Panel2.AutoScrollMinSize = new System.Drawing.Size(tableLayoutPanel5.Width + 10, tableLayoutPanel5.Height + tableLayoutPanel2.Height + 150);
            // Docking the top table is done only after its measured height has been used above.
            tableLayoutPanel2.Dock = DockStyle.Fill;
        }


        /// <summary>
        /// Daten übergeben ... und erste inizialisierung machen
        /// </summary>
        /// <param name="Database"></param>
        /// <param name="Languages"></param>
        /// <param name="ActualTexts"></param>
        public void ShowData(Mekm3Sql Database, string[] Languages, Dictionary<Guid, ctrlDbConfigDepartureControlTexts.DepartureControlText> ActualTexts)
        {
            // These three are replaced on every call, even when Init has already run, so later
            // edits and exports use the latest arguments.
            this.Database = Database;
            this.Languages = Languages;
            this.ActualTexts = ActualTexts;
            // Guards the one-time Init on first display.
            if (!shown)
            {
                // Repaints before the slower loading in Init starts.
                Refresh();
                Init();
                // Marks Init as done so later ShowData calls skip it.
                shown = true;
            }

            // Export
            btnExport.Enabled = dgvLists.Rows.Count > 0;

            // Selecting the first row raises SelectionChanged, which loads that list. Otherwise
            // the handler is called directly so the editor still matches the current selection, or
            // is cleared and disabled when the grid is empty.
            if ((dgvLists.Rows.Count > 0) && (dgvLists.SelectedRows.Count == 0))
                dgvLists.Rows[0].Selected = true;
            else
                dgvLists_SelectionChanged(null, null);
        }


        /// <summary>
        /// Needs SelectedDepartureControlList to be set. It colors the two labels red when
        /// something is off and keeps bit 0x02 of MEK_KonfigByte1 in step with the computed
        /// question count. Example: byte 0x67, desired 4, no texts gives a count of 0, so bit 0x02
        /// is cleared (0x67 &amp; 0xFD = 0x65) and the list is registered as changed.
        /// </summary>
        private void CheckQuestionCount()
        {
            // top-level info? ATP-FW < 0.2.0?
            if (SelectedDepartureControlList.MEK_KonfigByte1 < 3)
            {
                // Values 0 to 2 get the red warning color.
                lblDoAKWith.BackColor = System.Drawing.Color.Red;
            }
            else
            {
                // Color.Empty puts the label back to its inherited background.
                lblDoAKWith.BackColor = System.Drawing.Color.Empty;
            }
            // questions per departure control
            if (SelectedDepartureControlList.CalcQuestionsPerDepartureControl())
            {
                lblQuestionsPerDepartureControl.BackColor = System.Drawing.Color.Empty;
            }
            else
            {
                // Red means fewer questions will be asked than desired, or none at all.
                lblQuestionsPerDepartureControl.BackColor = System.Drawing.Color.Red;
            }
            // if questions per departure control is modified -> prohibit departure control and remember change
            if (SelectedDepartureControlList.QuestionsPerDepartureControl == 0 && (SelectedDepartureControlList.MEK_KonfigByte1 & 0x02) > 0)
            {
                // ChangedValues holds the same object reference, so registering it before the
                // mutation records the change as well.
                ChangedValues[SelectedID] = SelectedDepartureControlList;
                // Masking with 0xFD clears bit 0x02 only, so trigger bits remain as set.
                SelectedDepartureControlList.MEK_KonfigByte1 &= 0xFD;
            }
            // if departure control is modified -> allow departure control and remember change
            else if (SelectedDepartureControlList.QuestionsPerDepartureControl > 0 && SelectedDepartureControlList.MEK_KonfigByte1 > 0x03 && (SelectedDepartureControlList.MEK_KonfigByte1 & 0x02) == 0)
            {
                // Reached only when a trigger bit above 0x03 is set and questions are available.
                // Example: 0x25 with a count of 3 becomes 0x27.
                ChangedValues[SelectedID] = SelectedDepartureControlList;
                // Setting bit 0x02 back on after it had been cleared.
                SelectedDepartureControlList.MEK_KonfigByte1 |= 0x02;
            }
        }

        /// <summary>
        /// True once the first ShowData has completed Init.
        /// </summary>
        public bool Initialized { get { return shown; } }

        /// <summary>
        /// Counts lists with pending changes, not single field edits. A newly added list counts
        /// even if it is never edited.
        /// </summary>
        public int ChangeCount { get { return ChangedValues.Count; } }



        #region Verwaltung Icons
        /// <summary>
        /// Raised by the shared icon store for every added icon. Icons of other types are ignored,
        /// and an icon already in the combo box is not added twice.
        /// </summary>
        private void Icons_IconAdded(Guid IconID, MEKM3.DbIcons.MekmIcons.IconTypes IconType)
        {
            // Filters out every icon type other than the one this combo box shows.
            if (IconType != MEKM3.DbIcons.MekmIcons.IconTypes.AlarmProfileDepartureControl) return;
            // FindValue returns -1 when the ID is not yet an item, so duplicates are avoided.
            if (icmbIcons.Items.FindValue(IconID) == -1)
                icmbIcons.Items.Add(IconID, "", IconID);
            // evtl Neuladen
            if ((icmbIcons.SelectedIndex != -1) && (icmbIcons.SelectedValue == IconID))
            {
                // Redraws the combo box when the added icon is the one currently shown, so it no
                // longer draws the old image.
                icmbIcons.Invalidate();
            }
        }
        #endregion Verwaltung Icons

        /// <summary>
        /// Resolves a text ID to its name for trace rows. Any failure, such as an ID missing from
        /// ActualTexts, falls back to the GUID's string form, so trace writing continues.
        /// </summary>
        private string GetText(Guid textID)
        {
            try
            {
                // Name of the text as held in ActualTexts.
                return ActualTexts[textID].Name;
            }
            catch
            {
                // The GUID string stands in for the name when the lookup fails.
                return textID.ToString();
            }
        }

        /// <summary>
        /// Änderungen in der Datenbank sichern...
        /// </summary>
        /// <returns>Anzahl der geänderten Werte</returns>
        public int WriteData(ValsaRa.MekmDt.ManualStep Step)
        {
            // Walks ChangedValues three times: deletes, then inserts, then updates. Each pass
            // opens at most one trace step, only when it has something to write. All steps share
            // one timestamp, and SortId numbers them 1, 2, 3 in the order they are opened.
            // Example: one deleted saved list and two new lists give step 1 (delete) and step 2
            // (insert) and return 3. New lists that were removed again never reach this method,
            // because btnRemoveList_Click takes them out of ChangedValues.
            int count = 0;

            // One timestamp for every step written in this call.
            DateTime timestamp = DateTime.Now;
            // Incremented each time a step is opened, so steps are numbered in the order they are
            // written.
            short SortId = 1;

            // alle neuen Icons in die Datenbank
            if (iconsAdded)
                Database.Icons.SaveAddedIconsToDatabase();

            #region Trace Delete DepartureControlList
            // Null until the first qualifying list, so a pass with nothing to write opens no step.
            Guid? gStepID = null;
            // Trace row numbers restart at 0 for each step.
            int nTraceID = 0;
            // Delete pass: lists that exist in the database and are marked Deleted.
            foreach (DepartureControlList DepartureControlList in ChangedValues.Values)
                if ((DepartureControlList.Deleted) && (!DepartureControlList.IsNew))
                {
                    // Opens the step lazily, on the first list that qualifies.
                    if (!gStepID.HasValue)
                    {
                        // The step ID is freshly generated per pass.
                        gStepID = Guid.NewGuid();
                        // Step kind argument is 2 here, 1 for inserts and 3 for updates. The last
                        // argument is 88 in all three, and also in the deleted-element row below.
                        Database.Dt.InsertStep(gStepID.Value, timestamp, SortId++, ValsaRa.MekmDt.ActualUser, 2, 88);
                    }
                    // Old value is the name as loaded, new value empty.
                    Database.Dt.taTraceLog.Insert(gStepID.Value, nTraceID++, DepartureControlList.ID, Guid.Empty, Guid.Empty, 0, "DepartureControlList_Name", DepartureControlList.OriginalName, "", false, false);
                    // DepartureControlList löschen
                    Database.DsysConfig.DepartureControlNmTableAdapter.DeleteList(DepartureControlList.ID);
                    // The list row is deleted only after its links are gone.
                    Database.DsysConfig.DepartureControlListTableAdapter.Delete(DepartureControlList.ID);

                    // gelöschte Objekte registrieren
                    Database.Dt.taDeletedElements.Insert(DepartureControlList.ID, DepartureControlList.Name, DepartureControlList.Icon, 88, Guid.Empty);
                    // One count per deleted list.
                    count++;
                }
            #endregion Trace Delete DepartureControlList

            // Hinzugefügte DepartureControlLists
            #region Trace Insert DepartureControlList
            gStepID = null;
            // Insert pass starts a fresh trace numbering.
            nTraceID = 0;

            // Insert pass: new lists not marked Deleted.
            foreach (DepartureControlList DepartureControlList in ChangedValues.Values)
                if ((!DepartureControlList.Deleted) && (DepartureControlList.IsNew))
                {
                    // Lazily opens the insert step on the first new list.
                    if (!gStepID.HasValue)
                    {
                        // Fresh step ID for the insert pass.
                        gStepID = Guid.NewGuid();
                        // Insert step with kind argument 1.
                        Database.Dt.InsertStep(gStepID.Value, timestamp, SortId++, ValsaRa.MekmDt.ActualUser, 1, 88); 
                    }
                    // One trace row per stored field, with an empty old value. Six rows in all,
                    // followed by one row per linked text.
                    Database.Dt.taTraceLog.Insert(gStepID.Value, nTraceID++, DepartureControlList.ID, Guid.Empty, Guid.Empty, 0, "DepartureControlList_Name", "", DepartureControlList.Name, false, false);
                    Database.Dt.taTraceLog.Insert(gStepID.Value, nTraceID++, DepartureControlList.ID, Guid.Empty, Guid.Empty, 0, "DepartureControlList_icon", "", DepartureControlList.Icon, false, false);
                    Database.Dt.taTraceLog.Insert(gStepID.Value, nTraceID++, DepartureControlList.ID, Guid.Empty, Guid.Empty, 0, "DepartureControlList_Description", "", DepartureControlList.Description, false, false);
                    Database.Dt.taTraceLog.Insert(gStepID.Value, nTraceID++, DepartureControlList.ID, Guid.Empty, Guid.Empty, 0, "DepartureControlList_QuestionsPerDepartureControl", "", DepartureControlList.DesiredQuestionsPerDepartureControl, false, false);
                    Database.Dt.taTraceLog.Insert(gStepID.Value, nTraceID++, DepartureControlList.ID, Guid.Empty, Guid.Empty, 0, "DepartureControlList_DM_T10", "", DepartureControlList.DM_T10, false, false);
                    // Last field trace before the list row itself is inserted, with the computed
                    // QuestionsPerDepartureControl and an empty string in the sixth position.
                    Database.Dt.taTraceLog.Insert(gStepID.Value, nTraceID++, DepartureControlList.ID, Guid.Empty, Guid.Empty, 0, "DepartureControlList_MEK_KonfigByte1", "", DepartureControlList.MEK_KonfigByte1, false, false);
                    // DepartureControlList anlegen
                    Database.DsysConfig.DepartureControlListTableAdapter.Insert(DepartureControlList.ID, DepartureControlList.Name, DepartureControlList.Icon, DepartureControlList.Description,
                        DepartureControlList.QuestionsPerDepartureControl, "", DepartureControlList.DM_T10, DepartureControlList.MEK_KonfigByte1, DepartureControlList.DesiredQuestionsPerDepartureControl);
                    // DepartureControlNm anlegen
                    foreach (Guid NmID in DepartureControlList.Texts.Keys)
                    {
                        // Each linked text gets a trace row carrying its name and then its link
                        // row.
                        Database.Dt.taTraceLog.Insert(gStepID.Value, nTraceID++, DepartureControlList.ID, Guid.Empty, Guid.Empty, 0, "DepartureControlList_TextAdded", "", GetText(NmID), false, false);
                        // Link row tying the new list to one text ID.
                        Database.DsysConfig.DepartureControlNmTableAdapter.Insert(DepartureControlList.ID, NmID);
                    }
                    // Zählen
                    count++;
                }
            #endregion Trace Insert DepartureControlList

            #region Trace Update DepartureControlList
            // Update pass: existing lists not marked Deleted.
            gStepID = null;
            // Trace numbering restarts for the update step.
            nTraceID = 0;
            // Loops over every pending list again, this time for existing ones.
            foreach (DepartureControlList DepartureControlList in ChangedValues.Values)
                if ((!DepartureControlList.Deleted) && (!DepartureControlList.IsNew))
                {
                    // Both checks compare against the values captured at load. A list edited back
                    // to its original values passes neither and is neither written nor counted.
                    bool bListChanged = DepartureControlList.IsListChanged();
                    // Text links are compared separately from the list fields.
                    bool bNmChanged = DepartureControlList.IsNmChanged();
                    // verändert?
                    if (bListChanged || bNmChanged)
                    {
                        // The update step is opened only when a list really differs.
                        if (!gStepID.HasValue)
                        {
                            // Fresh step ID for the update pass.
                            gStepID = Guid.NewGuid();
                            // Update step with kind argument 3.
                            Database.Dt.InsertStep(gStepID.Value, timestamp, SortId++, ValsaRa.MekmDt.ActualUser, 3, 88); 
                        }

                        // Trace rows are written per field that differs, then the whole row is
                        // updated.
                        if (bListChanged)
                        {
                            // trace changes
                            if (DepartureControlList.Name != DepartureControlList.OriginalName)
                                Database.Dt.taTraceLog.Insert(gStepID.Value, nTraceID++, DepartureControlList.ID, Guid.Empty, Guid.Empty, 0, "DepartureControlList_Name", DepartureControlList.OriginalName, DepartureControlList.Name, false, false);
                            // Icon trace, only when the icon differs.
                            if (DepartureControlList.Icon != DepartureControlList.OriginalIcon)
                                Database.Dt.taTraceLog.Insert(gStepID.Value, nTraceID++, DepartureControlList.ID, Guid.Empty, Guid.Empty, 0, "DepartureControlList_Icon", DepartureControlList.OriginalIcon, DepartureControlList.Icon, false, false);
                            // Description trace, only when it differs.
                            if (DepartureControlList.Description != DepartureControlList.OriginalDescription)
                                Database.Dt.taTraceLog.Insert(gStepID.Value, nTraceID++, DepartureControlList.ID, Guid.Empty, Guid.Empty, 0, "DepartureControlList_Description", DepartureControlList.OriginalDescription, DepartureControlList.Description, false, false);
                            // The desired count is traced; the computed
                            // QuestionsPerDepartureControl is not compared, but it is written in
                            // the update.
                            if (DepartureControlList.DesiredQuestionsPerDepartureControl != DepartureControlList.OriginalDesiredQuestionsPerDepartureControl)
                                Database.Dt.taTraceLog.Insert(gStepID.Value, nTraceID++, DepartureControlList.ID, Guid.Empty, Guid.Empty, 0, "DepartureControlList_QuestionsPerDepartureControl", DepartureControlList.OriginalDesiredQuestionsPerDepartureControl, DepartureControlList.DesiredQuestionsPerDepartureControl, false, false);
                            // Time value in minutes, traced when it differs.
                            if (DepartureControlList.DM_T10 != DepartureControlList.OriginalDM_T10)
                                Database.Dt.taTraceLog.Insert(gStepID.Value, nTraceID++, DepartureControlList.ID, Guid.Empty, Guid.Empty, 0, "DepartureControlList_DM_T10", DepartureControlList.OriginalDM_T10, DepartureControlList.DM_T10, false, false);
                            // Configuration byte traced when it differs.
                            if (DepartureControlList.MEK_KonfigByte1 != DepartureControlList.OriginalMEK_KonfigByte1) 
                                Database.Dt.taTraceLog.Insert(gStepID.Value, nTraceID++, DepartureControlList.ID, Guid.Empty, Guid.Empty, 0, "DepartureControlList_MEK_KonfigByte1", DepartureControlList.OriginalMEK_KonfigByte1, DepartureControlList.MEK_KonfigByte1, false, false);
                            // DCList mit NEUEN Werten Updaten
                            Database.DsysConfig.DepartureControlListTableAdapter.Update(DepartureControlList.Name, DepartureControlList.Icon, DepartureControlList.Description,
                                DepartureControlList.QuestionsPerDepartureControl, "", DepartureControlList.DM_T10, DepartureControlList.MEK_KonfigByte1, DepartureControlList.DesiredQuestionsPerDepartureControl, DepartureControlList.ID);
                        }

                        // Text links are written as a difference: originals no longer present are
                        // deleted first, then new IDs are inserted. Unchanged links are left
                        // alone.
                        if (bNmChanged)
                        {
                            // Texte löschen (die nicht in der aktuellen Liste sind, aber schon in der Originalliste waren)
                            foreach (Guid OriginalText in DepartureControlList.OriginalTexts.Keys)
                                if (!DepartureControlList.Texts.ContainsKey(OriginalText))
                                {
                                    // Removed text traced by name, with the new value left empty.
                                    Database.Dt.taTraceLog.Insert(gStepID.Value, nTraceID++, DepartureControlList.ID, Guid.Empty, Guid.Empty, 0, "DepartureControlList_TextRemoved", "", GetText(OriginalText), false, false);
                                    // Deletes the single link row for this list and text.
                                    Database.DsysConfig.DepartureControlNmTableAdapter.Delete(DepartureControlList.ID, OriginalText);
                                }
                            // Texte hinzufügen (die nicht in der Originalliste waren, aber in der aktullen Liste sind)
                            foreach (Guid actualText in DepartureControlList.Texts.Keys)
                                if (!DepartureControlList.OriginalTexts.ContainsKey(actualText))
                                {
                                    // Added text traced by name.
                                    Database.Dt.taTraceLog.Insert(gStepID.Value, nTraceID++, DepartureControlList.ID, Guid.Empty, Guid.Empty, 0, "DepartureControlList_TextAdded", "", GetText(actualText), false, false);
                                    // Inserts the link row for a text that was not linked at load.
                                    Database.DsysConfig.DepartureControlNmTableAdapter.Insert(DepartureControlList.ID, actualText);
                                }
                        }
                        // One count per updated list, even when both fields and links changed.
                        count++;
                    }
                }
            #endregion Trace Update DepartureControlList

            // Alle Änderungen sind in der Datenbank gesichert
            ChangedValues.Clear();

            // ChangedValues was emptied just before, so calling again without new edits writes
            // nothing and returns 0.
            return count;
        }

        /// <summary>
        /// eine Liste wurde ausgewählt
        /// </summary>
        private void dgvLists_SelectionChanged(object sender, EventArgs e)
        {
            // Mutes the edit handlers while the controls are set from the data.
            initializing = true;
            // Resets the floor that numT10_ValueChanged may have raised to 1, so a stored time
            // with 0 minutes, such as 60, can be shown.
            numT10Minutes.Minimum = 0;

            // geladen
            dgvNotSelected.Rows.Clear();
            // The selected-questions grid is emptied the same way.
            dgvSelected.Rows.Clear();

            // Zeilenselektion: 0 wenn nix selektiert ist
            if (dgvLists.SelectedRows.Count <= 0)
            {
                // With no selection, the whole editing area is disabled and every field is
                // emptied.
                tableLayoutPanel3.Enabled = false;
                // Empty ID and null object mark the no-selection state checked by
                // btnRemoveList_Click.
                SelectedID = Guid.Empty;
                // Null here guards the remove button; the other handlers assume a list is
                // selected.
                SelectedDepartureControlList = null;

                // Kontrollfarben entfernen
                lblQuestionsPerDepartureControl.ForeColor = System.Drawing.SystemColors.ControlText;

                // Alle Eingabefelder leerräumen
                icmbIcons.SelectedIndex = -1;
                // These writes happen under initializing, so nothing is registered as changed.
                txtName.Text = "";
                txtDescription.Text = "";
                numQuestionsPerDepartureControl.Value = 0;
                chkPowerOn.Checked = false;
                chkCrash.Checked = false;
                chkGarage.Checked = false;
                chkUserChange.Checked = false;
                chkTime.Checked = false;
                numT10Days.Value = 0;
                numT10Hours.Value = 0;
                // With Minimum reset to 0 above, zero is accepted here.
                numT10Minutes.Value = 0;

                // Einklappen
                dgvSelected.BackgroundColor = System.Drawing.SystemColors.Control;
                // The grids are greyed out to show that there is nothing to edit.
                dgvSelected.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.SystemColors.GrayText;
                dgvSelected.EnableHeadersVisualStyles = false;
                dgvNotSelected.BackgroundColor = System.Drawing.SystemColors.Control;
                dgvNotSelected.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.SystemColors.GrayText;
                // Turning visual styles off lets the grey header color take effect.
                dgvNotSelected.EnableHeadersVisualStyles = false;
            }
            // ansonsten die Werte in die Eingabefelder übertragen
            else
            {
                // The object comes from the hidden column, not from the visible cells.
                SelectedDepartureControlList = dgvLists.SelectedRows[0].Cells[colListRaw.Index].Value as DepartureControlList;
                // SelectedID keys every later ChangedValues entry made for this list.
                SelectedID = SelectedDepartureControlList.ID;

                // FindValue gives -1 for an icon that is not in the combo box, which leaves no
                // icon selected.
                icmbIcons.SelectedIndex = icmbIcons.Items.FindValue(SelectedDepartureControlList.Icon);
                txtName.Text = SelectedDepartureControlList.Name;
                txtDescription.Text = SelectedDepartureControlList.Description;
                // NumericUpDown.Value throws when a value is outside Minimum..Maximum. The empty
                // catch then skips the rest of this block, leaving checkboxes and time fields as
                // they were. Example: more than 44 days in DM_T10 exceeds numT10Days.Maximum.
                try
                {
                    numQuestionsPerDepartureControl.Value = SelectedDepartureControlList.DesiredQuestionsPerDepartureControl;
                    // Bit layout matches chkKonfigByte1_CheckedChanged: 0x04 power on, 0x40 crash,
                    // 0x20 garage, 0x08 user change, 0x10 time.
                    chkPowerOn.Checked = (SelectedDepartureControlList.MEK_KonfigByte1 & 0x04) > 0;
                    chkCrash.Checked = (SelectedDepartureControlList.MEK_KonfigByte1 & 0x40) > 0;
                    chkGarage.Checked = (SelectedDepartureControlList.MEK_KonfigByte1 & 0x20) > 0;
                    chkUserChange.Checked = (SelectedDepartureControlList.MEK_KonfigByte1 & 0x08) > 0;
                    chkTime.Checked = (SelectedDepartureControlList.MEK_KonfigByte1 & 0x10) > 0;
                    // DM_T10 is in minutes and is split into days, hours and minutes.
                    int time = SelectedDepartureControlList.DM_T10;
                    // Remainder of 60 gives the minutes. Example: 1565 gives 5.
                    numT10Minutes.Value = time % 60;
                    // Subtracting the minutes leaves a multiple of 60. Example: 1565 - 5 = 1560.
                    time -= (int)numT10Minutes.Value;
                    // Example: 1560 / 60 = 26 hours.
                    time /= 60;
                    // Remainder of 24 gives the hours. Example: 26 gives 2.
                    numT10Hours.Value = time % 24;
                    // Example: 26 - 2 = 24.
                    time -= (int)numT10Hours.Value;
                    // Example: 24 / 24 = 1.
                    time /= 24;
                    // Remaining value is days. Example: 1565 minutes is 1 day, 2 hours, 5 minutes.
                    numT10Days.Value = time;
                }
                catch { }

                // Zu benutzen Texte (in den aktuellen Sprachen)
                foreach (var val in ActualTexts)
                {
                    // hinzugefügt
                    if (SelectedDepartureControlList.Texts.ContainsKey(val.Key))
                    {
                        // Each row holds name, vital flag and the text ID in the hidden ID column.
                        // The move handlers read all three back.
                        dgvSelected.Rows.Add(val.Value.Name, val.Value.Vital, val.Key);
                    }
                    // oder steht noch zur Auswahl
                    else
                    {
                        // Texts not linked to this list are offered in the other grid.
                        dgvNotSelected.Rows.Add(val.Value.Name, val.Value.Vital, val.Key);
                    }
                }
                // Clearing the selection fires the grids' SelectionChanged, which disables the
                // move buttons until the user picks rows.
                dgvSelected.ClearSelection();
                // Same for the grid of questions not in the list.
                dgvNotSelected.ClearSelection();

                // ausklappen
                dgvSelected.BackgroundColor = System.Drawing.SystemColors.AppWorkspace;
                // Header text back to normal when the grids are active again.
                dgvSelected.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
                // Visual styles back on for the headers.
                dgvSelected.EnableHeadersVisualStyles = true;
                dgvNotSelected.BackgroundColor = System.Drawing.SystemColors.AppWorkspace;
                dgvNotSelected.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
                // Visual styles back on for the second grid's headers.
                dgvNotSelected.EnableHeadersVisualStyles = true;

                // allow editing
                tableLayoutPanel3.Enabled = true;

                // check questions
                CheckQuestionCount();
            }
            // The handlers react to user input again from here on.
            initializing = false;
        }


        #region Bearbeiten der Listen

        /// <summary>
        /// Listen: Test, ob neuer Name schon verwendet wird ("obscuring"-Begriff, it sucks)
        /// </summary>
        /// <param name="name">der neue Name</param>
        /// <returns>true: schon im Verwendung; false: ok</returns>
        private bool NameExists(string name)
        {
            // Compares against every list still shown, the selected one included. The comparison
            // is exact and case-sensitive.
            foreach (DataGridViewRow row in dgvLists.Rows)
                if ((row.Cells[colListRaw.Index].Value as DepartureControlList).Name == name)
                    return true;

            // No list shown has that name.
            return false;
        }

        /// <summary>
        /// Listen: nach einem ungenutztem Namen "New List xx" suchen
        /// </summary>
        /// <returns>gefundener Name</returns>
        private string GetNewListName()
        {
            // Holds the last name tried.
            string newName;
            // Counter starts so that the first name tried uses 1.
            int n = 0;
            do
            {
                // Tries 1, 2, 3 and so on. Example: if the names for 1 and 2 are taken, the result
                // uses 3.
                n++;
                // Number is put into the translated default list name.
                newName = string.Format(CommonTranslations.DepartureControlDefaultListName, n);
            }
            while (NameExists(newName));

            // The first name that no shown list uses.
            return newName;
        }

        /// <summary>
        /// Liste: Neue Liste hinzufügen
        /// </summary>
        private void btnAddList_Click(object sender, EventArgs e)
        {
            // The new list has IsNew set, a fresh ID and default values. It is registered at once
            // so it is inserted even if never edited.
            DepartureControlList newList = new DepartureControlList(GetNewListName());
            // Registered under its own ID, which is not yet SelectedID.
            ChangedValues[newList.ID] = newList;
            // Rows.Add returns the row index. Selecting it raises SelectionChanged, which loads
            // the new list into the editor.
            int n = dgvLists.Rows.Add(newList.Name, newList.DesiredQuestionsPerDepartureControl, newList);
            // MultiSelect is off, so this becomes the only selected row.
            dgvLists.Rows[n].Selected = true;
        
            // Export nur bei vorhandenen Listen
            btnExport.Enabled = dgvLists.Rows.Count > 0;
        }

        /// <summary>
        /// Liste: aktuell ausgewählte Liste löschen
        /// </summary>
        private void btnRemoveList_Click(object sender, EventArgs e)
        {
            // Nothing to delete when no list is selected.
            if (SelectedDepartureControlList == null)
                return;

            // Sicherheitsabfrage
            if (!dontAskDelete)
            {
                // Three-button question showing the list name in bold italics.
                switch (frmQuestionBoxRtf.ShowThreeButtonDialog(this, CommonTranslations.DepartureControl, string.Format(Translate("ReallyDelete", "Liste {0} löschen?"), "<i><b> " + SelectedDepartureControlList.Name + "  </b></i>"),
                    CommonTranslations.Yes, CommonTranslations.No, CommonTranslations.YesDontAsk, frmQuestionBoxRtf.QuestionPictures.Warning))
                {
                    // The third button returns Ignore: this deletion proceeds and no further
                    // prompts are shown by this control instance.
                    case System.Windows.Forms.DialogResult.Ignore: dontAskDelete = true; break;
                    // Only No aborts; every other result continues with the deletion.
                    case System.Windows.Forms.DialogResult.No: return;
                }
            }

            // löschen ohne rücksicht auf Verluste (Was aber nur die ToDo-Datenbank betrifft)
            SelectedDepartureControlList.Deleted = true;
            // A list that was never saved only needs to be dropped from the pending changes.
            if (ChangedValues.ContainsKey(SelectedDepartureControlList.ID) && SelectedDepartureControlList.IsNew)
            {
                // die neu hinzugefügte wieder aus der ToDo-Liste entfernen
                ChangedValues.Remove(SelectedDepartureControlList.ID);
            }
            else
            {
                // A saved list stays in ChangedValues with Deleted set, so the delete pass of
                // WriteData removes it.
                ChangedValues[SelectedID] = SelectedDepartureControlList;
            }


            // und aus der Anzeige entfernen
            foreach (DataGridViewRow row in dgvLists.Rows)
                if (row.Cells[colListRaw.Index].Value == SelectedDepartureControlList)
                {
                    // Removing the row changes the collection being enumerated, so the loop must
                    // stop right after it.
                    dgvLists.Rows.Remove(row);
                    // Only one row holds this object.
                    break;
                }

            // Export nur bei vorhandenen Listen
            btnExport.Enabled = dgvLists.Rows.Count > 0;
        }
        #endregion Bearbeiten der Listen


        /// <summary>
        /// Bearbeiten der selektierten Liste...
        /// </summary>

        #region Icon
        private void btnAddIcon_Click(object sender, EventArgs e)
        {
            // neues Icon hinzufügen
            Guid newIconID = Database.Icons.AddIcon(this, MEKM3.DbIcons.MekmIcons.IconTypes.AlarmProfileDepartureControl, false);
            // evtl neues Erstellen erfolgreich? Dann selekteiren
            if (newIconID != Guid.Empty)
            {
                // zur Wiederberücksichtigung beim Einfügen der Gruppe
                iconsAdded = true;
                // hinzufügen
                icmbIcons.Items.Add(newIconID, "", newIconID);
                // selektieren
                icmbIcons.SelectedValue = newIconID;
            }
        }

        /// <summary>
        /// Skips while initializing. Otherwise it records the newly chosen icon if it differs from
        /// the list's current one.
        /// </summary>
        private void icmbIcons_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Muted while controls are being filled.
            if (initializing) return;

            // Geänderter Wert?
            if (SelectedDepartureControlList.Icon != (Guid)icmbIcons.SelectedValue)
            { 
                // Registered before the assignment; it is the same object either way.
                ChangedValues[SelectedID] = SelectedDepartureControlList;
                // Wert setzen
                SelectedDepartureControlList.Icon = icmbIcons.SelectedValue;
            }
        }
        #endregion Icon

        #region Name
        /// <summary>
        /// veränderter Name ... Name in der DataGridview typenrichtig übergeben (ohne bool/int geht es ja)
        /// </summary>
        private void txtName_EditEnd(object sender, CancelEventArgs e)
        {
            // Runs when editing of the name box ends. It updates the object and the visible name
            // cell in dgvLists.
            if (initializing) return;

            // Geänderter Name?
            if (SelectedDepartureControlList.Name != (string)txtName.Text)
            {
                // Registers the list as changed.
                ChangedValues[SelectedID] = SelectedDepartureControlList;
                // Object gets the new name.
                SelectedDepartureControlList.Name = (string)txtName.Text;
                // die gleichen werte in der Anzeige aktualisieren
                foreach (DataGridViewRow row in dgvLists.Rows)
                    if (row.Cells[colListRaw.Index].Value == SelectedDepartureControlList)
                    {
                        // Only the visible cell needs updating; the object in colListRaw already
                        // has the new name.
                        row.Cells[colListName.Index].Value = SelectedDepartureControlList.Name;
                        // The matching row was found.
                        break;
                    }
            }

        }
        #endregion name

        #region Description
        /// <summary>
        /// veränderte Beschreibung übernehmen
        /// </summary>
        private void txtDescription_EditEnd(object sender, CancelEventArgs e)
        {
            // Runs when editing of the description ends.
            if (initializing) return;

            // Geänderte Beschreibung?
            if (SelectedDepartureControlList.Description != (string)txtDescription.Text)
            {
                // Registers the list as changed.
                ChangedValues[SelectedID] = SelectedDepartureControlList;
                // Description is not shown in dgvLists, so only the object changes.
                SelectedDepartureControlList.Description = (string)txtDescription.Text;
            }

        }
        #endregion Description

        #region QuestionsPerDepartureControl
        /// <summary>
        /// veränderte Anzahl Fragen übernehmen und in der DataGridview aktualisieren
        /// </summary>
        private void numQuestionsPerDepartureControl_ValueChanged(object sender, EventArgs e)
        {
            // Muted while initializing.
            if (initializing) return;

            // The decimal spinner value is compared with the stored byte.
            if (SelectedDepartureControlList.DesiredQuestionsPerDepartureControl != numQuestionsPerDepartureControl.Value)
            {
                // Registers the list as changed.
                ChangedValues[SelectedID] = SelectedDepartureControlList;
                // The byte cast fits because the spinner's Maximum is 40.
                SelectedDepartureControlList.DesiredQuestionsPerDepartureControl = (byte)numQuestionsPerDepartureControl.Value;
                // die gleichen werte in der Anzeige aktualisieren
                foreach (DataGridViewRow row in dgvLists.Rows)
                    if (row.Cells[colListRaw.Index].Value == SelectedDepartureControlList)
                    {
                        // Keeps the count column of dgvLists in step. Right after this, the
                        // configuration byte is rebuilt, since bit 0x02 depends on the count.
                        row.Cells[colListCount.Index].Value = SelectedDepartureControlList.DesiredQuestionsPerDepartureControl;
                        // Only one row holds this object.
                        break;
                    }
                // check questions
                chkKonfigByte1_CheckedChanged(null, null);
            }
        }
        #endregion QuestionsPerDepartureControl

        #region Options
        /// <summary>
        /// Shared by all five trigger checkboxes. It rebuilds the byte from scratch, so bits that
        /// no checkbox represents are not carried over. Example: power on, garage and crash with 4
        /// questions: 0x04 | 0x20 | 0x40 = 0x64, plus 0x02 gives 0x66, plus 0x01 gives 0x67, the
        /// same as a new list's default. With 0 questions the result is 0x65; with no box checked
        /// it is 0x01.
        /// </summary>
        private void chkKonfigByte1_CheckedChanged(object sender, EventArgs e)
        {
            // Muted while initializing.
            if (initializing) return;

            // Wert berechnen
            byte value = 0;
            // Crash trigger bit.
            if (chkCrash.Checked) value |= 0x40;
            // Garage trigger bit.
            if (chkGarage.Checked) value |= 0x20;
            // Time trigger bit.
            if (chkTime.Checked) value |= 0x10;
            // User change trigger bit.
            if (chkUserChange.Checked) value |= 0x08;
            // Power on trigger bit.
            if (chkPowerOn.Checked) value |= 0x04;
            // darf nur aktiv sein, wenn min. 1 Frage gestellt wird
            if ((byte)numQuestionsPerDepartureControl.Value > 0 && value > 0) value |= 0x02;
            // top-level info
            value |= 0x01;

            // Geänderter Wert?
            if (SelectedDepartureControlList.MEK_KonfigByte1 != value)
            {
                // Registered before the assignment.
                ChangedValues[SelectedID] = SelectedDepartureControlList;
                // Stores the rebuilt byte.
                SelectedDepartureControlList.MEK_KonfigByte1 = value;
            }

            // check questions
            CheckQuestionCount();
        }
        #endregion Options

        #region T10
        /// <summary>
        /// veränderte Zeit (Tage, Stunden, Minuten) in Minuten übernehmen
        /// </summary>
        private void numT10_ValueChanged(object sender, EventArgs e)
        {
            // Shared by the day, hour and minute spinners.
            if (initializing) return;

            // grad Null?
            if (numT10Days.Value == 0 && numT10Hours.Value == 0)
                numT10Minutes.Minimum = 1;
            else
                numT10Minutes.Minimum = 0;

            // Example: 1 day, 2 hours, 5 minutes gives 1440 + 120 + 5 = 1565 minutes.
            int time = (int)numT10Days.Value * 24 * 60
                     + (int)numT10Hours.Value * 60 
                     + (int)numT10Minutes.Value;
            // Geänderter Wert?
            if (SelectedDepartureControlList.DM_T10 != time)
            {
                // Registered before the assignment.
                ChangedValues[SelectedID] = SelectedDepartureControlList;
                // Stores the total time in minutes.
                SelectedDepartureControlList.DM_T10 = time;
            }
        }
        #endregion T10


        /// <summary>
        /// Bearbeiten der Fragen (Texte)...
        /// </summary>

        /// <summary>
        /// eine Frage wird entfernt ... weil sie entfernt wurde
        /// </summary>
        public void RemoveText(Guid ID)
        {
            // Public so the owner can take a text out of every list. Each list containing the ID
            // loses it and is registered as changed.
            foreach (DataGridViewRow row in dgvLists.Rows)
            {
                // Object from the hidden column of each list row.
                DepartureControlList list = row.Cells[colListRaw.Index].Value as DepartureControlList;
                // Only lists that actually link this text are touched.
                if (list.Texts.ContainsKey(ID))
                {
                    // aus der Liste nehmen
                    list.Texts.Remove(ID);
                    // Registered under the list's own ID, not SelectedID, since any list can be
                    // affected.
                    ChangedValues[list.ID] = list;
                }
            }
        }

        /// <summary>
        /// Aktionsbuttons aktivieren/deaktivieren
        /// </summary>
        private void dgvNotSelected_SelectionChanged(object sender, EventArgs e)
        {
            // The add button is enabled only while at least one candidate row is selected.
            btnAddText.Enabled = dgvNotSelected.SelectedRows.Count > 0;
        }
        private void dgvSelected_SelectionChanged(object sender, EventArgs e)
        {
            // The remove button is enabled only while at least one linked row is selected.
            btnRemoveText.Enabled = dgvSelected.SelectedRows.Count > 0;
        }

        /// <summary>
        /// Abfragen in die Liste aufnehmen per Doppelklick
        /// </summary>
        private void dgvNotSelected_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // nix getan worden??
            if (e.RowIndex < 0)
                return;

            // Max erreicht?
            dgvSelected.ClearSelection();
            // Limit of 40 matches the Maximum of numQuestionsPerDepartureControl. It is checked
            // against the rows in the selected grid.
            if (dgvSelected.Rows.Count >= 40)
                frmInfoBox.ShowDialog(this, CommonTranslations.DepartureControl, string.Format(Translate("MaxList", "Es können maximal {0} Fragen\nzu einer Liste hinzugefügt werden!"), 40), frmInfoBox.InfoIcons.Warning);
            // ansonsten die Frage hinüberkopieren
            else
            {
                // Moves one question from the candidate grid into the list.
                DataGridViewRow Row = dgvNotSelected.Rows[e.RowIndex];

                // Daten in der aktuellen DepartureControlList umändern
                Guid TextID = (Guid)Row.Cells[colNotSelectedID.Index].Value;
                // Name read back from the row for the new row.
                string name = Row.Cells[colNotSelectedName.Index].Value.ToString();
                // Vital flag read back from the row.
                bool vital = (bool)Row.Cells[colNotSelectedVital.Index].Value;
                // verschieben
                int n = dgvSelected.Rows.Add(name, vital, TextID);
                // Highlights the row that was just moved.
                dgvSelected.Rows[n].Selected = true;
                // The row moves between grids; it is not copied.
                dgvNotSelected.Rows.Remove(Row);
                // Rows in the candidate grid are never in Texts, so the Dictionary.Add that
                // follows does not meet a duplicate key.
                dgvNotSelected.ClearSelection();

                // Fragen
                SelectedDepartureControlList.Texts.Add(TextID, TextID);

                // sortieren
                dgvSelected.Sort(dgvSelected.SortedColumn, dgvSelected.SortOrder == SortOrder.Descending ? ListSortDirection.Descending : ListSortDirection.Ascending);

                // neuer Wert
                ChangedValues[SelectedID] = SelectedDepartureControlList;

                // check questions
                CheckQuestionCount();
            }
        }

        /// <summary>
        /// Abfragen in die Liste aufnehmen per Button
        /// </summary>
        private void btnAddText_Click(object sender, EventArgs e)
        {
            dgvSelected.ClearSelection();

            // alle selektierten Doppelklicken...wollen wir mal sehen ;-)
            // Max erreicht?
            foreach (DataGridViewRow Row in dgvNotSelected.SelectedRows)
            {
                // Checked per row, so a multi-selection is added only up to the limit. Example: 38
                // linked and 5 selected adds 2, then warns and stops.
                if (dgvSelected.Rows.Count >= 40)
                {
                    frmInfoBox.ShowDialog(this, CommonTranslations.DepartureControl, string.Format(Translate("MaxList", "Es können maximal {0} Fragen\nzu einer Liste hinzugefügt werden!"), 40), frmInfoBox.InfoIcons.Warning);
                    // Stops after the first warning.
                    break;
                }
                else
                {
                    // Daten in der aktuellen DepartureControlList umändern
                    Guid TextID = (Guid)Row.Cells[colNotSelectedID.Index].Value;
                    // Name read back from the row.
                    string name = Row.Cells[colNotSelectedName.Index].Value.ToString();
                    // Vital flag read back from the row.
                    bool vital = (bool)Row.Cells[colNotSelectedVital.Index].Value;

                    // verschieben
                    int n = dgvSelected.Rows.Add(name, vital, TextID);
                    // The new row joins the selection.
                    dgvSelected.Rows[n].Selected = true;
                    // The row moves from the candidate grid.
                    dgvNotSelected.Rows.Remove(Row);

                    // Fragen
                    SelectedDepartureControlList.Texts.Add(TextID, TextID);
                }
            }
            // Sorting, registering and the question check run once after the loop, not per row.
            dgvNotSelected.ClearSelection();

            // sortieren
            dgvSelected.Sort(dgvSelected.SortedColumn, dgvSelected.SortOrder == SortOrder.Descending ? ListSortDirection.Descending : ListSortDirection.Ascending);

            // neuer Wert
            ChangedValues[SelectedID] = SelectedDepartureControlList;

            // check questions
            CheckQuestionCount();
        }


        /// <summary>
        /// Abfragen aus der Liste entfernen per Doppelklick
        /// </summary>
        private void dgvSelected_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // nix getan worden??
            if (e.RowIndex < 0)
                return;

            // Moves one linked question back to the candidate grid.
            DataGridViewRow Row = dgvSelected.Rows[e.RowIndex];

            // Daten in der aktuellen DepartureControlList umändern
            Guid ID = (Guid)Row.Cells[colSelectedID.Index].Value;
            // Name read back from the row.
            string name = Row.Cells[colSelectedName.Index].Value.ToString();
            // Vital flag read back from the row.
            bool vital = (bool)Row.Cells[colSelectedVital.Index].Value;

            // verschieben
            dgvNotSelected.ClearSelection();
            // The row returns to the candidates.
            int n = dgvNotSelected.Rows.Add(name, vital, ID);
            // The returned row is highlighted.
            dgvNotSelected.Rows[n].Selected = true;

            // und entfernen
            dgvSelected.Rows.Remove(Row);
            // Clears the selection in the list grid after the move.
            dgvSelected.ClearSelection();
            // The Texts entry is dropped after the grid rows are moved.
            try
            {
                // Removes the text ID from the list object.
                SelectedDepartureControlList.Texts.Remove(ID);
            }
            catch { }

            // sortieren
            dgvNotSelected.Sort(dgvNotSelected.SortedColumn, dgvNotSelected.SortOrder == SortOrder.Descending ? ListSortDirection.Descending : ListSortDirection.Ascending);

            // neuer Wert
            ChangedValues[SelectedID] = SelectedDepartureControlList;

            // check questions
            CheckQuestionCount();
        }

        /// <summary>
        /// Moves every selected linked question back to the candidates. There is no limit check on
        /// this side.
        /// </summary>
        private void btnRemoveText_Click(object sender, EventArgs e)
        {
            // Clears candidate highlighting before moving rows in.
            dgvNotSelected.ClearSelection();

            // alle selektierten Doppelklicken...wollen wir mal sehen ;-)
            foreach (DataGridViewRow Row in dgvSelected.SelectedRows)
            {
                // Daten in der aktuellen DepartureControlList umändern
                Guid ID = (Guid)Row.Cells[colSelectedID.Index].Value;
                // Name read back from the row.
                string name = Row.Cells[colSelectedName.Index].Value.ToString();
                // Vital flag read back from the row.
                bool vital = (bool)Row.Cells[colSelectedVital.Index].Value;

                // verschieben
                int n = dgvNotSelected.Rows.Add(name, vital, ID);
                // Moved rows are highlighted.
                dgvNotSelected.Rows[n].Selected = true;
                // The row moves out of the list grid.
                dgvSelected.Rows.Remove(Row);

                // und entfernen
                try
                {
                    // Removes the text ID from the list object.
                    SelectedDepartureControlList.Texts.Remove(ID);
                }
                catch { }
            }
            // Clears the selection in the list grid.
            dgvSelected.ClearSelection();

            // sortieren
            dgvNotSelected.Sort(dgvNotSelected.SortedColumn, dgvNotSelected.SortOrder == SortOrder.Descending ? ListSortDirection.Descending : ListSortDirection.Ascending);

            // neuer Wert
            ChangedValues[SelectedID] = SelectedDepartureControlList;

            // check questions
            CheckQuestionCount();
        }


        /// <summary>
        /// Export Button pressed
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // DepartureControlList Liste aufbereiten
            List<DepartureControlList> DepartureControlLists = new List<DepartureControlList>();
            // Gathers every list shown, including edits not yet written, plus the selected one.
            foreach (DataGridViewRow row in dgvLists.Rows)
            {
                // Object from the hidden column.
                DepartureControlLists.Add(row.Cells[colListRaw.Index].Value as DepartureControlList);
            }

            // The form is created on the first export and reused afterwards; the Disposed handler
            // releases it.
            if (frmDbConfigExportDepartureControlListsForm == null)
            {
                // First export creates the form with the current data.
                frmDbConfigExportDepartureControlListsForm = new frmDbConfigExportDepartureControlLists(Languages, ActualTexts, SelectedDepartureControlList, DepartureControlLists);
            }
            else
            {
                // Later exports reload the existing form with the current data.
                frmDbConfigExportDepartureControlListsForm.LoadData(Languages, ActualTexts, SelectedDepartureControlList, DepartureControlLists);
            }
            // Modal, owned by this control.
            frmDbConfigExportDepartureControlListsForm.ShowDialog(this);
        }


        /// <summary>
        /// Formatierung von Zellinhalten in Grids (Alarm/Vital werrden nun übersetzt)
        /// </summary>
        private void dgv_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Wired to both question grids only. Boolean cells, the vital column, show the
            // translated Yes or No, and FormattingApplied stops further formatting of the value.
            if (e.Value?.GetType() == typeof(bool))
            {
                // True becomes Yes, false becomes No.
                e.Value = ((bool)e.Value ? CommonTranslations.Yes : CommonTranslations.No);
                // Marks the value as already formatted.
                e.FormattingApplied = true;
            }
        }


        #region Windows Form-Designer generated code
        /// <summary>
        /// component needed for the designer
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// diese Klasse speichert die Werte der DCLists
        /// </summary>
        public class DepartureControlList
        {
            /// <summary>
            /// diese Klasse speichert die Werte der DCLists
            /// </summary>
            public DepartureControlList(ValsaRa.DataSetDsys.DsysDepartureControlListRow row, ValsaRa.DataSetDsys.DsysDepartureControlNmRow[] Nm)
            {
                // The loading constructor. Current and Original values start equal, so nothing
                // counts as changed until an edit.
                this.IsNew = false;

                // Stammdaten
                this.ID = row.ID;
                // Original* values are the baseline for IsListChanged and for the old values in
                // update trace rows.
                Name = OriginalName = row.Name;
                // Icon with its baseline.
                Icon = OriginalIcon = row.Icon;
                // Description with its baseline.
                Description = OriginalDescription = row.Description;
                // Desired count with its baseline.
                DesiredQuestionsPerDepartureControl = OriginalDesiredQuestionsPerDepartureControl = row.DesiredQuestionsPerDepartureControl;
                // The stored computed count is kept only as OriginalQuestionsPerDepartureControl.
                // The current value is recalculated below instead.
                OriginalQuestionsPerDepartureControl = row.QuestionsPerDepartureControl;
                // Time in minutes with its baseline.
                DM_T10 = OriginalDM_T10 = row.DM_T10;
                // Configuration byte with its baseline.
                MEK_KonfigByte1 = OriginalMEK_KonfigByte1 = row.MEK_KonfigByte1;

                // Fragen (Text-Ids)
                foreach (ValsaRa.DataSetDsys.DsysDepartureControlNmRow textRow in Nm)
                {
                    // Key and value are both the text ID. Dictionary.Add throws if the same text
                    // appears twice for one list.
                    Texts.Add(textRow.TextID, textRow.TextID);
                    // Snapshot of the links at load, used by IsNmChanged and by the link diff in
                    // WriteData.
                    OriginalTexts.Add(textRow.TextID, textRow.TextID);
                }
                // From the triggers and texts set above.
                CalcQuestionsPerDepartureControl();
            }

            /// <summary>
            /// neue Eingabe!!!
            /// </summary>
            public DepartureControlList(string Name)
            {
                // The constructor for new lists. OriginalTexts stays empty and the Original*
                // strings stay null.
                this.IsNew = true;

                // Stammdaten
                this.ID = Guid.NewGuid(); 
                this.Name = Name;
                // Default icon for new lists.
                Icon = MekmGuids.GuidModul2Icon;
                // Empty description by default.
                Description = "";
                // Default of 4 desired questions.
                DesiredQuestionsPerDepartureControl = 4;
                // MEK_KonfigByte1 is still 0 at this point, so this sets
                // QuestionsPerDepartureControl to 0. CheckQuestionCount recalculates it when the
                // list is selected.
                CalcQuestionsPerDepartureControl();
                DM_T10 = 10 * 60;   // in Minuten ... von 10 Stunden
                // Gives 0x67: bits 0x01 and 0x02 plus power on (0x04), garage (0x20) and crash
                // (0x40), the same bits the checkboxes decode.
                MEK_KonfigByte1 = 0x03 | 0x04 | 0x20 | 0x40;
            }



            /// <summary>
            /// Berechnet die Anzahl Fragen für die Abfahrtskontrolle
            /// </summary>
            /// <returns>true, wenn anzahl der Fragen in Ordnung sind</returns>
            public bool CalcQuestionsPerDepartureControl()
            {
                // no actions -> no departure control
                if (MEK_KonfigByte1 <= 0x03)
                {
                    // Values up to 0x03 have no trigger bit set, so no question is asked. Example:
                    // 0x01 with desired 4 gives 0 and returns false.
                    QuestionsPerDepartureControl = 0;
                }
                // to less questions in list -> maximum number of questions
                else if (Texts.Count < DesiredQuestionsPerDepartureControl)
                {
                    // Fewer texts than desired caps the count. Example: desired 4 with 2 texts
                    // gives 2 and returns false.
                    QuestionsPerDepartureControl = (byte)Texts.Count;
                }
                // enough questions in list -> desired number of questions
                else
                {
                    // Enough texts, so the desired count is used.
                    QuestionsPerDepartureControl = DesiredQuestionsPerDepartureControl;
                }

                // True only when the computed count reaches the desired one. A desired count of 0
                // is always true.
                return (QuestionsPerDepartureControl == DesiredQuestionsPerDepartureControl);
            }

            /// <summary>
            /// Set by the constructor. The update and insert passes of WriteData choose by it.
            /// </summary>
            public readonly Boolean IsNew;
            /// <summary>
            /// Key in ChangedValues and in the link rows. It is fresh for new lists and read from
            /// the row for loaded ones.
            /// </summary>
            public readonly Guid ID;
            /// <summary>
            /// Current name as edited; shown by ToString and in dgvLists.
            /// </summary>
            public string Name;
            /// <summary>
            /// Current icon ID.
            /// </summary>
            public Guid Icon;
            /// <summary>
            /// Current description.
            /// </summary>
            public string Description;
            /// <summary>
            /// What the user asked for, at most 40 through the spinner.
            /// </summary>
            public byte DesiredQuestionsPerDepartureControl;
            /// <summary>
            /// Computed by CalcQuestionsPerDepartureControl: the number of questions actually
            /// asked.
            /// </summary>
            public byte QuestionsPerDepartureControl;
            public int DM_T10;  // in Minuten
            /// <summary>
            /// Trigger and enable bits decoded by the checkboxes.
            /// </summary>
            public byte MEK_KonfigByte1;

            /// <summary>
            /// Set by btnRemoveList_Click. It decides which WriteData pass handles the list.
            /// </summary>
            public Boolean Deleted = false;

            // orginaldaten, um nichts mehrfach zu speichern
            public readonly string OriginalName;
            public readonly Guid OriginalIcon;
            public readonly string OriginalDescription;
            public readonly byte OriginalDesiredQuestionsPerDepartureControl;
            public readonly byte OriginalQuestionsPerDepartureControl;
            /// <summary>
            /// Not readonly, but the loading constructor is where it is set.
            /// </summary>
            public int OriginalDM_T10;
            /// <summary>
            /// Baseline for the configuration byte.
            /// </summary>
            public byte OriginalMEK_KonfigByte1;

            /// <summary>
            /// Current links. Only the keys are read; the values repeat them.
            /// </summary>
            public Dictionary<Guid, Guid> Texts = new Dictionary<Guid, Guid>();
            /// <summary>
            /// Links at load time; empty for new lists.
            /// </summary>
            public readonly Dictionary<Guid, Guid> OriginalTexts = new Dictionary<Guid, Guid>();

            /// <summary>
            /// Test, ob list-Änderungen erfolgt sind
            /// </summary>
            /// <returns>true change(d)</returns>
            public Boolean IsListChanged()
            {
                // A new list always counts as changed.
                if (IsNew)
                    return true;

                // Each field is compared against its baseline; the first difference returns true.
                if (Name != OriginalName)
                    return true;
                if (Icon != OriginalIcon)
                    return true;
                if (Description != OriginalDescription)
                    return true;
                if (DesiredQuestionsPerDepartureControl != OriginalDesiredQuestionsPerDepartureControl)
                    return true;
                if (DM_T10 != OriginalDM_T10)
                    return true;
                if (MEK_KonfigByte1 != OriginalMEK_KonfigByte1)
                    return true;

                // All compared fields still match their baselines.
                return false;
            }

            /// <summary>
            /// Test, ob list-Änderungen erfolgt sind
            /// </summary>
            /// <returns>true change(d)</returns>
            public Boolean IsNmChanged()
            {
                // anzahl verschieden -> Neuberechnung, weil fest unterscheidbar
                if (Texts.Count != OriginalTexts.Count)
                    return true;

                // check, ob alle Ids aus dieser Liste bei den Originalwerten vorhanden sind ... Wert zählt dann nicht mehr
                foreach (Guid TextID in Texts.Keys)
                    if (!OriginalTexts.ContainsKey(TextID))
                        return true;

                // Same count and no new key means the link set is unchanged.
                return false;
            }


            public override string ToString()
            {
                // Lets the object show as its name wherever it is rendered as text, such as the
                // hidden column's cell.
                return Name;
            }
        }


        // Bearbeiten
        private System.Windows.Forms.GroupBox groupBox1;

        #endregion

        #region Designer generated Code

        /// <summary>
        /// Designer layout. Notable wiring: the five trigger checkboxes share
        /// chkKonfigByte1_CheckedChanged, the three time spinners share numT10_ValueChanged, and
        /// both question grids share dgv_CellFormatting. Limits set here: name 40 characters,
        /// description 255, question count 0 to 40 (default 5), days 0 to 44, hours 0 to 23,
        /// minutes 0 to 59. tableLayoutPanel3, the editing area, starts disabled until a list is
        /// selected.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlDbConfigDepartureControlLists));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            groupBox1 = new GroupBox();
            tableLayoutPanel1 = new TableLayoutPanel();
            lblDepartureControlTextsHint = new RwLabel();
            splitContainer1 = new SplitContainer();
            panel2 = new Panel();
            dgvLists = new IxleRia.RwDataGridView.RwDataGridView();
            colListName = new DataGridViewTextBoxColumn();
            colListCount = new DataGridViewTextBoxColumn();
            colListRaw = new DataGridViewTextBoxColumn();
            rwToolStrip1 = new RwToolStrip();
            btnAddList = new ToolStripButton();
            btnRemoveList = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            btnExport = new ToolStripButton();
            tableLayoutPanel3 = new TableLayoutPanel();
            panel4 = new Panel();
            dgvNotSelected = new IxleRia.RwDataGridView.RwDataGridView();
            colNotSelectedName = new DataGridViewTextBoxColumn();
            colNotSelectedVital = new DataGridViewTextBoxColumn();
            colNotSelectedID = new DataGridViewTextBoxColumn();
            panel1 = new Panel();
            tableLayoutPanel2 = new TableLayoutPanel();
            flowLayoutPanel1 = new FlowLayoutPanel();
            icmbIcons = new AlvaNo();
            btnAddIcon = new Button();
            lblDescription = new Label();
            lblName = new Label();
            lblIcon = new Label();
            txtName = new RwTextBox();
            txtDescription = new RwTextBox();
            picNameAlert = new PictureBox();
            lblQuestionsPerDepartureControlHint = new RwLabel();
            numQuestionsPerDepartureControl = new NumericUpDown();
            lblQuestionsPerDepartureControl = new Label();
            lblNotSelected = new Label();
            dgvSelected = new IxleRia.RwDataGridView.RwDataGridView();
            colSelectedName = new DataGridViewTextBoxColumn();
            colSelectedVital = new DataGridViewTextBoxColumn();
            colSelectedID = new DataGridViewTextBoxColumn();
            lblSelected = new Label();
            tableLayoutPanel4 = new TableLayoutPanel();
            btnAddText = new Button();
            btnRemoveText = new Button();
            panel3 = new Panel();
            tableLayoutPanel5 = new TableLayoutPanel();
            lblDoAKWith = new Label();
            chkPowerOn = new CheckBox();
            chkCrash = new CheckBox();
            chkGarage = new CheckBox();
            chkUserChange = new CheckBox();
            chkTime = new CheckBox();
            numT10Days = new NumericUpDown();
            numT10Hours = new NumericUpDown();
            numT10Minutes = new NumericUpDown();
            lblMinutes = new Label();
            lblHours = new Label();
            lblDays = new Label();
            groupBox1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvLists).BeginInit();
            rwToolStrip1.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvNotSelected).BeginInit();
            panel1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)picNameAlert).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numQuestionsPerDepartureControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvSelected).BeginInit();
            tableLayoutPanel4.SuspendLayout();
            tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numT10Days).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numT10Hours).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numT10Minutes).BeginInit();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(tableLayoutPanel1);
            groupBox1.Dock = DockStyle.Fill;
            groupBox1.Location = new System.Drawing.Point(3, 0);
            groupBox1.Margin = new Padding(3, 3, 3, 3);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new Padding(9, 6, 9, 9);
            groupBox1.Size = new System.Drawing.Size(610, 377);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(lblDepartureControlTextsHint, 0, 0);
            tableLayoutPanel1.Controls.Add(splitContainer1, 0, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(9, 19);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new System.Drawing.Size(592, 349);
            tableLayoutPanel1.TabIndex = 0;
            //
            // lblDepartureControlTextsHint
            //
            lblDepartureControlTextsHint.AutoSize = true;
            lblDepartureControlTextsHint.Dock = DockStyle.Top;
            lblDepartureControlTextsHint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblDepartureControlTextsHint.Location = new System.Drawing.Point(3, 0);
            lblDepartureControlTextsHint.Margin = new Padding(3, 0, 3, 9);
            lblDepartureControlTextsHint.Name = "lblDepartureControlTextsHint";
            lblDepartureControlTextsHint.Size = new System.Drawing.Size(586, 28);
            lblDepartureControlTextsHint.TabIndex = 0;
            lblDepartureControlTextsHint.Text = "Definieren Sie hier die Listen (Zusammenstellungen der Fragen) welche dann den einzelnen Modulen zugewiesen werden können.";
            // 
            // splitContainer1
            // 
            splitContainer1.BorderStyle = BorderStyle.FixedSingle;
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Location = new System.Drawing.Point(3, 40);
            splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(panel2);
            splitContainer1.Panel1.Controls.Add(rwToolStrip1);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.AutoScroll = true;
            splitContainer1.Panel2.Controls.Add(tableLayoutPanel3);
            splitContainer1.Size = new System.Drawing.Size(586, 306);
            splitContainer1.SplitterDistance = 159;
            splitContainer1.TabIndex = 1;
            // 
            // panel2
            // 
            panel2.Controls.Add(dgvLists);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new System.Drawing.Point(0, 26);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(157, 278);
            panel2.TabIndex = 2;
            // 
            // dgvLists
            // 
            dgvLists.AllowUserToAddRows = false;
            dgvLists.AllowUserToDeleteRows = false;
            dgvLists.AllowUserToResizeRows = false;
            dgvLists.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dgvLists.BorderStyle = BorderStyle.None;
            dgvLists.CellBorderStyle = DataGridViewCellBorderStyle.SunkenHorizontal;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new Padding(1, 7, 1, 7);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dgvLists.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgvLists.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvLists.Columns.AddRange(new DataGridViewColumn[] { colListName, colListCount, colListRaw });
            dgvLists.Dock = DockStyle.Fill;
            dgvLists.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvLists.Location = new System.Drawing.Point(0, 0);
            dgvLists.MultiSelect = false;
            dgvLists.Name = "dgvLists";
            dgvLists.NoDataText = "keine Daten verfügbar";
            dgvLists.NoDataVisible = false;
            dgvLists.ReadOnly = true;
            dgvLists.RowHeadersVisible = false;
            dgvLists.RwDisableDoubleBuffered = false;
            dgvLists.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvLists.Size = new System.Drawing.Size(157, 278);
            dgvLists.TabIndex = 1;
            dgvLists.SelectionChanged += dgvLists_SelectionChanged;
            // 
            // colListName
            // 
            colListName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colListName.HeaderText = "Name";
            colListName.Name = "colListName";
            colListName.ReadOnly = true;
            // 
            // colListCount
            // 
            colListCount.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colListCount.HeaderText = "Fragen";
            colListCount.Name = "colListCount";
            colListCount.ReadOnly = true;
            colListCount.Width = 65;
            // 
            // colListRaw
            // 
            colListRaw.HeaderText = "";
            colListRaw.Name = "colListRaw";
            colListRaw.ReadOnly = true;
            colListRaw.Visible = false;
            // 
            // rwToolStrip1
            // 
            rwToolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            rwToolStrip1.Items.AddRange(new ToolStripItem[] { btnAddList, btnRemoveList, toolStripSeparator1, btnExport });
            rwToolStrip1.Location = new System.Drawing.Point(0, 0);
            rwToolStrip1.Name = "rwToolStrip1";
            rwToolStrip1.Size = new System.Drawing.Size(157, 26);
            rwToolStrip1.TabIndex = 0;
            rwToolStrip1.Text = "rwToolStrip1";
            // 
            // btnAddList
            // 
            btnAddList.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnAddList.Image = (System.Drawing.Image)resources.GetObject("btnAddList.Image");
            btnAddList.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnAddList.Name = "btnAddList";
            btnAddList.Size = new System.Drawing.Size(23, 23);
            btnAddList.Text = "Liste hinzufügen";
            btnAddList.Click += btnAddList_Click;
            // 
            // btnRemoveList
            // 
            btnRemoveList.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnRemoveList.Image = (System.Drawing.Image)resources.GetObject("btnRemoveList.Image");
            btnRemoveList.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnRemoveList.Name = "btnRemoveList";
            btnRemoveList.Size = new System.Drawing.Size(23, 23);
            btnRemoveList.Text = "Liste löschen";
            btnRemoveList.Click += btnRemoveList_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Margin = new Padding(0, 3, 0, 0);
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // btnExport
            // 
            btnExport.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnExport.Image = (System.Drawing.Image)resources.GetObject("btnExport.Image");
            btnExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnExport.Name = "btnExport";
            btnExport.Size = new System.Drawing.Size(23, 23);
            btnExport.Text = "Listen Exportieren";
            btnExport.Click += btnExport_Click;
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.ColumnCount = 3;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel3.Controls.Add(panel4, 0, 3);
            tableLayoutPanel3.Controls.Add(dgvNotSelected, 2, 5);
            tableLayoutPanel3.Controls.Add(panel1, 0, 0);
            tableLayoutPanel3.Controls.Add(lblNotSelected, 2, 4);
            tableLayoutPanel3.Controls.Add(dgvSelected, 0, 5);
            tableLayoutPanel3.Controls.Add(lblSelected, 0, 4);
            tableLayoutPanel3.Controls.Add(tableLayoutPanel4, 1, 5);
            tableLayoutPanel3.Controls.Add(panel3, 0, 1);
            tableLayoutPanel3.Controls.Add(tableLayoutPanel5, 0, 2);
            tableLayoutPanel3.Dock = DockStyle.Fill;
            tableLayoutPanel3.Enabled = false;
            tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 6;
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel3.Size = new System.Drawing.Size(421, 304);
            tableLayoutPanel3.TabIndex = 2;
            // 
            // panel4
            // 
            panel4.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panel4.BackColor = System.Drawing.Color.DarkGray;
            tableLayoutPanel3.SetColumnSpan(panel4, 5);
            panel4.Location = new System.Drawing.Point(0, 229);
            panel4.Margin = new Padding(0, 3, 0, 3);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(421, 1);
            panel4.TabIndex = 36;
            // 
            // dgvNotSelected
            // 
            dgvNotSelected.AllowUserToAddRows = false;
            dgvNotSelected.AllowUserToDeleteRows = false;
            dgvNotSelected.AllowUserToResizeRows = false;
            dgvNotSelected.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dgvNotSelected.BorderStyle = BorderStyle.Fixed3D;
            dgvNotSelected.CellBorderStyle = DataGridViewCellBorderStyle.SunkenHorizontal;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.Padding = new Padding(1, 7, 1, 7);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            dgvNotSelected.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dgvNotSelected.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvNotSelected.Columns.AddRange(new DataGridViewColumn[] { colNotSelectedName, colNotSelectedVital, colNotSelectedID });
            dgvNotSelected.Dock = DockStyle.Fill;
            dgvNotSelected.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvNotSelected.Location = new System.Drawing.Point(247, 261);
            dgvNotSelected.Margin = new Padding(6, 3, 6, 3);
            dgvNotSelected.Name = "dgvNotSelected";
            dgvNotSelected.NoDataText = "keine Daten verfügbar";
            dgvNotSelected.NoDataVisible = false;
            dgvNotSelected.ReadOnly = true;
            dgvNotSelected.RowHeadersVisible = false;
            dgvNotSelected.RwDisableDoubleBuffered = false;
            dgvNotSelected.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvNotSelected.Size = new System.Drawing.Size(168, 40);
            dgvNotSelected.TabIndex = 0;
            dgvNotSelected.CellDoubleClick += dgvNotSelected_CellDoubleClick;
            dgvNotSelected.CellFormatting += dgv_CellFormatting;
            dgvNotSelected.SelectionChanged += dgvNotSelected_SelectionChanged;
            // 
            // colNotSelectedName
            // 
            colNotSelectedName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colNotSelectedName.HeaderText = "Name";
            colNotSelectedName.Name = "colNotSelectedName";
            colNotSelectedName.ReadOnly = true;
            // 
            // colNotSelectedVital
            // 
            colNotSelectedVital.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colNotSelectedVital.HeaderText = "Sicherheitsrelevant";
            colNotSelectedVital.Name = "colNotSelectedVital";
            colNotSelectedVital.ReadOnly = true;
            colNotSelectedVital.Width = 122;
            // 
            // colNotSelectedID
            // 
            colNotSelectedID.HeaderText = "";
            colNotSelectedID.Name = "colNotSelectedID";
            colNotSelectedID.ReadOnly = true;
            colNotSelectedID.Visible = false;
            // 
            // panel1
            // 
            panel1.AutoSize = true;
            panel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel3.SetColumnSpan(panel1, 3);
            panel1.Controls.Add(tableLayoutPanel2);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(3, 3);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(415, 150);
            panel1.TabIndex = 1;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.AutoSize = true;
            tableLayoutPanel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel2.ColumnCount = 6;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            tableLayoutPanel2.Controls.Add(flowLayoutPanel1, 2, 0);
            tableLayoutPanel2.Controls.Add(lblDescription, 0, 2);
            tableLayoutPanel2.Controls.Add(lblName, 0, 1);
            tableLayoutPanel2.Controls.Add(lblIcon, 0, 0);
            tableLayoutPanel2.Controls.Add(txtName, 2, 1);
            tableLayoutPanel2.Controls.Add(txtDescription, 2, 2);
            tableLayoutPanel2.Controls.Add(picNameAlert, 1, 1);
            tableLayoutPanel2.Controls.Add(lblQuestionsPerDepartureControlHint, 3, 3);
            tableLayoutPanel2.Controls.Add(numQuestionsPerDepartureControl, 2, 3);
            tableLayoutPanel2.Controls.Add(lblQuestionsPerDepartureControl, 0, 3);
            tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel2.Margin = new Padding(6, 0, 0, 1);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 4;
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.Size = new System.Drawing.Size(237, 149);
            tableLayoutPanel2.TabIndex = 2;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.AutoSize = true;
            flowLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel2.SetColumnSpan(flowLayoutPanel1, 4);
            flowLayoutPanel1.Controls.Add(icmbIcons);
            flowLayoutPanel1.Controls.Add(btnAddIcon);
            flowLayoutPanel1.Location = new System.Drawing.Point(82, 0);
            flowLayoutPanel1.Margin = new Padding(0);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new System.Drawing.Size(46, 27);
            flowLayoutPanel1.TabIndex = 5;
            flowLayoutPanel1.WrapContents = false;
            // 
            // icmbIcons
            // 
            icmbIcons.AutoFitImages = false;
            icmbIcons.DrawMode = DrawMode.OwnerDrawVariable;
            icmbIcons.DropDownHeight = 350;
            icmbIcons.DropDownStyle = ComboBoxStyle.DropDownList;
            icmbIcons.FormattingEnabled = true;
            icmbIcons.IconKeyPrefix = "";
            icmbIcons.IconKeySuffix = "";
            icmbIcons.ImageGuidMember = "";
            icmbIcons.ImageList = null;
            icmbIcons.ImagePadding = 1;
            icmbIcons.ImeMode = ImeMode.NoControl;
            icmbIcons.IndexMode = false;
            icmbIcons.IntegralHeight = false;
            icmbIcons.ItemHeight = 15;
            icmbIcons.Location = new System.Drawing.Point(0, 3);
            icmbIcons.Margin = new Padding(0, 3, 3, 3);
            icmbIcons.MaxDropDownItems = 14;
            icmbIcons.Name = "icmbIcons";
            icmbIcons.RowMargin = 1;
            icmbIcons.Size = new System.Drawing.Size(16, 21);
            icmbIcons.TabIndex = 1;
            icmbIcons.SelectedIndexChanged += icmbIcons_SelectedIndexChanged;
            // 
            // btnAddIcon
            // 
            btnAddIcon.Anchor = AnchorStyles.Left;
            btnAddIcon.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.764706F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnAddIcon.Location = new System.Drawing.Point(22, 3);
            btnAddIcon.Name = "btnAddIcon";
            btnAddIcon.Size = new System.Drawing.Size(21, 21);
            btnAddIcon.TabIndex = 3;
            btnAddIcon.Text = "+";
            btnAddIcon.UseVisualStyleBackColor = true;
            btnAddIcon.Click += btnAddIcon_Click;
            // 
            // lblDescription
            // 
            lblDescription.Anchor = AnchorStyles.Left;
            lblDescription.AutoSize = true;
            tableLayoutPanel2.SetColumnSpan(lblDescription, 2);
            lblDescription.Location = new System.Drawing.Point(5, 59);
            lblDescription.Margin = new Padding(5, 5, 2, 5);
            lblDescription.Name = "lblDescription";
            lblDescription.Size = new System.Drawing.Size(75, 13);
            lblDescription.TabIndex = 10;
            lblDescription.Text = "Beschreibung:";
            // 
            // lblName
            // 
            lblName.Anchor = AnchorStyles.Left;
            lblName.AutoSize = true;
            lblName.Location = new System.Drawing.Point(5, 33);
            lblName.Margin = new Padding(5, 5, 5, 5);
            lblName.Name = "lblName";
            lblName.Size = new System.Drawing.Size(38, 13);
            lblName.TabIndex = 4;
            lblName.Text = "Name:";
            // 
            // lblIcon
            // 
            lblIcon.Anchor = AnchorStyles.Left;
            lblIcon.AutoSize = true;
            lblIcon.Location = new System.Drawing.Point(5, 7);
            lblIcon.Margin = new Padding(5, 5, 5, 5);
            lblIcon.Name = "lblIcon";
            lblIcon.Size = new System.Drawing.Size(31, 13);
            lblIcon.TabIndex = 0;
            lblIcon.Text = "Icon:";
            // 
            // txtName
            // 
            txtName.BackColor = System.Drawing.SystemColors.Window;
            txtName.BackColorHighlite = System.Drawing.Color.FromArgb(255, 255, 160);
            txtName.BackColorNormal = System.Drawing.SystemColors.Window;
            tableLayoutPanel2.SetColumnSpan(txtName, 4);
            txtName.Location = new System.Drawing.Point(82, 30);
            txtName.Margin = new Padding(0, 3, 3, 3);
            txtName.MaxLength = 40;
            txtName.Name = "txtName";
            txtName.Size = new System.Drawing.Size(80, 20);
            txtName.TabIndex = 5;
            txtName.EditEnd += txtName_EditEnd;
            // 
            // txtDescription
            // 
            txtDescription.BackColor = System.Drawing.SystemColors.Window;
            txtDescription.BackColorHighlite = System.Drawing.Color.FromArgb(255, 255, 160);
            txtDescription.BackColorNormal = System.Drawing.SystemColors.Window;
            tableLayoutPanel2.SetColumnSpan(txtDescription, 4);
            txtDescription.Location = new System.Drawing.Point(82, 56);
            txtDescription.Margin = new Padding(0, 3, 3, 3);
            txtDescription.MaxLength = 255;
            txtDescription.Name = "txtDescription";
            txtDescription.Size = new System.Drawing.Size(80, 20);
            txtDescription.TabIndex = 11;
            txtDescription.EditEnd += txtDescription_EditEnd;
            // 
            // picNameAlert
            // 
            picNameAlert.Anchor = AnchorStyles.None;
            picNameAlert.Image = Properties.Resources.Alert33;
            picNameAlert.Location = new System.Drawing.Point(59, 32);
            picNameAlert.Margin = new Padding(0, 0, 0, 0);
            picNameAlert.Name = "picNameAlert";
            picNameAlert.Size = new System.Drawing.Size(16, 16);
            picNameAlert.SizeMode = PictureBoxSizeMode.AutoSize;
            picNameAlert.TabIndex = 19;
            picNameAlert.TabStop = false;
            picNameAlert.Visible = false;
            // 
            // lblQuestionsPerDepartureControlHint
            // 
            lblQuestionsPerDepartureControlHint.AutoSize = true;
            tableLayoutPanel2.SetColumnSpan(lblQuestionsPerDepartureControlHint, 3);
            lblQuestionsPerDepartureControlHint.Dock = DockStyle.Top;
            lblQuestionsPerDepartureControlHint.Location = new System.Drawing.Point(120, 82);
            lblQuestionsPerDepartureControlHint.Margin = new Padding(3, 3, 3, 0);
            lblQuestionsPerDepartureControlHint.Name = "lblQuestionsPerDepartureControlHint";
            lblQuestionsPerDepartureControlHint.Size = new System.Drawing.Size(114, 67);
            lblQuestionsPerDepartureControlHint.TabIndex = 22;
            lblQuestionsPerDepartureControlHint.Text = "Anzahl der (zufälligen) Fragen aus dieser Liste, die bei einer Abfahrtskontrolle gestellt werden.";
            // 
            // numQuestionsPerDepartureControl
            // 
            numQuestionsPerDepartureControl.Anchor = AnchorStyles.Left;
            numQuestionsPerDepartureControl.AutoSize = true;
            numQuestionsPerDepartureControl.Location = new System.Drawing.Point(82, 104);
            numQuestionsPerDepartureControl.Margin = new Padding(0, 0, 0, 0);
            numQuestionsPerDepartureControl.Maximum = new decimal(new int[] { 40, 0, 0, 0 });
            numQuestionsPerDepartureControl.Name = "numQuestionsPerDepartureControl";
            numQuestionsPerDepartureControl.Size = new System.Drawing.Size(35, 20);
            numQuestionsPerDepartureControl.TabIndex = 21;
            numQuestionsPerDepartureControl.TextAlign = HorizontalAlignment.Right;
            numQuestionsPerDepartureControl.Value = new decimal(new int[] { 5, 0, 0, 0 });
            numQuestionsPerDepartureControl.ValueChanged += numQuestionsPerDepartureControl_ValueChanged;
            // 
            // lblQuestionsPerDepartureControl
            // 
            lblQuestionsPerDepartureControl.Anchor = AnchorStyles.Left;
            lblQuestionsPerDepartureControl.AutoSize = true;
            lblQuestionsPerDepartureControl.Location = new System.Drawing.Point(3, 105);
            lblQuestionsPerDepartureControl.Margin = new Padding(3, 3, 3, 3);
            lblQuestionsPerDepartureControl.Name = "lblQuestionsPerDepartureControl";
            lblQuestionsPerDepartureControl.Padding = new Padding(2);
            lblQuestionsPerDepartureControl.Size = new System.Drawing.Size(47, 17);
            lblQuestionsPerDepartureControl.TabIndex = 20;
            lblQuestionsPerDepartureControl.Text = "Fragen:";
            // 
            // lblNotSelected
            // 
            lblNotSelected.AutoSize = true;
            lblNotSelected.Location = new System.Drawing.Point(247, 245);
            lblNotSelected.Margin = new Padding(6, 12, 6, 0);
            lblNotSelected.Name = "lblNotSelected";
            lblNotSelected.Size = new System.Drawing.Size(88, 13);
            lblNotSelected.TabIndex = 0;
            lblNotSelected.Text = "mögliche Fragen:";
            // 
            // dgvSelected
            // 
            dgvSelected.AllowUserToAddRows = false;
            dgvSelected.AllowUserToDeleteRows = false;
            dgvSelected.AllowUserToResizeRows = false;
            dgvSelected.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dgvSelected.BorderStyle = BorderStyle.Fixed3D;
            dgvSelected.CellBorderStyle = DataGridViewCellBorderStyle.SunkenHorizontal;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.Padding = new Padding(1, 7, 1, 7);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            dgvSelected.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dgvSelected.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvSelected.Columns.AddRange(new DataGridViewColumn[] { colSelectedName, colSelectedVital, colSelectedID });
            dgvSelected.Dock = DockStyle.Fill;
            dgvSelected.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvSelected.Location = new System.Drawing.Point(6, 261);
            dgvSelected.Margin = new Padding(6, 3, 6, 3);
            dgvSelected.Name = "dgvSelected";
            dgvSelected.NoDataText = "keine Daten verfügbar";
            dgvSelected.NoDataVisible = false;
            dgvSelected.ReadOnly = true;
            dgvSelected.RowHeadersVisible = false;
            dgvSelected.RwDisableDoubleBuffered = false;
            dgvSelected.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvSelected.Size = new System.Drawing.Size(167, 40);
            dgvSelected.TabIndex = 2;
            dgvSelected.CellDoubleClick += dgvSelected_CellDoubleClick;
            dgvSelected.CellFormatting += dgv_CellFormatting;
            dgvSelected.SelectionChanged += dgvSelected_SelectionChanged;
            // 
            // colSelectedName
            // 
            colSelectedName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colSelectedName.HeaderText = "Name";
            colSelectedName.Name = "colSelectedName";
            colSelectedName.ReadOnly = true;
            // 
            // colSelectedVital
            // 
            colSelectedVital.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colSelectedVital.HeaderText = "Sicherheitsrelevant";
            colSelectedVital.Name = "colSelectedVital";
            colSelectedVital.ReadOnly = true;
            colSelectedVital.Width = 122;
            // 
            // colSelectedID
            // 
            colSelectedID.HeaderText = "";
            colSelectedID.Name = "colSelectedID";
            colSelectedID.ReadOnly = true;
            colSelectedID.Visible = false;
            // 
            // lblSelected
            // 
            lblSelected.AutoSize = true;
            lblSelected.Location = new System.Drawing.Point(6, 245);
            lblSelected.Margin = new Padding(6, 12, 6, 0);
            lblSelected.Name = "lblSelected";
            lblSelected.Size = new System.Drawing.Size(110, 13);
            lblSelected.TabIndex = 1;
            lblSelected.Text = "Fragen in dieser Liste:";
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.Anchor = AnchorStyles.Left;
            tableLayoutPanel4.AutoSize = true;
            tableLayoutPanel4.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel4.ColumnCount = 1;
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel4.Controls.Add(btnAddText, 0, 0);
            tableLayoutPanel4.Controls.Add(btnRemoveText, 0, 1);
            tableLayoutPanel4.Location = new System.Drawing.Point(182, 261);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 2;
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel4.Size = new System.Drawing.Size(56, 40);
            tableLayoutPanel4.TabIndex = 3;
            // 
            // btnAddText
            // 
            btnAddText.AutoSize = true;
            btnAddText.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnAddText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnAddText.Location = new System.Drawing.Point(3, 3);
            btnAddText.Margin = new Padding(3, 3, 3, 15);
            btnAddText.Name = "btnAddText";
            btnAddText.Padding = new Padding(6, 2, 6, 2);
            btnAddText.Size = new System.Drawing.Size(50, 2);
            btnAddText.TabIndex = 0;
            btnAddText.Text = "<--";
            btnAddText.UseVisualStyleBackColor = true;
            btnAddText.Click += btnAddText_Click;
            // 
            // btnRemoveText
            // 
            btnRemoveText.AutoSize = true;
            btnRemoveText.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnRemoveText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnRemoveText.Location = new System.Drawing.Point(3, 35);
            btnRemoveText.Margin = new Padding(3, 15, 3, 3);
            btnRemoveText.Name = "btnRemoveText";
            btnRemoveText.Padding = new Padding(6, 2, 6, 2);
            btnRemoveText.Size = new System.Drawing.Size(50, 2);
            btnRemoveText.TabIndex = 1;
            btnRemoveText.Text = "-->";
            btnRemoveText.UseVisualStyleBackColor = true;
            btnRemoveText.Click += btnRemoveText_Click;
            // 
            // panel3
            // 
            panel3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panel3.BackColor = System.Drawing.Color.DarkGray;
            tableLayoutPanel3.SetColumnSpan(panel3, 3);
            panel3.Location = new System.Drawing.Point(0, 159);
            panel3.Margin = new Padding(0, 3, 0, 3);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(421, 1);
            panel3.TabIndex = 4;
            // 
            // tableLayoutPanel5
            // 
            tableLayoutPanel5.AutoSize = true;
            tableLayoutPanel5.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel5.ColumnCount = 6;
            tableLayoutPanel3.SetColumnSpan(tableLayoutPanel5, 3);
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel5.Controls.Add(lblDoAKWith, 0, 0);
            tableLayoutPanel5.Controls.Add(chkPowerOn, 0, 1);
            tableLayoutPanel5.Controls.Add(chkCrash, 1, 1);
            tableLayoutPanel5.Controls.Add(chkGarage, 0, 2);
            tableLayoutPanel5.Controls.Add(chkUserChange, 1, 2);
            tableLayoutPanel5.Controls.Add(chkTime, 2, 2);
            tableLayoutPanel5.Controls.Add(numT10Days, 3, 2);
            tableLayoutPanel5.Controls.Add(numT10Hours, 4, 2);
            tableLayoutPanel5.Controls.Add(numT10Minutes, 5, 2);
            tableLayoutPanel5.Controls.Add(lblMinutes, 5, 1);
            tableLayoutPanel5.Controls.Add(lblHours, 4, 1);
            tableLayoutPanel5.Controls.Add(lblDays, 3, 1);
            tableLayoutPanel5.Location = new System.Drawing.Point(0, 163);
            tableLayoutPanel5.Margin = new Padding(0, 0, 0, 0);
            tableLayoutPanel5.Name = "tableLayoutPanel5";
            tableLayoutPanel5.RowCount = 3;
            tableLayoutPanel5.RowStyles.Add(new RowStyle());
            tableLayoutPanel5.RowStyles.Add(new RowStyle());
            tableLayoutPanel5.RowStyles.Add(new RowStyle());
            tableLayoutPanel5.Size = new System.Drawing.Size(397, 63);
            tableLayoutPanel5.TabIndex = 37;
            // 
            // lblDoAKWith
            // 
            lblDoAKWith.AutoSize = true;
            tableLayoutPanel5.SetColumnSpan(lblDoAKWith, 6);
            lblDoAKWith.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblDoAKWith.Location = new System.Drawing.Point(1, 3);
            lblDoAKWith.Margin = new Padding(1, 3, 1, 0);
            lblDoAKWith.Name = "lblDoAKWith";
            lblDoAKWith.Padding = new Padding(2, 2, 2, 1);
            lblDoAKWith.Size = new System.Drawing.Size(215, 16);
            lblDoAKWith.TabIndex = 28;
            lblDoAKWith.Text = "Abfahrtskontrolle durchführen nach:";
            // 
            // chkPowerOn
            // 
            chkPowerOn.AutoSize = true;
            chkPowerOn.Location = new System.Drawing.Point(6, 21);
            chkPowerOn.Margin = new Padding(6, 2, 0, 2);
            chkPowerOn.Name = "chkPowerOn";
            chkPowerOn.Size = new System.Drawing.Size(67, 17);
            chkPowerOn.TabIndex = 23;
            chkPowerOn.Text = "Bestromt";
            chkPowerOn.UseVisualStyleBackColor = true;
            chkPowerOn.CheckedChanged += chkKonfigByte1_CheckedChanged;
            // 
            // chkCrash
            // 
            chkCrash.AutoSize = true;
            chkCrash.Location = new System.Drawing.Point(115, 21);
            chkCrash.Margin = new Padding(6, 2, 0, 2);
            chkCrash.Name = "chkCrash";
            chkCrash.Size = new System.Drawing.Size(115, 17);
            chkCrash.TabIndex = 24;
            chkCrash.Text = "Crash-Abschaltung";
            chkCrash.UseVisualStyleBackColor = true;
            chkCrash.CheckedChanged += chkKonfigByte1_CheckedChanged;
            // 
            // chkGarage
            // 
            chkGarage.Anchor = AnchorStyles.Left;
            chkGarage.AutoSize = true;
            chkGarage.Location = new System.Drawing.Point(6, 43);
            chkGarage.Margin = new Padding(6, 1, 0, 1);
            chkGarage.Name = "chkGarage";
            chkGarage.Size = new System.Drawing.Size(103, 17);
            chkGarage.TabIndex = 25;
            chkGarage.Text = "Werkstattmodus";
            chkGarage.UseVisualStyleBackColor = true;
            chkGarage.CheckedChanged += chkKonfigByte1_CheckedChanged;
            // 
            // chkUserChange
            // 
            chkUserChange.Anchor = AnchorStyles.Left;
            chkUserChange.AutoSize = true;
            chkUserChange.Location = new System.Drawing.Point(115, 43);
            chkUserChange.Margin = new Padding(6, 1, 0, 1);
            chkUserChange.Name = "chkUserChange";
            chkUserChange.Size = new System.Drawing.Size(107, 17);
            chkUserChange.TabIndex = 26;
            chkUserChange.Text = "Benutzerwechsel";
            chkUserChange.UseVisualStyleBackColor = true;
            chkUserChange.CheckedChanged += chkKonfigByte1_CheckedChanged;
            // 
            // chkTime
            // 
            chkTime.Anchor = AnchorStyles.Left;
            chkTime.AutoSize = true;
            chkTime.Location = new System.Drawing.Point(236, 43);
            chkTime.Margin = new Padding(6, 1, 0, 1);
            chkTime.Name = "chkTime";
            chkTime.Size = new System.Drawing.Size(47, 17);
            chkTime.TabIndex = 27;
            chkTime.Text = "Zeit:";
            chkTime.UseVisualStyleBackColor = true;
            chkTime.CheckedChanged += chkKonfigByte1_CheckedChanged;
            // 
            // numT10Days
            // 
            numT10Days.AutoSize = true;
            numT10Days.Location = new System.Drawing.Point(283, 40);
            numT10Days.Margin = new Padding(0, 0, 3, 3);
            numT10Days.Maximum = new decimal(new int[] { 44, 0, 0, 0 });
            numT10Days.Name = "numT10Days";
            numT10Days.Size = new System.Drawing.Size(35, 20);
            numT10Days.TabIndex = 29;
            numT10Days.TextAlign = HorizontalAlignment.Right;
            numT10Days.ValueChanged += numT10_ValueChanged;
            // 
            // numT10Hours
            // 
            numT10Hours.AutoSize = true;
            numT10Hours.Location = new System.Drawing.Point(321, 40);
            numT10Hours.Margin = new Padding(0, 0, 3, 3);
            numT10Hours.Maximum = new decimal(new int[] { 23, 0, 0, 0 });
            numT10Hours.Name = "numT10Hours";
            numT10Hours.Size = new System.Drawing.Size(35, 20);
            numT10Hours.TabIndex = 31;
            numT10Hours.TextAlign = HorizontalAlignment.Right;
            numT10Hours.ValueChanged += numT10_ValueChanged;
            // 
            // numT10Minutes
            // 
            numT10Minutes.AutoSize = true;
            numT10Minutes.Location = new System.Drawing.Point(359, 40);
            numT10Minutes.Margin = new Padding(0, 0, 3, 3);
            numT10Minutes.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            numT10Minutes.Name = "numT10Minutes";
            numT10Minutes.Size = new System.Drawing.Size(35, 20);
            numT10Minutes.TabIndex = 32;
            numT10Minutes.TextAlign = HorizontalAlignment.Right;
            numT10Minutes.ValueChanged += numT10_ValueChanged;
            // 
            // lblMinutes
            // 
            lblMinutes.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lblMinutes.AutoSize = true;
            lblMinutes.Location = new System.Drawing.Point(362, 27);
            lblMinutes.Name = "lblMinutes";
            lblMinutes.Size = new System.Drawing.Size(27, 13);
            lblMinutes.TabIndex = 34;
            lblMinutes.Text = "Min.";
            // 
            // lblHours
            // 
            lblHours.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lblHours.AutoSize = true;
            lblHours.Location = new System.Drawing.Point(324, 27);
            lblHours.Name = "lblHours";
            lblHours.Size = new System.Drawing.Size(26, 13);
            lblHours.TabIndex = 33;
            lblHours.Text = "Std.";
            // 
            // lblDays
            // 
            lblDays.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lblDays.AutoSize = true;
            lblDays.Location = new System.Drawing.Point(286, 27);
            lblDays.Name = "lblDays";
            lblDays.Size = new System.Drawing.Size(32, 13);
            lblDays.TabIndex = 30;
            lblDays.Text = "Tage";
            // 
            // ctrlDbConfigDepartureControlLists
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(groupBox1);
            Name = "ctrlDbConfigDepartureControlLists";
            Padding = new Padding(3, 0, 3, 3);
            Size = new System.Drawing.Size(616, 380);
            groupBox1.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel1.PerformLayout();
            splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvLists).EndInit();
            rwToolStrip1.ResumeLayout(false);
            rwToolStrip1.PerformLayout();
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvNotSelected).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)picNameAlert).EndInit();
            ((System.ComponentModel.ISupportInitialize)numQuestionsPerDepartureControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvSelected).EndInit();
            tableLayoutPanel4.ResumeLayout(false);
            tableLayoutPanel4.PerformLayout();
            tableLayoutPanel5.ResumeLayout(false);
            tableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numT10Days).EndInit();
            ((System.ComponentModel.ISupportInitialize)numT10Hours).EndInit();
            ((System.ComponentModel.ISupportInitialize)numT10Minutes).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private TableLayoutPanel tableLayoutPanel1;
        private RwLabel lblDepartureControlTextsHint;
        private SplitContainer splitContainer1;
        private Panel panel2;
        /// <summary>
        /// Grid of all lists. It is single-select, so at most one list is edited at a time.
        /// </summary>
        private IxleRia.RwDataGridView.RwDataGridView dgvLists;
        private DataGridViewTextBoxColumn colListName;
        private DataGridViewTextBoxColumn colListCount;
        /// <summary>
        /// Hidden column holding each row's DepartureControlList, which is the data that every
        /// handler edits.
        /// </summary>
        private DataGridViewTextBoxColumn colListRaw;
        private RwToolStrip rwToolStrip1;
        private ToolStripButton btnAddList;
        private ToolStripButton btnRemoveList;
        private Panel panel1;
        private Label lblName;
        private TableLayoutPanel tableLayoutPanel2;
        private Label lblIcon;
        private TableLayoutPanel tableLayoutPanel3;
        private IxleRia.RwDataGridView.RwDataGridView dgvNotSelected;
        private Label lblNotSelected;
        private Panel panel4;
        private IxleRia.RwDataGridView.RwDataGridView dgvSelected;
        private Label lblSelected;
        private TableLayoutPanel tableLayoutPanel4;
        private Button btnAddText;
        private Button btnRemoveText;
        private FlowLayoutPanel flowLayoutPanel1;
        /// <summary>
        /// Icon picker whose values are icon IDs. Its selection change is recorded as an icon edit.
        /// </summary>
        private AlvaNo icmbIcons;
        private Button btnAddIcon;
        private Panel panel3;
        private TableLayoutPanel tableLayoutPanel5;
        private CheckBox chkPowerOn;
        private CheckBox chkGarage;
        private CheckBox chkUserChange;
        private CheckBox chkTime;
        /// <summary>
        /// Heading of the trigger options. CheckQuestionCount colors its background.
        /// </summary>
        private Label lblDoAKWith;
        private Label lblDescription;
        private RwTextBox txtName;
        private RwTextBox txtDescription;
        private DataGridViewTextBoxColumn colNotSelectedName;
        private DataGridViewTextBoxColumn colNotSelectedVital;
        /// <summary>
        /// Hidden column with the text ID of each candidate question.
        /// </summary>
        private DataGridViewTextBoxColumn colNotSelectedID;
        private DataGridViewTextBoxColumn colSelectedName;
        private DataGridViewTextBoxColumn colSelectedVital;
        /// <summary>
        /// Hidden column with the text ID of each linked question.
        /// </summary>
        private DataGridViewTextBoxColumn colSelectedID;
        private PictureBox picNameAlert;
        /// <summary>
        /// Desired question count, 0 to 40; its change rebuilds the configuration byte.
        /// </summary>
        private NumericUpDown numQuestionsPerDepartureControl;
        /// <summary>
        /// Label turned red by CheckQuestionCount when fewer questions than desired will be asked.
        /// </summary>
        private Label lblQuestionsPerDepartureControl;
        private RwLabel lblQuestionsPerDepartureControlHint;
        /// <summary>
        /// Day part of DM_T10, at most 44.
        /// </summary>
        private NumericUpDown numT10Days;
        private Label lblDays;
        /// <summary>
        /// Hour part of DM_T10, at most 23.
        /// </summary>
        private NumericUpDown numT10Hours;
        /// <summary>
        /// Minute part of DM_T10, at most 59. Its Minimum becomes 1 while days and hours are both
        /// 0.
        /// </summary>
        private NumericUpDown numT10Minutes;
        private Label lblMinutes;
        private Label lblHours;
        private CheckBox chkCrash;
        private ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// Enabled only while dgvLists has rows.
        /// </summary>
        private ToolStripButton btnExport;

    }
}
