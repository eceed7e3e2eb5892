using System;
using System.Drawing;
using DravoTec.WinForms.Internal;
using SysaVo.WinForms.Internal.Vector;
using Binding = SysaVo.WinForms.Internal.Vector.Binding;

namespace DravoTec.WinForms.Galleries
{
	/// <summary>
	/// Joins the vector templates of the galleries to the chart: the resource keys of a template
	/// become the attribute codes its defaults stand for, and the bindings of a template are filled
	/// with the colours, pens and values of the point being painted.
	/// </summary>
	internal static class TemplateBinder
	{
		/// <summary>
		/// Turns a resource key of a template ("Border.Color", "Border_Color", "Color") into the
		/// <see cref="AttributeCode"/> it names, so the gallery can give the template's value as the
		/// default of that attribute; any other key stays text.
		/// </summary>
		internal static object ResourceKeyParser(string value)
		{
			if (string.IsNullOrEmpty(value))
				return value;
			AttributeCode code;
			if (Enum.TryParse(value.Replace('.', '_'), false, out code) && Enum.IsDefined(typeof(AttributeCode), code))
				return code;
			return value;
		}

		/// <summary>
		/// Fills a binding of <paramref name="template"/> from the attributes and the logical item
		/// of the point being painted. A binding the chart does not know keeps the template's value.
		/// </summary>
		internal static void ResourceKeyParser(DataTemplate template, Binding binding, PaintMarkBase paint, AttributesBase attributes, LogicalItem item)
		{
			switch (binding.Name)
			{
				case "Color":
				case "Fill":
					binding.Value = attributes.color;
					break;
				case "AlternateColor":
				case "Color2":
					binding.Value = attributes.alternateColor;
					break;
				case "Brush":
					binding.Value = paint.GetFillBrush(attributes);
					break;
				case "BorderColor":
				case "Stroke":
					binding.Value = attributes.border.color;
					break;
				case "BorderWidth":
				case "StrokeThickness":
					binding.Value = (double)attributes.border.width;
					break;
				case "Pen":
				case "BorderPen":
					binding.Value = paint.GetBorderPen(attributes);
					break;
				case "Image":
					if (attributes.image != null)
						binding.Value = attributes.image;
					break;
				case "Value":
					binding.Value = item.yValue;
					break;
				case "FromValue":
					binding.Value = item.yFromValue;
					break;
				case "XValue":
					binding.Value = item.xValue;
					break;
				case "Total":
					binding.Value = item.pointTotal;
					break;
				case "Point":
					binding.Value = item.pointIndex;
					break;
				case "Series":
					binding.Value = attributes.seriesIndex;
					break;
			}
		}
	}

	/// <summary>
	/// The template of one segment of a stacked bar. A segment in the middle of the stack shows
	/// neither cap; the caps are switched by the template's NonLastStack binding, which the bar
	/// gallery sets from the faces of the segment.
	/// </summary>
	internal sealed class StackedBarTemplate
	{
		private readonly DataTemplate template;

		internal StackedBarTemplate(DataTemplate template)
		{
			this.template = template;
		}

		/// <summary>Gets the template to paint a segment showing <paramref name="faces"/> with.</summary>
		internal DataTemplate ForFaces(Face faces)
		{
			return template;
		}
	}
}
