/*
 * Provides a drop-down panel for choosing a chart's background: palette defaults, a solid color,
 * or a two-color gradient in one of four directions. LoadState fills the gradient list, reads the
 * chart's current background into the radio buttons and color pickers through UpdateSamples, sets
 * picker defaults and palettes, and then subscribes one handler to every control. That handler,
 * Default_Changed, detaches itself, pushes the control state to the chart through ApplyBackground,
 * repaints, re-reads the chart with UpdateSamples, and reattaches itself. This keeps the control
 * changes it makes itself from calling it again. The preview square is painted by
 * PaintGradientSample from m_background, the last gradient read from the chart.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DravoTec.WinForms.Adornments;
using DravoTec.WinForms.Adornments.Internal;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Internal.UI
{
	internal class BackgroundColorForm : DropDownMenuForm
	{
		private IContainer components;

		private Label labelFrom;

		private Label labelTo;

		private Label separator3;

		private Label separator2;

		private Label separator1;

		private Label label1;

		private ColorPickerButton colorPickerFrom;

		private ColorPickerButton colorPickerTo;

		private RadioButton radioDefault;

		private ColorPickerButton colorPickerSolid;

		private RadioButton radioGradient;

		private RadioButton radioSolid;

		private Label m_gradientSample;

		private IconListBox m_listGradients;

        /// <summary>
        /// Last GradientBackground read from the chart by UpdateSamples. It keeps its previous
        /// value, or null, when the chart has no gradient, and PaintGradientSample then draws only
        /// the border if it is null.
        /// </summary>
        private GradientBackground m_background;

		/// <summary>
		/// Pairs a GradientType with the label shown for it; ToString returns the label so the item
		/// can serve as its own display text.
		/// </summary>
		internal class GradientItem
		{
			private GradientType m_type;

			private string m_label;

			/// <summary>
			/// Returns the gradient type
			/// </summary>
			public GradientType GetGradientType()
			{
				return m_type;
			}

			private void SetGradientType(GradientType value)
			{
				m_type = value;
			}

			/// <summary>
			/// Returns the label associated to the gradient type
			/// </summary>
			public string GetDisplayName()
			{
				return m_label;
			}

			private void SetDisplayName(string value)
			{
				m_label = value;
			}

			/// <summary>
			/// Constructor
			/// </summary>
			/// <param name="typeGradient">Gradient Type</param>
			/// <param name="gradientLabel">Gradient label</param>
			public GradientItem(GradientType typeGradient, string gradientLabel)
			{
				this.SetGradientType(typeGradient);
				this.SetDisplayName(gradientLabel);
			}

			/// <summary>
			/// ToString method
			/// </summary>
			/// <returns>The value of the label</returns>
			public override string ToString()
			{
				return GetDisplayName();
			}
		}

		/// <summary>
		/// Created on first use and then shared by all instances. Each item's position in this
		/// array is also its index in m_listGradients.
		/// </summary>
		private static GradientItem[] s_gradientTypes;

		/// <summary>
		/// UpdateSamples maps a type to an index and Default_Changed maps an index back to a type,
		/// so both rely on this order; for example, Horizontal must stay at index 2.
		/// </summary>
		internal static GradientItem[] GetGradientPresets()
		{
                if (s_gradientTypes == null)
                {
                    s_gradientTypes = new GradientItem[] {
                        new GradientItem(GradientType.Vertical, "Vertical"),
                        new GradientItem(GradientType.ForwardDiagonal, "Forward Diagonal"),
                        new GradientItem(GradientType.Horizontal, "Horizontal"),
                        new GradientItem(GradientType.BackwardDiagonal, "Backward Diagonal")
					};
                }

			    return s_gradientTypes;
		}

		private void UpdateSamples()
		{
            // Stays -1 if the gradient type matches none of the four cases, which clears the list
            // selection.
            int gradientIndex = -1;

            // The solid picker always mirrors the chart's BackColor, even while default or
            // gradient mode is active.
            this.SelectColor(Chart.BackColor);

			// Picks one of three modes: no serialized background means palette defaults, a
			// non-gradient background means solid, and a gradient background means gradient.
			if (!Chart.ShouldSerializeBackground())
			{
			    this.SelectDefault(true);
                this.GradientsControlEnable(false);
                this.SelectSolid(false);
			}
            else if (!(Chart.Background is GradientBackground))
            {
                this.SelectDefault(false);
                this.SelectSolid(true);
                this.GradientsControlEnable(false);
            }
            else
            {
                this.SelectDefault(false);
                this.SelectSolid(false);
                this.GradientsControlEnable(true);
            }

            // Without a gradient, the From/To pickers show the ambient alternate-background and
            // background colors, so switching to gradient starts from them. The method returns
            // before m_background or the list selection are touched.
            if (!(Chart.Background is GradientBackground))
            {
                this.SetFromAndTo(((IDisplayAmbient)Chart).GetElementColor(ElementColor.AlternateBackground),
                    ((IDisplayAmbient)Chart).GetElementColor(ElementColor.Background));
                return;
            }

            m_background = (GradientBackground)Chart.Background;

            switch (m_background.Type)
            {
                case GradientType.Horizontal:
                    gradientIndex = 2;
                    break;
                case GradientType.Vertical:
                    gradientIndex = 0;
                    break;
                case GradientType.BackwardDiagonal:
                    gradientIndex = 3;
                    break;
                case GradientType.ForwardDiagonal:
                    gradientIndex = 1;
                    break;
            }

            this.colorPickerFrom.SelectedColor = m_background.ColorFrom;

            // An empty ColorTo falls back to the ambient background color, the same fallback
            // ApplyBackground uses.
            if (!m_background.ColorTo.IsEmpty)
            {
                this.colorPickerTo.SelectedColor = m_background.ColorTo;
            }
            else
            {
                this.colorPickerTo.SelectedColor = ((IDisplayAmbient)Chart).GetElementColor(ElementColor.Background);
            }

		    this.InternalSelectGradient(gradientIndex);
		    this.UpdateGradientSample();
		}

        /// <summary>
        /// Renders the adornment into an offscreen bitmap the size of bounds and copies it to g,
        /// either normally or in the 3D style used when disabled. The border is drawn one pixel
        /// inside the right and bottom edges, and it is drawn even when background is null.
        /// </summary>
        internal static void PaintGradientSample(Graphics g, Rectangle bounds, GradientBackground background,
            bool enabled)
        {
            Bitmap b;
            IAdornment adv;
            GraphicsEx gr;

            if (background != null)
            {
                b = new Bitmap(bounds.Width, bounds.Height);
                adv = background;
                gr = GraphicsEx.FromImage(b);

                AdornmentInfo adi = new AdornmentInfo();
                adi.clrExternal = Color.White;
                adi.host = adv.Host;

                PaintInfo pi = new PaintInfo();
                pi.paintBar |= PaintBar.AfterPaint;
                pi.adornment = adv;
                pi.adornmentInfo = adi;
                pi.gx = gr;

                adv.Draw(AdornmentItem.Background, gr, ref bounds, ref adi, ref pi);

                gr.Graphics = null;

                if (enabled)
                {
                    g.DrawImage(b, bounds);
                }
                else
                {
                    ColorTools.Paint3DImage(g, b, bounds);
                }

                // The bitmap is created and disposed on every paint.
                b.Dispose();
            }

            g.DrawRectangle(enabled ? SystemPens.ControlDark : SystemPens.InactiveBorder,
                bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
        }

        /// <summary>
        /// Precedence is defaults first, then solid, then gradient; the gradient branch runs
        /// whenever the first two flags are false. For example, (false, false, true, …, Empty, Red,
        /// ForwardDiagonal) sets ForwardDiagonal from the alternate-background color to Red.
        /// </summary>
        internal static void ApplyBackground(Chart chart, bool useDefaultColor,
            bool useSolidColor, bool useGradient, Color solidBackgroundColor,
            Color colorFrom, Color colorTo, GradientType gradientType)
        {
            if (useDefaultColor)
            {
                // Only this branch calls RepaintChart; for the other two modes, Default_Changed
                // invalidates the chart afterwards.
                chart.ResetBackground();
                chart.ResetBackColor();
                chart.RepaintChart(RepaintFlags.Invalidate | RepaintFlags.InvalidateFrame | RepaintFlags.ApplyToAll);
                return;
            }

            if (useSolidColor)
            {
                SolidBackground newBackground = new SolidBackground(solidBackgroundColor);

                // Assigns only when the value differs, so an unchanged choice does not set the
                // chart properties again.
                if (!newBackground.Equals(chart.Background))
                {
                    chart.Background = newBackground;
                }

                if (!solidBackgroundColor.Equals(chart.BackColor))
                {
                    chart.BackColor = solidBackgroundColor;
                }

                return;
            }

            // An existing gradient is reused and only its type is changed, so its colors persist
            // until replaced below. A new gradient gets the chart as its host before it is
            // assigned.
            GradientBackground background = chart.Background as GradientBackground;
            if (background == null)
            {
                background = new GradientBackground(gradientType);
                ((IAdornment)background).Host = chart;
            }
            else
            {
                background.Type = gradientType;
            }

            chart.Background = background;

            // Empty colors fall back to the same ambient colors that UpdateSamples shows for a
            // non-gradient chart.
            if (colorFrom.IsEmpty)
            {
                colorFrom = ((IDisplayAmbient)chart).GetElementColor(ElementColor.AlternateBackground);
            }

            if (!colorFrom.Equals(background.ColorFrom))
            {
                background.ColorFrom = colorFrom;
            }

            if (colorTo.IsEmpty)
            {
                colorTo = ((IDisplayAmbient)chart).GetElementColor(ElementColor.Background);
            }

            if (!colorTo.Equals(background.ColorTo))
            {
                background.ColorTo = colorTo;
            }
        }

        /// <summary>
        /// Fills the control captions from the ambient string table by key.
        /// </summary>
        protected override void LoadStrings(IAmbient ambient)
        {
            labelFrom.Text = ((IStringAmbient)ambient).GetStringFromTable("From");
            labelTo.Text = ((IStringAmbient)ambient).GetStringFromTable("To");
            radioGradient.Text = ((IStringAmbient)ambient).GetStringFromTable("Gradient");
            radioSolid.Text = ((IStringAmbient)ambient).GetStringFromTable("SolidColor");
            radioDefault.Text = ((IStringAmbient)ambient).GetStringFromTable("PaletteDefaults");
            label1.Text = ((IStringAmbient)ambient).GetStringFromTable("ChooseChartBackground");
        }

		public BackgroundColorForm()
		{
		}

		/// <summary>
		/// The list must be filled before UpdateSamples selects an index in it, and handlers are
		/// hooked last so the setup itself does not call ApplyBackground.
		/// </summary>
		public override void LoadState(object contextData)
		{
		    base.LoadState(contextData);
		    // Add gradient items to the list
		    this.SetGradients(GetGradientPresets());
			// update the UI thinggys
            this.UpdateSamples();
			// update colors
            colorPickerSolid.DefaultColor = ((IDisplayAmbient)Chart).GetElementColor(ElementColor.Background);
            colorPickerTo.DefaultColor = ((IDisplayAmbient)Chart).GetElementColor(ElementColor.Background);
            colorPickerFrom.DefaultColor = ((IDisplayAmbient)Chart).GetElementColor(ElementColor.AlternateBackground);
			// transmit palette
			colorPickerFrom.Palette = Chart.Palette;
			colorPickerSolid.Palette = Chart.Palette;
			colorPickerTo.Palette = Chart.Palette;
			// hook up handlers
            this.HookHandlers();
		}

        /// <summary>
        /// Routes all seven change events to Default_Changed and must stay matched, event for
        /// event, with UnhackHandlers.
        /// </summary>
        private void HookHandlers()
        {
            this.radioDefault.CheckedChanged += this.Default_Changed;
            this.radioSolid.CheckedChanged += this.Default_Changed;
            this.radioGradient.CheckedChanged += this.Default_Changed;
            this.colorPickerSolid.SelectedColorChanged += this.Default_Changed;
            this.colorPickerFrom.SelectedColorChanged += this.Default_Changed;
            this.colorPickerTo.SelectedColorChanged += this.Default_Changed;
            this.m_listGradients.SelectedIndexChanged += this.Default_Changed;
        }

        private void UnhackHandlers()
        {
            this.radioDefault.CheckedChanged -= this.Default_Changed;
            this.radioSolid.CheckedChanged -= this.Default_Changed;
            this.radioGradient.CheckedChanged -= this.Default_Changed;
            this.colorPickerSolid.SelectedColorChanged -= this.Default_Changed;
            this.colorPickerFrom.SelectedColorChanged -= this.Default_Changed;
            this.colorPickerTo.SelectedColorChanged -= this.Default_Changed;
            this.m_listGradients.SelectedIndexChanged -= this.Default_Changed;
        }

        /// <summary>
        /// Returns early once items exist, so a repeated LoadState adds no duplicates. The column
        /// width halves the list width (226 gives 112) for a two-column layout, and the item height
        /// is the DPI-scaled value of 23.
        /// </summary>
        private void SetGradients(IEnumerable<GradientItem> gradientTypes)
        {
            if (this.m_listGradients.Items.Count > 0)
            {
                return;
            }

            foreach (GradientItem gradientInformation in gradientTypes)
            {
                this.m_listGradients.Items.Add(gradientInformation);
            }

            this.m_listGradients.ColumnWidth = (this.m_listGradients.Width - 1) / 2;
            this.m_listGradients.ItemHeight = ColorTools.ScaleByDpi(23);
        }

        private void SelectColor(Color color)
        {
            this.colorPickerSolid.SelectedColor = color;
        }

        private void SelectDefault(bool selected)
        {
            this.radioDefault.Checked = selected;
        }

        /// <summary>
        /// Enables the solid picker only while solid mode is checked.
        /// </summary>
        private void SelectSolid(bool selected)
        {
            this.colorPickerSolid.Enabled = selected;
            this.radioSolid.Checked = selected;
        }

        /// <summary>
        /// One flag drives the gradient radio and every gradient-only control.
        /// </summary>
        private void GradientsControlEnable(bool enabled)
        {
            this.radioGradient.Checked = enabled;
            this.labelFrom.Enabled = enabled;
            this.colorPickerFrom.Enabled = enabled;
            this.labelTo.Enabled = enabled;
            this.colorPickerTo.Enabled = enabled;
            this.m_gradientSample.Enabled = enabled;
            this.m_listGradients.Enabled = enabled;
        }

        private void InternalSelectGradient(int selectedIndex)
        {
            this.m_listGradients.SelectedIndex = selectedIndex;
        }

        private void SetFromAndTo(Color colorFrom, Color colorTo)
        {
            colorPickerTo.SelectedColor = colorTo;
            colorPickerFrom.SelectedColor = colorFrom;
        }

		/// <summary>
		/// A radio switch raises CheckedChanged on both the unchecked and the checked button; the
		/// unchecked one returns here, so each switch applies only once.
		/// </summary>
		private void Default_Changed(object sender, EventArgs e)
		{
            GradientType gradientType;
		    RadioButton rb = sender as RadioButton;

		    if ((rb != null) && (!rb.Checked))
            {
                return;
            }

            // Detached so the control updates made by UpdateSamples below do not call this method
            // again.
            this.UnhackHandlers();

            if (this.m_listGradients.SelectedIndex != -1)
            {
                gradientType = GetGradientPresets()[this.m_listGradients.SelectedIndex].GetGradientType();
            }
            else
            {
                // With no list selection the gradient type defaults to Vertical.
                gradientType = GradientType.Vertical;
            }

		    ApplyBackground(Chart, radioDefault.Checked, radioSolid.Checked, radioGradient.Checked,
                colorPickerSolid.SelectedColor, colorPickerFrom.SelectedColor, colorPickerTo.SelectedColor,
                gradientType);

            // Repaints the list, the preview and the chart. UpdateSamples then syncs the controls
            // with the chart, for example replacing empty colors with the ambient fallbacks.
            m_listGradients.Invalidate();
            this.UpdateGradientSample();
            Chart.Invalidate();

            this.UpdateSamples();
            this.HookHandlers();
		}

        private void UpdateGradientSample()
        {
            this.m_gradientSample.Invalidate();
        }

        /// <summary>
        /// Paints the preview from m_background; the label's Enabled flag chooses between normal
        /// and 3D drawing.
        /// </summary>
        private void M_gradientSample_Paint(object sender, PaintEventArgs e)
        {
            PaintGradientSample(e.Graphics, this.m_gradientSample.ClientRectangle, m_background,
                this.m_gradientSample.Enabled);
        }

		/// <summary>
		/// Builds and positions the child controls; the panel's 274 x 276 size matches
		/// GetDefaultSize.
		/// </summary>
		private void InitializeComponent()
		{
            this.m_gradientSample = new System.Windows.Forms.Label();
            this.labelFrom = new System.Windows.Forms.Label();
            this.labelTo = new System.Windows.Forms.Label();
            this.radioGradient = new System.Windows.Forms.RadioButton();
            this.radioSolid = new System.Windows.Forms.RadioButton();
            this.radioDefault = new System.Windows.Forms.RadioButton();
            this.separator3 = new System.Windows.Forms.Label();
            this.separator2 = new System.Windows.Forms.Label();
            this.separator1 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.colorPickerFrom = new DravoTec.WinForms.Internal.UI.ColorPickerButton();
            this.colorPickerTo = new DravoTec.WinForms.Internal.UI.ColorPickerButton();
            this.colorPickerSolid = new DravoTec.WinForms.Internal.UI.ColorPickerButton();
            this.m_listGradients = new DravoTec.WinForms.Internal.UI.IconListBox();
            this.SuspendLayout();
            // 
            // m_gradientSample
            // 
            this.m_gradientSample.BackColor = System.Drawing.Color.Transparent;
            this.m_gradientSample.Enabled = false;
            this.m_gradientSample.Location = new System.Drawing.Point(206, 194);
            this.m_gradientSample.Name = "m_gradientSample";
            this.m_gradientSample.Size = new System.Drawing.Size(50, 50);
            this.m_gradientSample.TabIndex = 26;
            this.m_gradientSample.Paint += new System.Windows.Forms.PaintEventHandler(this.M_gradientSample_Paint);
            // 
            // labelFrom
            // 
            this.labelFrom.AutoSize = true;
            this.labelFrom.BackColor = System.Drawing.Color.Transparent;
            this.labelFrom.Enabled = false;
            this.labelFrom.Location = new System.Drawing.Point(28, 199);
            this.labelFrom.Name = "m_labelFrom";
            this.labelFrom.Size = new System.Drawing.Size(33, 13);
            this.labelFrom.TabIndex = 25;
            // 
            // labelTo
            // 
            this.labelTo.AutoSize = true;
            this.labelTo.BackColor = System.Drawing.Color.Transparent;
            this.labelTo.Enabled = false;
            this.labelTo.Location = new System.Drawing.Point(41, 227);
            this.labelTo.Name = "m_labelTo";
            this.labelTo.Size = new System.Drawing.Size(23, 13);
            this.labelTo.TabIndex = 27;
            // 
            // radioGradient
            // 
            this.radioGradient.AutoSize = true;
            this.radioGradient.BackColor = System.Drawing.Color.Transparent;
            this.radioGradient.Location = new System.Drawing.Point(14, 103);
            this.radioGradient.Name = "m_radioGradient";
            this.radioGradient.Size = new System.Drawing.Size(65, 17);
            this.radioGradient.TabIndex = 24;
            this.radioGradient.UseVisualStyleBackColor = false;
            // 
            // radioSolid
            // 
            this.radioSolid.AutoSize = true;
            this.radioSolid.BackColor = System.Drawing.Color.Transparent;
            this.radioSolid.Location = new System.Drawing.Point(14, 71);
            this.radioSolid.Name = "m_radioSolid";
            this.radioSolid.Size = new System.Drawing.Size(75, 17);
            this.radioSolid.TabIndex = 22;
            this.radioSolid.UseVisualStyleBackColor = false;
            // 
            // radioDefault
            // 
            this.radioDefault.AutoSize = true;
            this.radioDefault.BackColor = System.Drawing.Color.Transparent;
            this.radioDefault.Location = new System.Drawing.Point(14, 39);
            this.radioDefault.Name = "m_radioDefault";
            this.radioDefault.Size = new System.Drawing.Size(100, 17);
            this.radioDefault.TabIndex = 20;
            this.radioDefault.UseVisualStyleBackColor = false;
            // 
            // separator3
            // 
            this.separator3.BackColor = System.Drawing.SystemColors.ControlDark;
            this.separator3.Location = new System.Drawing.Point(4, 95);
            this.separator3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.separator3.Name = "separator3";
            this.separator3.Size = new System.Drawing.Size(266, 1);
            this.separator3.TabIndex = 23;
            // 
            // separator2
            // 
            this.separator2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.separator2.Location = new System.Drawing.Point(4, 63);
            this.separator2.Name = "separator2";
            this.separator2.Size = new System.Drawing.Size(266, 1);
            this.separator2.TabIndex = 21;
            // 
            // separator1
            // 
            this.separator1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.separator1.Location = new System.Drawing.Point(4, 31);
            this.separator1.Name = "separator1";
            this.separator1.Size = new System.Drawing.Size(266, 1);
            this.separator1.TabIndex = 19;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(7, 8);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(132, 13);
            this.label1.TabIndex = 18;
            // 
            // colorPickerFrom
            // 
            this.colorPickerFrom.BackColor = System.Drawing.SystemColors.Control;
            this.colorPickerFrom.DefaultColor = System.Drawing.Color.Empty;
            this.colorPickerFrom.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.colorPickerFrom.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
            this.colorPickerFrom.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
            this.colorPickerFrom.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.colorPickerFrom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colorPickerFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.colorPickerFrom.Location = new System.Drawing.Point(67, 194);
            this.colorPickerFrom.Name = "m_colorPickerFrom";
            this.colorPickerFrom.Palette = null;
            this.colorPickerFrom.SelectedColor = System.Drawing.Color.Empty;
            this.colorPickerFrom.Size = new System.Drawing.Size(72, 23);
            this.colorPickerFrom.TabIndex = 28;
            this.colorPickerFrom.UseVisualStyleBackColor = false;
            // 
            // colorPickerTo
            // 
            this.colorPickerTo.BackColor = System.Drawing.SystemColors.Control;
            this.colorPickerTo.DefaultColor = System.Drawing.Color.Empty;
            this.colorPickerTo.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.colorPickerTo.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
            this.colorPickerTo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
            this.colorPickerTo.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.colorPickerTo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colorPickerTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.colorPickerTo.Location = new System.Drawing.Point(67, 222);
            this.colorPickerTo.Name = "m_colorPickerTo";
            this.colorPickerTo.Palette = null;
            this.colorPickerTo.SelectedColor = System.Drawing.Color.Empty;
            this.colorPickerTo.Size = new System.Drawing.Size(72, 23);
            this.colorPickerTo.TabIndex = 29;
            this.colorPickerTo.UseVisualStyleBackColor = false;
            // 
            // colorPickerSolid
            // 
            this.colorPickerSolid.BackColor = System.Drawing.SystemColors.Control;
            this.colorPickerSolid.DefaultColor = System.Drawing.Color.Empty;
            this.colorPickerSolid.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.colorPickerSolid.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
            this.colorPickerSolid.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(217)))), ((int)(((byte)(240)))));
            this.colorPickerSolid.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.colorPickerSolid.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colorPickerSolid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.colorPickerSolid.Location = new System.Drawing.Point(184, 68);
            this.colorPickerSolid.Name = "m_colorPickerSolid";
            this.colorPickerSolid.Palette = null;
            this.colorPickerSolid.SelectedColor = System.Drawing.Color.Empty;
            this.colorPickerSolid.Size = new System.Drawing.Size(72, 23);
            this.colorPickerSolid.TabIndex = 31;
            this.colorPickerSolid.UseVisualStyleBackColor = false;
            // 
            // m_listGradients
            // 
            this.m_listGradients.BackColor = System.Drawing.SystemColors.Control;
            this.m_listGradients.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_listGradients.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.m_listGradients.FormattingEnabled = true;
            this.m_listGradients.SelectionMode = System.Windows.Forms.SelectionMode.One;
            this.m_listGradients.IntegralHeight = false;
            this.m_listGradients.Location = new System.Drawing.Point(28, 125);
            this.m_listGradients.MultiColumn = true;
            this.m_listGradients.Name = "m_listGradients";
            this.m_listGradients.Size = new System.Drawing.Size(226, 63);
            this.m_listGradients.TabIndex = 32;
            // 
            // BackgroundColorForm
            // 
            this.Controls.Add(this.m_listGradients);
            this.Controls.Add(this.colorPickerSolid);
            this.Controls.Add(this.colorPickerTo);
            this.Controls.Add(this.colorPickerFrom);
            this.Controls.Add(this.m_gradientSample);
            this.Controls.Add(this.labelFrom);
            this.Controls.Add(this.labelTo);
            this.Controls.Add(this.radioGradient);
            this.Controls.Add(this.radioSolid);
            this.Controls.Add(this.radioDefault);
            this.Controls.Add(this.separator3);
            this.Controls.Add(this.separator2);
            this.Controls.Add(this.separator1);
            this.Controls.Add(this.label1);
            this.Name = "BackgroundColorForm";
            this.Size = new System.Drawing.Size(274, 276);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.separator1, 0);
            this.Controls.SetChildIndex(this.separator2, 0);
            this.Controls.SetChildIndex(this.separator3, 0);
            this.Controls.SetChildIndex(this.radioDefault, 0);
            this.Controls.SetChildIndex(this.radioSolid, 0);
            this.Controls.SetChildIndex(this.radioGradient, 0);
            this.Controls.SetChildIndex(this.labelTo, 0);
            this.Controls.SetChildIndex(this.labelFrom, 0);
            this.Controls.SetChildIndex(this.m_gradientSample, 0);
            this.Controls.SetChildIndex(this.colorPickerFrom, 0);
            this.Controls.SetChildIndex(this.colorPickerTo, 0);
            this.Controls.SetChildIndex(this.colorPickerSolid, 0);
            this.Controls.SetChildIndex(this.m_listGradients, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		/// <summary>
		/// Must match the Size set in InitializeComponent.
		/// </summary>
		public override Size GetDefaultSize()
		{
			return new Size(274, 276);
		}

		public override void InitializeForm()
		{
			// Paint styles are set before the child controls are created.
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
		    this.InitializeComponent();
		}

		/// <summary>
		/// The components container is disposed only on an explicit dispose; the base class is
		/// called on both paths.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
		    if (!disposing)
		    {
		        base.Dispose(disposing);

		        return;
		    }
		    if (components != null)
		    {
		        components.Dispose();
		    }

		    base.Dispose(disposing);
		}
    }
}
