/*
 * Keeps the alarm-profile tree in step with the dataset and turns the user's selection into the
 * group and scope under which new entries are created. RefreshData fills the profile,
 * profile-group, customer-group and customer-scope tables with changes since LastUpdate. When any
 * of them changed, or a repaint is forced, LoadProfiles clears and rebuilds the tree from the
 * UI_AlarmProfiles rows. The selection handler reads the selected node's name prefix and tag Guid
 * into activeGroupID and activeScopeID. Creating a folder or profile, as in btnAddFolder_Click and
 * NewEventAlarm, adds a dataset row and its tree node, writes through SetChanged and then selects
 * the new node. The loading and refreshing flags block re-entry, and refresnNeeded with its blink
 * timer marks the refresh button until a rebuild clears it.
 */
using System;
using System.Windows.Forms;
using ValsaRa;
using MekmTranslator;

namespace MEKM3
{
    /// <summary>
    /// ctrlMainTreeAlarmProfiles beinhaltet die Alarmprofil-Verzeichnis  
    /// </summary>
    public partial class ctrlMainTreeAlarmProfiles : InitTrans
    {
        #region Methods

        /// <summary>
        /// Rebuilds the whole tree from the dataset and returns how many profile rows got a node.
        /// RefreshData stores that result in actualProfileCount and shows it in the caption.
        /// </summary>
        private int LoadProfiles()
        {
            // While a load is running, a nested call does not clear the tree that is still being
            // filled. It returns the count from the last finished load instead.
            if (loading) return actualProfileCount;
            int Count = 0;

            // The flag is raised before the try, so the finally below always lowers it, even when
            // building the tree throws.
            loading = true;
            try
            {
                // RefreshData later passes LastUpdate to FillUITable as the point from which
                // changes are fetched.
                LastUpdate = DateTime.Now;

                // The tree's current state is saved before the nodes are cleared, because after
                // Nodes.Clear there is nothing left to read it from.
                tvAlarmProfiles.SaveCurrentStates();

                // Painting is held off through the clear and refill until EndUpdate, so the tree
                // is not redrawn once for every node added.
                tvAlarmProfiles.BeginUpdate();
                // The multi-selection list is emptied before the nodes go, so it keeps no
                // reference to a node that is about to be removed.
                tvAlarmProfiles.clearSelNodes();
                tvAlarmProfiles.Nodes.Clear();

                // Group nodes are loaded first, so the profile rows below are added to a tree that
                // already holds the groups.
                LoadProfileGroups();

                // Every profile row in the dataset is offered to the tree. With 10 rows, two of
                // which return null from AddAlarmProfileToTreeView, the method returns 8.
                foreach (DataSetMekm3.UI_AlarmProfilesRow tRow in Database.dsMekm3.UI_AlarmProfiles.Rows)
                {
                    // LoadProfiles passes true here, while the creation methods pass false when
                    // they add a single new row.
                    if (AddAlarmProfileToTreeView(tRow, true) != null)
                    {
                        Count++;
                    }
                }

                // The tree is sorted and fully expanded before the saved state is restored, so the
                // restored state is applied last.
                tvAlarmProfiles.Sort();
                tvAlarmProfiles.ExpandAll();
                // Applies the state captured by SaveCurrentStates to the freshly built nodes, and
                // only then ends the update so the tree repaints once.
                tvAlarmProfiles.RestoreCurrentStates();
                tvAlarmProfiles.EndUpdate();
            }
            finally
            {
                // Lowered in finally so that a failed load does not leave every later call
                // returning early at the guard.
                loading = false;
            }
            // Only rows that produced a node are counted, so rows the tree refused don't show up
            // in the caption.
            return Count;
        }

