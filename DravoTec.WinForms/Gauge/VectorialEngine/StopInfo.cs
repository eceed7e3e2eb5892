/*
 * Holds one gradient stop (an offset, a color and an opacity) for the vector gauge engine. It
 * reads the stop from an XML element's attributes, saves and loads it through the persistence
 * interfaces, and turns it into a drawing color for a given shape. Every property write goes
 * through one PropertyManager, which records set and dirty state for the three indexes. The
 * manager's own data is written before and read before the properties, and the properties follow
 * in the order Offset, Color, Opacity.
 */
using System;
using System.Xml;
using SysaVo.WinForms.Internal;
using System.Drawing;
using System.ComponentModel;
using System.Globalization;
using System.IO;

namespace DravoTec.WinForms.Gauge.VectorialEngine
{
    internal class StopInfo: IPersistable, IPropertyManagerContainer {
        private float m_offset;
        private Color m_color;
        private Opacity m_opacity;
        
        #region PropertyIndex
        /// <summary>
        /// These indexes are the positions in PropertyNames and the slots the PropertyManager
        /// tracks, so the two must stay in the same order.
        /// </summary>
        private static class PropertyIndex {
            public const int Offset = 0;
            public const int Color = 1;
            public const int Opacity = 2;
        }
        #endregion

        static readonly string[] PropertyNames = new[] {"Offset", "Color", "Opacity"};
        private PropertyManager Properties = new PropertyManager(PropertyNames, new int[0]);

        public StopInfo() : this(0, Color.Black, Opacity.Opaque) { }

        public StopInfo(float offset, Color color, Opacity opacity) {
            this.Offset = offset;
            this.Color = color;
            this.Opacity = opacity;
        }

        /// <summary>
        /// Attributes are read only when the element has at least one. After that the reader is
        /// moved on to the next content node. An element without attributes leaves the reader where
        /// it was and the stop at its parameterless-constructor values.
        /// </summary>
        public StopInfo(XmlReader xmlReader, GroupInfo groupInfo): this() {
            if(xmlReader.MoveToFirstAttribute()) {
                Process(xmlReader, groupInfo);
                xmlReader.Read();
                xmlReader.MoveToContent();
            }
        }

        /// <summary>
        /// Walks every attribute of the current element, starting from the one already selected.
        /// Attributes other than style and offset are skipped.
        /// </summary>
        private void Process(XmlReader xmlReader, GroupInfo groupInfo) {
            String attrParsed = null;
            String attrName;
            do {
                attrName = xmlReader.Name;
                switch(attrName) {
                    case "style":
                        String styleValue = xmlReader.Value;
                        // Both stop-color and stop-opacity come from the one style string. Opacity
                        // is replaced only when stop-opacity is present, so otherwise the
                        // constructor's Opaque stays.
                        this.Color = VectorUtils.ParseColor(VectorUtils.ExtractAttributeValue(styleValue, "stop-color:"));
                        attrParsed = VectorUtils.ExtractAttributeValue(styleValue, "stop-opacity:");
                        if(attrParsed != null)
                            this.Opacity = new Opacity(float.Parse(attrParsed, CultureInfo.InvariantCulture));
                        break;
                    case "offset":
                        // Invariant culture makes "0.5" parse as 0.5f whatever the machine's
                        // locale.
                        this.Offset = float.Parse(xmlReader.Value, CultureInfo.InvariantCulture);
                        break;
                    default:
                        break;
                }
            } while(xmlReader.MoveToNextAttribute());
        }

        /// <summary>
        /// Each setter passes the value through Properties.Set and stores what it returns, so the
        /// manager's record for that index tracks every write.
        /// </summary>
        public float Offset {
            get { return this.m_offset; }
            set { this.m_offset = Properties.Set(value, PropertyIndex.Offset); }
        }

        public Color Color {
            get { return this.m_color; }
            set { this.m_color = Properties.Set(value, PropertyIndex.Color); }
        }

        public Opacity Opacity {
            get { return this.m_opacity; }
            set { this.m_opacity = Properties.Set(value, PropertyIndex.Opacity); }
        }

        /// <summary>
        /// Builds the color used to paint this stop inside the shape, with alpha chosen by the
        /// shape's blending mode.
        /// </summary>
        public System.Drawing.Color AdjustColor(PathShape shape) {
            AdobeBlendingMode blendingMode = shape.BlendingMode2;
            switch (blendingMode) {
                // Screen ignores the stop's own opacity and red and green. It gives white whose
                // alpha is shape opacity times the blue channel, for example 1 × 128 gives alpha
                // 128.
                case AdobeBlendingMode.Screen:
                    Opacity shapeOpacity2 = shape.Opacity;
                    return System.Drawing.Color.FromArgb((byte)(shapeOpacity2.Value() * m_color.B), System.Drawing.Color.White);
                case AdobeBlendingMode.Multiply:
                    Opacity shapeOpacity = shape.Opacity;
                    // Multiply uses the inverted blue channel on black. For example opacity 1 and
                    // B = 55 give alpha 200.
                    return System.Drawing.Color.FromArgb((byte)(shapeOpacity.Value() * (255f - m_color.B)), System.Drawing.Color.Black);
                case AdobeBlendingMode.Normal:
                    break;
                default:
                    break;
            }
            // Normal and any other mode multiply stop and shape opacity and scale to 255. For
            // example 0.5 and 0.8 give alpha 102 over the stop's RGB.
            float opacity = m_opacity.Value();
            Opacity shapeOpacity1 = shape.Opacity;
            return System.Drawing.Color.FromArgb((int)(byte)((opacity * shapeOpacity1.Value()) * 255f), m_color);
        }

