/*
 * Samples a caller-supplied formula across the X axis's visible range and draws the samples as a
 * straight line, a spline or a half-transparent filled area on the chart. Paint first calls
 * CalculateCurveIfDirty. That method compares the X axis scroll view with the cached xMin/xMax and
 * calls CalculateCurve when the range moved or the dirty flag is set. CalculateCurve evaluates the
 * formula at Steps evenly spaced x values for one curve, or one curve per series, and tracks the
 * overall minimum and maximum. The second Paint overload maps each curve to pixels and draws it.
 * Steps, FillArea and Spline are tracked by a PropertyManager for saving, loading, dirty state and
 * resetting to defaults.
 */
namespace DravoTec.WinForms.Statistical
{
	using DravoTec.WinForms;
	using DravoTec.WinForms.Adornments;
	using SysaVo.WinForms.Internal;
    
    using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.IO;
	// -------------------------------------------------------------------------------------------
	
    /// <summary>
    /// Line based study that calculates result values using a formula.
    /// </summary>
    [TypeConverter(typeof(StudyInstanceDescriptorConverter))]
	public class StudyFormula : StudyLine, IPropertyManagerContainer, IStudy
	{
        /// <summary>
        /// Holds set and dirty state for the three properties; slots are addressed through
        /// PropertyIndex, so those constants must match positions in PropertyNames.
        /// </summary>
        private PropertyManager propertyManager = new PropertyManager(PropertyNames, new int[0]);
		private static class PropertyIndex
		{
			public const int	Steps = 0;
			public const int	FillArea = 1;
			public const int	Spline = 2;
		}

		#region Constants
		private static readonly string[] PropertyNames = new string[] {
			"Steps",							// 0
			"FillArea",							// 1
			"Spline",							// 2
			};
		#endregion

		
		#region Variables

		#region Binary serializable
		private bool			spline;				// true if spline
		private int				steps;
		private bool			fillArea;
		private bool			rescale;
        /// <summary>
        /// Set when the cached curves must be recomputed before the next paint or read of CurveMin,
        /// CurveMax, XMin or XMax.
        /// </summary>
        private bool dirty;
		#endregion

		/// <summary>
		/// One sampled array per curve, each of length steps; stays null until CalculateCurve runs
		/// with a non-null formula.
		/// </summary>
		private double[][]		curves;
		/// <summary>
		/// curveMin and curveMax span every sample of every curve; xMin and xMax cache the X axis
		/// scroll view the curves were sampled over.
		/// </summary>
		private double			curveMin, curveMax, xMin, xMax;
        private FormulaDelegate formula;
        /// <summary>
        /// When true, CalculateCurve and Paint use SeriesCount curves instead of one.
        /// </summary>
        private bool perSeries;
        /// <summary>
        /// Written before each formula call, so the delegate can read CurrentSeries to learn which
        /// curve it is sampling.
        /// </summary>
        private int currentSeries;
		#endregion
		#region Variable access



		private PropertyManager.ContainerCollection GetContainers()
		{
			return null;
		}
		#endregion
		
