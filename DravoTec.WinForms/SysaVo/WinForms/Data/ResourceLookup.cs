namespace SysaVo.WinForms.Data
{
    using System.Reflection;

    internal class ResourceLookup
    {
        private static System.Resources.ResourceSet resourceMan;

        private static System.Globalization.CultureInfo resourceCulture;

		/// <summary>Returns the resource string using the default culture with the specified key.</summary>
        public static string GetString(string key)
        {
            return GetStringForCulture(key, System.Globalization.CultureInfo.CurrentCulture);
        }

		/// <summary>Returns the resource string using the specified culture with the specified key.</summary>
        public static string GetStringForCulture(string key, System.Globalization.CultureInfo culture)
        {
            // The set is reloaded whenever a culture other than the last one is asked for, so
            // alternating cultures reload each time. The cache is shared static state with no
            // locking.
            if ((resourceMan == null) || (culture != resourceCulture))
                ReloadResources(culture);

            // Yields null when the key is absent from the set.
            return resourceMan.GetString(key);
        }

		/// <summary>Returns the formatted resource string using the specified culture, key and parameters.</summary>
        public static string GetFormattedString(string key, System.Globalization.CultureInfo culture, params object[] parameters)
        {
            string baseString = GetStringForCulture(key, culture);
            // Formatting uses the same culture as the lookup, so numbers and dates match the
            // text's language.
            return string.Format(culture, baseString, parameters);
        }

		/// <summary>Reloads the resource set for the specified culture.</summary>
        private static void ReloadResources(System.Globalization.CultureInfo culture)
        {
            resourceCulture = culture;
            System.Resources.ResourceManager temp = new System.Resources.ResourceManager(GetQualifiedResourceName("Resources"), typeof(ResourceLookup).Assembly, null);
            // Loads the set with createIfNotExists and tryParents true, so a culture without its
            // own resources falls back to its parent cultures.
            resourceMan = temp.GetResourceSet(resourceCulture, true, true);
        }

        internal static string GetQualifiedResourceName(string classname)
        {
            // Builds the base name from this class's namespace, for example
            // "SysaVo.WinForms.Data.Resources".
            return typeof(ResourceLookup).Namespace + "." + classname;
        }
    }
}
