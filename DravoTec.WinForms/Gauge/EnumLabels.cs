/*
 * Converts gauge-related enum values to fixed display strings, checks that enum values fall inside
 * the integer ranges the gauge accepts, and parses text back into enum values without regard to
 * letter case. Every method is static and the class holds no fields, so the methods can be called
 * in any order from anywhere in the assembly. The name methods and the validators report bad input
 * with InvalidEnumArgumentException. The parsers report unknown text with FormatException instead,
 * so a caller that catches only one of these exception types will not see the other.
 */
using System;
using System.ComponentModel;
using System.Drawing;

namespace DravoTec.WinForms.Gauge
{
	internal class EnumLabels
	{
		/// <summary>
		/// Returns the member name for each of the three listed values. Any other integer cast to
		/// AnchorSide falls to the default branch and throws an InvalidEnumArgumentException that
		/// has no message.
		/// </summary>
		public static string SeverityName(AnchorSide value)
		{
			switch (value)
			{
			case AnchorSide.Minor:
				return "Minor";
			case AnchorSide.Medium:
				return "Medium";
			case AnchorSide.Major:
				return "Major";
			default:
				throw new InvalidEnumArgumentException();
			}
		}

		/// <summary>
		/// Only Brush and Pen are recognised. A combined or out-of-range value throws instead of
		/// falling back to a number.
		/// </summary>
		public static string DrawingToolName(DrawingTool value)
		{
			switch (value)
			{
			case DrawingTool.Brush:
				return "Brush";
			case DrawingTool.Pen:
				return "Pen";
			default:
				throw new InvalidEnumArgumentException();
			}
		}

		/// <summary>
		/// Each of the twelve listed stages returns its own member name. A stage added to
		/// RenderStage needs a new case here, or asking for its name will throw.
		/// </summary>
		public static string RenderStageName(RenderStage value)
		{
			switch (value)
			{
			case RenderStage.Drawing:
				return "Drawing";
			case RenderStage.Updating:
				return "Updating";
			case RenderStage.PreProcessingBeforeDrawing:
				return "PreProcessingBeforeDrawing";
			case RenderStage.DecryptionLicense:
				return "DecryptionLicense";
			case RenderStage.LoadPalette:
				return "LoadPalette";
			case RenderStage.HitTesting:
				return "HitTesting";
			case RenderStage.DrawingGdiOnly:
				return "DrawingGdiOnly";
			case RenderStage.DrawingSvgOnly:
				return "DrawingSvgOnly";
			case RenderStage.License:
				return "License";
			case RenderStage.LoadSvg:
				return "LoadSvg";
			case RenderStage.DrawingShadowOnly:
				return "DrawingShadowOnly";
			case RenderStage.UpdateShadow:
				return "UpdateShadow";
			default:
				throw new InvalidEnumArgumentException();
			}
		}

		/// <summary>
		/// The text returned is a paint-layer name, not the TreeNodeKind member name. For example,
		/// Front gives "Default", Left gives "Tickmarks" and Fill gives "OutsideFrame". Changing a
		/// pairing here changes every string that callers display or store.
		/// </summary>
		public static string PaintLayerName(Tree.TreeNodeKind value)
		{
			switch (value)
			{
			case Tree.TreeNodeKind.Unspecified:
				return "AlwaysProcessed";
			case Tree.TreeNodeKind.Front:
				return "Default";
			case Tree.TreeNodeKind.Back:
				return "AboveScale";
			case Tree.TreeNodeKind.Left:
				return "Tickmarks";
			case Tree.TreeNodeKind.Right:
				return "AboveTickmarks";
			case Tree.TreeNodeKind.Top:
				return "AboveIndicatorsAndTickmarks";
			case Tree.TreeNodeKind.Bottom:
				return "AboveIndicatorsAndTickmarksAndCap";
			case Tree.TreeNodeKind.Center:
				return "Glare";
			case Tree.TreeNodeKind.Fill:
				return "OutsideFrame";
			default:
				throw new InvalidEnumArgumentException();
			}
		}

