/*
 * Holds a set of chart display attributes (colors, fill, line and border settings, markers, point
 * labels, gallery and axes) as public fields, and lets callers reach them by AttributeCode.
 * GetAttribute, SetAttribute and ResetAttribute each switch over the code to read, write or
 * restore one field, and some codes map onto bits of the flags field instead of a field of their
 * own. Reset puts the defaults back and is run by the constructor. Clone makes a shallow copy with
 * source and multiMask cleared. AttributeCodeToMultiFlag looks a code up in a static table to find
 * its MultiFlag bit.
 */
namespace DravoTec.WinForms.Internal
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Drawing.Design;
	using System.Drawing.Drawing2D;
	using FillMode = DravoTec.WinForms.FillMode;

	/// <include file='include/AttributesBase.uex' path='docs/doc[@for="AttributesBase"]/*' />
	public sealed class AttributesBase
	{
		/// <include file='include/AttributesBase.uex' path='docs/doc[@for="AttributesBase.AttributesBase"]/*' />
		public AttributesBase()
		{
			// Running Reset here gives a new instance the same values a later Reset call restores.
			// Fields Reset does not touch, such as image, link, effects, sliceSeparation and the
			// axes, keep their type defaults.
			Reset();
		}

		/// <include file='include/AttributesBase.uex' path='docs/doc[@for="AttributesBase.Reset"]/*' />
		public void Reset()
		{
			// Only the widths of line and border are restored here. Their caps, dash styles and
			// color keep whatever values they held, which on a new instance are the type defaults.
			// The values 3 and 1 match what ResetAttribute writes for Line_Width and Border_Width.
			line.width = 3;
			border.width = 1;
			// Clearing every bit leaves the series visible, borders visible, borders not used for
			// lines and no internal border. This follows because the visibility codes read the
			// HideSeries and NoBorders bits inverted.
			flags = 0;
			// 75 is the same default that ResetAttribute(Volume) restores.
			volume = 75;
			// A new object is assigned instead of editing the current one, so all its members
			// start from their initial values. The next three lines then set alignment Center,
			// line alignment Far and border width 1, the same values ResetAttribute restores for
			// those codes.
			pointLabels = new PointLabelAttributesBase();
			pointLabels.alignment = StringAlignment.Center;
			pointLabels.lineAlignment = StringAlignment.Far;
			pointLabels.borderWidth = 1;
			fillMode = FillMode.Solid;
			// Color.Empty for color and alternateColor is also what ResetAttribute stores for the
			// Color and AlternateColor codes.
			color = Color.Empty;
			alternateColor = Color.Empty;
			// Gallery.Lines is the same value as the DefaultGallery constant, though that constant
			// is not referenced here.
			gallery = Gallery.Lines;
			stacked = Stacked.No;
			// These marker defaults (step 1, Circle through MarkerShapeDefault, width 2, size 2,
			// Hollow) are the ones ResetAttribute writes for each marker code. markerFont is not
			// set by Reset, while ResetAttribute(MarkerFont) creates an 8-point Wingdings font.
			markerStep = 1;
			markerShape = AttributesBase.MarkerShapeDefault;
			markerWidth = 2;
			markerSize = 2;
			markerStyle = MarkerStyle.Hollow;
			borderEffect = AttributesBase.BorderEffectDefault;
			// Reset stores null here, whereas ResetAttribute(Text) stores string.Empty, so code
			// that reads text has to accept both.
			text = null;
			barShape = BarShape.Rectangle;
			// -1 is not the value of any named HatchStyle member. ResetAttribute(Pattern) stores
			// the same value, so both reset paths leave pattern at -1.
			pattern = (HatchStyle)(-1);
			markerTemplate = null;
		}

		/// <include file='include/AttributesBase.uex' path='docs/doc[@for="AttributesBase.Clone"]/*' />
		public AttributesBase Clone()
		{
			// MemberwiseClone copies every field as is. Reference-typed fields such as image,
			// markerFont, text and the object-typed attribute fields therefore point at the same
			// instances in the copy and the original.
			AttributesBase attr = (AttributesBase)MemberwiseClone();
			// Clearing source and multiMask means a copy starts with no source object and an empty
			// mask even when the original had both. All other fields, including seriesIndex,
			// pointIndex and bounds, carry over unchanged.
			attr.source    = null;
			attr.multiMask = 0;
			return attr;
		}

		/// <include file='include/AttributesBase.uex' path='docs/doc[@for="AttributesBase.IsFlag"]/*' />
		public bool IsFlag(AttributesFlags flag)
		{
			// Any overlap counts. With a combined argument such as NoBorders | HideSeries the
			// result is true when either bit is set, not only when both are.
			return (flags & flag) != 0;
		}

		/// <include file='include/AttributesBase.uex' path='docs/doc[@for="AttributesBase.SetFlag"]/*' />
		public void SetFlag(AttributesFlags flag, bool set)
		{
			// Setting ORs the given bits in and clearing ANDs with their complement, so other bits
			// in flags are never touched. For example, clearing HideSeries from HideSeries |
			// NoBorders leaves NoBorders set.
			if (set)
			{
				flags |= flag;
			}
			else
			{
				flags &= ~flag;
			}
		}

		/// <include file='include/AttributesBase.uex' path='docs/doc[@for="AttributesBase.GetReqSeries"]/*' />
		public int GetReqSeries()
		{
			// The count comes from galleryType, which is passed the gallery enum as an int. This
			// class never assigns galleryType, so it must be set before this call or a
			// NullReferenceException follows.
			return galleryType.GetNumSeries((int)gallery);
		}

		/// <include file='include/AttributesBase.uex' path='docs/doc[@for="AttributesBase.GetAttribute"]/*' />
		public object GetAttribute(AttributeCode attributeCode)
		{
			// Each value is returned boxed with the type of its field, so a value read here can be
			// passed unchanged to SetAttribute for the same code.
			switch (attributeCode)
			{
				// Visible and Border_Visible report the inverse of the HideSeries and NoBorders
				// bits, so a flags value of 0 reads as visible.
				case AttributeCode.Visible:
					return !IsFlag(AttributesFlags.HideSeries);

				case AttributeCode.Picture:
					return image;

				case AttributeCode.Pattern:
					return pattern;

				case AttributeCode.Line_StartCap:
					return line.startCap;

				case AttributeCode.Line_EndCap:
					return line.endCap;

				case AttributeCode.Line_Style:
					return line.dashStyle;

				case AttributeCode.Line_Width:
					return line.width;

				case AttributeCode.Border_Style:
					return border.dashStyle;

				case AttributeCode.Border_Width:
					return border.width;

				case AttributeCode.Border_Color:
					return border.color;

				case AttributeCode.PointLabels_BackColor:
					return pointLabels.backColor;

				case AttributeCode.Link:
					return link;

				case AttributeCode.PointLabels_BorderColor:
					return pointLabels.borderColor;

				case AttributeCode.PointLabels_BorderWidth:
					return pointLabels.borderWidth;

				case AttributeCode.AlternateColor:
					return alternateColor;

				case AttributeCode.Color:
					return color;

				case AttributeCode.Text:
					return text;

				// DelayedMultiMask and Tag have no field of their own: they always read as a boxed
				// int 0 and as null respectively.
				case AttributeCode.DelayedMultiMask:
					return 0;

				// The object-typed entries (PointLabelAttributes, BorderAttributes,
				// LineAttributes, Effects) are returned as stored, with no conversion.
				case AttributeCode.PointLabelAttributes:
					return pointLabelAtributes;

				case AttributeCode.PointLabels_Visible:
					return pointLabels.visible;

				case AttributeCode.PointLabels_Angle:
					return pointLabels.angle;

				case AttributeCode.BorderAttributes:
					return borderAttributes;

				case AttributeCode.LineAttributes:
					return lineAtributes;

				case AttributeCode.FillMode:
					return fillMode;

				case AttributeCode.Gallery:
					return gallery;

				case AttributeCode.BarShape:
					return barShape;

				case AttributeCode.Border_Effect:
					return borderEffect;

				// Border_UseForLines and Border_BetweenSegments read their flag bits directly,
				// unlike the two visibility codes.
				case AttributeCode.Border_UseForLines:
					return IsFlag(AttributesFlags.UseBorderForLines);

				case AttributeCode.Border_Visible:
					return !IsFlag(AttributesFlags.NoBorders);

				case AttributeCode.Border_BetweenSegments:
					return IsFlag(AttributesFlags.InternalBorder);

				case AttributeCode.Effects:
					return effects;

				case AttributeCode.Volume:
					return volume;

				// Neither Reset nor the constructor assigns sliceSeparation, so a new instance
				// reads 0 here until SetAttribute or ResetAttribute writes it.
				case AttributeCode.SeparateSlice:
					return sliceSeparation;

				case AttributeCode.PointLabels_LineAlignment:
					return pointLabels.lineAlignment;

				case AttributeCode.PointLabels_Format:
					return pointLabels.format;

				case AttributeCode.PointLabels_Offset:
					return pointLabels.offset;

				case AttributeCode.PointLabels_Alignment:
					return pointLabels.alignment;

				case AttributeCode.PointLabels_TextColor:
					return pointLabels.textColor;

				case AttributeCode.PointLabels_Font:
					return pointLabels.font;

				case AttributeCode.PointLabels_RichText:
					return pointLabels.richText;

				// Reset never gives axisX or axisY a value, so on a new instance they read as
				// their type's default until SetAttribute sets them.
				case AttributeCode.AxisX:
					return axisX;

				case AttributeCode.AxisY:
					return axisY;

				case AttributeCode.MarkerShape:
					return markerShape;

				case AttributeCode.MarkerSize:
					return markerSize;

				case AttributeCode.MarkerWidth:
					return markerWidth;

				case AttributeCode.MarkerStyle:
					return markerStyle;

				case AttributeCode.MarkerStep:
					return markerStep;

				case AttributeCode.Stacked:
					return stacked;

				case AttributeCode.MarkerFont:
					return markerFont;

				case AttributeCode.MarkerTemplate:
					return markerTemplate;

				case AttributeCode.Tag:
					return null;

				// Any code not listed above throws ArgumentException, with the message that
				// Chart.GetCoreString returns for ErrAttrCode.
				default:
					throw new ArgumentException(DravoTec.WinForms.Chart.GetCoreString("ErrAttrCode"));
			}
		}

		/// <include file='include/AttributesBase.uex' path='docs/doc[@for="AttributesBase.SetAttribute"]/*' />
		public void SetAttribute(AttributeCode attributeCode, object thisValue)
		{
			// Each case converts thisValue to its field's type. For numeric fields the boxed type
			// must match exactly, so Line_Width needs a boxed short and the int literal 5 fails
			// with InvalidCastException. A null thisValue throws NullReferenceException for
			// value-typed targets but is stored for reference-typed ones such as Picture, Text or
			// PointLabels_Font.
			switch ((AttributeCode)attributeCode)
			{
				case AttributeCode.Visible:
					// Visibility is stored inverted: passing true clears HideSeries and passing
					// false sets it.
					SetFlag(AttributesFlags.HideSeries, !(bool)thisValue);
					break;

				case AttributeCode.Picture:
					image = (Image)thisValue;
					break;

				case AttributeCode.PointLabels_BackColor:
					pointLabels.backColor = (Color)thisValue;
					break;

				case AttributeCode.Pattern:
					// This case accepts a boxed short or a boxed HatchStyle, such as the value
					// GetAttribute(Pattern) returns. A boxed int fails to unbox and throws
					// InvalidCastException.
					pattern = thisValue is HatchStyle ? (HatchStyle)thisValue : (HatchStyle)(short)thisValue;
					break;

				case AttributeCode.Line_StartCap:
					line.startCap = (LineCap)thisValue;
					break;

				case AttributeCode.Line_EndCap:
					line.endCap = (LineCap)thisValue;
					break;

				case AttributeCode.Line_Style:
					line.dashStyle = (DashStyle)thisValue;
					break;

				case AttributeCode.Line_Width:
					// Line_Width, Border_Width, PointLabels_BorderWidth, PointLabels_Angle,
					// Volume, SeparateSlice, MarkerSize and MarkerStep all take a boxed short.
					line.width = (short)thisValue;
					break;

				case AttributeCode.Border_Style:
					border.dashStyle = (DashStyle)thisValue;
					break;

				case AttributeCode.Border_Width:
					border.width = (short)thisValue;
					break;

				case AttributeCode.Border_Color:
					border.color = (Color)thisValue;
					break;

				case AttributeCode.PointLabels_BorderColor:
					pointLabels.borderColor = (Color)thisValue;
					break;

				case AttributeCode.PointLabels_BorderWidth:
					pointLabels.borderWidth = (short)thisValue;
					break;

				case AttributeCode.AlternateColor:
					alternateColor = (Color)thisValue;
					break;

				case AttributeCode.Color:
					color = (Color)thisValue;
					break;

				case AttributeCode.Text:
					text = (string)thisValue;
					break;

				// DelayedMultiMask and Tag are accepted and discarded, so no value of either is
				// ever kept.
				case AttributeCode.DelayedMultiMask:
					break;

				case AttributeCode.Tag:
					break;

				case AttributeCode.PointLabelAttributes:
					// The object-typed codes store thisValue as given, with no type check, and
					// GetAttribute later returns that same reference.
					pointLabelAtributes = thisValue;
					break;

				case AttributeCode.PointLabels_Visible:
					pointLabels.visible = (bool)thisValue;
					break;

				case AttributeCode.PointLabels_Angle:
					pointLabels.angle = (short)thisValue;
					break;

				case AttributeCode.BorderAttributes:
					borderAttributes = thisValue;
					break;

				case AttributeCode.LineAttributes:
					lineAtributes = thisValue;
					break;

				case AttributeCode.FillMode:
					fillMode = (FillMode)thisValue;
					break;

				case AttributeCode.Gallery:
					gallery = (Gallery)thisValue;
					break;

				case AttributeCode.BarShape:
					barShape = (BarShape)thisValue;
					break;

				case AttributeCode.Border_Effect:
					borderEffect = (BorderEffect)thisValue;
					break;

				case AttributeCode.Link:
					link = (SysaVo.WinForms.Link)thisValue;
					break;

				case AttributeCode.Border_UseForLines:
					SetFlag(AttributesFlags.UseBorderForLines, (bool)thisValue);
					break;

				case AttributeCode.Border_Visible:
					// Border_Visible is inverted like Visible: true clears NoBorders and false
					// sets it.
					SetFlag(AttributesFlags.NoBorders, !(bool)thisValue);
					break;

				case AttributeCode.Border_BetweenSegments:
					SetFlag(AttributesFlags.InternalBorder, (bool)thisValue);
					break;

				case AttributeCode.Effects:
					effects = thisValue;
					break;

				case AttributeCode.Volume:
					volume = (short)thisValue;
					break;

				case AttributeCode.SeparateSlice:
					sliceSeparation = (short)thisValue;
					break;

				case AttributeCode.PointLabels_LineAlignment:
					pointLabels.lineAlignment = (StringAlignment)thisValue;
					break;

				case AttributeCode.PointLabels_Format:
					pointLabels.format = (string)thisValue;
					break;

				case AttributeCode.PointLabels_Offset:
					pointLabels.offset = (Point)thisValue;
					break;

				case AttributeCode.PointLabels_Alignment:
					pointLabels.alignment = (StringAlignment)thisValue;
					break;

				case AttributeCode.PointLabels_TextColor:
					pointLabels.textColor = (Color)thisValue;
					break;

				case AttributeCode.PointLabels_Font:
					pointLabels.font = (Font)thisValue;
					break;

				case AttributeCode.PointLabels_RichText:
					pointLabels.richText = (bool)thisValue;
					break;

				case AttributeCode.AxisX:
					axisX = (AxisX)thisValue;
					break;

				case AttributeCode.AxisY:
					axisY = (AxisY)thisValue;
					break;

				case AttributeCode.MarkerShape:
					markerShape = (MarkerShape)thisValue;
					break;

				case AttributeCode.MarkerSize:
					markerSize = (short)thisValue;
					break;

				case AttributeCode.MarkerWidth:
					// Unlike MarkerSize, MarkerWidth needs a boxed int because its field is an
					// int.
					markerWidth = (int)thisValue;
					break;

				case AttributeCode.MarkerStyle:
					markerStyle = (MarkerStyle)thisValue;
					break;

				case AttributeCode.MarkerStep:
					markerStep = (short)thisValue;
					break;

				case AttributeCode.Stacked:
					stacked = (Stacked)thisValue;
					break;

				case AttributeCode.MarkerFont:
					markerFont = (Font)thisValue;
					break;

				case AttributeCode.MarkerTemplate:
					markerTemplate = (string)thisValue;
					break;

				// Unknown codes throw the same ArgumentException as GetAttribute.
				default:
					throw new ArgumentException(DravoTec.WinForms.Chart.GetCoreString("ErrAttrCode"));
			}
		}

		/// <include file='include/AttributesBase.uex' path='docs/doc[@for="AttributesBase.ResetAttribute"]/*' />
		public void ResetAttribute(AttributeCode attributeCode)
		{
			// Most codes return to the same value Reset gives them. PointLabelAttributes,
			// BorderAttributes, LineAttributes, Effects, AxisX, AxisY, DelayedMultiMask and Tag
			// are left unchanged.
			switch ((AttributeCode)attributeCode)
			{
				case AttributeCode.Visible:
					// Clearing HideSeries makes the series visible again.
					SetFlag(AttributesFlags.HideSeries, false);
					break;

				case AttributeCode.Picture:
					// Picture, the line caps, both dash styles, Border_Color, Link, SeparateSlice
					// and MarkerFont get values here that Reset never writes. After Reset these
					// fields keep their earlier values, while ResetAttribute overwrites them.
					image = null;
					break;

				case AttributeCode.Pattern:
					pattern = (HatchStyle)(-1);
					break;

				case AttributeCode.Line_StartCap:
					line.startCap = LineCap.Flat;
					break;

				case AttributeCode.Line_EndCap:
					line.endCap = LineCap.Flat;
					break;

				case AttributeCode.Line_Style:
					line.dashStyle = DashStyle.Solid;
					break;

				case AttributeCode.Line_Width:
					line.width = 3;
					break;

				case AttributeCode.Border_Style:
					border.dashStyle = DashStyle.Solid;
					break;

				case AttributeCode.Border_Width:
					border.width = 1;
					break;

				case AttributeCode.Border_Color:
					border.color = Color.Empty;
					break;

				case AttributeCode.PointLabels_BackColor:
					pointLabels.backColor = Color.Empty;
					break;

				case AttributeCode.Link:
					// A fresh Link object replaces the current one, rather than null.
					link = new SysaVo.WinForms.Link();
					break;

				case AttributeCode.PointLabels_BorderColor:
					pointLabels.borderColor = Color.Empty;
					break;

				case AttributeCode.PointLabels_BorderWidth:
					pointLabels.borderWidth = 1;
					break;

				case AttributeCode.AlternateColor:
					alternateColor = Color.Empty;
					break;

				case AttributeCode.Color:
					color = Color.Empty;
					break;

				case AttributeCode.Text:
					text = string.Empty;
					break;

				case AttributeCode.DelayedMultiMask:
					break;

				case AttributeCode.Tag:
					break;

				case AttributeCode.PointLabelAttributes:
					break;

				case AttributeCode.PointLabels_Visible:
					pointLabels.visible = false;
					break;

				case AttributeCode.PointLabels_Angle:
					pointLabels.angle = 0;
					break;

				case AttributeCode.BorderAttributes:
					break;

				case AttributeCode.LineAttributes:
					break;

				case AttributeCode.FillMode:
					fillMode = FillMode.Solid;
					break;

				case AttributeCode.Gallery:
					gallery = Gallery.Lines;
					break;

				case AttributeCode.BarShape:
					barShape = BarShape.Rectangle;
					break;

				case AttributeCode.Border_Effect:
					borderEffect = AttributesBase.BorderEffectDefault;
					break;

				case AttributeCode.Border_UseForLines:
					SetFlag(AttributesFlags.UseBorderForLines, false);
					break;

				case AttributeCode.Border_Visible:
					// Clearing NoBorders turns borders back on.
					SetFlag(AttributesFlags.NoBorders, false);
					break;

				case AttributeCode.Border_BetweenSegments:
					SetFlag(AttributesFlags.InternalBorder, false);
					break;

				case AttributeCode.Effects:
					break;

				case AttributeCode.Volume:
					volume = 75;
					break;

				case AttributeCode.SeparateSlice:
					sliceSeparation = 0;
					break;

				case AttributeCode.PointLabels_LineAlignment:
					pointLabels.lineAlignment = StringAlignment.Far;
					break;

				case AttributeCode.PointLabels_Format:
					pointLabels.format = null;
					break;

				case AttributeCode.PointLabels_Offset:
					pointLabels.offset = Point.Empty;
					break;

				case AttributeCode.PointLabels_Alignment:
					pointLabels.alignment = StringAlignment.Center;
					break;

				case AttributeCode.PointLabels_TextColor:
					pointLabels.textColor = Color.Empty;
					break;

				case AttributeCode.PointLabels_Font:
					pointLabels.font = null;
					break;

				case AttributeCode.PointLabels_RichText:
					pointLabels.richText = false;
					break;

				case AttributeCode.AxisX:
					break;

				case AttributeCode.AxisY:
					break;

				case AttributeCode.MarkerShape:
					markerShape = AttributesBase.MarkerShapeDefault;
					break;

				case AttributeCode.MarkerSize:
					markerSize = 2;
					break;

				case AttributeCode.MarkerWidth:
					markerWidth = 2;
					break;

				case AttributeCode.MarkerStyle:
					markerStyle = MarkerStyle.Hollow;
					break;

				case AttributeCode.MarkerStep:
					markerStep = 1;
					break;

				case AttributeCode.Stacked:
					stacked = Stacked.No;
					break;

				case AttributeCode.MarkerFont:
					// A new 8-point Wingdings font is built on every reset of this code. Apart
					// from SetAttribute, this is the only place in the class that gives markerFont
					// a value.
					markerFont = new Font("Wingdings", 8f);
					break;

				case AttributeCode.MarkerTemplate:
					markerTemplate = null;
					break;

				default:
					// Unknown codes throw the same ArgumentException as GetAttribute and
					// SetAttribute.
					throw new ArgumentException(DravoTec.WinForms.Chart.GetCoreString("ErrAttrCode"));
			}
		}

		/// <include file='include/AttributesBase.uex' path='docs/doc[@for="AttributesBase.AttributeCodeToMultiFlag"]/*' />
		public static MultiFlag AttributeCodeToMultiFlag(AttributeCode attribute)
		{
			// The code's integer value indexes the 51-entry table directly, so the mapping relies
			// on codes being numbered from 0 in table order. A value of 51 or more, or a negative
			// one, throws IndexOutOfRangeException. For example, a code with value 0 maps to
			// MultiFlag.BarShape.
			return attributeCodeToMultiFlags[(int)attribute];
		}

		/// <include file='include/AttributesBase.uex' path='docs/doc[@for="AttributesBase.pointLabels"]/*' />
		public PointLabelAttributesBase pointLabels;

		/// <include file='include/AttributesBase.uex' path='docs/doc[@for="AttributesBase.flags"]/*' />
		public AttributesFlags flags;

		/// <include file='include/AttributesBase.uex' path='docs/doc[@for="AttributesBase.volume"]/*' />
		public short volume;

		/// <include file='include/AttributesBase.uex' path='docs/doc[@for="AttributesBase.borderEffect"]/*' />
		public BorderEffect borderEffect;

		/// <include file='include/AttributesBase.uex' path='docs/doc[@for="AttributesBase.barShape"]/*' />
		public BarShape barShape;

		/// <include file='include/AttributesBase.uex' path='docs/doc[@for="AttributesBase.image"]/*' />
		[Editor("DravoTec.WinForms.Design.ImageEditor, DravoTec.WinForms.Effects", typeof(UITypeEditor))]
		public Image image;

		/// <include file='include/AttributesBase.uex' path='docs/doc[@for="AttributesBase.fillMode"]/*' />
		public FillMode fillMode;

		/// <include file='include/AttributesBase.uex' path='docs/doc[@for="AttributesBase.color"]/*' />
		public Color color;

		/// <include file='include/AttributesBase.uex' path='docs/doc[@for="AttributesBase.alternateColor"]/*' />
		public Color alternateColor;

		/// <include file='include/AttributesBase.uex' path='docs/doc[@for="AttributesBase.pattern"]/*' />
		public HatchStyle pattern;

		/// <include file='include/AttributesBase.uex' path='docs/doc[@for="AttributesBase.link"]/*' />
		public SysaVo.WinForms.Link link;

		/// <include file='include/AttributesBase.uex' path='docs/doc[@for="AttributesBase.sliceSeparation"]/*' />
		public short sliceSeparation;

		/// <include file='include/AttributesBase.uex' path='docs/doc[@for="AttributesBase.border"]/*' />
		public LineInfo border;

		/// <include file='include/AttributesBase.uex' path='docs/doc[@for="AttributesBase.line"]/*' />
		public LineInfo line;

		/// <include file='include/AttributesBase.uex' path='docs/doc[@for="AttributesBase.markerSize"]/*' />
		public short markerSize;

		/// <include file='include/AttributesBase.uex' path='docs/doc[@for="AttributesBase.markerWidth"]/*' />
		public int markerWidth;

		/// <include file='include/AttributesBase.uex' path='docs/doc[@for="AttributesBase.markerStyle"]/*' />
		public MarkerStyle markerStyle;

		/// <include file='include/AttributesBase.uex' path='docs/doc[@for="AttributesBase.markerShape"]/*' />
		public MarkerShape markerShape;

		/// <include file='include/AttributesBase.uex' path='docs/doc[@for="AttributesBase.axisX"]/*' />
		public AxisX axisX;

		/// <include file='include/AttributesBase.uex' path='docs/doc[@for="AttributesBase.axisY"]/*' />
		public AxisY axisY;

		/// <include file='include/AttributesBase.uex' path='docs/doc[@for="AttributesBase.scaleY"]/*' />
		public AxisScale scaleY;

		/// <include file='include/AttributesBase.uex' path='docs/doc[@for="AttributesBase.m_template"]/*' />
		public SysaVo.WinForms.Internal.Vector.DataTemplate m_template;

		/// <include file='include/AttributesBase.uex' path='docs/doc[@for="AttributesBase.text"]/*' />
		public string text;

		/// <include file='include/AttributesBase.uex' path='docs/doc[@for="AttributesBase.markerTemplate"]/*' />
		public string markerTemplate;

		/// <include file='include/AttributesBase.uex' path='docs/doc[@for="AttributesBase.stacked"]/*' />
		public Stacked stacked;

		/// <include file='include/AttributesBase.uex' path='docs/doc[@for="AttributesBase.gallery"]/*' />
		public Gallery gallery;

		/// <include file='include/AttributesBase.uex' path='docs/doc[@for="AttributesBase.markerStep"]/*' />
		public short markerStep;

		/// <include file='include/AttributesBase.uex' path='docs/doc[@for="AttributesBase.markerFont"]/*' />
		public Font markerFont;


		/// <include file='include/AttributesBase.uex' path='docs/doc[@for="AttributesBase.seriesIndex"]/*' />
		public int seriesIndex;

		/// <include file='include/AttributesBase.uex' path='docs/doc[@for="AttributesBase.pointIndex"]/*' />
		public int pointIndex;

		/// <include file='include/AttributesBase.uex' path='docs/doc[@for="AttributesBase.source"]/*' />
		public object source;

		/// <include file='include/AttributesBase.uex' path='docs/doc[@for="AttributesBase.multiMask"]/*' />
		public MultiFlag multiMask;

		/// <include file='include/AttributesBase.uex' path='docs/doc[@for="AttributesBase.galleryType"]/*' />
		public IGalleryType galleryType;

		/// <include file='include/AttributesBase.uex' path='docs/doc[@for="AttributesBase.galleryTypeEx"]/*' />
		public IGalleryTypeEx galleryTypeEx;

		/// <include file='include/AttributesBase.uex' path='docs/doc[@for="AttributesBase.typeProp"]/*' />
		public GalleryProp typeProp;

		/// <include file='include/AttributesBase.uex' path='docs/doc[@for="AttributesBase.borderAttributes"]/*' />
		public object borderAttributes;

		/// <include file='include/AttributesBase.uex' path='docs/doc[@for="AttributesBase.lineAtributes"]/*' />
		public object lineAtributes;

		/// <include file='include/AttributesBase.uex' path='docs/doc[@for="AttributesBase.pointLabelAtributes"]/*' />
		public object pointLabelAtributes;

		/// <include file='include/AttributesBase.uex' path='docs/doc[@for="AttributesBase.effects"]/*' />
		public object effects;

		/// <include file='include/AttributesBase.uex' path='docs/doc[@for="AttributesBase.bounds"]/*' />
		public Rectangle bounds;

		/// <include file='include/AttributesBase.uex' path='docs/doc[@for="AttributesBase.MarkerShapeDefault"]/*' />
		public const MarkerShape MarkerShapeDefault = MarkerShape.Circle;

		/// <include file='include/AttributesBase.uex' path='docs/doc[@for="AttributesBase.BorderEffectDefault"]/*' />
		public const BorderEffect BorderEffectDefault = BorderEffect.Dark;

		/// <include file='include/AttributesBase.uex' path='docs/doc[@for="AttributesBase.DefaultGallery"]/*' />
		public const Gallery DefaultGallery = Gallery.Lines;

		/// <summary>
		/// Entry i is the MultiFlag for the AttributeCode whose integer value is i. Several codes
		/// share one flag: LineCap appears at indices 34 and 35, and PointLabelAlignment at 10, 38
		/// and 39. The 0 entries at indices 43 to 47 and 50 map those codes to no flag.
		/// </summary>
		private static MultiFlag[] attributeCodeToMultiFlags =
			{
				MultiFlag.BarShape,
				MultiFlag.MarkerShape,
				MultiFlag.MarkerSize,
				MultiFlag.Picture,
				MultiFlag.Volume,
				MultiFlag.BorderWidth,
				MultiFlag.BorderStyle,
				MultiFlag.BorderWidth,
				MultiFlag.BorderStyle,
				MultiFlag.BorderColor,
				MultiFlag.PointLabelAlignment,
				MultiFlag.PointLabelAngle,
				MultiFlag.FillMode,
				MultiFlag.BorderEffect,
				MultiFlag.Color,
				MultiFlag.BkColor,
				MultiFlag.Link,
				MultiFlag.MarkerStep,
				MultiFlag.Stacked,
				MultiFlag.AxisY,
				MultiFlag.AxisX,
				MultiFlag.Gallery,
				MultiFlag.Pattern,
				MultiFlag.Visible,
				MultiFlag.Border,
				MultiFlag.PointLabels,
				MultiFlag.SeparateSlice,
				MultiFlag.PointLabelTextColor,
				MultiFlag.PointLabelBackColor,
				MultiFlag.PointLabelBorderColor,
				MultiFlag.PointLabelBorderWidth,
				MultiFlag.PointLabelFont,
				MultiFlag.Tag,
				MultiFlag.Text,
				MultiFlag.LineCap,
				MultiFlag.LineCap,
				MultiFlag.InternalBorder,
				MultiFlag.MarkerFont,
				MultiFlag.PointLabelAlignment,
				MultiFlag.PointLabelAlignment,
				MultiFlag.PointLabels,
				MultiFlag.PointLabels,
				MultiFlag.Border,
				0,
				0,
				0,
				0,
				0,
				MultiFlag.MarkerWidth,
				MultiFlag.MarkerStyle,
				0,
			};
	}
}
