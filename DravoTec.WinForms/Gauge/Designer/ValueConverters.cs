/*
 * Design-time type converters for gauge element properties that pass every TypeConverter operation
 * to an inner converter picked on each call, with extra display and parsing behaviour layered on
 * top. DelegatingTypeConverter sends each override through GetConverter(context).
 * DataBoundTypeConverter always uses one fixed inner converter, shows "(DataBound)" for properties
 * bound to data, and clears that binding after a new value is parsed. TextFormatTypeConverter gets
 * a fresh inner converter from a provider chosen at construction, appends subclass text to string
 * output and resets the property on blank input. ConverterAttribute only carries a
 * ConverterSettings value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;



using DravoTec.WinForms.Gauge.Primitives;
using DravoTec.WinForms.Gauge.Designer.Services;
using DravoTec.WinForms.Gauge.Designer.Proxies;

namespace DravoTec.WinForms.Gauge.Designer
{
    /// <summary>
    /// Each override calls GetConverter(context) anew and adds no logic of its own, so a subclass
    /// decides per call which converter does the work, and overriding one method here changes only
    /// that operation.
    /// </summary>
    internal abstract class DelegatingTypeConverter : TypeConverter
    {
        /// <summary>
        /// Implementations in this file accept a null context, since callers of TypeConverter may
        /// pass null.
        /// </summary>
        protected abstract TypeConverter GetConverter(ITypeDescriptorContext context);

        public override bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            return GetConverter(context).GetPropertiesSupported(context);
        }

        public override bool IsValid(ITypeDescriptorContext context, Object value)
        {
            return GetConverter(context).IsValid(context, value);
        }

        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, Object value, Attribute[] attributes)
        {
            return GetConverter(context).GetProperties(context, value, attributes);
        }

        public override bool GetCreateInstanceSupported(ITypeDescriptorContext context)
        {
            return GetConverter(context).GetCreateInstanceSupported(context);
        }

        public override Object CreateInstance(ITypeDescriptorContext context, IDictionary propertyValues)
        {
            return GetConverter(context).CreateInstance(context, propertyValues);
        }

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return GetConverter(context).GetStandardValuesSupported(context);
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return GetConverter(context).GetStandardValuesExclusive(context);
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return GetConverter(context).GetStandardValues(context);
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return GetConverter(context).CanConvertFrom(context, sourceType);
        }

        public override Object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, Object value)
        {
            return GetConverter(context).ConvertFrom(context, culture, value);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return GetConverter(context).CanConvertTo(context, destinationType);
        }

        public override Object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, Object value, Type destinationType)  
        {
            return GetConverter(context).ConvertTo(context, culture, value, destinationType);
        }
    }


    /// <summary>
    /// Обертка над конвертером
    /// </summary>
    internal abstract class DataBoundTypeConverter : DelegatingTypeConverter
    {
        /// <summary>
        /// Returned for every context, so every operation not overridden below goes straight to
        /// this converter.
        /// </summary>
        private readonly TypeConverter converter;

        public DataBoundTypeConverter(TypeConverter converter)
        {
            this.converter = converter;
        }

        protected override TypeConverter GetConverter(ITypeDescriptorContext context)
        {
            return converter;
        }

        /// <summary>
        /// Text shown in the grid instead of the value while the property is bound to data.
        /// </summary>
        private const String DATA_BOUND = "(DataBound)";

        /// <summary>
        /// Only string output with a context is checked for a binding; context.Instance must be an
        /// IElement or the cast throws, and elements with no RelatedGauge are never shown as bound.
        /// </summary>
        public override object  ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
 	    if (context != null)
            {
                if (destinationType == typeof(String))
                {
                    IElement gaugeElement = (IElement)context.Instance;
                    if (gaugeElement.RelatedGauge != null)
                    {
                        ProviderProxy proxy = new ProviderProxy(context.Instance);
                        IBaseGaugeCoreService service = (IBaseGaugeCoreService)proxy.GetService(typeof(IBaseGaugeCoreService));
                        if (service.IsWebForms)
                        {
                            // In WebForms mode the binding flag is read by reflection from a
                            // boolean property named IsDataFieldBounded; if the instance has no
                            // such property, the value is converted normally.
                            PropertyInfo info = context.Instance.GetType().GetProperty("IsDataFieldBounded");
                            if (info != null && (bool)info.GetValue(context.Instance, null))
                                return DATA_BOUND;
                        }
                        else 
                        {
                            // Otherwise the gauge's binding manager is asked for a binding of this
                            // element keyed by the property name; any non-null result counts as
                            // bound.
                            ReferenceSpec element = gaugeElement.RelatedGauge.BindingManager.GetElementView(gaugeElement, context.PropertyDescriptor.Name);
                            if (element != null)
                                return DATA_BOUND;
                        }
                    }
                }
            }
            // Goes through DelegatingTypeConverter to the wrapped converter, so unbound values
            // keep their usual text.
            return base.ConvertTo(context, culture, value, destinationType);
        }

        /// <summary>
        /// The value is parsed before the binding is cleared, so input that makes the inner
        /// converter throw leaves the existing binding in place.
        /// </summary>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            var result = base.ConvertFrom(context, culture, value);

            if (context != null)
            {
                IElement gaugeElement = (IElement)context.Instance;
                if (gaugeElement.RelatedGauge != null)
                {
                    // Typing a value by hand replaces any data binding on this property of the
                    // element.
                    gaugeElement.RelatedGauge.BindingManager.ClearElement(gaugeElement, context.PropertyDescriptor.Name);
                }
            }
            return result;
        }
    }

    /// <summary>
    /// Each of these three classes only fixes which converter the data-bound wrapper delegates to.
    /// </summary>
    internal class ObjectDataBoundConverter : DataBoundTypeConverter
    {
        public ObjectDataBoundConverter() :
            base(new ObjectTypeConverter())
        {
        }
    }
    internal class DoubleDataBoundConverter : DataBoundTypeConverter
    {
        public DoubleDataBoundConverter() :
            base(new System.ComponentModel.DoubleConverter())
        {
        }
    }
    internal class CustomDataBoundConverter : DataBoundTypeConverter
    {
        public CustomDataBoundConverter() :
            base(new DoublePropertyConverter())
        {
        }
    }

    internal abstract class TextFormatTypeConverter : DelegatingTypeConverter
    {
        /// <summary>
        /// The provider is chosen once: true gives an EnumConverter built for the property's type,
        /// false builds a new uiConverterType through its parameterless constructor.
        /// </summary>
        protected TextFormatTypeConverter(Type uiConverterType, Boolean stringBuilderEnabled)
        {
            if(stringBuilderEnabled)
                factory = new TypeBasedConverterProvider(uiConverterType);
            else
                factory = new ConstructorConverterProvider(uiConverterType);
        }

        /// <summary>
        /// Both providers create a new converter on every call, so no converter state is kept
        /// between calls.
        /// </summary>
        protected override TypeConverter GetConverter(ITypeDescriptorContext context)
        {
            return factory.GetConverter(context);
        }

        private readonly ConverterProvider factory;

        /// <summary>
        /// With a context, string output is the inner converter's text followed by whatever
        /// AppendValue adds; the inner result is cast to String, so it must be a string.
        /// </summary>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(String) && context != null)
            {
                StringBuilder sb = new StringBuilder();
                sb.Append((String)GetConverter(context).ConvertTo(context, culture, value, destinationType));
                AppendValue(context, value, sb);
                return sb.ToString();
            }
            else return GetConverter(context).ConvertTo(context, culture, value, destinationType);
        }
        /// <summary>
        /// Subclasses add text after the converted value, given the same context and value.
        /// </summary>
        protected abstract void AppendValue(ITypeDescriptorContext context, object value, StringBuilder sb);

        /// <summary>
        /// Null or whitespace-only input, for example "   ", which trims to "", resets the property
        /// to its default and returns the value read back after the reset, rather than asking the
        /// inner converter to parse it; without a context such input goes to the inner converter.
        /// </summary>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if(context != null)
            {
                if (value == null || (value is String && "".Equals(((String)value).Trim())))
                {
                    context.PropertyDescriptor.ResetValue(context.Instance);
                    return context.PropertyDescriptor.GetValue(context.Instance);
                }
            }
            // Goes through DelegatingTypeConverter.ConvertFrom to the provider's converter.
            return base.ConvertFrom(context, culture, value);
        }
        /// <summary>
        /// Chooses the converter that TextFormatTypeConverter delegates to on each call.
        /// </summary>
        abstract class ConverterProvider
        {
            public abstract TypeConverter GetConverter(ITypeDescriptorContext context);
        }
        class ConstructorConverterProvider : ConverterProvider
        {
            private readonly Type converterType;

            public ConstructorConverterProvider(Type converterType)
            {
                this.converterType = converterType;
            }

            public override TypeConverter GetConverter(ITypeDescriptorContext context)
            {
                // uiConverterType must have a public parameterless constructor, and its type must
                // derive from TypeConverter for the cast to succeed.
                ConstructorInfo info = converterType.GetConstructor(new Type[] { });
                return ((TypeConverter)info.Invoke(new object[] { }));
            }
        }

        class TypeBasedConverterProvider : ConverterProvider
        {
            private readonly Type converterType;

            public TypeBasedConverterProvider(Type converterType)
            {
                this.converterType = converterType;
            }

            public override TypeConverter GetConverter(ITypeDescriptorContext context)
            {
                Type ctorType = this.converterType;

                // With a context, the property's own type replaces the type given to the
                // constructor, which is then used only when context is null.
                if (context != null)
                    ctorType = context.PropertyDescriptor.PropertyType;

                return new EnumConverter(ctorType);
            }
        }
    }

    /// <summary>
    /// Holds the ConverterSettings given at construction and hands the same instance back from
    /// GetSettings.
    /// </summary>
    internal sealed class ConverterAttribute : Attribute
    {
        private readonly ConverterSettings settings;
        public ConverterAttribute(ConverterSettings settings)
        {
            this.settings = settings;
        }   

        public ConverterSettings GetSettings() { return settings; }
    }
}
