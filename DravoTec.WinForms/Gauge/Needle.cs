namespace DravoTec.WinForms.Gauge {
    using DravoTec.WinForms.Gauge.Designer;
    using DravoTec.WinForms.Gauge.Primitives;
    using DravoTec.WinForms.Gauge.VectorialEngine;
    using SysaVo.WinForms.Internal;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Design;
    using System.IO;

    /// <summary>
    /// Pointing device icon with line-style
    /// </summary>
    public sealed class Needle : Indicator, ISizeable, IColorMaskable, IColorable, IViewable, IPropertyManagerContainer {
        private static readonly NeedleStyle DefaultNeedleStyle;
        private static readonly string[] PropertyNames;
        private readonly PropertyManager propertyManager;
        private NeedleStyle needleStyle;
        private float size;

        /// <summary>
        /// Creates a new instance of the <see cref="Needle"/> class using the specified style and color.
        /// </summary>
        /// <param name="style">The <see cref="NeedleStyle"/> to use.</param>
        /// <param name="color">The color to apply to this indicator.</param>
        public Needle(NeedleStyle style, Color color): base(color) {
            // Property slot 0 is Size and slot 1 is NeedleStyle, matching the order of
            // PropertyNames; every Get, Set, Reset and ShouldSerialize call below relies on these
            // indexes.
            this.propertyManager = new PropertyManager(PropertyNames, new int[] { 1 });
            // The style goes through the property setter, so it is recorded in the property
            // manager and the gauge is updated, while size is assigned directly and stays unmarked
            // until changed.
            this.NeedleStyle = style;
            this.size = 0.95f;
        }

        /// <summary>
        /// Creates a new instance of the <see cref="Needle"/> class using the specified style.
        /// </summary>
        /// <param name="style">The <see cref="NeedleStyle"/> to use.</param>
        public Needle(NeedleStyle style): this(style, Color.Empty) {
        }

        /// <summary>
        /// Creates a new instance of the <see cref="Needle"/> class using the default needle style.
        /// </summary>
        public Needle(): this(DefaultNeedleStyle) {
        }
        
        /// <summary>
        /// Gets or sets the radial size of the indicator.
        /// </summary>
        /// <value>
        /// A float that represents the radial size of the indicator.
        /// </value>
        /// <remarks>
        /// <para id="RelatedToSizeMustBeBetweenZeroAndOneRemarks">
        /// The reference length, for the size, is the distance between the scale center and the scale bar common radius.
        /// </para>
        /// </remarks>
        [Percentage(0.3f, 1.1f), NotifyParentProperty(true)]
        [Editor("DravoTec.Designer.Gauge.PercentageEditor, DravoTec.Designer.Gauge.8, Version=8.0.6234.29754, Culture=neutral, PublicKeyToken=a1878e2052c08dce", typeof(UITypeEditor))]
        [EldevexDescription("Needle.Size"), CategoryType(EldevexCategoryType.Layout)]
        [DefaultValue(0.95f)]
        public float Size {
            get {
                return this.size;
            } 
            set {
                // parameter validation
                if (value <= 0) {
                    throw new ArgumentException("The radius should be greater than zero.");
                }
                // Zero and negative sizes are rejected before the property manager records the
                // value, so a failed assignment leaves both the field and its set state unchanged.
                this.size = this.propertyManager.Set(value, 0);
                this.UpdateGauge();
            }
        }

        /// <summary>
        /// Gets or sets the main <see cref="NeedleStyle">style</see> of the indicator.
        /// </summary>
        /// <value>
        /// A <see cref="NeedleStyle"/> that represents the style of the indicator.
        /// </value>
        [RefreshProperties(RefreshProperties.All), NotifyParentProperty(true)]
        [Editor("DravoTec.Designer.Gauge.StyleEditor, DravoTec.Designer.Gauge.8, Version=8.0.6234.29754, Culture=neutral, PublicKeyToken=a1878e2052c08dce", typeof(UITypeEditor))]
        [StyleEditor(2, 6, 0.4f)]
        [EldevexDescription("Needle.Style"), CategoryType(EldevexCategoryType.Appearance)]
        public NeedleStyle NeedleStyle {
            get {
                // The getter asks the property manager for the effective style, which can fall
                // back to DefaultNeedleStyle rather than returning the raw field.
                return this.propertyManager.Get(this.needleStyle, 1, DefaultNeedleStyle);
            }
            set {
                this.needleStyle = this.propertyManager.Set(value, 1);
                this.UpdateGauge();
            }
        }

        /// <summary>
        /// The main <see cref="NeedleStyle">style</see> of the indicator.
        /// </summary>
        [Obsolete("Property Style is obsolete. Use NeedleStyle instead.")]
        [Browsable(false)]
        public NeedleStyle Style {
            get { 
                return this.NeedleStyle;
            }
            set {
                this.NeedleStyle = value;
            }
        }

        /// <summary>
        /// Specifies wheter or not property NeedleStyle should be serialized.
        /// </summary>
        [HiddenAPI]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSerializeNeedleStyle() {
            // Style is serialized only when it differs from Needle04, so an explicitly set default
            // style is not written out.
            return this.NeedleStyle != DefaultNeedleStyle;
        }

        /// <summary>
        /// Resets the NeedleStyle property to its default value.
        /// </summary>
        [HiddenAPI]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetNeedleStyle() {
            this.NeedleStyle = DefaultNeedleStyle;
        }

        /// <summary>
        /// Specifies wheter or not the main <see cref="NeedleStyle"/> should be serialized.
        /// </summary>
        private bool ShouldSerializeStyle() {
            // Always false, so the obsolete Style alias is never serialized and NeedleStyle is the
            // only persisted copy.
            return false;
        }

        /// <summary>
        /// Gets an array of <see cref="T:System.Drawing.Color">Color</see>s that this object uses in its visual appearance.
        /// </summary>
        /// <remarks>
        /// The purpose of this method is to provide enough color values to apply a new color scheme to the gauge
        /// in a way that it's visually appealing.
        /// </remarks>
        Color[] IColorMaskable.MaskColors { get {
            // Assumes the related scale is a RadialScale; any other scale type makes this cast
            // throw.
            var e = ((RadialScale)this.RelatedScale).Cap.Color;
            // The order must match MaskLayers: index 0 is the needle colour, index 1 is the cap
            // colour.
            return new Color[2] { this.AppliedColorImpl, e };
        } }

        /// <summary>
        /// Gets an array of <see cref="MaskTypes"/> to use when parsing the vectors of this object.
        /// </summary>
        MaskTypes[] IColorMaskable.MaskLayers {
            get { return new MaskTypes[2] { MaskTypes.Color, MaskTypes.CapColor }; }
        }

        /// <summary>
        /// Builds the node of the needle: the image of the needle style, as long as Size (1 is
        /// the scale's radius), from the centre of the scale towards the angle of the shown value.
        /// </summary>
        internal override void UpdateTreeNodes(object sender, Tree.RenderEventArgs args) {
            base.UpdateTreeNodes(sender, args);
            // Old nodes are cleared first, so a hidden needle leaves nothing of an earlier build.
            this.RootNode.Children.Clear();
            Scale scale = this.RelatedScale;
            if (!this.Visible || scale == null || this.RelatedGauge == null)
                return;
            Tree.GaugeTreeNode shape = this.RelatedGauge.Cache.FindNode(ResourceLibrary.Current.GetMetaData(this.NeedleStyle).Image);
            SizeF imageSize = shape.GetSize();
            if (imageSize.Height <= 0f)
                return;
            Tree.VectorGaugeNode node = new Tree.VectorGaugeNode((HitDetection.IHitTestTarget)this, this, shape);
            // Turned to the value's angle, moved out by half its length so that its foot is on
            // the centre, and laid along that direction (the image stands upright).
            ((Tree.GaugeItem)node).Add(new Tree.RadialPoint(0f, scale.PositionFromValue(this.DisplayedNumericalValue)));
            ((Tree.GaugeItem)node).Add(new PointF(this.Size / 2f, 0f));
            ((Tree.GaugeItem)node).Add(new Tree.RadialPoint(0f, -90f));
            ((Tree.GaugeItem)node).SetScaleFactor(this.Size / imageSize.Height);
            this.RootNode.Children.Add((Tree.IPositionable)node);
        }

        internal override bool SupportSubHitZone {
            get {
                return true;
            }
        }

        private void UpdateView() {
            this.UpdateGauge();
        }

        [CLSCompliant(false)]
        protected override void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty) {
            // This level's state is saved before the base class writes its own at level + 1, and
            // RestorePropertyManagers reads them back in the same order.
            this.propertyManager.SaveState(savedPropertyManagers, level, index);
            base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
            // The flags are OR-combined so a set or dirty property at either level is reported.
            isAnyPropertySet |= this.propertyManager.IsAnySet;
            isAnyPropertyDirty |= this.propertyManager.IsAnyDirty;
        }

        [CLSCompliant(false)]
        protected override void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations) {
            this.propertyManager.RestoreFromState(savedPropertyManagers, level, index);
            base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0, reverseOperations);
        }

        protected override void ResetDirty() {
            base.ResetDirty();
            this.propertyManager.ResetDirty();
        }

        protected override void MakeSetDirty() {
            base.MakeSetDirty();
            this.propertyManager.MakeSetDirty();
        }

        [CLSCompliant(false)]
        protected override void Save(IPersistWriter writer) {
            base.Save(writer);
            this.propertyManager.Save(writer);
            if (this.propertyManager.ShouldSerialize(writer, 0)) {
                // Size is written only when the manager reports slot 0 as serializable, while the
                // style below is always written.
                writer.Write(Needle.PropertyNames[0], this.size);
            }
            writer.WriteObject(Needle.PropertyNames[1], this.needleStyle, typeof(NeedleStyle));
        }

        [CLSCompliant(false)]
        protected override void Load(IPersistReader reader) {
            base.Load(reader);
            this.propertyManager.Load(reader);
            // When bit 0 of the reader style is clear, properties missing from the stream are
            // reset to their defaults rather than left as they were.
            bool resetMissing = (((int)((IPersistBase)reader).Style) & 1) == 0;
            bool found = false;

            if (this.propertyManager.ShouldSerialize(reader, 0)) {
                float loadedSize = 0f;
                found = reader.Read(Needle.PropertyNames[0], ref loadedSize);
                if (found) {
                    this.size = this.propertyManager.Set(loadedSize, 0);
                }
            }
            // found is still false when slot 0 was skipped, so a skipped size is also reset in
            // this mode.
            if (resetMissing && !found) {
                this.ResetSize();
            }

            // found is cleared so the size result does not carry over into the style check.
            found = false;
            if (this.propertyManager.ShouldSerialize(reader, 1)) {
                NeedleStyle loadedStyle = (NeedleStyle)reader.ReadObject(Needle.PropertyNames[1], this.needleStyle, typeof(NeedleStyle), out found);
                if (found) {
                    this.needleStyle = loadedStyle;
                }
            }
            if (resetMissing && !found) {
                // This resets to DefaultNeedleStyle through the property manager and updates the
                // gauge, matching ResetSize.
                this.needleStyle = this.propertyManager.Reset(1, DefaultNeedleStyle);
                this.UpdateView();
            }
        }

        private bool ShouldSerializeSize() {
            return this.propertyManager.IsSet(0);
        }

        /// <summary>
        /// Resets the Size property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetSize() {
            // 0.95 matches the constructor value and the DefaultValue attribute on Size.
            this.size = this.propertyManager.Reset(0, 0.95f);
            this.UpdateView();
        }

        static Needle() {
            Needle.DefaultNeedleStyle = NeedleStyle.Needle04;
            Needle.PropertyNames = new string[2] { "Size", "NeedleStyle" };
        }
    }
}
