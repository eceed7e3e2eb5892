/*
 * Exposes metadata of one assembly. A shared instance is created once in the static constructor
 * from the assembly of the type returned by ShareUtils.GetACorePublicType and is reached through
 * GetInstance. Each getter reads one of three things: the assembly name, the file version of the
 * assembly's location on disk, or a custom attribute found through GetAssemblyAttribute. Most
 * string getters return an empty string rather than null when the attribute is absent. Three empty
 * attribute classes follow; they can be applied only to enum declarations and carry no data.
 */
namespace DravoTec.WinForms.Gauge
{
   using System.Reflection;
   using SysaVo.WinForms.Internal;

   internal class AssemblyMetadata
   {
      /// <summary>
      /// Every getter reads from this assembly; it is set once in the constructor and never
      /// replaced.
      /// </summary>
      private readonly System.Reflection.Assembly m_assembly;
      
      private static AssemblyMetadata ms_Current;

      /// <summary>
      /// A static constructor runs once before the type is first used, so GetInstance returns the
      /// same object for the whole application domain.
      /// </summary>
      static AssemblyMetadata()
      {
         ms_Current = new AssemblyMetadata(ShareUtils.GetACorePublicType().Assembly);
      }

      public AssemblyMetadata(System.Reflection.Assembly assembly)
      {
         m_assembly = assembly;
      }

      public System.Reflection.Assembly GetAssembly()
      {
         return m_assembly;
      }

      public static AssemblyMetadata GetInstance()
      {
         return ms_Current;
      }

      public string GetProductVersion()
      {
         // Any exception from locating or reading the file version is swallowed and yields an
         // empty string instead.
         try
         {
            System.Diagnostics.FileVersionInfo fileVersionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(GetAssembly().Location);
            // Builds the text from the four numeric file-version parts, so file version parts 8,
            // 0, 1234 and 5 give "8.0.1234.5", whatever the free-text file version string says.
            return string.Format("{0}.{1}.{2}.{3}",
               fileVersionInfo.FileMajorPart,
               fileVersionInfo.FileMinorPart,
               fileVersionInfo.FileBuildPart,
               fileVersionInfo.FilePrivatePart);
         }
         catch
         {
            return string.Empty;
         }
      }

      public System.Version GetVersion()
      {
         // Returns the assembly identity version, which can differ from the file version read by
         // GetProductVersion.
         return GetAssembly().GetName().Version;
      }

      public string GetInformationalVersion()
      {
         AssemblyInformationalVersionAttribute attribute = (AssemblyInformationalVersionAttribute)GetAssemblyAttribute(typeof(AssemblyInformationalVersionAttribute));

         return attribute.InformationalVersion;
      }

      public System.Attribute GetAssemblyAttribute(System.Type type)
      {
         // Inherited attributes are not searched and only the first match is returned; with no
         // match the result is null, which the string getters below turn into an empty string.
         object[] attributes = GetAssembly().GetCustomAttributes(type, false);
         {
            if (attributes.Length > 0)
               return (System.Attribute)attributes[0];
         }

         return null;
      }

      public string GetTitle()
      {
         AssemblyTitleAttribute attribute = (AssemblyTitleAttribute)GetAssemblyAttribute(typeof(AssemblyTitleAttribute));
         if (attribute != null)
         {
            return attribute.Title;
         }
         
         return string.Empty;
      }

      public string GetTrademark()
      {
         AssemblyTrademarkAttribute attribute = (AssemblyTrademarkAttribute)GetAssemblyAttribute(typeof(AssemblyTrademarkAttribute));
         if (attribute != null)
         {
            return attribute.Trademark;
         }

         return string.Empty;
      }

      public string GetCopyright()
      {
         AssemblyCopyrightAttribute attribute = (AssemblyCopyrightAttribute)GetAssemblyAttribute(typeof(AssemblyCopyrightAttribute));
         if (attribute != null)
         {
            return attribute.Copyright;
         }

         return string.Empty;
      }

      public string GetCompany()
      {
         AssemblyCompanyAttribute attribute = (AssemblyCompanyAttribute)GetAssemblyAttribute(typeof(AssemblyCompanyAttribute));
         if (attribute != null)
         {
            return attribute.Company;
         }

         return string.Empty;
      }

      public string GetProduct()
      {
         AssemblyProductAttribute attribute = (AssemblyProductAttribute)GetAssemblyAttribute(typeof(AssemblyProductAttribute));
         if (attribute != null)
         {
            return attribute.Product;
         }

         return string.Empty;
      }

      public string GetDescription()
      {
         AssemblyDescriptionAttribute attribute = (AssemblyDescriptionAttribute)GetAssemblyAttribute(typeof(AssemblyDescriptionAttribute));
         if (attribute != null)
         {
            return attribute.Description;
         }

         return string.Empty;
      }
   }
   
   [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1008")]
   [System.AttributeUsage(System.AttributeTargets.Enum)]
   internal class EnumMarkerAttribute : System.Attribute
   {
   }

   [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1008")]
   [System.AttributeUsage(System.AttributeTargets.Enum)]
   internal class EnumTagAttribute : System.Attribute
   {
   }

   [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1008")]
   [System.AttributeUsage(System.AttributeTargets.Enum)]
   internal class EnumSetAttribute : System.Attribute
   {
   }
}
