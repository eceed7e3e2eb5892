namespace DravoTec.WinForms.Statistical {
	using System;
	using System.ComponentModel;
	using System.ComponentModel.Design.Serialization;
	using System.Diagnostics.CodeAnalysis;
	using System.Globalization;
	using System.Reflection;

	/// <summary>
	/// Provides a converter for converting instances of the class <see cref="Study">Study</see> into
	/// <see cref="InstanceDescriptor">InstanceDescriptor</see> objects that can be used to generate
	/// source code to initialize an instance of this class.
	/// </summary>
	public class StudyInstanceDescriptorConverter : ExpandableObjectConverter {
		/// <summary>
		/// Returns whether this converter can convert the object to the specified type,
		/// using the specified context.
		/// </summary>
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) {
			if (destinationType == typeof(InstanceDescriptor)) {
				return true;
			}
			return base.CanConvertTo(context, destinationType);
		}

		/// <summary>
		/// Converts the specified object to another type. The most common types to convert
		/// are to and from a string object.
		/// </summary>
		/// <param name="context">A formatter context.</param>
		/// <param name="culture">A culture info structure.</param>
		/// <param name="value">An object to convert.</param>
		/// <param name="destinationType">The type to convert the object to.</param>
		/// <returns>The converted object.</returns>
		[SuppressMessage("Microsoft.Globalization", "CA1305:SpecifyIFormatProvider")]
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
			if (destinationType == typeof(InstanceDescriptor)) {
				if (value is Study) {
					Study study = (Study)value;
					// Both branches use the single int constructor, so the Study type being
					// converted must declare a public constructor taking one int.
					ConstructorInfo constructorInfo = value.GetType().GetConstructor(new Type[] { typeof(int) });
					if (study.IsCustom()) {
						// Only custom studies keep their series ID; every other study is recreated
						// with -1.
						return new InstanceDescriptor(constructorInfo, new object[] { study.ID }, false);
					}
					return new InstanceDescriptor(constructorInfo, new object[] { -1 }, false);
				}
				else {
					// Anything that is not a Study is recreated through its public parameterless
					// constructor.
					ConstructorInfo constructorInfo = value.GetType().GetConstructor(new Type[] {  });
					// The false flag marks the description as incomplete, so the designer still
					// writes the object's remaining properties after the constructor call.
					return new InstanceDescriptor(constructorInfo, new object[] {  }, false);
				}
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
