using System;
using System.Drawing;
using System.Windows.Forms;
using ValsaRa;

namespace MEKM3
{
    /// <summary>
    /// The KPI thresholds page of a KPI profile. Each of the five KPIs (power, login, use, load,
    /// total) has four limits in percent, stored in the profile as "a-b-c-d": the start of the
    /// scale, the upper end of "due", the upper end of "warning" and the end of the scale. A
    /// value that is missing or cannot be parsed shows the default of ctrlDbConfigKpi. Every change
    /// is written back to the profile and saved.
    /// </summary>
    public class ctrlProfileKpi : InitTransProfile
    {
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblHeadline;
        private Label[] lblKpi;
        private Label[] lblLimit;
        private NumericUpDown[,] numLimits;

        private bool Updating = false;

        private static readonly string[] KpiNames = { "Power", "Login", "Used", "Bls", "Total" };

        public ctrlProfileKpi()
        {
            // Outside pretranslation and design mode, the controls are built later in Init.
            if (MekmTranslator.MekmLanguages.PreTranslateAll || IsDesignMode)
            {
                InitializeComponent();
                if (MekmTranslator.MekmLanguages.PreTranslateAll)
                {
                    Translate();
                }
            }
        }

        protected override void PreTranslate()
        {
            Translate("lblHeadline", "Grenzwerte der Kennzahlen (in Prozent)");
            Translate("lblKpiPower", "Bestromt");
            Translate("lblKpiLogin", "Eingeloggt");
            Translate("lblKpiUsed", "Nutzung");
            Translate("lblKpiBls", "Last");
            Translate("lblKpiTotal", "FFZ-KPI");
            Translate("lblLimit0", "Skala von");
            Translate("lblLimit1", "Fällig bis");
            Translate("lblLimit2", "Warnung bis");
            Translate("lblLimit3", "Skala bis");
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.lblHeadline = new Label();
            this.lblKpi = new Label[5];
            this.lblLimit = new Label[4];
            this.numLimits = new NumericUpDown[5, 4];
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            //
            // lblHeadline
            //
            this.lblHeadline.AutoSize = true;
            this.lblHeadline.Font = new Font(this.Font, FontStyle.Bold);
            this.lblHeadline.Margin = new Padding(3, 3, 3, 9);
            this.lblHeadline.Name = "lblHeadline";
            this.lblHeadline.Text = "Grenzwerte der Kennzahlen (in Prozent)";
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.Location = new Point(12, 12);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            for (int c = 0; c < 5; c++) this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            for (int r = 0; r < 7; r++) this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            this.tableLayoutPanel1.Controls.Add(this.lblHeadline, 0, 0);
            this.tableLayoutPanel1.SetColumnSpan(this.lblHeadline, 5);
            string[] limitTexts = { "Skala von", "Fällig bis", "Warnung bis", "Skala bis" };
            for (int l = 0; l < 4; l++)
            {
                this.lblLimit[l] = new Label { AutoSize = true, Name = "lblLimit" + l, Text = limitTexts[l], Anchor = AnchorStyles.Bottom };
                this.tableLayoutPanel1.Controls.Add(this.lblLimit[l], l + 1, 1);
            }
            string[] kpiTexts = { "Bestromt", "Eingeloggt", "Nutzung", "Last", "FFZ-KPI" };
            for (int k = 0; k < 5; k++)
            {
                this.lblKpi[k] = new Label { AutoSize = true, Name = "lblKpi" + KpiNames[k], Text = kpiTexts[k], Anchor = AnchorStyles.Left };
                this.tableLayoutPanel1.Controls.Add(this.lblKpi[k], 0, k + 2);
                for (int l = 0; l < 4; l++)
                {
                    NumericUpDown num = new NumericUpDown();
                    num.Name = "num" + KpiNames[k] + l;
                    num.Minimum = 0;
                    num.Maximum = 100;
                    num.Size = new Size(70, 20);
                    num.TextAlign = HorizontalAlignment.Right;
                    num.ValueChanged += new EventHandler(this.numLimit_ValueChanged);
                    this.numLimits[k, l] = num;
                    this.tableLayoutPanel1.Controls.Add(num, l + 1, k + 2);
                }
            }
            //
            // ctrlProfileKpi
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ctrlProfileKpi";
            this.Size = new Size(732, 624);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            InitializeComponent();
            Translate(true);
            try
            {
                base.Init(Database, softwareUser);
            }
            finally
            {
                // Runs in finally so layout resumes even when base.Init throws.
                ResumeAllLayout();
            }
        }

        private static decimal[] DefaultsOf(int Kpi)
        {
            switch (Kpi)
            {
                case 0: return ctrlDbConfigKpi.PowerDefault;
                case 1: return ctrlDbConfigKpi.LoginDefault;
                case 2: return ctrlDbConfigKpi.UsedDefault;
                case 3: return ctrlDbConfigKpi.BlsDefault;
                default: return ctrlDbConfigKpi.TotalDefault;
            }
        }

        private static string GetThresholds(DataSetMekm3.KpiProfilesRow Row, int Kpi)
        {
            string name = KpiNames[Kpi];
            return Row.IsNull(name) ? "" : (string)Row[name];
        }

        public override void RefreshData(SoftwareUser softwareUser, bool ForceReload)
        {
            // Stops the value handlers from writing back while the fields are being set here.
            if (Updating) return;
            if (!Activated) return;

            DataSetMekm3.KpiProfilesRow row = SelectedKpiProfileRow;
            try
            {
                Updating = true;
                tableLayoutPanel1.Enabled = row != null;
                if (row == null) return;
                for (int k = 0; k < 5; k++)
                {
                    // Same parsing as the KPI statistic: a missing or unparsable part takes the
                    // default at the same index.
                    string[] parts = GetThresholds(row, k).Split('-');
                    decimal[] defaults = DefaultsOf(k);
                    for (int l = 0; l < 4; l++)
                    {
                        decimal value;
                        if (l >= parts.Length || !decimal.TryParse(parts[l], out value))
                            value = defaults[l];
                        numLimits[k, l].Value = Math.Max(numLimits[k, l].Minimum, Math.Min(numLimits[k, l].Maximum, value));
                    }
                }
            }
            finally
            {
                Updating = false;
            }
        }

        /// <summary>
        /// Writes the four limits of the changed KPI back as "a-b-c-d" and saves the profile.
        /// </summary>
        private void numLimit_ValueChanged(object sender, EventArgs e)
        {
            if (Updating) return;
            DataSetMekm3.KpiProfilesRow row = SelectedKpiProfileRow;
            if (row == null) return;
            for (int k = 0; k < 5; k++)
            {
                for (int l = 0; l < 4; l++)
                {
                    if (numLimits[k, l] != sender) continue;
                    row[KpiNames[k]] = string.Format("{0}-{1}-{2}-{3}",
                        numLimits[k, 0].Value.ToString("0"), numLimits[k, 1].Value.ToString("0"),
                        numLimits[k, 2].Value.ToString("0"), numLimits[k, 3].Value.ToString("0"));
                    SetChanged(false);
                    return;
                }
            }
        }
    }
}
