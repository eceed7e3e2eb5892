using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.ComponentModel.Design.Serialization;
using System.Windows.Forms.Design;
using System.Windows.Forms;

#region NameSpace
namespace DravoTec.WinForms.Gauge.Designer
{
	/// <summary>
	/// This class is used to make editing of Object type fields more user friendly.  Object type fields store derived types.
	/// This class would need to be updated to convert any new types you want to store in Object type fields
	/// </summary>
	public class ObjectTypeConverter : TypeConverter
	{
		#region Public methods        
		/// <summary>
		/// Determines whether this object can be converted from the specified source type
		/// </summary>
		/// <param name="context">type context</param>
		/// <param name="sourceType"></param>
		/// <returns></returns>
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			if (sourceType == typeof(string))
				return true;

			return base.CanConvertFrom(context, sourceType);
		}

		/// <summary>
		/// Returns an object that represents the conversion from <paramref name="value"/> 
		/// in the specified context and culture.
		/// </summary>
		/// <param name="context">type context</param>
		/// <param name="culture">culture</param>
		/// <param name="value">Object to convert to another type</param>
		/// <returns></returns>
		public override object ConvertFrom(ITypeDescriptorContext context, 
			CultureInfo culture, object value)
		{
			if (value is string)
			{
				try 
				{
					// The order of attempts matters: text such as "5" becomes an int before a
					// double is tried, and "5.5" becomes a double before a date is tried. Text
					// that none of the three parse is kept as a string.
					Int32Converter converter = new Int32Converter();
					return (Int32)converter.ConvertFrom(context, culture, value);
				} 
				catch 
				{}

				try 
				{
					DoubleConverter converter = new DoubleConverter();
					return (double)converter.ConvertFrom(context, culture, value);
				}
				catch 
				{}

				try 
				{
					DateTimeConverter converter = new DateTimeConverter();
					return (DateTime)converter.ConvertFrom(context, culture, value);
				} 
				catch 
				{}

				return value;
			}
			else
			{
				return base.ConvertFrom(context, culture, value);
			}
		}
		/// <summary>
		/// CanConvertTo
		/// </summary>
		/// <param name="context">type context</param>
		/// <param name="destinationType">type to convert to</param>
		/// <returns></returns>
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			if (destinationType == typeof(InstanceDescriptor))
			{
				return true;
			}
			if (destinationType == typeof(string))
			{
				return true;
			}
			else
			{
				return base.CanConvertTo(context, destinationType);
			}
		}

		/// <summary>
		/// Conversion
		/// </summary>
		/// <param name="context">type context</param>
		/// <param name="culture">culture</param>
		/// <param name="value">Object to convert to another type</param>
		/// <param name="destinationType">type to convert to</param>
		/// <returns>converted value</returns>
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture,
										 object value, Type destinationType)
		{
			// DateTime values are handed to DateTimeConverter for every destination type, before
			// the string and code-generation branches are reached.
			if (value is DateTime)
			{
				DateTimeConverter converter = new DateTimeConverter();
				return converter.ConvertTo(context, culture, value, destinationType);
			}
			if (destinationType == typeof(string))
			{
				if (value is double)
				{
					DoubleConverter converter = new DoubleConverter();
					return converter.ConvertTo(context, culture, value, destinationType);
				}
				else
				{
					// Values other than double are formatted with the given culture; a null value
					// yields an empty string.
					return String.Format(culture, "{0}", value);
				}
			}
			if (destinationType == typeof(InstanceDescriptor))
			{
				if (value is int)
				{
					return ConvertTo("ToInt", value);
				}

				if (value is double)
				{
					return ConvertTo("ToDouble", value);
				}

				if (value is string)
				{
					// Strings are emitted as a call to the string(char[]) constructor with the
					// string's characters.
					Type[] types = new Type[]{typeof(char[])};
					ConstructorInfo ci = typeof(string).GetConstructor(types);
					char[] s = ((string)value).ToCharArray();
					return new InstanceDescriptor(ci, new object[] {s});
				}
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}
		#endregion

		#region Private methods
		/// <summary>
		/// This method makes the conversion
		/// </summary>
		/// <param name="methodName"></param>
		/// <param name="arg"></param>
		/// <returns></returns>
		private InstanceDescriptor ConvertTo(string methodName, object arg)
		{
			MethodInfo mi = this.GetType().GetMethod(methodName, BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public);
			return new InstanceDescriptor(mi, new object[] { arg });
		}

		public static double ToDouble(double value)
		{
			return value;
		}
		public static int ToInt(int value)
		{
			return value;
		}
		#endregion
	}
}
#endregion
