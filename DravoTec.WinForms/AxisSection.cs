using System;
using System.ComponentModel;
using System.Drawing;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms
{
	/// <summary>
	/// A range of an axis (From .. To) painted with its own background colour, and optionally
	/// its own label font style, text colour, grids and title. The limits are fixed values or
	/// are calculated from the data of a series (<see cref="Series"/>).
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class AxisSection : AxisSectionBase, ILegendItem, IHitTestElement
	{
		private AxisSectionValue from = new AxisSectionValue();
		private AxisSectionValue to = new AxisSectionValue();
		private Color backColor = Color.Empty;
		private bool visible = true;
		private bool adjustable;
		private FontStyle fontStyle = FontStyle.Regular;
		private Title title;
		private SeriesReference series;
		private AxisSectionHighlightAttributes highlight;
		private Axis axis;
		private bool detectedInAxis;

		public AxisSection()
		{
		}

		public AxisSection(double from, double to, Color backColor)
		{
			this.from = from;
			this.to = to;
			this.backColor = backColor;
		}

		/// <summary>Start of the range.</summary>
		[NotifyParentProperty(true)]
		public AxisSectionValue From
		{
			get { return from; }
			set { from = value ?? new AxisSectionValue(); Repaint(RepaintFlags.Invalidate); }
		}

		/// <summary>End of the range.</summary>
		[NotifyParentProperty(true)]
		public AxisSectionValue To
		{
			get { return to; }
			set { to = value ?? new AxisSectionValue(); Repaint(RepaintFlags.Invalidate); }
		}

		/// <summary>Start of the range as a number (calculations resolved).</summary>
		[Browsable(false)]
		public double FromNumeric
		{
			get { return Resolve(from); }
		}

		/// <summary>End of the range as a number (calculations resolved).</summary>
		[Browsable(false)]
		public double ToNumeric
		{
			get { return Resolve(to); }
		}

		[NotifyParentProperty(true)]
		public Color BackColor
		{
			get { return backColor; }
			set { backColor = value; Repaint(RepaintFlags.Invalidate); }
		}

		[DefaultValue(true)]
		[NotifyParentProperty(true)]
		public bool Visible
		{
			get { return visible; }
			set { visible = value; Repaint(RepaintFlags.Invalidate); }
		}

		/// <summary>Whether the user may drag the limits of the section.</summary>
		[DefaultValue(false)]
		[NotifyParentProperty(true)]
		public bool Adjustable
		{
			get { return adjustable; }
			set { adjustable = value; Repaint(RepaintFlags.Invalidate); }
		}

		/// <summary>Font style of the axis labels inside the section.</summary>
		[DefaultValue(FontStyle.Regular)]
		[NotifyParentProperty(true)]
		public FontStyle FontStyle
		{
			get { return fontStyle; }
			set { fontStyle = value; Repaint(RepaintFlags.Invalidate); }
		}

		[NotifyParentProperty(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Title Title
		{
			get
			{
				if (title == null)
					title = new Title();
				return title;
			}
		}

		/// <summary>Series whose data is used by calculated limits (-1: all series).</summary>
		[NotifyParentProperty(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public SeriesReference Series
		{
			get
			{
				if (series == null)
					series = new SeriesReference(Ambient);
				return series;
			}
		}

		[NotifyParentProperty(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public AxisSectionHighlightAttributes Highlight
		{
			get
			{
				if (highlight == null)
					highlight = new AxisSectionHighlightAttributes();
				return highlight;
			}
		}

		/// <summary>The axis the section belongs to.</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Axis Axis
		{
			get { return axis; }
			internal set
			{
				axis = value;
				if (value != null && value.Ambient != null)
					((IRequiresAmbient)this).SetAmbient(value.Ambient);
			}
		}

		internal bool DetectedInAxis
		{
			get { return detectedInAxis; }
			set { detectedInAxis = value; }
		}

		/// <summary>Half width, in axis units, of the drag handles of an adjustable section.</summary>
		internal double DragMarkerValue
		{
			get
			{
				if (!adjustable || axis == null)
					return 0;
				double min, max;
				axis.GetScaleRange(out min, out max);
				return Math.Abs(max - min) / 200;
			}
		}

		private double Resolve(AxisSectionValue value)
		{
			if (value.Calculation == AxisSectionCalculation.None)
				return value.Value;
			return SectionCalculator.Calculate(Ambient, series == null ? -1 : series.SeriesIndex, (int)value.Calculation);
		}

		internal void GetHighlightStates(SeriesPainter painter, out HighlightState state, out HighlightState stateSections)
		{
			state = HighlightState.Normal;
			stateSections = HighlightState.Normal;
		}

		/// <summary>Highlight states of the section's line and text.</summary>
		internal void a(SeriesPainter painter, out HighlightState lineState, out HighlightState textState)
		{
			GetHighlightStates(painter, out lineState, out textState);
		}

		/// <summary>Paints the section's background band and title on <paramref name="owner"/>.</summary>
		internal void a(SeriesPainter painter, Axis owner, HighlightState lineState)
		{
			if (axis == null)
				axis = owner;
			Paint(painter);
		}

		internal void Paint(SeriesPainter painter)
		{
			if (!visible || axis == null || backColor.IsEmpty || painter.m_measureOnly)
				return;
			Color color = painter.GetHighlightedColor(backColor, HighlightState.Normal);
			using (Brush brush = new SolidBrush(color))
			{
				painter.FillAxisRange(brush, color, FromNumeric, ToNumeric, axis);
			}
			PaintTitle(painter);
		}

		internal void HitTest(SeriesPainter painter, bool includeTitle)
		{
			if (includeTitle && title != null && !string.IsNullOrEmpty(title.Text))
				PaintTitle(painter);
		}

		private void PaintTitle(SeriesPainter painter)
		{
			if (title == null || string.IsNullOrEmpty(title.Text))
				return;
			Rectangle plot = painter.m_scaleInfo.m_plotAreaBounds;
			int p1 = axis.ComputeValuePosition(painter.m_scaleInfo, FromNumeric);
			int p2 = axis.ComputeValuePosition(painter.m_scaleInfo, ToNumeric);
			Rectangle band = axis.IsInvertedAxis(painter.m_scaleInfo)
				? Rectangle.FromLTRB(Math.Min(p1, p2), plot.Top, Math.Max(p1, p2), plot.Bottom)
				: Rectangle.FromLTRB(plot.Left, Math.Min(p1, p2), plot.Right, Math.Max(p1, p2));
			Color textColor = title.TextColor.IsEmpty ? (TextColor.IsEmpty ? Color.Black : TextColor) : title.TextColor;
			Font font = title.Font ?? axis.Font;
			using (Brush brush = new SolidBrush(textColor))
			using (StringFormat format = new StringFormat())
			{
				format.Alignment = title.Alignment;
				format.LineAlignment = title.LineAlignment;
				painter.m_gx.DrawString(title.Text, font, brush, band, format);
			}
		}

		protected override void Save(IPersistWriter writer)
		{
			base.Save(writer);
			writer.WriteObject("From", from, typeof(AxisSectionValue));
			writer.WriteObject("To", to, typeof(AxisSectionValue));
			writer.Write("BackColor", backColor);
			writer.Write("Visible", visible);
			writer.Write("Adjustable", adjustable);
			writer.WriteEnum("FontStyle", (ulong)fontStyle, typeof(FontStyle));
			if (title != null)
				writer.WriteObject("Title", title, typeof(Title));
		}

		protected override void Load(IPersistReader reader)
		{
			base.Load(reader);
			bool found;
			AxisSectionValue value = (AxisSectionValue)reader.ReadObject("From", from, typeof(AxisSectionValue), out found);
			if (found && value != null) from = value;
			value = (AxisSectionValue)reader.ReadObject("To", to, typeof(AxisSectionValue), out found);
			if (found && value != null) to = value;
			reader.Read("BackColor", ref backColor);
			reader.Read("Visible", ref visible);
			reader.Read("Adjustable", ref adjustable);
			ulong style = reader.ReadEnum("FontStyle", typeof(FontStyle), out found);
			if (found) fontStyle = (FontStyle)(int)style;
			Title loaded = (Title)reader.ReadObject("Title", Title, typeof(Title), out found);
			if (found && loaded != null) title = loaded;
		}

		private int IndexInAxis
		{
			get { return axis != null ? axis.Sections.IndexOf(this) : -1; }
		}

		#region ILegendItem

		LegendItemReference ILegendItem.Parent
		{
			get { return null; }
		}

		bool ILegendItem.ContinousMarker
		{
			get { return false; }
		}

		string ILegendItem.KeyText
		{
			get { return null; }
		}

		/// <summary>The section is listed in the legend by its title.</summary>
		string ILegendItem.LegendText
		{
			get { return title != null ? title.Text : null; }
		}

		int ILegendItem.Index
		{
			get { return IndexInAxis; }
		}

		ILegendItemCollection ILegendItem.Collection
		{
			get { return axis != null ? (ILegendItemCollection)axis.Sections : null; }
		}

		/// <summary>The key is a rectangle in the section's back colour.</summary>
		AttributesBase ILegendItem.GetAttributes(PaintMarkBase pmb)
		{
			AttributesBase attributes = pmb.m_attributesGlobal.Clone();
			if (!backColor.IsEmpty)
				attributes.color = backColor;
			attributes.markerShape = MarkerShape.Rect;
			return attributes;
		}

		bool ILegendItem.ShouldDrawLine(AttributesBase attributes)
		{
			return false;
		}

		bool ILegendItem.Paint(PaintMarkBase pmb, AttributesBase attributes, int x, int y, int height)
		{
			// Returning false leaves the legend to draw the key itself.
			return false;
		}

		#endregion

		#region IHitTestElement

		HitType IHitTestElement.HitType
		{
			get { return HitType.Axis; }
		}

		object IHitTestElement.Context
		{
			get { return this; }
		}

		string IHotSpot.ID
		{
			get { return "S" + IndexInAxis + "," + (axis != null ? ((IHotSpot)axis).ID : string.Empty); }
		}

		string IHotSpot.Title
		{
			get { return title != null && !string.IsNullOrEmpty(title.Text) ? title.Text : ToString(); }
		}

		ILink IHotSpot.Link
		{
			get { return Link; }
		}

		/// <summary>A section shows the menu of its axis.</summary>
		int ICommandContext.GetCommandMenu(out string title)
		{
			return ((ICommandContext)axis).GetCommandMenu(out title);
		}

		/// <summary>The section handles its own text colour and grid; the rest goes to the axis.</summary>
		void ICommandContext.OnCommandEvent(object sender, CommandsEventArgs e, ref bool handled)
		{
			e.bContinue = false;
			OnCommandEvent(sender, e);
			if (e.bContinue)
			{
				e.bContinue = false;
				((ICommandContext)axis).OnCommandEvent(sender, e, ref handled);
			}
		}

		#endregion

		public override string ToString()
		{
			return "Section " + FromNumeric + " - " + ToNumeric;
		}
	}

	/// <summary>Calculated limits of sections and custom grid lines.</summary>
	internal static class SectionCalculator
	{
		/// <param name="calculation">1 minimum, 2 maximum, 3 average.</param>
		internal static double Calculate(IAmbient ambient, int seriesIndex, int calculation)
		{
			IDualData dual = ambient as IDualData;
			IData data = dual != null ? dual.Data : null;
			if (data == null)
				return double.NaN;
			int first = seriesIndex < 0 ? 0 : seriesIndex;
			int last = seriesIndex < 0 ? data.Series - 1 : Math.Min(seriesIndex, data.Series - 1);
			double min = double.PositiveInfinity, max = double.NegativeInfinity, sum = 0;
			int count = 0;
			for (int s = first; s <= last; s++)
			{
				for (int p = 0; p < data.Points; p++)
				{
					double v = data.Y[s, p];
					if (double.IsNaN(v) || double.IsInfinity(v))
						continue;
					if (v < min) min = v;
					if (v > max) max = v;
					sum += v;
					count++;
				}
			}
			if (count == 0)
				return double.NaN;
			switch (calculation)
			{
			case 1: return min;
			case 2: return max;
			case 3: return sum / count;
			}
			return double.NaN;
		}
	}
}
