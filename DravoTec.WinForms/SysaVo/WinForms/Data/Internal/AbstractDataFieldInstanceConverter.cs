using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Globalization;
using System.Reflection;

namespace SysaVo.WinForms.Data.Internal
{
	/// <summary>
	/// Lets the designer write a data field (declared as the abstract DataField) as a call to the parameterless
	/// constructor of its concrete type, and shows its properties in the property grid.
	/// </summary>
	public class AbstractDataFieldInstanceConverter : ExpandableObjectConverter
	{
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			if (destinationType == typeof(InstanceDescriptor))
				return true;
			return base.CanConvertTo(context, destinationType);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(InstanceDescriptor) && value is DataField)
			{
				ConstructorInfo constructor = value.GetType().GetConstructor(Type.EmptyTypes);
				if (constructor != null)
					return new InstanceDescriptor(constructor, null, false);
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
