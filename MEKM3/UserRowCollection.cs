using MEKM3;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RENVATIX;

namespace MEKM3
{
    /// <summary>
    /// Enthält alle markierten User in eine Liste. Um auf diese zuzugreifen kann man verschiedene Attribute der 
    /// UserRowCollection-Klasse verwenden. Damit kann man Werte dieser Users verändern.
    /// </summary>
    public class UserRowCollection : IDisposable, IEnumerable<DataSetMekm3.UsersRow>
    {
        /// <summary>
        /// Starts false and is reset to false by Clear. Apart from that, only the RootSelected
        /// setter changes it; filling the collection never sets it.
        /// </summary>
        private bool rootSelected = false;
        /// <summary>
        /// Die eigentlichen Rows
        /// </summary>
        public readonly Dictionary<Guid, DataSetMekm3.UsersRow> Rows = new Dictionary<Guid, DataSetMekm3.UsersRow>();
        /// <summary>
        /// Link rows keyed by UserLinkID, added once per distinct link Guid seen on a user node. A
        /// user placed under several groups has one Rows entry but several link entries, so
        /// Links.Count can be larger than Count.
        /// </summary>
        public readonly Dictionary<Guid, DataSetMekm3.UserLinksRow> Links = new Dictionary<Guid, DataSetMekm3.UserLinksRow>();
        /// <summary>
        /// Speloeren der GroupIDs um das spätere neuladen der gruppe zu etlasten
        /// </summary>
        private readonly Dictionary<Guid, Guid> groupIDs = new Dictionary<Guid, Guid>();
        /// <summary>
        /// Speloeren der UserIDs um das spätere neuladen der gruppe zu etlasten
        /// </summary>
        private readonly List<Guid> userIDs = new List<Guid>();
        /// <summary>
        /// Speloeren der UserNr um für die Anzeige des Users im Funk zu sorgen
        /// </summary>
        private readonly List<int> userNrs = new List<int>();
        /// <summary>
        /// Speloeren der LinkIDs zusammen mit den UserIDs
        /// </summary>
        private List<UserAndLinkID> userAndLinkIDs = new List<UserAndLinkID>();
        /// <summary>
        /// Exta-Felder
        /// </summary>
        private readonly ExtraField extraField;

        /// <summary>
        /// Speloeren der ScopeIDs, alllerdings die vom User-Tree genommen werden.
        /// User darf ja nur dort veschoben werden
        /// </summary>
        private readonly List<Guid> scopeIDs = new List<Guid>();
        /// <summary>
        /// Speloeren der ScopeID vom Selektion
        /// </summary>
        private readonly List<Guid> selectedScopeIDs = new List<Guid>();
        /// <summary>
        /// Speloeren der GroupIDs die die selektierte Gruppe hat.
        /// Damit kann man die Gruppen aus dem Client entfernen.
        /// </summary>
        private readonly List<Guid> userscopeIDs = new List<Guid>();
        /// <summary>
        /// Man kann die Gruppen holen, die der User im Client hat. Entweder durch direktes setzen oder durch GroupSubgroup-Rows
        /// </summary>
        private readonly Dictionary<Guid, List<Guid>> groupListByUserID = new Dictionary<Guid, List<Guid>>();

        private readonly UserTypes UserType;
        /// <summary>
        /// Snapshot of each user row's ItemArray keyed by UserID, copied when the row is first
        /// added and refreshed by SetUserChanged. RowsChanged compares against it, so every key in
        /// Rows must also have an entry here; Clear and Dispose empty both together.
        /// </summary>
        private Dictionary<Guid, object[]> rowMirror = new Dictionary<Guid, object[]>();
        /// <summary>
        /// Legt die Spalten fest, die bei der Änderungsprüfung nicht verglichen werden.
        /// </summary>
        /// <param name="Database">Database.</param>
        public UserRowCollection(Mekm3Sql Database, UserTypes userType)
        {
            this.UserType = userType;
            // ExtraField is handed the same Rows dictionary instance, not a copy, so its indexer
            // always sees the current selection after Fill or Clear without any re-sync.
            extraField = new ExtraField(this.Rows, userType);
            // Column positions are collected rather than names because RowsChanged compares
            // ItemArray slots, and ItemArray follows the table's column order.
            for (int i = 0; i < Database.dsRenvatix.Users.Columns.Count; i++)
            {
                var c = Database.dsRenvatix.Users.Columns[i].ColumnName;
                // Exact, case-sensitive name match. For a table with the columns UserID, Name,
                // Phone, only index 1 would be recorded, so RowsChanged would compare only indices
                // 0 and 2.
                if (c == "Timestamp" ||
                    c == "LastChangeTime" ||
                    c == "key1" ||
                    c == "key2" ||
                    c == "Name" ||
                    c == "CellByte")
                {
                    // Each index is added once, because the loop visits every column exactly once;
                    // the list is never cleared afterwards, Clear included.
                    this.columnDontCheck.Add(i);
                }
            }
        }

        /// <summary>
        /// Resets every container and flag so that a later Fill starts from an empty selection.
        /// columnDontCheck and extraField are kept because they depend only on the table layout.
        /// </summary>
        public void Clear()
        {
            // The snapshot is emptied along with Rows so the two stay in step; a leftover entry
            // would be harmless, but a row without a snapshot would make RowsChanged throw.
            this.rowMirror.Clear();
            this.Rows.Clear();
            this.Links.Clear();
            this.groupIDs.Clear();
            this.userIDs.Clear();
            this.userNrs.Clear();
            this.userAndLinkIDs.Clear();
            this.scopeIDs.Clear();
            this.selectedScopeIDs.Clear();
            this.userscopeIDs.Clear();
            this.groupListByUserID.Clear();
            this.rootSelected = false;
        }

        /// <summary>
        /// Befüllt den Collector mit den TreeNode-Daten
        /// </summary>
        /// <param name="node">Der TreeNode-Datensatz</param>
        public void Fill(TreeNode node)
        {
            // Setzt die Collector zurück
            this.Clear();
            // Fügt die Nodes in den Collector hinzu
            this.AddNodeAndSubNodes(node);
        }

        #region Read Only Properties

        /// <summary>
        /// if the scope 'system' is selected, the rights of this scope are the healthiest
        /// </summary>
        public bool RootSelected
        {
            get
            {
                return rootSelected;
            }
            set
            {
                rootSelected = value;
            }
        }

        /// <summary>
        /// Gibt die gfundenen ID's zurück.
        /// </summary>
        public Dictionary<Guid, Guid> GroupIDs
        {
            get
            {
                // Each of these properties hands out the live internal container rather than a
                // copy, so a caller that modifies it changes this collection's state, and Clear
                // empties the very instance the caller holds.
                return this.groupIDs;
            }
        }

        /// <summary>
        /// Gibt die gfundenen ID's zurück.
        /// </summary>
        public List<Guid> UserIDs
        {
            get
            {
                return this.userIDs;
            }
        }

        /// <summary>
        /// Gibt die gfundenen ID's zurück.
        /// </summary>
        public List<int> UserNrs
        {
            get
            {
                return this.userNrs;
            }
        }

        /// <summary>
        /// Gibt die gfundenen ID's zurück.
        /// </summary>
        public List<UserAndLinkID> UserAndLinkIDs
        {
            get
            {
                return this.userAndLinkIDs;
            }
        }
        /// <summary>
        /// Enumeration yields Rows.Values, the same sequence FirstRow reads its first element from,
        /// so the "first" row of every aggregate getter is the first one enumerated here.
        /// </summary>
        public IEnumerator<DataSetMekm3.UsersRow> GetEnumerator()
        {
            return this.Rows.Values.GetEnumerator();
        }
        /// <summary>
        /// The non-generic IEnumerable path simply delegates to the typed enumerator above.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        /// <summary>
        /// Returns the GrouIDs, wich the user have.
        /// </summary>
        /// <param name="UserID">The UserID to look for the GroupIDs</param>
        /// <returns>Returns the GrouIDs, wich the user have.</returns>
        public List<Guid> GetGroupListByUserID(Guid UserID)
        {
            // Returns the stored list itself when the user is known, so additions made by the
            // caller become part of the collection's data. An unknown user gets a fresh empty list
            // that is not stored.
            if (this.groupListByUserID.ContainsKey(UserID))
            {
                return this.groupListByUserID[UserID];
            }
            else
            {
                return new List<Guid>();
            }
        }

