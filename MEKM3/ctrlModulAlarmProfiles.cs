/*
 * Hosts four alarm-profile pages on a tab control and passes its lifecycle calls on to them. Init
 * builds the controls, gives each page the main tree module, and removes the finance and KPI tabs
 * when the matching database sums are not valid. Activate stores the user and runs the tab-change
 * routine. That routine activates InitTrans controls on the selected tab and deactivates those on
 * every other remaining tab. RefreshData sets the header text and panel colour from the selected
 * module rows, then refreshes only the selected tab's controls, while the Updating flag suppresses
 * tab-change handling.
 */
using ValsaRa;
using IxleRia.SolreLin;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MEKM3
{
    public class ctrlModulAlarmProfiles : InitTransModul
    {
        #region Properties
        /// <summary>
        /// Set by RefreshData while the child pages refresh. While it is true, the tab-change
        /// routine returns at once, and a nested RefreshData call returns before touching the
        /// header.
        /// </summary>
        private bool Updating = false;
        /// <summary>
        /// Holds the user that the event handler passes to pages on a tab change. It stays null
        /// until Activate or SetSoftwareRights stores one.
        /// </summary>
        private SoftwareUser actualSoftwareUser;
        #endregion



        public ctrlModulAlarmProfiles()
        {
            // In normal runs the controls are created in Init instead; here they are built early
            // only for pre-translation or for the designer.
            if (MekmTranslator.MekmLanguages.PreTranslateAll == true || this.IsDesignMode)
            {
                this.InitializeComponent();
                if (MekmTranslator.MekmLanguages.PreTranslateAll == true)
                {
                    // Runs only when pre-translating, not for the designer alone.
                    Translate();
                }
            }
        }

        protected override void PreTranslate()
        {
            // These keys and German defaults are the same ones RefreshData passes to Translate, so
            // pre-translation registers the texts used at runtime.
            this.Translate("SettingsForXModules", "Einstellungen über {0} Module");
            this.Translate("SettingsOfModul", "Einstellungen von Modul {0}");
            this.Translate("SecurityCheck", "Soll das Alarmprofil '{0}'\nfür {1} Module verändert werden?");
        }

        #region public void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            // In normal runs the constructor skips this, so the controls are built here, before
            // translation and before the pages are wired.
            this.InitializeComponent();
            this.Translate(true);


            // All four pages get the same MainTreeModule before any tab is removed.
            this.ModulAlarmProfilePage1.SetMainTreeModules(this.MainTreeModule);
            this.ModulAlarmProfilePageCrash.SetMainTreeModules(this.MainTreeModule);
            this.ModulAlarmProfilePageKPI.SetMainTreeModules(this.MainTreeModule);
            this.ModulAlarmProfilePageFinance.SetMainTreeModules(this.MainTreeModule);

            // Removing a tab only detaches it from TabPages; its page control still exists and was
            // wired above, but the loops below never reach it, so it is never activated or
            // refreshed.
            if (Database.AutoSums.Finance.Valid == false)
            {
                this.tabAlarmPages.TabPages.Remove(this.tabPageFinance);
            }
            if (Database.AutoSums.OnlineStatistic.Valid == false)
            {
                this.tabAlarmPages.TabPages.Remove(this.tabPageKPI);
            }

            // The base Init and the layout resume come last, after all controls exist and the
            // unused tabs are gone.
            base.Init(Database, softwareUser);
            base.ResumeAllLayout();
        }
        #endregion



        private void tabAlarmPages_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Passes the user cached by Activate or SetSoftwareRights.
            this.tabAlarmPages_SelectedIndexChanged(this.Database, this.actualSoftwareUser);
        }

        #region public override void Activate(Mekm3Sql Database, SoftwareUser softwareUser)
        /// <summary>
        /// Die Methode startet die Arbeit der Komponente, vor allem das hochladen der Daten
        /// In der Methode setzen ist kein Datenbankzugriff erlaubt,
        /// sondern nur Lokale Variable auf Initialwerte setzen.
        /// <para />
        /// Necessary for Tabcontrol nad tabpages
        /// </summary>
        public override void Activate(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            base.Activate(Database, softwareUser);

            // Caches the supplied user so the visible page and later tab changes use it.
            this.actualSoftwareUser = softwareUser;
            // Activation changes no tab, so SelectedIndexChanged does not fire. The routine is
            // called directly so the visible page is activated and the others are deactivated.
            this.tabAlarmPages_SelectedIndexChanged(Database, softwareUser);
        }
        #endregion

        #region internal void Deactivating()
        /// <summary>
        /// Will be called from all Pereants to all Childs
        /// </summary>
        public override void Deactivating()
        {
            // Only the selected tab's pages are deactivated, because tab changes already
            // deactivated the others.
            foreach (Control page in this.tabAlarmPages.SelectedTab.Controls)
            {
                if (page is InitTrans)
                {
                    (page as InitTrans).Deactivate();
                }
            }
            base.Deactivating();
        }
        #endregion



        #region private void tabAlarmPages_SelectedIndexChanged(Mekm3Sql Database, SoftwareUser softwareUser)
        /// <summary>
        /// Ignored while RefreshData runs, so a tab change raised during a refresh cannot activate
        /// pages halfway through. Only controls on the selected tab are activated; controls on
        /// every other remaining tab are deactivated.
        /// </summary>
        private void tabAlarmPages_SelectedIndexChanged(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            if (this.Updating == true)
            {
                return;
            }

            Cursor pointer = Cursor.Current;
            try
            {
                // Drawing and the cursor are restored in finally, so an exception in a page's
                // Activate still leaves the control drawable.
                Cursor.Current = Cursors.WaitCursor;
                this.SuspendDrawing();

                this.tabAlarmPages.SelectedTab.Refresh();

                foreach (TabPage page in this.tabAlarmPages.TabPages)
                {
                    foreach (Control ctr in page.Controls)
                    {
                        // Only direct children of each tab page are checked; an InitTrans nested
                        // deeper inside a page is not reached.
                        if (ctr is InitTrans)
                        {
                            if (page == this.tabAlarmPages.SelectedTab)
                            {
                                (ctr as InitTrans).Activate(Database, softwareUser);
                            }
                            else
                            {
                                (ctr as InitTrans).Deactivate();
                            }
                        }
                    }
                }
            }
            finally
            {
                this.ResumeDrawing();
                Cursor.Current = pointer;
            }
        }
        #endregion



        #region public void RefreshData(SoftwareUser softwareUser, bool ForceReload)
        public override void RefreshData(SoftwareUser softwareUser, bool ForceReload)
        {
            // The user is cached only while activated, so an inactive control keeps its previous
            // user.
            if (this.Activated == false)
            {
                return;
            }

            // Activated was just checked, so this stores the user unless it is the same object
            // reference already held.
            this.SetSoftwareRights(softwareUser);

            // A RefreshData reached from a child refresh returns here, so the outer call's header
            // text and colour stay in place.
            if (this.Updating == true)
            {
                return;
            }

            // Zero rows gives "Settings:", one row with a tree node gives the module name, and
            // everything else the count, e.g. 3 rows gives "Einstellungen über 3 Module:". One row
            // without a node also takes the count branch.
            if (this.SelectedModulRows.Count == 0)
            {
                this.lblSettings.Text = MekmTranslator.CommonTranslations.Settings + ":";
            }
            else if (this.SelectedModulRow != null && this.SelNode != null)
            {
                // The node text is trimmed, so a node " Pump 1 " gives "Einstellungen von Modul
                // Pump 1:" with the default text.
                this.lblSettings.Text = string.Format(this.Translate("SettingsOfModul", "Einstellungen von Modul {0}"), this.SelNode.Text.Trim()) + ":";
            }
            else
            {
                this.lblSettings.Text = string.Format(this.Translate("SettingsForXModules", "Einstellungen über {0} Module"), this.SelectedModulRows.Count) + ":";
            }


            // Set only after the header text, so the guard covers the child refreshes that may
            // raise tab events.
            this.Updating = true;
            try
            {
                // The empty and single-row branches use the same light gray, so only two or more
                // rows change the colour: 1 row gives gray, 2 rows give Moccasin.
                if (this.SelectedModulRows == null || this.SelectedModulRows.Count == 0)
                {
                    this.tabAlarmPages.PanelBackColor = MekmColors.BackgroundLightGray;
                }
                else if (this.SelectedModulRows.Count > 1)
                {
                    // A distinct background marks that changes apply to several modules at once.
                    this.tabAlarmPages.PanelBackColor = Color.Moccasin;
                }
                else
                {
                    this.tabAlarmPages.PanelBackColor = MekmColors.BackgroundLightGray;
                }


                // Only the visible page reloads; other pages load when their tab is selected.
                foreach (Control page in this.tabAlarmPages.SelectedTab.Controls)
                {
                    if (page is InitTrans)
                    {

                        (page as InitTrans).RefreshData(softwareUser, ForceReload);
                    }
                }
                
            }
            finally
            {
                // Reset in finally, so an exception from a page's RefreshData does not leave tab
                // changes and refreshes ignored from then on.
                this.Updating = false;
            }
        }
        #endregion

        #region private void SetSoftwareRights(SoftwareUser softwareUser)
        /// <summary>
        /// The body only updates actualSoftwareUser, and only while activated. It is the sole place
        /// besides Activate that changes the cached user.
        /// </summary>
        private void SetSoftwareRights(SoftwareUser softwareUser)
        {
            if (this.Activated == false)
            {
                return;
            }
            // Reference comparison; the same user object is not stored again.
            if (this.actualSoftwareUser == softwareUser)
            {
                return;
            }
            this.actualSoftwareUser = softwareUser;
        }
        #endregion

        #region Designer-Code
        #region protected override void Dispose(bool disposing)
        /// <summary>
        /// Die Methode entsorgt im Programm verwendete Ressourcen.
        /// </summary>
        /// <param name="disposing">true, wenn verwaltete Ressourcen gelöscht werden sollen, andernfalls false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when InitializeComponent has not run, which is the case for a
            // normal instance disposed before Init.
            if (disposing && (components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region private void InitializeComponent()
        /// <summary>
        /// Builds a header group box holding lblSettings, a spacer panel and the tab control with
        /// four pages. Each page holds one page control that starts hidden with
        /// SuspendDrawingWhileDeactivated set. It also hooks SelectedIndexChanged after
        /// SelectedIndex is set, so that assignment does not reach the handler. The tab control is
        /// added first and the group box last, so docking places the group box at the top, the
        /// panel under it, and lets the tab control fill the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new RwGroupBox();
            this.lblSettings = new System.Windows.Forms.Label();
            this.iListModulTypes = new System.Windows.Forms.ImageList(this.components);
            this.tabAlarmPages = new RwColorTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.ModulAlarmProfilePage1 = new MEKM3.ctrlModulAlarmProfilePage1();
            this.tabPageCrash = new System.Windows.Forms.TabPage();
            this.ModulAlarmProfilePageCrash = new MEKM3.ctrlModulAlarmProfilePageCrash();
            this.tabPageKPI = new System.Windows.Forms.TabPage();
            this.ModulAlarmProfilePageKPI = new MEKM3.ctrlModulAlarmProfilePageKPI();
            this.tabPageFinance = new System.Windows.Forms.TabPage();
            this.ModulAlarmProfilePageFinance = new MEKM3.ctrlModulAlarmProfilePageFinance();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1.SuspendLayout();
            this.tabAlarmPages.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPageCrash.SuspendLayout();
            this.tabPageKPI.SuspendLayout();
            this.tabPageFinance.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox1.BorderColor = System.Drawing.Color.Empty;
            this.groupBox1.BorderVisible = false;
            this.groupBox1.BorderWidth = 1F;
            this.groupBox1.Controls.Add(this.lblSettings);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.HeadlineBackColor = System.Drawing.Color.Empty;
            this.groupBox1.BackColor = System.Drawing.Color.Empty;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.groupBox1.Size = new System.Drawing.Size(827, 32);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // lblSettings
            // 
            this.lblSettings.AutoSize = true;
            this.lblSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.764706F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSettings.Location = new System.Drawing.Point(3, 13);
            this.lblSettings.Name = "lblSettings";
            this.lblSettings.Size = new System.Drawing.Size(95, 13);
            this.lblSettings.TabIndex = 0;
            this.lblSettings.Text = "~Einstellungen:";
            // 
            // iListModulTypes
            // 
            this.iListModulTypes.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.iListModulTypes.ImageSize = new System.Drawing.Size(16, 16);
            this.iListModulTypes.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tabAlarmPages
            // 
            this.tabAlarmPages.Controls.Add(this.tabPage1);
            this.tabAlarmPages.Controls.Add(this.tabPageCrash);
            this.tabAlarmPages.Controls.Add(this.tabPageKPI);
            this.tabAlarmPages.Controls.Add(this.tabPageFinance);
            this.tabAlarmPages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabAlarmPages.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabAlarmPages.ImageListSelected = null;
            this.tabAlarmPages.Location = new System.Drawing.Point(0, 41);
            this.tabAlarmPages.Multiline = true;
            this.tabAlarmPages.Name = "tabAlarmPages";
            this.tabAlarmPages.PanelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabAlarmPages.SelectedIndex = 0;
            this.tabAlarmPages.Size = new System.Drawing.Size(827, 761);
            this.tabAlarmPages.SmartSwitch = false;
            this.tabAlarmPages.TabBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabAlarmPages.TabBackColorHover = System.Drawing.Color.White;
            this.tabAlarmPages.TabBackColorSelected = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(227)))), ((int)(((byte)(234)))));
            this.tabAlarmPages.TabIndex = 1;
            this.tabAlarmPages.TabOutsideBackColor = System.Drawing.Color.Empty;
            this.tabAlarmPages.UnderlineColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(227)))), ((int)(((byte)(234)))));
            this.tabAlarmPages.UnderlineHeight = 2;
            this.tabAlarmPages.UnderlineHoverColor = System.Drawing.Color.Gray;
            this.tabAlarmPages.SelectedIndexChanged += new System.EventHandler(this.tabAlarmPages_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.tabPage1.Controls.Add(this.ModulAlarmProfilePage1);
            this.tabPage1.Location = new System.Drawing.Point(4, 29);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(819, 728);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Alarme";
            // 
            // ModulAlarmProfilePage1
            // 
            this.ModulAlarmProfilePage1.AutoScroll = true;
            this.ModulAlarmProfilePage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ModulAlarmProfilePage1.Location = new System.Drawing.Point(0, 0);
            this.ModulAlarmProfilePage1.Name = "ModulAlarmProfilePage1";
            this.ModulAlarmProfilePage1.Size = new System.Drawing.Size(819, 728);
            this.ModulAlarmProfilePage1.SuspendDrawingWhileDeactivated = true;
            this.ModulAlarmProfilePage1.TabIndex = 0;
            this.ModulAlarmProfilePage1.Visible = false;
            // 
            // tabPageCrash
            // 
            this.tabPageCrash.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.tabPageCrash.Controls.Add(this.ModulAlarmProfilePageCrash);
            this.tabPageCrash.Location = new System.Drawing.Point(4, 29);
            this.tabPageCrash.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageCrash.Name = "tabPageCrash";
            this.tabPageCrash.Size = new System.Drawing.Size(819, 728);
            this.tabPageCrash.TabIndex = 1;
            this.tabPageCrash.Text = "Crash-Alarme";
            // 
            // ModulAlarmProfilePageCrash
            // 
            this.ModulAlarmProfilePageCrash.AutoScroll = true;
            this.ModulAlarmProfilePageCrash.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ModulAlarmProfilePageCrash.Location = new System.Drawing.Point(0, 0);
            this.ModulAlarmProfilePageCrash.Name = "ModulAlarmProfilePageCrash";
            this.ModulAlarmProfilePageCrash.Size = new System.Drawing.Size(819, 728);
            this.ModulAlarmProfilePageCrash.SuspendDrawingWhileDeactivated = true;
            this.ModulAlarmProfilePageCrash.TabIndex = 0;
            this.ModulAlarmProfilePageCrash.Visible = false;
            // 
            // tabPageKPI
            // 
            this.tabPageKPI.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.tabPageKPI.Controls.Add(this.ModulAlarmProfilePageKPI);
            this.tabPageKPI.Location = new System.Drawing.Point(4, 29);
            this.tabPageKPI.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageKPI.Name = "tabPageKPI";
            this.tabPageKPI.Size = new System.Drawing.Size(819, 728);
            this.tabPageKPI.TabIndex = 2;
            this.tabPageKPI.Text = "KPI-Alarme";
            // 
            // ModulAlarmProfilePageKPI
            // 
            this.ModulAlarmProfilePageKPI.AutoScroll = true;
            this.ModulAlarmProfilePageKPI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ModulAlarmProfilePageKPI.Location = new System.Drawing.Point(0, 0);
            this.ModulAlarmProfilePageKPI.Name = "ModulAlarmProfilePageKPI";
            this.ModulAlarmProfilePageKPI.Size = new System.Drawing.Size(819, 728);
            this.ModulAlarmProfilePageKPI.SuspendDrawingWhileDeactivated = true;
            this.ModulAlarmProfilePageKPI.TabIndex = 0;
            this.ModulAlarmProfilePageKPI.Visible = false;
            // 
            // tabPageFinance
            // 
            this.tabPageFinance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.tabPageFinance.Controls.Add(this.ModulAlarmProfilePageFinance);
            this.tabPageFinance.Location = new System.Drawing.Point(4, 29);
            this.tabPageFinance.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageFinance.Name = "tabPageFinance";
            this.tabPageFinance.Size = new System.Drawing.Size(819, 728);
            this.tabPageFinance.TabIndex = 3;
            this.tabPageFinance.Text = "Finanz-Alarme";
            // 
            // ModulAlarmProfilePageFinance
            //
            this.ModulAlarmProfilePageFinance.AutoScroll = true;
            this.ModulAlarmProfilePageFinance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ModulAlarmProfilePageFinance.Location = new System.Drawing.Point(0, 0);
            this.ModulAlarmProfilePageFinance.Name = "ModulAlarmProfilePageFinance";
            this.ModulAlarmProfilePageFinance.Size = new System.Drawing.Size(819, 728);
            this.ModulAlarmProfilePageFinance.SuspendDrawingWhileDeactivated = true;
            this.ModulAlarmProfilePageFinance.TabIndex = 0;
            this.ModulAlarmProfilePageFinance.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 32);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(827, 9);
            this.panel1.TabIndex = 2;
            // 
            // ctrlModulAlarmProfiles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabAlarmPages);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Name = "ctrlModulAlarmProfiles";
            this.Size = new System.Drawing.Size(827, 802);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabAlarmPages.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPageCrash.ResumeLayout(false);
            this.tabPageKPI.ResumeLayout(false);
            this.tabPageFinance.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private System.ComponentModel.IContainer components;
        private RwGroupBox groupBox1;
        /// <summary>
        /// Header text, rewritten by RefreshData from the number of selected module rows.
        /// </summary>
        private System.Windows.Forms.Label lblSettings;
        private System.Windows.Forms.ImageList iListModulTypes;
        /// <summary>
        /// Init may remove the KPI and finance pages from TabPages, so a tab index does not always
        /// point to the same page.
        /// </summary>
        private RwColorTabControl tabAlarmPages;
        private System.Windows.Forms.TabPage tabPage1;
        /// <summary>
        /// The page controls stay as fields and stay wired even when their tab has been removed.
        /// </summary>
        private ctrlModulAlarmProfilePage1 ModulAlarmProfilePage1;
        private System.Windows.Forms.TabPage tabPageCrash;
        private ctrlModulAlarmProfilePageCrash ModulAlarmProfilePageCrash;
        private System.Windows.Forms.TabPage tabPageKPI;
        private System.Windows.Forms.TabPage tabPageFinance;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Reached by the activation loops only while tabPageKPI remains in TabPages.
        /// </summary>
        private ctrlModulAlarmProfilePageKPI ModulAlarmProfilePageKPI;
        /// <summary>
        /// Reached by the activation loops only while tabPageFinance remains in TabPages.
        /// </summary>
        private ctrlModulAlarmProfilePageFinance ModulAlarmProfilePageFinance;
        #endregion
    }
}
