using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Globalization;
using System.Reflection;

namespace DravoTec.WinForms.Gauge.Designer
{
    /// <summary>
    /// Provides the abstract base class for type converter for the xy-value types, which consist of the (x,y) pair of
    /// values
    /// </summary>
    internal abstract class PairExpandableConverter : ExpandableObjectConverter
    {
        /// <summary>
        /// Gets the name of the first property in the complex xy-value, associated with this type converter
        /// </summary>
        protected abstract string GetFirstPropertyName();

        /// <summary>
        /// Gets the name of the second property in the complex xy-value, associated with this type converter
        /// </summary>
        protected abstract string GetSecondPropertyName();

        /// <summary>
        /// Gets the type of the xy-value, associated with this type converter
        /// </summary>
        protected abstract Type GetValueType();

        private ConstructorInfo GetConstructor(Type t)
        {
            // The value type must have a public constructor taking two arguments of the component
            // type, for example (float, float) or (double, double) for Interval. If no such
            // constructor exists, this returns null and the Invoke calls that follow fail.
            return t.GetConstructor(new Type[2] { GetComponentType(), GetComponentType() });
        }

        private object CreateInstance(object x, object y, Type t)
        {
            ConstructorInfo ci = GetConstructor(t);
            return ci.Invoke(new object[] { x, y });
        }

        private void GetPropertyValues(object src, out object x, out object y)
        {
            try
            {
                x = src.GetType().GetProperty(GetFirstPropertyName()).GetValue(src, new object[] { });
                y = src.GetType().GetProperty(GetSecondPropertyName()).GetValue(src, new object[] { });
            }
            catch (Exception e)
            {
                // Any reflection failure, including a missing property or a null source, is
                // reported as a cast failure so callers see a single exception type.
                throw new InvalidCastException(
                    string.Format("The object does not contain properties {0} and {1}", GetFirstPropertyName(), GetSecondPropertyName()), e);
            }
        }

        /// <summary>
        /// Gets a type of the properties in the xy-value (usually it's a single floating point value)
        /// </summary>
        /// <returns>typeof(float)</returns>
        protected virtual Type GetComponentType()
        {
            return typeof(float);
        }

        /// <summary>
        /// Indicates whether this converter can create an object, usually this value is true
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override bool GetCreateInstanceSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// Creates an xy-value
        /// </summary>
        /// <param name="context"></param>
        /// <param name="propertyValues"></param>
        /// <returns></returns>
        public override object CreateInstance(ITypeDescriptorContext context, IDictionary propertyValues)
        {
            // The target type comes from the edited property rather than from GetValueType, so
            // derived value types are built through their own constructor.
            System.Type cType = context.PropertyDescriptor.PropertyType;

            ConstructorInfo ci = GetConstructor(cType);

            // The dictionary holds the sub-property values the grid edited, keyed by the same
            // names that GetProperties exposes.
            return ci.Invoke(new object[] { propertyValues[GetFirstPropertyName()], propertyValues[GetSecondPropertyName()] });
        }

        /// <summary>
        /// Fetches a collection of properties for the main x and y properties, sorted so that the x property comes first
        /// </summary>
        /// <param name="context"></param>
        /// <param name="value"></param>
        /// <param name="attributes"></param>
        /// <returns></returns>
        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, Object value, Attribute[] attributes)
        {
            PropertyDescriptorCollection props = TypeDescriptor.GetProperties(value.GetType(), attributes);
            string[] sortOrder = new string[2] { GetFirstPropertyName(), GetSecondPropertyName() };
            // Without this sort the grid would list the sub-properties alphabetically, for example
            // Height before Width, or MaxValue before MinValue.
            return props.Sort(sortOrder);
        }

        /// <summary>
        /// Returns whether this converter can convert the object from the specified type to the value type.
        /// allows converting from string 
        /// </summary>
        /// <param name="context"></param>
        /// <param name="t"></param>
        /// <returns></returns>
        public override bool CanConvertFrom(ITypeDescriptorContext context, System.Type t)
        {
            if (t == typeof(string))
                return true;
            return base.CanConvertFrom(context, t);
        }

        #region public static methods
        ///<summary>Formats the pair as a comma-separated string</summary>
        public static string FormatPair(Object x, Object y)
        {
            // This uses the invariant culture's number formatting, matching the invariant parsing
            // in ConvertFrom, so the text parses back the same way.
            return string.Format(CultureInfo.InvariantCulture, "{0}, {1}", x, y);
        }
        #endregion

