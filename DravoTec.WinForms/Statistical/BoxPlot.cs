using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using DravoTec.WinForms.Internal;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Statistical
{
	/// <summary>
	/// Box-and-whisker plot: for every series a box from the lower to the upper quartile with a
	/// line at the median, and whiskers reaching the smallest and largest values within 1.5
	/// inter-quartile ranges of the box. Values beyond the whiskers are drawn as outliers.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public sealed class BoxPlot : IGalleryType, IGallery, IExtension, IPropertyManagerContainer, IPersistable
	{
		private static readonly string[] propertyNames = new string[] { "BoxWidth", "ShowOutliers", "ShowMean" };
		private PropertyManager properties = new PropertyManager(propertyNames, new int[0]);
		private Statistics statistics;
		private int boxWidth = 50;
		private bool showOutliers = true;
		private bool showMean = false;

		public BoxPlot()
		{
		}

		internal void a(Statistics statistics)
		{
			this.statistics = statistics;
		}

		/// <summary>Width of each box as a percentage of the space given to its series.</summary>
		[DefaultValue(50)]
		[NotifyParentProperty(true)]
		public int BoxWidth
		{
			get { return boxWidth; }
			set
			{
				boxWidth = properties.Set<int>(Math.Max(1, Math.Min(100, value)), 0);
				Repaint();
			}
		}

		[DefaultValue(true)]
		[NotifyParentProperty(true)]
		public bool ShowOutliers
		{
			get { return showOutliers; }
			set
			{
				showOutliers = properties.Set<bool>(value, 1);
				Repaint();
			}
		}

		[DefaultValue(false)]
		[NotifyParentProperty(true)]
		public bool ShowMean
		{
			get { return showMean; }
			set
			{
				showMean = properties.Set<bool>(value, 2);
				Repaint();
			}
		}

		private bool ShouldSerializeBoxWidth() { return properties.IsSet(0); }
		private bool ShouldSerializeShowOutliers() { return properties.IsSet(1); }
		private bool ShouldSerializeShowMean() { return properties.IsSet(2); }

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetBoxWidth() { boxWidth = properties.Reset<int>(0, 50); }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetShowOutliers() { showOutliers = properties.Reset<bool>(1, true); }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetShowMean() { showMean = properties.Reset<bool>(2, false); }

		private void SetupDefaults()
		{
			ResetBoxWidth();
			ResetShowOutliers();
			ResetShowMean();
		}

		private void Repaint()
		{
			if (statistics != null && statistics.Ambient != null)
				statistics.Ambient.Repaint(RepaintFlags.FullUpdate);
		}

		int IGalleryType.GetNumSeries(int gallery)
		{
			return 1;
		}

		GalleryProp IGalleryType.GetProperties(int gallery)
		{
			return GalleryProp.HasText;
		}

		object IGalleryType.GetAttr(int gallery, GalleryAttribute attribute, object param, PaintMarkBase pms)
		{
			switch (attribute)
			{
			case GalleryAttribute.ResetToDefaults:
				SetupDefaults();
				return null;
			case GalleryAttribute.DefaultName:
			case GalleryAttribute.GalleryOptions:
				return (statistics != null) ? statistics.GetGalleryOptions("boxplot") : "Box Plot";
			case GalleryAttribute.GalleryStripRect:
				return ResourceHelper.GetImageStrip("GalleryStrip", 1);
			}
			return null;
		}

		void IGalleryType.Paint(PaintMarkBase pms, AttributesBase[] seriesAttributes, LogicalItem[][] logicalItems)
		{
			if (statistics == null || pms.m_hitTesting)
				return;
			CalculatorMulti calcs = statistics.Calculators;
			int count = calcs.Count;
			if (count == 0)
				return;
			Rectangle plot = pms.m_scaleInfo.m_plotAreaBounds;
			float slot = (float)plot.Width / count;
			foreach (AttributesBase attr in seriesAttributes)
			{
				if (attr == null)
					continue;
				int index = statistics.GetCalculatorIndex(attr.seriesIndex);
				if (index < 0 || index >= count)
					continue;
				Calculator c = calcs[index];
				if (c.N == 0)
					continue;
				float centre = plot.Left + slot * (index + 0.5f);
				float half = slot * boxWidth / 200f;
				PaintBox(pms, attr, c, (int)(centre - half), (int)(centre + half));
			}
		}

		private void PaintBox(PaintMarkBase pms, AttributesBase attr, Calculator c, int left, int right)
		{
			Axis axisY = attr.axisY;
			double q1 = c.Get(Analysis.LowerQuartile);
			double q3 = c.Get(Analysis.UpperQuartile);
			double median = c.Get(Analysis.Median);
			double iqr = q3 - q1;
			double lowFence = q1 - 1.5 * iqr;
			double highFence = q3 + 1.5 * iqr;
			double[] values = c.GetSortedValues();
			double lowWhisker = q1, highWhisker = q3;
			foreach (double v in values)
			{
				if (v >= lowFence && v < lowWhisker) lowWhisker = v;
				if (v <= highFence && v > highWhisker) highWhisker = v;
			}
			int yQ1 = axisY.ValueToPixel(q1);
			int yQ3 = axisY.ValueToPixel(q3);
			int yMedian = axisY.ValueToPixel(median);
			int yLow = axisY.ValueToPixel(lowWhisker);
			int yHigh = axisY.ValueToPixel(highWhisker);
			int centre = (left + right) / 2;
			int quarter = Math.Max(1, (right - left) / 4);
			Pen border = pms.GetBorderPen(attr);
			Brush fill = pms.GetFillBrush(attr);
			Rectangle box = Rectangle.FromLTRB(left, Math.Min(yQ1, yQ3), right, Math.Max(yQ1, yQ3));
			if (box.Height == 0)
				box.Height = 1;
			// Whiskers first, so the box covers their inner ends.
			pms.m_gx.DrawLine(border, centre, yHigh, centre, box.Top);
			pms.m_gx.DrawLine(border, centre, box.Bottom, centre, yLow);
			pms.m_gx.DrawLine(border, centre - quarter, yHigh, centre + quarter, yHigh);
			pms.m_gx.DrawLine(border, centre - quarter, yLow, centre + quarter, yLow);
			pms.m_gx.PaintRectangle(fill, border, box);
			using (Pen medianPen = new Pen(border.Color, Math.Max(2f, border.Width * 2)))
			{
				pms.m_gx.DrawLine(medianPen, left, yMedian, right, yMedian);
			}
			if (showMean)
			{
				int yMean = axisY.ValueToPixel(c.Get(Analysis.Mean));
				pms.m_gx.DrawLine(border, centre - quarter, yMean - quarter, centre + quarter, yMean + quarter);
				pms.m_gx.DrawLine(border, centre - quarter, yMean + quarter, centre + quarter, yMean - quarter);
			}
			if (showOutliers)
			{
				foreach (double v in values)
				{
					if (v >= lowWhisker && v <= highWhisker)
						continue;
					int y = axisY.ValueToPixel(v);
					pms.m_gx.PaintRectangle(null, border, new Rectangle(centre - 3, y - 3, 6, 6));
				}
			}
		}

		void IPropertyManagerContainer.ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			properties.SaveState(savedPropertyManagers, level, index);
			isAnyPropertySet = properties.IsAnySet;
			isAnyPropertyDirty = properties.IsAnyDirty;
		}

		void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			properties.RestoreFromState(savedPropertyManagers, level, index);
		}

		void IPropertyManagerContainer.ResetDirty()
		{
			properties.ResetDirty();
		}

		void IPropertyManagerContainer.MakeSetDirty()
		{
			properties.MakeSetDirty();
		}

		void IPersistable.Save(IPersistWriter writer)
		{
			properties.Save(writer);
			if (properties.ShouldSerialize(writer, 0))
				writer.Write("BoxWidth", boxWidth);
			if (properties.ShouldSerialize(writer, 1))
				writer.Write("ShowOutliers", showOutliers);
			if (properties.ShouldSerialize(writer, 2))
				writer.Write("ShowMean", showMean);
		}

		void IPersistable.Load(IPersistReader reader)
		{
			properties.Load(reader);
			bool reset = (reader.Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues) == 0;
			bool found = false;
			if (properties.ShouldSerialize(reader, 0))
			{
				int v = 50;
				found = reader.Read("BoxWidth", ref v);
				if (found) boxWidth = properties.Set<int>(v, 0);
			}
			if (reset && !found) ResetBoxWidth();
			found = false;
			if (properties.ShouldSerialize(reader, 1))
			{
				bool v = true;
				found = reader.Read("ShowOutliers", ref v);
				if (found) showOutliers = properties.Set<bool>(v, 1);
			}
			if (reset && !found) ResetShowOutliers();
			found = false;
			if (properties.ShouldSerialize(reader, 2))
			{
				bool v = false;
				found = reader.Read("ShowMean", ref v);
				if (found) showMean = properties.Set<bool>(v, 2);
			}
			if (reset && !found) ResetShowMean();
		}

		public override string ToString()
		{
			return "Box Plot";
		}
	}
}
