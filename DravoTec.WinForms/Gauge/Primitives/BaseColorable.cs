/*
 * Gives gauge elements a color, a separately tracked alpha value and a tooltip, each held in a
 * PropertyManager slot that records whether the value was set explicitly. The Color getter picks
 * the gauge palette color when there is no own color and no link, then a linked colorable's color,
 * and otherwise the stored field. AppliedColorImpl then applies ColorTransparency to that color.
 * Setters and reset methods call UpdateGauge. Save, Load, state snapshots and dirty tracking chain
 * to the base class and then handle this class's three slots.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.IO;
using System.Drawing.Design;
using DravoTec.WinForms.Gauge.HitDetection;
using DravoTec.WinForms.Gauge.Designer;
using DravoTec.WinForms.Gauge.Customization;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Gauge.Primitives {
    public abstract class BaseColorable : BaseViewable, IColorable, IHitTestTarget {
        /// <summary>
        /// Fully opaque alpha, used when no color is given, when Color is set to Empty, and on
        /// reset.
        /// </summary>
        private const byte s_DefaultColorTransparency = 255;
        private Color m_Color;
        private byte m_ColorTransparency;
        private string m_ToolTip;
        /// <summary>
        /// Key order must match the PropertyIndex constants, because the manager addresses each
        /// slot by its position in this array.
        /// </summary>
        private static readonly string[] m_PropertyKeys = new[] { "ToolTip", "Color", "ColorTransparency" };
        private readonly PropertyManager m_PropertyManager = new PropertyManager(m_PropertyKeys, new int[0]);

        private static class PropertyIndex {
            public const int ToolTipIndex = 0;
            public const int ColorIndex = 1;
            public const int ColorTransparencyIndex = 2;
        }

        /// <summary>
        /// A non-empty color goes through the Color setter, so its slot counts as set and its alpha
        /// is copied: Color.FromArgb(128, Color.Red) gives ColorTransparency 128. Color.Empty
        /// leaves the Color slot unset, so palette or link resolution can still apply, and it
        /// writes alpha 255 straight to the field.
        /// </summary>
        internal BaseColorable(Color color)
            : base() {
            if (color != Color.Empty) {
                Color = color;
                m_ColorTransparency = color.A;
            } else {
                m_ColorTransparency = s_DefaultColorTransparency;
            }
        }

        internal BaseColorable()
            : this(Color.Empty) {
        }

        string IHitTestTarget.ToolTip {
            get { return ToolTip; }
            set { ToolTip = value; }
        }

        private string ToolTip {
            // Passes GetDefaultToolTip to the manager as the source of a fallback value, so
            // subclasses can supply a tooltip through DefaultToolTip.
            get { return m_PropertyManager.Get<string>(m_ToolTip, PropertyIndex.ToolTipIndex, GetDefaultToolTip); }
            set { m_ToolTip = m_PropertyManager.Set(value, PropertyIndex.ToolTipIndex); }
        }

        string IHitTestTarget.DisplayedToolTip {
            get {
                return GaugeUtilities.GetHitTestLabel(this);
            }
        }

        protected virtual string DefaultToolTip {
            get {
                return string.Empty;
            }
        }

        [EldevexDescription("BaseColorable.Color")]
        [NotifyParentProperty(true)]
        [CategoryType(EldevexCategoryType.Appearance)]
        [TypeConverter(typeof(ColorPropertyConverter))]
        public Color Color {
            get {
                // The palette branch also needs RelatedGauge; while the element is not attached to
                // a gauge, it falls through to the link check or the raw field.
                if (IsPaletteColor() && RelatedGauge != null) {
                    return RelatedGauge.GetPaletteColor(PaletteTarget);
                }
                else if (IsLinkedColor()) {
                    return ColorableLink.Color;
                }
                else {
                    return m_Color;
                }
            }
            set {
                m_Color = m_PropertyManager.Set(value, PropertyIndex.ColorIndex);
                // A non-empty color goes through the ColorTransparency setter, so its alpha
                // becomes the explicit transparency and UpdateGauge runs a second time.
                if (!value.IsEmpty) {
                    ColorTransparency = value.A;
                }
                else {
                    // Setting Color.Empty resets the transparency to 255 without routing through
                    // its setter; the UpdateGauge call below covers the redraw.
                    m_ColorTransparency = m_PropertyManager.Reset(PropertyIndex.ColorTransparencyIndex, s_DefaultColorTransparency);
                }
                UpdateGauge();
            }
        }
        Color IColorable.AppliedColor {
            get { return AppliedColorImpl; }
        }

        internal virtual Color AppliedColorImpl {
            get {
                // Keeps the RGB part of the resolved color and replaces its alpha. For example,
                // opaque blue with ColorTransparency 64 gives blue at alpha 64, and palette and
                // linked colors are faded in the same way.
                return Color.FromArgb(ColorTransparency, Color);
            }
        }

        byte IColorable.AlphaTransparency {
            get { return AppliedColorImpl.A; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(true)]
        [Editor("DravoTec.Designer.Gauge.PercentageEditor, DravoTec.Designer.Gauge.8, Version=8.0.6234.29754, Culture=neutral, PublicKeyToken=a1878e2052c08dce", typeof(UITypeEditor))]
        [CategoryType(EldevexCategoryType.Appearance)]
        [Percentage(0f, 255f, 0)]
        [NotifyParentProperty(true)]
        [DefaultValue(s_DefaultColorTransparency)]
        public byte ColorTransparency {
            get { return m_ColorTransparency; }
            set {
                m_ColorTransparency = m_PropertyManager.Set(value, PropertyIndex.ColorTransparencyIndex);
                UpdateGauge();
            }
        }

        [HiddenAPI]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool IsPaletteColor() {
            // Palette coloring applies only when there is no own color, no active link, and a
            // PaletteTarget other than NotDefined.
            return (m_Color == Color.Empty) && !IsLinkedColor() && (PaletteTarget != PaletteKind.NotDefined);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [HiddenAPI]
        public bool IsLinkedColor() {
            // A link stops taking effect as soon as the Color slot is marked set, so an explicit
            // color overrides the linked one.
            return (ColorableLink != null) && !m_PropertyManager.IsSet(PropertyIndex.ColorIndex);
        }

        /// <summary>
        /// The base class has no link; subclasses override this to inherit another colorable's
        /// color.
        /// </summary>
        internal virtual IColorable ColorableLink {
            get {
                return null;
            }
        }

        /// <summary>
        /// Subclasses override this to choose which palette entry the gauge supplies.
        /// </summary>
        internal virtual PaletteKind PaletteTarget {
            get {
                return PaletteKind.Indicator;
            }
        }

        private void UpdateOfRelevantProperty() {
            UpdateGauge();
        }

        private PropertyManager.ContainerCollection GetColorableContainers() {
            return null;
        }

        [CLSCompliant(false)]
        protected override void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty) {
            // Writes this manager first at the given level and index, then lets the base write at
            // the next level starting from index 0. RestorePropertyManagers must read in the same
            // order.
            m_PropertyManager.SaveState(savedPropertyManagers, level, index);
            base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
            // The base sets both out flags; this line ORs in this class's own set and dirty state.
            isAnyPropertySet |= m_PropertyManager.IsAnySet;
            isAnyPropertyDirty |= m_PropertyManager.IsAnyDirty;
        }

        [CLSCompliant(false)]
        protected override void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations) {
            // Mirrors ResolveNestedProperties: this class's manager comes first, then the base at
            // the next level.
            m_PropertyManager.RestoreFromState(savedPropertyManagers, level, index);
            base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0, reverseOperations);
        }

        protected override void ResetDirty() {
            base.ResetDirty();
            m_PropertyManager.ResetDirty();
        }

        protected override void MakeSetDirty() {
            base.MakeSetDirty();
            m_PropertyManager.MakeSetDirty();
        }

        [CLSCompliant(false)]
        protected override void Save(IPersistWriter writer) {
            base.Save(writer);
            m_PropertyManager.Save(writer);
            if (m_PropertyManager.ShouldSerialize(writer, PropertyIndex.ToolTipIndex)) {
                writer.Write("ToolTip", m_ToolTip);
            }
            if (m_PropertyManager.ShouldSerialize(writer, PropertyIndex.ColorIndex)) {
                writer.Write("Color", m_Color);
            }
            if (m_PropertyManager.ShouldSerialize(writer, PropertyIndex.ColorTransparencyIndex)) {
                writer.Write("ColorTransparency", m_ColorTransparency);
            }
        }

        [CLSCompliant(false)]
        protected override void Load(IPersistReader reader) {
            base.Load(reader);
            m_PropertyManager.Load(reader);
            // Unless the reader asks to keep old values, any property not found in the stream is
            // reset to its default.
            bool resetMissing = ((reader.Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues) == 0);
            bool propertyRead = false;
            if (m_PropertyManager.ShouldSerialize(reader, PropertyIndex.ToolTipIndex)) {
                string toolTip = null;
                propertyRead = reader.Read("ToolTip", ref toolTip);
                if (propertyRead) {
                    m_ToolTip = m_PropertyManager.Set(toolTip, PropertyIndex.ToolTipIndex);
                }
            }
            // propertyRead is also false when the slot is not to be serialized, so that case is
            // reset as well.
            if (resetMissing && !propertyRead) {
                ResetToolTip();
            }
            // Clears the flag before each property so that an earlier successful read does not
            // suppress this property's reset.
            propertyRead = false;
            if (m_PropertyManager.ShouldSerialize(reader, PropertyIndex.ColorIndex)) {
                Color color = default(Color);
                propertyRead = reader.Read("Color", ref color);
                if (propertyRead) {
                    m_Color = m_PropertyManager.Set(color, PropertyIndex.ColorIndex);
                }
            }
            if (resetMissing && !propertyRead) {
                ResetColor();
            }
            propertyRead = false;
            if (m_PropertyManager.ShouldSerialize(reader, PropertyIndex.ColorTransparencyIndex)) {
                byte colorTransparency = 0;
                propertyRead = reader.Read("ColorTransparency", ref colorTransparency);
                if (propertyRead) {
                    m_ColorTransparency = m_PropertyManager.Set(colorTransparency, PropertyIndex.ColorTransparencyIndex);
                }
            }
            if (resetMissing && !propertyRead) {
                ResetColorTransparency();
            }
        }

        /// <summary>
        /// ShouldSerializeX and ResetX follow the naming pattern that component designers look for
        /// when deciding what to persist and what to restore.
        /// </summary>
        private bool ShouldSerializeToolTip() {
            return m_PropertyManager.IsSet(PropertyIndex.ToolTipIndex);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetToolTip() {
            // Resetting to null makes the getter fall back to the default tooltip.
            m_ToolTip = m_PropertyManager.Reset<string>(PropertyIndex.ToolTipIndex, null);
            UpdateOfRelevantProperty();
        }

        private bool ShouldSerializeColor() {
            return m_PropertyManager.IsSet(PropertyIndex.ColorIndex);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetColor() {
            // Clearing to Color.Empty allows palette or link resolution to take effect again in
            // the Color getter.
            m_Color = m_PropertyManager.Reset<Color>(PropertyIndex.ColorIndex, Color.Empty);
            UpdateOfRelevantProperty();
        }

        private bool ShouldSerializeColorTransparency() {
            return m_PropertyManager.IsSet(PropertyIndex.ColorTransparencyIndex);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetColorTransparency() {
            m_ColorTransparency = m_PropertyManager.Reset(PropertyIndex.ColorTransparencyIndex, s_DefaultColorTransparency);
            UpdateOfRelevantProperty();
        }

        private string GetDefaultToolTip() {
            // Turns a null returned by a subclass override into an empty string.
            return DefaultToolTip ?? string.Empty;
        }
    }

}
