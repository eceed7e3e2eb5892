/*
 * Tells the designer to serialize a simple border as a constructor call built from the value's
 * Type and Color properties. It also exposes the value's own properties for the property grid.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Globalization;
using System.Reflection;

namespace DravoTec.WinForms.Adornments
{
	/// <summary>Lets the designer serialize a simple border as a constructor call.</summary>
	internal class SimpleBorderConverter : TypeConverter
	{
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			if (destinationType == typeof(InstanceDescriptor))
				return true;
			return base.CanConvertTo(context, destinationType);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(InstanceDescriptor))
			{
				object type = value.GetType().GetProperty("Type").GetValue(value, null);
				Color color = (Color)value.GetType().GetProperty("Color").GetValue(value, null);
				// An empty color picks the one-argument constructor, so Color.Red yields new
				// SimpleBorder(type, Color.Red), while Color.Empty yields new SimpleBorder(type).
				if (!color.IsEmpty)
				{
					ConstructorInfo colorConstructor = typeof(SimpleBorder).GetConstructor(new Type[] { typeof(SimpleBorderType), typeof(Color) });
					// This InstanceDescriptor overload marks the descriptor complete, so the
					// constructor call alone recreates the border.
					return new InstanceDescriptor(colorConstructor, new object[] { type, color });
				}
				ConstructorInfo constructor = typeof(SimpleBorder).GetConstructor(new Type[] { typeof(SimpleBorderType) });
				return new InstanceDescriptor(constructor, new object[] { type });
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}

		public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
		{
			// Returning the value's properties lets the property grid expand the border so its
			// members can be edited.
			return TypeDescriptor.GetProperties(value, attributes);
		}

		public override bool GetPropertiesSupported(ITypeDescriptorContext context)
		{
			return true;
		}
	}
}