        // alle Änderungen sofort in die Datenbank schreiben
        private void SetChanged()
        {
            // Database.Update runs right away, so each add or edit is stored before anything else
            // reads the tables.
            Database.Update();
            // A refresh only follows the write when something has already marked the view as out
            // of date.
            if (refresnNeeded)
            {
                // The refresh is unforced, so the tree is rebuilt only if one of the four tables
                // reports a change.
                RefreshData(false);
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // A click always forces a repaint, so the tree is rebuilt even when no table reports a
            // change. This also resets the blinking button.
            RefreshData(true);
        }

        private void tmrRefreshNeededBlink_Tick(object sender, EventArgs e)
        {
            // Flips every tick, so the button alternates between the two images until RefreshData
            // stops the timer.
            refresnNeededBlink = !refresnNeededBlink;
            // RefreshData puts RefreshImage back when it rebuilds, so the button does not stay on
            // the warning image.
            btnRefresh.Image = refresnNeededBlink ? RefreshNeededImage : RefreshImage;
        }

        /// <summary>
        /// Called from outside with the current user. A change in that user's rights forces a full
        /// rebuild, and otherwise any pending refresh is carried out.
        /// </summary>
        public override void RefreshData(ValsaRa.SoftwareUser softwareUser, bool ForceReload)
        {
            // An inactive control skips both the rights update and the refresh.
            if (!Activated) return;

            // SetSoftwareRights reports whether the rights of softwareUser differ from the ones
            // held before.
            bool Modified = SetSoftwareRights(softwareUser);
            // The new rights are applied to the controls before the refreshing check, so button
            // states follow them even while a refresh is already running.
            EnableSoftwareRights();

            // The running refresh finishes on its own, so a nested call does nothing more here.
            if (refreshing)
            {
                return;
            }
            if (Modified)
            {
                // Changed rights force a rebuild, so AdjustSoftwareRightsInTree runs again over
                // every node.
                RefreshData(true);
            }
            else if (refresnNeeded)
            {
                // When the rights are unchanged, a pending refresh still runs, but unforced.
                RefreshData(false);
            }
        }

        /// <summary>
        /// Fetches table changes, rebuilds the tree when needed, and reloads the selected profile
        /// or group fields from the selected node. forceRepaint rebuilds even when no table
        /// changed.
        /// </summary>
        public void RefreshData(bool forceRepaint)
        {            
            // Guards against re-entry, for example when selecting a node during a refresh leads
            // back here.
            if (refreshing) return;

            // Set before the try and cleared in finally, so an exception can't leave later
            // refreshes blocked.
            refreshing = true;
            // The previous cursor is kept so the finally block can restore exactly what was shown
            // before the wait cursor.
            Cursor C = Cursor.Current;
            try
            {
                // The wait cursor stays up for the fill, the rebuild and the selection lookup.
                Cursor.Current = Cursors.WaitCursor;

                //wichtig: diese Zeit muss _vor_ dem Füllen der Tabellen gespeichert werden
                DateTime t = DateTime.Now;

                // Profile and group tables are filled first; their result, like that of the
                // customer groups, customer scopes or forceRepaint, decides whether the tree is
                // rebuilt.
                bool profilesChanged = Database.FillUITable(Mekm3DataSet.UITables.UI_AlarmProfiles, LastUpdate)
                    | Database.FillUITable(Mekm3DataSet.UITables.UI_AlarmProfileGroups, LastUpdate);

                // Uses | rather than ||, so every one of the four FillUITable calls runs on each
                // refresh even after an earlier one has already reported a change.
                if (profilesChanged | Database.FillUITable(Mekm3DataSet.UITables.UI_CustomerGroups, LastUpdate) | Database.FillUITable(Mekm3DataSet.UITables.UI_CustomerScopes, LastUpdate) | forceRepaint)
                {
                    // A rebuild clears the pending-refresh signal: the blink timer stops, both
                    // flags drop and the normal image returns.
                    tmrRefreshNeededBlink.Stop();
                    refresnNeeded = false;
                    refresnNeededBlink = false;
                    btnRefresh.Image = RefreshImage;

                    // LastUpdate only moves forward when the tree is rebuilt, so an unforced
                    // refresh with no table changes keeps the older timestamp and fetches
                    // the same window again next time.
                    LastUpdate = t;

                    // The count comes from the rebuild, replacing any count raised by the creation
                    // methods since the last load.
                    actualProfileCount = LoadProfiles();
                    // The caption carries the count in brackets, so with 12 profiles it ends in "
                    // (12)".
                    Text = CommonTranslations.AlarmProfiles + " (" + actualProfileCount.ToString() + ")";

                    // Newly built nodes start without the user's rights, so the rights are applied
                    // to the tree after every rebuild.
                    AdjustSoftwareRightsInTree();
                }

                // All four selection fields are cleared first, so they stay empty when no node is
                // selected or the root is selected.
                selectedProfileID = Guid.Empty;
                selectedProfileRow = null;

                selectedProfileGroupID = Guid.Empty;
                selectedProfileGroupRow = null;

                // SelectedNode is only read when the tree has nodes. An empty tree leaves tn null,
                // so all selection fields stay cleared.
                TreeNode tn = tvAlarmProfiles.Nodes.Count == 0 ? null : (TreeNode)tvAlarmProfiles.SelectedNode;

                // Each branch below calls EnableSoftwareRights. Only the non-root branches also
                // fill a selected ID and row.
                if (null != tn)
                {
                    // Assumes every selectable node carries a TreeNodeEx in its Tag. Its Guid is
                    // the row key used in the lookups below.
                    Guid tGuid = ((TreeNodeEx)tn.Tag).Guid;
                    // The first character of the node Name picks the kind of row, so every node
                    // needs a non-empty Name. An empty Name would throw, and this try only catches
                    // ObjectDisposedException.
                    if (tn.Name[0] == '0')      //Stammknoten ausgewählt?
                    {
                        // The root maps to no row, so the cleared fields stay as they are.
                        EnableSoftwareRights();
                    }
                    else if (tn.Name[0] == 'G')      //ausgewählter Eintrag ist die Kunden-Gruppe? (alt, noch unterstützt wegen Versionsupdates)
                    {
                        // A 'G' node is looked up as a profile group by its Guid. FindByGroupID
                        // returns null if the dataset has no such row.
                        EnableSoftwareRights();
                        selectedProfileGroupID = tGuid;
                        selectedProfileGroupRow = Database.dsMekm3.UI_AlarmProfileGroups.FindByGroupID(tGuid);
                    }
                    else if (tn.Name[0] == 'R')      //ausgewählter Eintrag ist die RV? (alt, noch unterstützt wegen Versionsupdates)
                    {
                        // 'R' nodes are treated the same as 'G' nodes here: both fill the group ID
                        // and the group row.
                        EnableSoftwareRights();
                        selectedProfileGroupID = tGuid;
                        selectedProfileGroupRow = Database.dsMekm3.UI_AlarmProfileGroups.FindByGroupID(tGuid);
                    }
                    else
                    {
                        // Any other prefix is taken as a profile node, so its Guid is looked up in
                        // UI_AlarmProfiles.
                        EnableSoftwareRights();
                        selectedProfileID = tGuid;
                        selectedProfileRow = Database.dsMekm3.UI_AlarmProfiles.FindByAlarmProfileID(tGuid);
                    }
                }
            }
            catch (ObjectDisposedException)
            {
            }
            finally
            {
                // An ObjectDisposedException from a control closed mid-refresh is swallowed above.
                // The cursor and the refreshing flag are still restored here.
                Cursor.Current = C;
                refreshing = false;
            }

            // Runs outside the try, so listeners hear of the selection even after a swallowed
            // ObjectDisposedException. Calls that returned early at the guard don't reach it.
            OnSelectionChanged();
        }

        //für Bearbeiten/Löschen Button, Move , Copy settings MainTree Filtereinstellung
        private void EnableDelete()
        {
            // Delete needs delete rights and exactly one selected node that is not the root and
            // not an 'R' node. Two selected nodes keep it disabled even for a user with full
            // rights.
            btnDelete.Enabled = mnuDelete.Enabled = (mayDelete && tvAlarmProfiles.SelNode != null && tvAlarmProfiles.SelNode.Parent != null 
                && tvAlarmProfiles.SelNode.Name[0] != 'R' && tvAlarmProfiles.SelNodes.Count == 1);
            // Adding depends on rights only, not on what is selected.
            btnAdd.Enabled = (mayAdd);

            //add
            foreach (ToolStripItem item in contextMenu.Items)
            {
                // The exact type test skips separators and any subclass of ToolStripMenuItem.
                // Delete, Move and Copy settings are left out here because they get their own
                // rules.
                if (item.GetType() == typeof(ToolStripMenuItem) && item != mnuDelete && item != mnuMove && item != mnuCopySettings)        //alle ContentMenu Items außer Menu Löschen
                {
                    // Each remaining menu item follows the add right, so a user without it cannot
                    // create anything from the context menu.
                    item.Enabled = (mayAdd);
                }
            }

            //SOFT-1241: copySettings 
            btnCopySettings.Enabled = mnuCopySettings.Enabled = mayView && tvAlarmProfiles.SelNode != null 
                && tvAlarmProfiles.SelNode.Parent != null && tvAlarmProfiles.SelNode.Name[0] == 'X';

            // Copy settings, set just above, needs only view rights and a non-root profile ('X')
            // node. Move needs delete rights and a non-root 'X' or 'G' node, so the root and 'R'
            // nodes can't be moved.
            mnuMove.Enabled = mayDelete && tvAlarmProfiles.SelNode != null && tvAlarmProfiles.SelNode.Parent != null
                && (tvAlarmProfiles.SelNode.Name[0] == 'X' || tvAlarmProfiles.SelNode.Name[0] == 'G');
            //SOFT-1241
        }

        /// <summary>
        /// Works out the group and scope that new entries will be created under from the selected
        /// node, refreshes, and then narrows copy settings by the profile's sort.
        /// </summary>
        private void tvProfiles_AfterSelNodeChanged(object sender, MWControlSuite.MWPropertyEventArgs e)
        {
            try
            {
                // Every IncBusy here is matched by the DecBusy in finally, so the busy count
                // returns to its old value even if the refresh throws.
                Main.IncBusy(true, false, true);
                // With no selection, or with the root selected, new entries get Guid.Empty as both
                // their group and their scope.
                if (tvAlarmProfiles.SelNode == null || tvAlarmProfiles.SelNode.Parent == null)
                {
                    activeGroupID = Guid.Empty;
                    activeScopeID = Guid.Empty;
                }
                else
                {
                    // A selected profile ('X') takes its group from the parent node, so a profile
                    // created now lands beside the selected one.
                    if (tvAlarmProfiles.SelNode.Name[0] == 'X')     //Profil ausgewählt
                    {
                        // The parent is known to exist, because the case of no parent was handled
                        // above. Its Tag has to be a TreeNodeEx.
                        activeGroupID = ((TreeNodeEx)tvAlarmProfiles.SelNode.Parent.Tag).Guid;
                        // The scope is not stored on the node. FindScope works it out from the
                        // group ID just found.
                        activeScopeID = FindScope(activeGroupID);
                    }
                    else if (tvAlarmProfiles.SelNode.Name[0] == 'G')     //Alarm-Profile-Gruppe ausgewählt
                    {
                        // A selected group becomes the group itself, and its scope comes from
                        // FindScope as well.
                        activeGroupID = ((TreeNodeEx)tvAlarmProfiles.SelNode.Tag).Guid;
                        activeScopeID = FindScope(activeGroupID);
                    }
                    else if (tvAlarmProfiles.SelNode.Name[0] == 'R')     //Rechtevergabegruppe ausgewählt
                    {
                        // For an 'R' node, its own Guid is used as both the group and the scope.
                        activeGroupID = ((TreeNodeEx)tvAlarmProfiles.SelNode.Tag).Guid;
                        activeScopeID = activeGroupID;              //für Rechtevergabegruppen gelten die Gruppenrechte den jeweils nachgelagerten Scope
                    }
                    else
                    {
                        // Any other prefix gives no group and no scope, the same as selecting the
                        // root.
                        activeGroupID = Guid.Empty;
                        activeScopeID = Guid.Empty;
                    }
                }

                // Unforced, so the tree is rebuilt only when a table changed. The selected row
                // fields are re-read from the new selection either way.
                RefreshData(false);
                // Brings the buttons up to date for the new selection, before the copy-settings
                // refinement below.
                EnableSoftwareRights();

                //SOFT-1241: copySettings button für newSettings enablen
                if (btnCopySettings.Enabled && tvAlarmProfiles.SelNode != null && tvAlarmProfiles.SelNode.Tag != null)
                {
                    // The selected node's Guid is looked up as a profile ID. If no profile has
                    // that ID, the enabled state set before is kept.
                    Guid guid = ((TreeNodeEx)tvAlarmProfiles.SelNode.Tag).Guid;
                    // FindByAlarmProfileID returns null when no profile row has this Guid, which
                    // the check below handles.
                    DataSetMekm3.UI_AlarmProfilesRow profileRow = Database.dsMekm3.UI_AlarmProfiles.FindByAlarmProfileID(guid);
                    if (profileRow != null)
                    {
                        // Only the Uvv and Finance sorts are narrowed further. Every other sort
                        // keeps the copy-settings state it already had.
                        switch ((AlarmProfileSort)profileRow.AlarmSort)
                        {
                            case AlarmProfileSort.Uvv:
                                // A Uvv profile can copy its settings only while MaintenanceValid
                                // is true, even when rights and the node kind allow it.
                                btnCopySettings.Enabled = mnuCopySettings.Enabled = MaintenanceValid;
                                break;
                            case AlarmProfileSort.Finance:
                                // A Finance profile can copy its settings only while FinanceValid
                                // is true.
                                btnCopySettings.Enabled = mnuCopySettings.Enabled = FinanceValid;
                                break;
                        }
                    }
                }
                //SOFT-1241
            }
            finally
            {
                // In finally, so the busy count set at the start is always released.
                Main.DecBusy();
            }
        }

        //Neue Gruppe hinzufügen (also Ordner im Alarm-Profil-Verzeichnis):
        private string GetNewFolderName()
        {
            // The counter starts at 0 and is raised before its first use, so the first name tried
            // ends in 1.
            int i = 0;
            string Name;
            do
            {
                i++;
                // The base text comes from Translate with key AlarmProfileGroup and "Gruppe" as
                // the second argument. Apostrophes are doubled in the filter below, as
                // DataTable.Select requires for string literals.
                Name = Translate("AlarmProfileGroup", "Gruppe") + " " + i.ToString();
            } while (Database.dsMekm3.UI_AlarmProfileGroups.Select("Name = '" + Name.Replace("'", "''") + "'").Length > 0);
            // Returns the first number not yet taken. If "Gruppe 1" and "Gruppe 2" exist, the
            // result is "Gruppe 3". If only "Gruppe 2" exists, the result is "Gruppe 1".
            return Name;
        }

        /// <summary>
        /// Creates a new profile group under the current group and scope, with a unique default
        /// name, and selects it.
        /// </summary>
        private void btnAddFolder_Click(object sender, EventArgs e)
        {
            // Switches the main view to the alarm-profile properties first, so the new group opens
            // in the properties tab.
            Main.Goto(ctrlMain.MainTrees.AlarmProfiles, ctrlMain.SubTabs.Properties);
            // A fresh Guid is the primary key of the new group row and is what FindByGroupID looks
            // up later.
            Guid newUI_SoftwareGroupID = Guid.NewGuid();

            // The name is checked against the group table only, so a profile with the same name
            // does not count as a clash.
            string newName = GetNewFolderName();

            // The timestamp is passed as null and the description as empty. The active scope and
            // group from the selection handler are stored with the group, and both are Guid.Empty
            // when nothing or the root is selected.
            DataSetMekm3.UI_AlarmProfileGroupsRow newRow = Database.dsMekm3.UI_AlarmProfileGroups.AddUI_AlarmProfileGroupsRow(newUI_SoftwareGroupID, null, MekmGuids.GuidAlarmGroupIcon, 
                                                                                            newName, "", false, activeScopeID, activeGroupID);
            // The new group gets its node through the one-argument AddAlarmProfileToTreeView,
            // without a reload of the whole tree.
            TreeNode tnNew = AddAlarmProfileToTreeView(newRow);
            // The group is written before it is selected, so the database already holds it when
            // any selection handling begins.
            SetChanged();

            // isNewNode is raised before the node is selected, so code reacting to the selection
            // already sees it set.
            isNewNode = true;
            tvAlarmProfiles.SelectSingleNode(tnNew, true);
        }

        //Neues Alarmprofil hinzufügen (also Eintrag im Alarm-Profil-Verzeichnis):
        private string GetNewAlarmProfileName(string DefaultName)
        {
            // Same search as GetNewFolderName, but over profile names and with the base text given
            // by the caller.
            int i = 0;
            string Name;
            do
            {
                i++;
                // With DefaultName "Ereignis-Alarm Profil" and names 1 and 2 already taken, the
                // loop tries 3 next and stops there if that name is free.
                Name = DefaultName + " " + i.ToString();
            } while (Database.dsMekm3.UI_AlarmProfiles.Select("Name = '" + Name.Replace("'", "''") + "'").Length > 0);
            // Apostrophes in the name are doubled in the filter above, so a translated base text
            // containing one still gives a valid Select expression.
            return Name;
        }

        /// <summary>
        /// Builds a profile row from named values and adds it to UI_AlarmProfiles. The thirty
        /// columns between OverdueParam2 and WarningUseInHW are not parameters here: they are set
        /// to null. NewCrashAlarm fills those columns itself through the table's own add method.
        /// </summary>
        private DataSetMekm3.UI_AlarmProfilesRow AddUI_AlarmProfilesRow(
                System.Guid AlarmProfileID,
                byte[] Timestamp,
                byte AlarmSort,
                System.Guid Icon,
                string Name,
                string Description,
                bool Intervall1Use,             //5
                bool Intervall2Use,
                bool Intervall3Use,
                bool Intervall4Use,
                string Intervall1Name,
                string Intervall2Name,
                string Intervall3Name,
                string Intervall4Name,
                bool IntervallAllowIndividual,
                bool IntervallAllowDisable,     //15
                int Intervall1,
                int Intervall2,
                int Intervall3,
                int Intervall4,
                byte Intervall1Unit,
                byte Intervall2Unit,
                byte Intervall3Unit,
                byte Intervall4Unit,
                bool AlarmUsePopup,             //25
                byte AlarmUseEmail,
                string AlarmText,
                string AlarmEmail,
                int AlarmParam1,
                int AlarmParam2,
                bool ResetUsePopup,
                byte ResetUseEmail,
                string ResetText,
                string ResetEmail,
                int ResetParam1,
                int ResetParam2,
                bool ChangeLimitUsePopup,
                byte ChangeLimitUseEmail,
                string ChangeLimitText,                 //40
                string ChangeLimitEmail,
                int ChangeLimitParam1,
                int ChangeLimitParam2,
                bool WarningUse,
                bool WarningUsePopup,
                byte WarningUseEmail,
                string WarningText,
                string WarningEmail,
                int WarningParam1,
                int WarningParam2,                      //50
                bool OverdueUse,
                bool OverdueUsePopup,
                byte OverdueUseEmail,
                string OverdueText,
                string OverdueEmail,
                int OverdueParam1,
                int OverdueParam2,
                bool WarningUseInHW,
                bool AlarmUseInHW,
                bool OverdueUseInHW,
                System.Guid ParentGroup,
                System.Guid ParentScope,
                int Param1,
                int Param2,
                bool AlarmUse
                )
        {
            // NewUI_AlarmProfilesRow only creates a row shaped like the table. The row is not part
            // of Rows until it is added below.
            DataSetMekm3.UI_AlarmProfilesRow NewRow = Database.dsMekm3.UI_AlarmProfiles.NewUI_AlarmProfilesRow();
            // ItemArray is set by position, so the order has to match the table's column order: 56
            // leading values, thirty nulls, then eight trailing values. An array longer than the
            // column count, or a value of the wrong type for its column, throws.
            NewRow.ItemArray = new object[] {
                    AlarmProfileID,
                    Timestamp,
                    AlarmSort,
                    Icon,
                    Name,
                    Description,
                    Intervall1Use,                  //5
                    Intervall2Use,
                    Intervall3Use,
                    Intervall4Use,
                    Intervall1Name,
                    Intervall2Name,
                    Intervall3Name,
                    Intervall4Name,
                    IntervallAllowIndividual,
                    IntervallAllowDisable,
                    Intervall1,                     //15
                    Intervall2,
                    Intervall3,
                    Intervall4,
                    Intervall1Unit,
                    Intervall2Unit,
                    Intervall3Unit,
                    Intervall4Unit,
                    AlarmUsePopup,
                    AlarmUseEmail,
                    AlarmText,                      //25
                    AlarmEmail,
                    AlarmParam1,
                    AlarmParam2,
                    ResetUsePopup,
                    ResetUseEmail,
                    ResetText,
                    ResetEmail,
                    ResetParam1,
                    ResetParam2,
                    ChangeLimitUsePopup,
                    ChangeLimitUseEmail,            //35
                    ChangeLimitText,
                    ChangeLimitEmail,
                    ChangeLimitParam1,
                    ChangeLimitParam2,
                    WarningUse,
                    WarningUsePopup,
                    WarningUseEmail,
                    WarningText,
                    WarningEmail,
                    WarningParam1,                  //45
                    WarningParam2,
                    OverdueUse,
                    OverdueUsePopup,
                    OverdueUseEmail,
                    OverdueText,
                    OverdueEmail,
                    OverdueParam1,
                    OverdueParam2,
                    null,null,null,null,null,
                    null,null,null,null,null,
                    null,null,null,null,null,
                    null,null,null,null,null,
                    null,null,null,null,null,
                    null,null,null,null,null,
                    WarningUseInHW,
                    AlarmUseInHW,
                    OverdueUseInHW,
                    ParentGroup,
                    ParentScope,
                    Param1,
                    Param2,
                    AlarmUse
                };

            // Adding the row makes it visible in Rows and to Select, so a second profile created
            // afterwards sees this name as taken.
            Database.dsMekm3.UI_AlarmProfiles.AddUI_AlarmProfilesRow(NewRow);

            // The same row object is returned, so the caller can pass it straight to
            // AddAlarmProfileToTreeView.
            return NewRow;
        }

        //neuer Ereignis-Alarm, wird auch von CustomerComponent aufgerufen
        private void btnNewEventAlarm_Click(object sender, EventArgs e)
        {
            // The button passes the control's own active group and scope, while outside callers
            // pass their own.
            NewEventAlarm(activeGroupID, activeScopeID);
        }
        /// <summary>
        /// The parameters share their names with the fields, so the body uses the values passed in
        /// and not the current selection.
        /// </summary>
        public Guid NewEventAlarm(Guid activeGroupID, Guid activeScopeID)
        {
            // The view switches to the alarm-profile properties before the row exists, so the new
            // profile opens there once selected.
            Main.Goto(ctrlMain.MainTrees.AlarmProfiles, ctrlMain.SubTabs.Properties);
            // The new Guid is the row key and is also what this method returns.
            Guid newUI_AlarmProfileID = Guid.NewGuid();

            // The default name is the translated event-profile text followed by the first free
            // number.
            string newName = GetNewAlarmProfileName(Translate("AlarmProfileEvent", "Ereignis-Alarm Profil"));
            // Event defaults: no intervals, an alarm popup with the default on-text, and a reset
            // text with its popup off. Change limit, warning and overdue are switched off, none of
            // the HW flags is set, and the row goes under the given group and scope with AlarmUse
            // on.
            DataSetMekm3.UI_AlarmProfilesRow newRow = AddUI_AlarmProfilesRow(newUI_AlarmProfileID, null, /*AlarmSort:*/ (byte)AlarmProfileSort.Event, MekmGuids.GuidAlarmProfileEventIcon,
                                                                                newName, "", false, false, false, false, "", "", "", "", false, false,           //5
                                                                                0, 0, 0, 0, 0, 0, 0, 0,                                                     //13, 21
                                                                                /*AlarmUsePopup*/ true,                                                     //22
                                                                                /*AlarmUseEmail*/ 0,
                                                                                CommonTranslations.Alarm_EventAlarmOnDefaultText,
                                                                                "", 0, 0,                                                                   //26
                                                                                /*ResetUsePopup*/ false,                                                    //27
                                                                                /*ResetUseEmail*/ 0,
                                                                                CommonTranslations.Alarm_EventAlarmOffDefaultText, "", 0, 0,        //32
                                                                                /*ChangeLimitUsePopup*/ false,                                              //33
                                                                                /*ChangeLimitUseEmail*/ 0,
                                                                                "", "", 0, 0,                                                                   //38
                                                                                /*WarningUse*/ false,                                                       //39
                                                                                /*WarningUsePopup*/ false,                                                  //40
                                                                                /*WarningUseEmail*/ 0,
                                                                                "", "", 0, 0,                                                           //45
                                                                                /*OverdueUse*/ false,                                                       //46
                                                                                /*OverdueUsePopup*/ false,                                                  //47
                                                                                /*OverdueUseEmail*/ 0,
                                                                                "", "", 0, 0,                                                           //52
                                                                                /*WarningUseInHW*/ false,                                                   //53
                                                                                /*AlarmUseInHW*/ false,                                                     //54
                                                                                /*OverdueUseInHW*/ false,                                                   //55
                                                                                activeGroupID, activeScopeID,
                                                                                0, 0,                                                           //58
                                                                                /*AlarmUse*/ true
                                                                                );
            // Only this one node is added, with false as the second argument, instead of
            // rebuilding the tree through LoadProfiles.
            TreeNode tnNew = AddAlarmProfileToTreeView(newRow, false);
            // Because the tree is not reloaded, the count is raised by hand so the caption stays
            // in line with it, for example 7 becomes 8.
            actualProfileCount++;
            // The caption text is built the same way RefreshData builds it.
            Text = CommonTranslations.AlarmProfiles + " (" + actualProfileCount.ToString() + ")";
            // Writes the new row to the database at once and refreshes only if a refresh was
            // already pending.
            SetChanged();
            // Set before selecting, as in btnAddFolder_Click, so code reacting to the selection
            // sees that the node is new.
            isNewNode = true;
            // Selecting the node makes the new profile the current one.
            tvAlarmProfiles.SelectSingleNode(tnNew, true);
            // Returns the new profile's ID, so a caller outside the tree can refer to the row it
            // created.
            return newUI_AlarmProfileID;
        }

        //neuer Werkstatt-Alarm, wird auch von CustomerComponent aufgerufen
        private void btnNewGarageAlarm_Click(object sender, EventArgs e)
        {
            // Uses the current selection's group and scope, the same way the event button does.
            NewGarageAlarm(activeGroupID, activeScopeID);
        }
        /// <summary>
        /// Follows the same steps as NewEventAlarm: add the row, add its node, update the count,
        /// save, and select the node.
        /// </summary>
        public Guid NewGarageAlarm(Guid activeGroupID, Guid activeScopeID)
        {
            Main.Goto(ctrlMain.MainTrees.AlarmProfiles, ctrlMain.SubTabs.Properties);
            Guid newUI_AlarmProfileID = Guid.NewGuid();

            // The translated garage-profile text plus the first free number gives the default
            // name.
            string newName = GetNewAlarmProfileName(Translate("AlarmProfileGarage", "Werkstatt-Alarm Profil"));
            // Garage defaults match the event profile: an alarm popup with the garage on-text and
            // a garage reset text whose popup is off. All intervals, the change limit, the warning
            // and overdue stay off.
            DataSetMekm3.UI_AlarmProfilesRow newRow = AddUI_AlarmProfilesRow(newUI_AlarmProfileID, null, /*AlarmSort:*/ (byte)AlarmProfileSort.Garage, MekmGuids.GuidAlarmProfileGarageIcon,
                                                                                newName, "", false, false, false, false, "", "", "", "", false, false,           //5
                                                                                0, 0, 0, 0, 0, 0, 0, 0,                                                     //13, 21
                                                                                /*AlarmUsePopup*/ true,                                                     //22
                                                                                /*AlarmUseEmail*/ 0,
                                                                                CommonTranslations.Alarm_GarageAlarmOnDefaultText,
                                                                                "", 0, 0,                                                                   //26
                                                                                /*ResetUsePopup*/ false,                                                    //27
                                                                                /*ResetUseEmail*/ 0,
                                                                                CommonTranslations.Alarm_GarageAlarmOffDefaultText, "", 0, 0,      //32
                                                                                /*ChangeLimitUsePopup*/ false,                                              //33
                                                                                /*ChangeLimitUseEmail*/ 0,
                                                                                "", "", 0, 0,                                                                   //38
                                                                                /*WarningUse*/ false,                                                       //39
                                                                                /*WarningUsePopup*/ false,                                                  //40
                                                                                /*WarningUseEmail*/ 0,
                                                                                "", "", 0, 0,                                                           //45
                                                                                /*OverdueUse*/ false,                                                       //46
                                                                                /*OverdueUsePopup*/ false,                                                  //47
                                                                                /*OverdueUseEmail*/ 0,
                                                                                "", "", 0, 0,                                                           //52
                                                                                /*WarningUseInHW*/ false,                                                   //53
                                                                                /*AlarmUseInHW*/ false,                                                     //54
                                                                                /*OverdueUseInHW*/ false,                                                   //55
                                                                                activeGroupID, activeScopeID,
                                                                                0, 0,                                                           //58
                                                                                /*AlarmUse*/ true
                                                                                );
            // One node is added, not a full reload. The count below is raised to match.
            TreeNode tnNew = AddAlarmProfileToTreeView(newRow, false);
            actualProfileCount++;
            Text = CommonTranslations.AlarmProfiles + " (" + actualProfileCount.ToString() + ")";
            SetChanged();
            isNewNode = true;
            tvAlarmProfiles.SelectSingleNode(tnNew, true);
            return newUI_AlarmProfileID;
        }

        //neuer Crash-Alarm, wird auch von CustomerComponent aufgerufen
        private void btnNewCrashAlarm_Click(object sender, EventArgs e)
        {
            // Passes the selection's group and scope fields on to the public method.
            NewCrashAlarm(activeGroupID, activeScopeID);
        }
        /// <summary>
        /// Unlike the other profile types, this one fills the thirty columns that
        /// AddUI_AlarmProfilesRow sets to null.
        /// </summary>
        public Guid NewCrashAlarm(Guid activeGroupID, Guid activeScopeID)
        {
            Main.Goto(ctrlMain.MainTrees.AlarmProfiles, ctrlMain.SubTabs.Properties);
            Guid newUI_AlarmProfileID = Guid.NewGuid();

            // The name comes from the translated crash-profile text, numbered past any existing
            // names.
            string newName = GetNewAlarmProfileName(Translate("AlarmProfileCrash", "Crash-Alarm Profil"));
            DataSetMekm3.UI_AlarmProfilesRow newRow = Database.dsMekm3.UI_AlarmProfiles.AddUI_AlarmProfilesRow(newUI_AlarmProfileID, null, /*AlarmSort:*/ (byte)AlarmProfileSort.Crashalarm, MekmGuids.GuidAlarmProfileCrashIcon,
                                                                            newName, "", false, false, false, false, "", "", "", "", false, false,              //5
                                                                            0, 0, 0, 0, 0, 0, 0, 0,                                                         //13, 21
                                                                            /*AlarmUsePopup*/ true,                                                         //22
                                                                            /*AlarmUseEmail*/ 0,
                                                                            CommonTranslations.Alarm_ActiveCrashDefaultText, "", 0, 0,                      //26
                                                                            /*ResetUsePopup*/ false,                                                        //27
                                                                            /*ResetUseEmail*/ 0,
                                                                            CommonTranslations.Alarm_CrashResetDefaultText, "", 0, 0,          //32
                                                                            /*ChangeLimitUsePopup*/ false,                                                  //33
                                                                            /*ChangeLimitUseEmail*/ 0,
                                                                            "", "", 0, 0,                                                                   //38
                                                                            /*WarningUse*/ true,                                                            //39
                                                                            /*WarningUsePopup*/ true,                                                       //40
                                                                            /*WarningUseEmail*/ 0,
                                                                            CommonTranslations.Alarm_PassiveCrashDefaultText, "", 0, 0,         //45
                                                                            /*OverdueUse*/ false,                                                           //46
                                                                            /*OverdueUsePopup*/ false,                                                      //47
                                                                            /*OverdueUseEmail*/ 0,
                                                                            "", "", 0, 0,                                                           //52
                                                                            true, false, 0, DbAlarmCommonTranslations.Alarm_PassiveCrashIDefaultText, "",
                                                                            true, true, 0, DbAlarmCommonTranslations.Alarm_PassiveCrashIIDefaultText, "",
                                                                            true, true, 0, DbAlarmCommonTranslations.Alarm_PassiveCrashIIIDefaultText, "",
                                                                            true, false, 0, DbAlarmCommonTranslations.Alarm_ActiveCrashIDefaultText, "",
                                                                            true, true, 0, DbAlarmCommonTranslations.Alarm_ActiveCrashIIDefaultText, "",
                                                                            true, true, 0, DbAlarmCommonTranslations.Alarm_ActiveCrashIIIDefaultText, "",
                                                                            /*WarningUseInHW*/ false,
                                                                            /*AlarmUseInHW*/ false,
                                                                            /*OverdueUseInHW*/ false,
                                                                            activeGroupID, activeScopeID,
                                                                            0, 0,
                                                                            /*AlarmUse*/ true
                                                                            );
            // The rest matches the other creation methods: node, count, save and selection, then
            // the new ID is returned.
            TreeNode tnNew = AddAlarmProfileToTreeView(newRow, false);
            actualProfileCount++;
            Text = CommonTranslations.AlarmProfiles + " (" + actualProfileCount.ToString() + ")";
            SetChanged();
            isNewNode = true;
            tvAlarmProfiles.SelectSingleNode(tnNew, true);
            return newUI_AlarmProfileID;
        }

        //neuer Crash-Anzahl-Alarm, wird auch von CustomerComponent aufgerufen
        private void btnNewCrashCountAlarm_Click(object sender, EventArgs e)
        {
            // The crash-count button passes the current group and scope fields on.
            NewCrashCountAlarm(activeGroupID, activeScopeID);
        }
        /// <summary>
        /// Same sequence as the other creation methods, with a counting profile's thresholds as
        /// defaults.
        /// </summary>
        public Guid NewCrashCountAlarm(Guid activeGroupID, Guid activeScopeID)
        {
            Main.Goto(ctrlMain.MainTrees.AlarmProfiles, ctrlMain.SubTabs.Properties);
            Guid newUI_AlarmProfileID = Guid.NewGuid();

            // Name base from the translated crash-count text, for example "Crash-Anzahl-Alarm
            // Profil 1" when that name is still free.
            string newName = GetNewAlarmProfileName(Translate("AlarmProfileCrashCount", "Crash-Anzahl-Alarm Profil"));
            // The crash count defaults put the warning at 50 and the alarm at 100, both over the
            // same one day, so the warning fires first.
            DataSetMekm3.UI_AlarmProfilesRow newRow = AddUI_AlarmProfilesRow(newUI_AlarmProfileID, null, /*AlarmSort:*/ (byte)AlarmProfileSort.CrashCount, MekmGuids.GuidAlarmProfileCrashCountIcon,
                                                                            newName, "", false, false, false, false, "", "", "", "", false, false,             //5
                                                                            0, 0, 0, 0, 0, 0, 0, 0,                                                        //13, 21
                                                                            /*AlarmUsePopup*/ true,                                                        //22
                                                                            /*AlarmUseEmail*/ 0,
                                                                            CommonTranslations.Alarm_CrashCountAlarmDefaultText, "", /*Param1, days:*/ 1, 100,   //26
                                                                            /*ResetUsePopup*/ false,                                                       //27
                                                                            /*ResetUseEmail*/ 0,
                                                                            CommonTranslations.Alarm_CrashCountResetDefaultText, "", 0, 0,     //32
                                                                            /*ChangeLimitUsePopup*/ false,                                                 //33
                                                                            /*ChangeLimitUseEmail*/ 0,
                                                                            "", "", 0, 0,                                                                  //38
                                                                            /*WarningUse*/ true,                                                           //39
                                                                            /*WarningUsePopup*/ true,                                                      //40
                                                                            /*WarningUseEmail*/ 0,
                                                                            CommonTranslations.Alarm_CrashCountWarningDefaultText, "", /*Param1, days:*/ 1, 50,    //45
                                                                            /*OverdueUse*/ false,                                                      //46
                                                                            /*OverdueUsePopup*/ false,                                                 //47
                                                                            /*OverdueUseEmail*/ 0,
                                                                            "", "", 0, 0,                                                          //52
                                                                            /*WarningUseInHW*/ false,                                                  //53
                                                                            /*AlarmUseInHW*/ false,                                                    //54
                                                                            /*OverdueUseInHW*/ false,                                                  //55
                                                                            activeGroupID, activeScopeID,
                                                                            0, 0,                                                          //58
                                                                            /*AlarmUse*/ true
                                                                            );
            // After the row is added, its node goes into the tree and the profile count goes up by
            // one.
            TreeNode tnNew = AddAlarmProfileToTreeView(newRow, false);
            actualProfileCount++;
            Text = CommonTranslations.AlarmProfiles + " (" + actualProfileCount.ToString() + ")";
            SetChanged();
            isNewNode = true;
            tvAlarmProfiles.SelectSingleNode(tnNew, true);
            return newUI_AlarmProfileID;
        }

        //neuer relativer Crash-Anzahl-Alarm, wird auch von CustomerComponent aufgerufen
        private void btnNewRelCrashCountAlarm_Click(object sender, EventArgs e)
        {
            // Passes the current group and scope on, as the other creation buttons do.
            NewRelCrashCountAlarm(activeGroupID, activeScopeID);
        }
        /// <summary>
        /// Creates a relative crash-count profile, with non-zero defaults in the change-limit and
        /// trailing Param1/Param2 columns as well.
        /// </summary>
        public Guid NewRelCrashCountAlarm(Guid activeGroupID, Guid activeScopeID)
        {
            Main.Goto(ctrlMain.MainTrees.AlarmProfiles, ctrlMain.SubTabs.Properties);
            Guid newUI_AlarmProfileID = Guid.NewGuid();

            // Name base from the translated relative crash-count text, numbered from 1 past
            // existing names.
            string newName = GetNewAlarmProfileName(Translate("AlarmProfileRelCrashCount", "Relativer Crash-Anzahl-Alarm Profil"));
            // The alarm parameters are 1 and 10, and the warning parameters are 1 and 20. The
            // change-limit parameters are 84 and 400 although its popup is off, and the trailing
            // Param1 and Param2 are 168 and 800, twice the change-limit values.
            DataSetMekm3.UI_AlarmProfilesRow newRow = AddUI_AlarmProfilesRow(newUI_AlarmProfileID, null, /*AlarmSort:*/ (byte)AlarmProfileSort.RelCrashCount, MekmGuids.GuidAlarmProfileRelCrashCountIcon,
                                                                            newName, "", false, false, false, false, "", "", "", "", false, false,             //5
                                                                            0, 0, 0, 0, 0, 0, 0, 0,                                                        //13, 21
                                                                            /*AlarmUsePopup*/ true,                                                        //22
                                                                            /*AlarmUseEmail*/ 0,
                                                                            CommonTranslations.Alarm_RelCrashCountAlarmDefaultText, "", /*Param1, days:*/ 1, 10,    //26
                                                                            /*ResetUsePopup*/ false,                                                       //27
                                                                            /*ResetUseEmail*/ 0,
                                                                            CommonTranslations.Alarm_RelCrashCountResetDefaultText, "", 0, 0,      //32
                                                                            /*ChangeLimitUsePopup*/ false,                                                 //33
                                                                            /*ChangeLimitUseEmail*/ 0,
                                                                            "", "", 84, 400,                                                               //38
                                                                            /*WarningUse*/ true,                                                           //39
                                                                            /*WarningUsePopup*/ true,                                                      //40
                                                                            /*WarningUseEmail*/ 0,
                                                                            CommonTranslations.Alarm_RelCrashCountWarningDefaultText, "", /*Param1, days:*/ 1, 20,   //45
                                                                            /*OverdueUse*/ false,                                                      //46
                                                                            /*OverdueUsePopup*/ false,                                                 //47
                                                                            /*OverdueUseEmail*/ 0,
                                                                            "", "", 0, 0,                                                          //52
                                                                            /*WarningUseInHW*/ false,                                                  //53
                                                                            /*AlarmUseInHW*/ false,                                                    //54
                                                                            /*OverdueUseInHW*/ false,                                                  //55
                                                                            activeGroupID, activeScopeID,
                                                                            168, 800,                                                      //58
                                                                            /*AlarmUse*/ true
                                                                            );
            // The node for the new row joins the tree directly, and the caption count follows.
            TreeNode tnNew = AddAlarmProfileToTreeView(newRow, false);
            actualProfileCount++;
            Text = CommonTranslations.AlarmProfiles + " (" + actualProfileCount.ToString() + ")";
            SetChanged();
            isNewNode = true;
            tvAlarmProfiles.SelectSingleNode(tnNew, true);
            return newUI_AlarmProfileID;
        }

        //neuer Betriebsstunden-Alarm, wird auch von CustomerComponent aufgerufen
        private void btnNewBtrAlarm_Click(object sender, EventArgs e)
        {
            // The operating-hours button passes the current group and scope on.
            NewBtrAlarm(activeGroupID, activeScopeID);
        }
        /// <summary>
        /// The only profile type here that switches on all four intervals and the change-limit text
        /// by default.
        /// </summary>
        public Guid NewBtrAlarm(Guid activeGroupID, Guid activeScopeID)
        {
            Main.Goto(ctrlMain.MainTrees.AlarmProfiles, ctrlMain.SubTabs.Properties);
            Guid newUI_AlarmProfileID = Guid.NewGuid();

            // The name uses the translated operating-hours text plus a free number.
            string newName = GetNewAlarmProfileName(Translate("AlarmProfileBtr", "Betriebsstunden-Alarm Profil"));
            // All four intervals are used, with 250, 500, 1000 and 2000, every unit 0 and empty
            // interval names, and individual and disabled intervals are both allowed. The
            // change-limit text is set with its popup off, and warning and overdue are on, each
            // with first parameter 50.
            DataSetMekm3.UI_AlarmProfilesRow newRow = AddUI_AlarmProfilesRow(newUI_AlarmProfileID, null, /*AlarmSort:*/ (byte)AlarmProfileSort.Btr, MekmGuids.GuidAlarmProfileBtrIcon,
                                                                                newName, "", true, true, true, true, "", "", "", "", true, true,            //5
                                                                                250, 500, 1000, 2000, 0, 0, 0, 0,                                           //13, 21
                                                                                /*AlarmUsePopup*/ true,                                                     //22
                                                                                /*AlarmUseEmail*/ 0,
                                                                                CommonTranslations.Alarm_BtrAlarmDefaultText,
                                                                                "", 0, 0,                                                                   //26
                                                                                /*ResetUsePopup*/ false,                                                    //27
                                                                                /*ResetUseEmail*/ 0,
                                                                                CommonTranslations.Alarm_BtrResetDefaultText, "", 0, 0,            //32
                                                                                /*ChangeLimitUsePopup*/ false,                                              //33
                                                                                /*ChangeLimitUseEmail*/ 0,
                                                                                CommonTranslations.Alarm_BtrChangeLimitDefaultText, "", 0, 0,            //38
                                                                                /*WarningUse*/ true,                                                        //39
                                                                                /*WarningUsePopup*/ true,                                                   //40
                                                                                /*WarningUseEmail*/ 0,
                                                                                CommonTranslations.Alarm_BtrWarningDefaultText, "", 50, 0,               //45
                                                                                /*OverdueUse*/ true,                                                        //46
                                                                                /*OverdueUsePopup*/ true,                                                   //47
                                                                                /*OverdueUseEmail*/ 0,
                                                                                CommonTranslations.Alarm_BtrOverdueDefaultText, "", 50, 0,               //52
                                                                                /*WarningUseInHW*/ false,                                                   //53
                                                                                /*AlarmUseInHW*/ false,                                                     //54
                                                                                /*OverdueUseInHW*/ false,                                                   //55
                                                                                activeGroupID, activeScopeID,
                                                                                0, 0,                                                           //58
                                                                                /*AlarmUse*/ true
                                                                                );
            // As with the other types, the new profile is added to the tree, counted, written and
            // selected.
            TreeNode tnNew = AddAlarmProfileToTreeView(newRow, false); 
            actualProfileCount++;
            Text = CommonTranslations.AlarmProfiles + " (" + actualProfileCount.ToString() + ")";
            SetChanged();
            isNewNode = true;
            tvAlarmProfiles.SelectSingleNode(tnNew, true);
            return newUI_AlarmProfileID;
        }

        //neu: Elektro-Lade/ndauer-Alarm
        private void btnNewBatLoadAlarm_Click(object sender, EventArgs e)
        {
            // Passes the current group and scope to NewBatLoad.
            NewBatLoad(activeGroupID, activeScopeID);
        }
        /// <summary>
        /// Creates a charging profile whose alarm, warning and overdue each carry a single first
        /// parameter.
        /// </summary>
        public Guid NewBatLoad(Guid activeGroupID, Guid activeScopeID)
        {
            Main.Goto(ctrlMain.MainTrees.AlarmProfiles, ctrlMain.SubTabs.Properties);
            Guid newUI_AlarmProfileID = Guid.NewGuid();

            // The name base is the translated charging-profile text.
            string newName = GetNewAlarmProfileName(Translate("AlarmProfileBatLoad", "Elektro-Lade-Alarm Profil"));
            // The alarm's first parameter is 300, the warning's is 480 and the overdue's is 120.
            // Reset has no text here, unlike most other types, and change limit is off.
            DataSetMekm3.UI_AlarmProfilesRow newRow = AddUI_AlarmProfilesRow(newUI_AlarmProfileID, null, /*AlarmSort:*/ (byte)AlarmProfileSort.BatLoad, MekmGuids.GuidAlarmProfileBatLoadIcon,
                                                                            newName, "", false, false, false, false, "", "", "", "", false, false,           //5
                                                                            0, 0, 0, 0, 0, 0, 0, 0,                                                     //13, 21
                                                                            /*AlarmUsePopup*/ true,                                                     //22
                                                                            /*AlarmUseEmail*/ 0,
                                                                            CommonTranslations.Alarm_BatLoadAlarmDefaultText,
                                                                            "", 300, 0,                                                                   //26
                                                                            /*ResetUsePopup*/ false,                                                    //27
                                                                            /*ResetUseEmail*/ 0,
                                                                            "", "", 0, 0,      //32
                                                                            /*ChangeLimitUsePopup*/ false,                                              //33
                                                                            /*ChangeLimitUseEmail*/ 0,
                                                                            "", "", 0, 0,                                                                   //38
                                                                            /*WarningUse*/ true,                                                        //39
                                                                            /*WarningUsePopup*/ true,                                                   //40
                                                                            /*WarningUseEmail*/ 0,
                                                                            CommonTranslations.Alarm_BatLoadWarningDefaultText, "", 480, 0,               //45       
                                                                            /*OverdueUse*/ true,                                                        //46
                                                                            /*OverdueUsePopup*/ true,                                                   //47
                                                                            /*OverdueUseEmail*/ 0,
                                                                            CommonTranslations.Alarm_BatLoadOverdueDefaultText, "", 120, 0,               //52
                                                                            /*WarningUseInHW*/ false,                                                   //53
                                                                            /*AlarmUseInHW*/ false,                                                     //54
                                                                            /*OverdueUseInHW*/ false,                                                   //55
                                                                            activeGroupID, activeScopeID,
                                                                            0, 0,                                                           //58
                                                                            /*AlarmUse*/ true
                                                                            );
            // The new node goes into the tree, the count goes up by one, the row is saved and the
            // node is selected.
            TreeNode tnNew = AddAlarmProfileToTreeView(newRow, false);
            actualProfileCount++;
            Text = CommonTranslations.AlarmProfiles + " (" + actualProfileCount.ToString() + ")";
            SetChanged();
            isNewNode = true;
            tvAlarmProfiles.SelectSingleNode(tnNew, true);
            return newUI_AlarmProfileID;
        }

        //neu: Elektro-Wechsel-Alarm
        private void btnNewBatChangeAlarm_Click(object sender, EventArgs e)
        {
            // Passes the current group and scope to NewBatChange.
            NewBatChange(activeGroupID, activeScopeID);
        }
        /// <summary>
        /// Same layout as NewBatLoad, with its own defaults and icon.
        /// </summary>
        public Guid NewBatChange(Guid activeGroupID, Guid activeScopeID)
        {
            Main.Goto(ctrlMain.MainTrees.AlarmProfiles, ctrlMain.SubTabs.Properties);
            Guid newUI_AlarmProfileID = Guid.NewGuid();

            // The name base is the translated battery-change text plus a free number.
            string newName = GetNewAlarmProfileName(Translate("AlarmProfileBatChange", "Elektro-Wechsel-Alarm Profil"));
            // The alarm's first parameter is 60, the warning's is 30 and the overdue's is 120. The
            // reset text is empty and the change limit is off, as in NewBatLoad.
            DataSetMekm3.UI_AlarmProfilesRow newRow = AddUI_AlarmProfilesRow(newUI_AlarmProfileID, null, /*AlarmSort:*/ (byte)AlarmProfileSort.BatChange, MekmGuids.GuidAlarmProfileBatChangeIcon,
                                                                            newName, "", false, false, false, false, "", "", "", "", false, false,           //5
                                                                            0, 0, 0, 0, 0, 0, 0, 0,                                                     //13, 21
                                                                            /*AlarmUsePopup*/ true,                                                     //22
                                                                            /*AlarmUseEmail*/ 0,
                                                                            CommonTranslations.Alarm_BatChangeAlarmDefaultText,
                                                                            "", 60, 0,                                                                   //26
                                                                            /*ResetUsePopup*/ false,                                                    //27
                                                                            /*ResetUseEmail*/ 0,
                                                                            "", "", 0, 0,      //32
                                                                            /*ChangeLimitUsePopup*/ false,                                              //33
                                                                            /*ChangeLimitUseEmail*/ 0,
                                                                            "", "", 0, 0,                                                                   //38
                                                                            /*WarningUse*/ true,                                                        //39
                                                                            /*WarningUsePopup*/ true,                                                   //40
                                                                            /*WarningUseEmail*/ 0,
                                                                            CommonTranslations.Alarm_BatChangeWarningDefaultText, "", 30, 0,               //45      
                                                                            /*OverdueUse*/ true,                                                        //46
                                                                            /*OverdueUsePopup*/ true,                                                   //47
                                                                            /*OverdueUseEmail*/ 0,
                                                                            CommonTranslations.Alarm_BatChangeOverdueDefaultText, "", 120, 0,               //52
                                                                            /*WarningUseInHW*/ false,                                                   //53
                                                                            /*AlarmUseInHW*/ false,                                                     //54
                                                                            /*OverdueUseInHW*/ false,                                                   //55
                                                                            activeGroupID, activeScopeID,
                                                                            0, 0,                                                           //58
                                                                            /*AlarmUse*/ true
                                                                            );
            // The count and caption are updated by hand because the tree is not reloaded.
            TreeNode tnNew = AddAlarmProfileToTreeView(newRow, false);
            actualProfileCount++;
            Text = CommonTranslations.AlarmProfiles + " (" + actualProfileCount.ToString() + ")";
            SetChanged();
            isNewNode = true;
            tvAlarmProfiles.SelectSingleNode(tnNew, true);
            return newUI_AlarmProfileID;
        }

        //neuer Zielauslastung-Alarm, wird auch von CustomerComponent aufgerufen
        private void btnNewWorkloadAlarm_Click(object sender, EventArgs e)
        {
            // Passes the current group and scope on to NewWorkloadAlarm.
            NewWorkloadAlarm(activeGroupID, activeScopeID);
        }
        /// <summary>
        /// Creates a workload profile in which alarm, warning and overdue each get a pair of
        /// parameters.
        /// </summary>
        public Guid NewWorkloadAlarm(Guid activeGroupID, Guid activeScopeID)
        {
            Main.Goto(ctrlMain.MainTrees.AlarmProfiles, ctrlMain.SubTabs.Properties);
            Guid newUI_AlarmProfileID = Guid.NewGuid();

            // The name base is the translated workload-profile text.
            string newName = GetNewAlarmProfileName(Translate("AlarmProfileWorkload", "Zielauslastung-Alarm Profil"));
            // The parameter pairs are 60 and 5 for the alarm, 80 and 7 for the warning, and 40 and
            // 3 for the overdue. The reset text is set with its popup off, and the change limit is
            // off.
            DataSetMekm3.UI_AlarmProfilesRow newRow = AddUI_AlarmProfilesRow(newUI_AlarmProfileID, null, /*AlarmSort:*/ (byte)AlarmProfileSort.Workload, MekmGuids.GuidAlarmProfileWorkloadIcon,
                                                                            newName, "", false, false, false, false, "", "", "", "", false, false,         //5
                                                                            0, 0, 0, 0, 0, 0, 0, 0,                                                         //13, 21
                                                                            /*AlarmUsePopup*/ true,                                                         //22
                                                                            /*AlarmUseEmail*/ 0,
                                                                            CommonTranslations.Alarm_WorkloadAlarmDefaultText, "", 60, 5,                   //26
                                                                            /*ResetUsePopup*/ false,                                                        //27
                                                                            /*ResetUseEmail*/ 0,
                                                                            CommonTranslations.Alarm_WorkloadResetDefaultText, "", 0, 0,       //32
                                                                            /*ChangeLimitUsePopup*/ false,                                                  //33
                                                                            /*ChangeLimitUseEmail*/ 0,
                                                                            "", "", 0, 0,                                                                   //38
                                                                            /*WarningUse*/ true,                                                            //39
                                                                            /*WarningUsePopup*/ true,                                                       //40
                                                                            /*WarningUseEmail*/ 0,
                                                                            CommonTranslations.Alarm_WorkloadWarningDefaultText, "", 80, 7,     //45
                                                                            /*OverdueUse*/ true,                                                            //46
                                                                            /*OverdueUsePopup*/ true,                                                       //47
                                                                            /*OverdueUseEmail*/ 0,
                                                                            CommonTranslations.Alarm_WorkloadOverdueDefaultText, "", 40, 3,     //52
                                                                            /*WarningUseInHW*/ false,                                                       //53
                                                                            /*AlarmUseInHW*/ false,                                                         //54
                                                                            /*OverdueUseInHW*/ false,                                                       //55
                                                                            activeGroupID, activeScopeID,
                                                                            0, 0,                                                           //58
                                                                            /*AlarmUse*/ true
                                                                            );
            // Adds the node, raises the count, saves, selects and returns the ID, in the same
            // order as the other types.
            TreeNode tnNew = AddAlarmProfileToTreeView(newRow, false);
            actualProfileCount++;
            Text = CommonTranslations.AlarmProfiles + " (" + actualProfileCount.ToString() + ")";
            SetChanged();
            isNewNode = true;
            tvAlarmProfiles.SelectSingleNode(tnNew, true);
            return newUI_AlarmProfileID;
        }

        //neuer KPI-Alarm, wird auch von CustomerComponent aufgerufen
        private void btnNewKpiAlarm_Click(object sender, EventArgs e)
        {
            // Uses the control's current group and scope, as the other creation buttons do.
            NewKpiAlarm(activeGroupID, activeScopeID);
        }

        #endregion Methods
    }
}
