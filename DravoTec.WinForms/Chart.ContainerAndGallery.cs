/*
 * Connects the Chart control to its container, hot-spot and undo interfaces, and exposes its
 * gallery, antialiasing and style settings. The explicit interface members read shared chart state
 * (ChartSettings, globalAttributes, the frame, stateFlags) and convert between pixel positions and
 * axis values. The public setters store the new state first and then call RepaintChart, whose
 * flags say which parts of the layout and drawing must be redone. A change to the gallery
 * attributes also repaints the tooltip and, in design mode, refreshes the random sample data.
 */
namespace DravoTec.WinForms
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Drawing.Design;
	using System.Windows.Forms;

	using DravoTec.WinForms.Adornments.Internal;
	using DravoTec.WinForms.Internal;
	using SysaVo.WinForms.Internal;

	public partial class Chart : Control,
		IPropertyManagerContainer,
		IFrameClient,
		IAdornmentHost,
		IContainerX,
		IDataAmbient,
		IPaintDCHost,
		IReversibleOperationProvider
	{
		#region private methods
		/// <summary>
		/// Converts a point between pixels and axis values, defaulting null axes to the chart's
		/// main axes. It returns false when the current gallery has no axes or the operation is
		/// neither direction.
		/// </summary>
		bool IContainerX.SolveAttach(AttachOperation operation, ref int pixelX, ref int pixelY, ref double doubleX, ref double doubleY, AxisX axisX, AxisY axisY)
		{
			if ((ChartSettings.m_dwTypeProp & GalleryProp.Axis) == 0)
				return false;
			if (axisX == null)
				axisX = this.AxisX;
			if (axisY == null)
				axisY = this.AxisY;
			switch(operation)
			{
				case AttachOperation.PhysicalToLogical:
				{
					// In a horizontal chart the X axis runs along the pixel Y direction, so the
					// two coordinates are swapped.
					if (ChartSettings.m_horizontalChart)
					{
						doubleX = axisX.PixelToValue(pixelY);
						doubleY = axisY.PixelToValue(pixelX);
					}
					else
					{
						doubleX = axisX.PixelToValue(pixelX);
						doubleY = axisY.PixelToValue(pixelY);
					}
					return true;
				}
				case AttachOperation.LogicalToPhysical:
				{
					if (ChartSettings.m_horizontalChart)
					{
						pixelY = axisX.ValueToPixel(doubleX);
						pixelX = axisY.ValueToPixel(doubleY);
					}
					else
					{
						pixelX = axisX.ValueToPixel(doubleX);
						pixelY = axisY.ValueToPixel(doubleY);
					}
					return true;
				}
			}
			// Reached only for operations other than the two conversions; the ref values are left
			// unchanged.
			return false;
		}
		/// <summary>
		/// The horizontal flag is ignored; the bar is added to the frame the same way either way.
		/// </summary>
		void IContainerX.AddBar(IDockableBar bar, bool horizontal)
		{
			AddBarToFrame(bar);
		}
		void IContainerX.RemoveBar(IDockableBar bar)
		{
			if(bar != null)
				frame.RemoveBar(bar);
		}
		IFrame IContainerX.Frame
		{
			get { return frame; }
		}
		/// <summary>
		/// Only the Designer flag can be set, and only in design mode.
		/// </summary>
		ContainerFlags IContainerX.Flags
		{
			get
			{
				ContainerFlags flags = 0;
				if (IsDesignMode)
					flags |= ContainerFlags.Designer;
				return flags;
			}
		}
		ILicense IContainerX.License
		{
			get { return licenseInfo; }
		}
		IGalleryType IContainerX.GetGalleryObj(Gallery gallery)
		{
			IGalleryType gt;
			IGalleryTypeEx gtEx;
			// Both gallery objects are created, but only the IGalleryType one is returned.
			globalAttributes.CreateGalleryType(gallery, out gt, out gtEx);
			return gt;
		}
		Rectangle IContainerX.PlotArea
		{
			get
			{
				// The bounds grow right and up by the 3D waste while the bottom edge stays put.
				// For example, (10,20,100,80) with a waste of 5 becomes (10,15,105,85), whose
				// bottom is still 100.
				Rectangle plotAreaBounds = ChartSettings.m_plotAreaBounds;
				plotAreaBounds.Width  += ChartSettings.m_3DProyectionWaste;
				plotAreaBounds.Height += ChartSettings.m_3DProyectionWaste;
				plotAreaBounds.Y      -= ChartSettings.m_3DProyectionWaste;
				return plotAreaBounds;
			}
		}
		/// <summary>
		/// Returns null when there are no global attributes. Otherwise it starts from a Clone of
		/// them and resolves series and point attributes only when neither index is -1. It then
		/// applies pointAttributes on top.
		/// </summary>
		AttributesBase IContainerX.GetAttributesBase(int series, int groupPoint, PointAttributes pointAttributes)
		{
			// copy the global attributes
			AttributesBase attributes = null;
			if(globalAttributes != null)
				attributes = (AttributesBase) globalAttributes.Attributes.Clone();
			else
				return null;
			// then the point of the series
			if(attributes != null && series != -1 && groupPoint != -1) {
				// The painter of the last paint resolves them; before the first paint a measuring one does.
				PaintMarkBase painter = seriesPainter ?? new SeriesPainter(this, (IGraphicsEx)null, default(DravoTec.WinForms.Adornments.Internal.PaintBar));
				attributes = painter.GetPointAttributes(painter.GetSeriesAttributes(series), groupPoint);
			}
			// apply pointAttributes
			if(pointAttributes != null && attributes != null)
				pointAttributes.Apply(attributes);
			// return the new computed pointAttributes
			return attributes;
		}
		string [] IContainerX.PaletteNames
		{
			get
			{
				// Palettes are loaded on every read. The setter stores the array without loading
				// anything.
				LoadPalettes();
				return paletteNames;
			}
			set
			{
				paletteNames = value;
			}
		}
		bool IContainerX.ValidateSeriesGallery
		{
			get
			{
				// True while the Baseline bit of stateFlags is clear; the setter clears the bit
				// for true and sets it for false.
				return (stateFlags & LabelFlags.Baseline) == 0;
			}
			set
			{
				if(value)
					stateFlags &= ~LabelFlags.Baseline;
				else
					stateFlags |= LabelFlags.Baseline;
			}
		}
		IHotSpot IPaintDCHost.BuildHotSpot(object o)
		{
			SeriesPointIndex spIdx;
			if ((spIdx = o as SeriesPointIndex) != null)
			{
				// A hot spot is refused only when both indices are negative. The fourth argument
				// is the inverse of inBetween.
				if ((spIdx.series < 0) && (spIdx.point < 0))
					return null;
				return new PointAttributesUIObject(this, spIdx.series, spIdx.point, !spIdx.inBetween, spIdx.inBetween);
			}
			else
				return o as IHotSpot;
		}
		bool IReversibleOperationProvider.BeginOperation()
		{
			return TryRestore();
		}
		/// <summary>
		/// ChangedByUser is raised only when the undo manager accepts the end of the operation.
		/// </summary>
		bool IReversibleOperationProvider.EndOperation(string description)
		{
			if (undoRedo.EndOperation(description))
			{
				OnChangedByUser(new ChangedByUserEventArgs());
				return true;
			}
			return false;
		}
		bool IReversibleOperationProvider.CancelOperation()
		{
			return undoRedo.CancelOperation();
		}
		#endregion
		#region public properties

		/// <summary>
		///   Determines whether antialiasing is enabled.
		/// </summary>
		[ Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DefaultValue(true) ]
		public bool Antialiasing
		{
			// True when any flag other than text antialiasing is set. Setting false can leave
			// TextAntialiasing on, unless the NoTextSmoothing style is present, and the getter
			// still reads false.
			get { return (smoothFlags & ~(SmoothFlags.TextAntialiasing)) != 0; }
			set
			{
				propertyManager.Set<bool>(value, 0);
				// True turns on shape, point and text smoothing together.
				smoothFlags = value
					? (SmoothFlags.Antialiasing | SmoothFlags.PointsAntialiasing | SmoothFlags.TextAntialiasing)
					: (HasChartStyle(ChartStyles.NoTextSmoothing) ? (SmoothFlags)0 : SmoothFlags.TextAntialiasing);
				RepaintChart(RepaintFlags.Invalidate | RepaintFlags.CommandsOther | RepaintFlags.ApplyToAll);
			}
		}

		/// <summary>
		///   Gets/sets the chart's gallery.
		/// </summary>
		[ Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), RefreshProperties(RefreshProperties.All) ]
		public Gallery Gallery
		{
			get { return globalAttributes.Gallery; }
			set { globalAttributes.Gallery = value; }
		}

		/// <summary>
		///   Gets/sets the attributes of the chart's gallery.
		/// </summary>
		[
			XmlDocDescription("Chart.GalleryAttributes"),
			Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
			Editor("DravoTec.Designer.ExternalEditor,DravoTec.Designer.8, Version=8.0.6359.22087, Culture=neutral, PublicKeyToken=a1878e2052c08dce", typeof(UITypeEditor)),
			Category("Attributes"),
			TypeConverter(typeof(ExpandableObjectConverter))
		]
		public IGallery GalleryAttributes
		{
			get { return globalAttributes.GalleryType; }
			set
			{
				IGalleryType type = value as IGalleryType;
				// Values that are not an IGalleryType are ignored with no repaint.
				if (type == null)
					return;
				// A result of 0 means the type is not registered yet, so a new gallery number is
				// obtained for it.
				int gallery = Extensions.FindGallery(type);
				if (gallery == 0)
					gallery = extensions.GetNewGallery(type);
				globalAttributes.ApplyGalleryType((Gallery)gallery, type, value as IGalleryTypeEx, false);
				RepaintToolTip(RepaintFlags.CommandsAll);
				// Every margin, the size and all command groups are marked dirty, because a new
				// gallery can change the whole layout.
				RepaintChart(RepaintFlags.LeftMargin | RepaintFlags.TopMargin | RepaintFlags.RightMargin | RepaintFlags.BottomMargin | RepaintFlags.SizeChanged | RepaintFlags.Invalidate | RepaintFlags.CommandsOther | RepaintFlags.CommandsGallery | RepaintFlags.Commands3D | RepaintFlags.CommandsAxis | RepaintFlags.ApplyToAll);
				// In design mode the sample data is refreshed to suit the new gallery.
				if (IsDesignMode)
					RandomData.Update();
			}
		}
		#region public members

		/// <summary>
		///   Gets/sets Chart styles which override the common defaults.
		/// </summary>
		[ Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DefaultValue(ChartStyles.Default) ]
		public ChartStyles ExtraStyle
		{
			get { return chartStyles; }
			set
			{
                RepaintFlags updateFlags = RepaintFlags.SizeChanged | RepaintFlags.Invalidate;
                ChartStyles old = chartStyles;
                SetChartStyle(value);
                // Double buffering is notified at most once, and only when the FastResize bit or
                // the AllowWindowsXPThemes bit actually changed.
                if ((chartStyles & ChartStyles.FastResize) != (old & ChartStyles.FastResize))
                    NotifyDoubleBuffer();
                else if ((chartStyles & ChartStyles.AllowWindowsXPThemes) != (old & ChartStyles.AllowWindowsXPThemes))
                    NotifyDoubleBuffer();
                // After any style change the chart is resized and invalidated.
                if (updateFlags != 0) RepaintChart(updateFlags);
			}
		}
        #endregion
		#endregion
	}
}
