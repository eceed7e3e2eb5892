/*
 * Edits the data binding of a chart axis section (a From/To pair) or a custom grid line (a single
 * value) from a drop-down panel, in either fixed numeric mode or series-linked calculation mode.
 * LoadState fills the controls from the target with change events detached, then reattaches them.
 * From then on, every edit of a radio, text box or combo box goes through m_ValueChanged, which
 * syncs which controls are enabled and calls Apply to write the values straight back onto the
 * target. The target is resolved from LoadedState by m_targetObject on each use, and whether it is
 * an AxisSection decides if the To controls are shown and which calculation enum fills the combo
 * boxes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Internal.UI
{
    internal class SectionGridLineDataOption:DropDownMenuForm
    {
        /// <summary>
        /// Fills label and radio captions from the string table; ambient must implement
        /// IStringAmbient or the cast throws. Only the series label gets a trailing colon.
        /// </summary>
        protected override void LoadStrings(IAmbient ambient)
        {
            m_fromLabel.Text = ((IStringAmbient)ambient).GetStringFromTable("From");
            m_toLabel.Text = ((IStringAmbient)ambient).GetStringFromTable("To");
            m_seriesLinkLabel.Text = ((IStringAmbient)ambient).GetStringFromTable("Series") + ":";
            m_fromValueLabel.Text = ((IStringAmbient)ambient).GetStringFromTable("From");
            m_toValueLabel.Text = ((IStringAmbient)ambient).GetStringFromTable("To");
            m_seriesLinkRadio.Text = ((IStringAmbient)ambient).GetStringFromTable("SeriesDependent");
            m_useValueRadio.Text = ((IStringAmbient)ambient).GetStringFromTable("Fixed");
        }
        /// <summary>
        /// Routes the seven editing events to m_ValueChanged. m_unsubscribeEvents must detach
        /// exactly this set, so a control added here needs the matching removal there.
        /// </summary>
        private void m_subscribeEvents()
        {
            m_useValueRadio.CheckedChanged += new EventHandler(m_ValueChanged);
            m_seriesLinkRadio.CheckedChanged += new EventHandler(m_ValueChanged);
            m_toValueTextBox.TextChanged += new EventHandler(m_ValueChanged);
            m_fromValueTextBox.TextChanged += new EventHandler(m_ValueChanged);
            m_fromCalculationDropdown.SelectedIndexChanged += new EventHandler(m_ValueChanged);
            m_toCalculationDropdown.SelectedIndexChanged += new EventHandler(m_ValueChanged);
            m_seriesDropdown.SelectedIndexChanged += new EventHandler(m_ValueChanged);
        }
        /// <summary>
        /// Copies the target's current settings into the controls; it runs from LoadState while
        /// events are detached, so the property writes here do not reach Apply.
        /// </summary>
        private void m_setControlState()
        {
            AxisSection m_section;
            bool seriesLink;
            CustomGridLine customGridLine;
            bool customGridLineSeries;

            // Anything that is not an AxisSection is handled as a CustomGridLine in the else
            // branch.
            bool isAxisSection = (m_targetObject() is AxisSection);

            // The To controls only serve a section's upper bound, so they are hidden for grid
            // lines.
            m_toValueTextBox.Visible = isAxisSection;
            m_toCalculationDropdown.Visible = isAxisSection;
            m_toLabel.Visible = isAxisSection;
            m_toValueLabel.Visible = isAxisSection;

            if (isAxisSection)
            {
                m_initCalculationDropdown(typeof(AxisSectionCalculation));
                m_initSeriesDropdown(Chart);

                m_section = m_targetObject() as AxisSection;
                // Series-linked mode is shown only if both bounds carry a calculation; if just one
                // does, the panel opens in fixed mode.
                seriesLink = m_section.From.Calculation != AxisSectionCalculation.None && m_section.To.Calculation != AxisSectionCalculation.None;

                m_fromCalculationDropdown.Enabled = seriesLink;
                m_toCalculationDropdown.Enabled = seriesLink;
                m_seriesDropdown.Enabled = seriesLink;
                m_seriesLinkRadio.Checked = seriesLink;

                m_fromValueTextBox.Enabled = !seriesLink;
                m_toValueTextBox.Enabled = !seriesLink;
                m_useValueRadio.Checked = !seriesLink;

                // Resets the selections before the real values are applied, so each list has a
                // defined selection even in fixed mode.
                m_fromCalculationDropdown.SelectedIndex = 0;
                m_toCalculationDropdown.SelectedIndex = 0;
                m_seriesDropdown.SelectedIndex = 0;

                if (seriesLink)
                {
                    m_seriesDropdown.SelectedIndex = m_find_series(Chart, m_section.Series);

                    // The calculation lists omit the first enum value, so the index is the enum's
                    // integer value minus one; for example, a calculation whose value is 3 selects
                    // item 2.
                    m_fromCalculationDropdown.SelectedIndex = (int)m_section.From.Calculation - 1;
                    m_toCalculationDropdown.SelectedIndex = (int)m_section.To.Calculation - 1;
                }
                else
                {
                    m_fromValueTextBox.Text = m_section.FromNumeric.ToString();
                    m_toValueTextBox.Text = m_section.ToNumeric.ToString();
                }
            }
            else
            {
                m_initCalculationDropdown(typeof(CustomGridLineCalculation));
                m_initSeriesDropdown(Chart);

                m_fromCalculationDropdown.SelectedIndex = 0;
                m_seriesDropdown.SelectedIndex = 0;

                customGridLine = m_targetObject() as CustomGridLine;
                customGridLineSeries = customGridLine.Value.Calculation != CustomGridLineCalculation.None;

                m_fromCalculationDropdown.Enabled = customGridLineSeries;
                m_seriesDropdown.Enabled = customGridLineSeries;
                m_seriesLinkRadio.Checked = customGridLineSeries;

                m_fromValueTextBox.Enabled = !customGridLineSeries;
                m_useValueRadio.Checked = !customGridLineSeries;

                if (customGridLineSeries)
                {
                    m_seriesDropdown.SelectedIndex = m_find_series(Chart, customGridLine.Series);
                    m_fromCalculationDropdown.SelectedIndex = (int)customGridLine.Value.Calculation - 1;
                }
                else
                    m_fromValueTextBox.Text = customGridLine.NumericValue.ToString();
            }
        }

        /// <summary>
        /// Maps a series reference to a position in chart.Series for the series combo box. A null
        /// reference gives -1, which leaves the combo box without a selection. Without a DataField
        /// the stored SeriesIndex is used; otherwise the first series whose X or Y binding equals
        /// the DataField wins, falling back to SeriesIndex when none does.
        /// </summary>
        private int m_find_series(Chart chart, SeriesReference reference)
        {
            SeriesAttributes series = null;

            if (reference == null)
                return -1;

            if (reference.DataField == null)
                return reference.SeriesIndex;

            foreach (SeriesAttributes currentSeries in chart.Series)
            {
                if (currentSeries.Bindings.X == reference.DataField || currentSeries.Bindings.Y == reference.DataField)
                {
                    series = currentSeries;
                    break;
                }
            }

            if (series == null)
                return reference.SeriesIndex;

            return chart.Series.IndexOf(series);
        }
        /// <summary>
        /// Lists series by their ToString text; m_setParameters later finds the series by comparing
        /// against this same text, so the two must stay in step.
        /// </summary>
        private void m_initSeriesDropdown(Chart chart)
        {
            m_seriesDropdown.Items.Clear();

            foreach (SeriesAttributes series in chart.Series)
                m_seriesDropdown.Items.Add(String.Format(series.ToString()));

            m_seriesDropdown.SelectedIndex = 0;
        }
        /// <summary>
        /// Types that are not enums leave both lists untouched. The first value from Enum.GetValues
        /// is skipped, which is the offset that the minus one in m_setControlState relies on. The
        /// To list is filled only for AxisSectionCalculation and stays empty for grid lines.
        /// </summary>
        private void m_initCalculationDropdown(Type calculationType)
        {
            Array enumValues;
            int counter;
            if (calculationType.IsEnum)
                enumValues = Enum.GetValues(calculationType);
            else
                return;

            m_fromCalculationDropdown.Items.Clear();
            m_toCalculationDropdown.Items.Clear();

            for (counter = 1; counter < enumValues.Length; counter++)
            {
                m_fromCalculationDropdown.Items.Add(enumValues.GetValue(counter).ToString());
                if (calculationType == typeof(AxisSectionCalculation))
                    m_toCalculationDropdown.Items.Add(enumValues.GetValue(counter).ToString());
            }

            m_fromCalculationDropdown.SelectedIndex = 0;

            if (calculationType == typeof(AxisSectionCalculation))
            {
                m_toCalculationDropdown.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Writes fixed numbers onto the target. A DockableBarHitElement is first replaced by its
        /// command context.
        /// </summary>
        private static void m_setNumericValue(object target, double fromValue, double toValue, bool isSection)
        {
            AxisSection section;
            CustomGridLine customGridLine;

            if (target is DockableBarHitElement)
                target = (target as DockableBarHitElement).GetCommandContext();


            if (isSection)
            {
                section = (AxisSection)target;
                // Orders the bounds so From is never above To: from 10 and to 5 give From 5 and To
                // 10. If either value is NaN, both comparisons are false and each is assigned as
                // passed.
                section.From = (AxisSectionValue)(fromValue > toValue ? toValue : fromValue);
                section.To = (AxisSectionValue)(toValue < fromValue ? fromValue : toValue);
            }
            else
            {
                customGridLine = (CustomGridLine)target;
                // toValue is not used for grid lines; Apply passes NaN for it.
                customGridLine.Value = (CustomGridLineValue)fromValue;
            }
        }
        /// <summary>
        /// Writes series-linked settings. The series position is the count of series before the
        /// first one whose ToString text equals seriesName; if none matches, the count ends equal
        /// to the number of series.
        /// </summary>
        private static void m_setParameters(Chart chart, object target, string seriesName, string fromCalculationName, string toCalculationName, bool isSection)
        {
            SeriesAttributes currentSeries;
            int series = 0;
            AxisSection section;
            AxisSectionCalculation fromCalculation;
            AxisSectionCalculation toCalculation;

            CustomGridLine customGridLine;
            CustomGridLineCalculation customGridLineCalculation;

            foreach (SeriesAttributes Current in chart.Series)
            {
                currentSeries = Current;

                if (currentSeries.ToString() == seriesName)
                {
                    break;
                }
                series++;
            }

            if (isSection)
            {

                section = (AxisSection)target;
                section.Series.SeriesIndex = series;

                // Enum.Parse throws ArgumentException for text that is not a member name of the
                // enum.
                fromCalculation = (AxisSectionCalculation)Enum.Parse(typeof(AxisSectionCalculation), fromCalculationName);
                toCalculation = (AxisSectionCalculation)Enum.Parse(typeof(AxisSectionCalculation), toCalculationName);

                section.From = (AxisSectionValue)fromCalculation;
                section.To = (AxisSectionValue)toCalculation;

            }
            else
            {
                customGridLine = (CustomGridLine)target;
                customGridLineCalculation = (CustomGridLineCalculation)Enum.Parse(typeof(CustomGridLineCalculation), fromCalculationName);
                customGridLine.Value = (CustomGridLineValue)customGridLineCalculation;
                customGridLine.Series.SeriesIndex = series;
            }

        }
        /// <summary>
        /// Writes the panel's values onto a target. When useValue is false, the series and
        /// calculation names are applied; when true, the texts are parsed with double.TryParse
        /// under the current thread culture. For a section both texts must parse or nothing is
        /// written; for a grid line only fromText counts.
        /// </summary>
        internal static void Apply(object target, Chart chart, bool useValue, string fromText, string toText, string seriesName, string fromCalculationName,
                string toCalculationName, bool isSection)
        {
            double NumericFrom;
            double NumericTo;

            if (!useValue)
                m_setParameters(chart, target, seriesName, fromCalculationName, toCalculationName, isSection);
            else if (isSection)
            {
                if (double.TryParse(fromText, out NumericFrom) && double.TryParse(toText, out NumericTo))
                    m_setNumericValue(target, NumericFrom, NumericTo, true);
            }
            else if (double.TryParse(fromText, out NumericFrom))
                m_setNumericValue(target, NumericFrom, double.NaN, false);
        }
        public SectionGridLineDataOption()
        {
        }
        private void m_unsubscribeEvents()
        {
            m_useValueRadio.CheckedChanged -= new EventHandler(m_ValueChanged);
            m_seriesLinkRadio.CheckedChanged -= new EventHandler(m_ValueChanged);
            m_toValueTextBox.TextChanged -= new EventHandler(m_ValueChanged);
            m_fromValueTextBox.TextChanged -= new EventHandler(m_ValueChanged);
            m_fromCalculationDropdown.SelectedIndexChanged -= new EventHandler(m_ValueChanged);
            m_toCalculationDropdown.SelectedIndexChanged -= new EventHandler(m_ValueChanged);
            m_seriesDropdown.SelectedIndexChanged -= new EventHandler(m_ValueChanged);
        }
        /// <summary>
        /// Keeps radios and inputs consistent: series-linked mode enables the three combo boxes and
        /// disables both text boxes, and fixed mode does the reverse. It also toggles the To
        /// controls for grid lines, where they stay hidden.
        /// </summary>
        private void m_setRadios(bool seriesLink)
        {
            m_seriesLinkRadio.Checked = seriesLink;
            m_useValueRadio.Checked = !seriesLink;

            m_toValueTextBox.Enabled = !seriesLink;
            m_fromValueTextBox.Enabled = !seriesLink;
            m_fromCalculationDropdown.Enabled = seriesLink;
            m_toCalculationDropdown.Enabled = seriesLink;
            m_seriesDropdown.Enabled = seriesLink;
        }
        /// <summary>
        /// Handles every edit. Events are detached first because setting the radios' Checked values
        /// in m_setRadios would raise CheckedChanged again and re-enter this method. Apply runs on
        /// each keystroke or selection, so the target changes live; text that does not parse yet is
        /// skipped by Apply.
        /// </summary>
        void m_ValueChanged(object sender, EventArgs e)
        {
            bool checkValue = false;
            bool isSection = false;

            m_unsubscribeEvents();
            checkValue = m_seriesLinkRadio.Checked;
            m_setRadios(checkValue);

            isSection = m_targetObject() is AxisSection;

            Apply(m_targetObject(), Chart, !checkValue, m_fromValueTextBox.Text, m_toValueTextBox.Text, m_seriesDropdown.Text,
                m_fromCalculationDropdown.Text, m_toCalculationDropdown.Text, isSection);

            m_subscribeEvents();

        }
        /// <summary>
        /// Filters typing in both value boxes using Chart.Culture's currency separators and
        /// negative sign. Digits and control keys such as backspace pass straight through, and
        /// characters matched by no branch, letters included, reach the text box unchanged.
        /// </summary>
        private void m_MouseKeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox currentBox;
            string characterValue;
            bool hasSeparator;
            bool hasNegativeSign;

            currentBox = sender as TextBox;
            characterValue = e.KeyChar.ToString();
            // Decimal and group separators are checked together, so once either is present a
            // further one of either kind is refused; with '.' as decimal and ',' as group
            // separator, typing ',' into 1.5 is refused.
            hasSeparator = currentBox.Text.Contains(Chart.Culture.NumberFormat.CurrencyDecimalSeparator) || currentBox.Text.Contains(Chart.Culture.NumberFormat.CurrencyGroupSeparator);
            hasNegativeSign = currentBox.Text.Contains(Chart.Culture.NumberFormat.NegativeSign);

            if (char.IsNumber(e.KeyChar))
                return;

            else if (char.IsControl(e.KeyChar))
                return;

            else if (characterValue == Chart.Culture.NumberFormat.CurrencyGroupSeparator && hasSeparator)
            {
                // Replaces the typed character with the null character instead of passing it on.
                e.KeyChar = '\0';
                return;
            }

            else if (characterValue == Chart.Culture.NumberFormat.CurrencyDecimalSeparator && hasSeparator)
            {
                e.KeyChar = '\0';
                return;
            }
            else if (characterValue == Chart.Culture.NumberFormat.NegativeSign && hasNegativeSign)
            {
                e.KeyChar = '\0';
                return;

            }
        }
        /// <summary>
        /// Events are detached before base.LoadState and the control refresh, so filling the
        /// controls does not write back onto the newly loaded target; they are reattached
        /// afterwards for user edits.
        /// </summary>
        public override void LoadState(object state)
        {
            m_unsubscribeEvents();
            base.LoadState(state);
            m_setControlState();
            m_subscribeEvents();
        }
        public override Size DefaultSize
        {
            get
            {
                // Fixed panel size in pixels, 210 wide by 208 high.
                return new Size(210, 208);
            }
        }
        /// <summary>
        /// Builds the child controls; the control fields stay null until this runs, and every other
        /// method here uses them.
        /// </summary>
        public override void InitializeForm()
        {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && m_components != null)
            {
                m_components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DravoTec.WinForms.Internal.UI.SectionGridLineDataOption));
            this.m_useValueRadio = new System.Windows.Forms.RadioButton();
            this.m_fromLabel = new System.Windows.Forms.Label();
            this.m_toLabel = new System.Windows.Forms.Label();
            this.m_seriesLinkRadio = new System.Windows.Forms.RadioButton();
            this.m_seriesLinkLabel = new System.Windows.Forms.Label();
            this.m_fromValueLabel = new System.Windows.Forms.Label();
            this.m_toValueLabel = new System.Windows.Forms.Label();
            this.m_seriesDropdown = new System.Windows.Forms.ComboBox();
            this.m_fromCalculationDropdown = new System.Windows.Forms.ComboBox();
            this.m_toCalculationDropdown = new System.Windows.Forms.ComboBox();
            this.m_fromValueTextBox = new System.Windows.Forms.TextBox();
            this.m_toValueTextBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // m_useValueRadio
            // 
            resources.ApplyResources(this.m_useValueRadio, "m_useValueRadio");
            this.m_useValueRadio.Name = "m_useValueRadio";
            this.m_useValueRadio.TabStop = true;
            this.m_useValueRadio.UseVisualStyleBackColor = true;
            // 
            // m_fromLabel
            // 
            resources.ApplyResources(this.m_fromLabel, "label1");
            this.m_fromLabel.Name = "label1";
            // 
            // m_toLabel
            // 
            resources.ApplyResources(this.m_toLabel, "label2");
            this.m_toLabel.Name = "label2";
            // 
            // m_seriesLinkRadio
            // 
            resources.ApplyResources(this.m_seriesLinkRadio, "m_seriesLinkRadio");
            this.m_seriesLinkRadio.Name = "m_seriesLinkRadio";
            this.m_seriesLinkRadio.TabStop = true;
            this.m_seriesLinkRadio.UseVisualStyleBackColor = true;
            // 
            // m_seriesLinkLabel
            // 
            resources.ApplyResources(this.m_seriesLinkLabel, "label3");
            this.m_seriesLinkLabel.Name = "label3";
            // 
            // m_fromValueLabel
            // 
            resources.ApplyResources(this.m_fromValueLabel, "label4");
            this.m_fromValueLabel.Name = "label4";
            // 
            // m_toValueLabel
            // 
            resources.ApplyResources(this.m_toValueLabel, "label5");
            this.m_toValueLabel.Name = "label5";
            // 
            // m_seriesDropdown
            // 
            this.m_seriesDropdown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_seriesDropdown.FormattingEnabled = true;
            resources.ApplyResources(this.m_seriesDropdown, "m_seriesDropdown");
            this.m_seriesDropdown.Name = "m_seriesDropdown";
            // 
            // m_fromCalculationDropdown
            // 
            this.m_fromCalculationDropdown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_fromCalculationDropdown.FormattingEnabled = true;
            resources.ApplyResources(this.m_fromCalculationDropdown, "m_fromCalculationDropdown");
            this.m_fromCalculationDropdown.Name = "m_fromCalculationDropdown";
            // 
            // m_toCalculationDropdown
            // 
            this.m_toCalculationDropdown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_toCalculationDropdown.FormattingEnabled = true;
            resources.ApplyResources(this.m_toCalculationDropdown, "m_toCalculationDropdown");
            this.m_toCalculationDropdown.Name = "m_toCalculationDropdown";
            // 
            // m_fromValueTextBox
            // 
            resources.ApplyResources(this.m_fromValueTextBox, "m_fromValueTextBox");
            this.m_fromValueTextBox.Name = "m_fromValueTextBox";
            this.m_fromValueTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_MouseKeyPress);
            // 
            // m_toValueTextBox
            // 
            resources.ApplyResources(this.m_toValueTextBox, "m_toValueTextBox");
            this.m_toValueTextBox.Name = "m_toValueTextBox";
            this.m_toValueTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_MouseKeyPress);
            // 
            // SectionGridLineDataOption
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.m_toValueTextBox);
            this.Controls.Add(this.m_fromValueTextBox);
            this.Controls.Add(this.m_toCalculationDropdown);
            this.Controls.Add(this.m_fromCalculationDropdown);
            this.Controls.Add(this.m_seriesDropdown);
            this.Controls.Add(this.m_toValueLabel);
            this.Controls.Add(this.m_fromValueLabel);
            this.Controls.Add(this.m_seriesLinkLabel);
            this.Controls.Add(this.m_seriesLinkRadio);
            this.Controls.Add(this.m_toLabel);
            this.Controls.Add(this.m_fromLabel);
            this.Controls.Add(this.m_useValueRadio);
            this.Name = "SectionGridLineDataOption";
            this.Controls.SetChildIndex(this.m_useValueRadio, 0);
            this.Controls.SetChildIndex(this.m_fromLabel, 0);
            this.Controls.SetChildIndex(this.m_toLabel, 0);
            this.Controls.SetChildIndex(this.m_seriesLinkRadio, 0);
            this.Controls.SetChildIndex(this.m_seriesLinkLabel, 0);
            this.Controls.SetChildIndex(this.m_fromValueLabel, 0);
            this.Controls.SetChildIndex(this.m_toValueLabel, 0);
            this.Controls.SetChildIndex(this.m_seriesDropdown, 0);
            this.Controls.SetChildIndex(this.m_fromCalculationDropdown, 0);
            this.Controls.SetChildIndex(this.m_toCalculationDropdown, 0);
            this.Controls.SetChildIndex(this.m_fromValueTextBox, 0);
            this.Controls.SetChildIndex(this.m_toValueTextBox, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer m_components;
        /// <summary>
        /// Fixed-value mode radio; its counterpart m_seriesLinkRadio selects series-linked mode,
        /// and m_ValueChanged reads only the latter.
        /// </summary>
        private RadioButton m_useValueRadio;
        private Label m_fromLabel;
        private Label m_toLabel;
        private RadioButton m_seriesLinkRadio;
        private Label m_seriesLinkLabel;
        private Label m_fromValueLabel;
        private Label m_toValueLabel;
        /// <summary>
        /// Holds the series names in chart.Series order, so its index is a series position.
        /// </summary>
        private ComboBox m_seriesDropdown;
        private ComboBox m_fromCalculationDropdown;
        private ComboBox m_toCalculationDropdown;
        /// <summary>
        /// The To text box and combo box are shown only when the target is an AxisSection.
        /// </summary>
        private TextBox m_fromValueTextBox;
        private TextBox m_toValueTextBox;

        /// <summary>
        /// Resolves what the panel edits: an AxisSection or CustomGridLine loaded directly, or the
        /// Context of a hit-test element; anything else gives null. It is re-evaluated on each
        /// call, not cached.
        /// </summary>
        private object m_targetObject()
        {
            if (LoadedState is AxisSection || LoadedState is CustomGridLine)
                return LoadedState;
            else if (LoadedState is IHitTestElement)
                return ((IHitTestElement)LoadedState).Context;
            else
                return null;
        }
    }
}
