/*
 * A dialog that shows two counters held in seconds as hours and minutes and lets the user enter
 * new values for either or both. The constructor stores both counters, fills the read-only text
 * boxes and the editable numeric fields through the two SetCounters overloads, and sets the icons
 * and unit labels. After the dialog closes, the caller reads BtrDiffValue and EffDiffValue to get
 * the change in seconds.
 */
using MEKM3;
using MEKM3.DbIcons;
using MekmTranslator;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SolreVik
{
    public partial class frmSetBtr : TransForm
    {
        /// <summary>
        /// Counters as passed to the constructor, in seconds; the diff properties subtract them
        /// from the entered values.
        /// </summary>
        private long ActualBtr, ActualEff;


        public frmSetBtr()
        {
            InitializeComponent();
            // Übersetzen
            Translate();
        }

        public frmSetBtr(long actualBtr, long actualEff)
        {
            InitializeComponent();

            // Übersetzen
            Translate();

            // Ablaufsteuerungsicons laden
            chkSetBtr.Image = MekmManagerIcons.OrderSetBtrGray.ToBitmap();
            chkSetEff.Image = MekmManagerIcons.OrderSetBtr.ToBitmap();

            // With icons 32 pixels or taller, the top and bottom margins of both picture
            // checkboxes are removed.
            if (MekmUserSettings.UserSettings.IconHeight >= 32)
            {
                chkSetBtr.Margin = chkSetEff.Margin = new Padding(3, 0, 3, 0);
            }

            // Zähler abfragen, umrechnen und eintragen
            ActualBtr = actualBtr;
            ActualEff = actualEff;
            SetCounters(txtLastBtrHours, txtLastBtrMinutes, actualBtr);
            SetCounters(txtLastEffHours, txtLastEffMinutes, actualEff);
            // The editable fields start at the current values, so leaving a box checked without
            // editing gives a diff of zero or slightly negative.
            SetCounters(numBtrHours, numBtrMinutes, actualBtr);
            SetCounters(numEffHours, numEffMinutes, actualEff);

            lblStd1.Text = lblStd2.Text = CommonTranslations.Hours;
            lblMin1.Text = lblMin2.Text = CommonTranslations.MinutesShort;

            btnOK.Image = (Bitmap)MekmManagerIcons.SetBtr.ToBitmap();
        }


        // gibt die gewünschte Differenz aus. Ist Setzen nicht markiert, wird 0 zurückgegeben
        public long BtrDiffValue
        {
            get
            {
                // Seconds below a full minute are lost on display: with ActualBtr 3725 the fields
                // show 1 h 2 min, giving 3720 - 3725 = -5.
                if (chkSetBtr.Checked)
                    return (((long)numBtrHours.Value * 3600) + ((long)numBtrMinutes.Value * 60)) - ActualBtr;
                return 0;
            }
        }

        public long EffDiffValue
        {
            get
            {
                if (chkSetEff.Checked)
                    return (((long)numEffHours.Value * 3600) + ((long)numEffMinutes.Value * 60)) - ActualEff;
                return 0;
            }
        }

        // rechnete Sekundenwert in Stunden und Minuten um
        private void SetCounters(TextBox Hours, TextBox Minutes, long counter)
        {
            // Example: 7384 s becomes 123 min, Min = 3, then (123 - 3) / 60 = 2 h, shown as "2"
            // and "03".
            counter = counter / 60;            // Minuten berechnren
            int Min = (int)(counter % 60);     // abgelaufene Minuten ermitteln
            counter = counter - Min;
            counter = counter / 60;            // ganze Stunden

            Hours.Text = counter.ToString();
            Minutes.Text = Min.ToString().PadLeft(2, '0');
        }

        // rechnete Sekundenwert in Stunden und Minuten um
        private void SetCounters(NumericUpDown Hours, NumericUpDown Minutes, long counter)
        {
            // immer positiv machen
            if (counter < 0) counter = 0;
            // in Stunden/Min umrechnen, ganze Stunden in Zahlen-, Minuten in Minutenfeld
            counter = counter / 60;            // Minuten berechnren
            int Min = (int)(counter % 60);     // abgelaufene Minuten ermitteln
            counter = counter - Min;
            counter = counter / 60;            // ganze Stunden

            // NumericUpDown throws when Value goes outside Minimum..Maximum, so negative counters
            // are set to 0 and hours are capped at Maximum; minutes are always 0..59.
            Hours.Value = Math.Min(counter, (long)Hours.Maximum);
            Minutes.Value = Min;

        }

        /// <summary>
        /// Both checkboxes share this handler, and OK stays disabled while neither is checked.
        /// </summary>
        private void chkSetBtr_CheckedChanged(object sender, EventArgs e)
        {
            numBtrHours.Enabled = numBtrMinutes.Enabled = chkSetBtr.Checked;
            numEffHours.Enabled = numEffMinutes.Enabled = chkSetEff.Checked;
            btnOK.Enabled = chkSetBtr.Checked || chkSetEff.Checked;
        }
    }
}
