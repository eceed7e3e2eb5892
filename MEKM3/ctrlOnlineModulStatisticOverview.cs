/*
 * Hosts two statistic views on the pages of a tab control with hidden tabs and keeps exactly one
 * of them live. A general overview sits on the first page and a 24-hour overview on the second,
 * and a checkbox flips between pages 0 and 1. Init passes this control's statistic toolbar down to
 * the hosted views. Activation, refresh and page changes are forwarded only to the views on the
 * selected page, and the views on other pages are deactivated. The user passed to Init, Activate
 * or RefreshData is kept so later page switches can activate views with it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DravoTec.WinForms;
using ValsaRa;
using MEKM3;
using MekmTranslator;
using BriteRio;
using IxleRia.SolreLin;

namespace MEKM3
{
    public class ctrlOnlineModulStatisticOverview : InitTransModul, IStatisticInterface
    {
        /// <summary>
        /// Assigned from outside through StatToolBar and handed to the child views in Init, so it
        /// has to be set before Init runs for the children to get a non-null toolbar.
        /// </summary>
        private ctrlOnlineStatisticToolBar statToolBar;
        public ctrlOnlineStatisticToolBar StatToolBar
        {
            get { return statToolBar; }
            set { statToolBar = value; }
        }

        /// <summary>
        /// Builds the designer layout at once only when pre-translating or in the designer;
        /// otherwise layout building waits until Init.
        /// </summary>
        public ctrlOnlineModulStatisticOverview()
        {
            if (MekmLanguages.PreTranslateAll || IsDesignMode)
            {
                InitializeComponent();

                if (MekmLanguages.PreTranslateAll) Translate();
            }
            else
            {
                DoubleBuffered = true;
            }
        }
        protected override void PreTranslate()
        {
            base.PreTranslate();
        }

        private SoftwareUser actualSoftwareUser = null;

        /// <summary>
        /// Builds the layout and translates it, then gives each direct child of every tab page that
        /// implements IStatisticInterface the shared toolbar before base initialisation. Controls
        /// nested deeper inside a page do not receive it.
        /// </summary>
        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            InitializeComponent();

            Translate(true);
            try
            {
                actualSoftwareUser = softwareUser;

                foreach (TabPage rTab in InvisibleTabControl.TabPages)
                {
                    foreach (Control Ctrl in rTab.Controls)
                    {
                        var StatCtrl = Ctrl as IStatisticInterface;
                        if (StatCtrl != null) StatCtrl.StatToolBar = statToolBar;
                    }
                }

                base.Init(Database, softwareUser);
            }
            finally
            {
                // Runs even when the toolbar hand-off or base.Init throws.
                ResumeAllLayout();
            }
        }

        /// <summary>
        /// Only the views on the selected page reload; the others are refreshed when their page is
        /// selected and activated.
        /// </summary>
        public override void RefreshData(SoftwareUser softwareUser, bool ForceReload)
        {
            actualSoftwareUser = softwareUser;
            foreach (TabPage rTab in InvisibleTabControl.TabPages)
            {
                if (rTab == InvisibleTabControl.SelectedTab)
                {
                    foreach (Control Ctrl in rTab.Controls)
                    {
                        var iTrans = Ctrl as InitTrans;
                        if (iTrans != null) iTrans.RefreshDataInternal(softwareUser, ForceReload);
                    }
                }
            }
        }

        public override void Activate(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            actualSoftwareUser = softwareUser;
            base.Activate(Database, softwareUser);
            activate(Database);
        }

        /// <summary>
        /// Activates the direct children of the selected page and deactivates those on every other
        /// page, so only one view does work at a time.
        /// </summary>
        public void activate(Mekm3Sql Database)
        {
            foreach (TabPage rTab in InvisibleTabControl.TabPages)
            {
                if (rTab == InvisibleTabControl.SelectedTab)
                {
                    foreach (Control Ctrl in rTab.Controls)
                    {
                        var iTrans = Ctrl as InitTrans;
                        if (iTrans != null) iTrans.Activate(Database, actualSoftwareUser);
                    }
                }
                else
                {
                    foreach (Control Ctrl in rTab.Controls)
                    {
                        var iTrans = Ctrl as InitTrans;
                        if (iTrans != null) iTrans.Deactivate();
                    }
                }
            }
        }

        /// <summary>
        /// Checked selects the 24-hour page (index 1), unchecked the general page (index 0), which
        /// raises the page-change handler below.
        /// </summary>
        private void chkOverview24Hours_CheckedChanged(object sender, EventArgs e)
        {
            InvisibleTabControl.SelectedIndex = chkOverview24Hours.Checked ? 1 : 0;
        }

        /// <summary>
        /// On every page change, deactivates all views first and then activates those on the new
        /// page, so no view from the old page stays active.
        /// </summary>
        private void InvisibleTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (InvisibleTabControl.SelectedTab != null) InvisibleTabControl.SelectedTab.Refresh();

            foreach (TabPage rTab in InvisibleTabControl.TabPages)
            {
                // Looks one level deeper when a direct child is not itself an InitTrans, so views
                // wrapped in a container are still reached.
                foreach (Control Ctrl in rTab.Controls)
                {
                    var iTrans = Ctrl as InitTrans;
                    if (iTrans != null)
                    {
                        iTrans.Deactivate();
                    }
                    else
                    {
                        foreach (Control C in Ctrl.Controls)
                        {
                            iTrans = C as InitTrans;
                            if (iTrans != null) iTrans.Deactivate();
                        }
                    }
                }
            }
            // Activates with the user stored by the last Init, Activate or RefreshData call.
            if (InvisibleTabControl.SelectedTab != null)
            {
                foreach (Control Ctrl in InvisibleTabControl.SelectedTab.Controls)
                {
                    var iTrans = Ctrl as InitTrans;
                    if (iTrans != null)
                    {
                        iTrans.Activate(Database, actualSoftwareUser);
                    }
                    else
                    {
                        foreach (Control C in Ctrl.Controls)
                        {
                            iTrans = C as InitTrans;
                            if (iTrans != null) iTrans.Activate(Database, actualSoftwareUser);
                        }
                    }
                }
            }
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.InvisibleTabControl = new IxleRia.SolreLin.RwInvisibleTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.OnlineStatisticFlottenauslastungUebersicht = new MEKM3.ctrlOnlineModulStatisticUebersicht();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.ctrlOnlineModulStatisticOverview241 = new MEKM3.ctrlOnlineModulStatisticOverview24();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.chkOverview24Hours = new System.Windows.Forms.CheckBox();
            this.InvisibleTabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // InvisibleTabControl
            // 
            this.InvisibleTabControl.Controls.Add(this.tabPage1);
            this.InvisibleTabControl.Controls.Add(this.tabPage2);
            this.InvisibleTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InvisibleTabControl.ItemSize = new System.Drawing.Size(75, 15);
            this.InvisibleTabControl.Location = new System.Drawing.Point(0, 23);
            this.InvisibleTabControl.Name = "InvisibleTabControl";
            this.InvisibleTabControl.SelectedIndex = 0;
            this.InvisibleTabControl.Size = new System.Drawing.Size(429, 245);
            this.InvisibleTabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.InvisibleTabControl.SmartSwitch = false;
            this.InvisibleTabControl.TabIndex = 4;
            this.InvisibleTabControl.TabOutsideBackColor = System.Drawing.Color.Empty;
            this.InvisibleTabControl.SelectedIndexChanged += new System.EventHandler(this.InvisibleTabControl_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.OnlineStatisticFlottenauslastungUebersicht);
            this.tabPage1.Location = new System.Drawing.Point(0, 15);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(429, 230);
            this.tabPage1.TabIndex = 1;
            this.tabPage1.Text = "Übersicht";
            // 
            // OnlineStatisticFlottenauslastungUebersicht
            // 
            this.OnlineStatisticFlottenauslastungUebersicht.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OnlineStatisticFlottenauslastungUebersicht.Location = new System.Drawing.Point(0, 0);
            this.OnlineStatisticFlottenauslastungUebersicht.Name = "OnlineStatisticFlottenauslastungUebersicht";
            this.OnlineStatisticFlottenauslastungUebersicht.Size = new System.Drawing.Size(429, 230);
            this.OnlineStatisticFlottenauslastungUebersicht.StatToolBar = null;
            this.OnlineStatisticFlottenauslastungUebersicht.SuspendDrawingWhileDeactivated = true;
            this.OnlineStatisticFlottenauslastungUebersicht.TabIndex = 1;
            this.OnlineStatisticFlottenauslastungUebersicht.Visible = false;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.ctrlOnlineModulStatisticOverview241);
            this.tabPage2.Location = new System.Drawing.Point(0, 15);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(429, 230);
            this.tabPage2.TabIndex = 2;
            this.tabPage2.Text = "Übersicht 24";
            // 
            // ctrlOnlineModulStatisticOverview241
            // 
            this.ctrlOnlineModulStatisticOverview241.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlOnlineModulStatisticOverview241.Location = new System.Drawing.Point(0, 0);
            this.ctrlOnlineModulStatisticOverview241.Name = "ctrlOnlineModulStatisticOverview241";
            this.ctrlOnlineModulStatisticOverview241.Size = new System.Drawing.Size(429, 230);
            this.ctrlOnlineModulStatisticOverview241.StatToolBar = null;
            this.ctrlOnlineModulStatisticOverview241.SuspendDrawingWhileDeactivated = true;
            this.ctrlOnlineModulStatisticOverview241.TabIndex = 0;
            this.ctrlOnlineModulStatisticOverview241.Visible = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.flowLayoutPanel1.Controls.Add(this.chkOverview24Hours);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(429, 23);
            this.flowLayoutPanel1.TabIndex = 3;
            this.flowLayoutPanel1.Visible = false;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // chkOverview24Hours
            // 
            this.chkOverview24Hours.AutoSize = true;
            this.chkOverview24Hours.Location = new System.Drawing.Point(3, 3);
            this.chkOverview24Hours.Name = "chkOverview24Hours";
            this.chkOverview24Hours.Size = new System.Drawing.Size(129, 17);
            this.chkOverview24Hours.TabIndex = 4;
            this.chkOverview24Hours.Text = "24 Stunden Übersicht";
            this.chkOverview24Hours.UseVisualStyleBackColor = true;
            this.chkOverview24Hours.CheckedChanged += new System.EventHandler(this.chkOverview24Hours_CheckedChanged);
            // 
            // ctrlOnlineModulStatisticOverview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.InvisibleTabControl);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "ctrlOnlineModulStatisticOverview";
            this.Size = new System.Drawing.Size(429, 268);
            this.InvisibleTabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private FlowLayoutPanel flowLayoutPanel1;
        private RwInvisibleTabControl InvisibleTabControl;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private CheckBox chkOverview24Hours;
        private ctrlOnlineModulStatisticUebersicht OnlineStatisticFlottenauslastungUebersicht;
        private ctrlOnlineModulStatisticOverview24 ctrlOnlineModulStatisticOverview241;
    }
}
