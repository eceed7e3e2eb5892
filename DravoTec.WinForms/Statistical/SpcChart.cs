using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using DravoTec.WinForms.Internal;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Statistical
{
	/// <summary>
	/// Base of the control (SPC) charts. Every series of the chart is one subgroup; the displayed
	/// data holds one point per subgroup (its mean, range, proportion ... as returned by
	/// <see cref="GetDataValue"/>). The centre line and the control limits at three sigma
	/// (<see cref="GetMean"/>, <see cref="GetSigma"/>) are drawn over the plot.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public abstract class SpcChart : IGalleryTypeEx, IGalleryType, IGallery, IExtension, IPropertyManagerContainer, IPersistable
	{
		private static readonly string[] propertyNames = new string[] { "ShowLimits", "LimitsColor" };
		private PropertyManager spcProperties = new PropertyManager(propertyNames, new int[0]);
		private Statistics statistics;
		private IGalleryType baseGallery;
		private Galleries.Gallery currentGallery;
		private IDualData chartData;
		private bool showLimits = true;
		private Color limitsColor = Color.Empty;
		private bool converting;

		protected SpcChart()
		{
		}

		internal Galleries.Gallery CurrentGallery
		{
			get { return currentGallery; }
			set { currentGallery = value; }
		}

		internal IGalleryType BaseGallery
		{
			get { return baseGallery; }
			set { baseGallery = value; }
		}

		internal Statistics Statistics
		{
			get { return statistics; }
		}

		internal void a(Statistics statistics)
		{
			AttachStatistics(statistics);
		}

		internal virtual void AttachStatistics(Statistics statistics)
		{
			this.statistics = statistics;
		}

		/// <summary>Shows the centre line and the upper and lower control limits.</summary>
		[DefaultValue(true)]
		[NotifyParentProperty(true)]
		public bool ShowLimits
		{
			get { return showLimits; }
			set
			{
				showLimits = spcProperties.Set<bool>(value, 0);
				RepaintChart();
			}
		}

		/// <summary>Colour of the control limit lines; empty uses the series colour.</summary>
		[NotifyParentProperty(true)]
		public Color LimitsColor
		{
			get { return limitsColor; }
			set
			{
				limitsColor = spcProperties.Set<Color>(value, 1);
				RepaintChart();
			}
		}

		private bool ShouldSerializeShowLimits() { return spcProperties.IsSet(0); }
		private bool ShouldSerializeLimitsColor() { return spcProperties.IsSet(1); }

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetShowLimits() { showLimits = spcProperties.Reset<bool>(0, true); }

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetLimitsColor() { limitsColor = spcProperties.Reset<Color>(1, Color.Empty); }

		protected virtual void SetupDefaults()
		{
			ResetShowLimits();
			ResetLimitsColor();
		}

		/// <summary>The plotted value of subgroup <paramref name="i"/>.</summary>
		protected abstract double GetDataValue(IData dataRaw, int i);

		/// <summary>The centre line.</summary>
		protected abstract double GetMean();

		/// <summary>The standard deviation of a plotted value; the limits are three of them away.</summary>
		protected abstract double GetSigma();

		/// <summary>The label of the centre line.</summary>
		protected abstract string GetMeanLabel();

		/// <summary>Smallest value a limit may take (0 for ranges and proportions).</summary>
		protected virtual double LowerBound
		{
			get { return double.NegativeInfinity; }
		}

		protected void RepaintChart()
		{
			if (statistics != null && statistics.Ambient != null)
				statistics.Ambient.Repaint(RepaintFlags.FullUpdate);
		}

		internal bool ConvertData()
		{
			if (chartData == null || statistics == null || converting)
				return false;
			IData raw = chartData.RawData;
			IDataEx shown = chartData.Data;
			if (raw == null || shown == null)
				return false;
			converting = true;
			try
			{
				if (statistics.CalculatorsRaw.Count != raw.Series)
					statistics.RecomputeCalculators();
				int groups = statistics.CalculatorsRaw.Count;
				shown.SuspendUpdate();
				try
				{
					shown.Series = 1;
					shown.Points = Math.Max(groups, 1);
					for (int i = 0; i < groups; i++)
						shown.Y[0, i] = GetDataValue(raw, i);
				}
				finally
				{
					shown.ResumeUpdate();
				}
				chartData.RecalculateScaleIfNeeded();
			}
			finally
			{
				converting = false;
			}
			return true;
		}

		private void PaintLimits(PaintMarkBase pms, AttributesBase attr)
		{
			if (statistics == null || statistics.CalculatorsRaw.Count == 0)
				return;
			double mean = GetMean();
			double sigma = GetSigma();
			if (double.IsNaN(mean))
				return;
			double ucl = mean + 3 * sigma;
			double lcl = Math.Max(mean - 3 * sigma, LowerBound);
			Rectangle plot = pms.m_scaleInfo.m_plotAreaBounds;
			Color color = limitsColor.IsEmpty ? attr.color : limitsColor;
			Font font = attr.axisY.Font;
			using (Pen centre = new Pen(color, 2))
			using (Pen limit = new Pen(color, 1))
			using (Brush text = new SolidBrush(color))
			{
				limit.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
				PaintLine(pms, plot, attr, mean, centre, GetMeanLabel(), font, text);
				if (sigma > 0)
				{
					PaintLine(pms, plot, attr, ucl, limit, "UCL", font, text);
					PaintLine(pms, plot, attr, lcl, limit, "LCL", font, text);
				}
			}
		}

		private static void PaintLine(PaintMarkBase pms, Rectangle plot, AttributesBase attr, double value, Pen pen, string label, Font font, Brush brush)
		{
			int y = attr.axisY.ValueToPixel(value);
			if (y < plot.Top || y > plot.Bottom)
				return;
			pms.m_gx.DrawLine(pen, plot.Left, y, plot.Right, y);
			SizeF size = pms.m_gx.MeasureString(label, font, 0, false);
			using (StringFormat sf = new StringFormat())
			{
				sf.Alignment = StringAlignment.Far;
				pms.m_gx.DrawString(label, font, brush, plot.Right - 2, y - size.Height, sf);
			}
		}

		#region IGalleryType
		int IGalleryType.GetNumSeries(int gallery)
		{
			return 1;
		}

		GalleryProp IGalleryType.GetProperties(int gallery)
		{
			return GalleryProp.SingleSeries | GalleryProp.HasPoints | GalleryProp.HasText;
		}

		object IGalleryType.GetAttr(int gallery, GalleryAttribute attribute, object param, PaintMarkBase pms)
		{
			if (attribute == GalleryAttribute.ResetToDefaults)
				SetupDefaults();
			else if (attribute == GalleryAttribute.DefaultName)
				return ToString();
			return null;
		}

		void IGalleryType.Paint(PaintMarkBase pms, AttributesBase[] seriesAttributes, LogicalItem[][] logicalItems)
		{
			if (baseGallery != null)
				baseGallery.Paint(pms, seriesAttributes, logicalItems);
			if (!pms.m_hitTesting && showLimits && seriesAttributes.Length > 0)
				PaintLimits(pms, seriesAttributes[0]);
		}
		#endregion

		#region IGalleryTypeEx
		bool IGalleryTypeEx.ScaleResize(IGraphicsEx gx, ref Rectangle bounds, bool printing)
		{
			return false;
		}

		bool IGalleryTypeEx.CanActivate(int seriesCount)
		{
			return true;
		}

		void IGalleryTypeEx.Activate(bool activate, int seriesIndex, IDualData data)
		{
			if (activate)
			{
				chartData = data;
				if (data != null)
				{
					data.DualData = true;
					ConvertData();
				}
				if (statistics != null)
					statistics.Gallery.CurrentGallery = currentGallery;
			}
			else
			{
				if (data != null)
					data.DualData = false;
				chartData = null;
				if (statistics != null && statistics.Gallery.CurrentGallery == currentGallery)
					statistics.Gallery.CurrentGallery = Galleries.Gallery.None;
			}
		}

		bool IGalleryTypeEx.ConvertData()
		{
			return ConvertData();
		}

		void IGalleryTypeEx.OverrideWizardValidation(ValidationInfo validationInfo)
		{
		}
		#endregion

		#region Persistence
		void IPropertyManagerContainer.ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			spcProperties.SaveState(savedPropertyManagers, level, index);
			isAnyPropertySet = spcProperties.IsAnySet;
			isAnyPropertyDirty = spcProperties.IsAnyDirty;
		}

		void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			spcProperties.RestoreFromState(savedPropertyManagers, level, index);
		}

		void IPropertyManagerContainer.ResetDirty()
		{
			spcProperties.ResetDirty();
		}

		void IPropertyManagerContainer.MakeSetDirty()
		{
			spcProperties.MakeSetDirty();
		}

		void IPersistable.Save(IPersistWriter writer)
		{
			spcProperties.Save(writer);
			if (spcProperties.ShouldSerialize(writer, 0))
				writer.Write("ShowLimits", showLimits);
			if (spcProperties.ShouldSerialize(writer, 1))
				writer.Write("LimitsColor", limitsColor);
		}

		void IPersistable.Load(IPersistReader reader)
		{
			spcProperties.Load(reader);
			bool reset = (reader.Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues) == 0;
			bool found = false;
			if (spcProperties.ShouldSerialize(reader, 0))
			{
				bool value = true;
				found = reader.Read("ShowLimits", ref value);
				if (found)
					showLimits = spcProperties.Set<bool>(value, 0);
			}
			if (reset && !found)
				ResetShowLimits();
			found = false;
			if (spcProperties.ShouldSerialize(reader, 1))
			{
				Color value = Color.Empty;
				found = reader.Read("LimitsColor", ref value);
				if (found)
					limitsColor = spcProperties.Set<Color>(value, 1);
			}
			if (reset && !found)
				ResetLimitsColor();
		}
		#endregion
	}

	/// <summary>Range chart: one point per subgroup showing its range (largest minus smallest reading).</summary>
	public sealed class RChart : SpcChart, IGalleryType
	{
		public RChart()
		{
			CurrentGallery = Galleries.Gallery.RChart;
		}

		internal override void AttachStatistics(Statistics statistics)
		{
			base.AttachStatistics(statistics);
			BaseGallery = statistics.ContainerX.GetGalleryObj(DravoTec.WinForms.Gallery.Lines);
		}

		object IGalleryType.GetAttr(int index, GalleryAttribute attribute, object value, PaintMarkBase paintMark)
		{
			switch (attribute)
			{
			case GalleryAttribute.ResetToDefaults:
				SetupDefaults();
				return null;
			case GalleryAttribute.DefaultName:
			case GalleryAttribute.GalleryOptions:
				return (Statistics != null) ? Statistics.GetGalleryOptions("rchart") : "R Chart";
			case GalleryAttribute.GalleryStripRect:
				return ResourceHelper.GetImageStrip("GalleryStrip", 8);
			}
			return null;
		}

		protected override double GetDataValue(IData dataRaw, int i)
		{
			return Statistics.CalculatorsRaw[i].Get(Analysis.Range);
		}

		protected override double GetMean()
		{
			// The centre line is the average subgroup range (R-bar).
			return Statistics.CalculatorsRaw.Get(AnalysisMulti.AverageRange);
		}

		protected override double GetSigma()
		{
			int sampleSize = (int)Statistics.CalculatorsRaw.Get(AnalysisMulti.SampleSize);
			if (sampleSize < 2)
				return 0;
			int index = Math.Min(sampleSize, 25) - 2;
			// sigma(R) = d3 * R-bar / d2.
			return CalculatorMulti.D3Constants[index] * GetMean() / CalculatorMulti.D2Constants[index];
		}

		protected override double LowerBound
		{
			get { return 0; }
		}

		protected override string GetMeanLabel()
		{
			return "R";
		}

		public override string ToString()
		{
			return "Range (SPC)";
		}
	}

	/// <summary>
	/// Proportion chart: every series is a subgroup of pass (0) / fail (1) readings; each point is
	/// the proportion of failures of its subgroup.
	/// </summary>
	public sealed class PChart : SpcChart, IGalleryType
	{
		public PChart()
		{
			CurrentGallery = Galleries.Gallery.PChart;
		}

		internal override void AttachStatistics(Statistics statistics)
		{
			base.AttachStatistics(statistics);
			BaseGallery = statistics.ContainerX.GetGalleryObj(DravoTec.WinForms.Gallery.Lines);
		}

		object IGalleryType.GetAttr(int index, GalleryAttribute attribute, object value, PaintMarkBase paintMark)
		{
			switch (attribute)
			{
			case GalleryAttribute.ResetToDefaults:
				SetupDefaults();
				return null;
			case GalleryAttribute.DefaultName:
			case GalleryAttribute.GalleryOptions:
				return (Statistics != null) ? Statistics.GetGalleryOptions("pchart") : "P Chart";
			case GalleryAttribute.GalleryStripRect:
				return ResourceHelper.GetImageStrip("GalleryStrip", 9);
			}
			return null;
		}

		protected override double GetDataValue(IData dataRaw, int i)
		{
			Calculator c = Statistics.CalculatorsRaw[i];
			return c.N == 0 ? double.NaN : c.Get(Analysis.Sum) / c.N;
		}

		internal static void GetTotals(CalculatorMulti calcs, out double proportion, out double averageSize)
		{
			double defects = 0, total = 0;
			for (int i = 0; i < calcs.Count; i++)
			{
				defects += calcs[i].Get(Analysis.Sum);
				total += calcs[i].N;
			}
			proportion = total == 0 ? double.NaN : defects / total;
			averageSize = calcs.Count == 0 ? 0 : total / calcs.Count;
		}

		protected override double GetMean()
		{
			double p, n;
			GetTotals(Statistics.CalculatorsRaw, out p, out n);
			return p;
		}

		protected override double GetSigma()
		{
			double p, n;
			GetTotals(Statistics.CalculatorsRaw, out p, out n);
			if (n <= 0 || double.IsNaN(p))
				return 0;
			return Math.Sqrt(p * (1 - p) / n);
		}

		protected override double LowerBound
		{
			get { return 0; }
		}

		protected override string GetMeanLabel()
		{
			return "p";
		}

		public override string ToString()
		{
			return "Proportion (SPC)";
		}
	}

	/// <summary>
	/// Number-defective chart: every series is a subgroup of pass (0) / fail (1) readings; each
	/// point is the number of failures of its subgroup.
	/// </summary>
	public sealed class NPChart : SpcChart, IGalleryType
	{
		public NPChart()
		{
			CurrentGallery = Galleries.Gallery.NPChart;
		}

		internal override void AttachStatistics(Statistics statistics)
		{
			base.AttachStatistics(statistics);
			BaseGallery = statistics.ContainerX.GetGalleryObj(DravoTec.WinForms.Gallery.Lines);
		}

		object IGalleryType.GetAttr(int index, GalleryAttribute attribute, object value, PaintMarkBase paintMark)
		{
			switch (attribute)
			{
			case GalleryAttribute.ResetToDefaults:
				SetupDefaults();
				return null;
			case GalleryAttribute.DefaultName:
			case GalleryAttribute.GalleryOptions:
				return (Statistics != null) ? Statistics.GetGalleryOptions("npchart") : "NP Chart";
			case GalleryAttribute.GalleryStripRect:
				return ResourceHelper.GetImageStrip("GalleryStrip", 10);
			}
			return null;
		}

		protected override double GetDataValue(IData dataRaw, int i)
		{
			return Statistics.CalculatorsRaw[i].Get(Analysis.Sum);
		}

		protected override double GetMean()
		{
			double p, n;
			PChart.GetTotals(Statistics.CalculatorsRaw, out p, out n);
			return n * p;
		}

		protected override double GetSigma()
		{
			double p, n;
			PChart.GetTotals(Statistics.CalculatorsRaw, out p, out n);
			if (n <= 0 || double.IsNaN(p))
				return 0;
			return Math.Sqrt(n * p * (1 - p));
		}

		protected override double LowerBound
		{
			get { return 0; }
		}

		protected override string GetMeanLabel()
		{
			return "np";
		}

		public override string ToString()
		{
			return "Number Defective (SPC)";
		}
	}
}
