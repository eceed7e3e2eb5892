using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using DravoTec.WinForms.Internal;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms
{
    /// <summary>
    /// Attributes of a point, and the base of the series and all-series attributes. Only the
    /// attributes that were set are stored; every other attribute reads through to the
    /// attributes this object falls back on (those of the series for a point, those of all
    /// series for a series). When a point is painted, the set attributes are applied on top of
    /// the attributes of the level above.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class PointAttributes : IPropertyManagerContainer, IPersistable, IRequiresAmbient, IDisposable
    {
        /// <summary>Is called for every attribute that is set.</summary>
        public delegate void GalleryChangeNotifier(AttributeCode code, object value);

        private IAmbient ambient;
        private int series = -1;
        private int point = -1;
        private readonly Dictionary<AttributeCode, object> values = new Dictionary<AttributeCode, object>();
        private BorderAttributes border;
        private LineAttributes line;
        private PointLabelAttributes pointLabels;
        private AttributeEffectCollection effects;
        private bool dirty;

        public PointAttributes()
        {
        }

        internal PointAttributes(IAmbient ambient, int series, int point) : this()
        {
            this.ambient = ambient;
            this.series = series;
            this.point = point;
        }

        #region Owner

        internal IAmbient Ambient
        {
            get { return ambient; }
        }

        void IRequiresAmbient.SetAmbient(IAmbient ambient)
        {
            SetAmbient(ambient);
        }

        protected virtual void SetAmbient(IAmbient ambient)
        {
            this.ambient = ambient;
        }

        /// <summary>Gets the series the attributes belong to, -1 for all series.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Series
        {
            get { return series; }
            protected internal set { series = value; }
        }

        /// <summary>Gets the point the attributes belong to, -1 for a whole series.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Point
        {
            get { return point; }
            protected internal set { point = value; }
        }

        /// <summary>
        /// Gets the attributes read for the attributes not set here: the series attributes for a
        /// point, the attributes of all series otherwise; null without a chart.
        /// </summary>
        internal AttributesBase FallBackAttributes
        {
            get
            {
                if (ambient == null)
                    return null;
                IContainerX container = ambient as IContainerX;
                if (point >= 0 && series >= 0 && container != null)
                    return container.GetAttributesBase(series, -1, null);
                return ambient.GlobalAttributes;
            }
        }

        #endregion

        #region Attribute storage

        /// <summary>Gets whether any attribute is set.</summary>
        [Browsable(false)]
        public bool HasAttributes
        {
            get { return values.Count != 0; }
        }

        /// <summary>
        /// Gets an attribute: the value set here, or, when <paramref name="getValue"/> is set and
        /// nothing is set here, the value this object falls back on. Without
        /// <paramref name="getValue"/> an attribute that is not set gives null.
        /// </summary>
        internal object GetAttribute(AttributeCode code, bool getValue)
        {
            object value;
            if (values.TryGetValue(code, out value))
                return value;
            if (!getValue)
                return null;
            AttributesBase fallBack = FallBackAttributes;
            if (fallBack != null)
                return fallBack.GetAttribute(code);
            return DefaultAttributes.GetAttribute(code);
        }

        private static AttributesBase DefaultAttributes
        {
            get { return new AttributesBase(); }
        }

        /// <summary>
        /// Sets where the attributes set on this object go as well while galleries are loaded
        /// (null for nowhere): the global attributes write them straight into the attributes the
        /// chart paints with.
        /// </summary>
        internal void SetGalleryChangeNotifier(GalleryChangeNotifier notifier)
        {
            galleryChangeNotifier = notifier;
        }

        private GalleryChangeNotifier galleryChangeNotifier;

        /// <summary>
        /// Gives <paramref name="attributes"/> the defaults of the gallery it now has for every
        /// attribute not set here; an attribute the former gallery (<paramref name="oldDefaults"/>)
        /// gave a default and the new one does not goes back to the plain default.
        /// </summary>
        internal void UpdateDefaults(AttributesBase attributes, IGalleryDefaults oldDefaults)
        {
            IGalleryDefaults newDefaults = attributes.galleryType as IGalleryDefaults;
            AttributesBase plain = DefaultAttributes;
            if (oldDefaults != null && oldDefaults != newDefaults)
            {
                System.Collections.IEnumerator keys = oldDefaults.GetAttributeKeys();
                while (keys != null && keys.MoveNext())
                {
                    if (keys.Current is AttributeCode && !values.ContainsKey((AttributeCode)keys.Current))
                        attributes.SetAttribute((AttributeCode)keys.Current, plain.GetAttribute((AttributeCode)keys.Current));
                }
            }
            if (newDefaults != null)
            {
                System.Collections.IEnumerator keys = newDefaults.GetAttributeKeys();
                while (keys != null && keys.MoveNext())
                {
                    if (!(keys.Current is AttributeCode))
                        continue;
                    AttributeCode code = (AttributeCode)keys.Current;
                    object value = newDefaults.GetAttribute(code);
                    if (value != null && !values.ContainsKey(code))
                        attributes.SetAttribute(code, value);
                }
            }
        }

        /// <summary>Sets an attribute; the chart repaints what the attribute affects.</summary>
        protected internal virtual bool SetAttribute(AttributeCode attributeCode, object attributeValue)
        {
            if (galleryChangeNotifier != null)
                galleryChangeNotifier(attributeCode, attributeValue);
            values[attributeCode] = attributeValue;
            dirty = true;
            Invalidate(GetRepaintFlags(attributeCode));
            return true;
        }

        /// <summary>Removes an attribute, so it reads through to the level above again.</summary>
        protected internal virtual bool RemoveAttribute(AttributeCode attributeCode)
        {
            if (!values.Remove(attributeCode))
                return false;
            dirty = true;
            Invalidate(GetRepaintFlags(attributeCode));
            return true;
        }

        /// <summary>Calls the notifier for every attribute that is set.</summary>
        public void ForEachAttribute(GalleryChangeNotifier notifier)
        {
            foreach (KeyValuePair<AttributeCode, object> entry in new List<KeyValuePair<AttributeCode, object>>(values))
                notifier(entry.Key, entry.Value);
        }

        /// <summary>Removes every attribute.</summary>
        public virtual void Clear()
        {
            if (values.Count == 0)
                return;
            values.Clear();
            dirty = true;
            Invalidate(RepaintFlags.SizeChanged | RepaintFlags.Invalidate | RepaintFlags.LegendBox | RepaintFlags.DataGrid);
        }

        /// <summary>
        /// Gets the value of an attribute as a macro of a text (tips, labels, links) sees it for a
        /// point of a series.
        /// </summary>
        internal virtual object GetAttributeValue(AttributeCode attributeCode, int unit, int point, IHotSpot hs)
        {
            IContainerX container = ambient as IContainerX;
            if (container != null && unit >= 0)
            {
                AttributesBase attributes = container.GetAttributesBase(unit, point, null);
                if (attributes != null)
                    return attributes.GetAttribute(attributeCode);
            }
            return GetAttribute(attributeCode, true);
        }

        /// <summary>
        /// Applies the attributes set here, then the effects, to the attributes a point is painted
        /// with. Returns whether anything was applied.
        /// </summary>
        public virtual bool Apply(AttributesBase attributes)
        {
            bool applied = false;
            foreach (KeyValuePair<AttributeCode, object> entry in values)
            {
                attributes.SetAttribute(entry.Key, entry.Value);
                applied = true;
            }
            if (effects != null && effects.Count != 0)
            {
                effects.Apply(attributes);
                applied = true;
            }
            return applied;
        }

        /// <summary>Gets the attributes a legend entry of these attributes is painted with.</summary>
        internal AttributesBase GetAttributes(PaintMarkBase painter)
        {
            AttributesBase baseAttributes = painter != null && painter.m_attributesGlobal != null ? painter.m_attributesGlobal : FallBackAttributes;
            AttributesBase attributes = baseAttributes != null ? baseAttributes.Clone() : new AttributesBase();
            Apply(attributes);
            return attributes;
        }

        private static RepaintFlags GetRepaintFlags(AttributeCode code)
        {
            switch (code)
            {
                case AttributeCode.Gallery:
                case AttributeCode.AxisX:
                case AttributeCode.AxisY:
                case AttributeCode.Stacked:
                case AttributeCode.Visible:
                case AttributeCode.Volume:
                    return RepaintFlags.SizeChanged | RepaintFlags.RecalcLayout | RepaintFlags.Invalidate | RepaintFlags.LegendBox | RepaintFlags.DataGrid;
                case AttributeCode.Text:
                case AttributeCode.Color:
                case AttributeCode.MarkerShape:
                    return RepaintFlags.Invalidate | RepaintFlags.LegendBox | RepaintFlags.DataGrid;
                default:
                    return RepaintFlags.Invalidate;
            }
        }

        /// <summary>Asks the chart to repaint.</summary>
        internal void Invalidate(RepaintFlags flags)
        {
            if (ambient != null)
                ambient.Repaint(flags);
        }

        internal void InvalidateFlags(RepaintFlags flags)
        {
            Invalidate(flags);
        }

        internal void Repaint(RepaintFlags flags)
        {
            Invalidate(flags);
        }

        private T Get<T>(AttributeCode code)
        {
            object value = GetAttribute(code, true);
            return value is T ? (T)value : default(T);
        }

        #endregion

        #region Properties

        /// <summary>Gets or sets the text of the series or point (legend text).</summary>
        [DefaultValue(null), NotifyParentProperty(true)]
        public string Text
        {
            get { return GetAttribute(AttributeCode.Text, true) as string; }
            set { SetAttribute(AttributeCode.Text, value); }
        }

        /// <summary>Gets or sets the colour.</summary>
        [NotifyParentProperty(true)]
        public Color Color
        {
            get { return Get<Color>(AttributeCode.Color); }
            set { SetAttribute(AttributeCode.Color, value); }
        }

        /// <summary>Gets or sets the second colour of gradients and patterns.</summary>
        [NotifyParentProperty(true)]
        public Color AlternateColor
        {
            get { return Get<Color>(AttributeCode.AlternateColor); }
            set { SetAttribute(AttributeCode.AlternateColor, value); }
        }

        /// <summary>Gets or sets the hatch pattern used with <see cref="DravoTec.WinForms.FillMode.Pattern"/>.</summary>
        [NotifyParentProperty(true)]
        public HatchStyle Pattern
        {
            get { return Get<HatchStyle>(AttributeCode.Pattern); }
            set { SetAttribute(AttributeCode.Pattern, value); }
        }

        /// <summary>Gets or sets how areas are filled.</summary>
        [NotifyParentProperty(true)]
        public FillMode FillMode
        {
            get { return Get<FillMode>(AttributeCode.FillMode); }
            set { SetAttribute(AttributeCode.FillMode, value); }
        }

        /// <summary>Gets or sets the shape of the markers.</summary>
        [NotifyParentProperty(true)]
        public MarkerShape MarkerShape
        {
            get { return Get<MarkerShape>(AttributeCode.MarkerShape); }
            set { SetAttribute(AttributeCode.MarkerShape, value); }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetMarkerShape()
        {
            RemoveAttribute(AttributeCode.MarkerShape);
        }

        /// <summary>Gets or sets the size of the markers.</summary>
        [NotifyParentProperty(true)]
        public short MarkerSize
        {
            get { return Get<short>(AttributeCode.MarkerSize); }
            set { SetAttribute(AttributeCode.MarkerSize, value); }
        }

        /// <summary>Gets or sets how the markers are drawn.</summary>
        [NotifyParentProperty(true)]
        public MarkerStyle MarkerStyle
        {
            get { return Get<MarkerStyle>(AttributeCode.MarkerStyle); }
            set { SetAttribute(AttributeCode.MarkerStyle, value); }
        }

        /// <summary>Gets or sets a vector template drawn as the marker.</summary>
        [DefaultValue(null), NotifyParentProperty(true)]
        public string MarkerTemplate
        {
            get { return GetAttribute(AttributeCode.MarkerTemplate, true) as string; }
            set { SetAttribute(AttributeCode.MarkerTemplate, value); }
        }

        /// <summary>Gets or sets an image drawn as the marker.</summary>
        [DefaultValue(null), NotifyParentProperty(true)]
        public Image Picture
        {
            get { return GetAttribute(AttributeCode.Picture, true) as Image; }
            set { SetAttribute(AttributeCode.Picture, value); }
        }

        /// <summary>Gets or sets the width of bars and other solids in percent of their slot.</summary>
        [NotifyParentProperty(true)]
        public short Volume
        {
            get { return Get<short>(AttributeCode.Volume); }
            set { SetAttribute(AttributeCode.Volume, value); }
        }

        /// <summary>Gets or sets how far a pie slice is pulled out, in percent.</summary>
        [NotifyParentProperty(true)]
        public short SeparateSlice
        {
            get { return Get<short>(AttributeCode.SeparateSlice); }
            set { SetAttribute(AttributeCode.SeparateSlice, value); }
        }

        /// <summary>Gets or sets the shape of bars.</summary>
        [NotifyParentProperty(true)]
        public BarShape BarShape
        {
            get { return Get<BarShape>(AttributeCode.BarShape); }
            set { SetAttribute(AttributeCode.BarShape, value); }
        }

        /// <summary>Gets or sets the X axis the values are plotted against.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AxisX AxisX
        {
            get { return GetAttribute(AttributeCode.AxisX, true) as AxisX; }
            set { SetAttribute(AttributeCode.AxisX, value); }
        }

        /// <summary>Gets or sets the Y axis the values are plotted against.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AxisY AxisY
        {
            get { return GetAttribute(AttributeCode.AxisY, true) as AxisY; }
            set { SetAttribute(AttributeCode.AxisY, value); }
        }

        /// <summary>Gets or sets the pane of the Y axis the values are plotted against.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Pane Pane
        {
            get
            {
                AxisY axis = AxisY;
                return axis != null ? axis.Pane : null;
            }
            set
            {
                if (value != null)
                    AxisY = value.AxisY;
            }
        }

        /// <summary>Gets or sets whether the series or point is shown.</summary>
        [DefaultValue(true), NotifyParentProperty(true)]
        public bool Visible
        {
            get
            {
                object value = GetAttribute(AttributeCode.Visible, true);
                return value is bool ? (bool)value : true;
            }
            set { SetAttribute(AttributeCode.Visible, value); }
        }

        /// <summary>Gets the border attributes.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content), NotifyParentProperty(true)]
        public BorderAttributes Border
        {
            get { return border ?? (border = new BorderAttributes(this)); }
        }

        /// <summary>Gets the line attributes.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content), NotifyParentProperty(true)]
        public LineAttributes Line
        {
            get { return line ?? (line = new LineAttributes(this)); }
        }

        /// <summary>Gets the point label attributes.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content), NotifyParentProperty(true)]
        public PointLabelAttributes PointLabels
        {
            get { return pointLabels ?? (pointLabels = new PointLabelAttributes(this)); }
        }

        /// <summary>Gets the effects applied after the attributes.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AttributeEffectCollection Effects
        {
            get { return effects ?? (effects = new AttributeEffectCollection(this)); }
        }

        /// <summary>Gets or sets an object the application keeps with the attributes.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object Tag { get; set; }

        #endregion

        #region IDisposable

        protected virtual void Dispose()
        {
            object font;
            if (values.TryGetValue(AttributeCode.PointLabels_Font, out font))
                ColorTools.ReleaseFont(font);
            if (values.TryGetValue(AttributeCode.MarkerFont, out font))
                ColorTools.ReleaseFont(font);
            values.Clear();
        }

        void IDisposable.Dispose()
        {
            Dispose();
        }

        #endregion

        #region IPersistable Members

        void IPersistable.Save(IPersistWriter writer) { Save(writer); }

        void IPersistable.Load(IPersistReader reader) { Load(reader); }

        /// <summary>
        /// Writes the names of the attributes that are set, then each value under its name. Axes
        /// are written as their index.
        /// </summary>
        [CLSCompliant(false)]
        protected virtual void Save(IPersistWriter writer)
        {
            List<string> names = new List<string>();
            foreach (KeyValuePair<AttributeCode, object> entry in values)
            {
                if (IsPersisted(entry.Value))
                    names.Add(entry.Key.ToString());
            }
            writer.WriteArray("SetAttributes", names.ToArray(), typeof(string[]), typeof(string));
            foreach (KeyValuePair<AttributeCode, object> entry in values)
            {
                string name = entry.Key.ToString();
                object value = entry.Value;
                if (value is Color) writer.Write(name, (Color)value);
                else if (value is string) writer.Write(name, (string)value);
                else if (value is bool) writer.Write(name, (bool)value);
                else if (value is short) writer.Write(name, (short)value);
                else if (value is int) writer.Write(name, (int)value);
                else if (value is double) writer.Write(name, (double)value);
                else if (value is Font) writer.Write(name, (Font)value);
                else if (value is Image) writer.Write(name, (Image)value);
                else if (value is Enum) writer.WriteEnum(name, Convert.ToUInt64(value), value.GetType());
                else if (value is Axis) writer.Write(name, ((Axis)value).Index);
            }
        }

        private static bool IsPersisted(object value)
        {
            return value is Color || value is string || value is bool || value is short || value is int || value is double
                || value is Font || value is Image || value is Enum || value is Axis;
        }

        [CLSCompliant(false)]
        protected virtual void Load(IPersistReader reader)
        {
            bool found;
            string[] names = reader.ReadArray("SetAttributes", null, typeof(string[]), typeof(string), out found) as string[];
            if (!found || names == null)
                return;
            AttributesBase defaults = DefaultAttributes;
            foreach (string name in names)
            {
                AttributeCode code;
                try
                {
                    code = (AttributeCode)Enum.Parse(typeof(AttributeCode), name);
                }
                catch (ArgumentException)
                {
                    continue;
                }
                object template = code == AttributeCode.AxisX || code == AttributeCode.AxisY ? (object)0 : defaults.GetAttribute(code);
                object value = ReadValue(reader, name, code, template);
                if (value != null)
                    values[code] = value;
            }
        }

        private object ReadValue(IPersistReader reader, string name, AttributeCode code, object template)
        {
            bool found;
            if (template is Color) { Color v = Color.Empty; return reader.Read(name, ref v) ? (object)v : null; }
            if (template is bool) { bool v = false; return reader.Read(name, ref v) ? (object)v : null; }
            if (template is short) { short v = 0; return reader.Read(name, ref v) ? (object)v : null; }
            if (template is double) { double v = 0; return reader.Read(name, ref v) ? (object)v : null; }
            if (template is Enum)
            {
                ulong v = reader.ReadEnum(name, template.GetType(), out found);
                return found ? Enum.ToObject(template.GetType(), v) : null;
            }
            if (template is int)
            {
                int v = 0;
                if (!reader.Read(name, ref v))
                    return null;
                if (code == AttributeCode.AxisX || code == AttributeCode.AxisY)
                    return ResolveAxis(code, v);
                return v;
            }
            if (code == AttributeCode.PointLabels_Font || code == AttributeCode.MarkerFont) { Font v = null; return reader.Read(name, ref v) ? v : null; }
            if (code == AttributeCode.Picture) { Image v = null; return reader.Read(name, ref v) ? v : null; }
            { string v = null; return reader.Read(name, ref v) ? v : null; }
        }

        private object ResolveAxis(AttributeCode code, int index)
        {
            Chart chart = ambient as Chart;
            if (chart == null)
                return null;
            if (code == AttributeCode.AxisX)
                return index >= 0 && index < chart.AxesX.Count ? chart.AxesX[index] : null;
            return index >= 0 && index < chart.AxesY.Count ? chart.AxesY[index] : null;
        }

        #endregion

        #region IPropertyManagerContainer Members

        [CLSCompliant(false)]
        protected virtual void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
        {
            isAnyPropertySet = values.Count != 0;
            isAnyPropertyDirty = dirty;
        }

        [CLSCompliant(false)]
        protected virtual void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
        {
        }

        protected virtual void ResetDirty()
        {
            dirty = false;
        }

        protected virtual void MakeSetDirty()
        {
            dirty = values.Count != 0;
        }

        void IPropertyManagerContainer.ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
        {
            ResolveNestedProperties(savedPropertyManagers, level, index, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
        }

        void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
        {
            RestorePropertyManagers(savedPropertyManagers, level, index, reverseOperations);
        }

        void IPropertyManagerContainer.ResetDirty() { ResetDirty(); }

        void IPropertyManagerContainer.MakeSetDirty() { MakeSetDirty(); }

        #endregion
    }
}
