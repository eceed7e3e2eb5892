using System;
using System.ComponentModel;
using System.Drawing;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms
{
	/// <summary>
	/// A line drawn across the plot area at a value of an axis (a target, a limit, the mean ...),
	/// with an optional title. The value is fixed or calculated from the data of a series.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class CustomGridLine : Line, IHotSpot
	{
		private CustomGridLineValue value = new CustomGridLineValue();
		private Title title;
		private bool showText = true;
		private bool adjustable;
		private SeriesReference series;
		private ConditionalHighlightAttributes highlight;
		private CustomGridLineStyles extraStyle;
		private Axis axis;

		public CustomGridLine()
		{
		}

		public CustomGridLine(double value, string text)
		{
			this.value = value;
			Title.Text = text;
		}

		[NotifyParentProperty(true)]
		public CustomGridLineValue Value
		{
			get { return value; }
			set { this.value = value ?? new CustomGridLineValue(); Invalidate(); }
		}

		/// <summary>The value as a number (calculation resolved).</summary>
		[Browsable(false)]
		public double NumericValue
		{
			get
			{
				if (value.Calculation == CustomGridLineCalculation.None)
					return value.Value;
				return SectionCalculator.Calculate(axis != null ? axis.Ambient : null, series == null ? -1 : series.SeriesIndex, (int)value.Calculation);
			}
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

		[DefaultValue(true)]
		[NotifyParentProperty(true)]
		public bool ShowText
		{
			get { return showText; }
			set { showText = value; Invalidate(); }
		}

		[DefaultValue(false)]
		[NotifyParentProperty(true)]
		public bool Adjustable
		{
			get { return adjustable; }
			set { adjustable = value; Invalidate(); }
		}

		[DefaultValue(CustomGridLineStyles.None)]
		[NotifyParentProperty(true)]
		public CustomGridLineStyles ExtraStyle
		{
			get { return extraStyle; }
			set { extraStyle = value; Invalidate(); }
		}

		[NotifyParentProperty(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public SeriesReference Series
		{
			get
			{
				if (series == null)
					series = new SeriesReference(axis != null ? axis.Ambient : null);
				return series;
			}
		}

		[NotifyParentProperty(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ConditionalHighlightAttributes Highlight
		{
			get
			{
				if (highlight == null)
					highlight = new ConditionalHighlightAttributes();
				return highlight;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Axis Axis
		{
			get { return axis; }
			internal set { axis = value; }
		}

		private void Invalidate()
		{
			if (axis != null && axis.Ambient != null)
				axis.Ambient.Repaint(RepaintFlags.Invalidate);
		}

		/// <summary>Draws the line across the plot area, and its title next to it.</summary>
		internal void Paint(SeriesPainter painter)
		{
			if (axis == null || painter.m_measureOnly)
				return;
			double v = NumericValue;
			if (double.IsNaN(v))
				return;
			double min, max;
			axis.GetScaleRange(out min, out max);
			if (v < Math.Min(min, max) || v > Math.Max(min, max))
				return;
			Rectangle plot = painter.m_scaleInfo.m_plotAreaBounds;
			int position = axis.ComputeValuePosition(painter.m_scaleInfo, v);
			bool vertical = axis.IsInvertedAxis(painter.m_scaleInfo);
			Color color = Color.IsEmpty ? Color.Red : Color;
			using (Pen pen = new Pen(color, Math.Max(1, Width)))
			{
				pen.DashStyle = Style;
				if (vertical)
					painter.m_gx.DrawLine(pen, position, plot.Top, position, plot.Bottom);
				else
					painter.m_gx.DrawLine(pen, plot.Left, position, plot.Right, position);
			}
			if (!showText || title == null || string.IsNullOrEmpty(title.Text))
				return;
			Font font = title.Font ?? axis.Font;
			using (Brush brush = new SolidBrush(title.TextColor.IsEmpty ? color : title.TextColor))
			using (StringFormat format = new StringFormat())
			{
				format.Alignment = title.Alignment;
				format.LineAlignment = StringAlignment.Far;
				Rectangle box = vertical
					? new Rectangle(position + 2, plot.Top, plot.Width / 4, plot.Height)
					: new Rectangle(plot.Left + 2, position - font.Height - 1, plot.Width - 4, font.Height);
				painter.m_gx.DrawString(title.Text, font, brush, box, format);
			}
		}

		string IHotSpot.ID
		{
			get { return "G" + (axis != null ? axis.CustomGridLines.IndexOf(this) : -1); }
		}

		string IHotSpot.Title
		{
			get { return title != null && !string.IsNullOrEmpty(title.Text) ? title.Text : NumericValue.ToString(); }
		}

		ILink IHotSpot.Link
		{
			get { return null; }
		}

		public override string ToString()
		{
			return title != null && !string.IsNullOrEmpty(title.Text) ? title.Text : "Grid line " + NumericValue;
		}
	}
}
