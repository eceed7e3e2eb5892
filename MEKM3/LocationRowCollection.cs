/*
 * Gathers the LocationsRow entries under a tree node and its subnodes, sorts those nodes into
 * scope IDs, group IDs and locations by the first character of their Name, and can later report
 * whether any gathered row was edited. Each row is added together with a copy of its ItemArray.
 * RowsChanged compares the live rows against these copies while skipping the Timestamp and
 * LastChangeTime columns, which are found by name in the constructors. Properties such as
 * CreationTime and Scope give one shared value for all rows, or a marker value when the rows
 * differ.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using static ValsaRa.MekmDd;
using static ValsaRa.MekmDt;
using MEKM3;
using MEKM3;
using DataSetMekm3 = MEKM3.Mekm3DataSet;

namespace MEKM3
{
    public class LocationRowCollection : IDisposable, IEnumerable<DataSetMekm3.LocationsRow>
    {
        private bool rootSelected;
        private readonly Mekm3Sql Database;
        /// <summary>
        /// Snapshot of each row's values, keyed by LocationID and taken when the row is added.
        /// RowsChanged compares against it and SetModulChanged refreshes it.
        /// </summary>
        private Dictionary<Guid, object[]> rowMirror = new Dictionary<Guid, object[]>();
        public readonly Dictionary<Guid, DataSetMekm3.LocationsRow> Rows = new Dictionary<Guid, DataSetMekm3.LocationsRow>();
        /// <summary>
        /// Maps each root or group node Guid to the scope it belongs to. A root maps to itself, so
        /// with R(A) &gt; G(B) the entries are A-&gt;A and B-&gt;A.
        /// </summary>
        private readonly Dictionary<Guid, Guid> groupIDs = new Dictionary<Guid, Guid>();
        private readonly List<Guid> locationIDs = new List<Guid>();
        private readonly List<Guid> scopeIDs = new List<Guid>();
        private readonly List<Guid> selectedScopeIDs = new List<Guid>();
        private readonly List<Guid> locationscopeIDs = new List<Guid>();
        private readonly Dictionary<Guid, List<Guid>> scopeListByLocationID = new Dictionary<Guid, List<Guid>>();
        /// <summary>
        /// These stay -1 when the column does not exist, and then no column is skipped in
        /// RowsChanged.
        /// </summary>
        private int timestampColumn = -1;
        private int lastChangeTimeColumn = -1;

        /// <summary>
        /// Looks up the indexes of "Timestamp" and "LastChangeTime" in the Locations table, stopping
        /// once both are found.
        /// </summary>
        public LocationRowCollection(Mekm3Sql Database)
        {
            this.Database = Database;
            // The loop stops as soon as the second of the two columns is found, so each index
            // keeps its first match.
            for (int i = 0; i < Database.dsRenvatix.Locations.Columns.Count; i++)
            {
                DataColumn dc = Database.dsRenvatix.Locations.Columns[i];
                if (dc.ColumnName == "Timestamp")
                {
                    this.timestampColumn = i;
                    if (this.lastChangeTimeColumn >= 0)
                    {
                        break;
                    }
                }
                else if (dc.ColumnName == "LastChangeTime")
                {
                    this.lastChangeTimeColumn = i;
                    if (this.timestampColumn >= 0)
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Fills the collection from the given node first, then looks up the skipped columns.
        /// </summary>
        public LocationRowCollection(Mekm3Sql Database, TreeNode node)
        {
            this.Database = Database;
            // Filling before the column lookup is harmless, because the snapshots copy whole
            // ItemArrays and the indexes are only read later by RowsChanged.
            AddNodeAndSubNodes(node);
            for (int i = 0; i < Database.dsRenvatix.Locations.Columns.Count; i++)
            {
                DataColumn dc = Database.dsRenvatix.Locations.Columns[i];
                if (dc.ColumnName == "Timestamp")
                {
                    this.timestampColumn = i;
                    if (this.lastChangeTimeColumn >= 0)
                    {
                        break;
                    }
                }
                if (dc.ColumnName == "LastChangeTime")
                {
                    this.lastChangeTimeColumn = i;
                    if (this.timestampColumn >= 0)
                    {
                        break;
                    }
                }
            }
        }

        public void Clear()
        {
            rootSelected = false;
            rowMirror.Clear();
            Rows.Clear();
            groupIDs.Clear();
            locationIDs.Clear();
            scopeIDs.Clear();
            selectedScopeIDs.Clear();
            locationscopeIDs.Clear();
            scopeListByLocationID.Clear();
        }

        public void Fill(TreeNode node)
        {
            this.Clear();
            this.AddNodeAndSubNodes(node);
        }

        public bool RootSelected
        {
            get => rootSelected;
            set => rootSelected = value;
        }

        public Dictionary<Guid, Guid> GroupIDs => groupIDs;

        public List<Guid> LocationIDs
        {
            get => locationIDs;
        }

        public IEnumerator<DataSetMekm3.LocationsRow> GetEnumerator()
        {
            return Rows.Values.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// When there is no entry, a new empty list is returned, so anything added to that list is
        /// not kept.
        /// </summary>
        public List<Guid> GetScopeListByModulID(Guid ModulID)
        {
            if (scopeListByLocationID.ContainsKey(ModulID))
            {
                return scopeListByLocationID[ModulID];
            }
            return new List<Guid>();
        }

        /// <summary>
        /// Reports true on the first column value that differs from the snapshot, using
        /// object.Equals. Timestamp and LastChangeTime are ignored, so setting LastChangeTime alone
        /// never counts as a change.
        /// </summary>
        public bool RowsChanged()
        {
            foreach (KeyValuePair<Guid, DataSetMekm3.LocationsRow> kvp in this.Rows)
            {
                // Rows and rowMirror share keys, because a row is found by
                // FindByLocationID(tn.Guid) and is then stored under both tn.Guid and its
                // LocationID.
                object[] o1 = this.rowMirror[kvp.Key];
                object[] o2 = kvp.Value.ItemArray;
                for (int i = 0; i < o1.Length; i++)
                {
                    if (i != this.timestampColumn && i != this.lastChangeTimeColumn && !o1[i].Equals(o2[i]))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Works out the scope for a node that is not itself a root. It walks up to the nearest
        /// ancestor whose Name starts with 'R' or '0', or to the top node, and uses that node's
        /// Guid. If the node reached has no TreeNodeEx Tag, Guid.Empty is used.
        /// </summary>
        public void AddNodeAndSubNodes(TreeNode node)
        {
            if (node.Name[0] == 'R' || node.Name[0] == '0')
            {
                this.AddNodeAndSubNodes(node, ((TreeNodeEx)node.Tag).Guid);
            }
            else
            {
                TreeNode tmp = node;
                while (tmp.Parent != null && tmp.Name[0] != 'R' && tmp.Name[0] != '0')
                {
                    tmp = tmp.Parent;
                }
                if (tmp.Tag is TreeNodeEx tn)
                {
                    this.AddNodeAndSubNodes(node, tn.Guid);
                }
                else
                {
                    this.AddNodeAndSubNodes(node, Guid.Empty);
                }
            }
        }

        /// <summary>
        /// Walks the subtree recursively with ScopeID as the current scope. Duplicates are skipped
        /// in every list and dictionary, so the same node can be added more than once without
        /// error.
        /// </summary>
        public void AddNodeAndSubNodes(TreeNode node, Guid ScopeID)
        {
            if (!scopeIDs.Contains(ScopeID))
            {
                scopeIDs.Add(ScopeID);
            }
            if (node.Name[0] == 'R' || node.Name[0] == '0')
            {
                // A root starts a new scope. It is marked as selected, mapped to itself in
                // groupIDs, and its children inherit its Guid as their scope.
                if (!this.selectedScopeIDs.Contains(((TreeNodeEx)node.Tag).Guid))
                {
                    this.selectedScopeIDs.Add(((TreeNodeEx)node.Tag).Guid);
                }
                if (!groupIDs.ContainsKey(((TreeNodeEx)node.Tag).Guid))
                {
                    this.groupIDs.Add(((TreeNodeEx)node.Tag).Guid, ((TreeNodeEx)node.Tag).Guid);
                }
                foreach (TreeNode subnode in node.Nodes)
                {
                    this.AddNodeAndSubNodes(subnode, ((TreeNodeEx)node.Tag).Guid);
                }
            }
            else if (node.Name[0] == 'G')
            {
                // A group keeps the scope it was reached with and passes that scope on to its
                // children.
                if (!this.groupIDs.ContainsKey(((TreeNodeEx)node.Tag).Guid))
                {
                    this.groupIDs.Add(((TreeNodeEx)node.Tag).Guid, ScopeID);
                }
                foreach (TreeNode subnode in node.Nodes)
                {
                    this.AddNodeAndSubNodes(subnode, ScopeID);
                }
            }
            else
            {
                // Any other first character is treated as a location. Its scope is recorded even
                // when no row is found for it.
                if (!this.locationscopeIDs.Contains(ScopeID))
                {
                    this.locationscopeIDs.Add(ScopeID);
                }
                // Failures such as a Tag that is not a TreeNodeEx are swallowed, so that node is
                // just left out of the collection.
                try
                {
                    TreeNodeEx tn = (TreeNodeEx)node.Tag;
                    if (!Rows.ContainsKey(tn.Guid))
                    {
                        DataSetMekm3.LocationsRow module = Mekm3Sql.Database.dsRenvatix.Locations.FindByLocationID(tn.Guid);
                        if (module != null)
                        {
                            // A separate copy is stored rather than the ItemArray reference, so
                            // later edits to the row show up as differences.
                            this.rowMirror[module.LocationID] = new object[module.ItemArray.Length];
                            Array.Copy(module.ItemArray, this.rowMirror[module.LocationID], module.ItemArray.Length);
                            this.Rows.Add(tn.Guid, module);
                            this.locationIDs.Add(module.LocationID);
                        }
                    }
                }
                catch (Exception)
                {
                    //Don-t show any error message. This Function will be prepare the data for the Modules Form. When the User wand to see the siplay he will see that are some modules (of disabled usermodules) that are not toos.
                }
            }
        }

        public void Dispose()
        {
            this.groupIDs.Clear();
            this.locationIDs.Clear();
            this.scopeIDs.Clear();
            this.selectedScopeIDs.Clear();
            this.locationscopeIDs.Clear();
            this.rowMirror.Clear();
            this.Rows.Clear();
        }

        public int Count
        {
            get => Rows.Count;
        }

        /// <summary>
        /// Gives whichever row the dictionary enumerates first, or null when the collection is
        /// empty.
        /// </summary>
        public DataSetMekm3.LocationsRow FirstRow
        {
            get
            {
                foreach (DataSetMekm3.LocationsRow row in Rows.Values)
                {
                    return row;
                }
                return null;
            }
        }

        /// <summary>
        /// Needs at least one row, since FirstRow is dereferenced with no null check. With rows
        /// created at two different times, it returns Globals.DifferentDate.
        /// </summary>
        public DateTime CreationTime
        {
            get
            {
                DateTime tmp = this.FirstRow.CreationTime;
                foreach (DataSetMekm3.LocationsRow row in Rows.Values)
                {
                    if (row.CreationTime != tmp)
                    {
                        return Globals.DifferentDate;
                    }
                }
                return tmp;
            }
        }

        public DateTime LastChangeTime
        {
            get
            {
                DateTime tmp = this.FirstRow.LastChangeTime;
                foreach (DataSetMekm3.LocationsRow row in Rows.Values)
                {
                    if (row.LastChangeTime != tmp)
                    {
                        return Globals.DifferentDate;
                    }
                }
                return tmp;
            }
            // Writes the same time to every row without refreshing the snapshots. RowsChanged
            // ignores this column, so the write does not mark the rows as changed.
            set
            {
                foreach (DataSetMekm3.LocationsRow row in Rows.Values)
                {
                    row.LastChangeTime = value;
                }
            }
        }

        public List<Guid> Scopes => scopeIDs;

        public List<Guid> SelectedScopes => selectedScopeIDs;

        public List<Guid> LocationScopes => locationscopeIDs;

        /// <summary>
        /// Returns Guid.Empty for an empty collection and MekmGuids.GuidDifferentSettings when the
        /// rows have different ParentScope values.
        /// </summary>
        public Guid Scope
        {
            get
            {
                if (this.FirstRow == null)
                {
                    return Guid.Empty;
                }
                Guid tmp = FirstRow.ParentScope;
                foreach (DataSetMekm3.LocationsRow row in Rows.Values)
                {
                    if (row.ParentScope != tmp)
                    {
                        return MekmGuids.GuidDifferentSettings;
                    }
                }
                return tmp;
            }
        }

        /// <summary>
        /// Set LastChangeTime to now in the database
        /// </summary>
        internal void SetModulChanged(DataSetMekm3.LocationsRow locationRow)
        {
            // The row must already be in rowMirror, or the indexer throws.
            locationRow.LastChangeTime = DateTime.Now;
            // Recopying the whole row makes its current values the new baseline, so any earlier
            // edits to this row are no longer reported by RowsChanged.
            Array.Copy(locationRow.ItemArray, this.rowMirror[locationRow.LocationID], locationRow.ItemArray.Length);
        }


    }
}
