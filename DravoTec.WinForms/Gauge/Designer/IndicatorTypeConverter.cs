/*
 * Supplies designer behaviour for gauge indicator properties. When the edited property's name
 * contains "Main", the property grid gets a closed drop-down of indicator type names from the
 * gauge's IGaugeCoreService. Picking a name builds a new indicator of that type, seeded from the
 * current main indicator. For other properties it falls back to the base converter. When an
 * indicator is expanded, GetProperties hides the DraggableCursor and OriginCustom entries where
 * the services report they do not apply.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using DravoTec.WinForms.Gauge.Designer.Proxies;
using DravoTec.WinForms.Gauge.Designer.Services;

namespace DravoTec.WinForms.Gauge.Designer
{
    internal class IndicatorTypeConverter : InstanceDescriptorConverter
    {
        #region public methods
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return this.IsMainIndicatorProperty(context);
        }
        /// <summary>
        /// Gate for every custom behaviour here: true only when the context names an instance and
        /// the property name contains "Main" (a case-sensitive match, as in "MainIndicator"). Any
        /// exception, such as one thrown for a context without a property descriptor, is swallowed
        /// and reported as false.
        /// </summary>
        private bool IsMainIndicatorProperty(ITypeDescriptorContext context) 
        {
            const string cON_NAME_PART = "Main";
            try
            {
                if (context == null)
                {
                    return false;
                }
                if (context.Instance == null)
                {
                    return false;
                }
                if ( context.PropertyDescriptor.Name.IndexOf( cON_NAME_PART ) < 0 )
                {
                    return false;
                }
                return true;

            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Returning true limits the drop-down to the listed names, so the user cannot type an
        /// arbitrary type name.
        /// </summary>
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            ProviderProxy pp = new ProviderProxy(context.Instance);
            IGaugeCoreService gcs = (IGaugeCoreService)pp.GetService(typeof(IGaugeCoreService));

            StringCollection str = new StringCollection();
            // Each valid indicator type contributes its short Name, which ConvertFrom later
            // matches back to the type.
            foreach (Type t in gcs.ValidIndicatorTypes)
            {
                str.Add(t.Name);
            }
            return new StandardValuesCollection(str);
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            if (this.IsMainIndicatorProperty(context) == true && sourceType == typeof(string))
            {
                return true;
            }
            return base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value.GetType() == typeof(string) && this.IsMainIndicatorProperty(context) == true)
            {
                ProviderProxy pp = new ProviderProxy(context.Instance);
                IGaugeCoreService gcs = (IGaugeCoreService)pp.GetService(typeof(IGaugeCoreService));

                object mi = gcs.MainIndicator;
                Type[] types = gcs.ValidIndicatorTypes;
                for (int i = 0; i < types.Length; i++)
                {
                    // This is an exact, case-sensitive match on the short type name; if no name
                    // matches, control drops to the base converter below.
                    if (types[i].Name == (string)value)
                    {
                        
                        System.Reflection.ConstructorInfo cInfo = types[i].GetConstructor(new Type[] { });
                        object newIndicator = cInfo.Invoke(new object[] { });
                        // Settings of the current main indicator are carried onto the fresh
                        // instance before it is returned as the property's new value.
                        gcs.CopyIndicatorProperties(mi, newIndicator);
                        return newIndicator;
                    }
                }
            }
            return base.ConvertFrom(context, culture, value);
        }

        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            PropertyDescriptorCollection pdc = base.GetProperties(context, value, attributes);
            // Unlike the other methods, the proxy here wraps the indicator value itself rather
            // than context.Instance.
            ProviderProxy pp = new ProviderProxy(value);
            IBaseGaugeCoreService bgcs = (IBaseGaugeCoreService)pp.GetService(typeof(IBaseGaugeCoreService));
            if (bgcs.IsWinForms)
            {
                IGaugeCoreService gcs = (IGaugeCoreService)pp.GetService(typeof(IGaugeCoreService));
                if (!gcs.IsDraggableIndicator(value))
                {
                    pdc = ShareUtils.RemoveProperty(pdc, "DraggableCursor");
                }
            }
            IGaugeFillerService gafs = (IGaugeFillerService)pp.GetService(typeof(IGaugeFillerService));
            if (gafs != null)
            {
                if (gafs.IsFiller(value) && !gafs.IsCustomOriginFiller(value))
                {
                    pdc = ShareUtils.RemoveProperty(pdc, "OriginCustom");
                }
            }
            return pdc;
        }
        #endregion
    }
}
