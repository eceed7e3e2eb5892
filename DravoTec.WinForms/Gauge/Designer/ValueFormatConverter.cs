/*
 * Expands a gauge value format in the property grid and shows only the setting that applies to it,
 * as decided by IGaugeValueFormatService.
 */
using System;
using System.ComponentModel;
using DravoTec.WinForms.Gauge.Designer.Proxies;
using DravoTec.WinForms.Gauge.Designer.Services;

namespace DravoTec.WinForms.Gauge.Designer
{
    internal class ValueFormatConverter : ExpandableObjectConverter
    {

        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            PropertyDescriptorCollection pdc = base.GetProperties(context, value, attributes);

            ProviderProxy pp = new ProviderProxy(context.Instance);
            IGaugeValueFormatService gvfs = (IGaugeValueFormatService)pp.GetService(typeof(IGaugeValueFormatService));
            // Exactly one of the two entries is removed: a custom format hides Decimals, and any
            // other format hides FormatCustom.
            if (gvfs.IsCustomValueFormat(value))
            {
                pdc = ShareUtils.RemoveProperty(pdc, "Decimals");
            }
            else
            {
                pdc = ShareUtils.RemoveProperty(pdc, "FormatCustom");
            }
            return pdc;
        }
        
    }//class
}
