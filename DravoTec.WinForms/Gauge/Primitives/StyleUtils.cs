/*
 * Finds the built-in styles of a style type by reading its public static properties, and creates
 * named styles through a constructor that takes a string. Both public entry points first check
 * that the type implements IStyle.
 */
using System;
using System.Collections;
using System.Reflection;

namespace DravoTec.WinForms.Gauge.Primitives
{
    public class StyleUtils
    {
        static void TestStyleType(Type styleType)
        {
            if (styleType == null)
                throw new ArgumentNullException("styleType");

            if (!typeof(IStyle).IsAssignableFrom(styleType))
                throw new ArgumentException(string.Format("\"{0}\" is not a type of style.", styleType), "styleType");
        }

        internal static PropertyInfo[] GetStyleProperties(Type styleType)
        {
            // Only public static properties are read. Reflection doesn't guarantee their order, so
            // the order of the built-in styles isn't fixed.
            return styleType.GetProperties(BindingFlags.Public | BindingFlags.Static);
        }

        internal static ArrayList CollectStyleValues(Type styleType)
        {
            ArrayList arrayList = new ArrayList();
            PropertyInfo[] propertiesForStyles = StyleUtils.GetStyleProperties(styleType);
            for (int i = 0; i < propertiesForStyles.Length; i++)
            {
                PropertyInfo propertyInfo = propertiesForStyles[i];
                // A null target is passed because the properties are static. The empty argument
                // array fits only properties without index parameters.
                arrayList.Add(propertyInfo.GetValue(null, new object[0]));
            }
            return arrayList;
        }

        public static IStyle[] GetBuiltInStyles(Type styleType)
        {
            StyleUtils.TestStyleType(styleType);
            // If any static property returns a value that isn't an IStyle, ToArray throws
            // InvalidCastException.
            return (IStyle[])StyleUtils.CollectStyleValues(styleType).ToArray(typeof(IStyle));
        }

        public static IStyle CreateStyle(Type styleType, string styleName)
        {
            StyleUtils.TestStyleType(styleType);
            ConstructorInfo constructor;
            IStyle result;
            try
            {
                constructor = styleType.GetConstructor(new Type[]
                {
                    typeof(string)
                });
                result = (IStyle)constructor.Invoke(new object[]
                {
                    styleName
                });
            }
            catch (TargetInvocationException ex)
            {
                // Rethrowing the inner exception lets callers see the constructor's own exception
                // instead of the reflection wrapper.
                throw ex.InnerException;
            }
            return result;
        }
    }
}
