/*
 * Ties a panel to one of three user trees of the main window, chosen by UserType: users, batteries
 * or software rights. Init resolves that tree by walking up to ctrlMain, subscribes the selection
 * handler and runs it once; the handler stores the selected node and the user and group ids and
 * reloads the panel's data with layout suspended. Most members delegate to the tree, while
 * SelectedUserRow and SelectedUserGroupRow return a row only while its id matches the stored one.
 * SetChanged and SetDirty write changes back and flag module states.
 */
using MEKM3;
using ValsaRa;
using MekmSession;
using System;
using System.Windows.Forms;

namespace MEKM3
{
    public class InitTransUser : InitTrans
    {
        bool init = false;

        public UserTypes UserType
        {
            get { return userType; }
            set
            {
                if (init) throw new System.Data.ReadOnlyException("UserType is ReadOnly after Initialisation");
                else userType = value;
            }
        }
        /// <summary>
        /// Starts as None, so it has to be set before Init runs; the tree getter throws for None.
        /// </summary>
        UserTypes userType = UserTypes.None;

        ctrlMainTreeUsers mainTreeUsers;

        TreeNode selectedNode = null;
        Guid userID = Guid.Empty;
        Guid userGroupID = Guid.Empty;

        public InitTransUser()
            : base()
        {
        }

        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            // The getter resolves and caches the tree here; a later UserType change does not
            // rebind it.
            MainTreeUsers.SelectionChanged += new EventHandler<MainTreeSelectionChangedEventArgs>(mainTreeUsers_SelectionChanged);
            base.Init(Database, softwareUser);
            // Fills the node and ids from the selection that exists before any tree event fires.
            this.mainTreeUsers_SelectionChanged(this, new MainTreeSelectionChangedEventArgs(MainTreeUsers.SelNode, MainTreeUsers.SelNodesCount));
        }

        private ctrlMainTreeUsers MainTreeUsers
        {
            get
            {
                if (mainTreeUsers != null)
                    return mainTreeUsers;

                // Starts at Parent, so the panel itself is not tested; without a ctrlMain ancestor
                // the walk reaches a null parent and throws NullReferenceException.
                Control l = Parent;
                while (!(l is ctrlMain)) { l = l.Parent; }

                switch (UserType)
                {
                    case UserTypes.User: mainTreeUsers = ((ctrlMain)l).MainTreeUser; break;
                    case UserTypes.Battery: mainTreeUsers = ((ctrlMain)l).MainTreeBattery; break;
                    case UserTypes.SwUser: mainTreeUsers = ((ctrlMain)l).MainTreeSwRights; break;
                    default: throw new Exception("UserType is not assigned");
                }

                return mainTreeUsers;
            }
        }

        protected virtual void mainTreeUsers_SelectionChanged(object sender, MainTreeSelectionChangedEventArgs e)
        {
            // Reads the cached field, so Init must have resolved the tree before any call.
            this.selectedNode = mainTreeUsers.SelNode;
            if (mainTreeUsers.SelectedUserRow != null)
                this.userID = mainTreeUsers.SelectedUserRow.UserID;
            else
                this.userID = Guid.Empty;

            if (mainTreeUsers.SelectedUserGroupRow != null)
                this.userGroupID = mainTreeUsers.SelectedUserGroupRow.GroupID;
            else
                this.userGroupID = Guid.Empty;


            // Layout is resumed in finally so a failing refresh does not leave the panel
            // suspended.
            base.SuspendAllLayout();
            try
            {
                base.RefreshDataInternal(SoftwareUser.ActualSoftwareUser, true);
            }
            finally { base.ResumeAllLayout(); }
        }

        protected void ChangeTreeNodeIconName(string NewIcon, string NewText)
        {
            mainTreeUsers.ChangeTreeNodeIconName(new MainTreeCriticalDataChangedEventArgs(this.selectedNode, NewIcon, NewText));
        }

