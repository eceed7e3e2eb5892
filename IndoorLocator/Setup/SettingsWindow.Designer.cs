namespace IndoorLocator.Setup {

    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Drawing;
    using Color = System.Drawing.Color;
    using SELRONIA.Obdario.IndoorLocator.Model.Config;
    using System.Globalization;

    /// <summary>
    /// Summary description for SettingsWindow.
    /// </summary>
    public class SettingsWindow : System.Windows.Forms.Form
    {
        private IContainer components;
        private Button cmdSave;
        private ColorDialog colorDialog1;
        private OpenFileDialog openFileDialog1;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private ComboBox cboWifiPositionStrategy;
        private Label label5;
        private TextBox txtOutOfRangeTime;
        private Label lblOutOfRangeTime;
        private TabPage tabPage2;
        private ComboBox cboScrollSpeed;
        private Label lblScrollSpeed;
        private Label label12;
        private Label label9;
        private NumericUpDown numListTransparency;
        private NumericUpDown numHeaderFontSize;
        private Label label3;
        private NumericUpDown numFontSize;
        private Label label8;
        private Label label10;
        private Panel pnlListBack;
        private Label lblCrashOffColor;
        private Label lblCrashOnColor;
        private Label lblHeadColor;
        private Label lblOutOfRangeColor;
        private Label lblOffColor;
        private Label lblOnColor;
        private Panel pnlGlobalBack;
        private Button button1;
        private Label lblDrivingColor;
        private CheckBox chkFooterBold;
        private NumericUpDown numFooterFontSize;
        private Label lblFooterFont;
        private CheckBox chkDetailsInSearch;
        private CheckBox chkShowDriverPersonNames;
        private CheckBox chkShowAreaBorders;
        private TextBox txtRemoveTime;
        private Label lblRemoveTime;
        private CheckBox chkShowMekmStatusIcons;

        internal GlobalConfig Config { get; set; }

        private static readonly Dictionary<float, string> ScrollSpeedNames = new Dictionary<float, string>() {
            { 0.02f, IndoorLocator.Properties.Resources.Scroll_Slow },
            { 0.04f, IndoorLocator.Properties.Resources.Scroll_Medium },
            { 0.08f, IndoorLocator.Properties.Resources.Scroll_Fast }
        };

        private static readonly Dictionary<int, string> WifiPositionStrategyNames = new Dictionary<int, string>() {
            { 1, "Connected access point" },
            { 2, "Strongest signal" }
        };

        public SettingsWindow()
        {
            InitializeComponent();

            foreach (string name in ScrollSpeedNames.Values) {
                cboScrollSpeed.Items.Add(name);
            }

            foreach (string name in WifiPositionStrategyNames.Values)
            {
                cboWifiPositionStrategy.Items.Add(name);
            }
        }

        private void ShowColorDialog(Control previewControl)
        {
            if (previewControl is Label) {
                colorDialog1.Color = previewControl.ForeColor;
            } else {
                colorDialog1.Color = previewControl.BackColor;
            }
            colorDialog1.FullOpen = true; // show full color settings area
            if (colorDialog1.ShowDialog() == DialogResult.OK) {
                if (previewControl is Label) {
                    previewControl.ForeColor = colorDialog1.Color;
                } else {
                    previewControl.BackColor = colorDialog1.Color;
                }
            }
        }

        private void EditColorDialog(object sender, System.EventArgs e)
        {
            this.ShowColorDialog(sender as Control);
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            int outOfRangeTime = int.Parse(txtOutOfRangeTime.Text);
            int removeTime = int.Parse(txtRemoveTime.Text);

            // Save colors
            Config.HeadingColor = lblHeadColor.ForeColor;
            Config.DrivingColor = lblDrivingColor.ForeColor;
            Config.OnColor = lblOnColor.ForeColor;
            Config.OffColor = lblOffColor.ForeColor;
            Config.OutOfRangeColor = lblOutOfRangeColor.ForeColor;
            Config.CrashOffColor = lblCrashOffColor.ForeColor;
            Config.CrashOnColor = lblCrashOnColor.ForeColor;

            Config.BackgroundColor = pnlGlobalBack.BackColor;
            // alpha value is controlled by the numListTransparency
            int alpha = (int)((100 - numListTransparency.Value) * 255 / 100);
            Config.ListBackgroundColor = Color.FromArgb(alpha, pnlListBack.BackColor);

            // Save font stuff
            Config.FontSize = (int)numFontSize.Value;
            Config.HeaderFontSize = (int)numHeaderFontSize.Value;
            Config.FooterFontSize = (int)numFooterFontSize.Value;
            Config.FooterFontBold = chkFooterBold.Checked;
            Config.ShowAreaBorders = chkShowAreaBorders.Checked;
            Config.ShowConfigNames = chkDetailsInSearch.Checked;
            Config.ShowMekmStatusIcons = chkShowMekmStatusIcons.Checked;

            // Save timing stuff
            Config.OutOfRangeTime = TimeSpan.FromMinutes(outOfRangeTime);
            Config.RemoveTime = TimeSpan.FromDays(removeTime);

            // Person names
            Config.ShowDriverPersonNames = chkShowDriverPersonNames.Checked;

            // Marquee speed
            Config.ScrollSpeed = ScrollSpeedNames
                .Where(entry => entry.Value == ((string)cboScrollSpeed.SelectedItem))
                .Select(entry => entry.Key).FirstOrDefault();

            // Wifi strategy
            Config.WifiPositionStrategy = WifiPositionStrategyNames
                .Where(entry => entry.Value == ((string)cboWifiPositionStrategy.SelectedItem))
                .Select(entry => entry.Key).FirstOrDefault();
        }

        private void FurtherSettingsWindow_Shown(object sender, EventArgs e)
        {
            // preset the colors
            lblHeadColor.ForeColor = Config.HeadingColor;
            lblDrivingColor.ForeColor = Config.DrivingColor;
            lblOnColor.ForeColor = Config.OnColor;
            lblOffColor.ForeColor = Config.OffColor;
            lblOutOfRangeColor.ForeColor = Config.OutOfRangeColor;
            lblCrashOffColor.ForeColor = Config.CrashOffColor;
            lblCrashOnColor.ForeColor = Config.CrashOnColor;

            pnlGlobalBack.BackColor = Config.BackgroundColor;
            pnlListBack.BackColor = Color.FromArgb(255, Config.ListBackgroundColor);
            numListTransparency.Value = 100 - (Config.ListBackgroundColor.A * 100 / 255);

            // Preset the font sizes
            numFontSize.Value = Config.FontSize;
            numHeaderFontSize.Value = Config.HeaderFontSize;
            numFooterFontSize.Value = Config.FooterFontSize;
            chkFooterBold.Checked = Config.FooterFontBold;
            chkShowAreaBorders.Checked = Config.ShowAreaBorders;
            chkDetailsInSearch.Checked = Config.ShowConfigNames;
            chkShowMekmStatusIcons.Checked = Config.ShowMekmStatusIcons;
            // Preset out of range time
            txtOutOfRangeTime.Text = Config.OutOfRangeTime.TotalMinutes.ToString(
                CultureInfo.InvariantCulture);
            txtRemoveTime.Text = Config.RemoveTime.TotalDays.ToString(CultureInfo.InvariantCulture);
            chkShowDriverPersonNames.Checked = Config.ShowDriverPersonNames;

            // Preset the scroll speed
            try {
                cboScrollSpeed.SelectedItem = ScrollSpeedNames[Config.ScrollSpeed];
            } catch (KeyNotFoundException) {
                cboScrollSpeed.SelectedIndex = 0;
            }

            // Preset the Wifi strategy
            try
            {
                cboWifiPositionStrategy.SelectedItem = WifiPositionStrategyNames[Config.WifiPositionStrategy];
            }
            catch (KeyNotFoundException)
            {
                cboWifiPositionStrategy.SelectedIndex = 0;
            }
        }

        private void PreventNonNumberKeypress(object sender, KeyPressEventArgs e)
        {
            int dummyNumber;
            e.Handled = !(char.IsControl(e.KeyChar) || int.TryParse(
                e.KeyChar.ToString(), out dummyNumber));
        }

        private void txtOutOfRangeTime_Leave(object sender, EventArgs e)
        {
            int minutes;
            int.TryParse(this.txtOutOfRangeTime.Text, out minutes);
            if (minutes < 1)
            {
                this.txtOutOfRangeTime.Text = 1.ToString();
            }
        }

        private void TxtRemoveTime_Leave(object sender, EventArgs e)
        {
            int days;
            int.TryParse(this.txtRemoveTime.Text, out days);
            if (days < 1)
            {
                this.txtRemoveTime.Text = 1.ToString();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing) {
            if (components != null) {
                components.Dispose();
            }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(SettingsWindow));
            this.cmdSave = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.txtRemoveTime = new System.Windows.Forms.TextBox();
            this.lblRemoveTime = new System.Windows.Forms.Label();
            this.cboWifiPositionStrategy = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtOutOfRangeTime = new System.Windows.Forms.TextBox();
            this.lblOutOfRangeTime = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.chkShowMekmStatusIcons = new System.Windows.Forms.CheckBox();
            this.chkShowAreaBorders = new System.Windows.Forms.CheckBox();
            this.chkShowDriverPersonNames = new System.Windows.Forms.CheckBox();
            this.chkDetailsInSearch = new System.Windows.Forms.CheckBox();
            this.chkFooterBold = new System.Windows.Forms.CheckBox();
            this.numFooterFontSize = new System.Windows.Forms.NumericUpDown();
            this.lblFooterFont = new System.Windows.Forms.Label();
            this.cboScrollSpeed = new System.Windows.Forms.ComboBox();
            this.lblScrollSpeed = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.numListTransparency = new System.Windows.Forms.NumericUpDown();
            this.numHeaderFontSize = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.numFontSize = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.pnlListBack = new System.Windows.Forms.Panel();
            this.lblDrivingColor = new System.Windows.Forms.Label();
            this.lblCrashOffColor = new System.Windows.Forms.Label();
            this.lblCrashOnColor = new System.Windows.Forms.Label();
            this.lblHeadColor = new System.Windows.Forms.Label();
            this.lblOutOfRangeColor = new System.Windows.Forms.Label();
            this.lblOffColor = new System.Windows.Forms.Label();
            this.lblOnColor = new System.Windows.Forms.Label();
            this.pnlGlobalBack = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFooterFontSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numListTransparency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHeaderFontSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFontSize)).BeginInit();
            this.pnlListBack.SuspendLayout();
            this.SuspendLayout();
            //
            // cmdSave
            //
            this.cmdSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.cmdSave, "cmdSave");
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            //
            // openFileDialog1
            //
            resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
            //
            // tabControl1
            //
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage1);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            //
            // tabPage1
            //
            this.tabPage1.Controls.Add(this.txtRemoveTime);
            this.tabPage1.Controls.Add(this.lblRemoveTime);
            this.tabPage1.Controls.Add(this.cboWifiPositionStrategy);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.txtOutOfRangeTime);
            this.tabPage1.Controls.Add(this.lblOutOfRangeTime);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            //
            // txtRemoveTime
            //
            resources.ApplyResources(this.txtRemoveTime, "txtRemoveTime");
            this.txtRemoveTime.Name = "txtRemoveTime";
            this.txtRemoveTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PreventNonNumberKeypress);
            this.txtRemoveTime.Leave += new System.EventHandler(this.TxtRemoveTime_Leave);
            //
            // lblRemoveTime
            //
            resources.ApplyResources(this.lblRemoveTime, "lblRemoveTime");
            this.lblRemoveTime.Name = "lblRemoveTime";
            //
            // cboWifiPositionStrategy
            //
            this.cboWifiPositionStrategy.FormattingEnabled = true;
            resources.ApplyResources(this.cboWifiPositionStrategy, "cboWifiPositionStrategy");
            this.cboWifiPositionStrategy.Name = "cboWifiPositionStrategy";
            //
            // label5
            //
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            //
            // txtOutOfRangeTime
            //
            resources.ApplyResources(this.txtOutOfRangeTime, "txtOutOfRangeTime");
            this.txtOutOfRangeTime.Name = "txtOutOfRangeTime";
            this.txtOutOfRangeTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PreventNonNumberKeypress);
            this.txtOutOfRangeTime.Leave += new System.EventHandler(this.txtOutOfRangeTime_Leave);
            //
            // lblOutOfRangeTime
            //
            resources.ApplyResources(this.lblOutOfRangeTime, "lblOutOfRangeTime");
            this.lblOutOfRangeTime.Name = "lblOutOfRangeTime";
            //
            // tabPage2
            //
            this.tabPage2.Controls.Add(this.chkShowMekmStatusIcons);
            this.tabPage2.Controls.Add(this.chkShowAreaBorders);
            this.tabPage2.Controls.Add(this.chkShowDriverPersonNames);
            this.tabPage2.Controls.Add(this.chkDetailsInSearch);
            this.tabPage2.Controls.Add(this.chkFooterBold);
            this.tabPage2.Controls.Add(this.numFooterFontSize);
            this.tabPage2.Controls.Add(this.lblFooterFont);
            this.tabPage2.Controls.Add(this.cboScrollSpeed);
            this.tabPage2.Controls.Add(this.lblScrollSpeed);
            this.tabPage2.Controls.Add(this.label12);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.numListTransparency);
            this.tabPage2.Controls.Add(this.numHeaderFontSize);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.numFontSize);
            this.tabPage2.Controls.Add(this.label8);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.pnlListBack);
            this.tabPage2.Controls.Add(this.pnlGlobalBack);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            //
            // chkShowMekmStatusIcons
            //
            resources.ApplyResources(this.chkShowMekmStatusIcons, "chkShowMekmStatusIcons");
            this.chkShowMekmStatusIcons.Name = "chkShowMekmStatusIcons";
            this.chkShowMekmStatusIcons.UseVisualStyleBackColor = true;
            //
            // chkShowAreaBorders
            //
            resources.ApplyResources(this.chkShowAreaBorders, "chkShowAreaBorders");
            this.chkShowAreaBorders.Name = "chkShowAreaBorders";
            this.chkShowAreaBorders.UseVisualStyleBackColor = true;
            //
            // chkShowDriverPersonNames
            //
            resources.ApplyResources(this.chkShowDriverPersonNames, "chkShowDriverPersonNames");
            this.chkShowDriverPersonNames.Name = "chkShowDriverPersonNames";
            this.chkShowDriverPersonNames.UseVisualStyleBackColor = true;
            //
            // chkDetailsInSearch
            //
            resources.ApplyResources(this.chkDetailsInSearch, "chkDetailsInSearch");
            this.chkDetailsInSearch.Name = "chkDetailsInSearch";
            this.chkDetailsInSearch.UseVisualStyleBackColor = true;
            //
            // chkFooterBold
            //
            resources.ApplyResources(this.chkFooterBold, "chkFooterBold");
            this.chkFooterBold.Name = "chkFooterBold";
            this.chkFooterBold.UseVisualStyleBackColor = true;
            //
            // numFooterFontSize
            //
            resources.ApplyResources(this.numFooterFontSize, "numFooterFontSize");
            this.numFooterFontSize.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numFooterFontSize.Minimum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.numFooterFontSize.Name = "numFooterFontSize";
            this.numFooterFontSize.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            //
            // lblFooterFont
            //
            resources.ApplyResources(this.lblFooterFont, "lblFooterFont");
            this.lblFooterFont.Name = "lblFooterFont";
            //
            // cboScrollSpeed
            //
            this.cboScrollSpeed.FormattingEnabled = true;
            resources.ApplyResources(this.cboScrollSpeed, "cboScrollSpeed");
            this.cboScrollSpeed.Name = "cboScrollSpeed";
            //
            // lblScrollSpeed
            //
            resources.ApplyResources(this.lblScrollSpeed, "lblScrollSpeed");
            this.lblScrollSpeed.Name = "lblScrollSpeed";
            //
            // label12
            //
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            //
            // label9
            //
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            //
            // numListTransparency
            //
            this.numListTransparency.Increment = new decimal(new int[] {
            2,
            0,
            0,
            0});
            resources.ApplyResources(this.numListTransparency, "numListTransparency");
            this.numListTransparency.Name = "numListTransparency";
            this.numListTransparency.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            //
            // numHeaderFontSize
            //
            resources.ApplyResources(this.numHeaderFontSize, "numHeaderFontSize");
            this.numHeaderFontSize.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numHeaderFontSize.Minimum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.numHeaderFontSize.Name = "numHeaderFontSize";
            this.numHeaderFontSize.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            //
            // label3
            //
            this.label3.AutoEllipsis = true;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            //
            // numFontSize
            //
            resources.ApplyResources(this.numFontSize, "numFontSize");
            this.numFontSize.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numFontSize.Minimum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.numFontSize.Name = "numFontSize";
            this.numFontSize.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            //
            // label8
            //
            this.label8.AutoEllipsis = true;
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            //
            // label10
            //
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            //
            // pnlListBack
            //
            this.pnlListBack.BackColor = System.Drawing.Color.DimGray;
            this.pnlListBack.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlListBack.Controls.Add(this.lblDrivingColor);
            this.pnlListBack.Controls.Add(this.lblCrashOffColor);
            this.pnlListBack.Controls.Add(this.lblCrashOnColor);
            this.pnlListBack.Controls.Add(this.lblHeadColor);
            this.pnlListBack.Controls.Add(this.lblOutOfRangeColor);
            this.pnlListBack.Controls.Add(this.lblOffColor);
            this.pnlListBack.Controls.Add(this.lblOnColor);
            resources.ApplyResources(this.pnlListBack, "pnlListBack");
            this.pnlListBack.Name = "pnlListBack";
            this.pnlListBack.Click += new System.EventHandler(this.EditColorDialog);
            //
            // lblDrivingColor
            //
            resources.ApplyResources(this.lblDrivingColor, "lblDrivingColor");
            this.lblDrivingColor.ForeColor = System.Drawing.Color.Blue;
            this.lblDrivingColor.Name = "lblDrivingColor";
            this.lblDrivingColor.Click += new System.EventHandler(this.EditColorDialog);
            //
            // lblCrashOffColor
            //
            resources.ApplyResources(this.lblCrashOffColor, "lblCrashOffColor");
            this.lblCrashOffColor.ForeColor = System.Drawing.Color.Red;
            this.lblCrashOffColor.Name = "lblCrashOffColor";
            this.lblCrashOffColor.Click += new System.EventHandler(this.EditColorDialog);
            //
            // lblCrashOnColor
            //
            resources.ApplyResources(this.lblCrashOnColor, "lblCrashOnColor");
            this.lblCrashOnColor.ForeColor = System.Drawing.Color.Red;
            this.lblCrashOnColor.Name = "lblCrashOnColor";
            this.lblCrashOnColor.Click += new System.EventHandler(this.EditColorDialog);
            //
            // lblHeadColor
            //
            resources.ApplyResources(this.lblHeadColor, "lblHeadColor");
            this.lblHeadColor.ForeColor = System.Drawing.Color.FromArgb(
                ((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.lblHeadColor.Name = "lblHeadColor";
            this.lblHeadColor.Click += new System.EventHandler(this.EditColorDialog);
            //
            // lblOutOfRangeColor
            //
            resources.ApplyResources(this.lblOutOfRangeColor, "lblOutOfRangeColor");
            this.lblOutOfRangeColor.ForeColor = System.Drawing.Color.Silver;
            this.lblOutOfRangeColor.Name = "lblOutOfRangeColor";
            this.lblOutOfRangeColor.Click += new System.EventHandler(this.EditColorDialog);
            //
            // lblOffColor
            //
            resources.ApplyResources(this.lblOffColor, "lblOffColor");
            this.lblOffColor.ForeColor = System.Drawing.Color.Yellow;
            this.lblOffColor.Name = "lblOffColor";
            this.lblOffColor.Click += new System.EventHandler(this.EditColorDialog);
            //
            // lblOnColor
            //
            resources.ApplyResources(this.lblOnColor, "lblOnColor");
            this.lblOnColor.ForeColor = System.Drawing.Color.FromArgb(
                ((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lblOnColor.Name = "lblOnColor";
            this.lblOnColor.Click += new System.EventHandler(this.EditColorDialog);
            //
            // pnlGlobalBack
            //
            this.pnlGlobalBack.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pnlGlobalBack, "pnlGlobalBack");
            this.pnlGlobalBack.Name = "pnlGlobalBack";
            this.pnlGlobalBack.Click += new System.EventHandler(this.EditColorDialog);
            //
            // button1
            //
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            //
            // SettingsWindow
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.button1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.cmdSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "SettingsWindow";
            this.Shown += new System.EventHandler(this.FurtherSettingsWindow_Shown);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFooterFontSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numListTransparency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHeaderFontSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFontSize)).EndInit();
            this.pnlListBack.ResumeLayout(false);
            this.pnlListBack.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
