namespace DravoTec.WinForms.Gauge {
    using DravoTec.WinForms.Gauge.Customization;
    using DravoTec.WinForms.Gauge.Designer;
    using DravoTec.WinForms.Gauge.Primitives;
    using DravoTec.WinForms.Gauge.Tree;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;

    /// <summary>
    /// Provides a visual representation of a linear or radial axis, used in conjunction with <see cref="Needle"/>s
    /// and <see cref="Range"/>s.
    /// </summary>
    /// <remarks>
    /// Scale bars represent the axis on which the current value is derived. Scale bars also provide an area
    /// for the application of ranges to easily identify the different segments of the scale.
    /// </remarks>
    public sealed class ScaleBar : BaseSectionBar, IRangeBar, IColorable, IViewable {
        private readonly BarBorder border;
        private IStripStyle adapter;

        /// <summary>
        /// Creates a new scale bar for the specified scale.
        /// </summary>
        /// <param name="scale"></param>
        public ScaleBar(Scale scale): base(scale) {
            // The border is created once and is read-only, so callers configure it in place rather
            // than replacing it.
            this.border = new BarBorder(this.scale, PaletteKind.ScaleBorder);
        }

        /// <summary>
        /// Gets the <see cref="BarBorder">BarBorder</see> object
        /// that effectively applies borders to the stripes.
        /// </summary>
        /// <value>
        /// A <see cref="BarBorder">BarBorder</see> object
        /// to apply to the stripes.
        /// </value>
        [NotifyParentProperty(true)]
        [EldevexDescription("ScaleBar.Stripes")]
        [CategoryType(EldevexCategoryType.Appearance)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public BarBorder Border { 
            get {
                return this.border;
            }
        }

        internal override IStripStyle Adapter {
            get { 
                // The adapter is created lazily on first access and then reused; it reads the
                // scale live, so it never becomes stale.
                if (this.adapter == null) {
                    this.adapter = new ScaleAdapter((Scale)this.scale);
                }
                return this.adapter;
            }
        }

        /// <summary>
        /// Strip style implementation that reflects the scale itself.
        /// </summary>
        private sealed class ScaleAdapter : IStripStyle {
            private readonly Scale scale;

            /// <summary>
            /// Creates an adapter for the specified scale.
            /// </summary>
            /// <param name="scale"></param>
            public ScaleAdapter(Scale scale) {
                this.scale = scale;
            }

            float IStripStyle.Radius { get {
                // A radial scale reports a radius factor of 1 and any other scale reports 0.
                if (!(this.scale is RadialScale)) {
                    return 0f;
                }
                return 1f;
            } }

            float IStripStyle.Thickness2 { get {
                return this.scale.AppliedThickness;
            } }

            BarBorder IStripStyle.BorderElement { get {
                // The border comes from scale.Bar and not from this instance, so it is whatever
                // bar the scale currently holds.
                return this.scale.Bar.Border;
            } }

            Color IStripStyle.AlternateColor2 { get {
                // With no alternate colour, solid fill and no gradient, the scale strip is drawn
                // in one colour and the hatch value has no effect.
                return Color.Empty;
            } }

            Color IStripStyle.Color { get {
                return ((IColorable)this.scale).AppliedColor;
            } }

            HatchStyle IStripStyle.Hatch { get {
                return HatchStyle.BackwardDiagonal;
            } }

            StripFillType IStripStyle.FillType2 { get {
                return StripFillType.Solid;
            } }

            double IStripStyle.StartValue { get {
                // The strip covers the scale's whole range from MinValue to MaxValue, read each
                // time it is drawn.
                return this.scale.MinValue;
            } }

            double IStripStyle.EndValue { get {
                return this.scale.MaxValue;
            } }

            bool IStripStyle.IsGradient { get {
                return false;
            } }
        }
    }
}
