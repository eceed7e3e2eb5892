/*
 * Filters which properties the designer's property grid shows for a gauge component, starting from
 * the descriptors the base expandable converter returns. An IBaseGaugeCoreService, reached through
 * a ProviderProxy over the edited value, reports whether the value sits inside an inner gauge.
 * That answer selects which fixed name and category lists apply. A property the lists leave
 * undecided is dropped when the service says its declaring type is not a gauge type.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Specialized;
using System.Reflection;
using DravoTec.WinForms.Gauge.Designer.Proxies;
using DravoTec.WinForms.Gauge.Designer.Services;

namespace DravoTec.WinForms.Gauge.Designer
{
    class BaseGaugePropertyFilter : GaugeExpandableConverter
    {
        #region Instance Methods

        public override bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            ArrayList propertyList = new ArrayList ();

            PropertyDescriptorCollection properties ;
            string layoutType;
            PropertyInfo propInfo;


            properties = base.GetProperties (context, value, attributes);

            ProviderProxy provider = new ProviderProxy(value);
            // The service may be null. In that case IsChildOfGaugePanel stays false and the
            // declaring-type check at the end of the loop never drops anything.
            IBaseGaugeCoreService baseGaugeCoreService = (IBaseGaugeCoreService)provider.GetService(typeof(IBaseGaugeCoreService));
            Boolean IsChildOfGaugePanel = false;

            // Names in this list are removed in every case, whatever the service reports.
            StringCollection ignoreList = new StringCollection();
            ignoreList.AddRange(new string[] {"AutoScroll", "AutoScrollMargin", "AutoScrollMinSize", "Margin", "Padding"});

            StringCollection categoryList = new StringCollection();
            categoryList.AddRange(new string[] {"Layout", "Accessibility", "Data", "Design"});

            // Properties named here are hidden only for values inside an inner gauge.
            StringCollection displayList = new StringCollection();
            displayList.AddRange(new string[] { "Antialiasing", "BackColor", "ToolTip", "Shadow", "InnerGauges" });

            // Outside an inner gauge, properties named here are kept at once, before any other
            // test.
            StringCollection ignoreNameOnlyList = new StringCollection();
            ignoreNameOnlyList.AddRange(new string[] { "BackColor", "BackgroundImage", "BackgroundImageLayout", "TabIndex", "TabStop", "Visible" });

            if (baseGaugeCoreService != null)
                IsChildOfGaugePanel = baseGaugeCoreService.IsChildOfInnerGauge(value);

            // The order of the tests decides overlaps. BackColor is in both displayList and
            // ignoreNameOnlyList, so it is hidden inside an inner gauge and kept everywhere else.
            foreach (PropertyDescriptor elem in properties)
            {
                if (elem.IsBrowsable == false)
                    continue;

                if (ignoreList.Contains(elem.DisplayName))
                    continue;

                if (IsChildOfGaugePanel && displayList.Contains(elem.DisplayName))
                    continue;

                if (!IsChildOfGaugePanel)
                {
                    if (ignoreNameOnlyList.Contains(elem.DisplayName))
                    {
                        propertyList.Add(elem);
                        continue;
                    }

                    if (categoryList.Contains(elem.Category))
                    {
                        propertyList.Add(elem);
                        continue;
                    }
                }

                layoutType = "System.Windows.Forms.Design.ControlDesigner, System.Design";

                // Properties whose component type derives from the WinForms ControlDesigner are
                // kept without the declaring-type check.
                if (elem.ComponentType.IsSubclassOf(System.Type.GetType(layoutType)))
                {
                    propertyList.Add(elem);
                    continue;
                }

                try
                {
                    // The lookup uses the display name. If several public properties share that
                    // name, the AmbiguousMatchException leaves propInfo null and the property is
                    // kept.
                    propInfo = value.GetType().GetProperty(elem.DisplayName);
                }
                catch (AmbiguousMatchException)
                {
                    propInfo = null;
                }

                if ((propInfo != null) && (baseGaugeCoreService != null) && !baseGaugeCoreService.IsTypeBaseGauge(propInfo.DeclaringType))
                    continue;

                propertyList.Add(elem);
            }

            // The ArrayList is typed through ToArray so the PropertyDescriptorCollection
            // constructor receives a PropertyDescriptor array.
            return new PropertyDescriptorCollection((PropertyDescriptor[])propertyList.ToArray(typeof(PropertyDescriptor)));
        }

        #endregion
    }
}
