/*
 * Implements the surface gallery: a grid of data points is painted as cells spanning adjacent rows
 * and columns, and each cell is filled band by band by value level. Paint derives the level count
 * and step from the Y axis, prepares the shared color blender, then walks the cells and calls
 * PaintCell, which clips each cell to every level's pixel band. Level colors come from a blend
 * between the series color and alternate color, or from the Colors array when it is non-empty. The
 * legend lists one range entry per level using the same colors. ShowContourLines, ShowGridLines,
 * Colors and Step are tracked by a PropertyManager at indexes 0 to 3 and persisted through Save
 * and Load. Setters request repaints through the ambient, which SetAmbient supplies.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.IO;
using System.Text;

using SysaVo.WinForms.Internal;
using SysaVo.WinForms.Data;

using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms.Galleries
{
	[DesignerSerializer("DravoTec.Designer.GalleryObjSerializer,DravoTec.Designer.8, Version=8.0.6359.22087, Culture=neutral, PublicKeyToken=a1878e2052c08dce", "System.ComponentModel.Design.Serialization.CodeDomSerializer, System.Design")]
	public sealed partial class Surface : IPropertyManagerContainer, IGalleryType, IGallery, IExtension, IRequiresAmbient, IPersistable, ILegendItemCollection, ILegendBoxItemCollection
	{
		/// <summary>
		/// The legend shows these entries only while this instance is the chart's active gallery
		/// type.
		/// </summary>
		bool ILegendItemCollection.ShowInLegend
		{
			get { return ambient != null && ambient.GlobalAttributes.galleryType == this; }
		}
		bool ILegendItemCollection.HasKeyLegends
		{
			get { return false; }
		}
		/// <summary>
		/// The width is sized for a worst-case label made of two padded numbers and " - ". Example:
		/// if the longer of formatted Max and Min is 3 characters, the measured text is six nines
		/// plus " - ". fixedWidth is reported true.
		/// </summary>
		Size ILegendItemCollection.GetTextExtent(IGraphicsEx gx, Font font, out bool fixedWidth, out Size keyExtent)
		{
			keyExtent = Size.Empty;

			AxisY axisY = ambient.GlobalAttributes.axisY;
			ValueFormat format = axisY.GetActiveFormat();
			int max = Math.Max(format.FormatNumber(axisY.Max).Length, format.FormatNumber(axisY.Min).Length);
			string text = string.Empty.PadLeft(max * 2, '9') + " - ";

			fixedWidth = true;

			SizeF size = gx.MeasureString(text, font, 0, false);

			return size.ToSize();
		}
		bool ILegendItemCollection.GetHighlightArgs(Chart chart, int index, Internal.Highlight.HighlightEventArgs args)
		{
			return false;
		}
		/// <summary>
		/// Yields one entry per level, labelled "low - high" for the band from Min + step*level to
		/// Min + step*(level+1), with both numbers padded to a common width. Example: Min 0, step
		/// 10, 3 levels, reverseOrder false: the first entry is level 2, "20 - 30". With
		/// reverseOrder true, the entries run upward from level 0.
		/// </summary>
		IEnumerable<ILegendItem> ILegendItemCollection.GetItems(bool reverseOrder, bool reserved1, bool reserved2)
		{
			double minimum;
			double maximum;
			double stepSize;
			int levelCount = GetLevelCount(out minimum, out maximum, out stepSize);
			AxisY axis = ambient.GlobalAttributes.axisY;
			ValueFormat valueFormat = axis.GetActiveFormat();
			int labelWidth = Math.Max(valueFormat.FormatNumber(axis.Max).Length, valueFormat.FormatNumber(axis.Min).Length);
			StringBuilder textBuilder = new StringBuilder();

			for(int index = 0; index < levelCount; index++)
			{
				// The builder is reused, so it is cleared for each entry.
				textBuilder.Length = 0;

				int level = reverseOrder ? index : levelCount - index - 1;
				double value = axis.Min + stepSize * level;
				string text = valueFormat.FormatNumber(value);
				text = text.PadLeft(labelWidth, ' ');
				textBuilder.Append(text);
				textBuilder.Append(" - ");
				value = axis.Min + stepSize * (level + 1);
				text = valueFormat.FormatNumber(value);
				text = text.PadLeft(labelWidth, ' ');
				textBuilder.Append(text);

				yield return new LegendEntry(level, levelCount, textBuilder.ToString(), this);
			}
		}
		private void Repaint()
		{
			Repaint(RepaintFlags.Invalidate);
		}
		/// <summary>
		/// Before SetAmbient there is nothing to notify, so the request is dropped.
		/// RefreshSpecialObjects is always added.
		/// </summary>
		private void Repaint(RepaintFlags flags)
		{
			if(ambient != null)
				ambient.Repaint(flags | RepaintFlags.RefreshSpecialObjects);
		}
		
		/// <summary>
		/// The position of each name is the index used with the property manager, matching
		/// PropertyIndexes.
		/// </summary>
		private static readonly string[] propertyNames = new string[]
		{
			"ShowContourLines", "ShowGridLines",
			"Colors", "Step"
		};
		private PropertyManager properties = new PropertyManager(propertyNames, new int[]{2});
		private IAmbient ambient;
		private ColorBlender colorBlender;
		private string designString;
		private double step;
		private Color[] colors;
		private bool showContourLines;
		private bool showGridLines;

		private void SavePropertyState(BinaryWriter writer, int start, int count, bool nested, out bool isAnySet, out bool isAnyDirty)
		{
			properties.SaveState(writer, start, count);
			isAnySet = properties.IsAnySet;
			isAnyDirty = properties.IsAnyDirty;
		}
		void IPropertyManagerContainer.ResolveNestedProperties(BinaryWriter writer, int start, int count, bool nested, out bool isAnySet, out bool isAnyDirty)
		{
			SavePropertyState(writer, start, count, nested, out isAnySet, out isAnyDirty);
		}
		private void RestorePropertyState(BinaryReader reader, int start, int count, bool nested)
		{
			properties.RestoreFromState(reader, start, count);
		}
		void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader reader, int start, int count, bool nested)
		{
			RestorePropertyState(reader, start, count, nested);
		}
		private void ResetPropertiesDirty()
		{
			properties.ResetDirty();
		}
		void IPropertyManagerContainer.ResetDirty()
		{
			ResetPropertiesDirty();
		}
		private void MakePropertiesSetDirty()
		{
			properties.MakeSetDirty();
		}
		void IPropertyManagerContainer.MakeSetDirty()
		{
			MakePropertiesSetDirty();
		}
		void IPersistable.Save(IPersistWriter writer)
		{
			SaveProperties(writer);
		}
		private void SaveProperties(IPersistWriter writer)
		{
			properties.Save(writer);
			FileContents fileContents = (FileContents) writer.FileContents;

			if(properties.ShouldSerialize(writer, 0))
			{
				writer.Write("ShowContourLines", showContourLines);
			}

			if(properties.ShouldSerialize(writer, 1))
			{
				writer.Write("ShowGridLines", showGridLines);
			}

			// Colors is written whenever colors and styles are part of the content, without the
			// ShouldSerialize check used for the other properties.
			if((fileContents & FileContents.ColorsAndStyles) != 0)
			{
				writer.WriteArray("Colors", colors, typeof(Color[]), null);
			}

			if(properties.ShouldSerialize(writer, 3))
			{
				writer.Write("Step", step);
			}
		}
		void IPersistable.Load(IPersistReader reader)
		{
			LoadProperties(reader);
		}
		private void LoadProperties(IPersistReader reader)
		{
			properties.Load(reader);
			// When the low bit of Style is clear, any property not read from the stream is reset
			// to its default.
			bool initializeToDefaults = ((int) reader.Style & 1) == 0;
			FileContents fileContents = (FileContents) reader.FileContents;

			// flag is cleared before each property so that a failed read of one property can't
			// suppress the reset of the next.
			bool flag = false;
			if(properties.ShouldSerialize(reader, 0))
			{
				bool contourLinesValue = false;
				flag = reader.Read("ShowContourLines", ref contourLinesValue);
				if(flag)
					showContourLines = properties.Set(contourLinesValue, 0);
			}
			if(initializeToDefaults && !flag)
				ResetShowContourLines();

			flag = false;
			if(properties.ShouldSerialize(reader, 1))
			{
				bool gridLinesValue = false;
				flag = reader.Read("ShowGridLines", ref gridLinesValue);
				if(flag)
					showGridLines = properties.Set(gridLinesValue, 1);
			}
			if(initializeToDefaults && !flag)
				ResetShowGridLines();

			if((fileContents & FileContents.ColorsAndStyles) != 0)
			{
				flag = false;
				if(properties.ShouldSerialize(reader, 2))
				{
					Color[] colorsValue =
						(Color[]) reader.ReadArray("Colors", null, typeof(Color[]), null, out flag);
					if(flag)
						colors = colorsValue;
				}
				// Null is the Colors default, which switches painting back to the blender.
				if(initializeToDefaults && !flag)
					colors = null;
			}

			flag = false;
			if(properties.ShouldSerialize(reader, 3))
			{
				double stepValue = 0;
				flag = reader.Read("Step", ref stepValue);
				if(flag)
					step = properties.Set(stepValue, 3);
			}
			if(initializeToDefaults && !flag)
				ResetStep();
		}
		private bool ShouldSerializeShowContourLines()
		{
			return properties.IsSet(0);
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetShowContourLines()
		{
			showContourLines = properties.Reset(0, false);
			Repaint();
		}
		[DefaultValue(false)] [NotifyParentProperty(true)] [XmlDocDescription("Surface.ShowContourLines")]
		public bool ShowContourLines
		{
			get
			{
				return showContourLines;
			}
			set
			{
				showContourLines = properties.Set(value, 0);
				Repaint();
			}
		}
		private bool ShouldSerializeShowGridLines()
		{
			return properties.IsSet(1);
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetShowGridLines()
		{
			showGridLines = properties.Reset(1, false);
			Repaint();
		}
		[DefaultValue(false)] [NotifyParentProperty(true)] [XmlDocDescription("Surface.ShowGridLines")]
		public bool ShowGridLines
		{
			get
			{
				return showGridLines;
			}
			set
			{
				showGridLines = properties.Set(value, 1);
				Repaint();
			}
		}
		private bool ShouldSerializeStep()
		{
			return properties.IsSet(3);
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetStep()
		{
			step = properties.Reset(3, 0d);
			Repaint();
		}
		[NotifyParentProperty(true)] [XmlDocDescription("Surface.Step")]
		public double Step
		{
			get
			{
				// A negative stored step is reported as 0. GetStep stores the automatic step
				// negated, so callers see 0 (automatic) rather than that value.
				return step < 0 ? 0 : step;
			}
			set
			{
				step = properties.Set(value, 3);
				// Step and Colors change the levels and the legend entries, hence the size and
				// legend box flags.
				Repaint(RepaintFlags.SizeChanged | RepaintFlags.Invalidate | RepaintFlags.LegendBox);
			}
		}
		[DefaultValue(null)] [Browsable(false)]
		public Color[] Colors
		{
			get { return colors; }
			set
			{
				// The array is cloned, so later edits to the caller's array don't change the
				// painted colors.
				if(value != null)
					colors = (Color[]) value.Clone();
				else
					colors = null;

				Repaint(RepaintFlags.SizeChanged | RepaintFlags.Invalidate | RepaintFlags.LegendBox);
			}
		}
		int IGalleryType.GetNumSeries(int option)
		{
			return 1;
		}
		GalleryProp IGalleryType.GetProperties(int option)
		{
			// Option 10 returns the same flags without No3D.
			if(option == 10)
				return GalleryProp.MustCluster | GalleryProp.NoDetect | GalleryProp.XY | GalleryProp.Centered | GalleryProp.Axis | GalleryProp.NoMulti | GalleryProp.NoValueClipping | GalleryProp.ConnectedZAxis | GalleryProp.CustomLegend;
			else
				return GalleryProp.MustCluster | GalleryProp.NoDetect | GalleryProp.XY | GalleryProp.Centered | GalleryProp.Axis | GalleryProp.No3D | GalleryProp.NoMulti | GalleryProp.NoValueClipping | GalleryProp.ConnectedZAxis | GalleryProp.CustomLegend;
		}
		void IRequiresAmbient.SetAmbient(IAmbient ambient)
		{
			this.ambient = ambient;
		}
		object IGalleryType.GetAttr(int option, GalleryAttribute attribute, object value, Internal.PaintMarkBase paintMark)
		{
			switch(attribute)
			{
				case GalleryAttribute.DesignObject:
					return new SurfaceDesignObject();

				case GalleryAttribute.NumSeriesPaint:
					return -1;

				// The received value becomes the text returned by ToString.
				case GalleryAttribute.DesignString:
					designString = value as string;
					return null;
			}

			return null;
		}

		void IGalleryType.Paint(PaintMarkBase paintMark, AttributesBase[] attributes, LogicalItem[][] items)
		{
			double minimum;
			double maximum;
			double stepSize;
			int levelCount = GetLevelCount(out minimum, out maximum, out stepSize);

			Pen pen = null;
			// A border pen is fetched only when lines are wanted; PaintCell otherwise outlines
			// each band in its fill color.
			if(showGridLines || showContourLines)
				pen = paintMark.GetBorderPen(attributes[0]);

			// The last series' color and alternate color are the blend endpoints.
			PrepareColorBlender(attributes[attributes.Length - 1].color, attributes[attributes.Length - 1].alternateColor, levelCount);
			Axis axisY = attributes[0].axisY;
			// Kept at least 1 even when the cluster count is 0 or 1.
			int clusterCount = System.Math.Max(1, paintMark.m_scaleInfo.m_clusterCount - 1);

			// Each cell spans rows row-1 and row and columns column-1 and column, so both loops
			// start at 1. Columns run until the end marker item.
			for(int row = items.Length - 1; row >= 1; row--)
			{
				// A cell is skipped when either row's series is hidden or when any of its four
				// corner points is hidden.
				if(attributes[row - 1].IsFlag(AttributesFlags.HideSeries) || attributes[row].IsFlag(AttributesFlags.HideSeries))
					continue;

				for(int column = 1; !items[row][column].IsEndMarker; column++)
				{
					if(items[row][column].IsHidden || items[row - 1][column].IsHidden || items[row][column - 1].IsHidden || items[row - 1][column - 1].IsHidden)
						continue;

					int z0 = ValueSwapper.a(row, paintMark.m_scaleInfo.m_zMax, clusterCount);
					int z1 = ValueSwapper.a(row - 1, paintMark.m_scaleInfo.m_zMax, clusterCount);

					PaintCell(paintMark, axisY, minimum, maximum, stepSize, levelCount, pen,
						items[row][column].xValuePixel,
						items[row][column - 1].xValuePixel,
						items[row][column].yValuePixel,
						items[row][column - 1].yValuePixel,
						items[row - 1][column - 1].yValuePixel,
						items[row - 1][column].yValuePixel,
						z0, z1
					);
				}
			}
		}
		/// <summary>
		/// Corners are ordered front-left, back-left, back-right, front-right. For each level the
		/// pixel band runs from just past the previous level's position to the current one. The
		/// cell polygon is clipped to that band and filled with the level's color.
		/// </summary>
		private void PaintCell(PaintMarkBase paintMark, Axis axis, double minimum, double maximum, double stepSize, int levelCount, Pen borderPen,
			int xRight, int xLeft, int yFrontRight, int yFrontLeft, int yBackLeft, int yBackRight, int zFront, int zBack)
		{
			// A y pixel of -1 marks a missing point, and the whole cell is skipped.
			if(yFrontRight == -1 || yFrontLeft == -1 || yBackLeft == -1 || yBackRight == -1) return;

			IEngine3D engine3d = paintMark.m_engine3D;
			Point3D[] pts = new Point3D[4];
			Point3D[] apts = new Point3D[8];

			pts[0].x = xLeft;
			pts[0].y = yFrontLeft;
			pts[0].z = zFront;
			pts[1].x = xLeft;
			pts[1].y = yBackLeft;
			pts[1].z = zBack;
			pts[2].x = xRight;
			pts[2].y = yBackRight;
			pts[2].z = zBack;
			pts[3].x = xRight;
			pts[3].y = yFrontRight;
			pts[3].z = zFront;

			// Opposite corners both above or both below the other two: paint the cell as two triangles
			bool saddle =
				(pts[0].y > pts[1].y && pts[0].y > pts[3].y && pts[2].y > pts[1].y && pts[2].y > pts[3].y) ||
				(pts[0].y < pts[1].y && pts[0].y < pts[3].y && pts[2].y < pts[1].y && pts[2].y < pts[3].y);

			// to starts at the minimum's pixel. Each level advances the value by stepSize, clamped
			// to maximum, so the last band ends exactly at maximum.
			int to = axis.ComputeValuePosition(paintMark.m_scaleInfo, minimum);
			double currValue = minimum;
			StartBlending();

			for(int level = 0; level < levelCount; level++)
			{
				Color color = GetLevelColor(level);
				Brush brush = new SolidBrush(color);

				// With grid lines the border pen outlines every clipped piece. Otherwise a pen in
				// the fill color is created. The contour pen is used only for contour lines
				// without grid lines.
				Pen pen = (borderPen != null && showGridLines) ? borderPen : new Pen(brush);
				Pen contourPen = (showContourLines && !showGridLines) ? borderPen : null;

				currValue += stepSize;
				if(currValue > maximum)
					currValue = maximum;

				int from = to;
				to = axis.ComputeValuePosition(paintMark.m_scaleInfo, currValue);
				// Moving from one pixel past the previous boundary keeps adjacent bands from
				// sharing a boundary row.
				from++;

				// The two triangles share the diagonal from corner 0 to corner 2. Corner 1 is
				// restored first, because the second triangle overwrites it on every level.
				if(saddle)
				{
					pts[1].x = xLeft;
					pts[1].y = yBackLeft;
					pts[1].z = zBack;
					int pointsCount = Renderer3D.ClipPolygon(pts, apts, to, from, 3);
					if(pointsCount != 0)
					{
						engine3d.Polygon3D(paintMark.m_gx, apts, pointsCount, brush, pen);
						DrawContourEdges(paintMark.m_gx, engine3d, apts, pointsCount, from, contourPen);
					}

					pts[1].x = xRight;
					pts[1].y = yFrontRight;
					pts[1].z = zFront;
					pointsCount = Renderer3D.ClipPolygon(pts, apts, to, from, 3);
					if(pointsCount != 0)
					{
						engine3d.Polygon3D(paintMark.m_gx, apts, pointsCount, brush, pen);
						DrawContourEdges(paintMark.m_gx, engine3d, apts, pointsCount, from, contourPen);
					}
				}
				else
				{
					int pointsCount = Renderer3D.ClipPolygon(pts, apts, to, from, 4);
					if(pointsCount != 0)
					{
						engine3d.Polygon3D(paintMark.m_gx, apts, pointsCount, brush, pen);
						DrawContourEdges(paintMark.m_gx, engine3d, apts, pointsCount, from, contourPen);
					}
				}

				brush.Dispose();

				// Only pens created in this loop are disposed; the border pen comes from
				// GetBorderPen.
				if(pen != borderPen)
					pen.Dispose();
			}
		}

		/// <summary>
		/// Draws only the polygon edges that lie horizontally at pixel y equal to level, which
		/// PaintCell passes as the band's from boundary. Index l wraps around, so the edge from the
		/// last point back to the first point is also checked.
		/// </summary>
		private void DrawContourEdges(IGraphicsEx gx, IEngine3D engine3d, Point3D[] points, int pointsCount, int level, System.Drawing.Pen pen)
		{	
			int k, l;

			// This matches the condition under which PaintCell passes a non-null contour pen.
			if(!showContourLines || showGridLines)
				return;

			for (k = 0; k < pointsCount; k++)
			{
				l = (k+1) % pointsCount;

				if (points[l].y == points[k].y && points[k].y == level)
				{
					engine3d.DrawLine(gx, pen, points[l].x, points[l].y, points[l].z, points[k].x, points[k].y, points[k].z);
				}
			}
		}

		/// <summary>
		/// A null or empty Colors array means blended colors.
		/// </summary>
		private bool UseColorBlender
		{
			get
			{
				return colors == null || colors.Length == 0;
			}
		}
		private void PrepareColorBlender(Color colorFrom, Color colorTo, int stepCount)
		{
			if(!UseColorBlender)
				return;

			// An existing blender is reused when its endpoints and step count are unchanged.
			if(colorBlender != null && colorBlender.ColorFrom == colorFrom && colorBlender.ColorTo == colorTo && colorBlender.StepCount == stepCount)
				return;

			// An empty end color is replaced before the blender is built.
			if(colorTo.IsEmpty)
				colorTo = ColorTools.a(colorFrom, 0f);

			colorBlender = new ColorBlender(colorFrom, colorTo, stepCount);
		}
		/// <summary>
		/// This relies on PrepareColorBlender having run, as Paint does before painting cells.
		/// </summary>
		private void StartBlending()
		{
			if(UseColorBlender)
				colorBlender.StartBlending();
		}
		private Color GetLevelColor(int level)
		{
			if(UseColorBlender)
				return colorBlender.GetLevelColor(level);

			// Levels wrap around the array. Example: with 5 colors, level 7 uses colors[2]. Empty
			// entries fall back to the ambient default color for that slot.
			Color color = colors[level % colors.Length];
			if(color.IsEmpty)
				color = ambient.GetDefaultSeriesColor(level % colors.Length);

			return color;
		}
		/// <summary>
		/// A positive Step is used as is. Otherwise the automatic step is computed and stored
		/// negated, so the next call recomputes it. The axis scale's current step is used, except
		/// for an auto-step Contour gallery. If no negative value results, a tenth of the range is
		/// used. Example: minimum 0, maximum 50 gives step -5 and returns 5.
		/// </summary>
		private double GetStep(Axis axis, double minimum, double maximum)
		{
			if(!(step <= 0.0))
				return step;

			AxisScale scale = axis.Scales[0];

			if(scale.IsAutoStep && ambient.GlobalAttributes.gallery == Gallery.Contour)
				step = 0.0;
			else
				step = -scale.CurrentStep;

			if(step >= 0.0)
				step = -Math.Abs((maximum - minimum) / 10.0);

			return -step;
		}
		/// <summary>
		/// Returns the ceiling of (Max - Min) / stepSize. Example: Max 100, Min 0, step 30 gives
		/// 3.33, so 4 levels. A zero step yields 0 levels, so nothing is painted and no legend
		/// entries are produced.
		/// </summary>
		private int GetLevelCount(out double minimum, out double maximum, out double stepSize)
		{
			Axis axisY = ambient.GlobalAttributes.axisY;
			axisY.GetScaleRange(out minimum, out maximum);
			stepSize = GetStep(axisY, minimum, maximum);

			if(stepSize == 0.0)
				return 0;

			return (int) Math.Ceiling((axisY.Max - axisY.Min) / stepSize);
		}
		public override string ToString()
		{
			// The design string is set through GetAttr with DesignString.
			if(designString != null)
				return designString;
			return "Surface";
		}
		private static class PropertyIndexes
		{
			public const int ContourLinesIndex = 0;
			public const int GridLinesIndex = 1;
			public const int ColorsIndex = 2;
			public const int StepIndex = 3;
		}
	}
}