        /// <summary>
        /// ItemArray indices skipped by RowsChanged, filled once by the constructor from the Users
        /// table's column names.
        /// </summary>
        private List<int> columnDontCheck = new List<int>();
        /// <summary>
        /// Returns true as soon as any row has a non-skipped column whose current value differs
        /// from its snapshot. For example, a Phone value changed from "1" to "2" gives true, while
        /// a change only to LastChangeTime or Name gives false because those columns are skipped.
        /// An empty collection gives false.
        /// </summary>
        public bool RowsChanged()
        {
            foreach (var d in this.Rows)
            {
                // Looked up by the Rows key. It is the same Guid as UserID, because rows are found
                // with FindByUserID on that Guid, so the snapshot added alongside the row is
                // always present.
                var mirror = this.rowMirror[d.Key];
                // ItemArray builds a fresh array on each call, so it is fetched once per row and
                // not once per column.
                var current = d.Value.ItemArray;
                for (int i = 0; i < mirror.Length; i++)
                {
                    if (!columnDontCheck.Contains(i))
                    {
                        // object.Equals compares boxed values by value, so equal numbers or
                        // strings match, and DBNull.Value matches DBNull.Value. A value changing
                        // from DBNull to data or back counts as a change.
                        if (!mirror[i].Equals(current[i]))
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }
        #endregion

        /// <summary>
        /// Sammelt die selektierten Rows im TreeView
        /// </summary>
        /// <param name="node">Der TreeNode-Datensatz</param>
        public void AddNodeAndSubNodes(TreeNode node)
        {
            // The first character of Name classifies the node, so Name must not be empty. A node
            // starting with 'R' or '0' is its own scope, and its Tag must be a TreeNodeEx for the
            // cast to succeed.
            if (node.Name[0] == 'R' || node.Name[0] == '0')
            {
                this.AddNodeAndSubNodes(node, ((TreeNodeEx)node.Tag).Guid);
            }
            else
            {
                // Climbs to the nearest ancestor named with 'R' or '0', or to the tree root when
                // there is none, to find the scope a group or user node lives in. 'M' nodes are
                // not treated as scopes during this climb.
                var parent = node;
                while (parent.Parent != null && !(parent.Name[0] == 'R' || parent.Name[0] == '0'))
                {
                    parent = parent.Parent;
                }
                // When the node reached has no TreeNodeEx tag, Guid.Empty is passed as the scope,
                // and it is then recorded in Scopes like any other scope.
                if (parent.Tag is TreeNodeEx p)
                {
                    this.AddNodeAndSubNodes(node, p.Guid);
                }
                else
                {
                    this.AddNodeAndSubNodes(node, Guid.Empty);
                }

            }
        }
        /// <summary>
        /// Sammelt die selektierten Rows im TreeView
        /// </summary>
        /// <param name="node">Der TreeNode-Datensatz</param>
        public void AddNodeAndSubNodes(TreeNode node, Guid ScopeID)
        {
            // Every call records the scope it was given, Guid.Empty included, without duplicates.
            // Recursion passes each visited scope down, so nested scopes are all recorded.
            if (!this.scopeIDs.Contains(ScopeID))
            {
                this.scopeIDs.Add(ScopeID);
            }

            // ist es eine Gruppe (System-Gruppe)
            if (node.Name[0] == '0' || node.Name[0] == 'R' || node.Name[0] == 'M')
            {
                // '0', 'R' and 'M' nodes are recorded as selected scopes by their own Guid, even
                // when they were reached as children of another scope.
                if (!this.selectedScopeIDs.Contains(((TreeNodeEx)node.Tag).Guid))
                {
                    this.selectedScopeIDs.Add(((TreeNodeEx)node.Tag).Guid);
                }
                // For scope nodes the key and the value are both the node's own Guid. Group nodes
                // instead map to their enclosing scope, so GroupIDs[x] == x tells the two kinds
                // apart.
                if (!this.groupIDs.ContainsKey(((TreeNodeEx)node.Tag).Guid))
                {
                    this.groupIDs.Add(((TreeNodeEx)node.Tag).Guid, ((TreeNodeEx)node.Tag).Guid);
                }
                // Children are visited with this node's Guid as their scope, so a scope nested
                // inside another overrides the outer one for everything below it. For example,
                // R(A) containing G(B) containing user U yields Scopes {A}, SelectedScopes {A},
                // GroupIDs {A:A, B:A}, UserScopes {A} and U's group list {B}.
                foreach (TreeNode n in node.Nodes)
                {
                    this.AddNodeAndSubNodes(n, ((TreeNodeEx)node.Tag).Guid);
                }
            }
            else if (node.Name[0] == 'G')
            {
                // The first scope found for a group wins: if the same group Guid appears under a
                // second scope, the entry keeps the first scope.
                if (!this.groupIDs.ContainsKey(((TreeNodeEx)node.Tag).Guid))
                {
                    // A 'G' group is stored against its enclosing scope (the sessions check the
                    // operator's rights on it).
                    this.groupIDs.Add(((TreeNodeEx)node.Tag).Guid, ScopeID);
                }

                // Unlike scope nodes, a group passes on the scope it received, so users inside the
                // group are attributed to the scope that encloses the group.
                foreach (TreeNode n in node.Nodes)
                {
                    this.AddNodeAndSubNodes(n, ScopeID);
                }
            }
            // Sammelt die Userdaten
            else
            {
                // Records the scope of every user node, including users whose row cannot be found
                // further down.
                if (!this.userscopeIDs.Contains(ScopeID))
                {
                    this.userscopeIDs.Add(ScopeID);
                }

                // Any exception inside this block is caught and ignored, for example a user node
                // without a parent or a Tag that is not a TreeNodeEx. Steps already done before
                // the exception stay in the collections and the traversal goes on with the next
                // node.
                try
                {
                    // The user's parent node supplies the group Guid that is recorded for this
                    // occurrence of the user.
                    TreeNodeEx parent = (TreeNodeEx)node.Parent.Tag;
                    TreeNodeEx cell = (TreeNodeEx)node.Tag;
                    // The first time a user Guid is seen, the row is loaded and all per-user lists
                    // get one entry. Later occurrences of the same user only add their link and
                    // parent group.
                    if (!this.Rows.ContainsKey(cell.Guid))
                    {
                        // Looked up in the shared dataset by the node's Guid. When no row exists,
                        // nothing is recorded for the user, but its link row is still looked up
                        // below.
                        var UserRow = Mekm3Sql.Database.dsRenvatix.Users.FindByUserID(cell.Guid);
                        if (UserRow != null)
                        {
                            // Copies the values rather than storing ItemArray itself, so later
                            // edits to the row do not change the snapshot RowsChanged compares
                            // against.
                            rowMirror[UserRow.UserID] = new object[UserRow.ItemArray.Length];
                            Array.Copy(UserRow.ItemArray, rowMirror[UserRow.UserID], UserRow.ItemArray.Length);
                            this.Rows.Add(cell.Guid, UserRow);
                            this.userIDs.Add(UserRow.UserID);
                            this.userNrs.Add(UserRow.UserNr);
                            // One pair per tree occurrence, so UserAndLinkIDs can hold several
                            // pairs with the same user Guid and different link Guids.
                            this.userAndLinkIDs.Add(new UserAndLinkID(cell.LinkGuid, cell.Guid));

                            // A local list that hides the groupIDs field inside this block; it
                            // starts with the parent group of the user's first occurrence.
                            List<Guid> groupIDs = new List<Guid>();
                            groupIDs.Add(parent.Guid);
                            this.groupListByUserID.Add(cell.Guid, groupIDs);

                        }
                    }
                    else
                    {
                        // A repeated user adds its link pair and parent group again without a
                        // duplicate check, so a user reached twice under the same group lists that
                        // group twice. The group list is sure to exist because it was created
                        // together with the Rows entry.
                        this.userAndLinkIDs.Add(new UserAndLinkID(cell.LinkGuid, cell.Guid));
                        this.groupListByUserID[cell.Guid].Add(parent.Guid);
                    }
                    // Link rows are kept once per link Guid; an unknown link is skipped silently
                    // and Links stays without that entry.
                    if (!this.Links.ContainsKey(cell.LinkGuid))
                    {
                        var rw = Mekm3Sql.Database.dsRenvatix.UserLinks.FindByUserLinkID(cell.LinkGuid);
                        if (rw != null)
                        {
                            this.Links.Add(cell.LinkGuid, rw);
                        }

                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Empties the rows, the snapshot and the group, user and number lists; the other
        /// containers keep their contents until Clear runs.
        /// </summary>
        public void Dispose()
        {
            this.groupIDs.Clear();
            this.userIDs.Clear();
            this.userNrs.Clear();
            this.rowMirror.Clear();
            this.Rows.Clear();
        }

        /// <summary>
        /// Counts distinct users, not tree occurrences; UserAndLinkIDs and Links can be longer when
        /// users appear in several groups.
        /// </summary>
        public int Count
        {
            get
            {
                return this.Rows.Count;
            }
        }


        /// <summary>
        /// Returns the first enumerated row, or null when the collection is empty. Most aggregate
        /// getters below dereference it directly, so they require at least one row and throw a
        /// NullReferenceException otherwise.
        /// </summary>
        public DataSetMekm3.UsersRow FirstRow
        {
            get
            {
                foreach (var r in this.Rows.Values)
                {
                    return r;
                }
                return null;
            }
        }
        /// <summary>
        /// Returns the first link row, or null when no link was found; Scope checks for null before
        /// using it.
        /// </summary>
        public DataSetMekm3.UserLinksRow FirstLink
        {
            get
            {
                foreach (var r in this.Links.Values)
                {
                    return r;
                }
                return null;
            }
        }

        /// <summary>
        /// Shared-or-marker pattern used throughout: the first row's value is the reference and any
        /// row that differs makes the getter return Globals.DifferentDate. The first row is also
        /// compared against itself, which is harmless.
        /// </summary>
        public DateTime CreationTime
        {
            get
            {
                var c = this.FirstRow.CreationTime;
                foreach (var r in this.Rows.Values)
                {
                    if (r.CreationTime != c)
                    {
                        return Globals.DifferentDate;
                    }
                }
                return c;
            }
        }

        /// <summary>
        /// The setter assigns the same time to every row. LastChangeTime is one of the columns
        /// RowsChanged skips, so setting it alone does not make RowsChanged report a change.
        /// </summary>
        public DateTime LastChangeTime
        {
            get
            {
                var c = this.FirstRow.LastChangeTime;
                foreach (var r in this.Rows.Values)
                {
                    if (r.LastChangeTime != c)
                    {
                        return Globals.DifferentDate;
                    }
                }
                return c;
            }
            set
            {
                foreach (var r in this.Rows.Values)
                {
                    r.LastChangeTime = value;
                }
            }
        }

        /// <summary>
        /// Needs at least one row; rows with different deletion times give Globals.DifferentDate.
        /// </summary>
        public DateTime DeletionTime
        {
            get
            {
                var c = this.FirstRow.DeletionTime;
                foreach (var r in this.Rows.Values)
                {
                    if (r.DeletionTime != c)
                    {
                        return Globals.DifferentDate;
                    }
                }
                return c;
            }
        }

        #region UserType



        /// <summary>
        /// Is User, but not master, not worker
        /// </summary>
        public int CountUserOnly
        {
            // The five Count properties split rows by the IsUser, IsGarage and IsMaster flags into
            // groups that never overlap. Rows flagged {User}, {User, Garage}, {Master}, {User,
            // Master} and {Garage, Master} each add 1 to a different counter, while a row with
            // none of the flags is counted nowhere. An empty collection gives 0.
            get
            {
                int c = 0;
                foreach (var r in this.Rows.Values)
                {
                    if (r.IsUser)
                    {
                        if (!r.IsMaster)
                        {
                            if (!r.IsGarage)
                            {
                                c++;
                            }
                        }
                    }
                }
                return c;
            }
        }

        /// <summary>
        /// Is Garage, but not master
        /// </summary>
        public int CountGarageOnly
        {
            // IsUser is not tested here, so a garage row counts whether or not its IsUser flag is
            // set, as long as it is not a master.
            get
            {
                int c = 0;
                foreach (var r in this.Rows.Values)
                {
                    if (r.IsGarage)
                    {
                        if (!r.IsMaster)
                        {
                            c++;
                        }
                    }
                }
                return c;
            }
        }

        public int CountMasterOnly
        {
            get
            {
                // Counts rows that are only masters; a master that is also a user or a garage
                // counts under CountUserAndMaster or CountGarageAndMaster instead.
                int c = 0;
                foreach (var r in this.Rows.Values)
                {
                    if (r.IsMaster)
                    {
                        if (!r.IsUser)
                        {
                            if (!r.IsGarage)
                            {
                                c++;
                            }
                        }
                    }
                }
                return c;
            }
        }

        /// <summary>
        /// Is user and master, but not garage
        /// </summary>
        public int CountUserAndMaster
        {
            get
            {
                // Counts rows that are user and master but not garage; a garage master counts
                // under CountGarageAndMaster.
                int c = 0;
                foreach (var r in this.Rows.Values)
                {
                    if (r.IsUser)
                    {
                        if (r.IsMaster)
                        {
                            if (!r.IsGarage)
                            {
                                c++;
                            }
                        }
                    }
                }
                return c;
            }
        }

        /// <summary>
        /// Is Garage and master worker
        /// </summary>
        public int CountGarageAndMaster
        {
            get
            {
                // IsUser is ignored here as well, so a garage master counts whether or not IsUser
                // is set.
                int c = 0;
                foreach (var r in this.Rows.Values)
                {
                    if (r.IsGarage)
                    {
                        if (r.IsMaster)
                        {
                            c++;
                        }
                    }
                }
                return c;
            }
        }

        /// <summary>
        /// You can not give Garage without User. The IsUser  will automatically set to true.
        /// </summary>
        public CheckState IsUser
        {
            get
            {
                // A garage row reads as a user even if its IsUser flag is false. For example, row
                // A with IsUser=false and IsGarage=true plus row B with IsUser=true both evaluate
                // to true, so the result is Checked.
                var c = this.FirstRow.IsUser || this.FirstRow.IsGarage;
                foreach (var r in this.Rows.Values)
                {
                    if ((r.IsUser || r.IsGarage) != c)
                    {
                        return CheckState.Indeterminate;
                    }
                }
                if (c)
                {
                    return CheckState.Checked;
                }
                else
                {
                    return CheckState.Unchecked;
                }
            }
            set
            {
                // Only CheckState.Checked sets IsUser; Unchecked and Indeterminate both take the
                // clearing branch.
                if (value == CheckState.Checked)
                {
                    foreach (var r in this.Rows.Values)
                    {
                        r.IsUser = true;
                        this.SetUserChangedX(r);
                    }
                }
                else
                {
                    foreach (var r in this.Rows.Values)
                    {
                        // Garage rows keep IsUser true when users are cleared, so that no row is
                        // left a garage without being a user.
                        if (r.IsGarage)
                        {
                            r.IsUser = true;
                        }
                        else
                        {
                            r.IsUser = false;
                        }
                        this.SetUserChangedX(r);
                    }
                }
            }
        }
        public CheckState IsMaster
        {
            get
            {
                // Needs at least one row. In the setter, Indeterminate clears IsMaster just like
                // Unchecked.
                var c = this.FirstRow.IsMaster;
                foreach (var r in this.Rows.Values)
                {
                    if (r.IsMaster != c)
                    {
                        return CheckState.Indeterminate;
                    }
                }
                if (c)
                {
                    return CheckState.Checked;
                }
                else
                {
                    return CheckState.Unchecked;
                }
            }
            set
            {
                if (value == CheckState.Checked)
                {
                    foreach (var r in this.Rows.Values)
                    {
                        r.IsMaster = true;
                        this.SetUserChangedX(r);
                    }
                }
                else
                {
                    foreach (var r in this.Rows.Values)
                    {
                        r.IsMaster = false;
                        this.SetUserChangedX(r);
                    }
                }
            }
        }

        /// <summary>
        /// Sets or returns the IsGarage Property.
        /// If the value is set to true, the User will also become a User.
        /// </summary>
        public CheckState IsGarage
        {
            get
            {
                var c = this.FirstRow.IsGarage;
                foreach (var r in this.Rows.Values)
                {
                    if (r.IsGarage != c)
                    {
                        return CheckState.Indeterminate;
                    }
                }
                if (c)
                {
                    return CheckState.Checked;
                }
                else
                {
                    return CheckState.Unchecked;
                }
            }

            set
            {
                // Checking garage also sets IsUser, so that a garage row is always a user as well.
                if (value == CheckState.Checked)
                {
                    foreach (var r in this.Rows.Values)
                    {
                        r.IsUser = true;
                        r.IsGarage = true;
                        this.SetUserChangedX(r);
                    }
                }
                else
                {
                    // Clearing garage leaves IsUser as it is, so former garage rows stay users.
                    foreach (var r in this.Rows.Values)
                    {
                        r.IsGarage = false;
                        this.SetUserChangedX(r);
                    }
                }
            }
        }

        /// <summary>
        /// Sets or returns the IsLowSpeed Property.
        /// If the value is true, the User will get a LowSpeed Cell
        /// </summary>
        public CheckState IsLowSpeed
        {
            get
            {
                var c = this.FirstRow.IsLowSpeed;
                foreach (var r in this.Rows.Values)
                {
                    if (r.IsLowSpeed != c)
                    {
                        return CheckState.Indeterminate;
                    }
                }
                if (c)
                {
                    return CheckState.Checked;
                }
                else
                {
                    return CheckState.Unchecked;
                }
            }
            set
            {
                // Checking low speed also turns the row into a user; clearing it leaves IsUser
                // unchanged.
                if (value == CheckState.Checked)
                {
                    foreach (var r in this.Rows.Values)
                    {
                        r.IsUser = true;
                        r.IsLowSpeed = true;
                        this.SetUserChangedX(r);
                    }
                }
                else
                {
                    foreach (var r in this.Rows.Values)
                    {
                        r.IsLowSpeed = false;
                        this.SetUserChangedX(r);
                    }
                }
            }
        }

        /// <summary>
        /// IsBattery is consulted by the AlarmProfileElektrolyt setter, which clears the profile on
        /// rows that are not battery, so IsBattery has to be set first when both change.
        /// </summary>
        public CheckState IsBattery
        {
            get
            {
                var c = this.FirstRow.IsBattery;
                foreach (var r in this.Rows.Values)
                {
                    if (r.IsBattery != c)
                    {
                        return CheckState.Indeterminate;
                    }
                }
                if (c)
                {
                    return CheckState.Checked;
                }
                else
                {
                    return CheckState.Unchecked;
                }
            }
            set
            {
                if (value == CheckState.Checked)
                {
                    foreach (var r in this.Rows.Values)
                    {
                        r.IsBattery = true;
                        this.SetUserChangedX(r);
                    }
                }
                else
                {
                    foreach (var r in this.Rows.Values)
                    {
                        r.IsBattery = false;
                        this.SetUserChangedX(r);
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// The getter considers only garage rows, comparing each one's ServicePartner with the
        /// first garage's. No garage row gives Guid.Empty, and differing partners give
        /// MekmGuids.GuidDifferentSettings; for example, garages with P and P plus a non-garage
        /// with Q give P.
        /// </summary>
        public Guid ServicePartner
        {
            get
            {
                Guid? c = null;
                foreach (var r in this.Rows.Values)
                {
                    if (r.IsGarage)
                    {
                        if (c == null)
                        {
                            c = r.ServicePartner;
                        }
                        else
                        {
                            if (r.ServicePartner != (Guid)c)
                            {
                                return MekmGuids.GuidDifferentSettings;
                            }
                        }
                    }
                }
                if (c == null)
                {
                    return Guid.Empty;
                }
                return (Guid)c;
            }
            // The setter writes the partner to every row, non-garage rows included, even though
            // the getter ignores those rows.
            set
            {
                foreach (var r in this.Rows.Values)
                {
                    r.ServicePartner = value;
                    this.SetUserChangedX(r);
                }
            }
        }

        /// <summary>
        /// Gibt die Scopes (ScopeID) zurück
        /// </summary>
        public List<Guid> Scopes
        {
            // Live list of every scope met during the walk, from scope nodes as well as from
            // climbing up from group or user nodes.
            get
            {
                return this.scopeIDs;
            }
        }
        /// <summary>
        /// Gibt die Selektierten Scopes (ScopeID) zurück
        /// </summary>
        public List<Guid> SelectedScopes
        {
            // Live list of the Guids of the '0', 'R' and 'M' nodes visited themselves.
            get
            {
                return this.selectedScopeIDs;
            }
        }

        /// <summary>
        /// Live list of the scopes under which at least one user node was reached.
        /// </summary>
        public List<Guid> UserScopes
        {
            get
            {
                return this.userscopeIDs;
            }
        }

        /// <summary>
        /// Read from the link rows, not the user rows, so it reflects the scope of each placement.
        /// No links give Guid.Empty, and differing scopes give MekmGuids.GuidDifferentSettings.
        /// </summary>
        public Guid Scope
        {
            get
            {
                if (this.FirstLink == null)
                {
                    return Guid.Empty;
                }
                var c = this.FirstLink.Scope;
                foreach (var r in this.Links.Values)
                {
                    if (r.Scope != c)
                    {
                        return MekmGuids.GuidDifferentSettings;
                    }
                }
                return c;
            }
        }

        public CheckState IsSwForceChangePassword
        {
            get
            {
                // Needs at least one row. The setter stores true only for Checked, so
                // Indeterminate clears the flag on every row.
                var c = this.FirstRow.SwForceChangePassword;
                foreach (var r in this.Rows.Values)
                {
                    if (r.SwForceChangePassword != c)
                    {
                        return CheckState.Indeterminate;
                    }
                }
                if (c)
                {
                    return CheckState.Checked;
                }
                else
                {
                    return CheckState.Unchecked;
                }
            }
            set
            {
                foreach (var r in this.Rows.Values)
                {
                    r.SwForceChangePassword = value == CheckState.Checked;
                    this.SetUserChangedX(r);
                }
            }
        }
        public CheckState HasSwUserPassword
        {
            get
            {
                // Same pattern as the forced password change: mixed values read as Indeterminate,
                // and only Checked writes true.
                var c = this.FirstRow.HasSwUserPassword;
                foreach (var r in this.Rows.Values)
                {
                    if (r.HasSwUserPassword != c)
                    {
                        return CheckState.Indeterminate;
                    }
                }
                if (c)
                {
                    return CheckState.Checked;
                }
                else
                {
                    return CheckState.Unchecked;
                }
            }
            set
            {
                foreach (var r in this.Rows.Values)
                {
                    r.HasSwUserPassword = value == CheckState.Checked;
                    this.SetUserChangedX(r);
                }
            }
        }
        /// <summary>
        /// The stored column is inverted: SwDisableAutoLogout = true reads as Unchecked. The setter
        /// writes false only for Checked, so Unchecked and Indeterminate both disable auto logout.
        /// </summary>
        public CheckState IsSwAutoLogout
        {
            get
            {
                var c = this.FirstRow.SwDisableAutoLogout;
                foreach (var r in this.Rows.Values)
                {
                    if (r.SwDisableAutoLogout != c)
                    {
                        return CheckState.Indeterminate;
                    }
                }
                if (c)
                {
                    return CheckState.Unchecked;
                }
                else
                {
                    return CheckState.Checked;
                }
            }
            set
            {
                foreach (var r in this.Rows.Values)
                {
                    r.SwDisableAutoLogout = value != CheckState.Checked;
                    this.SetUserChangedX(r);
                }
            }
        }
        /// <summary>
        /// Recomputes the hash from the decrypted domain name, the decrypted logon name and the
        /// user ID, and returns the logon name only when it equals the stored SwWinCrypt. On a
        /// mismatch, or when the SwWinLogonName column is blank, it returns an empty string.
        /// </summary>
        string GetSwWinLogonName(DataSetMekm3.UsersRow row)
        {
            if (ValsaRa.MekmDg.SwWinToBase64Hash(row.XSwWinDomainName_DecryptInServiceMode, row.XSwWinLogonName_DecryptInServiceMode, 0, row.UserID) == row.SwWinCrypt)
            {
                if (string.IsNullOrWhiteSpace(row.SwWinLogonName))
                {
                    return "";
                }
                else
                {
                    return row.XSwWinLogonName;
                }
            }
            else
            {
                return "";
            }

        }

        public string SwWinLogonName
        {
            get
            {
                // When ElviLix.MekmCrypt.K is null, the translated Crypted text is returned
                // instead of comparing any rows.
                if (ElviLix.MekmCrypt.K == null)
                {
                    return MekmTranslator.CommonTranslations.Crypted;
                }
                // Mixed logon names across rows give null, not the DifferentSettings text used by
                // some other string properties.
                var c = this.GetSwWinLogonName(this.FirstRow);
                foreach (var r in this.Rows.Values)
                {
                    if (this.GetSwWinLogonName(r) != c)
                    {
                        return null;
                    }
                }
                return c;
            }
            set
            {
                foreach (var r in this.Rows.Values)
                {
                    // After writing the name, SwWinCrypt is recomputed from the row's domain name
                    // and the new logon name, so the hash check in GetSwWinLogonName holds for the
                    // value just set.
                    r.XSwWinLogonName = value;
                    r.SwWinCrypt = ValsaRa.MekmDg.SwWinToBase64Hash(r.XSwWinDomainName_DecryptInServiceMode, value, 0, r.UserID);
                    this.SetUserChangedX(r);
                }
            }
        }
        /// <summary>
        /// Same hash check as for the logon name; the domain name is returned only when the stored
        /// SwWinCrypt matches and the SwWinDomainName column is not blank, otherwise an empty
        /// string.
        /// </summary>
        string GetSwWinDomainName(DataSetMekm3.UsersRow row)
        {
            if (ValsaRa.MekmDg.SwWinToBase64Hash(row.XSwWinDomainName_DecryptInServiceMode, row.XSwWinLogonName_DecryptInServiceMode, 0, row.UserID) == row.SwWinCrypt)
            {
                if (string.IsNullOrWhiteSpace(row.SwWinDomainName))
                {
                    return "";
                }
                else
                {
                    return row.XSwWinDomainName;
                }
            }
            else
            {
                return "";
            }

        }
        public string SwWinDomainName
        {
            get
            {
                // Returns the translated Crypted text when ElviLix.MekmCrypt.K is null; otherwise
                // mixed domain names give null.
                if (ElviLix.MekmCrypt.K == null)
                {
                    return MekmTranslator.CommonTranslations.Crypted;
                }
                var Name = this.GetSwWinDomainName(this.FirstRow);
                foreach (var r in this.Rows.Values)
                {
                    if (this.GetSwWinDomainName(r) != Name)
                    {
                        return null;
                    }
                }
                return Name;
            }
            set
            {
                foreach (var r in this.Rows.Values)
                {
                    r.XSwWinDomainName = value;
                    // The hash is rebuilt from the new domain name and the row's existing logon
                    // name, mirroring the logon name setter.
                    r.SwWinCrypt = ValsaRa.MekmDg.SwWinToBase64Hash(value, r.XSwWinLogonName_DecryptInServiceMode, 0, r.UserID);
                    this.SetUserChangedX(r);
                }
            }
        }

        public string Description2
        {
            get
            {
                // Differing values return the translated DifferentSettings text, so a caller has
                // to tell this marker apart from real text before writing it back.
                var c = this.FirstRow.XDescription2;
                foreach (var r in this.Rows.Values)
                {
                    if (r.XDescription2 != c)
                    {
                        return MekmTranslator.CommonTranslations.DifferentSettings;
                    }
                }
                return c;
            }
            set
            {
                foreach (var r in this.Rows.Values)
                {
                    r.XDescription2 = value;
                    this.SetUserChangedX(r);
                }
            }
        }



        public byte? Language
        {
            get
            {
                // Mixed languages give null. The setter writes value.GetValueOrDefault(), so
                // assigning null stores 0 in every row.
                var c = this.FirstRow.Language;
                foreach (var r in this.Rows.Values)
                {
                    if (r.Language != c)
                    {
                        return null;
                    }
                }
                return c;
            }
            set
            {
                foreach (var r in this.Rows.Values)
                {
                    r.Language = value.GetValueOrDefault();
                    this.SetUserChangedX(r);
                }
            }
        }

        public string Company
        {
            get
            {
                // Mixed companies give null, not the DifferentSettings text.
                var c = this.FirstRow.XCompany;
                foreach (var r in this.Rows.Values)
                {
                    if (r.XCompany != c)
                    {
                        return null;
                    }
                }
                return c;
            }
            set
            {
                foreach (var r in this.Rows.Values)
                {
                    r.XCompany = value;
                    this.SetUserChangedX(r);
                }
            }
        }

        public string Department
        {
            get
            {
                // Mixed departments give null, as for Company.
                var c = this.FirstRow.XDepartment;
                foreach (var r in this.Rows.Values)
                {
                    if (r.XDepartment != c)
                    {
                        return null;
                    }
                }
                return c;
            }
            set
            {
                foreach (var r in this.Rows.Values)
                {
                    r.XDepartment = value;
                    this.SetUserChangedX(r);
                }
            }
        }

        public string Phone
        {
            get
            {
                // Mixed phone numbers give the translated DifferentSettings text; at least one row
                // is required.
                var c = this.FirstRow.XPhone;
                foreach (var r in this.Rows.Values)
                {
                    if (r.XPhone != c)
                    {
                        return MekmTranslator.CommonTranslations.DifferentSettings;
                    }
                }
                return c;
            }
            set
            {
                foreach (var r in this.Rows.Values)
                {
                    r.XPhone = value;
                    this.SetUserChangedX(r);
                }
            }
        }

        public string MobilePhone
        {
            get
            {
                // Same as Phone: differing values return the DifferentSettings text.
                var c = this.FirstRow.XMobilePhone;
                foreach (var r in this.Rows.Values)
                {
                    if (r.XMobilePhone != c)
                    {
                        return MekmTranslator.CommonTranslations.DifferentSettings;
                    }
                }
                return c;
            }
            set
            {
                foreach (var r in this.Rows.Values)
                {
                    r.XMobilePhone = value;
                    this.SetUserChangedX(r);
                }
            }
        }

        public string Email
        {
            get
            {
                // Unlike most getters, an empty collection is checked first and gives null instead
                // of throwing.
                if (this.Rows.Values.Count == 0)
                {
                    return null;
                }
                var c = this.FirstRow.XEmail;
                foreach (var r in this.Rows.Values)
                {
                    if (r.XEmail != c)
                    {
                        return MekmTranslator.CommonTranslations.DifferentSettings;
                    }
                }
                return c;
            }
            set
            {
                foreach (var r in this.Rows.Values)
                {
                    r.XEmail = value;
                    this.SetUserChangedX(r);
                }
            }
        }

        public bool EmailValid
        {
            get
            {
                // True only if every row's XEmailValid is set; an empty collection gives false.
                if (this.Rows.Values.Count == 0)
                {
                    return false;
                }
                foreach (var r in this.Rows.Values)
                {
                    if (!r.XEmailValid)
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        public bool TransponderValid
        {
            get
            {
                // A transponder value of 0 counts as missing; true only if every row has a
                // non-zero transponder, and an empty collection gives false.
                if (this.Rows.Values.Count == 0)
                {
                    return false;
                }
                foreach (var r in this.Rows.Values)
                {
                    if (r.Transponder == 0)
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// Sets the property 
        /// IsSwUserSoftware.
        /// </summary>
        public CheckState IsSwUserSoftware
        {
            get
            {
                if (this.Rows.Values.Count == 0)
                {
                    return CheckState.Indeterminate;
                }
                // A row reads as software-enabled only when its UserType equals UserTypes.SwUser
                // and its flag is set. A row of another type with IsSwUserSoftware true therefore
                // reads as false. An empty collection gives Indeterminate.
                var c = this.FirstRow.UserType == (byte)UserTypes.SwUser && this.FirstRow.IsSwUserSoftware;
                foreach (var r in this.Rows.Values)
                {
                    bool v = r.UserType == (byte)UserTypes.SwUser && r.IsSwUserSoftware;
                    if (c != v)
                    {
                        return CheckState.Indeterminate;
                    }
                }
                if (c)
                {
                    return CheckState.Checked;
                }
                else
                {
                    return CheckState.Unchecked;
                }
            }
            set
            {
                // The setter writes the flag on every row regardless of UserType, so the getter
                // still reads false for rows that are not SwUser.
                foreach (var r in this.Rows.Values)
                {
                    r.IsSwUserSoftware = value == CheckState.Checked;
                    this.SetUserChangedX(r);
                }
            }
        }

        public CheckState IsSwUserApi
        {
            get
            {
                if (this.Rows.Values.Count == 0)
                {
                    return CheckState.Indeterminate;
                }
                // Same rule as IsSwUserSoftware: the API flag counts only on rows of type
                // UserTypes.SwUser, and an empty collection gives Indeterminate.
                var c = this.FirstRow.UserType == (byte)UserTypes.SwUser && this.FirstRow.IsSwUserApi;
                foreach (var r in this.Rows.Values)
                {
                    bool v = r.UserType == (byte)UserTypes.SwUser && r.IsSwUserApi;
                    if (c != v)
                    {
                        return CheckState.Indeterminate;
                    }
                }
                if (c)
                {
                    return CheckState.Checked;
                }
                else
                {
                    return CheckState.Unchecked;
                }
            }
            set
            {
                foreach (var r in this.Rows.Values)
                {
                    r.IsSwUserApi = value == CheckState.Checked;
                    this.SetUserChangedX(r);
                }
            }
        }

        /// <summary>
        /// True as soon as one row breaks the login rules; an empty collection gives false.
        /// UserType is not checked, so every row in the collection is judged.
        /// </summary>
        public bool IsAnySwUserInvalid
        {
            get
            {
                // With ValsaRa.MekmDsys.ForceTransponderAndPassword set, a row must enable
                // software, API or both. A row without API needs two of transponder, password and
                // logon name, and an API row needs a password plus a transponder or logon name.
                if (ValsaRa.MekmDsys.ForceTransponderAndPassword)
                {
                    foreach (var r in this.Rows.Values)
                    {
                        if (!r.IsSwUserApi && !r.IsSwUserSoftware)
                        {
                            return true;
                        }
                        if (!r.IsSwUserApi)
                        {
                            bool hasTransponder = r.Transponder != 0;
                            bool hasLogonName = !string.IsNullOrWhiteSpace(r.XSwWinLogonName);
                            // For example, a software-only row with a transponder but no password
                            // and no logon name fails here, but passes the check in the other
                            // branch.
                            if (!((hasTransponder && r.HasSwUserPassword) ||
                                  (hasTransponder && hasLogonName) ||
                                  (r.HasSwUserPassword && hasLogonName)))
                            {
                                return true;
                            }
                        }
                        else
                        {
                            if (!r.HasSwUserPassword)
                            {
                                return true;
                            }
                            if (r.Transponder == 0 && string.IsNullOrWhiteSpace(r.XSwWinLogonName))
                            {
                                return true;
                            }
                        }
                    }
                    return false;
                }
                else
                {
                    // Without the forced setting, a row without API needs any one of password,
                    // non-zero transponder or logon name, and an API row needs only a password.
                    foreach (var r in this.Rows.Values)
                    {
                        if (!r.IsSwUserApi && !r.IsSwUserSoftware)
                        {
                            return true;
                        }
                        if (!r.IsSwUserApi)
                        {
                            if (!r.HasSwUserPassword && r.Transponder == 0 && string.IsNullOrWhiteSpace(r.XSwWinLogonName))
                            {
                                return true;
                            }
                        }
                        else
                        {
                            if (!r.HasSwUserPassword)
                            {
                                return true;
                            }
                        }
                    }
                    return false;
                }
            }
        }

        /// <summary>
        /// Sets the XAllowEmailReset Property for all Users in the UserRowCollection
        /// </summary>
        public CheckState AllowEmailReset
        {
            get
            {
                // Needs at least one row; the setter stores true only for Checked.
                var c = this.FirstRow.XAllowEmailReset;
                foreach (var r in this.Rows.Values)
                {
                    if (r.XAllowEmailReset != c)
                    {
                        return CheckState.Indeterminate;
                    }
                }
                if (!c)
                {
                    return CheckState.Unchecked;
                }
                else
                {
                    return CheckState.Checked;
                }
            }
            set
            {
                foreach (var r in this.Rows.Values)
                {
                    r.XAllowEmailReset = value == CheckState.Checked;
                    this.SetUserChangedX(r);
                }
            }
        }

        /// <summary>
        /// Gibt den ExpirationDateIndexer zurück
        /// </summary>
        /// <returns>ExpirationDateIndexer</returns>
        public ExpirationDateIndexer ExpirationDate
        {
            // Each access builds a new indexer bound to this collection, so it always reads the
            // current Rows.
            get
            {
                return new ExpirationDateIndexer(this);
            }
        }

        /// <summary>
        /// Only rows whose date at the index is MaxDate, NullDate or InactiveDate are overwritten;
        /// rows holding any other date keep it.
        /// </summary>
        public void ExpirationDateSetUnused(int index, DateTime date)
        {
            foreach (var r in this.Rows.Values)
            {
                var d = r.GetExpirationDate(index);
                if (d == Globals.MaxDate || d == Globals.NullDate || d == Globals.InactiveDate)
                {
                    r.SetExpirationDate(index, date);
                    this.SetUserChangedX(r);
                }
            }
        }

        public DateTime ExpirationDateMin
        {
            get
            {
                // Compares the single ExpirationDate column of all rows by equality; differing
                // dates give Globals.DifferentDate.
                var c = this.FirstRow.ExpirationDate;
                foreach (var r in this.Rows.Values)
                {
                    if (r.ExpirationDate != c)
                    {
                        return Globals.DifferentDate;
                    }
                }
                return c;
            }
        }

        /// <summary>
        /// Gibt den ExpirationParam2Indexer zurück
        /// </summary>
        /// <returns>ExpirationParam2Indexer</returns>
        public ExpirationParam2Indexer ExpirationParam2
        {
            get
            {
                return new ExpirationParam2Indexer(this);
            }
        }

        /// <summary>
        /// Gibt den AlarmProfileExpirationIndexer zurück
        /// </summary>
        /// <returns>AlarmProfileExpirationIndexer</returns>
        public AlarmProfileExpirationIndexer AlarmProfileExpiration
        {
            get
            {
                return new AlarmProfileExpirationIndexer(this);
            }
        }

        /// <summary>
        /// Berechnet alle verschiednen Verfallsdatum neu, bezogen auf die vorhandenen Profile
        /// </summary>
        public void ReCalcExpirationDate(DataSetMekm3.UI_AlarmProfilesDataTable UI_Profiles)
        {
            // CalcExpirationDate.Calc runs for every row, and SetUserChangedX is called only for
            // rows where it returns true.
            foreach (var r in this.Rows.Values)
            {
                if (CalcExpirationDate.Calc(r, UI_Profiles))
                {
                    this.SetUserChangedX(r);
                }
            }
        }

        /// <summary>
        /// Calculate one expiration date based on one alarmprofile
        /// <param name="i">Index of the expiration date</param>
        /// </summary>
        public void ReCalcExpirationDate(DataSetMekm3.UI_AlarmProfilesDataTable UI_Profiles, int i)
        {
            foreach (var r in this.Rows.Values)
            {
                // Same as the overload above, but for the one expiration date at index i.
                if (CalcExpirationDate.Calc(r, UI_Profiles, i))
                {
                    this.SetUserChangedX(r);
                }
            }
        }

        /// <summary>
        /// setzt oder gibt das Akkuprofil zurück
        /// </summary>
        public Guid AlarmProfileElektrolyt
        {
            get
            {
                // A database null profile is read as Guid.Empty, so a row with no profile and a
                // row with an empty profile compare as equal.
                Guid c = this.FirstRow.IsAlarmProfileElektrolytNull() ? Guid.Empty : this.FirstRow.AlarmProfileElektrolyt;
                foreach (var r in this.Rows.Values)
                {
                    var p = r.IsAlarmProfileElektrolytNull() ? Guid.Empty : r.AlarmProfileElektrolyt;
                    if (p != c)
                    {
                        return MekmGuids.GuidDifferentSettings;
                    }
                }
                return c;
            }
            set
            {
                foreach (var r in this.Rows.Values)
                {
                    // A row that is not a battery, or an Empty value, gets the column set to null.
                    // Setting profile P on one battery row and one non-battery row stores P and
                    // null, and the getter then returns MekmGuids.GuidDifferentSettings.
                    if (value == Guid.Empty || !r.IsBattery)
                    {
                        r.SetAlarmProfileElektrolytNull();
                    }
                    else
                    {
                        r.AlarmProfileElektrolyt = value;
                    }
                    this.SetUserChangedX(r);
                }
            }
        }

        /// <summary>
        /// Setzt oder gibt die Benutzersperre zurück
        /// </summary>
        public CheckState Locked
        {
            get
            {
                // Needs at least one row; the setter clears the lock for Unchecked and for
                // Indeterminate.
                var c = this.FirstRow.Locked;
                foreach (var r in this.Rows.Values)
                {
                    if (r.Locked != c)
                    {
                        return CheckState.Indeterminate;
                    }
                }
                if (c)
                {
                    return CheckState.Checked;
                }
                else
                {
                    return CheckState.Unchecked;
                }
            }
            set
            {
                if (value == CheckState.Checked)
                {
                    foreach (var r in this.Rows.Values)
                    {
                        r.Locked = true;
                        this.SetUserChangedX(r);
                    }
                }
                else
                {
                    foreach (var r in this.Rows.Values)
                    {
                        r.Locked = false;
                        this.SetUserChangedX(r);
                    }
                }
            }
        }

        public DateTime SwLoginLockedUntil
        {
            get
            {
                // Mixed lock times give Globals.DifferentDate; the setter writes one time to every
                // row.
                var c = this.FirstRow.SwLoginLockedUntil;
                foreach (var r in this.Rows.Values)
                {
                    if (r.SwLoginLockedUntil != c)
                    {
                        return Globals.DifferentDate;
                    }
                }
                return c;
            }
            set
            {
                foreach (var r in this.Rows.Values)
                {
                    r.SwLoginLockedUntil = value;
                    this.SetUserChangedX(r);
                }
            }
        }

        public bool User_IsAnyInvalid
        {
            get
            {
                // True when any row's IsValid is false; an empty collection gives false.
                foreach (var r in this.Rows.Values)
                {
                    if (!r.IsValid)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public bool NewUnconfigured_IsAny
        {
            get
            {
                // True when at least one row is flagged, unlike NewUnconfigured, which reports
                // Indeterminate for mixed rows.
                foreach (var r in this.Rows.Values)
                {
                    if (r.NewUnconfigured)
                    {
                        return true;
                    }
                }
                return false;
            }
            set
            {
                foreach (var r in this.Rows.Values)
                {
                    r.NewUnconfigured = value;
                    this.SetUserChangedX(r);
                }
            }
        }

        public CheckState NewUnconfigured
        {
            get
            {
                // Needs at least one row; the setter clears the flag for anything other than
                // Checked.
                var c = this.FirstRow.NewUnconfigured;
                foreach (var r in this.Rows.Values)
                {
                    if (r.NewUnconfigured != c)
                    {
                        return CheckState.Indeterminate;
                    }
                }
                if (c)
                {
                    return CheckState.Checked;
                }
                else
                {
                    return CheckState.Unchecked;
                }
            }
            set
            {
                if (value == CheckState.Checked)
                {
                    foreach (var r in this.Rows.Values)
                    {
                        r.NewUnconfigured = true;
                        this.SetUserChangedX(r);
                    }
                }
                else
                {
                    foreach (var r in this.Rows.Values)
                    {
                        r.NewUnconfigured = false;
                        this.SetUserChangedX(r);
                    }
                }
            }
        }
        public bool UsersName_IsAnyEmpty
        {
            get
            {
                foreach (var r in this.Rows.Values)
                {
                    // A row counts as nameless only when both first and last name are blank; one
                    // of the two is enough.
                    if (string.IsNullOrWhiteSpace(r.XFirstname) && string.IsNullOrWhiteSpace(r.XLastname))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public bool Transponder_IsAnyEmpty
        {
            get
            {
                // An empty collection gives false. Unlike TransponderValid, only rows of type User
                // or Battery are flagged for a zero transponder.
                foreach (var r in this.Rows.Values)
                {
                    if (r.Transponder == 0)
                    {
                        // A missing transponder is flagged only for Normal and Battery user types.
                        // Other types may have none.
                        UserTypes UserType = (UserTypes)r.UserType;
                        if (UserType == UserTypes.User ||
                            UserType == UserTypes.Battery)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Gives access to the extra text fields through ExtraField's indexer, which works on the
        /// same rows as this collection.
        /// </summary>
        public ExtraField U { get { return this.extraField; } }

        public void SetUserChangedX(DataSetMekm3.UsersRow userRow)
        {

        }
        /// <summary>
        /// Alle Rows setzten das die Benutzer verändert wurde.
        /// Das heist der LastChangeTime bekommt eine neues anderes Datum.
        /// </summary>
        public void SetUserChanged(DataSetMekm3.UsersRow userRow)
        {
            // The time is stamped before the snapshot is copied, so the snapshot already holds the
            // new time and RowsChanged treats the row as unchanged afterwards. The row's UserID
            // must already be in the snapshot, otherwise the lookup throws KeyNotFoundException.
            userRow.LastChangeTime = DateTime.Now;
            Array.Copy(userRow.ItemArray, rowMirror[userRow.UserID], userRow.ItemArray.Length);
        }

        #region Kapselungsklassen
        /// <summary>
        /// Kapselt die Zugriffmethoden auf die Extra-Felder
        /// </summary>
        public class ExtraField
        {
            /// <summary>
            /// The parent's Rows dictionary itself, so rows added or cleared there are seen here
            /// immediately.
            /// </summary>
            private Dictionary<Guid, DataSetMekm3.UsersRow> Rows;

            public ExtraField(Dictionary<Guid, DataSetMekm3.UsersRow> Rows, UserTypes userType)
            {
                this.Rows = Rows;
            }

            /// <summary>
            /// Same first-row rule as the parent: null when empty, which the indexer getter then
            /// dereferences.
            /// </summary>
            public DataSetMekm3.UsersRow FirstRow
            {
                get
                {
                    foreach (var r in this.Rows.Values)
                    {
                        return r;
                    }
                    return null;
                }
            }

            /// <param name="index">auf das einzelne Extra-Feld zugreifen.</param>
            public string this[int index]
            {
                get
                {
                    // Compares the index-th extra field of every row with the first row's by
                    // string value; any difference gives the translated DifferentSettings text. At
                    // least one row is required.
                    var c = this.FirstRow.XU[index];
                    foreach (var r in this.Rows.Values)
                    {
                        if (r.XU[index] != c)
                        {
                            return MekmTranslator.CommonTranslations.DifferentSettings;
                        }
                    }
                    return c;
                }
                set
                {
                    foreach (var r in this.Rows.Values)
                    {
                        // Assigns the value at the index into the array returned by each row's XU
                        // property.
                        var xu = r.XU;
                        xu[index] = value;
                    }
                }
            }

            /// <summary>
            /// True when any row's field at the index is null, empty or whitespace; an empty
            /// collection gives false.
            /// </summary>
            public bool IsOneEmpty(int index)
            {
                foreach (var r in this.Rows.Values)
                {
                    if (string.IsNullOrWhiteSpace(r.XU[index]))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Kapselt die Expiration-Date-Zugriffmethoden
        /// </summary>
        public class ExpirationDateIndexer
        {
            /// <summary>
            /// The collection whose rows the indexer reads and writes, set once by the constructor.
            /// </summary>
            UserRowCollection parent = null;
            /// <summary>
            /// Dekapselt die Expiration-Date-Zugriffmethoden
            /// </summary>
            /// <param name="Parent"></param>
            public ExpirationDateIndexer(UserRowCollection Parent)
            {
                this.parent = Parent;
            }
            /// <param name="index">auf das einzelne ExpirationDate zugreifen.</param>
            public DateTime this[int index]
            {
                get
                {
                    DateTime? r = null;
                    foreach (var row in this.parent.Rows.Values)
                    {
                        // Reads the row's flag byte for the same index: bit 4 marks a date that
                        // applies to masters, bit 2 one that applies to users, and a byte without
                        // bit 4 applies to users as well.
                        byte p = row.GetExpirationParam2(index);
                        bool forMasters = (p & 4) == 4;
                        // For example, p=4 applies only to masters, so a plain user row is
                        // skipped; p=0 gives forUsers true and forMasters false.
                        bool forUsers = ((p & 2) == 2) || !forMasters;
                        // A row takes part when it is a user or garage and the date applies to
                        // users, when it is a master and the date applies to masters, or when it
                        // has no role flag at all and the date applies to users.
                        if (((row.IsUser || row.IsGarage) && forUsers) ||
                            (row.IsMaster && forMasters) ||
                            (!row.IsUser && !row.IsGarage && !row.IsMaster && forUsers))
                        {
                            var expirationDate = row.GetExpirationDate(index);
                            // Dates below a floor are raised to it before comparing:
                            // Globals.NullDate in light mode, Globals.InactiveDate otherwise. Rows
                            // with different dates under the floor therefore compare as equal.
                            if (GlobalVersion.LightMode)
                            {
                                if (expirationDate < Globals.NullDate)
                                {
                                    expirationDate = Globals.NullDate;
                                }
                            }
                            else
                            {
                                if (expirationDate < Globals.InactiveDate)
                                {
                                    expirationDate = Globals.InactiveDate;
                                }
                            }
                            if (r == null)
                            {
                                r = expirationDate;
                            }
                            else if (expirationDate != r)
                            {
                                return Globals.DifferentDate;
                            }
                        }
                    }
                    // When no row took part, the result is Globals.InactiveDate; dates that differ
                    // give Globals.DifferentDate.
                    if (r == null)
                    {
                        return Globals.InactiveDate;
                    }
                    return (DateTime)r;
                }
                set
                {
                    // The setter writes the date on every row, including rows the getter skips
                    // because of their flags.
                    foreach (var row in this.parent.Rows.Values)
                    {
                        row.SetExpirationDate(index, value);
                        this.parent.SetUserChangedX(row);
                    }
                }
            }
        }

        /// <summary>
        /// Kapselt die ExpirationParam2-Zugriffmethoden
        /// </summary>
        public class ExpirationParam2Indexer
        {
            UserRowCollection parent = null;
            /// <summary>
            /// Dekapselt die ExpirationParam2-Zugriffmethoden
            /// </summary>
            /// <param name="Parent"></param>
            public ExpirationParam2Indexer(UserRowCollection Parent)
            {
                this.parent = Parent;
            }
            /// <param name="index">auf das einzelne ExpirationParam bezogen auf die RadioButton-Gruppe.</param>
            public ExpirationParam2Struct this[int index]
            {
                get
                {
                    // The first row's byte seeds three tri-state flags: bit 1 for use expiration,
                    // bit 2 for users and bit 4 for masters.
                    byte e = this.parent.FirstRow.GetExpirationParam2(index);
                    var bUseExpiration = ((e & 1) == 1) ? CheckState.Checked : CheckState.Unchecked;
                    var bForUsers = ((e & 2) == 2) ? CheckState.Checked : CheckState.Unchecked;
                    var bForMasters = ((e & 4) == 4) ? CheckState.Checked : CheckState.Unchecked;
                    foreach (var row in this.parent.Rows.Values)
                    {
                        byte p = row.GetExpirationParam2(index);
                        var bLocUseExpiration = ((p & 1) == 1) ? CheckState.Checked : CheckState.Unchecked;
                        var bLocForUsers = ((p & 2) == 2) ? CheckState.Checked : CheckState.Unchecked;
                        var bLocForMasters = ((p & 4) == 4) ? CheckState.Checked : CheckState.Unchecked;
                        // Each flag turns Indeterminate on its own, and once it is Indeterminate
                        // it stays so, because per-row values are only ever Checked or Unchecked.
                        // For example, a first row with 3 and another with 5 give UseExpiration
                        // Checked, ForUsers Indeterminate and ForMasters Indeterminate.
                        if (bUseExpiration != bLocUseExpiration)
                        {
                            bUseExpiration = CheckState.Indeterminate;
                        }
                        if (bForUsers != bLocForUsers)
                        {
                            bForUsers = CheckState.Indeterminate;
                        }
                        if (bForMasters != bLocForMasters)
                        {
                            bForMasters = CheckState.Indeterminate;
                        }
                        // Once all three flags are Indeterminate no later row can change the
                        // result, so the loop returns early.
                        if (bUseExpiration == CheckState.Indeterminate &&
                            bForUsers == CheckState.Indeterminate &&
                            bForMasters == CheckState.Indeterminate)
                        {
                            return new ExpirationParam2Struct(bUseExpiration, bForUsers, bForMasters);
                        }
                    }
                    return new ExpirationParam2Struct(bUseExpiration, bForUsers, bForMasters);
                }
            }
            /// <summary>
            /// Die Property ExpirationParam2 kann auf 3 verschiedene Art interpretiert werden. Mit dieser Struktur lässt sich diese Property lesen.
            /// Bei einer Schreib-Operation muss aber die ganze Property geschrieben werden.
            /// </summary>
            public struct ExpirationParam2Struct
            {
                /// <summary>
                /// Holds the three decoded flags of one index; its fields are readonly, so a value
                /// is only built through this constructor.
                /// </summary>
                public ExpirationParam2Struct(CheckState UseExpiration, CheckState ForUsers, CheckState ForMasters)
                {
                    this.UseExpiration = UseExpiration;
                    this.ForUsers = ForUsers;
                    this.ForMasters = ForMasters;
                }
                public readonly CheckState UseExpiration;
                public readonly CheckState ForUsers;
                public readonly CheckState ForMasters;
            }
        }

        /// <summary>
        /// Kapselt die Alarm-Expiration-Zugriffmethoden
        /// </summary>
        public class AlarmProfileExpirationIndexer
        {
            /// <summary>
            /// The collection the indexer works on, set once by the constructor.
            /// </summary>
            UserRowCollection parent = null;
            /// <summary>
            /// Dekapselt die Alarm-Expiration-Zugriffmethoden
            /// </summary>
            /// <param name="Parent"></param>
            public AlarmProfileExpirationIndexer(UserRowCollection Parent)
            {
                this.parent = Parent;
            }
            /// <param name="index">auf das einzelne AlarmProfileExpiration bezogen auf die Checkbox-Gruppe.</param>
            public Guid this[int index]
            {
                get
                {
                    // Needs at least one row. Any row whose profile Guid at the index differs
                    // gives MekmGuids.GuidDifferentSettings.
                    Guid r = this.parent.FirstRow.GetAlarmProfileExpiration(index);
                    foreach (var row in this.parent.Rows.Values)
                    {
                        var rTemp = row.GetAlarmProfileExpiration(index);
                        if (rTemp != r)
                        {
                            return MekmGuids.GuidDifferentSettings;
                        }
                    }
                    return r;
                }
                set
                {
                    // Writes the same profile Guid at the index on every row, then calls
                    // SetUserChangedX for each.
                    foreach (var row in this.parent.Rows.Values)
                    {
                        row.SetAlarmProfileExpiration(index, value);
                        this.parent.SetUserChangedX(row);
                    }
                }
            }
        }
        #endregion

    }
}
