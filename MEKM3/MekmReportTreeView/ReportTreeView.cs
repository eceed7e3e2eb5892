/*
 * Shows stored report definitions as a tree, selects one, and reports selection and double-clicks
 * to the host through events. LoadTreeView must run first. It sets the icon list, reads the report
 * rows through a table adapter on the caller's connection, and hands them to LoadItems. LoadItems
 * rebuilds seven fixed category roots and hangs one leaf per known report type under them. Each
 * leaf is keyed "X:" plus the report ID and tagged with a TreeNodeEx. The selection handler copies
 * that tag into selectedReportID and selectedReportType, which the public properties expose, and
 * then raises SelectionChanged.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using MWControlSuite;
using ValsaRa;
using static MekmReportTreeView.Properties.Settings;
using MEKMReport2;
using MekmReportTreeView.DataSet1TableAdapters;
using MekmTranslator;
using MEKM3.DbIcons;


namespace MekmReportTreeView
{
    public partial class ReportTreeView : TransUserControl,  SoftwareRightsAdjustable
    {
        #region Data Section

        /// <summary>
        /// Holds the table most recently fetched by LoadTreeView; LoadItems works on the table
        /// passed to it as a parameter, not on this field.
        /// </summary>
        private DataSet1.DrReportsDataTable dtReports;
        /// <summary>
        /// Written only by the selection handler; it is (ReportTypes)0 whenever the selection is a
        /// category root or a leaf without a TreeNodeEx tag.
        /// </summary>
        private ReportTypes selectedReportType;
        /// <summary>
        /// Stored by LoadTreeView and SetSoftwareRights.
        /// </summary>
        private SoftwareUser actualSoftwareUser;

        #endregion Data Section

        #region Proprieties

        /// <summary>
        /// Forwards to the inner tree, which fills the whole control, so the visible background is
        /// the tree's.
        /// </summary>
        public override Color BackColor
        {
            get { return tvItems.BackColor; }
            set { tvItems.BackColor = value; }
        }

        /// <summary>
        /// Setting this also recolours the tree: light grey background and dark selection when
        /// read-only, window and highlight colours otherwise. Setting tvItems.ReadOnly directly
        /// would skip the colour change.
        /// </summary>
        public bool ReadOnly
        {
            get { return tvItems.ReadOnly; }
            set
            {
                tvItems.ReadOnly = value;
                tvItems.BackColor = value ? SystemColors.ControlLight : SystemColors.Window;
                tvItems.SelectedTreeNodeBackColor = value ? SystemColors.ControlDarkDark : SystemColors.Highlight;
            }
        }

        /// <summary>
        /// Becomes true once LoadTreeView has filled the tree and is never reset.
        /// </summary>
        private bool loaded = false;
        public bool IsLoaded
        {
            get { return loaded; }
        }


        /// <summary>
        /// Raised after every selection change, including selecting a category root, in which case
        /// SelectedReportID is Guid.Empty.
        /// </summary>
        public event EventHandler SelectionChanged;
        /// <summary>
        /// Re-raises the inner tree's node double-click with this control as sender.
        /// </summary>
        public event EventHandler<TreeNodeMouseClickEventArgs> NodeMouseDoubleClick;

        /// <summary>
        /// Guid.Empty until a report leaf has been selected.
        /// </summary>
        private Guid selectedReportID = Guid.Empty;
        public Guid SelectedReportID
        {
            get
            {
                return selectedReportID;
            }
            set
            {
                // Searches the whole tree, since the second argument includes all descendants, for
                // the key LoadItems built from the same Guid.ToString form. If no node matches,
                // nothing happens. The backing field is not written here; only the selection
                // handler writes it.
                TreeNode[] tn = tvItems.Nodes.Find("X:" + value.ToString(), true);
                if (tn != null && tn.Length >= 1)
                {
                    tvItems.SelectSingleNode(tn[0], true);
                }
            }
        }

        public ReportTypes SelectedReportType
        {
            get
            {
                return selectedReportType;
            }
        }

        #endregion Proprieties

        #region Construction

        /// <summary>
        /// The designer sets Classic multi-select, so this overrides it to single selection. The
        /// sorter installed here orders the nodes as they are added.
        /// </summary>
        public ReportTreeView()
        {
            InitializeComponent();
            tvItems.MultiSelect = TreeViewMultiSelect.NoMulti;
            tvItems.TreeViewNodeSorter = new ItemsNodeSorter(); ;
        }

        /// <summary>
        /// Row height follows the icon size plus 2 pixels; for example, 16-pixel icons give
        /// 18-pixel rows. The count returned by LoadItems is not used.
        /// </summary>
        public void LoadTreeView(System.Data.SqlClient.SqlConnection Connection, MekmIcons Icons, SoftwareUser softwareUser)
        {
            tvItems.ImageList = Icons.iListIcons;
            tvItems.ItemHeight = Icons.iListIcons.ImageSize.Height + 2;
            actualSoftwareUser = softwareUser;

            using (DrReportsTableAdapter ta = new DrReportsTableAdapter())
            {
                ta.Connection = Connection;
                int n = LoadItems(dtReports = ta.GetData());
                loaded = true;
            }
        }
        #endregion Construction


        #region Load tree members
        /// <summary>
        /// Rebuilds every node from the given rows and returns how many rows became leaves. Tree
        /// states are saved before the clear and restored after the rebuild, and drawing is
        /// suspended in between.
        /// </summary>
        private int LoadItems(DataSet1.DrReportsDataTable dtReports)
        {
            tvItems.SaveCurrentStates();
            this.tvItems.BeginUpdate();
            this.tvItems.Nodes.Clear();
            // The root keys start with digits because ItemsNodeSorter orders roots by Name, which
            // fixes the order Modules, Users, Batteries, Profiles, alarm profiles, finance
            // profiles, shift models. A root stays in the tree even when it receives no reports.
            TreeNode tnRoot1M = tvItems.Nodes.Add("1M", CommonTranslations.Modules, MEKM3.MekmGuids.GuidModulIcon.ToString(), MEKM3.MekmGuids.GuidModulIcon.ToString());
            TreeNode tnRoot2U = tvItems.Nodes.Add("2U", CommonTranslations.Users, MEKM3.MekmGuids.GuidUserIcon.ToString(), MEKM3.MekmGuids.GuidUserIcon.ToString());
            TreeNode tnRoot3B = tvItems.Nodes.Add("3B", CommonTranslations.Batteries, MEKM3.MekmGuids.GuidBatteryIcon.ToString(), MEKM3.MekmGuids.GuidBatteryIcon.ToString());
            TreeNode tnRoot5P = tvItems.Nodes.Add("5P", CommonTranslations.Profiles, MEKM3.MekmGuids.GuidProfileIcon.ToString(), MEKM3.MekmGuids.GuidProfileIcon.ToString());
            TreeNode tnRoot6A = tvItems.Nodes.Add("6A", CommonTranslations.AlarmProfiles, MEKM3.MekmGuids.GuidAlarmProfileIcon.ToString(), MEKM3.MekmGuids.GuidAlarmProfileIcon.ToString());
            TreeNode tnRoot7F = tvItems.Nodes.Add("7F", CommonTranslations.FinanceProfiles, MEKM3.MekmGuids.GuidFinanceProfileIcon.ToString(), MEKM3.MekmGuids.GuidFinanceProfileIcon.ToString());
            TreeNode tnRoot8S = tvItems.Nodes.Add("8S", CommonTranslations.ShiftModels, MEKM3.MekmGuids.GuidShiftModelIcon.ToString(), MEKM3.MekmGuids.GuidShiftModelIcon.ToString());

            int reportsLoaded = 0;

            foreach (var dtr in dtReports)
            {
                TreeNode tnItem;
                // The image key for a leaf is the Guid string of the icon chosen for its report
                // type, matching the Guid-string keys used for the roots.
                Guid GuidImage = ReportConfig.ReportIconGuid((ReportTypes)dtr.ReportType);

                // Each report type is routed to one category root. Any type not listed reaches
                // default and continue, so that row gets no node, no tag and is not counted.
                switch ((ReportTypes)dtr.ReportType)
                {
                    case ReportTypes.IndividualModulReport:
                    case ReportTypes.ModulGroupReport:
                    case ReportTypes.ModulMeasureValueReport:
                    case ReportTypes.AmperageModulReport:
                    case ReportTypes.MachineSummaryModulReport:
                    case ReportTypes.PiSummaryModulReport:
                    case ReportTypes.ModulSetupInfo:
                    case ReportTypes.InternalResistorReport:
                    case ReportTypes.ModulCapacityOnlyInfo:
                    case ReportTypes.ModulCapacityOnlyIRInfo:

                        // The "X:" prefix is what marks a node as a report leaf for the ID setter,
                        // the selection handler and the sorter.
                        tnItem = tnRoot1M.Nodes.Add("X:" + dtr.ReportID.ToString(), dtr.Name, GuidImage.ToString(), GuidImage.ToString());
                        break;
                    case ReportTypes.IndividualUserReport:
                    case ReportTypes.UserGroupReport:
                    case ReportTypes.UserMeasureValueReport:
                    case ReportTypes.AmperageUserReport:
                    case ReportTypes.MachineSummaryUserReport:
                    case ReportTypes.PiSummaryUserReport:
                    case ReportTypes.UserSetupInfo:
                    case ReportTypes.JobMachineUsers:
                    case ReportTypes.UserAmperageStatistic:
                    case ReportTypes.UserTimeStatistic:
                    case ReportTypes.UserModuleChanges:
                    case ReportTypes.PrintControl:
                    case ReportTypes.UserCapacityStatistic:
                    case ReportTypes.UserIRStatistic:
                    case ReportTypes.UserCapacityOnlyInfo:
                    case ReportTypes.UserCapacityOnlyIRInfo:

                        tnItem = tnRoot2U.Nodes.Add("X:" + dtr.ReportID.ToString(), dtr.Name, GuidImage.ToString(), GuidImage.ToString());
                        break;
                    case ReportTypes.IndividualProfileReport:
                    case ReportTypes.ProfileGroupReport:
                    case ReportTypes.UserProfileMeasureValueReport:
                    case ReportTypes.ProfileSetupInfo:
                    case ReportTypes.ProfileJobUsers:

                        tnItem = tnRoot5P.Nodes.Add("X:" + dtr.ReportID.ToString(), dtr.Name, GuidImage.ToString(), GuidImage.ToString());
                        break;
                    case ReportTypes.IndividualAlarmProfileReport:
                    case ReportTypes.AlarmProfileGroupReport:

                        tnItem = tnRoot6A.Nodes.Add("X:" + dtr.ReportID.ToString(), dtr.Name, GuidImage.ToString(), GuidImage.ToString());
                        break;
                    case ReportTypes.IndividualBatteryReport:
                    case ReportTypes.BatteryGroupReport:
                    case ReportTypes.BatteryMeasureValueReport:
                    case ReportTypes.BatterySummaryReport:
                    case ReportTypes.AmperageBatteryReport:
                    case ReportTypes.BatterySetupInfo:
                    case ReportTypes.BatteryCorrectionHistory:
                    case ReportTypes.BatteryCapacityInfo:
                    case ReportTypes.BatteryCapacityMeasureValueReport:
                    case ReportTypes.BatteryCapacityHistory:
                    case ReportTypes.BatteryIRMeasureHistory:
                    case ReportTypes.BatteryNominalCellVoltage24T:

                        tnItem = tnRoot3B.Nodes.Add("X:" + dtr.ReportID.ToString(), dtr.Name, GuidImage.ToString(), GuidImage.ToString());
                        break;
                    case ReportTypes.IndividualFinanceProfileReport:
                    case ReportTypes.FinanceProfileGroupReport:
                        tnItem = tnRoot7F.Nodes.Add("X:" + dtr.ReportID.ToString(), dtr.Name, GuidImage.ToString(), GuidImage.ToString());
                        break;
                    case ReportTypes.IndividualShiftModelReport:
                    case ReportTypes.ShiftModelGroupReport:
                    case ReportTypes.ShiftModelReport:
                    case ReportTypes.ShiftModelOverviewReport:
                        tnItem = tnRoot8S.Nodes.Add("X:" + dtr.ReportID.ToString(), dtr.Name, GuidImage.ToString(), GuidImage.ToString());
                        break;
                    default:
                        continue;
                }

                // The tag carries the ID and type that the selection handler and the sorter read
                // back.
                tnItem.Tag = new TreeNodeEx(tnItem, dtr.ReportID, (ReportTypes)dtr.ReportType);

                reportsLoaded++;
            }

            this.tvItems.EndUpdate();
            tvItems.RestoreCurrentStates();
            // For example, 10 rows of which 2 have unlisted types return 8.
            return reportsLoaded;
        }
        #endregion

        #region Misc.
        protected virtual void OnSelectionChanged()
        {
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }
        #endregion

        #region View and user interaction (Event handling section)
        private void tvItems_AfterSelNodeChanged(object sender, MWPropertyEventArgs e)
        {
            // For a report leaf, the ID and type come from its tag and fall back to Empty and 0 if
            // the tag is missing. Selecting a category root clears both and expands the category.
            if (tvItems.SelectedNode.Name.StartsWith("X:"))
            {
                var item = tvItems.SelectedNode.Tag as TreeNodeEx;
                selectedReportID = item != null ? item.Guid : Guid.Empty;
                selectedReportType = item != null ?  item.ReportType : (ReportTypes)0;
            }
            else
            {
                selectedReportID = Guid.Empty;
                selectedReportType = (ReportTypes)0;
                tvItems.SelectedNode.Expand();
            }
            OnSelectionChanged();
        }

        /// <summary>
        /// Only stores the user; the tree is not changed.
        /// </summary>
        public void SetSoftwareRights(SoftwareUser softwareUser)
        {
            actualSoftwareUser = softwareUser;
        }

        private void AdjustSoftwareRightsInTree()
        {
        }
        #endregion


        #region Node Color
        /// <summary>
        /// Recolours the node and, depth-first, all of its descendants with the normal text colour;
        /// DisableAllNodes does the same with the grey text colour.
        /// </summary>
        private void EnableAllNodes(TreeNode node)
        {
            tvItems.ChangeForeColor(node, SystemColors.ControlText);

            foreach(TreeNode tn in node.Nodes)
            {
                EnableAllNodes(tn);
            }
        }

        public void DisableAllNodes(TreeNode node)
        {
            tvItems.ChangeForeColor(node, SystemColors.GrayText);

            foreach (TreeNode tn in node.Nodes)
            {
                DisableAllNodes(tn);
            }
        }

        #endregion

        #region Node Events

        /// <summary>
        /// These re-raise the inner tree's double-click events as this control's own, so handlers
        /// attached to the user control see clicks made on the tree.
        /// </summary>
        private void tvItems_DoubleClick(object sender, EventArgs e)
        {
            OnDoubleClick(e);
        }

        private void tvItems_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            OnMouseDoubleClick(e);
        }

        private void tvItems_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            NodeMouseDoubleClick?.Invoke(this, e);
        }
        #endregion

        /// <summary>
        /// TreeView compares only siblings, so roots are compared with roots and leaves with leaves
        /// under one category. Leaves are ordered by report type in descending order and then by
        /// text; for example, types 5 and 3 give -1, so type 5 comes first. If either tag is
        /// missing, both lifted comparisons are false and the text decides. Roots are ordered by
        /// Name, for example "1M" before "2U".
        /// </summary>
        public class ItemsNodeSorter : IComparer
        {
            public int Compare(object x, object y)
            {
                TreeNode tnX = x as TreeNode;
                TreeNode tnY = y as TreeNode;

                TreeNodeEx tneX = tnX.Tag as TreeNodeEx;
                TreeNodeEx tneY = tnY.Tag as TreeNodeEx;


                if (tnX.Name.StartsWith("X:"))
                {
                    //tnX is leave node, tnY maybe leaf node or not

                    if (tneX?.ReportType > tneY?.ReportType) return -1;
                    else if (tneX?.ReportType < tneY?.ReportType) return 1;
                    else return string.Compare(tnX.Text, tnY.Text);
                }
                else
                {
                    //tnX is tree node, tnY is leaf node or tree node

                    return string.Compare(tnX.Name, tnY.Name);
                }
            }
        }
    }

    /// <summary>
    /// Immutable record attached as a leaf's Tag. Node points back to the tree node that owns the
    /// tag, while Guid and ReportType are copied from the report row.
    /// </summary>
    public class TreeNodeEx
    {
        public readonly TreeNode Node;
        public readonly Guid Guid;
        public readonly ReportTypes ReportType;

        public TreeNodeEx(TreeNode node, Guid Guid, ReportTypes ReportType)
        {
            Node = node;
            this.Guid = Guid;
            this.ReportType = ReportType;
        }
    }
}
