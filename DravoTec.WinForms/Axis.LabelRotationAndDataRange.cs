/*
 * Works out how axis labels are rotated and aligned, sets the value range of the axis scales, and
 * keeps the collected data range together with several properties of the axis. GetLabelRotation
 * reads the 3D engine and scale information from the painter and writes alignments and a
 * staggering flag back into the AxisLayoutState it is given. UpdateScales derives Origin2 and
 * Increment, then checks each AxisScale against that range and adds up their proportions. Several
 * setters pass the new value through propertyManager.Set and store what it returns.
 */
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Internal;
using DravoTec.WinForms.Internal.Highlight;
using SysaVo.WinForms;

namespace DravoTec.WinForms
{
	/// <summary>
	/// Represents a single axis in a chart. Each axis type inherits from this class.
	/// </summary>
	public abstract partial class Axis :
		AxisSectionBase,
		IRequiresIndex, IDisposable,
		IVisualHitTestElement, IScrollBarContainer, IHighlightObject, IUIObjPaint, ITrackableHitTestElement
	{
		#region Label Layout
		/// <summary>
		/// Returns the label direction in tenths of the angle unit and sets the label alignments on
		/// vctrl. dtFlags gets SingleLine only for key labels that are not centered.
		/// </summary>
		int GetLabelRotation( SeriesPainter painter, Rectangle[] varpRect, AxisLayoutState vctrl, out DrawTextStyles dtFlags )
		{
			Point3D pt, pt2 = new Point3D();
			var horzAlign = StringAlignment.Near;
			var vertAlign = StringAlignment.Far;
			var horizontalAxisKeyAlignment = StringAlignment.Near;
			var verticalAxisKeyAlignment = StringAlignment.Far;
			var Centered = StringAlignment.Center;
			bool singleLine;

			// Starts from the configured angle; for example, a labelAngleValue of 45 gives 450.
			int direction = labelAngleValue * 10;
			var centerLabels = vctrl.hasKeyLabels;

			// In a rotated view with key labels and RotateText, two points are projected through
			// the 3D engine: the centre of varpRect[4] and the right edge of varpRect[0] at the
			// same height. Math.Atan2 of their difference gives the on-screen slope of the axis,
			// which is added to direction. When AngleY is between 90 and 270 the operands are
			// swapped so the text keeps reading the same way.
			if( painter.m_scaleInfo.m_rotatedView && vctrl.hasKeyLabels && ( Style & AxisStyles.RotateText ) != 0 )
			{
				pt = new Point3D();
				int cx = ( varpRect[4].Right + varpRect[4].Left ) / 2;
				int cy = ( varpRect[4].Bottom + varpRect[4].Top ) / 2;
				pt.x = cx;
				pt.y = cy;
				pt.z = 0;
				painter.m_engine3D.Transform( ref pt );
				pt2.x = varpRect[0].Right;
				pt2.y = cy;
				pt2.z = 0;
				painter.m_engine3D.Transform( ref pt2 );
				if( painter.m_engine3D.AngleY > 90 && painter.m_engine3D.AngleY < 270 )
					direction += (int)( AngleConverter.a( Math.Atan2( (double)pt2.y - pt.y, (double)pt.x - pt2.x ) ) * 10 );
				else
					direction += (int)( AngleConverter.a( Math.Atan2( (double)pt.y - pt2.y, (double)pt2.x - pt.x ) ) * 10 );
			}
			else if( painter.m_scaleInfo.m_rotatedView )
			{
				// A rotated view without rotated text turns off centering and allows staggering
				// only for labels that are not key labels.
				centerLabels = false;
				vctrl.isStaggered = vctrl.isStaggered && !vctrl.hasKeyLabels;
			}

			if( labelAngleValue != 0 )
			{
				// Angles up to 180 count as upright. Only exactly 90 or 270 count as vertical
				// text.
				bool isUpright = labelAngleValue <= 180;
				bool isVerticalText = labelAngleValue == 90 || labelAngleValue == 270;
				centerLabels = false;
				verticalAxisKeyAlignment = StringAlignment.Center;
				horizontalAxisKeyAlignment = StringAlignment.Center;

				if( isVerticalText && !vctrl.hasKeyLabels )
				{
					vertAlign = StringAlignment.Center;
					horzAlign = StringAlignment.Center;
					// For example, vertical text on a vertical axis at 90 (upright) gives Near,
					// and at 270 gives Far.
					Centered = ( vctrl.isVertical == isUpright ) ? StringAlignment.Near : StringAlignment.Far;
				}
				else if( !isUpright && vctrl.hasKeyLabels )
				{
					vertAlign = StringAlignment.Near;
					horzAlign = StringAlignment.Far;
				}
			}

			dtFlags = DrawTextStyles.None;

			// Labels that are not key labels return here, so dtFlags stays None.
			if( !vctrl.hasKeyLabels )
			{
				vctrl.verticalAlignment = Centered;
				if( labelAngleValue == 0 )
					vctrl.horizontalAlignment = ( Style & AxisStyles.LeftAligned ) != 0 ? horzAlign : vertAlign;
				else
					vctrl.horizontalAlignment = vctrl.isVertical ? horzAlign : vertAlign;
				return direction;
			}

			vctrl.verticalAlignment = vctrl.isVertical ? verticalAxisKeyAlignment : horizontalAxisKeyAlignment;

			if( centerLabels )
			{
				vctrl.horizontalAlignment = StringAlignment.Center;
				return direction;
			}

			// The sense of singleLine flips when there is no floor. It then picks vertAlign or
			// horzAlign according to whether the axis is vertical.
			singleLine = painter.m_scaleInfo.m_zSig == painter.m_scaleInfo.m_x3DSig;

			if( !painter.m_scaleInfo.HasFloor )
				singleLine = !singleLine;

			if( vctrl.isVertical == singleLine )
				vctrl.horizontalAlignment = vertAlign;
			else
				vctrl.horizontalAlignment = horzAlign;

			dtFlags |= DrawTextStyles.SingleLine;

			return direction;
		}
		#endregion Label Layout

		#region Internal Methods
		/// <internalonly/>
		internal void UpdateScales( ScaleInfoBase scaleInfo )
		{
			// For a categorical axis the range spans the points with half a unit of margin on each
			// side. For example, with Min fixed at 1 and 5 points, Origin2 is 0.5 and Increment is
			// 5.5. For other axes, Increment holds Max.
			if( IsCategorical( scaleInfo.m_useXData ) && scaleInfo.m_pointCount > 0 )
			{
				if( !HasFixedMin )
					Origin2 = (double)(DataUnit)1.0 - 0.5;
				else
					Origin2 = (double)Min - 0.5;

				Increment = Origin2 + scaleInfo.m_pointCount;
			}
			else
			{
				Origin2 = (double)Min;
				Increment = (double)Max;
			}

			// Reset before the loop so that repeated calls do not add the proportions up again.
			totalProportion = 0.0;

			foreach( AxisScale axisScale in (Collection<AxisScale>)scales )
			{
				axisScale.ValidateRange( Origin2, Increment, IsCategorical( scaleInfo.m_useXData ) );
				totalProportion += axisScale.Proportion;
			}
		}

		/// <internalonly/>
		internal double ValueToPosition( int index, bool categorical )
		{
			// For example, index 0 on a categorical axis with Origin2 0.5 gives 1.0, the centre of
			// the first category.
			double position = index + Origin2;
			if( categorical )
				position += 0.5;

			return position;
		}

		/// <summary>
		/// Widens at most one bound per call and returns false when value already lies between min
		/// and max.
		/// </summary>
		static bool TryExtendRange( double value, ref double min, ref double max )
		{
			if( value < min )
				min = value;
			else if( value > max )
				max = value;
			else
				return false;

			return true;
		}

		/// <summary>
		/// Gets whether a data range has been collected for the axis.
		/// </summary>
		internal bool HasData
		{
			// Compares against the sentinel values set by ResetDataRange.
			get { return this.dataMinimum != double.MaxValue && this.dataMaximum != double.MinValue; }
		}

		static void ResetDataRange( ref double min, ref double max )
		{
			min = double.MaxValue;
			max = double.MinValue;
		}

		/// <internalonly/>
		internal double DataMin
		{
			get { return dataMinimum; }
		}

		/// <internalonly/>
		internal double DataMax
		{
			get { return dataMaximum; }
		}
		#endregion Internal Methods

		#region Private Properties
		bool Zoomed
		{
			get { return zoomed; }
			// The value returned by propertyManager.Set is what gets stored.
			set { zoomed = propertyManager.Set<bool>( value, 20 ); }
		}

		/// <internalonly />
		internal int TotalSizeInPixels
		{
			get { return totalSizeInPixels; }
			set { totalSizeInPixels = propertyManager.Set<int>( value, 23 ); }
		}

		/// <internalonly />
		internal int TotalSizeInPixelsBeforeZooming
		{
			get { return currentZoomSize; }
		}

		internal Rectangle Bounds
		{ get { return Bounds2; } }

		/// <summary>
		/// The bounding box of the action bar of this axis.
		/// </summary>
		internal Rectangle ActionBarBounds 
		{
			get { return actionBarRect; }
			set { actionBarRect = value; }
		}
		#endregion Private Properties

		#region Interfaces
		/// <summary>
		/// Clears labels, sections and the decorator, then passes the title, scroll bar and font to
		/// ColorTools.a.
		/// </summary>
		void IDisposable.Dispose()
		{
			this.ResetLabels();
			this.ClearSections();
			this.ClearDecorator();
			ColorTools.a( AxisTitle );
			ColorTools.a( scrollBar );
			ColorTools.a( AxisTitle );
			ColorTools.a( ref font, true );
		}

		void IRequiresIndex.SetIndex( int index )
		{
			ScaleIndex = index;
		}

		/// <summary>
		/// Returns flags that indicate which margins are affected by the showing of this axis.
		/// </summary>
		DravoTec.WinForms.Internal.RepaintFlags AffectedMargins
		{ get { return repaintFlags; } }

		bool HasStyle( AxisStyles style )
		{
			return ( styles & style ) != 0;
		}

		void SetStyle( AxisStyles style, bool enable )
		{
			this.ApplyStyle( style, enable, true );
		}

		/// <summary>
		/// For example, if styles holds A, enabling B gives A|B, and disabling A gives styles &amp;
		/// ~A. With notify set, the result goes through propertyManager.Set.
		/// </summary>
		void ApplyStyle( AxisStyles style, bool enable, bool notify )
		{
			if( enable )
				style |= styles;
			else
				style = styles & ~style;

			if( notify )
			{
				styles = propertyManager.Set<AxisStyles>( style, 1 );
				return;
			}

			styles = style;
		}

		/// <internalonly />
		internal void ResetLayoutIndex()
		{ hitIndex = -1; }
		#endregion Interfaces
	}
}
