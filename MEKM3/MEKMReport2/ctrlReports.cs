using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MEKM3;
using MekmReportTreeView;
using ValsaRa;

namespace MEKMReport2
{
    /// <summary>
    /// The reports tab of a main-window tree: the stored reports (DrReports) in the report tree on
    /// the left; on the right the chosen report, its layout, the selections it needs and what the
    /// main tree has selected for it.
    /// </summary>
    public class ctrlReports : InitTransMulti
    {
        private SplitContainer splitContainer;
        private ReportTreeView reportTree;
        private Label lblReport;
        private Label lblInfo;

        public ctrlReports()
        {
        }

        private void InitializeComponent()
        {
            splitContainer = new SplitContainer();
            reportTree = new ReportTreeView();
            lblReport = new Label();
            lblInfo = new Label();
            ((System.ComponentModel.ISupportInitialize)splitContainer).BeginInit();
            splitContainer.Panel1.SuspendLayout();
            splitContainer.Panel2.SuspendLayout();
            splitContainer.SuspendLayout();
            SuspendLayout();

            splitContainer.Dock = DockStyle.Fill;
            splitContainer.Name = "splitContainer";
            splitContainer.Size = new Size(773, 559);
            splitContainer.FixedPanel = FixedPanel.Panel1;
            splitContainer.SplitterDistance = 260;
            splitContainer.Panel1.Controls.Add(reportTree);
            splitContainer.Panel2.Controls.Add(lblInfo);
            splitContainer.Panel2.Controls.Add(lblReport);
            splitContainer.Panel2.Padding = new Padding(8);

            reportTree.Dock = DockStyle.Fill;
            reportTree.Name = "reportTree";

            lblReport.Dock = DockStyle.Top;
            lblReport.Font = new Font(Font.FontFamily, 10F, FontStyle.Bold);
            lblReport.Height = 28;
            lblReport.Name = "lblReport";

            lblInfo.Dock = DockStyle.Fill;
            lblInfo.Name = "lblInfo";

            Controls.Add(splitContainer);

            splitContainer.Panel1.ResumeLayout(false);
            splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer).EndInit();
            splitContainer.ResumeLayout(false);
            ResumeLayout(false);
        }

        protected override void PreTranslate()
        {
            Translate("NoReportSelected", "Kein Bericht ausgewählt");
            Translate("ReportForm", "Darstellung");
            Translate("ReportNeeds", "Benötigte Auswahl");
            Translate("Selected", "Ausgewählt");
            Translate("Elements", "{0} Elemente");
        }

        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            // As in the other panels, the controls are built on the first Activate.
            InitializeComponent();
            Translate(true);
            reportTree.LoadTreeView(Database.Connection, Database.Icons, softwareUser);
            reportTree.SelectionChanged += reportTree_SelectionChanged;
            // base.Init subscribes to the main tree and shows the first selection.
            base.Init(Database, softwareUser);
        }

        protected override void InitDispose()
        {
            if (reportTree != null)
                reportTree.SelectionChanged -= reportTree_SelectionChanged;
            base.InitDispose();
        }

        public override void SoftwareUserChanged(SoftwareUser newSoftwareUser)
        {
            base.SoftwareUserChanged(newSoftwareUser);
            if (reportTree != null && reportTree.IsLoaded)
                reportTree.SetSoftwareRights(newSoftwareUser);
        }

        private void reportTree_SelectionChanged(object sender, EventArgs e)
        {
            ShowReport();
        }

        public override void RefreshDataInternal(SoftwareUser softwareUser, bool ForceReload)
        {
            ShowReport();
        }

        /// <summary>Shows the chosen report and the selection of the main tree it would run on.</summary>
        private void ShowReport()
        {
            if (reportTree == null)
                return;
            if (reportTree.SelectedReportID == Guid.Empty)
            {
                lblReport.Text = Translate("NoReportSelected", "Kein Bericht ausgewählt");
                lblInfo.Text = "";
                return;
            }
            ReportTypes type = reportTree.SelectedReportType;
            lblReport.Text = type.ToString();

            List<string> needs = new List<string>();
            foreach (ReportDataTypes dataType in ReportGlobals.GetReportDataTypes(type))
                needs.Add(dataType.ToString());

            string selected;
            try
            {
                selected = SelNodesCount == 1 ? SelectedNodeText : string.Format(Translate("Elements", "{0} Elemente"), SelNodesCount);
            }
            catch (Exception)
            {
                // Tabs without a tree of their own (TreeType Finance, Statistic, Shifts).
                selected = "";
            }

            lblInfo.Text = Translate("ReportForm", "Darstellung") + ": " + ReportData.GetReportForm(type).ToString() + "\n"
                + Translate("ReportNeeds", "Benötigte Auswahl") + ": " + string.Join(", ", needs) + "\n"
                + Translate("Selected", "Ausgewählt") + ": " + selected;
        }
    }
}
