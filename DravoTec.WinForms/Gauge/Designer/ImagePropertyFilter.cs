/*
 * Trims an image element's designer properties according to two answers from an IImageService,
 * which is found through a ProviderProxy over the edited value.
 */
using System;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Drawing.Design;
using DravoTec.WinForms.Gauge.Designer.Proxies;
using DravoTec.WinForms.Gauge.Designer.Services;

namespace DravoTec.WinForms.Gauge.Designer
{
    class ImagePropertyFilter : InstanceDescriptorConverter
    {
        #region Instance Methods

        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            PropertyDescriptorCollection properties;
            ProviderProxy provider;
            IImageService imageService;
            StringCollection categoryList;

            properties = base.GetProperties(context, value, attributes);

            provider = new ProviderProxy(value);
            imageService = (IImageService)provider.GetService(typeof(IImageService));
            categoryList = new StringCollection();

            if (imageService != null)
            {
                // "Size" is removed unless the image uses a custom size.
                if (imageService.IsCustomSize(value) == false)
                {
                    categoryList.Add("Size");
                }

                // "Layout" is removed while the image is stretched.
                if (imageService.IsStretch(value) == true)
                {
                    categoryList.Add("Layout");
                }
             }
            // If the service is missing, the list stays empty and the base properties are passed
            // through unchanged.
            return ShareUtils.RemoveProperties(properties, categoryList);
        }

        #endregion
    }
}
