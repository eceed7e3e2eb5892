/*
 * Adds a statistics overlay to RwNumericUpDown. Assigning a StatValue whose Min and Max differ
 * sets the value to its average and shows an italic "Min .. Max" label, plus the unit, over the
 * edit box, with the normal unit caption hidden. Clicking the overlay, either spin button, a
 * committed edit or other value changes that raise ValueSet clear it, while a cancelled edit shows
 * it again. GetPreferredSize widens the control so the overlay text fits.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace IxleRia.SolreLin
    {
    /// <summary>
    /// Alle Standard-Features von RwNumericUpDown + 
    /// Statistics-Value wird in einer Zeile anzeigt zusammen mit dem Normalen Wert.
    /// Das Wort Unit wird ausgeblendet.
    /// Bei Mausclick wird das Statistics-Feature ausgeblendet
    /// </summary>
    public class RwNumericUpDownEx: RwNumericUpDown
        {
        /* locals */
        Label lblMultiText = null;
        /// <summary>
        /// Width outside the inner edit box. The constructor measures it from construction-time
        /// sizes, and GetPreferredSize adds it back.
        /// </summary>
        int xWidth = 0;

        string trennzeichen = " .. ";
        RwStatisticValue statValue = null;

        public RwNumericUpDownEx() :base()
            {
            lblMultiText = new Label();
            lblMultiText.Name = "lblUnit";
            lblMultiText.Margin = new Padding(0);
            // Bestimmt die Ausrichtung des Inhalts auf der Y-Achse. 
            switch (this.TextAlign)
                {
                case HorizontalAlignment.Left:
                    lblMultiText.TextAlign = ContentAlignment.MiddleLeft;
                    break;
                case HorizontalAlignment.Right:
                    lblMultiText.TextAlign = ContentAlignment.MiddleRight;
                    break;
                case HorizontalAlignment.Center:
                    lblMultiText.TextAlign = ContentAlignment.MiddleCenter;
                    break;
                default:
                    lblMultiText.TextAlign = ContentAlignment.MiddleLeft;
                    break;
                }
            // Bestimmt, ob das steuerelement sichtbar ist. 
            lblMultiText.Visible = false;

            // Titel muss etwas kleiner sein
            lblMultiText.Font = new Font(this.Font.FontFamily, this.Font.SizeInPoints - 2, FontStyle.Italic);
            // Anzeige in Flächenfüllung.
            lblMultiText.Dock = DockStyle.Fill;

            // Berechtigung, um Maus zu klicken.
            lblMultiText.MouseClick += new MouseEventHandler(LblMultiText_MouseClick);

            // The overlay goes inside the spinner's inner edit control, found by type name, so
            // Fill docking covers only the text area; if no control matches, the label is never
            // added.
            foreach (Control c in Controls)
                {
                if (c.GetType().ToString().Contains("UpDownEdit"))
                    {
                    xWidth = Width - c.Width;   // Abzug Textanzeige - Breite Scrollanzeige 
                    c.Controls.Add(lblMultiText);
                    break;
                    }
                }
            lblMultiText.BringToFront();
            }
        private void LblMultiText_MouseClick(object sender, MouseEventArgs e)
            {
            // Switches to normal editing with the average. SaveSetValueBetweenMinMax sets and
            // commits it, and its ValueSet clears StatValue; SetEdit then highlights the value
            // again as a pending edit.
            lblMultiText.Visible = false;   // Labelanzeige unsichtbar schalten
            HideUnit = false;               // Die Unit-Anzeige ist wieder freigegeben.

            // Kopie
            Select();
            this.Select(0, this.Text.Length);
            SaveSetValueBetweenMinMax(statValue.Avg);
            SetEdit();
            }



        
        /// <summary>
        /// Größe ermitteln, + falls die Label-Anzeige von der Breite her größer ist, dann diese zurückgeben;
        /// 
        /// kann natürlich noch unendlich erweitert werden.
        /// </summary>
        public override Size GetPreferredSize(Size proposedSize)
            {
            Size Ergebnis = base.GetPreferredSize(proposedSize);

            Size SizeLabel;
            int Breite;

            // Reserves room for Maximum shown at both ends of the range, plus the unit, in the
            // overlay font. Example: Maximum 100 and unit mm measure "100 .. 100 mm"; the larger
            // of that width plus xWidth and the base width is used.
            if (string.IsNullOrEmpty(Unit))
                {
                SizeLabel = TextRenderer.MeasureText(this.Maximum.ToString() + trennzeichen + this.Maximum.ToString(), lblMultiText.Font);
                Breite = SizeLabel.Width + xWidth;   // Scrollbalken muss noch abgezogen werden.
                }
            else
                {
                SizeLabel = TextRenderer.MeasureText(this.Maximum.ToString() + trennzeichen + this.Maximum.ToString() + " " + this.Unit, lblMultiText.Font);
                Breite = SizeLabel.Width + xWidth;   // Scrollbalken muss noch abgezogen werden.
                }

            if (Breite > Ergebnis.Width)
                {
                return new Size(Breite, Ergebnis.Height);
                }
            else
                {
                return Ergebnis;
                }
            }

        

        #region überladene Funktionen die Abhängigkeiten mit der Label-Anzeige haben.
        /// <summary>
        /// Spinning leaves the statistics view and brings the unit caption back before the value
        /// changes.
        /// </summary>
        public override void UpButton()
            {
            lblMultiText.Visible = false;
            HideUnit = false;
            base.UpButton();
            }
        public override void DownButton()
            {
            lblMultiText.Visible = false;
            HideUnit = false;
            base.DownButton();
            }
        protected override void OnTextAlignChanged(EventArgs e)
            {
            base.OnTextAlignChanged(e);
            // Bestimmt die Ausrichtung des Inhalts auf der Y-Achse. 
            switch (TextAlign)
                {
                case HorizontalAlignment.Left:
                    lblMultiText.TextAlign = ContentAlignment.MiddleLeft;
                    break;
                case HorizontalAlignment.Right:
                    lblMultiText.TextAlign = ContentAlignment.MiddleRight;
                    break;
                case HorizontalAlignment.Center:
                    lblMultiText.TextAlign = ContentAlignment.MiddleCenter;
                    break;
                default:
                    lblMultiText.TextAlign = ContentAlignment.MiddleLeft;
                    break;
                }
            }
        protected override void OnFontChanged(EventArgs e)
            {
            base.OnFontChanged(e);
            // Keeps the overlay font two points smaller than the control font and italic.
            lblMultiText.Font = new Font(this.Font.FontFamily, this.Font.SizeInPoints - 2, FontStyle.Italic);
            }
        protected override void OnValueSet(EventArgs e)
            {
            // Any value change announced through ValueSet drops the statistics. When the change
            // comes from the StatValue setter's own SaveSetValueBetweenMinMax call, that setter
            // assigns statValue again afterwards, so the overlay survives.
            StatValue = null;
            base.OnValueSet(e);
            }
        protected override void OnEditCancel(EventArgs e)
            {
            // CancelEdit restores the value with cancelling set, so no ValueSet fires and
            // statValue survives; redrawing shows the overlay again if it was active.
            base.OnEditCancel(e);
            DrawMultiText();
            }
        protected override void OnEditEnd(System.ComponentModel.CancelEventArgs e)
            {
            base.OnEditEnd(e);
            // A cancelled end keeps the edit open and shows the overlay again; a committed one
            // discards the statistics.
            if (e.Cancel)
                {
                DrawMultiText();
                }
            else
                {
                statValue = null;
                // Anzeige wieder Unsichtbar schalten
                lblMultiText.Visible = false;
                HideUnit = false;
                }
            }
        #endregion überladene Funktionen die Abhängigkeiten mit der Label-Anzeige haben.

        #region neue StatValue property und IsStatValue
        public RwStatisticValue StatValue
            {
            get
                {
                return statValue;
                }
            // A non-null value first moves Value to Avg, clamped and committed. statValue is
            // assigned only after that call returns, because the call's ValueSet resets it to
            // null. Null just clears the overlay.
            set
                {
                if (value != null)
                    {
                    SaveSetValueBetweenMinMax(value.Avg);
                    }
                statValue = value;
                DrawMultiText();
                }
            }

        public bool IsStatValue
            {
            get
                {
                // True only for statistics whose Min and Max differ; a single-value
                // RwStatisticValue shows as a plain number.
                if (statValue == null)
                    return false;
                else
                    return (statValue.Min != statValue.Max);
                }
            }

        #endregion neue StatValue property und IsStatValue

        #region Funktionen zur Anzeige der Label-Anzeige
        /// <summary>
        /// zeichnet die Min/Max Werte als Text und blendet das Wort Unit ein.
        /// </summary>
        private void DrawMultiText()
            {
            // Example: Min 3, Max 9 and unit mm display "3 .. 9 mm".
            if (IsStatValue)
                {
                // Text erstellen
                if (string.IsNullOrEmpty(Unit))
                    lblMultiText.Text = statValue.Min.ToString() + trennzeichen + statValue.Max.ToString();
                else
                    lblMultiText.Text = statValue.Min.ToString() + trennzeichen + statValue.Max.ToString() + " " + this.Unit;
                // Unit-Anzeige ausblenden
                HideUnit = true;
                // Label-Anzeige einblenden
                lblMultiText.Visible = true;
                }
            else
                {
                // Anzeige wieder Unsichtbar schalten
                lblMultiText.Visible = false;
                HideUnit = false;
                }
            }
        #endregion Funktionen zur Anzeige der Label-Anzeige
        }//end class RwNumericUpDownEx
    }//end namespace IxleRia.RwForms