        /// <summary>
        /// Reports no nested containers beneath this stop.
        /// </summary>
        private PropertyManager.ContainerCollection GetPropertyManagerContainers() {
            return null;
        }

        /// <summary>
        /// Writes the manager's state at the given level and index, then reports whether any
        /// property is set or dirty.
        /// </summary>
        protected virtual void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty) {
            this.Properties.SaveState(savedPropertyManagers, level, index);
            isAnyPropertySet = this.Properties.IsAnySet;
            isAnyPropertyDirty = this.Properties.IsAnyDirty;
        }
        /// <summary>
        /// The explicit interface members forward to protected virtual ones, so subclasses can
        /// override the behaviour.
        /// </summary>
        void IPropertyManagerContainer.ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty) {
            ResolveNestedProperties(savedPropertyManagers, level, index, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
        }

        protected virtual void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations) {
            this.Properties.RestoreFromState(savedPropertyManagers, level, index);
        }
        void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations) {
            RestorePropertyManagers(savedPropertyManagers, level, index, reverseOperations);
        }

        protected virtual void ResetDirty() {
            this.Properties.ResetDirty();
        }
        void IPropertyManagerContainer.ResetDirty() {
            ResetDirty();
        }

        protected virtual void MakeSetDirty() {
            this.Properties.MakeSetDirty();
        }
        void IPropertyManagerContainer.MakeSetDirty() {
            MakeSetDirty();
        }

        void IPersistable.Save(IPersistWriter writer) {
            Save(writer);
        }
        /// <summary>
        /// The manager's data goes first because Load reads it first. A property is then written
        /// only when ShouldSerialize allows it for this writer.
        /// </summary>
        protected virtual void Save(IPersistWriter writer) {
            this.Properties.Save(writer);
            if(this.Properties.ShouldSerialize(writer, PropertyIndex.Offset))
                writer.Write("Offset", this.m_offset);
            if(this.Properties.ShouldSerialize(writer, PropertyIndex.Color))
                writer.Write("Color", this.m_color);
            if(this.Properties.ShouldSerialize(writer, PropertyIndex.Opacity))
                PersistenceExtensions.WriteVectorialValue(writer, "Opacity", this.m_opacity);
        }

        void IPersistable.Load(IPersistReader reader) {
            Load(reader);
        }
        protected virtual void Load(IPersistReader reader) {
            this.Properties.Load(reader);
            // A KeepOldValues style reader holds every property, so a missing value keeps the current
            // one. Otherwise a value that is absent or skipped is reset to its default.
            bool allProperties = (reader.Style & PersistableStyle.KeepOldValues) == PersistableStyle.KeepOldValues;
            // isSet is cleared before each property, so a value found for one property cannot stop
            // the next one from being reset.
            bool isSet = false;

            if(Properties.ShouldSerialize(reader, PropertyIndex.Offset)) {
                float offsetValue = 0f;
                isSet = reader.Read("Offset", ref offsetValue);
                if(isSet)
                    this.m_offset = Properties.Set(offsetValue, PropertyIndex.Offset);
            }
            if(!allProperties && !isSet)
                ResetOffset();

            isSet = false;
            if(Properties.ShouldSerialize(reader, PropertyIndex.Color)) {
                Color colorValue = default(Color);
                isSet = reader.Read("Color", ref colorValue);
                if(isSet)
                    this.m_color = Properties.Set(colorValue, PropertyIndex.Color);
            }
            if(!allProperties && !isSet)
                ResetColor();

            isSet = false;
            if(Properties.ShouldSerialize(reader, PropertyIndex.Opacity)) {
                Opacity opacityValue = default(Opacity);
                isSet = PersistenceExtensions.ReadVectorialValue(reader, "Opacity", ref opacityValue);
                if(isSet)
                    this.m_opacity = Properties.Set(opacityValue, PropertyIndex.Opacity);
            }
            if(!allProperties && !isSet)
                ResetOpacity();
        }

        /// <summary>
        /// ShouldSerializeX and ResetX follow the naming pattern the component model uses to decide
        /// designer serialization and to offer Reset.
        /// </summary>
        private bool ShouldSerializeOffset() {
            return this.Properties.IsSet(PropertyIndex.Offset);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetOffset() {
            // These reset values (0, Color.Empty, default Opacity) differ from the constructor's
            // Black and Opaque. A non-KeepOldValues load that finds no Color therefore leaves
            // Color.Empty, not Black.
            this.m_offset = Properties.Reset(PropertyIndex.Offset, 0.0f);
        }

        private bool ShouldSerializeColor() {
            return this.Properties.IsSet(PropertyIndex.Color);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetColor() {
            this.m_color = Properties.Reset(PropertyIndex.Color, Color.Empty);
        }

        private bool ShouldSerializeOpacity() {
            return this.Properties.IsSet(PropertyIndex.Opacity);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetOpacity() {
            // default(Opacity) is the struct's zero value, which need not equal Opacity.Opaque.
            this.m_opacity = Properties.Reset(PropertyIndex.Opacity, default(Opacity));
        }

    }
}
