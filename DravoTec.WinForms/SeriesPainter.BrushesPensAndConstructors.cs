/*
 * Works out the drawing attributes for each series point and hands out the brushes and pens used
 * to paint them, with a measure-only mode that forces plain black styling so outlines can be taken
 * for hit-testing or limits. ResolvePointAttributes starts from the series attributes and makes a
 * clone only when the first change is needed, then layers per-point color, entries from
 * PointLabelHost.Points, conditional attributes, highlighting, selection, opacity and monochrome.
 * The brush and pen getters check m_measureOnly, which the chart constructor sets, and that
 * constructor also builds the global attributes, the 3D renderer and the highlight flags. Two
 * static helpers decide whether two attribute sets draw the same border or fill.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Adornments;
using DravoTec.WinForms.Internal;
using DravoTec.WinForms.Internal.Highlight;

namespace DravoTec.WinForms
{
	#region SeriesPainter

	/// <summary>
	/// Draws or calculates outlines (for hit-testing) of series values.
	/// </summary>
	internal sealed partial class SeriesPainter : PaintMarkBase
	{
		/// <summary>
		/// Returns either the caller's instance unchanged or a modified clone, so callers must not
		/// assume they got a copy.
		/// </summary>
		AttributesBase ResolvePointAttributes(AttributesBase attributes, int point, bool highlight)
		{
			AttributesBase attribs;
			int attributesPartIndex;
			bool isEachBar;
			bool highlightPoint;
			PointAttributes pointAttributes;

			attribs = attributes;
			attributesPartIndex = point;
			// The unmapped index is kept in attributesPartIndex because DimOrHighlight receives
			// it, while every data, selection and conditional lookup uses the mapped index.
			point = m_scaleInfo.m_data.GetPointIndex(point);

			// One-series gallery types always color each point; other types color each point only
			// when the EachBar flag is set.
			if ((attributes.typeProp & GalleryProp.OneSeries) != 0)
				isEachBar = true;
			else
				isEachBar = attributes.IsFlag(AttributesFlags.EachBar);

			if (isEachBar)
			{
				// The clone keeps ApplySeriesColor from changing the shared series attributes.
				attribs = attribs.Clone();
				this.ApplySeriesColor(attribs, point);
			}

			highlightPoint = false;

			if (PointLabelHost.ShouldSerializePoint())
			{
				if (PointLabelHost.Points.b(attributes.seriesIndex, point))
				{
					// A reference test against the original means nothing has been copied yet;
					// each later step repeats this copy-on-first-write check.
					if (attribs == attributes)
						attribs = attributes.Clone();

					PointLabelHost.Points.a(attributes.seriesIndex, point, attribs);
				}

				// When ShouldSerializePoint holds, any active highlight mode applies to the point;
				// otherwise the point or marker highlight flags, or per-point coloring, are also
				// needed.
				if (m_modeHighlight != HighlightModes.None)
					highlightPoint = true;
			}
			else if (m_modeHighlight != HighlightModes.None)
			{
				highlightPoint = ((this.m_flags & (PaintMarkFlags.HighlightPoint | PaintMarkFlags.HighlightMarker)) != 0) || isEachBar;
			}

			if ((PointLabelHost.ConditionalAttributesCollection != null) && (PointLabelHost.ConditionalAttributesCollection.Count > 0))
			{
				if (attribs == attributes)
					attribs = attributes.Clone();

				pointAttributes = PointLabelHost.ConditionalAttributesCollection.GetConditionalAttributes(m_scaleInfo.m_data, attributes.seriesIndex, point);
				if (pointAttributes != null)
					pointAttributes.Apply(attribs);
			}

			if (highlightPoint)
			{
				if (attribs == attributes)
					attribs = attributes.Clone();

				DimOrHighlight(attribs, attributes.seriesIndex, attributesPartIndex, highlight);
			}

			if (PointLabelHost.Selection.IsSelected(attributes.seriesIndex, point))
			{
				if (attribs == attributes)
					attribs = attributes.Clone();

				PointLabelHost.Selection.Attributes.Apply(attribs);
			}

			// Only a copy gets its pointIndex and its opacity changed. A color still equal to the
			// series color is skipped, so if only the selection style changed the border, neither
			// color is adjusted here.
			if (attribs != attributes)
			{
				attribs.pointIndex = point;

				if (attribs.color != attributes.color)
				{
					attribs.color = this.ApplyOpacity(attribs.color);
				}
				if (attribs.alternateColor != attributes.alternateColor)
				{
					attribs.alternateColor = this.ApplyOpacity(attribs.alternateColor);
				}
			}

			// Monochrome handling runs on whatever is returned, including the original instance.
			this.ApplyMonochrome(attribs);

			return attribs;
		}

		/// <summary>
		/// Returns the fill brush corresponding to the specified attributes.
		/// </summary>
		/// <param name="attributes">The requested attributes.</param>
		/// <returns>A System.Drawing.Brush based on the requested attributes.</returns>
		public override Brush GetFillBrush(AttributesBase attributes)
		{
			// aur is Brushes.Black, set in the chart constructor.
			if (m_measureOnly)
				return aur;
			else
				return GraphicsStyles.GetFillBrush2(m_scaleInfo, attributes);
		}

		public override Brush GetMarkerBrush(AttributesBase attributes)
		{
			HighlightState highlightState;

			if (m_measureOnly)
				return aur;

			// The last argument is true only for gallery types that are both Connected and Marker.
			highlightState = ResolveHighlightState(attributes.seriesIndex, attributes.pointIndex, false, ((attributes.typeProp & GalleryProp.Connected) != 0) && ((attributes.typeProp & GalleryProp.Marker) != 0));

			// A dimmed hollow marker is filled white at the series color's alpha, with a new brush
			// made on each call.
			if ((highlightState == HighlightState.Dimmed) && ((MarkerStyle)attributes.GetAttribute(AttributeCode.MarkerStyle) == MarkerStyle.Hollow))
			{
				return new SolidBrush(Color.FromArgb(attributes.color.A, Color.White));
			}

			return GraphicsStyles.GetMarkerBrush2(m_scaleInfo, attributes);
		}

		public override Pen GetBorderPen(AttributesBase attributes)
		{
			// Measure-only mode writes into the passed attributes: dash style becomes solid, a
			// width of 1 becomes 2 (a width of 3 stays 3), colors become black and the border
			// effect is removed.
			if (m_measureOnly)
			{
				attributes.line.dashStyle = DashStyle.Solid;

				if (attributes.line.width == 1)
				{
					attributes.line.width = 2;
				}

				attributes.color = Color.Black;
				attributes.border.color = Color.Black;
				attributes.fillMode = FillMode.Solid;
				attributes.borderEffect = BorderEffect.None;
			}

			return GraphicsStyles.GetBorderPen2(attributes);
		}

		public override Pen GetMarkerPen(AttributesBase attributes)
		{
			if (m_measureOnly)
			{
				attributes.color = Color.Black;
				attributes.border.color = Color.Black;
				attributes.fillMode = FillMode.Solid;
				attributes.borderEffect = BorderEffect.None;
			}

			return GraphicsStyles.GetLinePen(attributes);
		}

		public Brush GetAreaBrush(AttributesBase attributes)
		{
			if (m_measureOnly)
				return aur;
			else
				return GraphicsStyles.CreateLabelBackBrush(attributes);
		}

		public Pen GetPointLabelPen(AttributesBase attributes)
		{
			if (m_measureOnly)
			{
				attributes.pointLabels.borderColor = Color.Black;
			}

			return GraphicsStyles.CreateLabelBorderPen(attributes);
		}

		/// <summary>
		/// Returns false as soon as border, line, border effect, color, the NoBorders flag or the
		/// gallery properties differ.
		/// </summary>
		public static bool HaveSameBorderStyle(AttributesBase rA, AttributesBase rB)
		{
			if (
				(rA.border.Equals(ref rB.border) == false) ||
				(rA.line.Equals(ref rB.line) == false) ||
				(rA.borderEffect != rB.borderEffect) ||
				(rA.color != rB.color) ||
				(rA.IsFlag(AttributesFlags.NoBorders) != rB.IsFlag(AttributesFlags.NoBorders)) ||
				(rA.typeProp != rB.typeProp)
				)
				return false;
			return true;
		}

		/// <summary>
		/// Returns true if rA's fill attributes are identical to rB's, false otherwise.
		/// </summary>
		public static bool HaveSameFillStyle(AttributesBase rA, AttributesBase rB)
		{
			// Solid fills compare color only; gradients also compare the alternate color and the Y
			// axis pane index; pattern and monochrome fills compare the image by reference; any
			// other fill mode never matches, not even itself.
			if (rA.fillMode != rB.fillMode)
				return false;

			switch (rA.fillMode)
			{
				case FillMode.Solid:

					if (rB.color != rA.color)
						return false;

					return true;

				case FillMode.Gradient:

					if (rB.color != rA.color)
						return false;

					if (rB.alternateColor != rA.alternateColor)
						return false;

					return rB.axisY.Pane.Index == rA.axisY.Pane.Index;

				case FillMode.Pattern:
				case FillMode.Monochrome:

					if (rB.color != rA.color)
						return false;

					if (rB.alternateColor != rA.alternateColor)
						return false;

					return rB.image == rA.image;

				default:
					return false;
			}
		}

		public override double GetXValue(int series, int point, AxisX axis, GalleryProp typeProp)
		{
			double xVal;

			// With X data the stored value is used; otherwise the point index is turned into an
			// axis position, centered when the Centered property is set.
			if (m_scaleInfo.m_useXData)
			{
				xVal = m_scaleInfo.m_data.X[series, point];
			}
			else
			{
				xVal = axis.ValueToPosition(point, (typeProp & GalleryProp.Centered) != 0);
			}

			return xVal;
		}

		#region Initialization

		/// <summary>
		/// This constructor sets up only the graphics target and the default Stacked bar flags; no
		/// chart, scale info or highlight manager is assigned.
		/// </summary>
		public SeriesPainter(IGraphicsEx gx)
		{
			m_gx = gx;
			re = new Stack<IGraphicsEx>();
			m_graphicStore = new Dictionary<string, IGraphicsEx>();
			RegisterGraphic(m_gx, null);

			m_highlightState = HighlightState.Normal;
			m_paintBarFlags = DravoTec.WinForms.Adornments.Internal.PaintBar.Stacked;
		}

		/// <summary>
		/// Runs the painting (not measure-only) chart constructor first, then sets the graphics
		/// target and replaces the default Stacked bar flags.
		/// </summary>
		public SeriesPainter(Chart chart, IGraphicsEx gx, DravoTec.WinForms.Adornments.Internal.PaintBar paintBarFlags)
			: this(chart, false)
		{
			m_gx = gx;
			RegisterGraphic(m_gx, null);
			m_paintBarFlags = paintBarFlags;
		}

		public SeriesPainter(Chart chart, bool measureOnly)
		{
			re = new Stack<IGraphicsEx>();
			m_graphicStore = new Dictionary<string, IGraphicsEx>();
			m_paintBarFlags = DravoTec.WinForms.Adornments.Internal.PaintBar.Stacked;

			PointLabelHost = chart;
			aun = chart;
			m_scaleInfo = aun.ScaleInfo;

			// The scale's 3D engine is reused when present; otherwise a renderer is built from the
			// chart's View3D.
			if (m_scaleInfo.m_engine3D != null)
			{
				m_engine3D = m_scaleInfo.m_engine3D;
			}
			else
				m_engine3D = new Renderer3D(PointLabelHost.View3D);

			// Measure only happens when hit testing or updating limits
			m_measureOnly = m_hitTesting = measureOnly;

			m_highlightManager = chart.Highlight;
			m_highlightState = HighlightState.Normal;

			// Measure-only painters never highlight; otherwise the manager's mode is kept only if
			// its On bit is set.
			if (measureOnly)
			{
				m_modeHighlight = HighlightModes.None;
			}
			else
			{
				m_modeHighlight = m_highlightManager.Mode;

				if ((m_modeHighlight & HighlightModes.On) == 0)
				{
					m_modeHighlight = HighlightModes.None;
				}
				else
				{
					// One empty SeriesPointInfo is passed to all three queries; a series highlight
					// records info.Series as the highlighted series.
					IHighlightResolver resolver;
					SeriesPointInfo info;

					resolver = m_highlightManager.Resolver;
					info = new SeriesPointInfo();

					if (resolver.CanHighlight(HighlightType.Series, info) != Highlightable.No)
					{
						this.m_flags |= PaintMarkFlags.HighlightSeries;
						this.m_highlightedSeries = info.Series;
					}

					if (resolver.CanHighlight(HighlightType.Point, info) != Highlightable.No)
					{
						m_flags |= PaintMarkFlags.HighlightPoint;
					}

					if (resolver.CanHighlight(HighlightType.SeriesPoint, info) != Highlightable.No)
					{
						m_flags |= PaintMarkFlags.HighlightMarker;
					}
				}
			}

			MultiFlag flagsMulti;

			// The mask is read before cloning and written back after the flags are overwritten;
			// marker size is turned into physical units and the label text color is resolved.
			flagsMulti = aun.GlobalAttributes.multiMask;
			m_attributesGlobal = aun.GlobalAttributes.Clone();
			m_attributesGlobal.flags = m_scaleInfo.m_attributesFlags;
			m_attributesGlobal.multiMask = flagsMulti;
			m_attributesGlobal.stacked = m_scaleInfo.m_stacked;
			m_attributesGlobal.markerSize = (short)m_scaleInfo.LogicalToPhysical(m_attributesGlobal.markerSize);
			m_attributesGlobal.pointLabels.textColor = this.ResolveColor(ElementColor.PointLabels, m_attributesGlobal.pointLabels.textColor);
			m_dwTypeExVal = PointLabelHost.ExtraStyle;

			if (m_measureOnly)
			{
				// Measure-only drops the connection effect and forces the monochrome style and
				// renderer.
				m_attributesGlobal.multiMask &= ~MultiFlag.ConnectionEffect;
				m_dwTypeExVal |= ChartStyles.Monochrome;
				m_engine3D = (Renderer3D)m_engine3D.GetMonochrome();
			}

			m_axesStyle = chart.AxesStyle;
			// Black stock brush and pen returned in measure-only mode.
			aur = Brushes.Black;
			aus = Pens.Black;
		}
		#endregion Initialization
	};
	#endregion SeriesPainter
}