		// ------------------------------------------------------------
		#region Resolve properties
		[CLSCompliant(false)]
		protected override void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			// Saves this level's state before delegating to the base one level deeper at index 0;
			// RestorePropertyManagers reads in the same order.
			propertyManager.SaveState(savedPropertyManagers, level, index);
			base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
			// The flags report true if either the base or this level has any property set or
			// dirty.
			isAnyPropertySet = isAnyPropertySet || propertyManager.IsAnySet;
			isAnyPropertyDirty = isAnyPropertyDirty || propertyManager.IsAnyDirty;
		}
		#endregion
		#region Restore/Serialize properties
        [CLSCompliant(false)]
        protected override void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			// Restores in the same order ResolveNestedProperties saved: this level first, then the
			// base at level + 1.
			propertyManager.RestoreFromState(savedPropertyManagers, level, index);
			base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0, reverseOperations);
		}
		#endregion
		#region Reset Dirty
		protected override void ResetDirty()
		{
			base.ResetDirty();
			propertyManager.ResetDirty();
		}
		#endregion
		#region MakeSetDirty
		protected override void MakeSetDirty()
		{
			base.MakeSetDirty();
			propertyManager.MakeSetDirty();
		}
		#endregion

		#region Load/Save Properties
		[CLSCompliant(false)]
        protected override void Save(IPersistWriter writer)
		{
			base.Save(writer);
			propertyManager.Save(writer);
			// Each value is written under its property name only when the manager says it should
			// be serialized; Load reads the same names.
			if (propertyManager.ShouldSerialize(writer, PropertyIndex.Steps))
				writer.Write("Steps", steps);
			if (propertyManager.ShouldSerialize(writer, PropertyIndex.FillArea))
				writer.Write("FillArea", fillArea);
			if (propertyManager.ShouldSerialize(writer, PropertyIndex.Spline))
				writer.Write("Spline", spline);
		}
        [CLSCompliant(false)]
        protected override void Load(IPersistReader reader)
		{
			// Values are read into locals, so a field changes only when its read succeeds.
			int	Steps = 0;
			bool FillArea = false;
			bool Spline = false;

			base.Load(reader);
			propertyManager.Load(reader);
			// Unless the reader's style includes KeepOldValues, a property not read from the
			// reader is reset to its default; with KeepOldValues it keeps its current value.
			bool	objectMode = (reader.Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues) == 0;
			bool	read = false;

			if (propertyManager.ShouldSerialize(reader, PropertyIndex.Steps))
			{
				read = reader.Read("Steps", ref Steps);
				if (read)
					steps = propertyManager.Set(Steps, PropertyIndex.Steps);
			}
			if (objectMode && !read)
				ResetSteps();
			// Cleared before each property, so an earlier successful read cannot suppress the next
			// property's reset.
			read = false;
			if (propertyManager.ShouldSerialize(reader, PropertyIndex.FillArea))
			{
				read = reader.Read("FillArea", ref FillArea);
				if (read)
					fillArea = propertyManager.Set(FillArea, PropertyIndex.FillArea);
			}
			if (objectMode && !read)
				ResetFillArea();
			read = false;
			if (propertyManager.ShouldSerialize(reader, PropertyIndex.Spline))
			{
				read = reader.Read("Spline", ref Spline);
				if (read)
					spline = propertyManager.Set(Spline, PropertyIndex.Spline);
			}
			if (objectMode && !read)
				ResetSpline();
		}
		#endregion
		
		#region Property access
		#region Value Methods
		private bool ShouldSerializeSteps()
		{
			return propertyManager.IsSet(PropertyIndex.Steps);
		}
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetSteps()
		{
			// Default of 50 matches GetDefaults and the DefaultValue attribute on Steps.
			steps = propertyManager.Reset(PropertyIndex.Steps, 50);
		}
		#endregion
		#region Value Methods
		private bool ShouldSerializeFillArea()
		{
			return propertyManager.IsSet(PropertyIndex.FillArea);
		}
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetFillArea()
		{
			fillArea = propertyManager.Reset(PropertyIndex.FillArea, false);
		}
		#endregion
		#region Value Methods
		private bool ShouldSerializeSpline()
		{
			return propertyManager.IsSet(PropertyIndex.Spline);
		}
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetSpline()
		{
			// Spline defaults to true, matching GetDefaults.
			spline = propertyManager.Reset(PropertyIndex.Spline, true);
		}
		#endregion
		#endregion
		
		// ------------------------------------------------------------
		#region Constructor/destructor
        [EditorBrowsable(EditorBrowsableState.Never), HiddenAPI]
		public StudyFormula()
		{
			GetDefaults();
		}
		/// <summary>
		/// Constructor. Default constructor for indicator classes.
		/// </summary>
		/// <param name="id">Identifier of the indicator.</param>
        [EditorBrowsable(EditorBrowsableState.Never), HiddenAPI]
		public StudyFormula(int id)
			: base (id)
		{}
        [EditorBrowsable(EditorBrowsableState.Never), HiddenAPI]
        public StudyFormula(StudyType studyType, int id)
			: base (studyType, id)
		{
			GetDefaults();
		}
		/// <summary>
		/// Constructor. Default constructor for indicator classes.
		/// </summary>
		/// <param name="id">Identifier of the indicator.</param>
		public StudyFormula(int id, FormulaDelegate formula)
			: base (StudyType.Custom, id)
		{
			GetDefaults();
			this.formula = formula;
		}
		/// <summary>
		/// Sets fields directly without touching the property manager, so none of these values
		/// count as set.
		/// </summary>
		private void GetDefaults()
		{
			steps = 50;
			fillArea = false;
			spline = true;
			// Starts dirty, so the first paint or read samples the formula.
			dirty = true;
			rescale = false;
		}
		#endregion
		// ------------------------------------------------------------
        internal override void Init()
		{
			base.Init();
			// Marks the curves for recalculation and requests a repaint.
			SetDirty();
		}

		// ------------------------------------------------------------
		#region Calculation routines

		protected virtual void CalculateCurve()
		{
			// With no formula the cached curves and ranges are left as they are; if curves is
			// still null, Paint draws nothing.
			if (formula == null)
				return;
			// Seeded with the extremes so the first sample replaces both.
			curveMin = double.MaxValue;
			curveMax = double.MinValue;
			int dataSeriesCount;
			if(perSeries)
				dataSeriesCount = SeriesCount;
			else
				dataSeriesCount = 1;
			curves = new double[dataSeriesCount][];
			for (int i = 0; i < dataSeriesCount; ++i)
			{
				curves[i] = new double[steps];
				int	j = 0;
				while (j < steps)
				{
					// Evenly spaced samples that include both view edges: xMin 0, xMax 10 and
					// steps 11 give x = 0, 1, ..., 10.
					double	x = xMin + j * (xMax - xMin) / (steps - 1);
					currentSeries = i;
					double value = formula(x);
					curves[i][j] = value;
					if (value < curveMin)
					{
						curveMin = value;
					}
					if (value > curveMax)
					{
						curveMax = value;
					}
					j++;
				}
			}
		}

        protected void CalculateCurveIfDirty()
		{
            // The X axis scroll view defines the sampling range, so scrolling or zooming alone
            // forces a recalculation.
            Axis axis = Statistics.Chart.AxisX;
            DataUnit displayedMinimum;
            DataUnit displayedMaximum;
            axis.GetScrollView(out displayedMinimum, out displayedMaximum);
            if (displayedMinimum != (DataUnit)xMin || displayedMaximum != (DataUnit)xMax)
            {
                xMin = (double)displayedMinimum;
                xMax = (double)displayedMaximum;
                dirty = true;
            }
            if (dirty)
            {
                // The flag is cleared before recalculating.
                dirty = false;
                CalculateCurve();
            }
		}
		#endregion
		// ------------------------------------------------------------
		protected void SetDirty()
		{
			dirty = true;
			RepaintStudy();
		}

		// ------------------------------------------------------------
		protected override bool Paint(IGraphicsEx gx, Rectangle r, bool printing, int logX, int logY)
		{
			// Makes curves match the current X range and settings before drawing.
			CalculateCurveIfDirty();
			int seriesCount;
			if (perSeries)
				seriesCount = SeriesCount;
			else
				seriesCount = 1;
			for (int i = 0; i < seriesCount; ++i)
			{
				// The PerSeries setter calls SetDirty, so curves has been rebuilt with seriesCount
				// entries before this indexing.
				Paint(gx, r, printing, logX, logY, null, curves == null ? null : curves[i]);
			}
			return false;
		}

		// ------------------------------------------------------------
		protected bool Paint(IGraphicsEx gx, Rectangle r, bool printing, int logX, int logY, double[] xValues, double[] yValues)
		{
			// Nothing is drawn when the 3D view is rotated.
			if (Statistics.Chart.View3D.Rotated)
			{
				return false;
			}
			if (yValues == null)
			{
				return false;
			}
			// The Y axis is taken from the study's own axis, then the Statistics axis, then the
			// chart's primary Y axis, in that order.
			Axis	yAxis = Axis;
            if (yAxis == null)
            {
                yAxis = Statistics.Axis;
            }
            if (yAxis == null)
            {
                yAxis = Statistics.Chart.AxisY;
            }
			Axis	xAxis = Statistics.Chart.AxisX;
			DataUnit	minned;
			DataUnit	maxned;
			// The visible Y range feeds Adjust and supplies the baseline of the filled area.
			yAxis.GetScrollView(out minned, out maxned);
			int	numValues = yValues.Length;
			Point[]	points = new Point[numValues];
			if (xValues == null)
			{
				int	i = 0;
				while (i < numValues)
				{
					// Uses the same spacing as CalculateCurve, so each pixel x lines up with the x
					// its sample was computed at.
					double	x = this.xMin + i * (this.xMax - this.xMin) / (numValues - 1);
					double	y = yValues[i];
					points[i].X = xAxis.ValueToPixel(x);
					points[i].Y = yAxis.ValueToPixel(this.Adjust(y, (double)minned, (double)maxned));
					i++;
				}
			}
			else
			{
				int	i = 0;
				while (i < numValues)
				{
					double	x = xValues[i];
					double	y = yValues[i];
					points[i].X = xAxis.ValueToPixel(x);
					points[i].Y = yAxis.ValueToPixel(this.Adjust(y, (double)minned, (double)maxned));
					i++;
				}
			}
			// Clips drawing to the plot area; the clip is cleared and the region disposed once
			// drawing finishes.
			GraphicsRegion region = gx.CreateRegion((RectangleF)Statistics.ContainerX.PlotArea);
			gx.Clip = region;
			Pen	hl = CreatePen();
			if (fillArea)
			{
				// The fill closes down to the bottom of the visible Y range, not to zero.
				int	baselineY = yAxis.ValueToPixel(minned);
				hl.Alignment = PenAlignment.Inset;
				GraphicsPath graphicsPath = new GraphicsPath();
				if (spline)
				{
					graphicsPath.AddCurve(points);
				}
				else
				{
					graphicsPath.AddLines(points);
				}
				// Runs from below the last point back to below the first point along the baseline;
				// CloseFigure then joins it to the curve's start.
				graphicsPath.AddLine(points[numValues - 1].X, baselineY, points[0].X, baselineY);
				graphicsPath.CloseFigure();
				// Alpha 128 gives a half-transparent fill in the pen's color.
				Brush brush = new SolidBrush(Color.FromArgb(128, hl.Color));
				gx.PaintPath(brush, hl, graphicsPath);
				brush.Dispose();
				graphicsPath.Dispose();
			}
			else
			{
				// A tension of 0.5 draws a smooth spline, and 0 draws straight segments.
				gx.DrawCurve(hl, points, 0, numValues - 1, spline ? 0.5f : 0f);
			}
			hl.Dispose();
			gx.Clip = null;
			region.Dispose();
			return false;
		}

        /// <summary>
        /// With rescale on, the curve's own range is stretched onto the visible Y range: curveMin
        /// -1, curveMax 1, min 0, max 100 maps a value of 0 to 50.
        /// </summary>
        private double Adjust(double original, double min, double max)
        {
            if (rescale)
            {
                return (original - curveMin) / (curveMax - curveMin) * (max - min) + min;
            }
            else
            {
                return original;
            }
        }

        // ------------------------------------------------------------
        protected bool Rescale
        {
            get
            {
                return rescale;
            }
            set
            {
                // Only repaints, because Adjust applies rescaling at paint time and the samples do
                // not change.
                rescale = value;
                RepaintStudy();
            }
        }

        // ------------------------------------------------------------
        protected bool PerSeries
        {
            get
            {
                return perSeries;
            }
            set
            {
                // Changing the curve count needs a full recalculation, hence SetDirty rather than
                // a plain repaint.
                perSeries = value;
                SetDirty();
            }
        }

        // ------------------------------------------------------------
        protected int CurrentSeries
        {
            get
            {
                return currentSeries;
            }
        }

        // ------------------------------------------------------------
        #region Public properties
        [NotifyParentProperty(true), DefaultValue(50)]
        public int Steps
		{
			get
			{
				return steps;
			}
			set
			{
				// A new sample count needs a recalculation; FillArea and Spline below affect only
				// drawing and just repaint.
				steps = propertyManager.Set(value, PropertyIndex.Steps);
				SetDirty();
			}
		}
		#region Fill Series Area enabled?
        /// <summary>
        /// Fillarea
        /// </summary>
		/// <remarks>
		/// This property determines whether the series' fill area between the series and the origin
		/// is displayed. 
		/// </remarks>
		[NotifyParentProperty(true)]
		public bool FillArea
		{
			get
			{
				return fillArea;
			}
			set
			{
				fillArea = propertyManager.Set(value, PropertyIndex.FillArea);
				RepaintStudy();
			}
		}
		#endregion
		#region Draw Spline Curves?
        /// <summary>
        /// Spline
        /// </summary>
		/// <remarks>
		/// This property determines whether the series should interpolate data points with
		/// spline curves. This produces a much smoother look.
		/// </remarks>
		[NotifyParentProperty(true), DefaultValue(true)]
		public bool Spline
		{
			get
			{
				return spline;
			}
			set
			{
				spline = propertyManager.Set(value, PropertyIndex.Spline);
				RepaintStudy();
			}
		}
		#endregion
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double CurveMin
		{
			get
			{
				// Reading this property can trigger a recalculation against the chart's current X
				// axis view.
				CalculateCurveIfDirty();
				return curveMin;
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double CurveMax
		{
			get
			{
				CalculateCurveIfDirty();
				return curveMax;
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double XMin
		{
			get
			{
				CalculateCurveIfDirty();
				return xMin;
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double XMax
		{
			get
			{
				CalculateCurveIfDirty();
				return xMax;
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public FormulaDelegate Formula
		{
			get
			{
				return formula;
			}
			set
			{
				// A new formula invalidates every cached sample and forces a repaint.
				formula = value;
				SetDirty();
			}
		}
		#endregion
	}
}