        public void ChangeNodeIsValid(Guid userID, bool isValid, bool isMaster, bool isGarage, bool isApiOnly, bool isApi)
        {
            mainTreeUsers.ChangeNodeIsValid(userID, isValid, isMaster, isGarage, isApiOnly, isApi);
        }

        public void FillSession(Session session, SoftwareUser SwUser, SoftwareUser.ScopeRightNames? SwRight, bool AddGroups)
        {
            mainTreeUsers.FillSession(session, SwUser, SwRight, AddGroups, false);
        }


        public ViewableUserRowCollection ViewableUserRows
        {
            get { return mainTreeUsers.ViewableRows; }
        }

        public DataSetMekm3.UsersRow SelectedUserRow
        {
            get
            {
                // For example, with user A stored and the tree already on user B, this returns
                // null until the handler has run for B.
                if ((mainTreeUsers.SelectedUserRow != null) && (mainTreeUsers.SelectedUserRow.UserID == userID))
                    return mainTreeUsers.SelectedUserRow;
                else
                    return null;
            }
        }

        public UserRowCollection SelectedUserRows
        {
            // Unlike SelectedUserRow there is no id check: this is the tree's current
            // multi-selection.
            get { return mainTreeUsers.SelectedUserRows; }
        }

        public DataSetMekm3.UserGroupsRow SelectedUserGroupRow
        {
            get
            {
                if ((mainTreeUsers.SelectedUserGroupRow != null) && (mainTreeUsers.SelectedUserGroupRow.GroupID == userGroupID))
                    return mainTreeUsers.SelectedUserGroupRow;
                else
                    return null;
            }
        }

        public bool RootSelected { get { return mainTreeUsers.RootUsersSelected; } }
        public TreeNode RootNode { get { return mainTreeUsers.RootNode; } }
        public TreeNode SelNode { get { return mainTreeUsers.SelNode; } }
        public int SelNodesCount { get { return mainTreeUsers.SelNodesCount; } }
        public TreeNode SelectedSingleParent { get { return mainTreeUsers.SelectedSingleParent; } }
        public Guid? SelectedSingleScope { get { return mainTreeUsers.SelectedSingleScope; } }
        public Guid[] InvolvedScopes { get { return mainTreeUsers.InvolvedScopes; } }

        /// <summary>
        /// Marks every selected user (battery, software user) as changed. When validity may have
        /// changed, each user and battery is checked again and a changed result is stored in the
        /// row. A changed validity, master/garage flag or transponder marks the module states of
        /// the user dirty, so the modules get the new data. A single database update then runs at
        /// the end.
        /// </summary>
        public void SetChanged(bool ValidMayBeChanged, bool MasterOrGarageChanged = false, bool TransponderChanged = false)
        {
            foreach (DataSetMekm3.UsersRow row in SelectedUserRows.Rows.Values)
            {
                SelectedUserRows.SetUserChanged(row);
                // Master/garage or transponder changes always mark the user dirty; validity adds
                // to that only when it actually flips. For example, with ValidMayBeChanged true, a
                // row stored as valid that now fails IsUserValid gets IsValid false and SetDirty,
                // even with both other flags false.
                bool dirty = MasterOrGarageChanged || TransponderChanged;
                // Software users are checked with their password by the software rights pages.
                if (ValidMayBeChanged && row.UserType != 2)
                {
                    bool NewValid = GlobalUserTypes.IsUserValid(row);
                    if (row.IsValid != NewValid)
                    {
                        row.IsValid = NewValid;
                        dirty = true;
                    }
                }
                if (dirty)
                    SetDirty(row.UserID);
            }
            // One update for the whole selection, run even when the selection is empty.
            Database.Update();
        }

        public bool SetDirty(Guid UserID)
        {
            // Battery panels mark module states dirty by battery id and every other type by user
            // id; the result is true when the call returns a count above zero.
            if (userType == UserTypes.Battery) return (this.Database.DxCenterView.taDxModulesStateProg.SetDirtyByBatteryID(UserID) > 0);
            else return (this.Database.DxCenterView.taDxModulesStateProg.SetDirtyByUserID(UserID) > 0);
        }

    }
}
