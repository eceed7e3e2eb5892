using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Globalization;
using System.Reflection;
using DravoTec.WinForms.Gauge;


namespace DravoTec.WinForms.Gauge.Designer
{

	/// <summary>
    /// This class is designed for use as a type converter for the <see cref="DravoTec.WinForms.Gauge.Value"/> class.
    /// </summary>
    internal class NumericalValueConverter : ExpandableObjectConverter
    {
    	#region data
		const string TypePropertyName = "Type";
        private readonly DoubleConverter doubleConverter;
		#endregion
		#region construction/destruction
      	/// <summary>
        /// Constructor.
        /// </summary>
        public NumericalValueConverter()
		{
            this.doubleConverter = new DoubleConverter();
		}
		#endregion
        #region public methods
        /// <summary>
        /// Indicates <see langword="false" /> whether our property values are supported in this converter object.
        /// </summary>
        /// <param name="context">The present context.</param>
		public override bool GetPropertiesSupported(ITypeDescriptorContext context)
		{
			// No expandable sub-properties are shown in the grid even though the base class is
			// expandable.
			return false;
		}

 
        /// <summary>
        /// Returns whether this converter can convert an object of the given type to the type of this converter, using the specified context.
        /// </summary>
        /// <param name="context">An <see cref="System.ComponentModel.ITypeDescriptorContext"/> that provides a format context.</param>
        /// <param name="sourceType">A <see cref="System.Type"/> that represents the type you want to convert from.</param>
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
            // Accepted source types are exactly those DoubleConverter accepts.
            return this.doubleConverter.CanConvertFrom(context, sourceType);
		}
       
        /// <summary>
        /// Converts the given value to the type of this converter, using the specified context and culture information.
        /// </summary>
        /// <param name="context">An <see cref="System.ComponentModel.ITypeDescriptorContext"/> that provides a format context.</param>
        /// <param name="culture">A <see cref="System.Globalization.CultureInfo"/>. If null is passed, the current culture is assumed.</param>
        /// <param name="value">The <see cref="System.Object"/> to convert.</param>
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
            
			// An existing Value passes through unchanged, and null stays null before parsing is
			// tried.
			if (value is Value)
			{
				return (Value)value;
			}
			if (value == null)
			{
				return null;
			}
            // Anything else is parsed as a NumericalValue, with 0.0 passed as the second argument.
            return NumericalValue.Parse(value, 0.0, culture);
		}      

        /// <summary>
        /// Returns whether this converter can convert the object to the specified type, using the specified context.
        /// </summary>
        /// <param name="context">An <see cref="System.ComponentModel.ITypeDescriptorContext"/> that provides a format context.</param>
        /// <param name="destinationType">A <see cref="System.Type"/> that represents the type you want to convert to.</param>
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
            if (destinationType == typeof(string))
			{
				return true;
			}
            if (destinationType == typeof(InstanceDescriptor))
			{
				return true;
			}
            return base.CanConvertTo(context, destinationType);
		}
 
        /// <summary>
        /// Converts the given value to the type of this converter, using the specified context and culture information.
        /// </summary>
        /// <param name="context">An <see cref="System.ComponentModel.ITypeDescriptorContext"/> that provides a format context.</param>
        /// <param name="culture">A <see cref="System.Globalization.CultureInfo"/>. If null is passed, the current culture is assumed.</param>
        /// <param name="value">The <see cref="System.Object"/> to convert.</param>
        /// <param name="destinationType">The <see cref="System.Type"/> to convert the value parameter to.</param>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
            if (destinationType == typeof(InstanceDescriptor))
			{
                // Code generation needs a constructor taking one double and a readable
                // CurrentValue property on the value's runtime type; either missing makes this
                // throw.
                ConstructorInfo constructorInfo = value.GetType().GetConstructor(new Type[] { typeof(double) });
                PropertyInfo pi = value.GetType().GetProperty("CurrentValue");
                return new InstanceDescriptor(constructorInfo, new object[] { pi.GetValue(value, new object[] { }) });
            }
			if (destinationType == typeof(string))
            {
                // A calculated value that is not a NumericalValue is shown by its type name
                // instead of its number.
                if (!(value is NumericalValue) && value is CalculatedValues.CalculatedValue)
                {
                    return value.GetType().Name;
                }

                // Other values use their own formatting under the given culture.
                return string.Format(culture, "{0}", value);
            }
			
            return base.ConvertTo(context, culture, value, destinationType);
		}
        #endregion

    }//class
}
