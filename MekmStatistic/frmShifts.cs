/*
 * Shows shift rows from the database as children of a single root node in a tree and lets the user
 * add, delete and edit them. The connection-taking constructor builds the root node and table
 * adapter, then calls LoadShifts, which refills the data table and rebuilds all child nodes, keyed
 * by the shift ID as a string. Selecting a node hands the matching data row to the embedded editor
 * control, and when that control reports a change, the row is written back to the database and the
 * node's label is rewritten.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using static MEKM3.MekmUserSettings;
using MEKMStatistic.DsStatTableAdapters;
using MekmTranslator;
using MWControlSuite;
using IxleRia.SolreLin;
using IxleRia.RwTreeViews;

namespace MEKMStatistic {
    public partial class frmShifts : TransForm {

        SqlConnection Connection;

        DuShiftsTableAdapter taShifts;
        DsStat.DuShiftsDataTable dtShifts;

        Font ValidNodeFont;
        Font InvalidNodeFont;

        ImageList iList;

        /// <summary>
        /// Parent of every shift node; its key is the empty GUID, so selecting it looks up no real
        /// shift.
        /// </summary>
        TreeNode RootNode;

        public frmShifts() : base() {
            InitializeComponent();
            Translate();
            Translate("Shifts", "Schichten");
            Translate("Shift", "Schicht");
        }

        public frmShifts(SqlConnection Connection) : base() {
            InitializeComponent();
            Translate();

            this.Connection = Connection;

            tvShifts.ItemHeight = UserSettings.IconHeight + 2;

            ValidNodeFont = new Font(tvShifts.Font, FontStyle.Regular);
            InvalidNodeFont = new Font(tvShifts.Font, FontStyle.Italic);

            rwToolStrip1.ImageScalingSize = UserSettings.IconSize;
            btnAddShift.Image = StatisticIcons.ShiftNew.ToBitmap();
            btnDeleteShift.Image = StatisticIcons.Delete.ToBitmap();

            iList = new ImageList();
            iList.ColorDepth = ColorDepth.Depth32Bit;
            iList.ImageSize = UserSettings.IconSize;
            iList.Images.Add("Shifts", StatisticIcons.Shifts);
            iList.Images.Add("Shift", StatisticIcons.Shift);

            tvShifts.ImageList = iList;

            // The root must exist before LoadShifts runs, because LoadShifts clears and refills
            // its child nodes.
            RootNode = tvShifts.Nodes.Add(Guid.Empty.ToString(), Translate("Shifts", "Schichten"), "Shifts", "Shifts");
            RootNode.Expand();

            dtShifts = new DsStat.DuShiftsDataTable();
            taShifts = new DuShiftsTableAdapter();
            taShifts.Connection = Connection;

            LoadShifts();

            if (RootNode.Nodes.Count > 0)
                tvShifts.SelectSingleNode(RootNode.Nodes[0], true);
            else
                tvShifts.SelectSingleNode(RootNode, true);
        }

        /// <summary>
        /// Node labels follow the pattern start-end name, for example "06:00-14:00 Early", in the
        /// local short time format.
        /// </summary>
        private void LoadShifts() {
            RootNode.Nodes.Clear();
            taShifts.Fill(dtShifts);

            if (dtShifts.Count > 0) {
                foreach (DsStat.DuShiftsRow row in dtShifts.Rows)
                    RootNode.Nodes.Add(row.ShiftID.ToString(),
                                       row.ShiftStart.ToShortTimeString() + "-" +
                                       row.ShiftEnd.ToShortTimeString() + " " + row.ShiftName,
                                       "Shift", "Shift");
            }

            // Delete is only offered while at least one shift row is loaded.
            btnDeleteShift.Enabled = dtShifts.Count > 0;
        }

        /// <summary>
        /// Uses EndsWith because a node label holds the times before the name.
        /// </summary>
        private bool ShiftNameExists(string name) {
            foreach (TreeNode node in RootNode.Nodes) {
                if (node.Text.EndsWith(name))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Starts counting after the current number of shifts. With 2 shifts it tries "Schicht 3",
        /// then "Schicht 4" and so on until no label ends with the candidate.
        /// </summary>
        private string GetNewShiftName() {
            int X = RootNode.Nodes.Count;
            string NewName;

            do {
                X++;
                NewName = Translate("Shift", "Schicht") + " " + X.ToString();
            } while (ShiftNameExists(NewName));

            return NewName;
        }

        /// <summary>
        /// New shifts get the empty GUID as group and a default span of 00:00 to 08:00; only the
        /// time of day is shown.
        /// </summary>
        private void btnAddShift_Click(object sender, EventArgs e) {
            Guid ShiftID = Guid.NewGuid();

            taShifts.Insert(ShiftID, Guid.Empty, GetNewShiftName(), new DateTime(2000, 1, 1, 0, 0, 0),
                            new DateTime(2000, 1, 1, 8, 0, 0));
            LoadShifts();

            // After the reload, the node is found by its key so the new shift ends up selected.
            TreeNode[] SearchNode = RootNode.Nodes.Find(ShiftID.ToString(), false);

            if (SearchNode.Length > 0)
                tvShifts.SelectSingleNode(SearchNode[0], true);
            else
                tvShifts.SelectSingleNode(RootNode, true);
        }

        private void btnDeleteShift_Click(object sender, EventArgs e) {
            if (tvShifts.SelNode != null) {
                Guid ShiftID = new Guid(tvShifts.SelNode.Name);

                taShifts.DeleteByShiftID(ShiftID);
                LoadShifts();

                if (RootNode.Nodes.Count > 0)
                    tvShifts.SelectSingleNode(RootNode.Nodes[0], true);
                else
                    tvShifts.SelectSingleNode(RootNode, true);
            }
        }

        /// <summary>
        /// Node keys hold either a shift ID or the root's empty GUID, so each key parses as a GUID.
        /// </summary>
        private void tvShifts_AfterSelNodeChanged(object sender, MWPropertyEventArgs e) {
            Guid ShiftID = new Guid(tvShifts.SelNode.Name);

            DsStat.DuShiftsRow Row = dtShifts.FindByShiftID(ShiftID);
            ctrlShift1.Row = Row;
        }

        /// <summary>
        /// Updates the node text in place rather than calling LoadShifts, so the tree is not
        /// rebuilt after each edit.
        /// </summary>
        private void ctrlShift1_RowChanged(object sender, EventArgs e) {
            DsStat.DuShiftsRow Row = ctrlShift1.Row;

            if (Row != null) {
                taShifts.UpdateByShiftID(Row.ShiftGroup, Row.ShiftName, Row.ShiftStart, Row.ShiftEnd, Row.ShiftID);
                TreeNode[] SearchNode = RootNode.Nodes.Find(Row.ShiftID.ToString(), false);

                if (SearchNode.Length > 0)
                    SearchNode[0].Text = Row.ShiftStart.ToShortTimeString() + "-" +
                                         Row.ShiftEnd.ToShortTimeString() + " " + Row.ShiftName;
            }
        }
    }
}
