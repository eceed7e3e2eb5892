/*
 * Writes an axis's persisted state to an IPersistWriter: the base class's state first, then the
 * property manager's, then the axis's own entries in a fixed order. Most entries are written only
 * when propertyManager.ShouldSerialize approves their numeric slot. Bit 2 of the writer's Style
 * chooses between writing the scale index and writing the boolean flags, and the writer's
 * FileContents flags gate whole groups of entries.
 */
using System;
using System.Drawing;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms
{
	public abstract partial class Axis
	{
		[CLSCompliant(false)]
		protected override void Save(IPersistWriter writer)
		{
			// Base and property-manager state are saved before any axis entry, so they always come
			// first in the output.
			base.Save(writer);
			this.propertyManager.Save(writer);
			// Tests only the bit with value 2. For example, a Style of 3 gives 3 & 2 = 2, so the
			// flag is set; a Style of 1 gives 0, so it is clear.
			bool hasStyleFlag = ((int)writer.Style & 2) != 0;
			FileContents contents = (FileContents)writer.FileContents;
			if (!hasStyleFlag)
			{
				// Index is written only when the style bit is clear. When the bit is set, the flag
				// block below is written instead, so a given save has one or the other.
				writer.Write("Index", this.ScaleIndex);
			}
			// Each integer passed to ShouldSerialize names a property slot, letting the property
			// manager decide per property and per writer whether that entry is emitted.
			if (this.propertyManager.ShouldSerialize(writer, 1))
			{
				writer.WriteEnum("Style", (ulong)this.styles, typeof(AxisStyles));
			}
			if (hasStyleFlag)
			{
				if (this.propertyManager.ShouldSerialize(writer, 2))
				{
					writer.Write("Notify", this.Notify);
				}
				if (this.propertyManager.ShouldSerialize(writer, 3))
				{
					writer.Write("Visible", this.Visible);
				}
				if (this.propertyManager.ShouldSerialize(writer, 4))
				{
					writer.Write("ForceBaseline", this.ForceBaseline);
				}
				if (this.propertyManager.ShouldSerialize(writer, 5))
				{
					writer.Write("Staggered", this.Staggered);
				}
				if (this.propertyManager.ShouldSerialize(writer, 6))
				{
					writer.Write("Inverted", this.Inverted);
				}
			}
			// FileContents is tested as a bit set, so each group below is written only when its
			// bit is present in the writer's contents.
			if ((contents & FileContents.Scale) != 0)
			{
				if (this.propertyManager.ShouldSerialize(writer, 7))
				{
					writer.WriteCollection("Scales", this.scales, typeof(AxisScaleCollection), null);
				}
			}
			if (this.propertyManager.ShouldSerialize(writer, 8))
			{
				writer.WriteObject("LabelsFormat", this.labelsFormatValue, typeof(ValueFormat));
			}
			if (this.propertyManager.ShouldSerialize(writer, 9))
			{
				writer.WriteObject("DataFormat", this.dataFormatValue, typeof(ValueFormat));
			}
			if (this.propertyManager.ShouldSerialize(writer, 10))
			{
				writer.Write("LabelAngle", this.labelAngleValue);
			}
			if (this.propertyManager.ShouldSerialize(writer, 11))
			{
				writer.WriteObject("Line", this.axisLine, typeof(Line));
			}
			if (this.propertyManager.ShouldSerialize(writer, 12))
			{
				writer.WriteEnum("Position", (ulong)this.positionValue, typeof(AxisPosition));
			}
			if (this.propertyManager.ShouldSerialize(writer, 13))
			{
				writer.Write("Separation", this.separationValue);
			}
			if (this.propertyManager.ShouldSerialize(writer, 14))
			{
				writer.Write("LineSpacing", this.lineSpacingValue);
			}
			if (this.propertyManager.ShouldSerialize(writer, 15))
			{
				writer.Write("MaxSizePercentage", this.maxSizePercentageValue);
			}
			if (this.propertyManager.ShouldSerialize(writer, 16))
			{
				writer.WriteEnum("LabelTrimming", (ulong)this.labelTrimming, typeof(StringTrimming));
			}
			// The Data bit gates both label collections here and the DataMin/DataMax pair further
			// down.
			if ((contents & FileContents.Data) != 0)
			{
				if (this.propertyManager.ShouldSerialize(writer, 17))
				{
					writer.WriteCollection("Labels", this.labels, typeof(LabelCollection), typeof(string));
				}
				if (this.propertyManager.ShouldSerialize(writer, 18))
				{
					writer.WriteCollection("KeyLabels", this.Labels2, typeof(LabelCollection), typeof(string));
				}
			}
			if ((contents & FileContents.Fonts) != 0)
			{
				if (this.propertyManager.ShouldSerialize(writer, 19))
				{
					writer.Write("Font", this.font);
				}
			}
			if ((contents & FileContents.ScrollZoomInfo) != 0)
			{
				if (this.propertyManager.ShouldSerialize(writer, 20))
				{
					writer.Write("Zoomed", this.zoomed);
				}
				if (this.propertyManager.ShouldSerialize(writer, 21))
				{
					// The entry key ScrollPositionPixel carries the marginCorrection field's
					// value.
					writer.Write("ScrollPositionPixel", this.marginCorrection);
				}
				if (this.propertyManager.ShouldSerialize(writer, 22))
				{
					writer.Write("PixelsPerUnit", this.pixelsPerUnitValue);
				}
				if (this.propertyManager.ShouldSerialize(writer, 23))
				{
					writer.Write("TotalSizeInPixels", this.totalSizeInPixels);
				}
			}
			if ((contents & FileContents.Titles) != 0)
			{
				if (this.propertyManager.ShouldSerialize(writer, 24))
				{
					writer.WriteObject("Title", this.AxisTitle, typeof(Title));
				}
			}
			if ((contents & FileContents.AxisSections) != 0)
			{
				if (this.propertyManager.ShouldSerialize(writer, 25))
				{
					writer.WriteCollection("Sections", this.sections, typeof(AxisSectionCollection), typeof(AxisSection));
				}
			}
			if ((contents & FileContents.CustomGridlines) != 0)
			{
				if (this.propertyManager.ShouldSerialize(writer, 26))
				{
					writer.WriteCollection("CustomGridLines", this.Layout2, typeof(AxisDecorator), typeof(CustomGridLine));
				}
			}
			if (this.propertyManager.ShouldSerialize(writer, 27))
			{
				writer.Write("MarginFromMin", this.marginFromMinValue);
			}
			if (this.propertyManager.ShouldSerialize(writer, 28))
			{
				writer.Write("MarginFromMax", this.marginFromMaxValue);
			}
			// Unlike the other entries, DataMin and DataMax are not checked with ShouldSerialize,
			// so they are written whenever the Data bit is set.
			if ((contents & FileContents.Data) != 0)
			{
				writer.Write("DataMin", this.dataMinimum);
				writer.Write("DataMax", this.dataMaximum);
			}
			// Baseline depends only on its ShouldSerialize slot, not on any FileContents bit, and
			// it is the last entry written.
			if (this.propertyManager.ShouldSerialize(writer, 31))
			{
				writer.Write("Baseline", this.baselineValue);
			}
		}
	}
}
