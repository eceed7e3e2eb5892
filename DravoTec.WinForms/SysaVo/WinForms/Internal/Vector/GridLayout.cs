/*
 * Lays out child shapes in a grid whose row and column definitions are collected through SetValue,
 * with each child's cell placement attached through HandleChildValue. When drawing or building a
 * path, MeasureDefinitions sizes every row and column (fixed pixels, auto from child sizes, star
 * sharing the rest) and writes each one's size and start offset onto the definition. GetSpanExtent
 * then turns a child's cell and span into a rectangle. Definitions must be measured before spans
 * are read, because Spacing and Margin are written only during measuring.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace SysaVo.WinForms.Internal.Vector
{
	internal class GridLayout : ShapeGroup
	{
		#region Constructors
		public GridLayout() { }
		#endregion
		#region Variables
		/// <summary>
		/// Filled in SetValue call order and null until the first definition arrives; a
		/// definition's index in the list is its row or column number.
		/// </summary>
		private List<SizedXamlObject> rowDefinitions;
		private List<SizedXamlObject> columnDefinitions;
		#endregion
		#region - Value overrides -
		public override bool SetValue(string name, object value)
		{
			// Each call appends one definition rather than replacing the list; a value of another
			// type is ignored, yet the name still counts as handled.
			if (name == "RD" || name == "RowDefinitions")
			{
				HeightXamlObject row = value as HeightXamlObject;
				if (row != null)
				{
					if (rowDefinitions == null)
						rowDefinitions = new List<SizedXamlObject>();
					rowDefinitions.Add(row);
				}
			}
			else if (name == "CD" || name == "ColumnDefinitions")
			{
				WidthXamlObject column = value as WidthXamlObject;
				if (column != null)
				{
					if (columnDefinitions == null)
						columnDefinitions = new List<SizedXamlObject>();
					columnDefinitions.Add(column);
				}
			}
			else
				return base.SetValue(name, value);
			
			return true;
		}
		#endregion
		#region - Value child overrides -
		public override bool HandleChildValue(object child, string name, object value)
		{
			if (name.StartsWith("Grid.") || name.StartsWith("g."))
			{
				// For example, "Grid.RowSpan" loses 5 characters to become "RowSpan", and "g.R"
				// loses 2 to become "R".
				int prefixLength = name.StartsWith("Grid.") ? 5 : 2;
				name =  name.Substring(prefixLength);

				Shape shape = child as Shape;
				if (shape == null)
					return false;

				// One placement object is kept per child, so separate attached values such as Row
				// and RowSpan build up on the same object.
				CellPlacement placement = shape.m_parentData as CellPlacement;
				if (placement == null)
					shape.m_parentData = placement = new CellPlacement();

				switch (name)
				{
					case "Row":
					case "R":
						placement.Row = Convert.ToInt32(value);
						break;
					case "Column":
					case "C":
						placement.Column = Convert.ToInt32(value);
						break;
					case "RowSpan":
						placement.RowSpan = Convert.ToInt32(value);
						break;
					case "ColumnSpan":
						placement.ColumnSpan = Convert.ToInt32(value);
						break;
					default:
						// An unknown name is reported as unhandled, though a new placement may
						// already have been attached to the child.
						return false;
				}
			}
			else
				return base.HandleChildValue(child, name, value);

			return true;
		}

		private sealed class CellPlacement
		{
			/// <summary>
			/// Spans default to 1, so a child that sets only Row or Column covers a single cell.
			/// </summary>
			public CellPlacement() { this.RowSpan = 1; this.ColumnSpan = 1; }
			public int Row;
			public int Column;
			public int RowSpan;
			public int ColumnSpan;
		}		
		#endregion		
		#region - Draw -
		private void MeasureDefinitions(IGraphicsEx graphics, List<SizedXamlObject> definitions, SizeF size, bool horizontal)
		{
			float available = horizontal ? size.Width : size.Height;

			if (definitions == null || definitions.Count == 0)
				return;

			float starTotal = 0.0f;
			float used = 0.0f;
			int index = 0;

			foreach (SizedXamlObject definition in definitions)
			{
				Unit extentUnit = definition.Extent;
				float value = extentUnit.Value;
				UnitType unitType = extentUnit.UnitType;

				// Star weights are only summed here; they are shared out after all fixed and auto
				// sizes are known.
				if (unitType == UnitType.Star)
					starTotal += value;
				else if (unitType == UnitType.Px)
				{
					used += value;
					definition.Spacing = value;
				}
				else if (unitType == UnitType.Auto)
				{
					float extent = 0.0f;

					// An auto definition takes the largest measured extent among children whose
					// start row or column is this index, and spans are not considered. MinExtent
					// is applied only inside the loop, so with no matching child the extent stays
					// 0.
					foreach (Shape child in children)
					{
						GridLayout.CellPlacement placement = child.m_parentData as GridLayout.CellPlacement;
						if (placement == null)
							placement = new GridLayout.CellPlacement();

						if ((horizontal ? placement.Column : placement.Row) != index)
							continue;

						SizeF measured = child.Measure(graphics, size);
						extent = Math.Max(extent, horizontal ? measured.Width : measured.Height);

						extent = Math.Max(definition.MinExtent, extent);
					}

					used += extent;
					definition.Spacing = extent;
				}

				index++;
			}

			// Example: available 300, a 100px row, an auto row measuring 50, and stars of 1 and 2
			// leave 150, split into 50 and 100. Margins are then running totals in list order.
			float remaining = available - used;
			float offset = 0.0f;

			foreach (SizedXamlObject definition in definitions)
			{
				if (definition.Extent.UnitType == UnitType.Star)
					definition.Spacing = remaining * (definition.Extent.Value / starTotal);

				definition.Margin = offset;
				offset += definition.Spacing;
			}
		}

		private float GetSpanExtent(List<SizedXamlObject> definitions, int start, int span, ref float offset)
		{
			// Only the first spanned definition's Margin moves the offset; the extent is the sum
			// of Spacing across the span. An index past the list end throws.
			offset += definitions[start].Margin;

			float extent = 0.0f;
			for (int i = 0; i < span; i++)
			{
				SizedXamlObject definition = definitions[start + i];
				extent += definition.Spacing;
			}

			return extent;
		}

		public override void DrawChildren(IGraphicsEx graphics, RectangleF bounds, float scale, bool relative, ShapePaintInfo paintInfo)
		{
			// With relative bounds, cells are laid out from (0,0) instead of the passed position.
			if (relative)
				bounds.Y = bounds.X = 0;

			SizeF size = bounds.Size;

			MeasureDefinitions(graphics, rowDefinitions, size, false);
			MeasureDefinitions(graphics, columnDefinitions, size, true);
			
			RectangleF origin = bounds;
			CellPlacement defaultPlacement = new CellPlacement(), placement;

			foreach (Shape child in children)
			{
				RectangleF childBounds;
				RectangleF drawBounds;
				PointF location;
				
				placement = child.m_parentData as GridLayout.CellPlacement;

				if (placement == null)
					placement = defaultPlacement;

				// With zero or one row definition, every child gets the full height of the grid.
				if (rowDefinitions != null && rowDefinitions.Count > 1)
				{
					// Cell positions restart from the saved origin for each child, because bounds
					// is overwritten per child.
					float top = origin.Y;
					bounds.Height = GetSpanExtent(rowDefinitions, placement.Row, placement.RowSpan, ref top);
					bounds.Y = top;
				}

				if (columnDefinitions != null && columnDefinitions.Count > 1)
				{
					float left = origin.X;
					bounds.Width = GetSpanExtent(this.columnDefinitions, placement.Column, placement.ColumnSpan, ref left);
					bounds.X = left;
				}

				// childBounds keeps the rectangle before the location offset and margins, and
				// drawBounds is moved by the location resolved against the cell size, then has the
				// child margins applied.
				drawBounds = child.Bounds(ref bounds);
				childBounds = drawBounds;
				location = child.m_location.ResolvePoint(bounds.Size);
				drawBounds.Offset(location);
				drawBounds = VectorUtils.ApplyMargin(drawBounds, child.m_margins);

				child.Draw(graphics, ref childBounds, ref drawBounds, scale, paintInfo);
			}
		}		
		public override GraphicsPath CreatePath(IGraphicsEx graphics, RectangleF bounds, bool relative)
		{
			GraphicsPath path = null;

			if (relative)
				bounds.Y = bounds.X = 0;

			SizeF size = bounds.Size;

			// The definitions are measured again here, so a path can be built without a prior
			// draw.
			MeasureDefinitions(graphics, rowDefinitions, size, false);
			MeasureDefinitions(graphics, columnDefinitions, size, true);

			RectangleF origin = bounds;
			CellPlacement defaultPlacement = new CellPlacement(), placement;

			foreach (Shape child in children)
			{
				RectangleF childBounds, pathBounds;
				PointF location;

				// Only rounded rectangles produce a path, and each one overwrites the previous, so
				// the last such child's path is returned, or null if there is none.
				if (!(child is RoundedRectangleShape))
					continue;
				
				placement = child.m_parentData as GridLayout.CellPlacement;

				if (placement == null)
					placement = defaultPlacement;

				if (rowDefinitions != null && rowDefinitions.Count > 1)
				{
					float top = origin.Y;
					bounds.Height = GetSpanExtent(rowDefinitions, placement.Row, placement.RowSpan, ref top);
					bounds.Y = top;
				}

				if (columnDefinitions != null && columnDefinitions.Count > 1)
				{
					float left = origin.X;
					bounds.Width = GetSpanExtent(columnDefinitions, placement.Column, placement.ColumnSpan, ref left);
					bounds.X = left;
				}

				childBounds = child.Bounds(ref bounds);
				pathBounds = childBounds;
				location = child.m_location.ResolvePoint(bounds.Size);
				childBounds.Offset(location);
				childBounds = VectorUtils.ApplyMargin(childBounds, child.m_margins);

				path = child.GetPath(graphics, ref pathBounds, ref childBounds);
			}

			return path;
		}
		#endregion
	}
}