		/// <summary>
		/// Covers the three System.Drawing StringAlignment members. ParseStringAlignment accepts
		/// the same three spellings back.
		/// </summary>
		public static string StringAlignmentName(StringAlignment value)
		{
			switch (value)
			{
			case StringAlignment.Near:
				return "Near";
			case StringAlignment.Center:
				return "Center";
			case StringAlignment.Far:
				return "Far";
			default:
				throw new InvalidEnumArgumentException();
			}
		}

		/// <summary>
		/// ContentAlignment members are bit values, so an OR of two alignments matches none of the
		/// nine cases and throws instead of being named.
		/// </summary>
		public static string ContentAlignmentName(ContentAlignment value)
		{
			switch (value)
			{
			case ContentAlignment.TopLeft:
				return "TopLeft";
			case ContentAlignment.TopCenter:
				return "TopCenter";
			case ContentAlignment.TopRight:
				return "TopRight";
			case ContentAlignment.MiddleLeft:
				return "MiddleLeft";
			case ContentAlignment.MiddleCenter:
				return "MiddleCenter";
			case ContentAlignment.MiddleRight:
				return "MiddleRight";
			case ContentAlignment.BottomLeft:
				return "BottomLeft";
			case ContentAlignment.BottomCenter:
				return "BottomCenter";
			case ContentAlignment.BottomRight:
				return "BottomRight";
			default:
				throw new InvalidEnumArgumentException();
			}
		}

		/// <summary>
		/// The check looks only at the underlying integer. It passes 0, 1 and 2, while a value cast
		/// from 3 throws with the message "The value (3) for SymmetricProjectionUsage is not
		/// valid.".
		/// </summary>
		public static void ValidateSymmetricProjectionUsage(Customization.SymmetricProjectionUsage value)
		{
			if ((int)value < 0 || (int)value > 2)
			{
				throw new InvalidEnumArgumentException("The value (" + (int)value + ") for SymmetricProjectionUsage is not valid.");
			}
		}

		/// <summary>
		/// The accepted range starts at 1, so a zero-initialised Orientation is rejected here.
		/// </summary>
		public static void ValidateOrientation(Customization.Orientation value)
		{
			if ((int)value < 1 || (int)value > 2)
			{
				throw new InvalidEnumArgumentException("The value (" + (int)value + ") for Orientation is not valid.");
			}
		}

		/// <summary>
		/// Allows -1 through 5, seven integers in all. -1 passes, while -2 throws.
		/// </summary>
		public static void ValidateGaugeFontSize(GaugeFontSize value)
		{
			if ((int)value < -1 || (int)value > 5)
			{
				throw new InvalidEnumArgumentException("The value (" + (int)value + ") for GaugeFontSize is not valid.");
			}
		}

		/// <summary>
		/// Same 0-to-2 bound as SymmetricProjectionUsage. An ImageSizeMode cast from 3 fails the
		/// upper bound.
		/// </summary>
		public static void ValidateImageSizeMode(ImageSizeMode value)
		{
			if ((int)value < 0 || (int)value > 2)
			{
				throw new InvalidEnumArgumentException("The value (" + (int)value + ") for ImageSizeMode is not valid.");
			}
		}

		public static void ValidateStripFillType(StripFillType value)
		{
			if ((int)value < 0 || (int)value > 2)
			{
				throw new InvalidEnumArgumentException("The value (" + (int)value + ") for StripFillType is not valid.");
			}
		}

		/// <summary>
		/// ValueFormatType accepts five integers, 0 through 4.
		/// </summary>
		public static void ValidateValueFormatType(ValueFormatType value)
		{
			if ((int)value < 0 || (int)value > 4)
			{
				throw new InvalidEnumArgumentException("The value (" + (int)value + ") for ValueFormatType is not valid.");
			}
		}

