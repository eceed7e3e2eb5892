/*
 * Base class for a chart axis that keeps the axis range and its list of scales, sizes and arranges
 * tick labels, and converts between pixel positions and data values. Label painting runs
 * PaintLabels, then LayoutLabels, then ArrangeLabels, and ArrangeLabels hands each AxisScale its
 * share of the available length through Calculate. Concrete axes supply the pixel mapping through
 * OffsetToAbsolute, AbsoluteToOffset and GetSign, which the conversion methods rely on. The styles
 * field is shared state: ArrangeLabels adds a flag to it for one pass and then restores it, and
 * LayoutLabels compares it before and after to decide on a repaint.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using SysaVo.WinForms;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Internal;
using DravoTec.WinForms.Internal.Highlight;

namespace DravoTec.WinForms
{
	#region Axis class
	/// <summary>
    /// Documiento acc_Axis_Class
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
	public abstract partial class Axis : AxisSectionBase, IRequiresIndex, IDisposable, IPersistable, ILegendItemCollection, ILegendBoxItemCollection, IVisualHitTestElement, IScrollBarContainer, IHighlightObject, ICommandRouter, IUIObjPaint, ITrackableHitTestElement, IHitTestElement, IHotSpot, ICommandContext, IPropertyManagerContainer
	{
        #region Constantes
        internal const int defaultPadding = 40;
		internal const int defaultTickLength = 6;

		private const int minimumStep = 1;
		private const int defaultLabelLimit = 100;
		private const int defaultTickCount = 4;
		/// <summary>
		/// Starting line spacing: ArrangeLabels multiplies the tallest label height by it, so a 20
		/// pixel label takes 30 pixels.
		/// </summary>
		private const double defaultHeightFactor = 1.5;
		internal const int defaultSpacing = 20;
		#endregion

		#region Properties
		#region Accesibles
        #endregion
		#endregion

		#region Atributos
		#region Constantes
		private static readonly string[] propertyNames = new string[3] { EventNames.MinimumChanged, EventNames.MaximumChanged,EventNames.ThicknessChanged };
		#endregion

		#region Campos
		/// <summary>
		/// Origin2 and Increment start at double.MaxValue and double.MinValue, values that
		/// IsScaleValueValid rejects, so LayoutLabels draws nothing until Origin2 holds a real
		/// value.
		/// </summary>
		private double Origin2;
		private double Increment;
		private double dataMinimum;
		private double dataMaximum;
		private double ScaleMin;
		private double ScaleMax;
		private AxisScaleCollection scales;
		private double baselineValue;
		private short labelAngleValue;
		/// <summary>
		/// Divides each scale's Proportion in ArrangeLabels; if it is zero, the share becomes
		/// infinite or NaN under double arithmetic.
		/// </summary>
		private double totalProportion;
		private bool HasScrollBar;
		private int ScaleIndex;
		private System.Drawing.Font font;
		private Line axisLine;
		private AxisPosition positionValue;
		private int separationValue;
		private bool NeedsRepaint;
		private RepaintFlags repaintFlags;
		private AxisStyles styles;
		private int LeadingMargin;
		private int TrailingMargin;
		private int marginFromMinValue;
		private int marginFromMaxValue;
		private IAxisValueConverter Layout;
		private EmbeddedScrollBar scrollBar;
		private bool zoomed;
		private int marginCorrection;
		private int hitIndex = -1;
		private int VisibleExtent;
		private double pixelsPerUnitValue;
		private int totalSizeInPixels;
		private int currentZoomSize;
		private int scaleSeparation;
		/// <summary>
		/// Pairs each of the three event names with the integer at the same position in the second
		/// array.
		/// </summary>
		private PropertyManager propertyManager = new PropertyManager(propertyNames, new int[] { 0, 29, 30 });
		#endregion

		#region Labels
		private ValueFormat labelsFormatValue;
		private ValueFormat dataFormatValue;
		private double lineSpacingValue;
		private int maxSizePercentageValue;
		private System.Drawing.StringTrimming labelTrimming;
		#endregion

		#region Title
		private Title AxisTitle;
		private LabelCollection Labels2;
		private LabelCollection labels;
		#endregion

		#region Sections
		private AxisSectionCollection sections;
		private AxisDecorator Layout2;
		private Rectangle Bounds2;
		private Rectangle actionBarRect;
		private bool IsTracking;
		private double CurrentValue;
		private bool forceScrollEnabled;
		private Point hitPoint;
		#endregion
		#endregion

		#region Constructor por omisión
		/// <summary>
		/// Documiento z_Axis_Constructor
		/// </summary>
		internal Axis(bool isX, bool isHorizontal):base((IAmbient)null) {
			// The scroll bar flag is taken from isX.
			HasScrollBar = isX;
			labelsFormatValue	= new ValueFormat(Ambient);
			styles = AxisStyles.Default;
			separationValue = 4;
			axisLine = new	Line(ElementColor.AxesAndGridlines,2);
			ScaleIndex = -1;
			lineSpacingValue = defaultHeightFactor;
			CurrentValue = double.NaN;
			maxSizePercentageValue = 100;
			labelTrimming = StringTrimming.None;
			// Sentinel extremes, matching the values IsScaleValueValid treats as unset.
			Origin2 = double.MaxValue;
			Increment = double.MinValue;
            // The scale collection is created from the Ambient set up by the base constructor and
            // is linked back to this axis.
            scales = new AxisScaleCollection(Ambient, this);
		}
		#endregion

		#region Read/Write
		/// <summary>
		/// Rebuilds state after reading: it restores defaults for a missing format or axis line,
		/// links sections and the decorator back to this axis, and sets the title's defaults again.
		/// </summary>
		private void Deserialize(IPersistReader reader)
		{
			if(labelsFormatValue == null) labelsFormatValue = new ValueFormat();
			if (axisLine == null)
				axisLine = new	Line(ElementColor.AxesAndGridlines,2);
			if (sections != null)
				sections.SetAxis(this);
			if (Layout2 != null)
				Layout2.SetAxis(this);
            if (labels != null)
                labels.UseData = this.IsMainXAxis;
            if (Labels2 != null)
                Labels2.UseData = this.IsMainXAxis;
			if (AxisTitle != null)
			{
				ConfigureTitle();
			}
		}

		private void ConfigureTitle()
		{
			// Separation is reset only when no explicit value is stored, so a user's separation
			// survives while unset titles use the default of 10.
			AxisTitle.AdditionalFontSize	= 0.75f;
			AxisTitle.DefaultSeparation = 10;
			if (!AxisTitle.ShouldSerializeSeparation())
				AxisTitle.ResetSeparation();
		}
		#endregion

		#region Methods

		#region Size
		/// <summary>
		/// Rutina que calcula el tamaño que ocupan los labels.
		/// </summary>
		internal Size MeasureLabels(
			IGraphicsEx graphics, Font font, bool onlyMaxLabelsSize
			)
		{
			ValueFormat formatToUse;
			// With onlyMaxLabelsSize, measuring uses the active format instead of the configured
			// LabelsFormat.
			if(onlyMaxLabelsSize) {
				formatToUse = GetActiveFormat();
			}
			else {
				formatToUse	= LabelsFormat;
			}

			Size sz = Size.Empty;
			// Width and height are maximised separately over all scales: sizes (30,12) and (20,15)
			// give (30,15). With no scales the result is Size.Empty.
			foreach (AxisScale current in scales)
			{
				Size result = current.MeasureLabels(graphics, font,formatToUse);
				sz = new Size(
						Math.Max(sz.Width, result.Width),
						Math.Max(sz.Height, result.Height)
					);
			}
			return sz;
		}
		#endregion

		#region LabelsLayout
        /// <summary>
        /// Metodo PaintLabels
        /// </summary>
		/// <param name="graphics">Referencia IGraphicsEx</param>
        /// <param name="clippedOffset">Valor entero</param>
		internal void PaintLabels(ScaleInfoBase scaleInfo,IGraphicsEx graphics, int clippedOffset)
		{
			// Get the size of the longest Labels
			Size sizeMaxVt;
			// The label collection and the largest label size come back together, and both feed
			// the layout.
			ILabelCollection labels = MeasureLabels(graphics, false, out sizeMaxVt);
			LayoutLabels(scaleInfo,graphics, clippedOffset, labels, sizeMaxVt);
		}

		private void LayoutLabels(ScaleInfoBase scaleInfo,IGraphicsEx graphics,
			int clippedOffset, ILabelCollection labels, Size sizeMaxVt)
		{
			// Hidden axes and axes whose origin still holds a sentinel produce no labels.
			if ((this.Style & AxisStyles.Hide) != 0)
				return;
			if (!IsScaleValueValid(Origin2))
				return;

			// The flag is true when the collection holds labels, and it is passed on to
			// ArrangeLabels as labelsCollectionIsReal.
			bool emptyLabels = !labels.IsEmpty;
			SetLabelLayoutDelegate[] labelHandlerChoices = new SetLabelLayoutDelegate[4]{
					new SetLabelLayoutDelegate(this.SetAngle0),
					new SetLabelLayoutDelegate(this.SetAngle0Alternate),
					new SetLabelLayoutDelegate(this.SetAngle45),
					new SetLabelLayoutDelegate(this.SetAngle90)
				};
			// Style and angle are saved so that the end of the method can tell whether a handler
			// changed them.
			AxisStyles savedStyles = this.Style;
			int savedAngle = labelAngleValue;

			// With automatic layout, the first handler is applied before the first arrangement, so
			// the search starts from its settings.
			if ((savedStyles & AxisStyles.AutoLabelLayout) != 0)
				labelHandlerChoices[0]();
			ArrangeLabels(scaleInfo, clippedOffset, sizeMaxVt, emptyLabels);

			// The search runs only with labels present, a single scale, a step above one, an
			// inverted axis and automatic layout.
			if (emptyLabels && scales.Count == 1 && FirstScale.CurrentStep > 1d &&
				IsInvertedAxis(scaleInfo) && (savedStyles & AxisStyles.AutoLabelLayout) != 0) {
				// Find optimal step, that maximize readability.
				SetLabelLayoutDelegate bestHandler = labelHandlerChoices[0];
				// Each handler is applied and the labels are arranged again, and the loop stops
				// once the step reaches one. A handler is kept when it lowers the step compared
				// with the arrangement just before it: steps 4, 3, 3.5, 2 keep the handlers at 1
				// and then at 3.
				for (int j = 1; j < labelHandlerChoices.Length && FirstScale.CurrentStep > 1d; j++) {
					double tempStep = FirstScale.CurrentStep;
					labelHandlerChoices[j]();
					ArrangeLabels(scaleInfo, clippedOffset, sizeMaxVt, emptyLabels);
					if (FirstScale.CurrentStep < tempStep)
						bestHandler = labelHandlerChoices[j];
				}
				// Applies the handler that was kept last, or the first handler if none lowered the
				// step.
				bestHandler();
			}

			// A changed style or angle alters the label footprint, so the affected margins are
			// repainted.
			if (this.Style != savedStyles || savedAngle != labelAngleValue)
			{
				Repaint(AffectedMargins);
			}
		}

		private void ArrangeLabels(ScaleInfoBase scaleInfo, int clippedOffset, Size sizeMaxVt, bool labelsCollectionIsReal)
		{
            double arrowProportion;
            bool isInverted = IsInvertedAxis(scaleInfo);
            // Half the font height is converted to physical units and later added to the label
            // width as a gap from the axis.
            int fontPhysicalHeightToAxis = scaleInfo.LogicalToPhysical((int)Font.Size) / 2;

            // With two label levels the usable offset doubles, unless the view is rotated and the
            // axis is inverted.
            if ((Style & AxisStyles.Show2Levels) != 0 && (!scaleInfo.m_rotatedView || !isInverted))
                clippedOffset *= 2;

            sizeMaxVt.Width += fontPhysicalHeightToAxis;
            // Label height is scaled by the line spacing, so 20 pixels at 1.5 becomes 30.
            sizeMaxVt.Height = (int)(sizeMaxVt.Height * lineSpacingValue);

            if (labelAngleValue != 0)
                ComputeRotatedSize(isInverted, ref sizeMaxVt, labelAngleValue);

            // In a rotated view, the zero point and a point clippedOffset along the axis are both
            // projected, and the projected distance measures how many labels fit.
            if (scaleInfo.m_rotatedView) {
                Point3D arrowTipOffset = default(Point3D);
                Point clippedOffsetPoint = scaleInfo.m_engine3D.Project(ref arrowTipOffset);
                if (isInverted)
                    arrowTipOffset.x = clippedOffset;
                else
                    arrowTipOffset.y = clippedOffset;

                Point projectedPoint = scaleInfo.m_engine3D.Project(ref arrowTipOffset);
                arrowProportion = Math.Abs(projectedPoint.X - clippedOffsetPoint.X) / sizeMaxVt.Width;
                if (!isInverted || (Style & AxisStyles.RotateText) == 0) {
                    // Unless rotated text is used on an inverted axis, the vertical fit is also
                    // measured, and the larger of the two counts is used.
                    int verticalProportion = Math.Abs(projectedPoint.Y - clippedOffsetPoint.Y) / sizeMaxVt.Height;
                    arrowProportion = Math.Max(verticalProportion, arrowProportion);
                }
            } else {
                // Flat view: with an offset of 300 and a label height of 30, ten labels fit along
                // a non-inverted axis.
                arrowProportion = (double)clippedOffset / (isInverted ? sizeMaxVt.Width : sizeMaxVt.Height);
            }

            // GroupLabels is added only while the scales are calculated; the saved style is
            // restored after the loop.
            AxisStyles currentStyle = Style;
            ApplyGroupLabelStyle();
            IAxisValueConverter layout = GetLayout(scaleInfo);

			foreach(AxisScale current in scales) {
				// Each scale receives its fraction of the fit count, Proportion over
				// totalProportion; a step strategy is built only when RoundStep is set.
				current.Calculate(ScaleMin, ScaleMax, arrowProportion * current.Proportion / this.totalProportion,
					(Style & AxisStyles.RoundStep)!= 0?
					current.CreateStepStrategy(this, layout):null, labelsCollectionIsReal);
			}

			styles = currentStyle;
		}

		private void ApplyGroupLabelStyle()
		{
			Chart chart = (Chart)Ambient;
			// Label grouping is turned on when the chart's data analysis transformer has at least
			// one grouping. Ambient is cast to Chart, so it must be one.
			if (chart.DataSourceSettings.HasDataAnalysisTransformer &&
				chart.DataSourceSettings.DataAnalysisTransformer.Grouping.Count > 0)
			{
				styles |= AxisStyles.GroupLabels;
			}
		}
		#endregion

		internal static bool IsScaleValueValid(double x)
		{
			// Rejects the sentinel extremes and any value that DataUnit marks as hidden.
			return(x != double.MaxValue && x != double.MinValue && !DataUnit.IsValueHidden(x));
		}

		#region OffsetToAbsolute
		/// <summary>
		/// Metodo OffsetToAbsolute
		/// </summary>
		/// <param name="offset">Valor entero</param>
		/// <returns>Valor entero</returns>
		protected abstract int OffsetToAbsolute(ScaleInfoBase scaleInfo, int offset);
		#endregion

		#region AbsoluteToOffset
		/// <summary>
		/// Metodo AbsoluteToOffset
		/// </summary>
		/// <param name="pixel">Valor entero</param>
		/// <returns>Valor entero</returns>
		protected abstract int AbsoluteToOffset(ScaleInfoBase scaleInfo, int pixel);
		#endregion

		/// <summary>
		/// Implemented by each concrete axis to report its direction for the given scale info.
		/// </summary>
		protected internal abstract int GetSign(ScaleInfoBase scaleInfo);

		#region PixelToValue
		internal double PixelToValue2(ScaleInfoBase scaleInfo, int pixel, out AxisScale scale)
		{
			GetSign(scaleInfo);
			// Inverted axes measure from the trailing margin, others from the leading one.
			int margin = Inverted ? TrailingMargin : LeadingMargin;
			// Example: an offset of 250, a leading margin of 40, MarginFromMin 5 and a correction
			// of 0 give 205.
			int offset = AbsoluteToOffset(scaleInfo, pixel) - margin - MarginFromMin + marginCorrection;
			// The offset is passed by reference, and the value left after the scale lookup is the
			// one ComputeValue converts.
			scale = FindScaleAtOffset(scaleInfo, ref offset);
			return scale.ComputeValue(offset);
		}

		internal double PixelToValue3(ScaleInfoBase scaleInfo, int pixel)
		{
			AxisScale scale;
			// Convenience form for callers that do not need the matching scale.
			return PixelToValue2(scaleInfo, pixel, out scale);
		}
		#endregion

		#region ValueToPixel2
		/// <summary>
		/// Metodo ValueToPixel2
		/// </summary>
		/// <param name="analog">Valor doble</param>
		/// <returns>Valor entero</returns>
		internal int ValueToPixel2(ScaleInfoBase scaleInfo, double analog)
		{
			AxisScale scale = FindScaleAtValue(analog);
			// Returns the scale's integer index plus the scale's own Offset; no margins are added
			// here.
			return scale.ToIndex(analog) + scale.Offset;
		}
		#endregion

		#region ValueToOffset
		/// <summary>
		/// Metodo ValueToOffset
		/// </summary>
		/// <param name="analog">Valor doble</param>
		/// <returns>Valor doble</returns>
		internal double ValueToOffset(ScaleInfoBase scaleInfo, double analog)
		{
			AxisScale scale = FindScaleAtValue(analog);
			// Same lookup as ValueToPixel2, but the scaled value is kept as a double, so the
			// fractional position is preserved.
			return scale.ScaleValue(analog) + scale.Offset;
		}
		#endregion
		#endregion
	}
	#endregion
}
