/*
 * A panel base that follows one main navigation tree, chosen by TreeType, and reloads its data
 * whenever that tree's selection changes. Init hooks the chosen tree's SelectionChanged event,
 * runs the base initialisation, and then calls the handler once so the current selection is loaded
 * at once. InitDispose removes the same handler before the base teardown. Every handler wraps
 * RefreshDataInternal for the current software user in a layout suspend and resume. The properties
 * and FillSession pass selection queries on to whichever tree TreeType names, and each member
 * supports its own set of tree types.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using System.Drawing;

using MekmSession;

using ValsaRa;


namespace MEKM3
{
    /// <summary>
    /// Subclasses set TreeType and then read the selection members below. The set of tree types
    /// each member supports differs: some throw for an unsupported type, and the typed row
    /// collections return null instead.
    /// </summary>
    public class InitTransMulti: InitTrans
    {
        /// <summary>
        /// Picks the tree that Init, InitDispose, FillSession and every selection property dispatch
        /// on. It is read again on each call, not stored per subscription.
        /// </summary>
        private TreeTypes treeType;

        /// <summary>
        /// Caches for the tree controls, filled lazily by the matching private properties below.
        /// Several members read these fields directly, so they hold a value only once the matching
        /// property has been read, which Init does for the active type.
        /// </summary>
        private ctrlMainTreeModules mainTreeModules;
        private ctrlMainTreeUsers mainTreeUsers;
        private ctrlMainTreeLocations mainTreeLocations;
        
        /// <summary>
        /// The battery tree uses the users tree control type, so it shares UserRow-based members
        /// such as SelectedUserRows and RootUsersSelected.
        /// </summary>
        private ctrlMainTreeUsers mainTreeBatteries;
        private ctrlMainTreeProfiles mainTreeProfiles;
        private ctrlMainTreeAlarmProfiles mainTreeAlarmProfiles;
        /// <summary>
        /// The software-rights tree is also a users tree control. SelectedSwUserRows and RootGuid
        /// depend on that.
        /// </summary>
        private ctrlMainTreeUsers mainTreeSwRights;
        private ctrlMainTreeShifts mainTreeShifts;
        
        public InitTransMulti()
        {
        }

        /// <summary>
        /// Set this before Init runs. Changing it later does not move the event subscription, and
        /// InitDispose would then try to unhook the handler from a different tree than the one Init
        /// hooked.
        /// </summary>
        public TreeTypes TreeType
        {
            get { return treeType; }
            set { treeType = value; }
        }


        /// <summary>
        /// For each tree type the order is the same: hook SelectionChanged through the lazy
        /// property, run base.Init, then call the handler by hand with the tree's current node and
        /// count. The manual call loads data for the selection that already exists, since the event
        /// only reports later changes.
        /// </summary>
        protected override void Init(Mekm3Sql Database, ValsaRa.SoftwareUser softwareUser)
        {
            switch (treeType)
            {
                case TreeTypes.ModulesTree:
                    MainTreeModules.SelectionChanged += mainTreeModules_SelectionChanged;
                    base.Init(Database, softwareUser);
                    // The handlers ignore sender and e, so these event args only mirror the tree's
                    // state. For example, with two nodes selected, SelNodesCount 2 is passed but
                    // not used.
                    mainTreeModules_SelectionChanged(this, new MainTreeSelectionChangedEventArgs(MainTreeModules.SelNode, MainTreeModules.SelNodesCount));
                    break;
                case TreeTypes.UsersTree:
                    MainTreeUsers.SelectionChanged += mainTreeUsersBatteries_SelectionChanged;
                    base.Init(Database, softwareUser);
                    // Reads the mainTreeUsers field rather than the property. This works because
                    // the MainTreeUsers getter on the subscribe line has just filled the field.
                    // The same holds for the later cases.
                    mainTreeUsersBatteries_SelectionChanged(this, new MainTreeSelectionChangedEventArgs(mainTreeUsers.SelNode, mainTreeUsers.SelNodesCount));
                    break;
                case TreeTypes.LocationsTree:
                    MainTreeLocations.SelectionChanged += mainTreeLocations_SelectionChanged;
                    base.Init(Database, softwareUser);
                    mainTreeLocations_SelectionChanged(this, new MainTreeSelectionChangedEventArgs(mainTreeLocations.SelNode, mainTreeLocations.SelNodesCount));
                    break;
                case TreeTypes.BatteryTree:
                    // The users and battery trees share one handler. Only the tree instance it is
                    // hooked to differs.
                    MainTreeBatteries.SelectionChanged += mainTreeUsersBatteries_SelectionChanged;
                    base.Init(Database, softwareUser);
                    mainTreeUsersBatteries_SelectionChanged(this, new MainTreeSelectionChangedEventArgs(mainTreeBatteries.SelNode, mainTreeBatteries.SelNodesCount));
                    break;
                case TreeTypes.ProfilesTree:
                    MainTreeProfiles.SelectionChanged += mainTreeProfiles_SelectionChanged;
                    base.Init(Database, softwareUser);
                    mainTreeProfiles_SelectionChanged(this, new MainTreeSelectionChangedEventArgs(mainTreeProfiles.SelNode, mainTreeProfiles.SelNodesCount));
                    break;
                case TreeTypes.AlarmProfilesTree:
                    MainTreeAlarmProfiles.SelectionChanged += mainTreeAlarmProfiles_SelectionChanged;
                    base.Init(Database, softwareUser);
                    mainTreeAlarmProfiles_SelectionChanged(this, new MainTreeSelectionChangedEventArgs(mainTreeAlarmProfiles.SelNode, mainTreeAlarmProfiles.SelNodesCount));
                    break;
                case TreeTypes.SwRightsTree:
                    MainTreeSwRights.SelectionChanged += MainTreeSwRights_SelectionChanged;
                    base.Init(Database, softwareUser);
                    MainTreeSwRights_SelectionChanged(this, new MainTreeSelectionChangedEventArgs(mainTreeSwRights.SelNode, mainTreeSwRights.SelNodesCount));
                    break;
                case TreeTypes.Shifts:
                    MainTreeShifts.SelectionChanged += mainTreeShifts_SelectionChanged;
                    base.Init(Database, softwareUser);
                    mainTreeShifts_SelectionChanged(this, new MainTreeSelectionChangedEventArgs(mainTreeShifts.SelNode, mainTreeShifts.SelNodesCount));
                    break;
                // None throws before base.Init, so neither the base initialisation nor any
                // subscription happens for an unassigned panel.
                case TreeTypes.None:
                    throw new Exception("TreeType not assigned");
                // Types without a navigation tree of their own (finance, statistic) end
                // here. Nothing is subscribed, and the data loads once with the current software
                // user.
                default:
                    base.Init(Database, softwareUser);
                    RefreshDataInternal(SoftwareUser.ActualSoftwareUser, true);
                    break;
            }
        }

        /// <summary>
        /// Mirrors Init case by case, so that each tree loses exactly the handler Init attached.
        /// Types handled by the default branch subscribed nothing, so there is nothing to remove
        /// for them.
        /// </summary>
        protected override void InitDispose()
        {

            switch (treeType)
            {
                case TreeTypes.ModulesTree:
                    MainTreeModules.SelectionChanged -= mainTreeModules_SelectionChanged;
                    break;
                case TreeTypes.UsersTree:
                    // The same shared handler is also removed in the battery case. Each removal
                    // affects only the event of the tree it names.
                    MainTreeUsers.SelectionChanged -= mainTreeUsersBatteries_SelectionChanged;
                    break;
                case TreeTypes.LocationsTree:
                    MainTreeLocations.SelectionChanged -= mainTreeLocations_SelectionChanged;
                    break;
                case TreeTypes.BatteryTree:
                    MainTreeBatteries.SelectionChanged -= mainTreeUsersBatteries_SelectionChanged;
                    break;
                case TreeTypes.ProfilesTree:
                    MainTreeProfiles.SelectionChanged -= mainTreeProfiles_SelectionChanged;
                    break;
                case TreeTypes.AlarmProfilesTree:
                    MainTreeAlarmProfiles.SelectionChanged -= mainTreeAlarmProfiles_SelectionChanged;
                    break;
                case TreeTypes.SwRightsTree:
                    MainTreeSwRights.SelectionChanged -= MainTreeSwRights_SelectionChanged;
                    break;
                case TreeTypes.Shifts:
                    MainTreeShifts.SelectionChanged -= mainTreeShifts_SelectionChanged;
                    break;
                default:
                    break;
            }
            // The base teardown runs after the handler is unhooked. A selection change during or
            // after disposal therefore no longer calls RefreshDataInternal on this panel.
            base.InitDispose();
        }

        /// <summary>
        /// Fetches the modules tree from Main on first use and keeps it. If Main returns null,
        /// nothing is cached and the next read asks again. The other lazy getters follow the same
        /// pattern.
        /// </summary>
        private ctrlMainTreeModules MainTreeModules
        {
            get
            {
                if (mainTreeModules != null) return mainTreeModules;
                mainTreeModules = Main.GetMainTreeModule;
                return mainTreeModules;
            }
        }

        private ctrlMainTreeUsers MainTreeUsers
        {
            get
            {
                if (mainTreeUsers != null) return mainTreeUsers;
                mainTreeUsers = Main.GetMainTreeUser;
                return mainTreeUsers;
            }
        }

        private ctrlMainTreeLocations MainTreeLocations
        {
            get
            {
                if (mainTreeLocations != null) return mainTreeLocations;
                mainTreeLocations = Main.GetMainTreeLocations;
                return mainTreeLocations;
            }
        }

        /// <summary>
        /// The battery tree comes from a separate getter but is stored as a users tree control.
        /// </summary>
        private ctrlMainTreeUsers MainTreeBatteries
        {
            get
            {
                if (mainTreeBatteries != null) return mainTreeBatteries;
                mainTreeBatteries = Main.GetMainTreeBattery;
                return mainTreeBatteries;
            }
        }

        private ctrlMainTreeProfiles MainTreeProfiles
        {
            get
            {
                if (mainTreeProfiles != null) return mainTreeProfiles;
                mainTreeProfiles = Main.GetMainTreeProfile;
                return mainTreeProfiles;
            }
        }

        private ctrlMainTreeAlarmProfiles MainTreeAlarmProfiles
        {
            get
            {
                if (mainTreeAlarmProfiles != null) return mainTreeAlarmProfiles;
                mainTreeAlarmProfiles = Main.GetMainTreeAlarmProfile;
                return mainTreeAlarmProfiles;
            }
        }

        private ctrlMainTreeUsers MainTreeSwRights
        {
            get
            {
                if (mainTreeSwRights != null) return mainTreeSwRights;
                mainTreeSwRights = Main.GetMainTreeSwRights;
                return mainTreeSwRights;
            }
        }

        /// <summary>
        /// The shift tree has no getter on IMainInterface; it is found on the ctrlMain that holds
        /// this panel.
        /// </summary>
        private ctrlMainTreeShifts MainTreeShifts
        {
            get
            {
                if (mainTreeShifts != null) return mainTreeShifts;
                // Starts at the direct parent and climbs the control hierarchy until it reaches a
                // ctrlMain. The panel must already be parented when this runs, as it is during
                // Init for the Shifts type.
                Control l = Parent;
                // If no ancestor is a ctrlMain, the walk reaches a null Parent and the next
                // l.Parent throws NullReferenceException. Only a ctrlMain ancestor ends the loop.
                while (!(l is ctrlMain)) { l = l.Parent; }
                mainTreeShifts = ((ctrlMain)l).MainTreeShifts;
                return mainTreeShifts;
            }
        }

        /// <summary>
        /// Protected virtual, unlike the other handlers, so a subclass can change what a modules
        /// selection change does. Overriding it also changes the initial load that Init triggers
        /// for ModulesTree.
        /// </summary>
        protected virtual void mainTreeModules_SelectionChanged(object sender, MainTreeSelectionChangedEventArgs e)
        {
            // Layout is suspended around the reload so that many control updates are laid out
            // once. The finally block resumes layout even if RefreshDataInternal throws, so the
            // panel is not left frozen.
            SuspendAllLayout();
            try
            {
                // The true argument and the current software user are passed the same way by every
                // handler and by the default branch of Init.
                RefreshDataInternal(SoftwareUser.ActualSoftwareUser, true);
            }
            finally
            {
                ResumeAllLayout();
            }
        }
        /// <summary>
        /// Serves both UsersTree and BatteryTree. It needs no information about which tree fired,
        /// because it only reloads.
        /// </summary>
        void mainTreeUsersBatteries_SelectionChanged(object sender, MainTreeSelectionChangedEventArgs e)
        {
            SuspendAllLayout();
            try
            {
                RefreshDataInternal(SoftwareUser.ActualSoftwareUser, true);
            }
            finally
            {
                ResumeAllLayout();
            }
        }
        /// <summary>
        /// Same reload as the modules handler, hooked only when TreeType is LocationsTree.
        /// </summary>
        private void mainTreeLocations_SelectionChanged(object sender, MainTreeSelectionChangedEventArgs e)
        {
            SuspendAllLayout();
            try
            {
                RefreshDataInternal(SoftwareUser.ActualSoftwareUser, true);
            }
            finally
            {
                ResumeAllLayout();
            }
        }
        /// <summary>
        /// Same reload, hooked only when TreeType is ProfilesTree.
        /// </summary>
        private void mainTreeProfiles_SelectionChanged(object sender, MainTreeSelectionChangedEventArgs e)
        {
            SuspendAllLayout();
            try
            {
                RefreshDataInternal(SoftwareUser.ActualSoftwareUser, true);
            }
            finally
            {
                ResumeAllLayout();
            }
        }

        /// <summary>
        /// Same reload, hooked only when TreeType is AlarmProfilesTree.
        /// </summary>
        private void mainTreeAlarmProfiles_SelectionChanged(object sender, MainTreeSelectionChangedEventArgs e)
        {
            SuspendAllLayout();
            try
            {
                RefreshDataInternal(SoftwareUser.ActualSoftwareUser, true);
            }
            finally
            {
                ResumeAllLayout();
            }
        }

        private void MainTreeFinance_SelectionChanged(object sender, MainTreeSelectionChangedEventArgs e)
        {
            SuspendAllLayout();
            try
            {
                RefreshDataInternal(SoftwareUser.ActualSoftwareUser, true);
            }
            finally
            {
                ResumeAllLayout();
            }
        }

        /// <summary>
        /// Hooked on the tree found by walking up to the containing ctrlMain, not on a tree from
        /// Main.
        /// </summary>
        private void mainTreeShifts_SelectionChanged(object sender, MainTreeSelectionChangedEventArgs e)
        {
            SuspendAllLayout();
            try
            {
                RefreshDataInternal(SoftwareUser.ActualSoftwareUser, true);
            }
            finally
            {
                ResumeAllLayout();
            }
        }

        /// <summary>
        /// Same reload, hooked only when TreeType is SwRightsTree.
        /// </summary>
        private void MainTreeSwRights_SelectionChanged(object sender, MainTreeSelectionChangedEventArgs e)
        {
            SuspendAllLayout();
            try
            {
                RefreshDataInternal(SoftwareUser.ActualSoftwareUser, true);
            }
            finally
            {
                ResumeAllLayout();
            }
        }

        #region selecting/selected data

        /// <summary>
        /// Only the modules and locations trees support selecting their root here. Every other
        /// type, None included, throws.
        /// </summary>
        public void SelectRoot()
        {
            switch (treeType)
            {
                case TreeTypes.ModulesTree:
                    MainTreeModules.SelectRoot();
                    break;
                case TreeTypes.LocationsTree:
                    MainTreeLocations.SelectRoot();
                    break;
                default:
                    throw new Exception("TreeType not assigned or not possible");
            }
        }

        /// <summary>
        /// Keeps the property out of the designer's property grid and out of generated designer
        /// code, so the designer does not read a getter that can throw.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelNodesCount
        {
            // Finance, Statistic, Shifts and None have no case here, so they throw. The same holds
            // for the other selection properties.
            get
            {
                // Each supported type returns the count from its own tree control, with no caching
                // in this class.
                switch (treeType)
                {
                    case TreeTypes.ModulesTree:
                        return MainTreeModules.SelNodesCount;
                    case TreeTypes.UsersTree:
                        return MainTreeUsers.SelNodesCount;
                    case TreeTypes.LocationsTree:
                        return MainTreeLocations.SelNodesCount;
                    case TreeTypes.BatteryTree:
                        return MainTreeBatteries.SelNodesCount;
                    case TreeTypes.ProfilesTree:
                        return MainTreeProfiles.SelNodesCount;
                    case TreeTypes.AlarmProfilesTree:
                        return MainTreeAlarmProfiles.SelNodesCount;
                    case TreeTypes.SwRightsTree:
                        return MainTreeSwRights.SelNodesCount;

                    default:
                        throw new Exception("TreeType not assigned");
                }
            }
        }

        /// <summary>
        /// The list comes straight from the tree control, so it reflects that tree's current
        /// selection at the moment of the call.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<string> SelectedNodeNames
        {
            get
            {
                switch (treeType)
                {
                    case TreeTypes.ModulesTree:
                        return MainTreeModules.SelectedNodeNames;
                    case TreeTypes.UsersTree:
                        return MainTreeUsers.SelectedNodeNames;
                    case TreeTypes.LocationsTree:
                        return MainTreeLocations.SelectedNodeNames;
                    case TreeTypes.BatteryTree:
                        return MainTreeBatteries.SelectedNodeNames;
                    case TreeTypes.ProfilesTree:
                        return MainTreeProfiles.SelectedNodeNames;
                    case TreeTypes.AlarmProfilesTree:
                        return MainTreeAlarmProfiles.SelectedNodeNames;
                    case TreeTypes.SwRightsTree:
                        return MainTreeSwRights.SelectedNodeNames;

                    default:
                        throw new Exception("TreeType not assigned");
                }
            }
        }

        /// <summary>
        /// Supports the same seven tree types as SelNodesCount and passes them on unchanged.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<string> SelectedGroupNodeNames
        {
            get
            {
                switch (treeType)
                {
                    case TreeTypes.ModulesTree:
                        return MainTreeModules.SelectedGroupNodeNames;
                    case TreeTypes.UsersTree:
                        return MainTreeUsers.SelectedGroupNodeNames;
                    case TreeTypes.LocationsTree:
                        return MainTreeLocations.SelectedGroupNodeNames;
                    case TreeTypes.BatteryTree:
                        return MainTreeBatteries.SelectedGroupNodeNames;
                    case TreeTypes.ProfilesTree:
                        return MainTreeProfiles.SelectedGroupNodeNames;
                    case TreeTypes.AlarmProfilesTree:
                        return MainTreeAlarmProfiles.SelectedGroupNodeNames;
                    case TreeTypes.SwRightsTree:
                        return MainTreeSwRights.SelectedGroupNodeNames;

                    default:
                        throw new Exception("TreeType not assigned");
                }
            }
        }

        /// <summary>
        /// Supports the same seven tree types as SelNodesCount.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<string> SelectedScopeNodeNames
        {
            get
            {
                switch (treeType)
                {
                    case TreeTypes.ModulesTree:
                        return MainTreeModules.SelectedScopeNodeNames;
                    case TreeTypes.UsersTree:
                        return MainTreeUsers.SelectedScopeNodeNames;
                    case TreeTypes.LocationsTree:
                        return MainTreeLocations.SelectedScopeNodeNames;
                    case TreeTypes.BatteryTree:
                        return MainTreeBatteries.SelectedScopeNodeNames;
                    case TreeTypes.ProfilesTree:
                        return MainTreeProfiles.SelectedScopeNodeNames;
                    case TreeTypes.AlarmProfilesTree:
                        return MainTreeAlarmProfiles.SelectedScopeNodeNames;
                    case TreeTypes.SwRightsTree:
                        return MainTreeSwRights.SelectedScopeNodeNames;

                    default:
                        throw new Exception("TreeType not assigned");
                }
            }
        }

        /// <summary>
        /// A smaller set than SelNode: the profiles and alarm-profiles trees are not handled here
        /// and fall into the throwing default.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedNodeText
        {
            get
            {
                switch (treeType)
                {
                    case TreeTypes.ModulesTree:
                        return MainTreeModules.SelectedNodeText;
                    case TreeTypes.UsersTree:
                        return MainTreeUsers.SelectedNodeText;
                    case TreeTypes.LocationsTree:
                        return MainTreeLocations.SelectedNodeText;
                    case TreeTypes.BatteryTree:
                        return MainTreeBatteries.SelectedNodeText;
                    case TreeTypes.SwRightsTree:
                        return MainTreeSwRights.SelectedNodeText;

                    default:
                        throw new Exception("TreeType not assigned");
                }
            }
        }

        /// <summary>
        /// Nullable, and passed on as the tree returns it. Supports the same five tree types as
        /// SelectedNodeText.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Guid? SelectedNodeID
        {
            get
            {
                switch (treeType)
                {
                    case TreeTypes.ModulesTree:
                        return MainTreeModules.SelectedNodeID;
                    case TreeTypes.UsersTree:
                        return MainTreeUsers.SelectedNodeID;
                    case TreeTypes.LocationsTree:
                        return MainTreeLocations.SelectedNodeID;
                    case TreeTypes.BatteryTree:
                        return MainTreeBatteries.SelectedNodeID;
                    case TreeTypes.SwRightsTree:
                        return MainTreeSwRights.SelectedNodeID;

                    default:
                        throw new Exception("TreeType not assigned");
                }
            }
        }

        /// <summary>
        /// Returns the tree's TreeNode itself, so changes made to it affect the live tree.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TreeNode SelNode
        {
            get
            {
                switch (treeType)
                {
                    case TreeTypes.ModulesTree:
                        return MainTreeModules.SelNode;
                    case TreeTypes.UsersTree:
                        return MainTreeUsers.SelNode;
                    case TreeTypes.LocationsTree:
                        return MainTreeLocations.SelNode;
                    case TreeTypes.BatteryTree:
                        return MainTreeBatteries.SelNode;
                    case TreeTypes.ProfilesTree:
                        return MainTreeProfiles.SelNode;
                    case TreeTypes.AlarmProfilesTree:
                        return MainTreeAlarmProfiles.SelNode;
                    case TreeTypes.SwRightsTree:
                        return MainTreeSwRights.SelNode;

                    default:
                        throw new Exception("TreeType not assigned");
                }
            }
        }

        /// <summary>
        /// Supports the same five tree types as SelectedNodeText. Profiles and alarm profiles
        /// throw.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Image SelectedNodeIcon
        {
            get
            {
                switch (treeType)
                {
                    case TreeTypes.ModulesTree:
                        return MainTreeModules.SelectedNodeIcon;
                    case TreeTypes.UsersTree:
                        return MainTreeUsers.SelectedNodeIcon;
                    case TreeTypes.LocationsTree:
                        return MainTreeLocations.SelectedNodeIcon;
                    case TreeTypes.BatteryTree:
                        return MainTreeBatteries.SelectedNodeIcon;
                    case TreeTypes.SwRightsTree:
                        return MainTreeSwRights.SelectedNodeIcon;

                    default:
                        throw new Exception("TreeType not assigned");
                }
                
            }
        }

        /// <summary>
        /// Reads GroupIDs from the tree's selected row collection. Only modules, users, battery and
        /// software-rights trees are handled, so a locations panel throws here although it supports
        /// the other selection properties.
        /// </summary>
        public Dictionary<Guid, Guid> SelectedGroupAndSubgroupIDs
        {
            get
            {
                switch (treeType)
                {
                    case TreeTypes.ModulesTree:
                        return MainTreeModules.SelectedModulRows.GroupIDs;
                    case TreeTypes.UsersTree:
                        return MainTreeUsers.SelectedUserRows.GroupIDs;
                    case TreeTypes.BatteryTree:
                        return MainTreeBatteries.SelectedUserRows.GroupIDs;
                    case TreeTypes.SwRightsTree:
                        return MainTreeSwRights.SelectedUserRows.GroupIDs;
                    default:
                        throw new Exception("TreeType not assigned");
                }
            }
        }

        /// <summary>
        /// Convenience overload that always passes false for AddDeleted.
        /// </summary>
        public void FillSession(Session session, SoftwareUser SwUser, SoftwareUser.ScopeRightNames? SwRight, bool AddGroups)
        {
            FillSession(session, SwUser, SwRight, AddGroups, false);
        }

        /// <summary>
        /// Lets the active tree fill the session from its selection, passing on the software user,
        /// the optional right, and the group and deleted flags unchanged.
        /// </summary>
        public void FillSession(Session session, SoftwareUser SwUser, SoftwareUser.ScopeRightNames? SwRight, bool AddGroups, bool AddDeleted)
        {
            switch (TreeType)
            {
                case TreeTypes.ModulesTree:
                    MainTreeModules.FillSession(session, SwUser, SwRight, AddGroups, AddDeleted);
                    break;
                case TreeTypes.UsersTree:
                    // Reads the cached field directly, so Init must have run for this type first,
                    // because the MainTreeUsers getter there fills the field.
                    mainTreeUsers.FillSession(session, SwUser, SwRight, AddGroups, AddDeleted);
                    break;
                case TreeTypes.LocationsTree:
                    mainTreeLocations.FillSession(session, SwUser, SwRight, AddGroups, AddDeleted);
                    break;
                case TreeTypes.BatteryTree:
                    mainTreeBatteries.FillSession(session, SwUser, SwRight, AddGroups, AddDeleted);
                    break;
                case TreeTypes.ProfilesTree:
                    mainTreeProfiles.FillSession(session, SwUser, SwRight, AddGroups, AddDeleted);
                    break;
                case TreeTypes.AlarmProfilesTree:
                    mainTreeAlarmProfiles.FillSession(session, SwUser, SwRight, AddGroups, AddDeleted);
                    break;
                case TreeTypes.SwRightsTree:
                    mainTreeSwRights.FillSession(session, SwUser, SwRight, AddGroups, AddDeleted);
                    break;
                // mainTreeShifts is filled only by the MainTreeShifts getter, which Init reads for
                // the Shifts type.
                case TreeTypes.Shifts:
                    mainTreeShifts.FillSession(session, SwUser, SwRight, AddGroups, AddDeleted);
                    break;
                // Unlike the selection properties, FillSession separates an unassigned type from
                // one it does not support, such as finance or statistic, which reach the Unknown
                // TreeType branch.
                case TreeTypes.None:
                    throw new Exception("TreeType not assigned");
                default:
                    throw new Exception("Unknown TreeType");
            }
        }

        /// <summary>
        /// Returns null instead of throwing when the panel follows another tree, so callers must
        /// check for null.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ModulRowCollection SelectedModulRows
        {
            get
            {
                if (treeType == TreeTypes.ModulesTree) return MainTreeModules.SelectedModulRows;
                else return null;
            }
        }

        /// <summary>
        /// Returns null unless TreeType is UsersTree.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public UserRowCollection SelectedUserRows
        {
            get
            {
                if (treeType == TreeTypes.UsersTree) return mainTreeUsers.SelectedUserRows;
                else return null;
            }
        }

        /// <summary>
        /// Uses the users-tree member SelectedUserRows, because the software-rights tree is a users
        /// tree control.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public UserRowCollection SelectedSwUserRows
        {
            get
            {
                if (treeType == TreeTypes.SwRightsTree) return mainTreeSwRights.SelectedUserRows;
                else return null;
            }
        }

        /// <summary>
        /// Returns null unless TreeType is BatteryTree. The rows come from the battery tree's
        /// SelectedUserRows.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public UserRowCollection SelectedBatteryRows
        {
            get
            {
                if (treeType == TreeTypes.BatteryTree) return mainTreeBatteries.SelectedUserRows;
                else return null;
            }
        }

        /// <summary>
        /// Each tree reports root selection in its own way. Users, battery and software rights use
        /// RootUsersSelected. Modules and locations use RootSelected. Profiles and alarm profiles
        /// check whether the selected node has no parent.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool RootSelected
        {
            get
            {
                switch (TreeType)
                {
                    // None falls through to the modules case, so an unassigned panel reports the
                    // modules tree's root state instead of throwing.
                    case TreeTypes.None:
                    case TreeTypes.ModulesTree:
                        return MainTreeModules.RootSelected;
                    case TreeTypes.UsersTree:
                        return mainTreeUsers.RootUsersSelected;
                    case TreeTypes.LocationsTree:
                        return mainTreeLocations.RootSelected;
                    case TreeTypes.BatteryTree:
                        return mainTreeBatteries.RootUsersSelected;
                    case TreeTypes.ProfilesTree:
                        // A top-level node has a null Parent, so any top-level profile counts as
                        // root. SelNode must not be null here, or reading Parent throws
                        // NullReferenceException.
                        return mainTreeProfiles.SelNode.Parent == null;
                    case TreeTypes.AlarmProfilesTree:
                        return mainTreeAlarmProfiles.SelNode.Parent == null;
                    case TreeTypes.SwRightsTree:
                        return mainTreeSwRights.RootUsersSelected;
                    default:
                        throw new Exception("Unknown TreeType");
                }
            }
        }

        /// <summary>
        /// Only the software-rights tree yields a real value. Every other handled type, None
        /// included, returns Guid.Empty.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Guid RootGuid
        {
            get
            {
                switch (TreeType)
                {
                    case TreeTypes.None:
                    case TreeTypes.ModulesTree:
                    case TreeTypes.UsersTree:
                    case TreeTypes.LocationsTree:
                    case TreeTypes.BatteryTree:
                    case TreeTypes.ProfilesTree:
                    case TreeTypes.AlarmProfilesTree:
                        return Guid.Empty;
                    case TreeTypes.SwRightsTree:
                        // With nothing selected, the result is Guid.Empty, the same as for the
                        // other tree types.
                        TreeNode node = mainTreeSwRights.SelNode;
                        if (node == null) return Guid.Empty;
                        while (node.Parent != null) node = node.Parent;
                        // Climbs to the top-level node first. For example, a selection two levels
                        // below the top runs the loop twice. The top node's Tag is then read
                        // either as a TreeNodeEx carrying a Guid or as the Guid itself.
                        if (node.Tag is TreeNodeEx) return ((TreeNodeEx)node.Tag).Guid;
                        // Unboxing needs the Tag to be a boxed Guid. A Tag of any other type
                        // throws InvalidCastException, and a null Tag throws
                        // NullReferenceException.
                        return (Guid)node.Tag;
                    default:
                        throw new Exception("Unknown TreeType");
                }
            }
        }

        /// <summary>
        /// Row-based trees give the Scopes list of their selected row collection, while the
        /// profiles, alarm-profiles and shifts trees expose Scopes on the control itself.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<Guid> SelectedScopes // Scopes in curr tree node ONLY
        {
            get
            {
                switch (treeType)
                {
                    case TreeTypes.ModulesTree:
                        return MainTreeModules.SelectedModulRows.Scopes;
                    case TreeTypes.UsersTree:
                        return mainTreeUsers.SelectedUserRows.Scopes;
                    case TreeTypes.LocationsTree:
                        return mainTreeLocations.SelectedLocationRows.Scopes;
                    case TreeTypes.BatteryTree:
                        return mainTreeBatteries.SelectedUserRows.Scopes;
                    case TreeTypes.ProfilesTree:
                        return mainTreeProfiles.Scopes;
                    case TreeTypes.AlarmProfilesTree:
                        return mainTreeAlarmProfiles.Scopes;
                    case TreeTypes.SwRightsTree:
                        return mainTreeSwRights.SelectedUserRows.Scopes;
                    // Shifts is supported here but not in SelectedElementScopes, where it reaches
                    // the throwing default.
                    case TreeTypes.Shifts:
                        return mainTreeShifts.Scopes;

                    default:
                        throw new Exception("TreeType not assigned");
                }
            }
        }

        /// <summary>
        /// Row-based trees switch to their element-level lists: ModulScopes, UserScopes or
        /// LocationScopes.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<Guid> SelectedElementScopes  // Scopes in curr tree node AND subnodes
        {
            get
            {
                switch (treeType)
                {
                    case TreeTypes.ModulesTree:
                        return MainTreeModules.SelectedModulRows.ModulScopes;
                    case TreeTypes.UsersTree:
                        return mainTreeUsers.SelectedUserRows.UserScopes;
                    case TreeTypes.LocationsTree:
                        return mainTreeLocations.SelectedLocationRows.LocationScopes;
                    case TreeTypes.BatteryTree:
                        return mainTreeBatteries.SelectedUserRows.UserScopes;
                    // Profiles and alarm profiles return the same Scopes list as in
                    // SelectedScopes, so for these two trees there is no difference between the
                    // node and its subnodes.
                    case TreeTypes.ProfilesTree:
                        return mainTreeProfiles.Scopes;
                    case TreeTypes.AlarmProfilesTree:
                        return mainTreeAlarmProfiles.Scopes;
                    case TreeTypes.SwRightsTree:
                        return mainTreeSwRights.SelectedUserRows.UserScopes;

                    default:
                        throw new Exception("TreeType not assigned");
                }
            }
        }

        #endregion selecting/selected data
    }
}
