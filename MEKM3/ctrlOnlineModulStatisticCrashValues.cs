/*
 * A statistics panel for crash values that holds three chart views on hidden tab pages and uses a
 * drop-down to pick which page is shown. Init builds the child controls, fills the three
 * drop-downs while the initializing flag mutes the page-switch handler, passes the toolbar on to
 * the page children and then calls the base Init. The selected page decides whose children get
 * refreshed and activated, and activate deactivates the children of every other page. The
 * sensor/mic and active/passive drop-downs are visible and take effect only for the box-whisker
 * entry, and they push their settings into the box view. actualSoftwareUser is shared state: Init,
 * RefreshData and Activate set it, and activate reads it.
 */
using ValsaRa;
using MekmTranslator;
using IxleRia.SolreLin;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace MEKM3
{
	/// <summary>
	/// IStatisticInterface is met through StatToolBar, whose value Init copies to every page child
	/// that implements the same interface.
	/// </summary>
	public class ctrlOnlineModulStatisticCrashValues: InitTransModul, IStatisticInterface
	{
		private FlowLayoutPanel flowLayoutPanel1;
		private RwInvisibleTabControl InvisibleTabControl;
		private TabPage tabPage1;
		private TabPage tabPage2;
		private ctrlOnlineModulStatisticCrashValuesPlot ctrlOnlineModulStatisticCrashValuesA1;
		private ctrlDropDownAutoSize cmbStat;
		private ctrlOnlineModulStatisticCrashValuesBox ctrlOnlineModulStatisticCrashValuesB1;
		private TabPage tabPage3;
		private ctrlOnlineModulStatisticCrashValuesPlotPerModul ctrlOnlineModulStatisticCrashValuesPlotPerModul1;
		private ctrlDropDownAutoSize cmbActivePassive;
		private ctrlDropDownAutoSize cmbSensorMic;

		/// <summary>
		/// Holds the user from the latest Init, RefreshData or Activate call, because activate
		/// takes only a database and is also called from the cmbStat handler.
		/// </summary>
		private ValsaRa.SoftwareUser actualSoftwareUser;
		private ctrlOnlineStatisticToolBar statToolBar;
		/// <summary>
		/// True only inside Init's try block, where cmbStat_SelectedIndexChanged reads it.
		/// </summary>
		private bool initializing = false;
		public ctrlOnlineStatisticToolBar StatToolBar { get { return statToolBar; } set { statToolBar = value; } }

		/// <summary>
		/// Child controls are built here only in design mode or when pre-translating; otherwise
		/// InitializeComponent runs in Init, so the fields stay null until Init is called.
		/// </summary>
		public ctrlOnlineModulStatisticCrashValues()
		{
			if (MekmLanguages.PreTranslateAll ||
				IsDesignMode)
			{
				InitializeComponent();

				if (MekmLanguages.PreTranslateAll)
					Translate();
			}
			else
			{
				this.DoubleBuffered = true;
			}
		}
		protected override void PreTranslate()
		{
            // These keys must match the ones used in Init.
            Translate("ValueByTime", "Werte nach Zeit");
            Translate("ValueByModul", "Werte nach Modul (Pixelwolke)");
			Translate("XYPlot", "XY-Diagramm");
            Translate("BoxWhiskerPlot", "Box-Whisker-Plot");
			Translate("ActiveCrashOnly", "nur aktive Crashes");
            Translate("PasiveCrashOnly", "nur passive Crashes");
            Translate("AktiveAndPassiveCrash", "aktive und passive Crashes");
            Translate("CrashValue", "Erschütterung");
            Translate("MicValue", "Mikrofon");
            base.PreTranslate();
		}

		protected override void Init(Mekm3Sql Database, ValsaRa.SoftwareUser softwareUser)
		{
			InitializeComponent();
			Translate(true);
			try
			{
				// Setting SelectedIndex below raises cmbStat_SelectedIndexChanged; the flag makes
				// it return early, so no page switch or activation happens before base.Init.
				initializing = true;
				this.actualSoftwareUser = softwareUser;
                // The item order must match the switch in cmbStat_SelectedIndexChanged: 0 values
                // by time, 1 values by modul, 2 XY plot, 3 box-whisker.
                cmbStat.ItemsAddRange(new[] { Translate("ValueByTime", "Werte nach Zeit"), Translate("ValueByModul", "Werte nach Modul (Pixelwolke)"), Translate("XYPlot", "XY-Diagramm"), Translate("BoxWhiskerPlot", "Box-Whisker-Plot") });
                cmbStat.SelectedIndex = 0;
                cmbSensorMic.ItemsAddRange(new[]{Translate("CrashValue", "Erschütterung"), Translate("MicValue", "Mikrofon") });
                cmbSensorMic.SelectedIndex = 0;
                // The enum cast in cmbActivePassive_SelectedIndexChanged relies on this item
                // order.
                cmbActivePassive.ItemsAddRange(new[] { Translate("ActiveCrashOnly", "nur aktive Crashes"), Translate("PasiveCrashOnly", "nur passive Crashes"), Translate("AktiveAndPassiveCrash", "aktive und passive Crashes") });
                // The active/passive and sensor/mic handlers also fire here but do nothing,
                // because cmbStat is still at index 0.
                cmbActivePassive.SelectedIndex = 0;

				// StatToolBar must be assigned before Init; it is handed on only to direct
				// children of each page.
				foreach (TabPage tabPage in InvisibleTabControl.TabPages)
				{
					foreach (Control ctrl in tabPage.Controls)
						if (ctrl is IStatisticInterface actualControl)
						{
							actualControl.StatToolBar = statToolBar;
						}
				}

				base.Init(Database, softwareUser);
			}
			finally
			{
                ResumeAllLayout();
				// Reset in finally so an exception in Init does not leave the selection handler
				// muted.
				initializing = false;
			}
		}
        public override void RefreshData(SoftwareUser softwareUser, bool ForceReload)
		{
			// Stored so that a later activate triggered by cmbStat uses this user.
			this.actualSoftwareUser = softwareUser;
			// Only the visible page's controls are refreshed; hidden ones keep their old data.
			foreach (TabPage tabPage in InvisibleTabControl.TabPages)
			{
				if (tabPage == InvisibleTabControl.SelectedTab)
				{
					foreach (Control ctrl in tabPage.Controls)
						if (ctrl is InitTrans actualControl)
						{
							actualControl.RefreshDataInternal(softwareUser, ForceReload);
						}
				}
			}
		}
        public override void Activate(Mekm3Sql Database, SoftwareUser softwareUser)
        {
			this.actualSoftwareUser = softwareUser;
            // The base activation runs first, and only then are the selected page's children
            // activated.
            base.Activate(Database, softwareUser);
			activate(Database);
        }
        public void activate(Mekm3Sql Database)
		{
			// Keeps only the selected page's controls active and deactivates all others.
			foreach (TabPage tabPage in InvisibleTabControl.TabPages)
			{
				// The reference comparison means exactly one page counts as selected, and every
				// other page's children are deactivated.
				if (tabPage == InvisibleTabControl.SelectedTab)
				{
					foreach (Control ctrl in tabPage.Controls)
						if (ctrl is InitTrans actualControl)
						{
							actualControl.Activate(Database, actualSoftwareUser);
						}
				}
				else
				{
					foreach (Control ctrl in tabPage.Controls)
						if (ctrl is InitTrans actualControl)
						{
							actualControl.Deactivate();
						}
				}
			}
        }


        private void cmbStat_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (initializing)
				return;

			int newPage;
            // Combo order differs from page order: 0 and 2 share page 0 (XY off/on), 1 goes to
            // page 2, 3 to page 1. Cases 1 and 3 leave XY as it was.
            switch(cmbStat.SelectedIndex)
            {
                case 3:{newPage = 1;break;}
                // For example, choosing index 2 sets XY on the plot and stays on page 0. Index 0
                // reaches the default branch and turns XY off again.
                case 2:{ctrlOnlineModulStatisticCrashValuesA1.XY=true;newPage = 0;break;}
                case 1:{newPage=2;break;}
                default:{ctrlOnlineModulStatisticCrashValuesA1.XY=false;newPage=0;break;}
            }
			// The extra drop-downs show only for index 3; any other index hides both.
			cmbSensorMic.Visible = cmbActivePassive.Visible = cmbStat.SelectedIndex == 3;

			// Switching between index 0 and 2 stays on page 0, so only XY changes and activate is
			// not called again.
			if (InvisibleTabControl.SelectedIndex != newPage)
			{
				InvisibleTabControl.SelectedIndex = newPage;
                // Activates the new page's children and deactivates the previous page's children,
                // which RefreshData would otherwise skip.
                activate(Database);
            }
		}

        private void cmbActivePassive_SelectedIndexChanged(object sender, EventArgs e)
        {
			// Outside the box-whisker entry the new selection is ignored, so the box view keeps
			// its last value until the entry is chosen again and the selection changes.
			if (cmbStat.SelectedIndex == 3)
			{
				// The cast relies on the item order in Init matching the ActivePassiveCrash
				// values.
				ctrlOnlineModulStatisticCrashValuesB1.ActivePassive = (ctrlOnlineModulStatisticCrashValuesBox.ActivePassiveCrash)cmbActivePassive.SelectedIndex;
			}
        }
        private void cmbSensorMic_SelectedIndexChanged(object sender, EventArgs e)
        {
			if (cmbStat.SelectedIndex == 3)
			{
				// Index 1 is the microphone entry added in Init.
				ctrlOnlineModulStatisticCrashValuesB1.ShowMicValue = cmbSensorMic.SelectedIndex==1;
			}
        }


		#region Vom Designer generierter Code
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			// components is only disposed when it was created and disposal comes from Dispose
			// rather than a finalizer. The base call always runs.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.InvisibleTabControl = new IxleRia.SolreLin.RwInvisibleTabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.ctrlOnlineModulStatisticCrashValuesA1 = new MEKM3.ctrlOnlineModulStatisticCrashValuesPlot();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.ctrlOnlineModulStatisticCrashValuesB1 = new MEKM3.ctrlOnlineModulStatisticCrashValuesBox();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.ctrlOnlineModulStatisticCrashValuesPlotPerModul1 = new MEKM3.ctrlOnlineModulStatisticCrashValuesPlotPerModul();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.cmbStat = new IxleRia.SolreLin.ctrlDropDownAutoSize();
			this.cmbSensorMic = new IxleRia.SolreLin.ctrlDropDownAutoSize();
			this.cmbActivePassive = new IxleRia.SolreLin.ctrlDropDownAutoSize();
			this.InvisibleTabControl.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// InvisibleTabControl
			// 
			this.InvisibleTabControl.Controls.Add(this.tabPage1);
			this.InvisibleTabControl.Controls.Add(this.tabPage2);
			this.InvisibleTabControl.Controls.Add(this.tabPage3);
			this.InvisibleTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.InvisibleTabControl.ItemSize = new System.Drawing.Size(75, 15);
			this.InvisibleTabControl.Location = new System.Drawing.Point(0, 27);
			this.InvisibleTabControl.Name = "InvisibleTabControl";
			this.InvisibleTabControl.SelectedIndex = 0;
			this.InvisibleTabControl.Size = new System.Drawing.Size(429, 241);
			this.InvisibleTabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.InvisibleTabControl.SmartSwitch = false;
			this.InvisibleTabControl.TabIndex = 4;
			this.InvisibleTabControl.TabOutsideBackColor = System.Drawing.Color.Empty;
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
			this.tabPage1.Controls.Add(this.ctrlOnlineModulStatisticCrashValuesA1);
			this.tabPage1.Location = new System.Drawing.Point(0, 15);
			this.tabPage1.Margin = new System.Windows.Forms.Padding(0);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(429, 226);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "tabPage1";
			// 
			// ctrlOnlineModulStatisticCrashValuesA1
			// 
			this.ctrlOnlineModulStatisticCrashValuesA1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ctrlOnlineModulStatisticCrashValuesA1.Location = new System.Drawing.Point(0, 0);
			this.ctrlOnlineModulStatisticCrashValuesA1.Name = "ctrlOnlineModulStatisticCrashValuesA1";
			this.ctrlOnlineModulStatisticCrashValuesA1.Size = new System.Drawing.Size(429, 226);
			this.ctrlOnlineModulStatisticCrashValuesA1.StatToolBar = null;
			this.ctrlOnlineModulStatisticCrashValuesA1.SuspendDrawingWhileDeactivated = true;
			this.ctrlOnlineModulStatisticCrashValuesA1.TabIndex = 0;
			this.ctrlOnlineModulStatisticCrashValuesA1.Visible = false;
			// 
			// tabPage2
			// 
			this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
			this.tabPage2.Controls.Add(this.ctrlOnlineModulStatisticCrashValuesB1);
			this.tabPage2.Location = new System.Drawing.Point(0, 15);
			this.tabPage2.Margin = new System.Windows.Forms.Padding(0);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Size = new System.Drawing.Size(429, 226);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "tabPage2";
			// 
			// ctrlOnlineModulStatisticCrashValuesB1
			// 
			this.ctrlOnlineModulStatisticCrashValuesB1.ActivePassive = MEKM3.ctrlOnlineModulStatisticCrashValuesBox.ActivePassiveCrash.ActiveOnly;
			this.ctrlOnlineModulStatisticCrashValuesB1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ctrlOnlineModulStatisticCrashValuesB1.Location = new System.Drawing.Point(0, 0);
			this.ctrlOnlineModulStatisticCrashValuesB1.Name = "ctrlOnlineModulStatisticCrashValuesB1";
			this.ctrlOnlineModulStatisticCrashValuesB1.ShowMicValue = false;
			this.ctrlOnlineModulStatisticCrashValuesB1.Size = new System.Drawing.Size(429, 226);
			this.ctrlOnlineModulStatisticCrashValuesB1.StatToolBar = null;
			this.ctrlOnlineModulStatisticCrashValuesB1.SuspendDrawingWhileDeactivated = true;
			this.ctrlOnlineModulStatisticCrashValuesB1.TabIndex = 0;
			this.ctrlOnlineModulStatisticCrashValuesB1.Visible = false;
			// 
			// tabPage3
			// 
			this.tabPage3.BackColor = System.Drawing.SystemColors.Control;
			this.tabPage3.Controls.Add(this.ctrlOnlineModulStatisticCrashValuesPlotPerModul1);
			this.tabPage3.Location = new System.Drawing.Point(0, 15);
			this.tabPage3.Margin = new System.Windows.Forms.Padding(0);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(429, 226);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "tabPage3";
			// 
			// ctrlOnlineModulStatisticCrashValuesPlotPerModul1
			// 
			this.ctrlOnlineModulStatisticCrashValuesPlotPerModul1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ctrlOnlineModulStatisticCrashValuesPlotPerModul1.Location = new System.Drawing.Point(0, 0);
			this.ctrlOnlineModulStatisticCrashValuesPlotPerModul1.Name = "ctrlOnlineModulStatisticCrashValuesPlotPerModul1";
			this.ctrlOnlineModulStatisticCrashValuesPlotPerModul1.Size = new System.Drawing.Size(429, 226);
			this.ctrlOnlineModulStatisticCrashValuesPlotPerModul1.StatToolBar = null;
			this.ctrlOnlineModulStatisticCrashValuesPlotPerModul1.SuspendDrawingWhileDeactivated = true;
			this.ctrlOnlineModulStatisticCrashValuesPlotPerModul1.TabIndex = 0;
			this.ctrlOnlineModulStatisticCrashValuesPlotPerModul1.Visible = false;
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.AutoSize = true;
			this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.flowLayoutPanel1.Controls.Add(this.cmbStat);
			this.flowLayoutPanel1.Controls.Add(this.cmbSensorMic);
			this.flowLayoutPanel1.Controls.Add(this.cmbActivePassive);
			this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(429, 27);
			this.flowLayoutPanel1.TabIndex = 3;
			this.flowLayoutPanel1.WrapContents = false;
			// 
			// cmbStat
			// 
			this.cmbStat.AutoSizeing = true;
			this.cmbStat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbStat.FormattingEnabled = true;
			this.cmbStat.Location = new System.Drawing.Point(3, 3);
			this.cmbStat.Name = "cmbStat";
			this.cmbStat.Size = new System.Drawing.Size(22, 21);
			this.cmbStat.TabIndex = 3;
			this.cmbStat.SelectedIndexChanged += new System.EventHandler(this.cmbStat_SelectedIndexChanged);
			// 
			// cmbSensorMic
			// 
			this.cmbSensorMic.AutoSizeing = true;
			this.cmbSensorMic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSensorMic.FormattingEnabled = true;
			this.cmbSensorMic.Location = new System.Drawing.Point(31, 3);
			this.cmbSensorMic.Name = "cmbSensorMic";
			this.cmbSensorMic.Size = new System.Drawing.Size(22, 21);
			this.cmbSensorMic.TabIndex = 5;
			this.cmbSensorMic.Visible = false;
			this.cmbSensorMic.SelectedIndexChanged += new System.EventHandler(this.cmbSensorMic_SelectedIndexChanged);
			// 
			// cmbActivePassive
			// 
			this.cmbActivePassive.AutoSizeing = true;
			this.cmbActivePassive.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbActivePassive.FormattingEnabled = true;
			this.cmbActivePassive.Location = new System.Drawing.Point(59, 3);
			this.cmbActivePassive.Name = "cmbActivePassive";
			this.cmbActivePassive.Size = new System.Drawing.Size(22, 21);
			this.cmbActivePassive.TabIndex = 4;
			this.cmbActivePassive.Visible = false;
			this.cmbActivePassive.SelectedIndexChanged += new System.EventHandler(this.cmbActivePassive_SelectedIndexChanged);
			// 
			// ctrlOnlineModulStatisticCrashValues
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.InvisibleTabControl);
			this.Controls.Add(this.flowLayoutPanel1);
			this.Name = "ctrlOnlineModulStatisticCrashValues";
			this.Size = new System.Drawing.Size(429, 268);
			this.InvisibleTabControl.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.flowLayoutPanel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
