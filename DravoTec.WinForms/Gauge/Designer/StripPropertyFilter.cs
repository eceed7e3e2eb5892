/*
 * Hides strip properties that do not apply to the strip's current fill kind, using an
 * IGaugeStripService found through a ProviderProxy. Also supplies an enum converter that narrows
 * the LabelOrientation choices for elements on linear gauges.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Specialized;
using DravoTec.WinForms.Gauge.Designer.Proxies;
using DravoTec.WinForms.Gauge.Designer.Services;
using DravoTec.WinForms.Gauge.Primitives;

namespace DravoTec.WinForms.Gauge.Designer
{
    class StripPropertyFilter : InstanceDescriptorConverter
    {
        #region Instance Methods

        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            PropertyDescriptorCollection properties ;
            ProviderProxy provider;
            IGaugeStripService stripService ;
            StringCollection ignoreList;

            properties = base.GetProperties (context, value, attributes);

            provider = new ProviderProxy (value);
            stripService = (IGaugeStripService)provider.GetService (typeof(IGaugeStripService));

            ignoreList = new StringCollection ();

            // Without the service, nothing is hidden.
            if (stripService != null) {
                // "UseFullRangeForGradient" is hidden unless the strip is a gradient strip.
                if (stripService.IsGradientStrip (value) == false) {
                    ignoreList.Add ("UseFullRangeForGradient");
                }

                // A solid strip has no second color, so "AlternateColor" is hidden. It is also
                // hidden unless the strip is a pattern strip.
                if (stripService.IsSolidStrip (value) == true) {
                    ignoreList.Add ("AlternateColor");
                }

                if (stripService.IsPatternStrip (value) == false) {
                    ignoreList.Add ("Pattern");
                }
            }

            return ShareUtils.RemoveProperties (properties, ignoreList);
        }

        #endregion
    }

    /// <summary>
    /// Lists LabelOrientation values in the designer's dropdown, with a reduced list when the
    /// edited element belongs to a linear gauge.
    /// </summary>
    class LabelOrientationConverter : EnumConverter
    {
        #region Constructors and Destructors

        public LabelOrientationConverter () : base (typeof (LabelOrientation))
        {
        }

        #endregion

        #region Instance Methods

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            IElement element;
            ArrayList objs;

            if (context != null)
            {
                element = context.Instance as IElement;
                if (element != null) {
                    // The test uses IsAssignableFrom, so gauge types derived from LinearGauge get
                    // the reduced list too.
                    if (typeof (LinearGauge).IsAssignableFrom (element.RelatedGauge.GetType()) == true) {
                        objs = new ArrayList();

                        foreach (LabelOrientation elem in Enum.GetValues(typeof(LabelOrientation)))
                        {
                            string value = Enum.GetName(typeof(LabelOrientation), elem);
                            // The name is compared case-insensitively, so every LabelOrientation
                            // value except Tangent is offered.
                            if (String.Compare(value, "Tangent", true) != 0)
                            {
                                objs.Add(elem);
                            }
                        }

                        return new StandardValuesCollection (objs);
                    }
                }
            }

            // A null context, an instance that is not an IElement, or a non-linear gauge gets
            // every enum value.
            return base.GetStandardValues(context);
        }
        #endregion
    }
}
