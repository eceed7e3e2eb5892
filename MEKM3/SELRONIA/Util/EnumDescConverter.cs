/*
 * Turns an enum value into display text: first a localized string from the shared static
 * ResourceManager, then the member's Description attribute, then the member name itself.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Resources;

namespace SELRONIA.Util
{
    public class EnumDescConverter
    {
        /// <summary>
        /// 获取无本地化的枚举值描述，描述值可以用中文描述
        /// </summary>
        public static string GetEnumDescription(Enum value)
        {
            // Combined flag values or numbers with no named member have no matching field, so fi
            // is null and the raw ToString text is returned.
            System.Reflection.FieldInfo fi = value.GetType().GetField(value.ToString());
            if (fi == null)
                return value.ToString();
            object[] aAttibutes = fi.GetCustomAttributes(typeof(DescriptionAttribute), false);
            return aAttibutes.Length > 0 ? ((DescriptionAttribute)aAttibutes[0]).Description : value.ToString();
        }
        /// <summary>
        /// 资源描述器
        /// </summary>
        public static ResourceManager ResourceManager { get; set; }
        /// <summary>
        /// 获取本地化的字符串映射
        /// </summary>
        public static String GetLocalizableEnumDescription(Enum value)
        {
            if (ResourceManager == null)
                throw new ArgumentNullException("ResourceManager");

            // The resource key joins the enum type name and the member name, so member Red of enum
            // Color looks up Color_Red.
            string key = String.Format("{0}_{1}", value.GetType().Name, value.ToString());
            string description = null;
            try
            {
                description = ResourceManager.GetString(key);
            }
            catch (MissingManifestResourceException)
            {
            }
            if (description == null)
            {
                return GetEnumDescription(value);
            }

            return description;
        }
    }
}
