using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using DravoTec.WinForms.Adornments;
using DravoTec.WinForms.Internal;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms
{
    /// <summary>
    /// A text shown on the chart or next to an axis. A title docked to a side of the chart takes
    /// a strip of the margin on that side (stacked from the outer edge inwards, in collection
    /// order) and is centred in it; titles on the left and right are drawn rotated.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    [DefaultProperty("Text")]
    public class Title : IPropertyManagerContainer, IPersistable, IRequiresAmbient, IRequiresFrameAmbient, IHitTestElement, IHotSpot, ICommandContext
    {
        /// <summary>Menu command id of the title context menu.</summary>
        private const int TitleMenuId = 29475;

        static readonly string[] propertyNames = { "Text", "Font", "TextColor", "BackColor", "Dock", "Separation", "RichText", "Alignment" };
        PropertyManager propertyManager = new PropertyManager(propertyNames, new int[0]);

        private static class PropertyIndices
        {
            public const int TextSlot = 0;
            public const int FontSlot = 1;
            public const int TextColorSlot = 2;
            public const int BackColorSlot = 3;
            public const int DockSlot = 4;
            public const int SeparationSlot = 5;
            public const int RichTextSlot = 6;
            public const int AlignmentSlot = 7;
        }

        private IAmbient ambient;
        private IFrameAmbient frameAmbient;
        private string text = string.Empty;
        private Font font;
        private Color textColor;
        private Color backColor;
        private DockArea dock;
        private bool dockSet;
        private int separation = -1;
        private int defaultSeparation = 2;
        private bool richText;
        private StringAlignment alignment = StringAlignment.Center;
        private float additionalFontSize = 1.0f;
        private ChartPartFlags flags = ChartPartFlags.Enabled;
        private object owner;

        // layout of the last margin pass: distance from the outer edge of the dock strip and
        // thickness of the strip this title takes
        private int layoutOffset;
        private int layoutThickness;
        private Rectangle paintedBounds;

        public Title()
        {
        }

        public Title(string text) : this()
        {
            this.text = text ?? string.Empty;
        }

        internal IAmbient Ambient
        {
            get { return ambient; }
        }

        void IRequiresAmbient.SetAmbient(IAmbient ambient)
        {
            this.ambient = ambient;
        }

        void IRequiresFrameAmbient.SetAmbient(IFrameAmbient ambient)
        {
            frameAmbient = ambient;
        }

        private IDisplayAmbient DisplayAmbient
        {
            get { return (IDisplayAmbient)ambient ?? frameAmbient; }
        }

        /// <summary>Gets or sets the text.</summary>
        [DefaultValue(""), NotifyParentProperty(true), XmlDocDescription("Title.Text")]
        public string Text
        {
            get { return text; }
            set { text = propertyManager.Set(value ?? string.Empty, PropertyIndices.TextSlot); UpdateMargin(); }
        }

        /// <summary>Gets or sets the font; the chart font grown by <see cref="AdditionalFontSize"/> when not set.</summary>
        [NotifyParentProperty(true), XmlDocDescription("Title.Font")]
        public Font Font
        {
            get
            {
                return propertyManager.Get(font, PropertyIndices.FontSlot, delegate
                {
                    IDisplayAmbient display = DisplayAmbient;
                    Font baseFont = display != null ? display.AmbientFont : System.Windows.Forms.Control.DefaultFont;
                    if (additionalFontSize == 1.0f || baseFont == null)
                        return baseFont;
                    return new Font(baseFont.FontFamily, baseFont.Size * additionalFontSize, baseFont.Style);
                });
            }
            set { font = propertyManager.Set(value, PropertyIndices.FontSlot); UpdateMargin(); }
        }

        /// <summary>Gets or sets the text colour; the chart's title colour when not set.</summary>
        [NotifyParentProperty(true), XmlDocDescription("Title.TextColor")]
        public Color TextColor
        {
            get { return propertyManager.GetColor(DisplayAmbient, textColor, PropertyIndices.TextColorSlot, ElementColor.TitlesFore); }
            set { textColor = propertyManager.Set(value, PropertyIndices.TextColorSlot); Repaint(RepaintFlags.Invalidate); }
        }

        /// <summary>Gets or sets the back colour; transparent when not set.</summary>
        [NotifyParentProperty(true), XmlDocDescription("Title.BackColor")]
        public Color BackColor
        {
            get { return propertyManager.Get(backColor, PropertyIndices.BackColorSlot, () => Color.Transparent); }
            set { backColor = propertyManager.Set(value, PropertyIndices.BackColorSlot); Repaint(RepaintFlags.Invalidate); }
        }

        /// <summary>Gets or sets the side of the chart the title is docked to.</summary>
        [NotifyParentProperty(true), XmlDocDescription("Title.Dock")]
        public DockArea Dock
        {
            get { return dockSet ? dock : DefaultDock; }
            set { dock = propertyManager.Set(value, PropertyIndices.DockSlot); dockSet = true; UpdateMargin(); }
        }

        /// <summary>Gets the side a title docks to when <see cref="Dock"/> is not set.</summary>
        protected virtual DockArea DefaultDock
        {
            get { return DockArea.Top; }
        }

        /// <summary>Gets or sets the space in pixels between the title and its neighbours.</summary>
        [NotifyParentProperty(true), XmlDocDescription("Title.Separation")]
        public int Separation
        {
            get { return separation < 0 ? defaultSeparation : separation; }
            set { separation = propertyManager.Set(value, PropertyIndices.SeparationSlot); UpdateMargin(); }
        }

        /// <summary>Gets or sets the separation used while <see cref="Separation"/> is not set.</summary>
        internal int DefaultSeparation
        {
            get { return defaultSeparation; }
            set { defaultSeparation = value; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSerializeSeparation()
        {
            return propertyManager.IsSet(PropertyIndices.SeparationSlot);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetSeparation()
        {
            separation = propertyManager.Reset<int>(PropertyIndices.SeparationSlot, -1);
            UpdateMargin();
        }

        /// <summary>Gets or sets whether the text holds rich text markup.</summary>
        [DefaultValue(false), NotifyParentProperty(true), XmlDocDescription("Title.RichText")]
        public bool RichText
        {
            get { return richText; }
            set { richText = propertyManager.Set(value, PropertyIndices.RichTextSlot); UpdateMargin(); }
        }

        /// <summary>Gets or sets how the text is aligned along its strip.</summary>
        [DefaultValue(StringAlignment.Center), NotifyParentProperty(true), XmlDocDescription("Title.Alignment")]
        public StringAlignment Alignment
        {
            get { return alignment; }
            set { alignment = propertyManager.Set(value, PropertyIndices.AlignmentSlot); Repaint(RepaintFlags.Invalidate); }
        }

        private StringAlignment lineAlignment = StringAlignment.Center;

        /// <summary>Gets or sets how the text is aligned across its strip (used by section and grid line titles).</summary>
        [DefaultValue(StringAlignment.Center), NotifyParentProperty(true)]
        public StringAlignment LineAlignment
        {
            get { return lineAlignment; }
            set { lineAlignment = value; Repaint(RepaintFlags.Invalidate); }
        }

        /// <summary>Gets or sets the factor the chart font is grown by for this title.</summary>
        internal float AdditionalFontSize
        {
            get { return additionalFontSize; }
            set { additionalFontSize = value; }
        }

        /// <summary>Gets or sets the state flags of the title.</summary>
        internal ChartPartFlags Flags
        {
            get { return flags; }
            set { flags = value; }
        }

        /// <summary>Gets or sets the element that owns the title (an axis), null for a chart title.</summary>
        internal object Owner
        {
            get { return owner; }
            set { owner = value; }
        }

        /// <summary>Gets whether the title shows anything.</summary>
        internal bool IsVisible
        {
            get { return !string.IsNullOrEmpty(text) && (flags & ChartPartFlags.Transparent) == 0; }
        }

        /// <summary>Gets the bounds the title was last painted in.</summary>
        internal Rectangle Bounds
        {
            get { return paintedBounds; }
        }

        private bool IsVertical
        {
            get { DockArea d = Dock; return d == DockArea.Left || d == DockArea.Right; }
        }

        /// <summary>Measures the text, unrotated (width along the strip, height across it).</summary>
        internal Size MeasureText(IGraphicsEx graphics)
        {
            if (string.IsNullOrEmpty(text))
                return Size.Empty;
            Font titleFont = Font;
            SizeF size = graphics != null
                ? graphics.MeasureString(text, titleFont, int.MaxValue, false)
                : System.Windows.Forms.TextRenderer.MeasureText(text, titleFont);
            return new Size((int)Math.Ceiling(size.Width), (int)Math.Ceiling(size.Height));
        }

        /// <summary>Gets the thickness of the strip the title takes across its dock side.</summary>
        internal int GetHeight(IGraphicsEx graphics)
        {
            if (!IsVisible)
                return 0;
            return MeasureText(graphics).Height + Separation;
        }

        /// <summary>
        /// Reserves the strip of this title in the margins around the chart. The margins rectangle
        /// carries four widths (X left, Y top, Width right, Height bottom); the result grows the
        /// widest title length into <paramref name="minWidth"/>.
        /// </summary>
        internal void LayoutMargins(IGraphicsEx graphics, RepaintFlags repaintFlags, ref Rectangle margins, ref int minWidth)
        {
            layoutThickness = 0;
            if (!IsVisible)
                return;
            Size size = MeasureText(graphics);
            layoutThickness = size.Height + Separation;
            switch (Dock)
            {
                case DockArea.Left:
                    layoutOffset = margins.X;
                    margins.X += layoutThickness;
                    break;
                case DockArea.Right:
                    layoutOffset = margins.Width;
                    margins.Width += layoutThickness;
                    break;
                case DockArea.Bottom:
                    layoutOffset = margins.Height;
                    margins.Height += layoutThickness;
                    break;
                default:
                    layoutOffset = margins.Y;
                    margins.Y += layoutThickness;
                    break;
            }
            minWidth = Math.Max(minWidth, size.Width);
        }

        /// <summary>
        /// Paints the title. With margin areas (indexed by the RectangleLayout slots) the title
        /// paints in the strip it reserved on its dock side; otherwise, when
        /// <paramref name="useBounds"/> is set, it fills <paramref name="bounds"/>.
        /// </summary>
        internal void Paint(SeriesPainter painter, Rectangle[] areas, ref Rectangle bounds, bool useBounds, HighlightState state)
        {
            if (!IsVisible || painter == null || painter.m_gx == null)
                return;
            IGraphicsEx graphics = painter.m_gx;
            Rectangle target;
            if (areas != null)
                target = GetStripBounds(graphics, areas);
            else if (useBounds)
                target = bounds;
            else
                return;
            if (target.Width <= 0 || target.Height <= 0)
                return;
            paintedBounds = target;
            bounds = target;

            Color back = BackColor;
            if (back.A != 0)
            {
                using (Brush backBrush = new SolidBrush(back))
                    graphics.PaintRectangle(backBrush, null, target);
            }

            Color fore = TextColor;
            if (state == HighlightState.Dimmed)
                fore = Color.FromArgb(Math.Max(fore.A / 3, 1), fore);
            using (Brush textBrush = new SolidBrush(fore))
            using (StringFormat format = new StringFormat())
            {
                format.Alignment = alignment;
                format.LineAlignment = StringAlignment.Center;
                format.Trimming = StringTrimming.EllipsisCharacter;
                Font titleFont = Font;
                if (IsVertical)
                {
                    // The strip is laid out rotated, so the text runs along its height.
                    float angle = Dock == DockArea.Left ? -90f : 90f;
                    PointF center = new PointF(target.Left + target.Width / 2f, target.Top + target.Height / 2f);
                    RectangleF rotated = new RectangleF(center.X - target.Height / 2f, center.Y - target.Width / 2f, target.Height, target.Width);
                    graphics.DrawStringAngle(text, titleFont, textBrush, rotated, format, angle, center);
                }
                else
                {
                    graphics.DrawString(text, titleFont, textBrush, (RectangleF)target, format);
                }
            }
            // Hit testing paints into a one pixel probe; a hit there selects this title.
            if (painter.m_hitTesting)
                painter.m_gx.PaintRectangle(painter.m_hitTestBrush, null, target);
        }

        private Rectangle GetStripBounds(IGraphicsEx graphics, Rectangle[] areas)
        {
            int thickness = layoutThickness > 0 ? layoutThickness : GetHeight(graphics);
            int separationHalf = Separation / 2;
            switch (Dock)
            {
                case DockArea.Left:
                {
                    Rectangle strip = areas[RectangleLayout.LeftSlot];
                    return new Rectangle(strip.Left + layoutOffset + separationHalf, strip.Top, thickness - Separation, strip.Height);
                }
                case DockArea.Right:
                {
                    Rectangle strip = areas[RectangleLayout.RightSlot];
                    return new Rectangle(strip.Right - layoutOffset - thickness + separationHalf, strip.Top, thickness - Separation, strip.Height);
                }
                case DockArea.Bottom:
                {
                    Rectangle strip = areas[RectangleLayout.BottomSlot];
                    return new Rectangle(strip.Left, strip.Bottom - layoutOffset - thickness + separationHalf, strip.Width, thickness - Separation);
                }
                default:
                {
                    Rectangle strip = areas[RectangleLayout.TopSlot];
                    return new Rectangle(strip.Left, strip.Top + layoutOffset + separationHalf, strip.Width, thickness - Separation);
                }
            }
        }

        /// <summary>Opens the editing menu of the title where the title was last painted.</summary>
        internal void Edit()
        {
            IDisplayAmbient display = DisplayAmbient;
            if (display != null)
                display.ShowContextMenu(paintedBounds.Location, this);
        }

        /// <summary>Gets the context menu of the title and its caption.</summary>
        protected virtual int GetCommandMenu(out string title)
        {
            title = text;
            return TitleMenuId;
        }

        /// <summary>Recomputes the margins after a change of text, font or dock.</summary>
        protected void UpdateMargin()
        {
            Repaint(RepaintFlags.LeftMargin | RepaintFlags.TopMargin | RepaintFlags.RightMargin | RepaintFlags.BottomMargin | RepaintFlags.SizeChanged | RepaintFlags.Invalidate);
        }

        private void Repaint(RepaintFlags repaintFlags)
        {
            if (ambient != null)
                ambient.Repaint(repaintFlags);
            else if (frameAmbient != null)
                frameAmbient.Repaint();
        }

        public override string ToString()
        {
            return string.IsNullOrEmpty(text) ? "Title" : text;
        }

        #region IHitTestElement / ICommandContext Members

        HitType IHitTestElement.HitType
        {
            get { return HitType.Title; }
        }

        object IHitTestElement.Context
        {
            get { return this; }
        }

        string IHotSpot.ID
        {
            get { return "Title"; }
        }

        string IHotSpot.Title
        {
            get { return text; }
        }

        ILink IHotSpot.Link
        {
            get { return null; }
        }

        int ICommandContext.GetCommandMenu(out string title)
        {
            return GetCommandMenu(out title);
        }

        void ICommandContext.OnCommandEvent(object sender, CommandsEventArgs e, ref bool blockDefault)
        {
        }

        #endregion

        #region IPersistable Members

        void IPersistable.Save(IPersistWriter writer) { Save(writer); }

        [CLSCompliant(false)]
        protected virtual void Save(IPersistWriter writer)
        {
            propertyManager.Save(writer);
            if (propertyManager.ShouldSerialize(writer, PropertyIndices.TextSlot))
                writer.Write("Text", text);
            if (propertyManager.ShouldSerialize(writer, PropertyIndices.FontSlot) && font != null)
                writer.Write("Font", font);
            if (propertyManager.ShouldSerialize(writer, PropertyIndices.TextColorSlot))
                writer.Write("TextColor", textColor);
            if (propertyManager.ShouldSerialize(writer, PropertyIndices.BackColorSlot))
                writer.Write("BackColor", backColor);
            if (propertyManager.ShouldSerialize(writer, PropertyIndices.DockSlot))
                writer.WriteEnum("Dock", (ulong)dock, typeof(DockArea));
            if (propertyManager.ShouldSerialize(writer, PropertyIndices.SeparationSlot))
                writer.Write("Separation", separation);
            if (propertyManager.ShouldSerialize(writer, PropertyIndices.RichTextSlot))
                writer.Write("RichText", richText);
            if (propertyManager.ShouldSerialize(writer, PropertyIndices.AlignmentSlot))
                writer.WriteEnum("Alignment", (ulong)alignment, typeof(StringAlignment));
        }

        void IPersistable.Load(IPersistReader reader) { Load(reader); }

        [CLSCompliant(false)]
        protected virtual void Load(IPersistReader reader)
        {
            bool found;
            propertyManager.Load(reader);
            if (propertyManager.ShouldSerialize(reader, PropertyIndices.TextSlot))
            {
                string value = null;
                if (reader.Read("Text", ref value))
                    text = propertyManager.Set(value ?? string.Empty, PropertyIndices.TextSlot);
            }
            if (propertyManager.ShouldSerialize(reader, PropertyIndices.FontSlot))
            {
                Font value = null;
                if (reader.Read("Font", ref value))
                    font = propertyManager.Set(value, PropertyIndices.FontSlot);
            }
            if (propertyManager.ShouldSerialize(reader, PropertyIndices.TextColorSlot))
            {
                Color value = Color.Empty;
                if (reader.Read("TextColor", ref value))
                    textColor = propertyManager.Set(value, PropertyIndices.TextColorSlot);
            }
            if (propertyManager.ShouldSerialize(reader, PropertyIndices.BackColorSlot))
            {
                Color value = Color.Empty;
                if (reader.Read("BackColor", ref value))
                    backColor = propertyManager.Set(value, PropertyIndices.BackColorSlot);
            }
            if (propertyManager.ShouldSerialize(reader, PropertyIndices.DockSlot))
            {
                DockArea value = (DockArea)reader.ReadEnum("Dock", typeof(DockArea), out found);
                if (found)
                {
                    dock = propertyManager.Set(value, PropertyIndices.DockSlot);
                    dockSet = true;
                }
            }
            if (propertyManager.ShouldSerialize(reader, PropertyIndices.SeparationSlot))
            {
                int value = -1;
                if (reader.Read("Separation", ref value))
                    separation = propertyManager.Set(value, PropertyIndices.SeparationSlot);
            }
            if (propertyManager.ShouldSerialize(reader, PropertyIndices.RichTextSlot))
            {
                bool value = false;
                if (reader.Read("RichText", ref value))
                    richText = propertyManager.Set(value, PropertyIndices.RichTextSlot);
            }
            if (propertyManager.ShouldSerialize(reader, PropertyIndices.AlignmentSlot))
            {
                StringAlignment value = (StringAlignment)reader.ReadEnum("Alignment", typeof(StringAlignment), out found);
                if (found)
                    alignment = propertyManager.Set(value, PropertyIndices.AlignmentSlot);
            }
        }

        #endregion

        #region IPropertyManagerContainer Members

        void IPropertyManagerContainer.ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
        {
            ResolveNestedProperties(savedPropertyManagers, level, index, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
        }

        [CLSCompliant(false)]
        protected virtual void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
        {
            propertyManager.SaveState(savedPropertyManagers, level, index);
            isAnyPropertySet = propertyManager.IsAnySet;
            isAnyPropertyDirty = propertyManager.IsAnyDirty;
        }

        void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
        {
            RestorePropertyManagers(savedPropertyManagers, level, index, reverseOperations);
        }

        [CLSCompliant(false)]
        protected virtual void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
        {
            propertyManager.RestoreFromState(savedPropertyManagers, level, index);
        }

        void IPropertyManagerContainer.ResetDirty() { ResetDirty(); }

        protected virtual void ResetDirty()
        {
            propertyManager.ResetDirty();
        }

        void IPropertyManagerContainer.MakeSetDirty() { MakeSetDirty(); }

        protected virtual void MakeSetDirty()
        {
            propertyManager.MakeSetDirty();
        }

        #endregion
    }
}
