/*
 * Applies the full gauge property filtering of BaseGaugePropertyFilter, then also removes the
 * "Font" descriptor from the result.
 */
using System;
using System.ComponentModel;

namespace DravoTec.WinForms.Gauge.Designer
{
    class FontPropertyHider : BaseGaugePropertyFilter
    {
        #region Instance Methods

        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            PropertyDescriptorCollection properties;
            
            properties = base.GetProperties (context, value, attributes);

            return ShareUtils.RemoveProperty(properties, "Font");
        }

        #endregion
    }
}