		/// <summary>
		/// FileFormat, and Position below, both accept 0 through 3.
		/// </summary>
		public static void ValidateFileFormat(FileFormat value)
		{
			if ((int)value < 0 || (int)value > 3)
			{
				throw new InvalidEnumArgumentException("The value (" + (int)value + ") for FileFormat is not valid.");
			}
		}

		public static void ValidatePosition(Position value)
		{
			if ((int)value < 0 || (int)value > 3)
			{
				throw new InvalidEnumArgumentException("The value (" + (int)value + ") for Position is not valid.");
			}
		}

		public static void ValidateShadowEffect(ShadowEffect value)
		{
			if ((int)value < 0 || (int)value > 2)
			{
				throw new InvalidEnumArgumentException("The value (" + (int)value + ") for ShadowEffect is not valid.");
			}
		}

		public static void ValidateRangeType(RangeType value)
		{
			if ((int)value < 0 || (int)value > 2)
			{
				throw new InvalidEnumArgumentException("The value (" + (int)value + ") for RangeType is not valid.");
			}
		}

		public static void ValidateLabelOrientation(LabelOrientation value)
		{
			if ((int)value < 0 || (int)value > 2)
			{
				throw new InvalidEnumArgumentException("The value (" + (int)value + ") for LabelOrientation is not valid.");
			}
		}

		/// <summary>
		/// Only 0 and 1 pass for FillerOrigin.
		/// </summary>
		public static void ValidateFillerOrigin(FillerOrigin value)
		{
			if ((int)value < 0 || (int)value > 1)
			{
				throw new InvalidEnumArgumentException("The value (" + (int)value + ") for FillerOrigin is not valid.");
			}
		}

		/// <summary>
		/// Like ValidateOrientation, this rejects 0. Only 1 and 2 pass.
		/// </summary>
		public static void ValidateLayoutTarget(LayoutTarget value)
		{
			if ((int)value < 1 || (int)value > 2)
			{
				throw new InvalidEnumArgumentException("The value (" + (int)value + ") for LayoutTarget is not valid.");
			}
		}

		public static void ValidateStringAlignment(StringAlignment value)
		{
			// Uses Enum.IsDefined instead of a numeric range, so only values equal to a named
			// StringAlignment member pass.
			if (!Enum.IsDefined(typeof(StringAlignment), value))
			{
				throw new InvalidEnumArgumentException("The value (" + (int)value + ") for StringAlignment is not valid.");
			}
		}

		public static void ValidateContentAlignment(ContentAlignment value)
		{
			// A range check would not fit here because the ContentAlignment members are spaced as
			// powers of two. IsDefined accepts exactly the nine named values and rejects
			// combinations such as TopLeft | TopCenter.
			if (!Enum.IsDefined(typeof(ContentAlignment), value))
			{
				throw new InvalidEnumArgumentException("The value (" + (int)value + ") for ContentAlignment is not valid.");
			}
		}

