using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DravoTec.WinForms.Adornments;
using DravoTec.WinForms.Adornments.Internal;
using DravoTec.WinForms.Internal;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms
{
    /// <summary>
    /// The legend of the chart: a bar docked to a side of the chart that lists the series (and
    /// the other legend items: conditional attributes, axis sections, custom grid lines) with a
    /// marker in their colour and their text. Docked left or right the items form a column;
    /// docked top or bottom they flow in rows.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public sealed class LegendBox : DockableBar
    {
        private readonly Chart chart;
        private ContentLayout contentLayout = ContentLayout.Near;
        private Color textColor = Color.Empty;
        private Font font;
        private readonly LegendItemAttributesCollection itemAttributes = new LegendItemAttributesCollection();
        private readonly List<string> customItems = new List<string>();

        internal LegendBox(Chart chart) : base(ElementColor.LegendBox)
        {
            this.chart = chart;
        }

        protected override DockArea DefaultDock
        {
            get { return DockArea.Right; }
        }

        /// <summary>Gets or sets how the items are placed along the bar.</summary>
        [DefaultValue(ContentLayout.Near), NotifyParentProperty(true)]
        public ContentLayout ContentLayout
        {
            get { return contentLayout; }
            set { contentLayout = value; RecalcFrameLayout(true); }
        }

        /// <summary>Gets or sets the colour of the item texts; the chart's text colour when not set.</summary>
        [NotifyParentProperty(true)]
        public Color TextColor
        {
            get
            {
                if (!textColor.IsEmpty || Ambient == null)
                    return textColor;
                return Ambient.GetElementColor(ElementColor.LegendText);
            }
            set { textColor = value; Repaint(DisplayRectangle); }
        }

        /// <summary>Gets or sets the font of the items; the chart font when not set.</summary>
        [NotifyParentProperty(true)]
        public Font Font
        {
            get
            {
                if (font != null)
                    return font;
                return Ambient != null ? Ambient.AmbientFont : System.Windows.Forms.Control.DefaultFont;
            }
            set { font = value; RecalcFrameLayout(true); }
        }

        /// <summary>Gets the attributes (visibility, order) of the item lists and items of the legend.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public LegendItemAttributesCollection ItemAttributes
        {
            get { return itemAttributes; }
        }

        /// <summary>Gets texts shown as extra legend entries after the chart's items.</summary>
        [Browsable(false)]
        public IList<string> CustomItems
        {
            get { return customItems; }
        }

        internal bool ShouldSerializeCustomItems()
        {
            return false;
        }

        /// <summary>Gets the texts of the legend entries in the order they are shown.</summary>
        [Browsable(false)]
        public string[] Labels
        {
            get
            {
                List<string> labels = new List<string>();
                foreach (Entry entry in GetEntries(null))
                    labels.Add(entry.Text);
                return labels.ToArray();
            }
        }

        /// <summary>Highlighting of the legend items while the mouse hovers over them.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public HighlightLegendAttributes Highlight
        {
            get { return highlight; }
        }

        private readonly HighlightLegendAttributes highlight = new HighlightLegendAttributes(null);

        /// <summary>
        /// Gets the context menu for a legend item: the item under the mouse (series, point,
        /// section) supplies its own menu; without one the legend's own menu is shown.
        /// </summary>
        internal int GetItemMenu(ICommandContext context, out string title)
        {
            if (context != null)
                return context.GetCommandMenu(out title);
            title = ToString();
            return (int)CommandId.LegendBox;
        }

        /// <summary>
        /// Gets the text of one legend entry; a header index is negative (-1 is the first entry).
        /// </summary>
        internal string GetLabel(int index)
        {
            if (index < 0)
                index = -(index + 1);
            string[] labels = Labels;
            return index < labels.Length ? labels[index] : null;
        }

        private struct Entry
        {
            internal ILegendItem Item;
            internal string Text;
        }

        private IEnumerable<Entry> GetEntries(PaintMarkBase painter)
        {
            IAmbient ambient = chart;
            ILegendItemCollection[] collections = ambient != null ? ambient.LegendBoxItems : null;
            if (collections != null)
            {
                foreach (ILegendItemCollection collection in collections)
                {
                    if (collection == null || !collection.ShowInLegend)
                        continue;
                    LegendItemAttributes listAttributes = itemAttributes.Find(collection, -1);
                    if (listAttributes != null && !listAttributes.Visible)
                        continue;
                    bool inverted = listAttributes != null && listAttributes.Inverted;
                    IEnumerable<ILegendItem> items = collection.GetItems(inverted, true, false);
                    if (items == null)
                        continue;
                    foreach (ILegendItem item in items)
                    {
                        LegendItemAttributes attributes = itemAttributes.Find(collection, item.Index);
                        if (attributes != null && !attributes.Visible)
                            continue;
                        string text = item.LegendText;
                        if (string.IsNullOrEmpty(text))
                            continue;
                        yield return new Entry { Item = item, Text = text };
                    }
                }
            }
            foreach (string text in customItems)
                yield return new Entry { Item = null, Text = text };
        }

        protected override int OnBarEvent(BarEvent barEvent, object param)
        {
            if (barEvent == BarEvent.BestSize)
            {
                BarBestSize bestSize = param as BarBestSize;
                if (bestSize != null)
                    bestSize.size = MeasureContents(bestSize.Graphics, bestSize.sizeAvail);
                return 0;
            }
            return base.OnBarEvent(barEvent, param);
        }

        /// <summary>Gets the size the legend needs: a column when docked left or right, rows otherwise.</summary>
        private Size MeasureContents(IGraphicsEx graphics, Size available)
        {
            bool dispose = false;
            if (graphics == null)
            {
                graphics = CreateGraphics();
                dispose = true;
            }
            try
            {
                Font textFont = Font;
                int rowHeight = textFont.Height + 4;
                int markerWidth = rowHeight;
                List<int> widths = new List<int>();
                foreach (Entry entry in GetEntries(null))
                    widths.Add(markerWidth + (int)Math.Ceiling(graphics.MeasureString(entry.Text, textFont, int.MaxValue, false).Width) + 8);
                if (widths.Count == 0)
                    return new Size(0, 0);
                if (IsVertical)
                {
                    int width = 0;
                    foreach (int w in widths)
                        width = Math.Max(width, w);
                    return new Size(width + 8, widths.Count * rowHeight + 8);
                }
                int rows = 1;
                int x = 0;
                int limit = Math.Max(available.Width, 1);
                foreach (int w in widths)
                {
                    if (x > 0 && x + w > limit)
                    {
                        rows++;
                        x = 0;
                    }
                    x += w;
                }
                return new Size(available.Width, rows * rowHeight + 8);
            }
            finally
            {
                if (dispose)
                    ((IDisposable)graphics).Dispose();
            }
        }

        protected override bool PaintClient(PaintBar paintBar, ref PaintInfo paintInfo)
        {
            IGraphicsEx graphics = paintInfo.gx;
            Rectangle client = paintInfo.rClient;
            if (graphics == null || client.Width <= 0 || client.Height <= 0)
                return false;
            Font textFont = Font;
            int rowHeight = textFont.Height + 4;
            int markerSize = Math.Max(rowHeight - 6, 4);
            SeriesPainter painter = new SeriesPainter(graphics);
            AttributesBase globalAttributes = ((IAmbient)chart).GlobalAttributes;

            using (Brush textBrush = new SolidBrush(TextColor))
            using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap))
            {
                format.LineAlignment = StringAlignment.Center;
                format.Trimming = StringTrimming.EllipsisCharacter;
                int x = client.Left + 4;
                int y = client.Top + 4;
                foreach (Entry entry in GetEntries(painter))
                {
                    int textWidth = (int)Math.Ceiling(graphics.MeasureString(entry.Text, textFont, int.MaxValue, false).Width);
                    int width = rowHeight + textWidth + 8;
                    if (IsHorizontal && x > client.Left + 4 && x + width > client.Right)
                    {
                        x = client.Left + 4;
                        y += rowHeight;
                    }
                    if (y + rowHeight > client.Bottom + 1)
                        break;
                    PaintMarker(painter, entry.Item, globalAttributes, x, y + (rowHeight - markerSize) / 2, markerSize);
                    Rectangle textBounds = new Rectangle(x + rowHeight, y, IsVertical ? client.Right - x - rowHeight : textWidth + 4, rowHeight);
                    graphics.DrawString(entry.Text, textFont, textBrush, (RectangleF)textBounds, format);
                    if (IsVertical)
                        y += rowHeight;
                    else
                        x += width;
                }
            }
            return true;
        }

        private static void PaintMarker(SeriesPainter painter, ILegendItem item, AttributesBase globalAttributes, int x, int y, int size)
        {
            if (item == null)
                return;
            AttributesBase attributes = item.GetAttributes(painter) ?? globalAttributes;
            if (attributes == null)
                return;
            // An item may paint its own marker (surface levels, sections); otherwise a square in
            // the item colour is drawn, with a line through it for galleries drawn with lines.
            if (item.Paint(painter, attributes, x, y, size))
                return;
            using (Brush fill = new SolidBrush(attributes.color))
            {
                painter.m_gx.PaintRectangle(fill, Pens.Gray, new Rectangle(x, y, size, size));
            }
            if (item.ShouldDrawLine(attributes))
            {
                using (Pen pen = new Pen(attributes.color, Math.Max(attributes.line.width, (short)1)))
                    painter.m_gx.DrawLine(pen, x - 2, y + size / 2, x + size + 2, y + size / 2);
            }
        }

        public override string ToString()
        {
            return "Legend Box";
        }
    }

    /// <summary>
    /// The attributes of legend item lists (index -1) and of single legend items, by the list
    /// they belong to.
    /// </summary>
    public sealed class LegendItemAttributesCollection
    {
        private readonly Dictionary<object, Dictionary<int, LegendItemAttributes>> entries = new Dictionary<object, Dictionary<int, LegendItemAttributes>>();

        /// <summary>Gets or sets the attributes of a whole list of legend items.</summary>
        public LegendItemAttributes this[object collection]
        {
            get { return this[collection, -1]; }
            set { Set(collection, -1, value); }
        }

        /// <summary>Gets the attributes of an item of a list, creating them when missing.</summary>
        public LegendItemAttributes this[object collection, int index]
        {
            get
            {
                LegendItemAttributes attributes = Find(collection, index);
                if (attributes == null)
                {
                    attributes = new LegendItemAttributes();
                    Set(collection, index, attributes);
                }
                return attributes;
            }
            set { Set(collection, index, value); }
        }

        internal LegendItemAttributes Find(object collection, int index)
        {
            Dictionary<int, LegendItemAttributes> items;
            LegendItemAttributes attributes;
            if (collection != null && entries.TryGetValue(collection, out items) && items.TryGetValue(index, out attributes))
                return attributes;
            return null;
        }

        private void Set(object collection, int index, LegendItemAttributes attributes)
        {
            if (collection == null)
                throw new ArgumentNullException("collection");
            Dictionary<int, LegendItemAttributes> items;
            if (!entries.TryGetValue(collection, out items))
                entries[collection] = items = new Dictionary<int, LegendItemAttributes>();
            if (attributes == null)
                items.Remove(index);
            else
                items[index] = attributes;
        }

        /// <summary>
        /// Removes the attributes of an item that leaves its list; the attributes of the later
        /// items move up with them.
        /// </summary>
        public void RemoveItemFromList(object collection, int index)
        {
            Dictionary<int, LegendItemAttributes> items;
            if (collection == null || !entries.TryGetValue(collection, out items))
                return;
            Dictionary<int, LegendItemAttributes> moved = new Dictionary<int, LegendItemAttributes>();
            foreach (KeyValuePair<int, LegendItemAttributes> entry in items)
            {
                if (entry.Key == index)
                    continue;
                moved[entry.Key > index ? entry.Key - 1 : entry.Key] = entry.Value;
            }
            entries[collection] = moved;
        }
    }
}