        /// <summary>
        /// Returns whether this converter can convert the object to the specified type.
        /// Allows converting to string and to the instance descriptor.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="destinationType"></param>
        /// <returns></returns>
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType == typeof(string))
                return true;
            if (destinationType == typeof(InstanceDescriptor))
                return true;
            return base.CanConvertTo(context, destinationType);
        }

        private static string FilterStr(string src)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder(src);
            // The brackets are stripped so that text such as "[1.5, 2]" is still accepted.
            sb.Replace("[", string.Empty);
            sb.Replace("]", string.Empty);
            return sb.ToString();
        }

        /// <summary>
        /// Converts the given value object to the xy-value type using the relevant properties.
        /// Allows to convert from a comma-separated string.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="info"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo info, object value)
        {
            System.Type type;
            if (value is string)
            {
                // Without a context, for example when called directly from code, the converter
                // falls back to its own declared value type.
                if (context == null)
                    type = GetValueType();
                else
                    type = context.PropertyDescriptor.PropertyType;
                string newValue = ((string)value).Trim();
                char[] sep = new char[1] { ',' };
                // Only the first two fields are used; any further comma-separated fields are
                // ignored.
                string[] values = newValue.Split(sep);
                object strX, strY;
                strX = 0;
                strY = 0;
                System.ComponentModel.TypeConverter pointConverter = System.ComponentModel.TypeDescriptor.GetConverter(this.GetComponentType());
                // Empty text gives (0, 0). Non-empty text with no comma keeps the int 0
                // placeholders, which do not match a float or double constructor, so Invoke then
                // fails.
                if (values.Length < 2)
                {
                    if (newValue.Length == 0)
                    {
                        // The zeros are converted through the component converter so that the
                        // arguments have the exact type the constructor needs.
                        strX = pointConverter.ConvertFromInvariantString("0");
                        strY = pointConverter.ConvertFromInvariantString("0");
                    }
                }
                else
                {
                    try
                    {
                        strX = pointConverter.ConvertFromInvariantString(FilterStr(values[0]));
                        strY = pointConverter.ConvertFromInvariantString(FilterStr(values[1]));
                    }
                    catch
                    {
                        // The parse error is replaced by an exception that names the original
                        // input and the target type. The inner exception is not kept.
                        throw new ArgumentException(string.Format("Cannot convert '{0}' to type {1}", value, type));
                    }
                }
                return CreateInstance(strX, strY, type);
            }
            return base.ConvertFrom(context, info, value);
        }

        /// <summary>
        /// Converts single xy-value to string or to the instance descriptor
        /// </summary>
        /// <param name="context"></param>
        /// <param name="culture"></param>
        /// <param name="value"></param>
        /// <param name="destType"></param>
        /// <returns></returns>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destType)
        {
            object strX, strY;
            // The pair is read before the destination type is checked, so converting any value
            // that lacks both properties throws here, even for other destination types.
            GetPropertyValues(value, out strX, out strY);

            if (destType == typeof(string))
                return FormatPair(strX, strY);

            if (destType == typeof(InstanceDescriptor))
            {
                ConstructorInfo ci = GetConstructor(value.GetType());

                // The InstanceDescriptor lets designer serialization emit a constructor call, for
                // example new PointF(1.5F, 2F).
                return new InstanceDescriptor(ci, new object[] { strX, strY });
            }

            return base.ConvertTo(context, culture, value, destType);
        }
    }

    /// <summary>
    /// Provides the converter for xy-value which uses the X and Y properties (PointF type)
    /// </summary>
    internal class PointFConverter : PairExpandableConverter
    {
        #region class-specific members
        /// <summary>
        /// Gets the name of the x property, used in the xy-value
        /// </summary>
        protected override string GetFirstPropertyName()
        {
            return "X";
        }
        /// <summary>
        /// Gets the name of the y property, used in the xy-value
        /// </summary>
        protected override string GetSecondPropertyName()
        {
            return "Y";
        }
        /// <summary>
        /// Gets the type of the xy-value, associated with this type converter
        /// </summary>
        protected override Type GetValueType()
        {
            return typeof(System.Drawing.PointF);
        }
        #endregion
    }

    #region class SizeFConverter

    /// <summary>
    /// Provides the converter for xy-value which uses the Width and Height properties
    /// </summary>
    internal class SizeFConverter : PairExpandableConverter
    {
        /// <summary>
        /// Gets the name of the first (width) property in the complex xy-value, associated with this type converter
        /// </summary>
        protected override string GetFirstPropertyName()
        {
            return "Width";
        }

        /// <summary>
        /// Gets the name of the second (height) property in the complex xy-value, associated with this type converter
        /// </summary>
        protected override string GetSecondPropertyName()
        {
            return "Height";
        }

        /// <summary>
        /// Gets the type of the xy-value, associated with this type converter
        /// </summary>
        protected override Type GetValueType()
        {
            // This reports PointF, not SizeF, as the value type. It matters only when ConvertFrom
            // runs without a context.
            return typeof(System.Drawing.PointF);
        }

    }

    #endregion

    #region Gfx classes
    /// <summary>
    /// This uses the X and Y names and the float constructor from PointFConverter. Only the
    /// fallback value type differs.
    /// </summary>
    internal class GfxPointFConverter : PointFConverter
    {
        protected override Type GetValueType()
        {
            return typeof(DravoTec.WinForms.Gauge.Internal.GfxPointF);
        }
    }
    internal class GfxSizeFConverter : SizeFConverter
    {
        protected override Type GetValueType()
        {
            return typeof(DravoTec.WinForms.Gauge.Internal.GfxSizeF);
        }
    }

    #endregion

    #region Interval classes
    /// <summary>
    /// Provides the converter for the Interval type, which uses the MinValue and MaxValue properties.
    /// </summary>
    internal class IntervalConverter : PairExpandableConverter
    {
        #region class-specific members
        /// <summary>
        /// Gets a name of the first property, used in the Interval class
        /// </summary>
        protected override string GetFirstPropertyName()
        {
            return "MinValue";
        }
        /// <summary>
        /// Gets a name of the second property, used in the Interval class
        /// </summary>
        protected override string GetSecondPropertyName()
        {
            return "MaxValue";
        }
        /// <summary>
        /// Gets the type of the xy-value, associated with this type converter
        /// </summary>
        protected override Type GetValueType()
        {
            return typeof(Interval);
        }
        /// <summary>
        /// Gets the type of the xy-value's properties, associated with this type converter
        /// </summary>
        /// <returns>typeof(double)</returns>
        protected override Type GetComponentType()
        {
            // Interval values are doubles, so parsing, the zero defaults and the constructor
            // lookup all use double instead of float.
            return typeof(double);
        }
        #endregion
    }

    #endregion
}
