/*
 * A drop-down page that edits one axis scale: its fixed or automatic limits, its step sizes,
 * logarithmic mode and display unit. LoadState stores the edited object and calls Reload, which
 * detaches the change handlers, fills the controls from the scale and reattaches them, so filling
 * controls never triggers an edit. Each control change reaches OnValueChanged, which parses the
 * fields and passes them to ApplyScaleSettings. That method may swap the scale for a new one,
 * which is stored back as LoadedState before the controls are refreshed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;
using SysaVo.WinForms.Internal;
using SysaVo.WinForms.Internal.UI;

namespace DravoTec.WinForms.Internal.UI {

	/// <summary>
	/// Represents a form to set the Axis scales
	/// </summary>
	internal partial class AxisScalePage : DropDownMenuForm {
		/// <summary>
		/// LoadedState is either an Axis, whose first scale is edited, or an AxisScale itself; any
		/// other object makes the cast throw.
		/// </summary>
		private AxisScale CurrentScale {
			get {
				if (LoadedState is Axis) return ((Axis)LoadedState).Scales[0];
				return (AxisScale)LoadedState;
			}
		}

		/// <summary>
		/// With init true the scale's values are copied into the text boxes; with false the typed
		/// text is left alone, so a refresh after an edit does not overwrite the field being typed
		/// in.
		/// </summary>
		private void Initialize(bool init) {
			bool useLogScale, isTimeFormat, hasNumericData;
			
			Axis axis = CurrentScale.Axis;
			AxisScale scale = CurrentScale;

			// The scale counts as automatic only when neither From nor To would be serialized;
			// either limit being set selects the fixed option.
			bool autoScale = !scale.ShouldSerializeFrom() && !scale.ShouldSerializeTo();
			m_autoScaleRadio.Checked = autoScale;
			m_fixedScaleRadio.Checked = !autoScale;
			m_minFixedText.Enabled = m_maxFixedText.Enabled = !autoScale;

			// Automatic choices are only offered when the axis may reset its settings
			m_autoScaleRadio.Enabled = (axis.Style & AxisStyles.DoNotReset) == 0;
			m_stepAutoRadio.Enabled = (axis.Style & AxisStyles.DoNotReset) == 0;

			bool autoStep = scale.IsAutoStep;
			m_stepAutoRadio.Checked = autoStep;
			m_stepFixedRadio.Checked = !autoStep;
			m_minorFixedText.Enabled = !autoStep;
			m_majorFixedText.Enabled = !autoStep;

			if (init) {
				m_maxFixedText.Text = scale.To.ToString();
				m_minFixedText.Text = scale.From.ToString();
				// Steps are shown through Math.Abs, so a negative step appears as a positive
				// number.
				m_minorFixedText.Text = Math.Abs((double)scale.MinorStep).ToString();
				m_majorFixedText.Text = Math.Abs((double)scale.Step).ToString();
			}

			string strFormat = axis.LabelsFormat.Format.ToString();
			// The format is matched by its name text, so any format whose name contains Date or
			// Time hides the log and unit options.
			isTimeFormat = strFormat.Contains("Date") || strFormat.Contains("Time");
			// A Y axis is always treated as numeric; an X axis only when the chart has X data.
			hasNumericData = axis.IsY || Chart.Data.X.HasData;

			// Logarithmic scale and display units only apply to numeric values
			if (isTimeFormat || !hasNumericData) {
				// Hiding the parent hides the whole bottom panel, display unit dropdown included,
				// and the checkbox state is left untouched.
				m_useLogCheck.Parent.Visible = false;
				return;
			}

			useLogScale = false;
			if (axis.LabelsFormat.IsDate || axis.LabelsFormat.IsDateTime || axis.LabelsFormat.IsTime) {
				m_displayUnitDropdown.Enabled = false;
			} else {
				m_displayUnitDropdown.Enabled = true;
				useLogScale = scale is LogarithmicAxisScale;
				PopulateDisplayUnits();
			}

			m_useLogCheck.Checked = useLogScale;
		}

		/// <summary>
		/// The list holds 1 followed by powers of ten up to 10^12 while the scale range divided by
		/// the power is at least 1. Example: From 0, To 2500 adds 10, 100 and 1000, then 2500 /
		/// 10000 &lt; 1 stops the loop. The selected index equals the exponent because item 0 is
		/// the entry for 1.
		/// </summary>
		private void PopulateDisplayUnits() {			
			m_displayUnitDropdown.Items.Clear();
			m_displayUnitDropdown.Items.Add(new DropDownButtonOption { Text = "1", Value = 1 });
			for (int exponent = 1; exponent < 13; ++exponent) {
				double value = Math.Pow(10, exponent);
				if (((double)CurrentScale.To - (double)CurrentScale.From) / value < 1) break;
				m_displayUnitDropdown.Items.Add(new DropDownButtonOption { Text = value.ToString("N0"), Value = value });
				if (CurrentScale.ScaleUnit == value) m_displayUnitDropdown.SelectedIndex = exponent;
			}
		}

        /// <summary>
        /// A null logarithmic keeps the current scale type; true or false replaces the scale with a
        /// new base-10 logarithmic or a linear scale at the same index. The new scale then receives
        /// the given limits, steps and unit, and callers must keep the returned scale, since the
        /// passed one may no longer belong to the axis.
        /// </summary>
        internal static AxisScale ApplyScaleSettings(AxisScale scale, Chart chart, bool autoScale, double min, double max, bool useAutoSteps, double majorStep, double minorStep, double scaleUnit, bool? logarithmic) {

            Axis axis = scale.Axis;

            if (logarithmic.HasValue) {
                if (logarithmic.Value) {
                    LogarithmicAxisScale newScale = new LogarithmicAxisScale(chart);
                    newScale.Base = 10;
                    // Inserting at the old index before removing leaves the new scale in the old
                    // scale's position.
                    axis.Scales.Insert(axis.Scales.IndexOf(scale), newScale);
                    axis.Scales.Remove(scale);
                    scale = newScale;

                } else {
                    LinearAxisScale newScale = new LinearAxisScale();                    
                    axis.Scales.Insert(axis.Scales.IndexOf(scale), newScale);
                    axis.Scales.Remove(scale);
                    scale = newScale;

                }

            }
			
			// Resetting all four values lets the chart compute them again on the RecalcScale
			// repaint.
			if (autoScale) {
				scale.ResetStep();
				scale.ResetMinorStep();
				scale.ResetFrom();
				scale.ResetTo();
				((IAmbient)chart).Repaint(RepaintFlags.RecalcScale);
				
			} else {
                IUIObjPaint uiPaint = axis;
                bool horizontal = axis.Horizontal;
                Rectangle rect = uiPaint.Bounds;
                // Pixels per value unit along the axis; example: width 200, min 0, max 100 gives
                // 2.
                double pixelToValueRatio = (double)(horizontal ? rect.Width : rect.Height) / (max - min);
                try {
                    // A positive data maximum must map to a positive pixel count for the new limits
                    // to apply; an overflowing conversion keeps the current limits.
                    int dataMax = (int)(axis.DataMax * pixelToValueRatio);
                    // Example: DataMax 50 at a ratio of 2 gives 100 pixels, so the limits apply; a
                    // positive DataMax that maps to zero or fewer pixels keeps the old limits.
                    if (dataMax > 0 || axis.DataMax <= 0) {
                        scale.From = (DataUnit)min;
                        scale.To = (DataUnit)max;
                    }
                } catch (OverflowException) {
                    // the current limits are kept
                }
			}

			// The chart is laid out before the repaint so the reset steps are computed against
			// current bounds.
			if (useAutoSteps) {
				scale.ResetStep();
				scale.ResetMinorStep();
				chart.LayoutChart();
				((IAmbient)chart).Repaint(RepaintFlags.RecalcScale);
			} else {
				scale.Step = (DataUnit)majorStep;
				scale.MinorStep = (DataUnit)minorStep;
			}

			// The display unit is applied whichever branches ran above.
			scale.ScaleUnit = scaleUnit;
			chart.Invalidate();

			return scale;
		}

		/// <summary>
		/// The ambient must implement IStringAmbient, since each caption is looked up in its string
		/// table.
		/// </summary>
		protected override void LoadStrings(IAmbient ambient) {
			label1.Text = ((IStringAmbient)ambient).GetStringFromTable("Max");
			label2.Text = ((IStringAmbient)ambient).GetStringFromTable("Min");
			label3.Text = ((IStringAmbient)ambient).GetStringFromTable("Major");
			label4.Text = ((IStringAmbient)ambient).GetStringFromTable("Minor");
            m_autoScaleRadio.Text = ((IStringAmbient)ambient).GetStringFromTable("AutomaticallyCalculateScale");
            m_fixedScaleRadio.Text = ((IStringAmbient)ambient).GetStringFromTable("UseFixedScale");
			m_useLogCheck.Text = ((IStringAmbient)ambient).GetStringFromTable("LogarithmicScale");
			label6.Text = ((IStringAmbient)ambient).GetStringFromTable("DisplayUnits");
			m_stepFixedRadio.Text = ((IStringAmbient)ambient).GetStringFromTable("UseFixedSteps");
			m_stepAutoRadio.Text = ((IStringAmbient)ambient).GetStringFromTable("UseAutoSteps");
		}

        /// <summary>
        /// Creates a new <see cref="AxisScalePage"/>
        /// </summary>
        public AxisScalePage() {
        }

        /// <summary>
        /// Controls are created here, not in the constructor, so this must run before LoadState
        /// fills them.
        /// </summary>
        public override void InitializeForm() {
            InitializeComponent();
        }

        public override void LoadState(object state) {
            base.LoadState(state);
            Reload(true);
        }

        /// <summary>
        /// Handlers are detached first because setting Checked or Text in Initialize would
        /// otherwise call OnValueChanged again.
        /// </summary>
        private void Reload(bool init) {
            DetachHandlers();
            Initialize(init);
            AttachHandlers();
        }

        /// <summary>
        /// Text that does not parse becomes 0; with no display unit selected the unit is 1,
        /// otherwise it is parsed from the selected value's text.
        /// </summary>
        internal void OnValueChanged(object sender, EventArgs e) {
            double min, max, fixedStepMajor;

            if (double.TryParse(m_minFixedText.Text, out min) == false) min = 0;
            if (double.TryParse(m_maxFixedText.Text, out max) == false) max = 0;
            if (double.TryParse(m_majorFixedText.Text, out fixedStepMajor) == false) fixedStepMajor = 0;

            double fixedStepMinor;
            if (double.TryParse(m_minorFixedText.Text, out fixedStepMinor) == false) fixedStepMinor = 0;

            object selectedValue = m_displayUnitDropdown.SelectedValue;
            double displayUnitDropdown = selectedValue == null ? 1 : double.Parse(selectedValue.ToString());

            // The logarithmic flag is passed only when the checkbox raised the event, so other
            // edits keep the scale type.
            LoadedState = ApplyScaleSettings(CurrentScale, Chart, m_autoScaleRadio.Checked, min, max, m_stepAutoRadio.Checked, fixedStepMajor, fixedStepMinor, displayUnitDropdown, sender == m_useLogCheck ? (bool?)m_useLogCheck.Checked : null);
            Reload(false);
        }

        /// <summary>
        /// Allows digits, the axis culture's decimal separators and negative sign, '/', and control
        /// keys such as backspace; any other key is cancelled by replacing it with '\0'.
        /// </summary>
        private void OnRequireNumbers(object sender, KeyPressEventArgs e) {
            if (char.IsNumber(e.KeyChar)) return;

            Axis axis = CurrentScale.Axis;
            if (axis.LabelsFormat.Culture.NumberFormat.CurrencyDecimalSeparator.Contains(e.KeyChar.ToString()) || axis.LabelsFormat.Culture.NumberFormat.NegativeSign.Contains(e.KeyChar.ToString()) || axis.LabelsFormat.Culture.NumberFormat.NumberDecimalSeparator.Contains(e.KeyChar.ToString())) return;
            if (e.KeyChar == '/' || char.IsControl(e.KeyChar)) return;

            e.KeyChar = '\0';
        }

        /// <summary>
        /// Must subscribe exactly the events DetachHandlers removes, or Reload would leave handlers
        /// attached twice.
        /// </summary>
        protected void AttachHandlers() {
            m_autoScaleRadio.CheckedChanged += this.OnValueChanged;
            m_fixedScaleRadio.CheckedChanged += this.OnValueChanged;

            m_stepAutoRadio.CheckedChanged += this.OnValueChanged;
            m_stepFixedRadio.CheckedChanged += this.OnValueChanged;

            m_minFixedText.TextChanged += this.OnValueChanged;
            m_maxFixedText.TextChanged += this.OnValueChanged;

            m_minorFixedText.TextChanged += this.OnValueChanged;
            m_majorFixedText.TextChanged += this.OnValueChanged;

            m_displayUnitDropdown.SelectedValueChanged += OnValueChanged;
            m_useLogCheck.CheckedChanged += OnValueChanged;
        }
        protected void DetachHandlers() {
            m_autoScaleRadio.CheckedChanged -= this.OnValueChanged;
            m_fixedScaleRadio.CheckedChanged -= this.OnValueChanged;

            m_stepAutoRadio.CheckedChanged -= this.OnValueChanged;
            m_stepFixedRadio.CheckedChanged -= this.OnValueChanged;

            m_minFixedText.TextChanged -= this.OnValueChanged;
            m_maxFixedText.TextChanged -= this.OnValueChanged;

            m_minorFixedText.TextChanged -= this.OnValueChanged;
            m_majorFixedText.TextChanged -= this.OnValueChanged;

            m_displayUnitDropdown.SelectedValueChanged -= OnValueChanged;
            m_useLogCheck.CheckedChanged -= OnValueChanged;
        }

        /// <summary>
        /// Matches the size the designer gives the page.
        /// </summary>
        public override Size DefaultFormSize {
            get { return new Size(244, 223); }
        }

    }
}
