/*
 * Supplies Visual Studio designer support for the gauge controls: toolbox icons, toolbox item
 * creation and property-grid type converters. ToolboxImageCache splits one resource bitmap into
 * named icons once, and GaugeToolboxBitmapAttribute looks up an icon by type name and puts it into
 * the base attribute's private image fields. GaugeToolboxItem adds assembly references to the
 * design-time project before components are created. The converter chain builds up:
 * GaugeExpandableConverter gives short display strings and hides properties through designer
 * services, subclasses hide further properties, and InstanceDescriptorConverter adds code
 * serialization through a parameterless constructor.
 */
#define TRACE

#region Using directives

using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Collections;
using System.Collections.Specialized;
using System.Resources;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Diagnostics;

using DravoTec.WinForms.Gauge.Designer.Services;
using DravoTec.WinForms.Gauge.Designer.Proxies;
using DravoTec.WinForms.Gauge.Designer;

using SysaVo;

#endregion

namespace DravoTec.WinForms.Gauge.Designer
{
    [System.Reflection.DefaultMember("Item")]
    internal class ToolboxImageCache
    {
        /// <summary>
        /// Magenta is the background key for inner gauge icons; GaugeToolboxBitmapAttribute makes
        /// this colour transparent for those types only.
        /// </summary>
        public static Color GetTransparentColor()
        {
            return Color.Magenta;
        }

        /// <summary>
        /// The single instance is built during type initialization, so the strip is loaded once per
        /// AppDomain.
        /// </summary>
        public static ToolboxImageCache GetInstance()
        {
            return s_Instance;
        }

        /// <summary>
        /// Inner gauge types share their icon with the type taken by their first one-parameter
        /// constructor (public or not) that GetConstructors returns, so the lookup uses that type's
        /// name. Other types map to themselves, and null comes back when no such constructor
        /// exists.
        /// </summary>
        private static Type GetTypeOfFirstConstructorParameter(Type type)
        {
            if (!ShareUtils.IsInnerGaugeType(type))
            {
                return type;
            }
            ConstructorInfo[] constructors = type.GetConstructors(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            for (int i = 0; i < constructors.Length; i++)
            {
                ConstructorInfo constructorInfo = constructors[i];
                if (constructorInfo.GetParameters().Length == 1)
                {
                    return constructorInfo.GetParameters()[0].ParameterType;
                }
            }
            return null;
        }

        public Image GetImageForType(Type type)
        {
            return FindImage(GetTypeOfFirstConstructorParameter(type).Name);
        }

        /// <summary>
        /// Matches by suffix, not equality, and returns the first hit in Hashtable order, which is
        /// unspecified. "RadialGauge" matches only its own key, but a bare "Gauge" would return
        /// whichever of the three gauge icons is enumerated first.
        /// </summary>
        public Image FindImage(string name)
        {
            // The cache is empty when Load failed in the constructor, so callers get null and keep
            // the default image.
            if (m_Hashtable.Count == 0)
            {
                return null;
            }
            foreach (DictionaryEntry dictionaryEntry in m_Hashtable)
            {
                string text = (string)dictionaryEntry.Key;
                if (text.EndsWith(name))
                {
                    Image result = (Image)dictionaryEntry.Value;
                    return result;
                }
            }
            return null;
        }

        /// <summary>
        /// Load errors are only traced, never rethrown, so a bad resource cannot break type
        /// initialization of the singleton.
        /// </summary>
        private ToolboxImageCache()
        {
            m_Hashtable = new Hashtable();
            try
            {
                Load();
            }
            catch (Exception exception)
            {
                Trace.WriteLine(string.Format("Error when loading the toolbox images. Message: {0} - Stack: {1}", exception.Message, exception.StackTrace));
            }
        }

        private void Load()
        {
            m_Hashtable.Clear();
            // AddStrip cuts the bitmap into tiles of the ImageList's ImageSize (16x16 by default).
            // A 64-pixel-wide strip therefore yields four icons, and a strip of any other height
            // makes AddStrip throw, which the constructor catches.
            string resourceName = "Toolbox.High";
            Bitmap resourceBitmap = ShareUtils.GetResourceBitmap(resourceName);
            ImageList imageList = new ImageList();
            imageList.Images.AddStrip(resourceBitmap);
            int num = 0;
            while (num < imageList.Images.Count)
            {
                string imageName;
                switch (num)
                {
                    case 0:
                        {
                            imageName = "RadialGauge";
                            break;
                        }
                    case 1:
                        {
                            imageName = "HorizontalGauge";
                            break;
                        }
                    case 2:
                        {
                            imageName = "VerticalGauge";
                            break;
                        }
                    // Every index from 3 upward maps to "DigitalPanel", and each one overwrites
                    // that key, so the last such tile is the one kept.
                    default:
                        {
                            imageName = "DigitalPanel";
                            break;
                        }
                }
                m_Hashtable[imageName] = imageList.Images[num];
                num++;
            }
        }

        private readonly Hashtable m_Hashtable;

        private static readonly ToolboxImageCache s_Instance = new ToolboxImageCache();
    }
    [Serializable]
    internal class GaugeToolboxItem : ToolboxItem
    {
        public GaugeToolboxItem(Type type)
            : base(type)
        {
        }

        public GaugeToolboxItem()
        {
        }

        /// <summary>
        /// Called by binary serialization when the toolbox item is restored;
        /// ToolboxItem.Deserialize reads back the stored type and display data.
        /// </summary>
        private GaugeToolboxItem(SerializationInfo info, StreamingContext context)
        {
            Deserialize(info, context);
        }

