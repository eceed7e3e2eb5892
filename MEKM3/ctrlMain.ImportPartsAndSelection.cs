/*
 * Part of the main control that starts file imports, reacts to tab and tree-selection changes,
 * switches the module view between one and two windows, pins or hides the tree panel, and shows or
 * hides the software-rights tab. Every import method follows the same path: pick a file, walk up
 * the group hierarchy to the nearest scope group (except ImportParts), confirm files over 1 MB,
 * then hand the file to frmImportCsv or frmImportXml. The tab and selection handlers work on
 * shared state: Database, actualSoftwareUser, AutoOpenReady and the RwTabPageBlink list of
 * blinking tab pages. Tab and window changes raise the busy state with IncBusy and release it with
 * BusyOff or DecBusy, and some are saved to the user settings.
 */
using ValsaRa;
using MEKM3;
using MekmReportTreeView;
using VelvaRa;
using BriteRio;
using IxleRia.SolreLin;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace MEKM3
{
    public partial class ctrlMain : InitTrans, ValsaRa.SoftwareRightsAdjustable, IMainInterface
    {
        /// <summary>
        /// Offers CSV, XML and TXT files. The file extension alone picks the importer: XML files go
        /// to frmImportXml, and every other file goes to frmImportCsv. No group is passed on either
        /// path. Any exception, including one thrown by the import forms, ends in the error box
        /// under the common Import title.
        /// </summary>
        public void ImportParts()
        {
            try
            {
                // The Filter string holds description|pattern pairs. The "all files" pair comes
                // first, so the dialog opens with every file shown and the user can pick any
                // extension.
                using (OpenFileDialog ofd = new OpenFileDialog() { Title = Translate("SelectImportFile", "Wählen Sie die zu importierende Datei aus:"), Filter = MekmTranslator.CommonTranslations.AllFiles + "|*.*|" + MekmTranslator.CommonTranslations.CsvFiles + "|*.csv|" + MekmTranslator.CommonTranslations.XmlFiles + "|*.xml|" + MekmTranslator.CommonTranslations.TxtFiles + "|*.txt" })
                    if (ofd.ShowDialog(this) == DialogResult.OK)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        var fi = new System.IO.FileInfo(ofd.FileName);
                        // The limit is 1024 * 1024 = 1,048,576 bytes, and only files strictly
                        // larger than this trigger the prompt. A 3,145,728-byte file is shown as
                        // 3145728 / 1048576 = "3.0" MB, with one decimal place in the current
                        // culture.
                        if (fi.Length > 1024 * 1024)
                        {
                            if (frmQuestionBox.ShowYesNoDialog(this, "Mobile Easykey Manager", string.Format(Translate("ImportBigFile", "Die gewählte Datei ist {0} MB groß!\n\nSind Sie sicher, dass sie diese Datei öffnen wollen?"), ((double)fi.Length / 1048576F).ToString("0.0"))) != DialogResult.Yes)
                            {
                                // Any answer other than Yes leaves without importing. The using
                                // block still disposes the file dialog.
                                return;
                            }

                            // The wait cursor is set again after the modal question box closes, so
                            // it stays in place while the import form is built.
                            Cursor.Current = Cursors.WaitCursor;
                        }

                        // ToLower makes the check ignore case, so "DATA.XML" also goes to the XML
                        // importer. A .csv, a .txt or a file with any other extension goes to the
                        // CSV importer.
                        if (ofd.FileName.ToLower().EndsWith(".xml"))
                            using (frmImportXml frmImportXml = new frmImportXml(this, Database, ofd.FileName))
                                frmImportXml.ShowDialog(this);
                        else
                            using (frmImportCsv frmImportCsv = new frmImportCsv(this, Database, actualSoftwareUser, ofd.FileName))
                                frmImportCsv.ShowDialog(this);
                    }
            }
            catch (Exception ex)
            {
                frmErrorBox.ShowDialog(this, ErrorNums.MekmObjectNotFound, MekmTranslator.CommonTranslations.Import, ex.Message, ex);
            }
        }

        /// <summary>
        /// Imports users into the group GroupID. The CSV importer gets both the target group and
        /// gID, the nearest scope group found by walking up from it.
        /// </summary>
        public void ImportUserParts(Guid GroupID)
        {
            try
            {
                using (OpenFileDialog ofd = new OpenFileDialog() { Title = Translate("SelectImportFile", "Wählen Sie die zu importierende Datei aus:"), Filter = MekmTranslator.CommonTranslations.AllFiles + "|*.*|" + MekmTranslator.CommonTranslations.CsvFiles + "|*.csv|" + MekmTranslator.CommonTranslations.TxtFiles + "|*.txt" })
                    if (ofd.ShowDialog(this) == DialogResult.OK)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // Walks up the UserGroups parents until a row marked IsScope is found.
                        // Example: if group A is not a scope and its parent B is, gID ends as B.
                        // If no ancestor is a scope, the walk ends at Guid.Empty, and an empty
                        // GroupID skips the loop. An ID with no row ends in the catch block's
                        // error box.
                        var gID = GroupID;
                        while (gID != Guid.Empty)
                        {
                            var grp = Database.dsMekm3.UserGroups.FindByGroupID(gID);
                            if (grp.IsScope)
                                break;
                            gID = grp.Parent;
                        }

                        // The scope walk has already run at this point, so it also runs when the
                        // user later declines a large file.
                        var fi = new System.IO.FileInfo(ofd.FileName);
                        if (fi.Length > 1024 * 1024)
                        {
                            if (frmQuestionBox.ShowYesNoDialog(this, "Mobile Easykey Manager", string.Format(Translate("ImportBigFile", "Die gewählte Datei ist {0} MB groß!\n\nSind Sie sicher, dass sie diese Datei öffnen wollen?"), ((double)fi.Length / 1048576F).ToString("0.0"))) != DialogResult.Yes)
                            {
                                return;
                            }
                        }

                        // The ImportTypes.Users value tells the shared CSV importer which kind of
                        // rows to create.
                        using (frmImportCsv frmImportCsv = new frmImportCsv(this, Database, actualSoftwareUser, ofd.FileName, frmImportCsv.ImportTypes.Users, GroupID, gID))
                            frmImportCsv.ShowDialog(this);
                    }
            }
            catch (Exception ex)
            {
                frmErrorBox.ShowDialog(this, ErrorNums.MekmObjectNotFound, Translate("ImportUsers", "Benutzer importieren"), ex.Message, ex);
            }
        }

        /// <summary>
        /// Same flow as ImportUserParts and the same UserGroups scope walk, but the CSV importer
        /// runs in SwUsers mode. Failures are reported under the software-user import title.
        /// </summary>
        public void ImportSwUserParts(Guid GroupID)
        {
            try
            {
                using (OpenFileDialog ofd = new OpenFileDialog() { Title = Translate("SelectImportFile", "Wählen Sie die zu importierende Datei aus:"), Filter = MekmTranslator.CommonTranslations.AllFiles + "|*.*|" + MekmTranslator.CommonTranslations.CsvFiles + "|*.csv|" + MekmTranslator.CommonTranslations.TxtFiles + "|*.txt" })
                    if (ofd.ShowDialog(this) == DialogResult.OK)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // Finds the nearest scope group at or above GroupID. The walk ends at
                        // Guid.Empty when no group in the chain is a scope.
                        var gID = GroupID;
                        while (gID != Guid.Empty)
                        {
                            var grp = Database.dsMekm3.UserGroups.FindByGroupID(gID);
                            if (grp.IsScope)
                                break;
                            gID = grp.Parent;
                        }

                        var fi = new System.IO.FileInfo(ofd.FileName);
                        if (fi.Length > 1024 * 1024)
                        {
                            if (frmQuestionBox.ShowYesNoDialog(this, "Mobile Easykey Manager", string.Format(Translate("ImportBigFile", "Die gewählte Datei ist {0} MB groß!\n\nSind Sie sicher, dass sie diese Datei öffnen wollen?"), ((double)fi.Length / 1048576F).ToString("0.0"))) != DialogResult.Yes)
                            {
                                return;
                            }
                        }

                        // Both the chosen group and its scope group are passed, as in the user
                        // import.
                        using (frmImportCsv frmImportCsv = new frmImportCsv(this, Database, actualSoftwareUser, ofd.FileName, frmImportCsv.ImportTypes.SwUsers, GroupID, gID))
                            frmImportCsv.ShowDialog(this);
                    }
            }
            catch (Exception ex)
            {
                frmErrorBox.ShowDialog(this, ErrorNums.MekmObjectNotFound, Translate("ImportSwUsers", "Softwarebediener importieren"), ex.Message, ex);
            }
        }

        /// <summary>
        /// Imports transponders for the users currently selected in the users tree, not for a group
        /// as a whole. The rights check runs only after the file has been chosen and the size
        /// prompt answered.
        /// </summary>
        public void ImportUserTransponder(Guid GroupID)
        {
            try
            {
                using (OpenFileDialog ofd = new OpenFileDialog() { Title = Translate("SelectImportFile", "Wählen Sie die zu importierende Datei aus:"), Filter = MekmTranslator.CommonTranslations.AllFiles + "|*.*|" + MekmTranslator.CommonTranslations.CsvFiles + "|*.csv|" + MekmTranslator.CommonTranslations.TxtFiles + "|*.txt" })
                    if (ofd.ShowDialog(this) == DialogResult.OK)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // Same UserGroups scope walk as the other user imports. Its result gID is
                        // passed to the importer as the scope group.
                        var gID = GroupID;
                        while (gID != Guid.Empty)
                        {
                            var grp = Database.dsMekm3.UserGroups.FindByGroupID(gID);
                            if (grp.IsScope)
                                break;
                            gID = grp.Parent;
                        }

                        var fi = new System.IO.FileInfo(ofd.FileName);
                        if (fi.Length > 1024 * 1024)
                        {
                            if (frmQuestionBox.ShowYesNoDialog(this, "Mobile Easykey Manager", string.Format(Translate("ImportBigFile", "Die gewählte Datei ist {0} MB groß!\n\nSind Sie sicher, dass sie diese Datei öffnen wollen?"), ((double)fi.Length / 1048576F).ToString("0.0"))) != DialogResult.Yes)
                            {
                                return;
                            }
                        }

                        // With no software user set, the import is allowed. Otherwise the user
                        // needs the UsersEditTransponder right in every scope of the selected
                        // users. Missing it in any one scope shows an info box, and nothing is
                        // imported.
                        if (actualSoftwareUser == null || actualSoftwareUser.HasScopeRightForAllScopes(ValsaRa.SoftwareUser.ScopeRightNames.UsersEditTransponder, MainTreeUser.SelectedUserRows.Scopes))
                        {
                            // The selected UserIDs are passed so that the importer only touches
                            // those users.
                            using (frmImportCsv frmImportCsv = new frmImportCsv(this, Database, actualSoftwareUser, ofd.FileName, frmImportCsv.ImportTypes.UserTransponder, GroupID, gID, MainTreeUser.SelectedUserRows.UserIDs))
                                frmImportCsv.ShowDialog(this);
                        }
                        else
                            frmInfoBox.ShowDialog(this, Translate("Transponderimport", "Transponderimport"), string.Format(Translate("NoTransponderImportRight", "Sie haben nicht das nötige Bedienrecht ({0})\n um Transponder in allen ausgewählten Bereichen zu importieren"), TranslateEnum(ValsaRa.SoftwareUser.ScopeRightNames.UsersEditTransponder)), frmInfoBox.InfoIcons.Exclamation);
                    }
            }
            catch (Exception ex)
            {
                frmErrorBox.ShowDialog(this, ErrorNums.MekmObjectNotFound, Translate("ImportUsers", "Benutzer importieren"), ex.Message, ex);
            }
        }

        /// <summary>
        /// Battery import uses the UserGroups table for its scope walk, the same table as users,
        /// and runs the CSV importer in Batteries mode.
        /// </summary>
        public void ImportBatteryParts(Guid GroupID)
        {
            try
            {
                using (OpenFileDialog ofd = new OpenFileDialog() { Title = Translate("SelectImportFile", "Wählen Sie die zu importierende Datei aus:"), Filter = MekmTranslator.CommonTranslations.AllFiles + "|*.*|" + MekmTranslator.CommonTranslations.CsvFiles + "|*.csv|" + MekmTranslator.CommonTranslations.TxtFiles + "|*.txt" })
                    if (ofd.ShowDialog(this) == DialogResult.OK)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        var gID = GroupID;
                        while (gID != Guid.Empty)
                        {
                            var grp = Database.dsMekm3.UserGroups.FindByGroupID(gID);
                            if (grp.IsScope)
                                break;
                            gID = grp.Parent;
                        }

                        var fi = new System.IO.FileInfo(ofd.FileName);
                        if (fi.Length > 1024 * 1024)
                        {
                            if (frmQuestionBox.ShowYesNoDialog(this, "Mobile Easykey Manager", string.Format(Translate("ImportBigFile", "Die gewählte Datei ist {0} MB groß!\n\nSind Sie sicher, dass sie diese Datei öffnen wollen?"), ((double)fi.Length / 1048576F).ToString("0.0"))) != DialogResult.Yes)
                            {
                                return;
                            }
                        }

                        // CSV is the only importer for batteries, whatever the file's extension.
                        using (frmImportCsv frmImportCsv = new frmImportCsv(this, Database, actualSoftwareUser, ofd.FileName, frmImportCsv.ImportTypes.Batteries, GroupID, gID))
                            frmImportCsv.ShowDialog(this);
                    }
            }
            catch (Exception ex)
            {
                frmErrorBox.ShowDialog(this, ErrorNums.MekmObjectNotFound, Translate("ImportBatteries", "Batterien importieren"), ex.Message, ex);
            }
        }

        /// <summary>
        /// Module import walks the ModulGroups table instead of UserGroups. XML files get an extra
        /// rights check and go to the XML importer in Modules mode.
        /// </summary>
        public void ImportModulParts(Guid GroupID)
        {
            try
            {
                using (OpenFileDialog ofd = new OpenFileDialog() { Title = Translate("SelectImportFile", "Wählen Sie die zu importierende Datei aus:"), Filter = MekmTranslator.CommonTranslations.AllFiles + "|*.*|" + MekmTranslator.CommonTranslations.CsvFiles + "|*.csv|" + MekmTranslator.CommonTranslations.TxtFiles + "|*.txt" })
                    if (ofd.ShowDialog(this) == DialogResult.OK)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        var gID = GroupID;
                        // Follows ModulGroups parents until a scope group or Guid.Empty is
                        // reached.
                        while (gID != Guid.Empty)
                        {
                            var grp = Database.dsMekm3.ModulGroups.FindByGroupID(gID);
                            if (grp.IsScope)
                                break;
                            gID = grp.Parent;
                        }

                        // Only XML module imports need the ModulesAdd right at the root
                        // (Guid.Empty scope). Admins and the no-user case skip the check, and CSV
                        // module imports are not checked here. The check runs before the size
                        // prompt, so a refused user is not asked about the file size.
                        if (ofd.FileName.ToLower().EndsWith(".xml") && actualSoftwareUser != null && !actualSoftwareUser.IsAdmin && !actualSoftwareUser.HasScopeRightForAllScopes(SoftwareUser.ScopeRightNames.ModulesAdd, Guid.Empty))
                        {
                            frmInfoBox.ShowDialog(this, Translate("ImportModules", "Module importieren"), Translate("NoModulImportRight", "Sie haben nicht das benötigte Recht im Hauptverzeichnis Module hinzuzufügen!"));
                            return;
                        }

                        var fi = new System.IO.FileInfo(ofd.FileName);
                        if (fi.Length > 1024 * 1024)
                        {
                            if (frmQuestionBox.ShowYesNoDialog(this, "Mobile Easykey Manager", string.Format(Translate("ImportBigFile", "Die gewählte Datei ist {0} MB groß!\n\nSind Sie sicher, dass sie diese Datei öffnen wollen?"), ((double)fi.Length / 1048576F).ToString("0.0"))) != DialogResult.Yes)
                            {
                                return;
                            }
                        }

                        // The extension test is the same as in ImportParts. Here the XML importer
                        // also gets the Modules type, the target group and the scope group.
                        if (ofd.FileName.ToLower().EndsWith(".xml"))
                            using (frmImportXml frmImportXml = new frmImportXml(this, Database, ofd.FileName, MEKM3.frmImportXml.ImportTypes.Modules, GroupID, gID))
                                frmImportXml.ShowDialog(this);
                        else
                            using (frmImportCsv frmImportCsv = new frmImportCsv(this, Database, actualSoftwareUser, ofd.FileName, frmImportCsv.ImportTypes.Modules, GroupID, gID))
                                frmImportCsv.ShowDialog(this);
                    }
            }
            catch (Exception ex)
            {
                frmErrorBox.ShowDialog(this, ErrorNums.MekmObjectNotFound, Translate("ImportModules", "Module importieren"), ex.Message, ex);
            }
        }

        #region Tabs

        private void tabTrees_Deselected(object sender, TabControlEventArgs e)
        {

        }

        private void tabTrees_Deselecting(object sender, TabControlCancelEventArgs e)
        {

        }

        /// <summary>
        /// Raises the busy state before the tab changes. MainTabControls_SelectedIndexChanged calls
        /// BusyOff once the new tab is set up.
        /// </summary>
        private void MainTabControls_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            Main.IncBusy(true, false, true);
        }

        /// <summary>
        /// The pages are refreshed first, so the new tab is painted before the activation work.
        /// Then the InitTrans controls on all pages, including the selected one, are deactivated.
        /// Last, those on the selected page are activated with the current database and user, so
        /// that only the shown tab ends up active.
        /// </summary>
        private void MainTabControls_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sender is TabControl tab)
            {
                IncBusy(true, false, true);
                tab.Refresh();
                tab.SelectedTab.Refresh();
                // Inaktive Tabs werden deaktiviert
                foreach (TabPage t in tab.TabPages)
                    foreach (Control c in t.Controls)
                        if (c is InitTrans initTrans)
                            initTrans.Deactivate();

                // Der angezeigte Tab wird aktiviert
                foreach (Control c in tab.SelectedTab.Controls)
                    if (c is InitTrans initTrans)
                        initTrans.Activate(Database, actualSoftwareUser);

                // The tab selection is written to the user settings only when AutoOpenReady is
                // true. Before that, tab changes are not stored.
                if (AutoOpenReady)
                {
                    MekmUserSettings.UserSettings.SetMainTabs(Name, SelectedTabs);
                    MekmUserSettings.UserSettings.SaveCtrlMainTabs();
                }
            }

            // BusyOff runs even when the sender is not a TabControl, so the busy state raised in
            // Deselecting is always released.
            BusyOff();
        }

        private void MainTabControls_Selected(object sender, TabControlEventArgs e)
        {

        }

        /// <summary>
        /// Stores the module window's tab choice under this control's Name, again only once
        /// AutoOpenReady is true.
        /// </summary>
        private void MainModulWindow_SelectedTabChanged(object sender, EventArgs e)
        {
            if (AutoOpenReady)
            {
                MekmUserSettings.UserSettings.SetMainTabs(Name, SelectedTabs);
                MekmUserSettings.UserSettings.SaveCtrlMainTabs();
            }
        }

        #endregion

        /// <summary>
        /// Collapses the first splitter panel to leave a single module window, shows the button
        /// that restores two windows, and deactivates the second window. DecBusy sits in finally,
        /// so an exception cannot leave the control busy. The splitter state is saved only after
        /// the layout change succeeds.
        /// </summary>
        public void CloseWindow2()
        {
            try
            {
                IncBusy(true, false, true);
                splitModules.Panel1Collapsed = true;
                picModulesTwoWindows.Visible = true;
                MainModulWindow2.Deactivate();
            }
            finally
            {
                DecBusy();
            }

            MekmUserSettings.UserSettings.SaveSplitter(splitModules, Name + "." + splitModules.Name);
        }

        private void picModulesOneWindow_Click(object sender, EventArgs e)
        {
            CloseWindow2();
        }

        /// <summary>
        /// Opposite of CloseWindow2: it shows the second panel, activates the second window with
        /// the current database and user, and places the one-window button in that window's
        /// top-right corner. Example: a window 400 px wide and a button 24 px wide give x = 376.
        /// </summary>
        private void picModulesTwoWindows_Click(object sender, EventArgs e)
        {
            try
            {
                IncBusy(true, false, true);
                splitModules.Panel1Collapsed = false;
                picModulesTwoWindows.Visible = false;
                MainModulWindow2.Activate(Database, actualSoftwareUser);
                picModulesOneWindow.Location = new System.Drawing.Point(MainModulWindow2.Width - picModulesOneWindow.Width, 0);
            }
            finally
            {
                DecBusy();
            }

            MekmUserSettings.UserSettings.SaveSplitter(splitModules, Name + "." + splitModules.Name);
        }

        #region SoftwareRights

        /// <summary>
        /// Adds the software-rights tab only if it is not already present, so calling this twice
        /// does not add it twice.
        /// </summary>
        public void EnableSwRights()
        {
            if (!tabTrees.TabPages.Contains(tabSwRightsTree))
                tabTrees.ShowTab(tabSwRightsTree);
        }

        /// <summary>
        /// The user is always stored. The tabs and SetSoftwareUser are only updated while the
        /// control is Activated. Admins get the software-rights tab. Anyone else, including a null
        /// user, loses it.
        /// </summary>
        public void SetSoftwareRights(ValsaRa.SoftwareUser softwareUser)
        {
            actualSoftwareUser = softwareUser;

            if (Activated)
            {
                if (actualSoftwareUser != null && actualSoftwareUser.IsAdmin)
                {
                    if (!tabTrees.TabPages.Contains(tabSwRightsTree))
                        tabTrees.ShowTab(tabSwRightsTree);
                }
                else
                {
                    // If the tab about to be hidden is the selected one, the helper timer is
                    // stopped, the cursor is reset and the modules tree is selected. Its change
                    // handler is then run directly, all before hiding, so the hidden tab is never
                    // left selected.
                    if (tabTrees.SelectedTab == tabSwRightsTree)
                    {
                        tmrHelper.Stop();
                        Cursor = Cursors.Default;
                        tabTrees.SelectedTab = tabModulesTree;
                        tabTrees_SelectedIndexChanged(Database, softwareUser);
                        tabTrees.HideTab(tabSwRightsTree);
                    }
                    else if (tabTrees.TabPages.Contains(tabSwRightsTree))
                        tabTrees.HideTab(tabSwRightsTree);
                }

                // Runs for every user change while Activated, after the tab visibility has been
                // set.
                SetSoftwareUser(softwareUser);
            }
        }

        #endregion

        #region Pinned

        /// <summary>
        /// Flips the pin state and saves the main splitter under this control's Name.
        /// </summary>
        private void picPin_Click(object sender, EventArgs e)
        {
            Pinned = !Pinned;
            MekmUserSettings.UserSettings.SaveSplitter(splitContainerCtrlMain, Name);
        }

        /// <summary>
        /// The setter applies the layout every time, even when the value does not change. Pinning
        /// stops the hide timer, hides the hidden-tree strip and shows the tree panel. Unpinning
        /// collapses the tree panel and shows the strip. Drawing is suspended, and resumed in
        /// finally, so the changes appear at once.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Pinned
        {
            get => pinned;
            set
            {
                if (value)
                {
                    pinned = true;
                    tmrHideTree.Stop();
                    try
                    {
                        this.SuspendDrawing();
                        panelHiddenTree.Visible = false;
                        picPin.Image = MekmSvg.SvgImages.MainTreeInvisibleAuto;
                        splitContainerCtrlMain.Panel1Collapsed = false;
                        toolTip1.SetToolTip(picPin, MekmTranslator.CommonTranslations.UnPin);
                    }
                    finally
                    {
                        this.ResumeDrawing();
                    }
                }
                else
                {
                    pinned = false;
                    try
                    {
                        this.SuspendDrawing();
                        picPin.Image = MekmSvg.SvgImages.MainTreeVisible;
                        splitContainerCtrlMain.Panel1Collapsed = true;
                        panelHiddenTree.Visible = true;
                        toolTip1.SetToolTip(picPin, MekmTranslator.CommonTranslations.Pin);
                    }
                    finally
                    {
                        this.ResumeDrawing();
                    }
                }
            }
        }
        #endregion

        #region Trees
        public ctrlMainTreeAlarmProfiles GetMainTreeAlarmProfile => MainTreeAlarmProfile;
        public ctrlMainTreeModules GetMainTreeModule => MainTreeModule;
        /// <summary>
        /// The batteries and software-rights trees use the same ctrlMainTreeUsers type as the users
        /// tree.
        /// </summary>
        public ctrlMainTreeUsers GetMainTreeBattery => MainTreeBattery;
        public ctrlMainTreeUsers GetMainTreeUser => MainTreeUser;
        public ctrlMainTreeLocations GetMainTreeLocations => MainTreeLocations;
        public ctrlMainTreeProfiles GetMainTreeProfile => MainTreeProfile;
        public ctrlMainTreeUsers GetMainTreeSwRights => MainTreeSwRights;
        #endregion

        /// <summary>
        /// Updates the selection label and icon for the active tree tab. On the software-rights tab
        /// it also shows the alarm-center rights tab only when a branch of users is selected. At
        /// the end it checks the user or battery tab pages for missing values.
        /// </summary>
        private void MainTree_SelectionChanged(object sender, MainTreeSelectionChangedEventArgs e)
        {
            // Nothing changes on the alarm-center tab when the software-rights tree has no
            // selected node and a count of zero.
            if (tabTrees.SelectedTab == tabSwRightsTree)
                if (MainTreeSwRights.SelNode != null || MainTreeSwRights.SelNodesCount > 0)
                {
                    if (MainTreeSwRights.BranchUsersSelected)
                        tabControlSwRights.ShowTab(tabSwRightsAlarmCenter);
                    else
                        tabControlSwRights.HideTab(tabSwRightsAlarmCenter);
                }

            System.Drawing.Image img = null;
            TreeNode node = null;
            int nodesCount = 0;
            // Without event args, the node and count come from the active tab's tree. The rights,
            // profile, finance and alarm-profile trees report only SelNode, so their count is 1 or
            // 0. The other trees report their own SelNodesCount.
            if (e == null)
            {
                if (tabTrees.SelectedTab == tabSwRightsTree)
                {
                    node = MainTreeSwRights.SelNode;
                    nodesCount = node != null ? 1 : 0;
                }
                else if (tabTrees.SelectedTab == tabProfilesTree)
                {
                    node = MainTreeProfile.SelNode;
                    nodesCount = node != null ? 1 : 0;
                }
                else if (tabTrees.SelectedTab == tabFinanceProfilesTree)
                {
                    node = MainTreeFinance.SelNode;
                    nodesCount = node != null ? 1 : 0;
                }
                else if (tabTrees.SelectedTab == tabAlarmProfilesTree)
                {
                    node = MainTreeAlarmProfile.SelNode;
                    nodesCount = node != null ? 1 : 0;
                }
                else if (tabTrees.SelectedTab == tabModulesTree)
                {
                    node = MainTreeModule.SelNode;
                    nodesCount = MainTreeModule.SelNodesCount;
                }
                else if (tabTrees.SelectedTab == tabBatteriesTree)
                {
                    node = MainTreeBattery.SelNode;
                    nodesCount = MainTreeBattery.SelNodesCount;
                }
                else if (tabTrees.SelectedTab == tabUsersTree)
                {
                    node = MainTreeUser.SelNode;
                    nodesCount = MainTreeUser.SelNodesCount;
                }
                else if (tabTrees.SelectedTab == tabLocationsTree)
                {
                    node = MainTreeLocations.SelNode;
                    nodesCount = MainTreeLocations.SelNodesCount;
                }
                else if (tabTrees.SelectedTab == tabShiftsTree)
                {
                    node = MainTreeShifts.SelNode;
                    nodesCount = MainTreeShifts.SelNodesCount;
                }
            }
            else if (e.Node != null && e.NodesCount == 1)
            {
                // Otherwise the event args supply both the node and the count.
                node = e.Node;
                nodesCount = e.NodesCount;
            }
            else
            {
                node = e.Node;
                nodesCount = e.NodesCount;
            }

            // A single selected node shows its own text and its icon, looked up by ImageKey. Any
            // other case shows the tab's name and image.
            if (node != null && nodesCount == 1)
            {
                lblActualSelectionName.Text = node.Text;
                img = Database.Icons.GetIconFromList(node.ImageKey);
            }
            else
            {
                // A non-zero count becomes a prefix followed by a space. Three selected modules
                // show "3 " plus the translated Modules text, and zero shows the name alone. The
                // rights, profile, finance and alarm-profile tabs ignore the prefix.
                string p = nodesCount == 0 ? "" : $"{nodesCount} ";
                if (tabTrees.SelectedTab == tabSwRightsTree)
                {
                    lblActualSelectionName.Text = MekmTranslator.CommonTranslations.SoftwareOperatingRight;
                    img = imgListTab.Images["SwRights"];
                }
                else if (tabTrees.SelectedTab == tabProfilesTree)
                {
                    lblActualSelectionName.Text = MekmTranslator.CommonTranslations.Profiles;
                    img = imgListTab.Images["Profiles"];
                }
                else if (tabTrees.SelectedTab == tabFinanceProfilesTree)
                {
                    lblActualSelectionName.Text = MekmTranslator.CommonTranslations.FinanceProfiles;
                    img = imgListTab.Images["FinanceProfile"];
                }
                else if (tabTrees.SelectedTab == tabAlarmProfilesTree)
                {
                    lblActualSelectionName.Text = MekmTranslator.CommonTranslations.AlarmProfiles;
                    img = imgListTab.Images["AlarmProfiles"];
                }
                else if (tabTrees.SelectedTab == tabModulesTree)
                {
                    lblActualSelectionName.Text = $"{p}{MekmTranslator.CommonTranslations.Modules}";
                    img = imgListTab.Images["Modules"];
                }
                else if (tabTrees.SelectedTab == tabBatteriesTree)
                {
                    lblActualSelectionName.Text = $"{p}{MekmTranslator.CommonTranslations.Batteries}";
                    img = imgListTab.Images["Batteries"];
                }
                else if (tabTrees.SelectedTab == tabUsersTree)
                {
                    lblActualSelectionName.Text = $"{p}{MekmTranslator.CommonTranslations.Users}";
                    img = imgListTab.Images["Users"];
                }
                else if (tabTrees.SelectedTab == tabLocationsTree)
                {
                    lblActualSelectionName.Text = $"{p}{MekmTranslator.CommonTranslations.Locations}";
                    img = imgListTab.Images["Locations"];
                }
                else if (tabTrees.SelectedTab == tabShiftsTree)
                {
                    lblActualSelectionName.Text = $"{p}{MekmTranslator.CommonTranslations.ShiftModels}";
                    img = imgListTab.Images["ShiftModels"];
                }
            }
            // A found image is rotated 270 degrees (Rotate270FlipNone) before it is shown. A null
            // image clears the picture box.
            if (img != null)
                img.RotateFlip(System.Drawing.RotateFlipType.Rotate270FlipNone);
            picActualSelectionIcon.Image = img;
            // Missing value marks are checked only for the users and batteries tabs, after every
            // selection change of their own tree. Another tree may still report a change after the
            // tab was switched, before the new tab's tree is activated (and first initialised).
            if (tabTrees.SelectedTab == tabUsersTree && (sender == null || sender == MainTreeUser))
                TestUserTabPagesForMissingValues();
            else if (tabTrees.SelectedTab == tabBatteriesTree && (sender == null || sender == MainTreeBattery))
                TestBatteryTabPagesForMissingValues();
        }

        /// <summary>
        /// Marks the users' main tab as blinking when the blink setting is on and a selected user
        /// is invalid with an empty name, an empty transponder or an empty required extra field. An
        /// invalid user with none of these empty leaves the tab steady. The driving-rights tab is
        /// handled separately: it blinks when any selected user is new and unconfigured.
        /// </summary>
        private void TestUserTabPagesForMissingValues()
        {
            bool isOK = true;
            if (MekmUserSettings.UserSettings.MissingValuesBlink && MainTreeUser.SelectedUserRows.User_IsAnyInvalid)
            {
                // Name and transponder are tested first. The required extra fields are then
                // checked in RequiredList order, stopping at the first field that IsOneEmpty
                // reports.
                if (MainTreeUser.SelectedUserRows.UsersName_IsAnyEmpty || MainTreeUser.SelectedUserRows.Transponder_IsAnyEmpty)
                    isOK = false;
                else
                    foreach (var n in MekmDatabaseSettings.DatabaseSettins.UserExtraFields.RequiredList)
                        if (MainTreeUser.SelectedUserRows.U.IsOneEmpty(n))
                        {
                            isOK = false;
                            break;
                        }
            }

            if (isOK)
            {
                tabUsersMain.ImageKey = "UserSettings";
                RwTabPageBlink.RemoveTabPage(tabUsersMain);
            }
            else
            {
                // The image follows the current Blink phase, so the page matches the others
                // already blinking. Registering it with RwTabPageBlink keeps it in the blinking
                // set.
                tabUsersMain.ImageKey = RwTabPageBlink.Blink ? "UserSettingsBlink" : "UserSettings";
                RwTabPageBlink.AddTabPage(tabUsersMain);
            }

            // Depends only on the blink setting and NewUnconfigured_IsAny, not on the main tab's
            // result.
            if (MekmUserSettings.UserSettings.MissingValuesBlink && MainTreeUser.SelectedUserRows.NewUnconfigured_IsAny)
            {
                tabUsersDrivingRights.ImageKey = RwTabPageBlink.Blink ? "UserDrivingRightsBlink" : "UserDrivingRights";
                RwTabPageBlink.AddTabPage(tabUsersDrivingRights);
            }
            else
            {
                tabUsersDrivingRights.ImageKey = "UserDrivingRights";
                RwTabPageBlink.RemoveTabPage(tabUsersDrivingRights);
            }
        }

        /// <summary>
        /// Same checks as for users, but on the battery tree's selection with
        /// BatteryExtraFields.RequiredList. Only the batteries' main tab is marked, and no second
        /// tab is checked.
        /// </summary>
        private void TestBatteryTabPagesForMissingValues()
        {
            bool isOK = true;
            if (MekmUserSettings.UserSettings.MissingValuesBlink && MainTreeBattery.SelectedUserRows.User_IsAnyInvalid)
            {
                if (MainTreeBattery.SelectedUserRows.UsersName_IsAnyEmpty || MainTreeBattery.SelectedUserRows.Transponder_IsAnyEmpty)
                    isOK = false;
                else
                    foreach (var n in MekmDatabaseSettings.DatabaseSettins.BatteryExtraFields.RequiredList)
                        if (MainTreeBattery.SelectedUserRows.U.IsOneEmpty(n))
                        {
                            isOK = false;
                            break;
                        }
            }

            // A steady image, plus removal from RwTabPageBlink, stops the page from blinking once
            // no values are missing.
            if (isOK)
            {
                tabBatteriesMain.ImageKey = "BatterySettings";
                RwTabPageBlink.RemoveTabPage(tabBatteriesMain);
            }
            else
            {
                tabBatteriesMain.ImageKey = RwTabPageBlink.Blink ? "BatterySettingsBlink" : "BatterySettings";
                RwTabPageBlink.AddTabPage(tabBatteriesMain);
            }
        }
    }
}
