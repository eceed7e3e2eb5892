using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;

using DravoTec.WinForms.Internal;
using DravoTec.WinForms.Internal.Highlight;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms
{
	public abstract partial class Axis : AxisSectionBase, IRequiresIndex, IDisposable, IPersistable, ILegendItemCollection, ILegendBoxItemCollection, IVisualHitTestElement, IScrollBarContainer, IHighlightObject, ICommandRouter, IUIObjPaint, ITrackableHitTestElement, IHitTestElement, IHotSpot, ICommandContext, IPropertyManagerContainer
	{
		#region Scrollbar

		/// <summary>
		/// Displays a horizontal or vertical scrollbar at the bottom or left axis of the visible part of the chart.
		/// Although a scrollbar provides simple navigation for the axis, you can also use this feature through code by setting a window of values.
		/// </summary>
		[NotifyParentProperty(true)]
		[DefaultValue(false)]
		[XmlDocDescription("Axis.AutoScroll")]
		public bool AutoScroll
		{
			get {return propertyManager.IsSet(22);}
			set
			{
				// AutoScroll is stored as whether property 22, the pixel ratio, is set; enabling
				// it assigns 40 pixels per unit and disabling it resets the ratio.
				if (value)
					PixelsPerUnit=DefaultPixelsPerUnit;
				else
					ResetPixelsPerUnit();
				ResetTotalSizeInPixels();
				Repaint(RepaintFlags.SizeChanged | RepaintFlags.Invalidate);
				// Without an Ambient the scale information cannot be updated, so only the repaint
				// is requested.
				if (Ambient == null)
					return;
				Ambient.UpdateScaleInfo(null, false, Rectangle.Empty);
			}
		}

		const int DefaultPixelsPerUnit = 40;

		/// <summary>
		/// Contains the pixel-to-value ratio for this axis. Normally you do not need to use this member.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DefaultValue(0)]
		public double PixelsPerUnit
		{
			get {return pixelsPerUnitValue;}
			set
			{
				// A ratio of 0 resets to the default state instead of storing 0, which also clears
				// property 22 and so turns AutoScroll off.
				if (value==0)
					ResetPixelsPerUnit();
				else
					pixelsPerUnitValue=propertyManager.Set(value, 22);

				ResetTotalSizeInPixels();
				Repaint(RepaintFlags.SizeChanged | RepaintFlags.Invalidate);
				// The scale information is updated only when an Ambient is present.
				if (Ambient != null)
					Ambient.UpdateScaleInfo(null, false, Rectangle.Empty);
			}
		}

		#endregion


		/// <summary>
		/// For internal use only.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool Horizontal
		{
			get
			{
				// Without an Ambient the orientation is inferred from whether a scrollbar is
				// present.
				if (Ambient!=null)
					return IsInvertedAxis(Ambient.ScaleInfo);
				else
					return !HasScrollBar;
			}
		}

		
		/// <summary>
		/// Sets or return the line spacing in units
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DefaultValue(1.5)]
		public double LineSpacing
		{
			get {return lineSpacingValue;}
			set
			{
				lineSpacingValue=propertyManager.Set(value, 14);
				Repaint(repaintFlags | RepaintFlags.Invalidate);
			}
		}


		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DefaultValue(100)]
		public int MaxSizePercentage
		{
			get {return maxSizePercentageValue;}
			set
			{
				maxSizePercentageValue=propertyManager.Set(value, 15);
				Repaint(repaintFlags | RepaintFlags.Invalidate);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public StringTrimming LabelTrimming
		{
			get {return labelTrimming;}
			set
			{
				labelTrimming=propertyManager.Set(value, 16);
				Repaint(RepaintFlags.Invalidate);
			}
		}

		#region CustomGridLines

		/// <summary>
		/// This collection contains the defintion for a collection of lines
		/// at a value of your choice. 
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[EditorAttribute("DravoTec.Designer.CfxCollectionEditor,DravoTec.Designer.8, Version=8.0.6359.22087, Culture=neutral, PublicKeyToken=a1878e2052c08dce", typeof(UITypeEditor))]
		[TypeConverter(typeof(CollectionTypeConverter))]
		[XmlDocDescription("Axis.CustomGridLines")]
		public Collection<CustomGridLine> CustomGridLines {
			// The decorator is created on first access and reused afterwards.
			get	{return Layout2 = Layout2 ?? new AxisDecorator(Ambient, this);}
		}

		#endregion

		#region Sections

		/// <summary>
		/// Collection of sections that will subdivide the axis and display labels and/or lines behind the chart.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[EditorAttribute("DravoTec.Designer.CfxCollectionEditor,DravoTec.Designer.8, Version=8.0.6359.22087, Culture=neutral, PublicKeyToken=a1878e2052c08dce", typeof(UITypeEditor))]
		[TypeConverter(typeof(CollectionTypeConverter))]
		[XmlDocDescription("Axis.Sections")]
		public Collection<AxisSection> Sections
		{
			// The section collection is created on first access, bound to the current Ambient.
			get	{return sections = sections ?? new AxisSectionCollection(Ambient, this);}
		}

		/// <summary>Gets whether the axis has custom grid lines (to save and to list in the legend).</summary>
		internal bool ShouldSerializeCustomGridLines()
		{
			return Layout2 != null && Layout2.Count > 0;
		}

		/// <summary>Gets whether the axis has sections (to save and to list in the legend).</summary>
		internal bool ShouldSerializeSections()
		{
			return sections != null && sections.Count > 0;
		}

		#endregion

		/// <summary>
		/// The axis is repositioned by this pixel margin from its MinValue.
		/// </summary>
		[NotifyParentProperty(true)]
		[XmlDocDescription("Axis.MarginFromMin")]
		public int MarginFromMin
		{
			// The stored margin may be negative; the getter always returns its magnitude.
			get {return Math.Abs(marginFromMinValue);}
			set
			{
				marginFromMinValue=propertyManager.Set(value, 27);
				Repaint(RepaintFlags.SizeChanged | RepaintFlags.Invalidate);
			}
		}

		/// <summary>
		/// The axis is repositioned by this pixel margin from its MaxValue.
		/// </summary>
		[NotifyParentProperty(true)]
		[XmlDocDescription("Axis.MarginFromMax")]
		public int MarginFromMax
		{
			get {return Math.Abs(marginFromMaxValue);}
			set
			{
				marginFromMaxValue=propertyManager.Set(value, 28);
				Repaint(RepaintFlags.SizeChanged | RepaintFlags.Invalidate);
			}
		}

		public void AdjustScale()
		{
			// A Min of double.MaxValue means no range has been computed yet, so there is nothing
			// to adjust and the layout is left untouched.
			if (Min == (DataUnit)double.MaxValue)
				return;
			ResetLayout();
			double min=(double)Min;
			double max=(double)Max;
			// The limits are passed to the layout in ascending order, so a reversed range is
			// swapped first.
			if (min > max)
				ValueSwapper.Swap(ref min, ref max);
			GetLayout(Ambient.ScaleInfo).AdjustLimits(ref min, ref max);
			FirstScale.MinValue=min;
			LastScale.MaxValue=max;
			Repaint(AffectedMargins | RepaintFlags.Invalidate);
		}

		public int ValueToPixel(DataUnit value)
		{
			return ComputeScaledOffset(Ambient.ScaleInfo, FirstScale, (double)value);
		}

		public DataUnit PixelToValue(int pixel)
		{
			return (DataUnit)PixelToValue3(Ambient.ScaleInfo, pixel);
		}

		public void ResetScale()
		{
			ResetScale(true);
		}

		public void ResetScale(bool force)
		{
			ResetDataRange(ref dataMinimum, ref dataMaximum);
			// Without force, an axis whose Min and Max are both fixed, or one marked DoNotReset,
			// keeps its scale; the data range is still reset above.
			if (!force)
			{
				if (HasFixedMin && HasFixedMax)
					return;
				if ((styles & AxisStyles.DoNotReset) != 0)
					return;
			}
			// A forced reset clears both ends even when they are fixed.
			if (force || !HasFixedMin)
				FirstScale.ResetFrom();
			if (force || !HasFixedMax)
				LastScale.ResetTo();
			Repaint(repaintFlags | RepaintFlags.SizeChanged | RepaintFlags.Invalidate | RepaintFlags.CommandsAxis);
		}

		public void SetScrollView(DataUnit min, DataUnit max)
		{
			SetScaleRange((double)min, (double)max);
		}

		public void GetScrollView(out DataUnit min, out DataUnit max)
		{
			min=(DataUnit)ScaleMin;
			max=(DataUnit)ScaleMax;
		}

		public void Zoom(DataUnit min, DataUnit max)
		{
			if (!zoomed)
			{
				Zoomed=true;
				// The current total size is kept only when property 23 is set, so ZoomOff can
				// restore it; a stored 0 means the size is reset instead. Only the first Zoom call
				// records it, so nested zooms return to the pre-zoom size.
				currentZoomSize=propertyManager.IsSet(23) ? totalSizeInPixels : 0;
			}
			SetScaleRange((double)min, (double)max);
		}

		public void ZoomOff()
		{
			// Calling ZoomOff when not zoomed does nothing and does not repaint.
			if (!zoomed)
				return;
			if (currentZoomSize != 0)
				totalSizeInPixels=currentZoomSize;
			else
				ResetTotalSizeInPixels();
			ResetZoomed();
			RepaintFlags flags=RepaintFlags.SizeChanged | RepaintFlags.Invalidate | RepaintFlags.ApplyToAll;
			// Only the main X axis triggers a full layout recalculation when zoom is turned off.
			if (IsMainXAxis)
				flags |= RepaintFlags.RecalcLayout;
			Repaint(flags);
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public double[] CustomSteps
		{
			// These members read and write only the first scale.
			get {return Scales[0].CustomSteps;}
			set {Scales[0].CustomSteps=value;}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public int FirstLabel
		{
			get {return Scales[0].FirstLabel;}
			set {Scales[0].FirstLabel=value;}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public DataUnit LabelValue
		{
			get {return Scales[0].LabelValue;}
			set {Scales[0].LabelValue=value;}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public DataUnit Step
		{
			get {return Scales[0].Step;}
			set {Scales[0].Step=value;}
		}
	}
}