        protected override IComponent[] CreateComponentsCore(IDesignerHost host)
        {
            if (host != null)
            {
                OnComponentsCreating(new ToolboxComponentsCreatingEventArgs(host));
                // Referencing the gauge assemblies makes the design-time project reference them
                // before the base class creates the component. Any failure is swallowed so that
                // the control is still dropped.
                ITypeResolutionService typeResolutionService = (ITypeResolutionService)host.GetService(typeof(ITypeResolutionService));
                if (typeResolutionService != null)
                {
                    try
                    {
                        AssemblyName assemblyName = new AssemblyName();
                        AssemblyName assemblyName2 = new AssemblyName();
                        assemblyName.Name = "DravoTec.WinForms.Base";
                        assemblyName2.Name = "SysaVo.WinForms.Gauge";
                        typeResolutionService.ReferenceAssembly(assemblyName);
                        typeResolutionService.ReferenceAssembly(assemblyName2);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            return base.CreateComponentsCore(host);
        }
    }
    [AttributeUsage(AttributeTargets.Class)]
    internal class GaugeToolboxBitmapAttribute : ToolboxBitmapAttribute
    {
        public GaugeToolboxBitmapAttribute(Type type)
            : base(type)
        {
            // With no cached icon the attribute keeps whatever image the base constructor resolved
            // for the type.
            Image image = ToolboxImageCache.GetInstance().GetImageForType(type);
            if (image == null)
            {
                return;
            }
            // The clone and the Bitmap copy keep MakeTransparent from altering the shared image
            // held by the cache.
            image = (Image)image.Clone();
            Bitmap bitmap = new Bitmap(image);
            if (ShareUtils.IsInnerGaugeType(type))
            {
                bitmap.MakeTransparent(ToolboxImageCache.GetTransparentColor());
            }
            SetFieldValue(bitmap, "smallImage");
            SetFieldValue(bitmap, "largeImage");
        }

        /// <summary>
        /// Overwrites the private smallImage or largeImage field of ToolboxBitmapAttribute by
        /// reflection. If the field is not found the call does nothing, and the base image stays in
        /// place.
        /// </summary>
        private void SetFieldValue(Image image, string fieldName)
        {
            FieldInfo field = typeof(ToolboxBitmapAttribute).GetField(fieldName, BindingFlags.Instance | BindingFlags.NonPublic);
            if (field != null)
            {
                field.SetValue(this, image);
            }
        }
    }
    internal class GaugeExpandableConverter : ExpandableObjectConverter
    {
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType == typeof(string))
            {
                return true;
            }
            return base.CanConvertTo(context, destinationType);
        }

        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string))
            {
                // The default Object.ToString returns the full type name. In that case the grid
                // shows the short name instead, so "A.B.Scale" becomes "Scale", while types with
                // their own ToString keep that text.
                if (value.ToString() == value.GetType().FullName)
                {
                    return value.GetType().Name;
                }
                return value.ToString();
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            PropertyDescriptorCollection properties = base.GetProperties(context, value, attributes);
            // Services are resolved from the object that owns the property when a context exists,
            // and otherwise from the value itself.
            ProviderProxy providerProxy = new ProviderProxy((context != null) ? context.Instance : value);
            StringCollection stringCollection = new StringCollection();
            IBaseGaugeCoreService baseGaugeCoreService = (IBaseGaugeCoreService)providerProxy.GetService(typeof(IBaseGaugeCoreService));
            // PositionCustom is hidden while the object has a position that is not custom.
            if (baseGaugeCoreService != null && baseGaugeCoreService.HasPosition(value) && !baseGaugeCoreService.HasCustomPosition(value))
            {
                stringCollection.Add("PositionCustom");
            }
            IGaugeCoreService gaugeCoreService = (IGaugeCoreService)providerProxy.GetService(typeof(IGaugeCoreService));
            // ColorTransparency stays visible only when the service exists and reports the value
            // as an indicator; a missing service hides it.
            if (gaugeCoreService == null || !gaugeCoreService.IsIndicator(value))
            {
                stringCollection.Add("ColorTransparency");
            }
            return ShareUtils.RemoveProperties(properties, stringCollection);
        }
    }
    internal class AnchorPointConverter : GaugeExpandableConverter
    {
        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            PropertyDescriptorCollection properties = base.GetProperties(context, value, attributes);
            // Unlike the base class, the layout service is looked up from the value itself rather
            // than from the context instance.
            ProviderProxy providerProxy = new ProviderProxy(value);
            ILayoutService layoutService = (ILayoutService)providerProxy.GetService(typeof(ILayoutService));
            StringCollection stringCollection = new StringCollection();
            // The base class removals still apply; AnchorPoint is removed as well when the object
            // has no anchored point.
            if (!layoutService.HasAnchoredPoint(value))
            {
                stringCollection.Add("AnchorPoint");
            }
            return ShareUtils.RemoveProperties(properties, stringCollection);
        }
    }
    internal class InstanceDescriptorConverter : GaugeExpandableConverter
    {
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType == typeof(InstanceDescriptor))
            {
                return true;
            }
            return base.CanConvertTo(context, destinationType);
        }

        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(InstanceDescriptor))
            {
                // Serializes the value as a call to its public parameterless constructor. Passing
                // false for isComplete makes the code serializer then emit assignments for the
                // remaining properties.
                ConstructorInfo constructor = value.GetType().GetConstructor(new Type[0]);
                return new InstanceDescriptor(constructor, new object[0], false);
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
    internal class NoColorConverter : InstanceDescriptorConverter
    {
        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            PropertyDescriptorCollection properties = base.GetProperties(context, value, attributes);
            // Hides Color on top of the removals inherited from GaugeExpandableConverter, while
            // keeping InstanceDescriptor serialization.
            return ShareUtils.RemoveProperty(properties, "Color");
        }
    }
}
