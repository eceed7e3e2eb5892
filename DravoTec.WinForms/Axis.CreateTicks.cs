/*
 * Restores an axis's saved properties from a reader, in a fixed order, each under its own numbered
 * slot in propertyManager, numbered 0 to 31. Each slot is read only when
 * propertyManager.ShouldSerialize allows it, and a value that is read is stored through
 * propertyManager.Set. The reader's style bits decide two things: whether the scale index or the
 * individual style flags are read, and whether properties left unread are reset to their defaults.
 * The reader's file contents flags gate whole groups: scales, data labels and the data range,
 * fonts, scroll and zoom, titles, sections and custom grid lines. Deserialize runs only after
 * every property has been assigned.
 */
using System;
using System.Collections;
using System.Drawing;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms
{
	public abstract partial class Axis
	{
		[CLSCompliant(false)]
		protected override void Load(IPersistReader reader)
		{
			// Base state loads first, and propertyManager.Load runs before any ShouldSerialize,
			// Set or Reset call is made on it below.
			base.Load(reader);

			propertyManager.Load(reader);
			// Bit 2 selects full state and bit 1 keeps unread values. For example, style 3 gives
			// fullState true and resetMissing false, while style 0 gives fullState false and
			// resetMissing true.
			int persistStyle = (int)((IPersistBase)reader).Style;
			bool fullState = (persistStyle & 2) != 0;
			bool resetMissing = (persistStyle & 1) == 0;
			FileContents contents = (FileContents)((IPersistBase)reader).FileContents;
			bool found;

			// Index
			if (!fullState)
			{
				// found is cleared before each block. Otherwise a true left over from an earlier
				// block would suppress the reset when ShouldSerialize skips this slot.
				found = false;
				if (propertyManager.ShouldSerialize(reader, 0))
				{
					// ScaleIndex is assigned directly, not through propertyManager.Set. A missing
					// index falls back to 0 only when resetMissing is on.
					int index = 0;
					found = reader.Read("Index", ref index);
					if (found)
						ScaleIndex = index;
				}
				if (resetMissing && !found)
					ScaleIndex = 0;
			}

			// Style
			found = false;
			if (propertyManager.ShouldSerialize(reader, 1))
			{
				// The whole styles bit set is read here. In full state, the later Notify, Visible,
				// ForceBaseline, Staggered and Inverted blocks then adjust single bits of this
				// value.
				AxisStyles style = (AxisStyles)reader.ReadEnum("Style", typeof(AxisStyles), out found);
				if (found)
					styles = propertyManager.Set<AxisStyles>(style, 1);
			}
			if (resetMissing && !found)
				ResetStyle();

			if (fullState)
			{
				// Notify
				found = false;
				if (propertyManager.ShouldSerialize(reader, 2))
				{
					bool notify = false;
					found = reader.Read("Notify", ref notify);
					// The new style is built from the current styles before found is checked, so
					// it already includes any Style just read. If Notify is missing, the computed
					// value is simply discarded.
					AxisStyles style = notify ? (styles | AxisStyles.Notify) : (styles & ~AxisStyles.Notify);
					if (found)
						styles = propertyManager.Set<AxisStyles>(style, 2);
				}
				if (resetMissing && !found)
					ResetNotify();

				// Visible
				found = false;
				if (propertyManager.ShouldSerialize(reader, 3))
				{
					bool visible = false;
					found = reader.Read("Visible", ref visible);
					// Visible works in reverse through the Hidden bit. A value of true clears
					// Hidden and false sets it.
					AxisStyles style = visible ? (styles & ~AxisStyles.Hidden) : (styles | AxisStyles.Hidden);
					if (found)
						styles = propertyManager.Set<AxisStyles>(style, 3);
				}
				if (resetMissing && !found)
					ResetVisible();

				// ForceBaseline
				found = false;
				if (propertyManager.ShouldSerialize(reader, 4))
				{
					bool forceBaseline = false;
					found = reader.Read("ForceBaseline", ref forceBaseline);
					// ForceBaseline, Staggered and Inverted follow the same pattern: true sets the
					// bit and false clears it, each under its own slot from 4 to 6.
					AxisStyles style = forceBaseline ? (styles | AxisStyles.ForceBaseline) : (styles & ~AxisStyles.ForceBaseline);
					if (found)
						styles = propertyManager.Set<AxisStyles>(style, 4);
				}
				if (resetMissing && !found)
					ResetForceBaseline();

				// Staggered
				found = false;
				if (propertyManager.ShouldSerialize(reader, 5))
				{
					bool staggered = false;
					found = reader.Read("Staggered", ref staggered);
					AxisStyles style = staggered ? (styles | AxisStyles.Staggered) : (styles & ~AxisStyles.Staggered);
					if (found)
						styles = propertyManager.Set<AxisStyles>(style, 5);
				}
				if (resetMissing && !found)
					ResetStaggered();

				// Inverted
				found = false;
				if (propertyManager.ShouldSerialize(reader, 6))
				{
					bool inverted = false;
					found = reader.Read("Inverted", ref inverted);
					AxisStyles style = inverted ? (styles | AxisStyles.Inverted) : (styles & ~AxisStyles.Inverted);
					if (found)
						styles = propertyManager.Set<AxisStyles>(style, 6);
				}
				if (resetMissing && !found)
					ResetInverted();
			}

			// Scales
			if ((contents & FileContents.Scale) != 0)
			{
				// Scales are touched only when the contents include Scale. Without that flag the
				// current collection stays as it is, even when resetMissing is on.
				found = false;
				if (propertyManager.ShouldSerialize(reader, 7))
				{
					// The current scales collection is passed to ReadCollection, with a null
					// element type.
					AxisScaleCollection scaleCollection = (AxisScaleCollection)reader.ReadCollection("Scales", (ICollection)scales, typeof(AxisScaleCollection), null, out found);
					if (found)
						scales = propertyManager.Set<AxisScaleCollection>(scaleCollection, 7);
				}
				if (resetMissing && !found)
					scales = propertyManager.Reset<AxisScaleCollection>(7, null);
			}

			// LabelsFormat
			found = false;
			if (propertyManager.ShouldSerialize(reader, 8))
			{
				// ReadObject receives the current format object along with the target type. The
				// result is stored only when found.
				ValueFormat format = (ValueFormat)reader.ReadObject("LabelsFormat", labelsFormatValue, typeof(ValueFormat), out found);
				if (found)
					labelsFormatValue = propertyManager.Set<ValueFormat>(format, 8);
			}
			if (resetMissing && !found)
				labelsFormatValue = propertyManager.Reset<ValueFormat>(8, null);

			// DataFormat
			found = false;
			if (propertyManager.ShouldSerialize(reader, 9))
			{
				ValueFormat format = (ValueFormat)reader.ReadObject("DataFormat", dataFormatValue, typeof(ValueFormat), out found);
				if (found)
					dataFormatValue = propertyManager.Set<ValueFormat>(format, 9);
			}
			if (resetMissing && !found)
				dataFormatValue = propertyManager.Reset<ValueFormat>(9, null);

			// LabelAngle
			found = false;
			if (propertyManager.ShouldSerialize(reader, 10))
			{
				// The label angle is read as a short, so only a 16-bit value reaches slot 10.
				short angle = 0;
				found = reader.Read("LabelAngle", ref angle);
				if (found)
					labelAngleValue = propertyManager.Set<short>(angle, 10);
			}
			if (resetMissing && !found)
				ResetLabelAngle();

			// Line
			found = false;
			if (propertyManager.ShouldSerialize(reader, 11))
			{
				Line line = (Line)reader.ReadObject("Line", axisLine, typeof(Line), out found);
				if (found)
					axisLine = propertyManager.Set<Line>(line, 11);
			}
			if (resetMissing && !found)
				axisLine = propertyManager.Reset<Line>(11, null);

			// Position
			found = false;
			if (propertyManager.ShouldSerialize(reader, 12))
			{
				AxisPosition position = (AxisPosition)reader.ReadEnum("Position", typeof(AxisPosition), out found);
				if (found)
					positionValue = propertyManager.Set<AxisPosition>(position, 12);
			}
			if (resetMissing && !found)
				ResetPosition();

			// Separation
			found = false;
			if (propertyManager.ShouldSerialize(reader, 13))
			{
				// Separation, MaxSizePercentage, both margins and the scroll and zoom integers are
				// read as int. No range check is made before they are stored.
				int separation = 0;
				found = reader.Read("Separation", ref separation);
				if (found)
					separationValue = propertyManager.Set<int>(separation, 13);
			}
			if (resetMissing && !found)
				ResetSeparation();

			// LineSpacing
			found = false;
			if (propertyManager.ShouldSerialize(reader, 14))
			{
				double lineSpacing = 0.0;
				found = reader.Read("LineSpacing", ref lineSpacing);
				if (found)
					lineSpacingValue = propertyManager.Set<double>(lineSpacing, 14);
			}
			if (resetMissing && !found)
				ResetLineSpacing();

			// MaxSizePercentage
			found = false;
			if (propertyManager.ShouldSerialize(reader, 15))
			{
				int maxSizePercentage = 0;
				found = reader.Read("MaxSizePercentage", ref maxSizePercentage);
				if (found)
					maxSizePercentageValue = propertyManager.Set<int>(maxSizePercentage, 15);
			}
			if (resetMissing && !found)
				ResetMaxSizePercentage();

			// LabelTrimming
			found = false;
			if (propertyManager.ShouldSerialize(reader, 16))
			{
				// The trimming value is read as the System.Drawing StringTrimming enum.
				StringTrimming trimming = (StringTrimming)reader.ReadEnum("LabelTrimming", typeof(StringTrimming), out found);
				if (found)
					labelTrimming = propertyManager.Set<StringTrimming>(trimming, 16);
			}
			if (resetMissing && !found)
				ResetLabelTrimming();

			// Labels
			if ((contents & FileContents.Data) != 0)
			{
				// Both label collections, text and key, load only when the contents include Data.
				// Each collection is read with string as its element type.
				found = false;
				if (propertyManager.ShouldSerialize(reader, 17))
				{
					LabelCollection labelCollection = (LabelCollection)reader.ReadCollection("Labels", (ICollection)labels, typeof(LabelCollection), typeof(string), out found);
					if (found)
						labels = propertyManager.Set<LabelCollection>(labelCollection, 17);
				}
				if (resetMissing && !found)
					labels = propertyManager.Reset<LabelCollection>(17, null);

				found = false;
				if (propertyManager.ShouldSerialize(reader, 18))
				{
					// The data read under the name KeyLabels goes into Labels2, slot 18.
					LabelCollection keyLabels = (LabelCollection)reader.ReadCollection("KeyLabels", (ICollection)Labels2, typeof(LabelCollection), typeof(string), out found);
					if (found)
						Labels2 = propertyManager.Set<LabelCollection>(keyLabels, 18);
				}
				if (resetMissing && !found)
					Labels2 = propertyManager.Reset<LabelCollection>(18, null);
			}

			// Font
			if ((contents & FileContents.Fonts) != 0)
			{
				found = false;
				if (propertyManager.ShouldSerialize(reader, 19))
				{
					// The font starts as null and is stored only when the reader reports it found.
					// A missing font falls back to ResetFont when resetMissing is on.
					Font labelFont = null;
					found = reader.Read("Font", ref labelFont);
					if (found)
						font = propertyManager.Set<Font>(labelFont, 19);
				}
				if (resetMissing && !found)
					ResetFont();
			}

			// Scroll and zoom
			if ((contents & FileContents.ScrollZoomInfo) != 0)
			{
				found = false;
				if (propertyManager.ShouldSerialize(reader, 20))
				{
					// All four scroll and zoom values load together under the ScrollZoomInfo flag,
					// in slots 20 to 23.
					bool isZoomed = false;
					found = reader.Read("Zoomed", ref isZoomed);
					if (found)
						zoomed = propertyManager.Set<bool>(isZoomed, 20);
				}
				if (resetMissing && !found)
					ResetZoomed();

				found = false;
				if (propertyManager.ShouldSerialize(reader, 21))
				{
					int scrollPosition = 0;
					// The value read under ScrollPositionPixel is stored in marginCorrection.
					found = reader.Read("ScrollPositionPixel", ref scrollPosition);
					if (found)
						marginCorrection = propertyManager.Set<int>(scrollPosition, 21);
				}
				if (resetMissing && !found)
					ResetScrollPositionPixel();

				found = false;
				if (propertyManager.ShouldSerialize(reader, 22))
				{
					double pixelsPerUnit = 0.0;
					found = reader.Read("PixelsPerUnit", ref pixelsPerUnit);
					if (found)
						pixelsPerUnitValue = propertyManager.Set<double>(pixelsPerUnit, 22);
				}
				if (resetMissing && !found)
					ResetPixelsPerUnit();

				found = false;
				if (propertyManager.ShouldSerialize(reader, 23))
				{
					int totalSize = 0;
					found = reader.Read("TotalSizeInPixels", ref totalSize);
					if (found)
						totalSizeInPixels = propertyManager.Set<int>(totalSize, 23);
				}
				if (resetMissing && !found)
					ResetTotalSizeInPixels();
			}

			// Title
			if ((contents & FileContents.Titles) != 0)
			{
				found = false;
				if (propertyManager.ShouldSerialize(reader, 24))
				{
					// The title is read into the current AxisTitle object, gated by the Titles
					// flag.
					Title title = (Title)reader.ReadObject("Title", AxisTitle, typeof(Title), out found);
					if (found)
						AxisTitle = propertyManager.Set<Title>(title, 24);
				}
				if (resetMissing && !found)
					AxisTitle = propertyManager.Reset<Title>(24, null);
			}

			// Sections
			if ((contents & FileContents.AxisSections) != 0)
			{
				found = false;
				if (propertyManager.ShouldSerialize(reader, 25))
				{
					// Sections are read with AxisSection as the element type, gated by the
					// AxisSections flag.
					AxisSectionCollection sectionCollection = (AxisSectionCollection)reader.ReadCollection("Sections", (ICollection)sections, typeof(AxisSectionCollection), typeof(AxisSection), out found);
					if (found)
						sections = propertyManager.Set<AxisSectionCollection>(sectionCollection, 25);
				}
				if (resetMissing && !found)
					sections = propertyManager.Reset<AxisSectionCollection>(25, null);
			}

			// Custom grid lines
			if ((contents & FileContents.CustomGridlines) != 0)
			{
				found = false;
				if (propertyManager.ShouldSerialize(reader, 26))
				{
					// The CustomGridLines data is read as an AxisDecorator of CustomGridLine items
					// and stored in Layout2, slot 26.
					AxisDecorator gridLines = (AxisDecorator)reader.ReadCollection("CustomGridLines", (ICollection)Layout2, typeof(AxisDecorator), typeof(CustomGridLine), out found);
					if (found)
						Layout2 = propertyManager.Set<AxisDecorator>(gridLines, 26);
				}
				if (resetMissing && !found)
					Layout2 = propertyManager.Reset<AxisDecorator>(26, null);
			}

			// Margins
			found = false;
			if (propertyManager.ShouldSerialize(reader, 27))
			{
				// Both margins are read regardless of the contents flags, like the other ungated
				// scalars.
				int marginFromMin = 0;
				found = reader.Read("MarginFromMin", ref marginFromMin);
				if (found)
					marginFromMinValue = propertyManager.Set<int>(marginFromMin, 27);
			}
			if (resetMissing && !found)
				ResetMarginFromMin();

			found = false;
			if (propertyManager.ShouldSerialize(reader, 28))
			{
				int marginFromMax = 0;
				found = reader.Read("MarginFromMax", ref marginFromMax);
				if (found)
					marginFromMaxValue = propertyManager.Set<int>(marginFromMax, 28);
			}
			if (resetMissing && !found)
				ResetMarginFromMax();

			// Data range
			if ((contents & FileContents.Data) != 0)
			{
				// DataMin and DataMax are assigned directly, bypassing propertyManager.Set. When
				// Data is present, resetMissing is on and both are missing, the range becomes 0 to
				// 0.
				found = false;
				if (propertyManager.ShouldSerialize(reader, 29))
				{
					double min = 0.0;
					found = reader.Read("DataMin", ref min);
					if (found)
						dataMinimum = min;
				}
				if (resetMissing && !found)
					dataMinimum = 0.0;

				found = false;
				if (propertyManager.ShouldSerialize(reader, 30))
				{
					double max = 0.0;
					found = reader.Read("DataMax", ref max);
					if (found)
						dataMaximum = max;
				}
				if (resetMissing && !found)
					dataMaximum = 0.0;
			}

			// Baseline
			found = false;
			if (propertyManager.ShouldSerialize(reader, 31))
			{
				// The baseline value is stored in slot 31, the last slot. Missing values use
				// ResetBaseline.
				double baseline = 0.0;
				found = reader.Read("Baseline", ref baseline);
				if (found)
					baselineValue = propertyManager.Set<double>(baseline, 31);
			}
			if (resetMissing && !found)
				ResetBaseline();

			// Deserialize is called last, so it sees every property already loaded or reset.
			Deserialize(reader);
		}
	}
}
