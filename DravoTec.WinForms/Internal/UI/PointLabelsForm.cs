/*
 * A drop-down panel that edits a chart's point label settings: visibility, font and text color,
 * background and border colors, alignment, and collision avoidance. LoadState fills the controls
 * from the chosen label attributes through SetControlValues. Any user edit runs OnChanged, which
 * collects the control values and writes them through ApplyToChart. It then reads the attributes
 * back so the controls show what the chart now holds. Event handlers are detached around every
 * programmatic update, so filling the controls never feeds back into OnChanged.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using SysaVo.WinForms;

namespace DravoTec.WinForms.Internal.UI
{
    internal partial class PointLabelsForm : DropDownMenuForm
    {
        IContainer components;
        private Label label2;
        Label alignmentLabel;
        CheckBox showBorder;
        CheckBox showBackground;
        Label separator2;
        Label separator1;
        CheckBox showPointLabels;
        private Label label3;
        private CheckBox autoArrange;
        private FontPicker m_fontPicker;
        Label label1;
        private Label m_alignmentText;
        private ColorPickerButton pointLabelBackgroundColorpicker;
        private ColorPickerButton pointLabelBorderColorpicker;
        LabelAlignSelector _alignmentControl;

        /// <summary>
        /// Each property is written only when it differs from its current value, so settings the
        /// user left alone are not touched. An empty background or border color resets that
        /// property instead of storing Color.Empty. preventCollisions sets both Enabled and
        /// AutoArrange on the organizer shared by AllSeries, whichever series attrs belongs to.
        /// </summary>
        static internal void ApplyToChart(Chart activeChart, PointLabelAttributes attrs, bool showLabels, Font font, Color textColor,
            Color labelBackColor, Color labelBorderColor, StringAlignment alignment, StringAlignment lineAlignment, bool preventCollisions)
        {
            if (attrs.Visible != showLabels)
            {
                attrs.Visible = showLabels;
            }
            if (!attrs.Font.Equals(font))
            {
                // Fonts are compared with Equals, and a clone is stored so attrs does not share
                // the instance held by the font picker.
                attrs.Font = (Font)font.Clone();
            }
            if (attrs.TextColor != textColor)
            {
                attrs.TextColor = textColor;
            }
            if (attrs.BackColor != labelBackColor)
            {
                // Color.Empty means no color was chosen, so the property is reset rather than set
                // to Empty.
                if (!labelBackColor.IsEmpty)
                {
                    attrs.BackColor = labelBackColor;
                }
                else
                {
                    attrs.ResetBackColor();
                }
            }
            if (attrs.BorderColor != labelBorderColor)
            {
                if (!labelBorderColor.IsEmpty)
                {
                    attrs.BorderColor = labelBorderColor;
                }
                else
                {
                    attrs.ResetBorderColor();
                }
            }
            if (attrs.Alignment != alignment)
            {
                attrs.Alignment = alignment;
            }
            if (attrs.LineAlignment != lineAlignment)
            {
                attrs.LineAlignment = lineAlignment;
            }
            if (activeChart.AllSeries.PointLabelOrganizer.Enabled != preventCollisions)
            {
                activeChart.AllSeries.PointLabelOrganizer.Enabled = preventCollisions;
            }
            if (activeChart.AllSeries.PointLabelOrganizer.AutoArrange != preventCollisions)
            {
                activeChart.AllSeries.PointLabelOrganizer.AutoArrange = preventCollisions;
            }
        }

        public PointLabelsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every string comes from the ambient's string table. The cast to IStringAmbient throws
        /// InvalidCastException if the ambient does not implement it. The "Alignment" string is
        /// used twice, once with a trailing colon for the caption.
        /// </summary>
        protected override void LoadStrings(DravoTec.WinForms.Internal.IAmbient ambient)
        {
            label3.Text = ((SysaVo.WinForms.Internal.IStringAmbient)ambient).GetStringFromTable("PointLabelText");
            autoArrange.Text = ((SysaVo.WinForms.Internal.IStringAmbient)ambient).GetStringFromTable("PreventCollisions");
            m_alignmentText.Text = ((SysaVo.WinForms.Internal.IStringAmbient)ambient).GetStringFromTable("Alignment");
            alignmentLabel.Text = ((SysaVo.WinForms.Internal.IStringAmbient)ambient).GetStringFromTable("Alignment") + ":";
            showBorder.Text = ((SysaVo.WinForms.Internal.IStringAmbient)ambient).GetStringFromTable("PointLabelBorder");
            showPointLabels.Text = ((SysaVo.WinForms.Internal.IStringAmbient)ambient).GetStringFromTable("ShowPointLabels");
            showBackground.Text = ((SysaVo.WinForms.Internal.IStringAmbient)ambient).GetStringFromTable("PointLabelBackground");
            _alignmentControl.LoadStrings(ambient);
        }

        /// <summary>
        /// Handlers come off before the state loads and the controls are filled, so
        /// SetControlValues does not trigger OnChanged and write the same values back. Removing
        /// handlers that were never attached does nothing, so the first call is fine.
        /// </summary>
        public override void LoadState(object state)
        {
            RemoveEventHandlers();
            base.LoadState(state);
            SetControlValues();
            AddEventHandlers();
        }

        /// <summary>
        /// Each control whose value feeds ApplyToChart is routed to OnChanged, including the font
        /// picker's font and color events.
        /// </summary>
        private void AddEventHandlers()
        {
            showPointLabels.CheckedChanged += new EventHandler(OnChanged);
            showBackground.CheckedChanged += new EventHandler(OnChanged);
            showBorder.CheckedChanged += new EventHandler(OnChanged);
            pointLabelBackgroundColorpicker.SelectedColorChanged += new EventHandler(OnChanged);
            pointLabelBorderColorpicker.SelectedColorChanged += new EventHandler(OnChanged);
            autoArrange.CheckedChanged += new EventHandler(OnChanged);
            _alignmentControl.AlignmentChanged += new EventHandler(OnChanged);
            m_fontPicker.SelectedColorChanged += new EventHandler(OnChanged);
            m_fontPicker.SelectedFontChanged += new EventHandler(OnChanged);
        }

        /// <summary>
        /// A new delegate detaches the earlier one because delegates compare equal when their
        /// target and method match.
        /// </summary>
        private void RemoveEventHandlers()
        {
            showPointLabels.CheckedChanged -= new EventHandler(OnChanged);
            showBackground.CheckedChanged -= new EventHandler(OnChanged);
            showBorder.CheckedChanged -= new EventHandler(OnChanged);
            pointLabelBackgroundColorpicker.SelectedColorChanged -= new EventHandler(OnChanged);
            pointLabelBorderColorpicker.SelectedColorChanged -= new EventHandler(OnChanged);
            autoArrange.CheckedChanged -= new EventHandler(OnChanged);
            _alignmentControl.AlignmentChanged -= new EventHandler(OnChanged);
            m_fontPicker.SelectedColorChanged -= new EventHandler(OnChanged);
            m_fontPicker.SelectedFontChanged -= new EventHandler(OnChanged);
        }

        /// <summary>
        /// An unchecked background or border box yields Color.Empty, which ApplyToChart turns into
        /// a reset. For example, unchecking showBorder passes Empty, so ResetBorderColor runs.
        /// SetControlValues afterwards re-syncs every control from the attributes.
        /// </summary>
        private void OnChanged(object sender, EventArgs e)
        {
            RemoveEventHandlers();
            Color backColor;
            Color borderColor;
            if (showBackground.Checked)
            {
                backColor = pointLabelBackgroundColorpicker.SelectedColor;
            }
            else
            {
                backColor = Color.Empty;
            }
            if (showBorder.Checked)
            {
                borderColor = pointLabelBorderColorpicker.SelectedColor;
            }
            else
            {
                borderColor = Color.Empty;
            }
            // Each color picker is usable only while its checkbox is checked.
            pointLabelBackgroundColorpicker.Enabled = showBackground.Checked;
            pointLabelBorderColorpicker.Enabled = showBorder.Checked;
            ApplyToChart(Chart, GetAttrs(), showPointLabels.Checked, m_fontPicker.SelectedFont, m_fontPicker.SelectedColor,
                backColor, borderColor, _alignmentControl.HorizontalAlignment, _alignmentControl.VerticalAlignment, autoArrange.Checked);
            SetControlValues();
            AddEventHandlers();
        }

        /// <summary>
        /// Picks whose labels to edit. A PointAttributesUIObject with Series &gt;= 0 selects that
        /// series. Otherwise a hit-test element whose context is a SeriesPointIndex inside the
        /// series range selects that series. Anything else falls back to the all-series labels. For
        /// example, series index 3 on a chart with 2 series falls back to AllSeries.
        /// </summary>
        private PointLabelAttributes GetAttrs()
        {
            PointAttributesUIObject pauo = LoadedState as PointAttributesUIObject;

            if ((pauo == null) || (pauo.Series < 0))
            {
                IHitTestElement curElement = LoadedState as IHitTestElement;
                if (curElement != null)
                {
                    SeriesPointIndex context = curElement.Context as SeriesPointIndex;
                    if (context != null)
                    {
                        // An index outside the series range falls through to the all-series
                        // labels.
                        if ((context.series >= 0) && (context.series < Chart.Series.Count))
                        {
                            return Chart.Series[context.series].PointLabels;
                        }
                    }
                }
                return Chart.AllSeries.PointLabels;
            }
            else
            {
                return Chart.Series[pauo.Series].PointLabels;
            }
        }

        /// <summary>
        /// When labels are hidden, every editing control is disabled. The font picker also needs
        /// the chart to allow font changes.
        /// </summary>
        private void SetControlValues()
        {
            showPointLabels.Checked = GetAttrs().Visible;
            showBackground.Enabled = GetAttrs().Visible;
            showBorder.Enabled = GetAttrs().Visible;
            autoArrange.Enabled = GetAttrs().Visible;
            this.m_fontPicker.Enabled = GetAttrs().Visible && Chart.IsChangeAllowed(AllowChanges.Fonts);
            this._alignmentControl.Enabled = GetAttrs().Visible;
            m_alignmentText.Enabled = GetAttrs().Visible;
            alignmentLabel.Enabled = GetAttrs().Visible;
            // Sets the font picker's default text color from the chart's point label element
            // color.
            this.m_fontPicker.DefaultColor = ((IDisplayAmbient)Chart).GetElementColor(ElementColor.PointLabels);

            // ShouldSerialize tells whether a color is explicitly set. That decides both the
            // checkbox state and whether its picker is enabled, overriding the values OnChanged
            // set.
            showBackground.Checked = pointLabelBackgroundColorpicker.Enabled = GetAttrs().ShouldSerializeBackColor();
            showBorder.Checked = pointLabelBorderColorpicker.Enabled = GetAttrs().ShouldSerializeBorderColor();
            // Collision avoidance is read from the shared AllSeries organizer, not from the
            // selected attributes.
            autoArrange.Checked = Chart.AllSeries.PointLabelOrganizer.AutoArrange;
            pointLabelBackgroundColorpicker.SelectedColor = GetAttrs().BackColor;
            pointLabelBorderColorpicker.SelectedColor = GetAttrs().BorderColor;
            m_fontPicker.SelectedFont = (Font) GetAttrs().Font.Clone();
            m_fontPicker.SelectedColor = GetAttrs().TextColor;
            _alignmentControl.Alignment = GetAttrs().Alignment;
            _alignmentControl.LineAlignment = GetAttrs().LineAlignment;
            // Read only after both alignments are set, so the text reflects the combined
            // alignment.
            m_alignmentText.Text = _alignmentControl.AlignmentText;
        }

        public override Size DefaultFormSize
        {
            get
            {
                // Same size as the one set in InitializeComponent.
                return new Size(270,295);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in the code shown, so only the base disposal runs
            // unless it has been set.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