		public static Customization.PaletteKind ParsePaletteMappingTarget(string value)
		{
			string key;
			// The input is lowercased with the current culture and trimmed before matching, so
			// both " Section1 " and "SECTION1" give Section1. A null value fails on the ToLower
			// call with a NullReferenceException before any case is tried.
			switch (key = value.ToLower().Trim())
			{
			case "default":
				return Customization.PaletteKind.Default;
			case "outsideborder":
				return Customization.PaletteKind.OutsideBorder;
			case "insideborder":
				return Customization.PaletteKind.InsideBorder;
			case "alternateinsideborder":
				return Customization.PaletteKind.AlternateInsideBorder;
			case "indicator":
				return Customization.PaletteKind.Indicator;
			case "majortickmark":
				return Customization.PaletteKind.MajorTickmark;
			case "mediumtickmark":
				return Customization.PaletteKind.MediumTickmark;
			case "minortickmark":
				return Customization.PaletteKind.MinorTickmark;
			case "scale":
				return Customization.PaletteKind.Scale;
			case "scaleborder":
				return Customization.PaletteKind.ScaleBorder;
			case "stripborder":
				return Customization.PaletteKind.StripBorder;
			case "label":
				return Customization.PaletteKind.Label;
			case "capcolor":
				return Customization.PaletteKind.CapColor;
			case "numericalcharacter":
				return Customization.PaletteKind.NumericalCharacter;
			case "cover":
				return Customization.PaletteKind.Cover;
			case "section1":
				return Customization.PaletteKind.Section1;
			case "section2":
				return Customization.PaletteKind.Section2;
			case "section3":
				return Customization.PaletteKind.Section3;
			case "alternatesection1":
				return Customization.PaletteKind.AlternateSection1;
			case "alternatesection2":
				return Customization.PaletteKind.AlternateSection2;
			case "alternatesection3":
				return Customization.PaletteKind.AlternateSection3;
			case "notdefined":
				return Customization.PaletteKind.NotDefined;
			default:
				// The message quotes the caller's original, untrimmed text and names the target as
				// "PaletteMappingTarget".
				throw new System.FormatException(string.Format("Impossible to convert \"{0}\" to \"PaletteMappingTarget\".", value));
			}
		}

		/// <summary>
		/// Each keyword maps to exactly one ChartFlags value. Text such as "DoubleBuffer,
		/// BorderClipping" is not split, so it falls to the default branch. That error message
		/// names the target as "PerformanceSettings".
		/// </summary>
		public static ChartFlags ParsePerformanceSettings(string value)
		{
			string key;
			switch (key = value.ToLower().Trim())
			{
			case "none":
				return ChartFlags.None;
			case "doublebuffer":
				return ChartFlags.DoubleBuffer;
			case "appliedstartandsweepangle":
				return ChartFlags.AppliedStartAndSweepAngle;
			case "appliedradius":
				return ChartFlags.AppliedRadius;
			case "borderclipping":
				return ChartFlags.BorderClipping;
			case "optimizedinvalidation":
				return ChartFlags.OptimizedInvalidation;
			case "all":
				return ChartFlags.All;
			default:
				throw new System.FormatException(string.Format("Impossible to convert \"{0}\" to \"PerformanceSettings\".", value));
			}
		}

		/// <summary>
		/// Accepts the three spellings that StringAlignmentName produces, in any letter case, so an
		/// alignment can round-trip through text.
		/// </summary>
		public static StringAlignment ParseStringAlignment(string value)
		{
			string key;
			switch (key = value.ToLower().Trim())
			{
			case "near":
				return StringAlignment.Near;
			case "center":
				return StringAlignment.Center;
			case "far":
				return StringAlignment.Far;
			default:
				throw new System.FormatException(string.Format("Impossible to convert \"{0}\" to \"StringAlignment\".", value));
			}
		}

		/// <summary>
		/// Parses one of the nine ContentAlignment names with the same lowercase-and-trim
		/// normalisation. Its output round-trips with ContentAlignmentName, but a combined
		/// alignment has no text form and cannot be parsed.
		/// </summary>
		public static ContentAlignment ParseContentAlignment(string value)
		{
			string key;
			switch (key = value.ToLower().Trim())
			{
			case "topleft":
				return ContentAlignment.TopLeft;
			case "topcenter":
				return ContentAlignment.TopCenter;
			case "topright":
				return ContentAlignment.TopRight;
			case "middleleft":
				return ContentAlignment.MiddleLeft;
			case "middlecenter":
				return ContentAlignment.MiddleCenter;
			case "middleright":
				return ContentAlignment.MiddleRight;
			case "bottomleft":
				return ContentAlignment.BottomLeft;
			case "bottomcenter":
				return ContentAlignment.BottomCenter;
			case "bottomright":
				return ContentAlignment.BottomRight;
			default:
				throw new System.FormatException(string.Format("Impossible to convert \"{0}\" to \"ContentAlignment\".", value));
			}
		}
	}
}
