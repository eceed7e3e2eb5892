using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using DravoTec.WinForms.Internal;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Statistical
{
	/// <summary>
	/// Base of the frequency charts (histogram, frequency polygon, ogive). On activation the raw
	/// values of every series are sorted into <see cref="Intervals"/> equal intervals between the
	/// smallest and largest value; the displayed data then holds the count of each interval
	/// (running totals when <see cref="Cumulative"/> is set). Painting is done by the chart's own
	/// gallery (bars or lines) stored in <c>baseGallery</c>.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public abstract class IntervalChart : IGalleryTypeEx, IGalleryType, IGallery, IExtension, IPropertyManagerContainer, IPersistable
	{
		private static readonly string[] propertyNames = new string[] { "Intervals" };

		private PropertyManager intervalProperties = new PropertyManager(propertyNames, new int[0]);
		internal Statistics statistics;
		internal IGalleryType baseGallery;
		private Galleries.Gallery currentGallery;
		private bool cumulative;
		private int intervals = 20;
		private double minData;
		private double maxData;
		private double intervalSize = 1;
		private IDualData chartData;
		private AxisX detachedAxisX;
		private bool converting;

		protected IntervalChart()
		{
		}

		/// <summary>The gallery drawing the converted data.</summary>
		protected IGalleryType m_galleryType
		{
			get { return baseGallery; }
		}

		internal Galleries.Gallery CurrentGallery
		{
			get { return currentGallery; }
			set { currentGallery = value; }
		}

		/// <summary>When set, each interval shows the running total of the counts so far.</summary>
		internal bool Cumulative
		{
			get { return cumulative; }
			set { cumulative = value; }
		}

		/// <summary>The statistics component this chart belongs to.</summary>
		internal Statistics Series
		{
			get { return statistics; }
		}

		/// <summary>The X axis of the chart, or a stand-alone axis while not attached.</summary>
		internal AxisX AxisX
		{
			get
			{
				if (statistics != null && statistics.Chart != null)
					return statistics.Chart.AxisX;
				if (detachedAxisX == null)
					detachedAxisX = new AxisX();
				return detachedAxisX;
			}
		}

		/// <summary>Smallest value of the data, the left edge of the first interval.</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double MinData
		{
			get { return minData; }
		}

		/// <summary>Largest value of the data, the right edge of the last interval.</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double MaxData
		{
			get { return maxData; }
		}

		/// <summary>Width of one interval.</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double IntervalSize
		{
			get { return intervalSize; }
		}

		/// <summary>Number of intervals the value range is divided into.</summary>
		[DefaultValue(20)]
		[NotifyParentProperty(true)]
		public int Intervals
		{
			get { return intervals; }
			set
			{
				if (value < 1)
					throw new ArgumentOutOfRangeException("value");
				intervals = intervalProperties.Set<int>(value, 0);
				Recalculate();
			}
		}

		private bool ShouldSerializeIntervals()
		{
			return intervalProperties.IsSet(0);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetIntervals()
		{
			intervals = intervalProperties.Reset<int>(0, 20);
		}

		/// <summary>Restores the defaults of the gallery.</summary>
		protected virtual void SetupDefaults()
		{
			ResetIntervals();
		}

		protected internal virtual void Attach(Statistics statistics)
		{
			this.statistics = statistics;
			if (detachedAxisX != null && statistics != null && statistics.Chart != null)
			{
				// Style flags set before the chart was known are handed over to its axis.
				statistics.Chart.AxisX.Style = detachedAxisX.Style;
				detachedAxisX = null;
			}
		}

		/// <summary>Called after the intervals were recomputed.</summary>
		protected virtual void UpdateLimits()
		{
		}

		/// <summary>Repaints the chart this gallery is shown in.</summary>
		protected void RepaintChart()
		{
			if (statistics != null && statistics.Ambient != null)
				statistics.Ambient.Repaint(RepaintFlags.FullUpdate);
		}

		private void Recalculate()
		{
			if (chartData != null && chartData.DualData)
				ConvertData();
			RepaintChart();
		}

		/// <summary>
		/// Counts the raw values into the intervals and stores the counts as displayed data.
		/// </summary>
		protected virtual bool ConvertData()
		{
			if (chartData == null || converting)
				return false;
			IData raw = chartData.RawData;
			IDataEx shown = chartData.Data;
			if (raw == null || shown == null)
				return false;
			converting = true;
			try
			{
				int seriesCount = raw.Series;
				int pointCount = raw.Points;
				double min = double.PositiveInfinity, max = double.NegativeInfinity;
				for (int s = 0; s < seriesCount; s++)
				{
					for (int p = 0; p < pointCount; p++)
					{
						double v = raw.Y[s, p];
						if (double.IsNaN(v) || double.IsInfinity(v))
							continue;
						if (v < min) min = v;
						if (v > max) max = v;
					}
				}
				if (double.IsInfinity(min))
				{
					min = 0;
					max = 1;
				}
				if (max == min)
				{
					// A single distinct value gets one unit of room on each side.
					min -= 0.5;
					max += 0.5;
				}
				minData = min;
				maxData = max;
				intervalSize = (max - min) / intervals;

				int[,] counts = new int[Math.Max(seriesCount, 1), intervals];
				for (int s = 0; s < seriesCount; s++)
				{
					for (int p = 0; p < pointCount; p++)
					{
						double v = raw.Y[s, p];
						if (double.IsNaN(v) || double.IsInfinity(v))
							continue;
						int slot = (int)Math.Floor((v - min) / intervalSize);
						// The largest value closes the last interval instead of opening a new one.
						if (slot >= intervals) slot = intervals - 1;
						if (slot < 0) slot = 0;
						counts[s, slot]++;
					}
				}

				shown.SuspendUpdate();
				try
				{
					shown.Series = Math.Max(seriesCount, 1);
					shown.Points = intervals;
					for (int s = 0; s < shown.Series; s++)
					{
						double running = 0;
						for (int i = 0; i < intervals; i++)
						{
							double count = s < seriesCount ? counts[s, i] : 0;
							running = cumulative ? running + count : count;
							shown.Y[s, i] = running;
						}
					}
				}
				finally
				{
					shown.ResumeUpdate();
				}
				UpdateLimits();
				chartData.RecalculateScaleIfNeeded();
			}
			finally
			{
				converting = false;
			}
			return true;
		}

		#region IGalleryType
		int IGalleryType.GetNumSeries(int gallery)
		{
			return 1;
		}

		GalleryProp IGalleryType.GetProperties(int gallery)
		{
			return GalleryProp.HasPoints | GalleryProp.HasText;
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
		[CLSCompliant(false)]
		protected virtual void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			intervalProperties.SaveState(savedPropertyManagers, level, index);
			isAnyPropertySet = intervalProperties.IsAnySet;
			isAnyPropertyDirty = intervalProperties.IsAnyDirty;
		}

		void IPropertyManagerContainer.ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			ResolveNestedProperties(savedPropertyManagers, level, index, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
		}

		[CLSCompliant(false)]
		protected virtual void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			intervalProperties.RestoreFromState(savedPropertyManagers, level, index);
		}

		void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			RestorePropertyManagers(savedPropertyManagers, level, index, reverseOperations);
		}

		protected virtual void ResetDirty()
		{
			intervalProperties.ResetDirty();
		}

		void IPropertyManagerContainer.ResetDirty()
		{
			ResetDirty();
		}

		protected virtual void MakeSetDirty()
		{
			intervalProperties.MakeSetDirty();
		}

		void IPropertyManagerContainer.MakeSetDirty()
		{
			MakeSetDirty();
		}

		[CLSCompliant(false)]
		protected virtual void Save(IPersistWriter writer)
		{
			intervalProperties.Save(writer);
			if (intervalProperties.ShouldSerialize(writer, 0))
				writer.Write("Intervals", intervals);
		}

		void IPersistable.Save(IPersistWriter writer)
		{
			Save(writer);
		}

		[CLSCompliant(false)]
		protected virtual void Load(IPersistReader reader)
		{
			intervalProperties.Load(reader);
			bool found = false;
			if (intervalProperties.ShouldSerialize(reader, 0))
			{
				int value = 20;
				found = reader.Read("Intervals", ref value);
				if (found)
					intervals = intervalProperties.Set<int>(Math.Max(1, value), 0);
			}
			if (!found && (reader.Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues) == 0)
				ResetIntervals();
		}

		void IPersistable.Load(IPersistReader reader)
		{
			Load(reader);
		}
		#endregion
	}
}
