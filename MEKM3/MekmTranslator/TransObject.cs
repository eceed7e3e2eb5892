/*
 * Base for static text holders, plus the pass that finds them. PreTranslateAllTransObjects scans
 * MEKM/RW assemblies for TransObject subclasses and calls each one's static PreTranslate, which
 * runs its static constructor. Those constructors call TranslateTransObject, which replaces every
 * public static string field with its translation. It also remembers the type and each field's
 * original text, so RetranslateTranslatedTransObjects can translate all of them again from the
 * originals.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace MekmTranslator
{
  public class TransObject
  {
    /// <summary>
    /// Used as a set of types translated at least once; RetranslateTranslatedTransObjects walks it.
    /// </summary>
    static Dictionary<Type, Type> TranslatedTransObjects = new Dictionary<Type, Type>();
    /// <summary>
    /// First default text seen for each field, so later passes translate from it instead of from an
    /// already translated value.
    /// </summary>
    static Dictionary<FieldInfo, string> OriginalFieldValues = new Dictionary<FieldInfo, string>();

    private static Dictionary<string, string> scannedAssemblies;
    private static SortedDictionary<string, Type> transObjects;

    public static void PreTranslateAllTransObjects()
    {
      PreTranslateAllTransObjects(false);
    }

    internal static bool IsMekmAssembly(Assembly ass)
    {
      // Matches names starting with MEKM or RW in any letter case, e.g. "MekmTranslator,
      // Version=..." becomes "MEKMTRANSLATOR, ..."; the AssemblyName overload below has no
      // entry-assembly test.
      return ass.FullName.ToUpperInvariant().StartsWith("MEKM") || ass.FullName.ToUpperInvariant().StartsWith("RW") || ass == Assembly.GetEntryAssembly();
    }

    internal static bool IsMekmAssembly(AssemblyName assemblyName)
    {
      return assemblyName.FullName.ToUpperInvariant().StartsWith("MEKM") || assemblyName.FullName.ToUpperInvariant().StartsWith("RW");
    }

    public static void PreTranslateAllTransObjects(bool LoadedObjectsOnly)
    {
      // Passing true runs the pass even when PreTranslateAll is off.
      if (!MekmLanguages.PreTranslateAll && !LoadedObjectsOnly)
        return;

      scannedAssemblies = new Dictionary<string, string>();
      transObjects = new SortedDictionary<string, Type>();

      foreach (Assembly ass in AppDomain.CurrentDomain.GetAssemblies())
      {
        if (IsMekmAssembly(ass))
          ScanAssembly(ass, LoadedObjectsOnly);
      }

      foreach (Type t in transObjects.Values)
      {
        // CommonTranslations is left out; every other type must offer a public static
        // PreTranslate, otherwise a message box reports it.
        if (t != typeof(CommonTranslations))
        {
          MethodInfo preTranslateMethod = t.GetMethod("PreTranslate");
          if (preTranslateMethod != null && preTranslateMethod.IsStatic)
            preTranslateMethod.Invoke(null, null);
          else
            MessageBox.Show(t.ToString() + "  static PreTranslate() fehlt!");
        }
      }
    }

    private static void ScanAssembly(Assembly ass, bool LoadedObjectsOnly)
    {
      if (ass.GlobalAssemblyCache)
        return;

      if (scannedAssemblies.ContainsKey(ass.GetName().FullName))
        return;   // Schon gescanned

      Console.WriteLine("Scan " + ass.GetName().Name);

      scannedAssemblies.Add(ass.GetName().FullName, ass.GetName().FullName);

      // In this mode only types from already loaded modules are taken and references are not
      // followed, so no assembly gets loaded.
      if (LoadedObjectsOnly)
      {
        foreach (Module m in ass.GetLoadedModules())
        {
          foreach (Type t in m.GetTypes())
          {
            if (typeof(TransObject).IsAssignableFrom(t) && t != typeof(TransObject))
              transObjects.Add(t.ToString(), t);
          }
        }

        return;
      }
      else
      {
        foreach (Type t in ass.GetTypes())
        {
          if (typeof(TransObject).IsAssignableFrom(t) && t != typeof(TransObject))
            transObjects.Add(t.ToString(), t);
        }
      }

      foreach (AssemblyName assName in ass.GetReferencedAssemblies())
      {
        if (IsMekmAssembly(assName) && !scannedAssemblies.ContainsKey(assName.FullName))
          ScanAssembly(Assembly.Load(assName), LoadedObjectsOnly);
      }
    }

    protected static void PreTranslateEnum(Type enumType)
    {
      foreach (string name in Enum.GetNames(enumType))
      {
        // Each name is looked up under "Enum\" plus the full enum type name, a dot and the name,
        // with the name as default; the returned text is not used here.
        if (name[0] != '_')    // Nicht übersetzen wenn der Name mit Underscore beginnt, Sonderregel!
          MekmLanguages.Translate("Enum\\" + enumType.ToString() + "." + name, name);
      }
    }

    public static void TranslateTransObject(Type transObjectType)
    {
      try
      {
        // Add throws for a type already present, and the empty catch turns that into a no-op. This
        // also keeps the dictionary unchanged while RetranslateTranslatedTransObjects enumerates
        // it.
        TranslatedTransObjects.Add(transObjectType, transObjectType);
      }
      catch
      { }

      FieldInfo[] fields = transObjectType.GetFields(BindingFlags.Static | BindingFlags.Public);
      foreach (FieldInfo fi in fields)
      {
        if (fi.FieldType == typeof(string))
        {
          TranslationAttribute ta = (TranslationAttribute)Attribute.GetCustomAttribute(fi, typeof(TranslationAttribute));
          // A TranslationAttribute's text wins over the field's current value; a null field
          // without the attribute makes ToString throw.
          string val = ta != null ? ta.Text : fi.GetValue(null).ToString();
          // Example: on the first call DialogTranslations.Search holds "Suchen..." and that is
          // stored, and the field then gets the lookup result. On a later call the stored
          // "Suchen..." is used again instead of the current field value.
          if (OriginalFieldValues.ContainsKey(fi))
            val = OriginalFieldValues[fi];
          else
            OriginalFieldValues.Add(fi, val);

          // The key is the full type name, a dot and the field name, e.g.
          // "MekmTranslator.DialogTranslations.Search".
          fi.SetValue(null, MekmLanguages.Translate(transObjectType.ToString() + "." + fi.Name, val));
        }
      }
    }

    public static void RetranslateTranslatedTransObjects()
    {
      foreach (Type transObjectType in TranslatedTransObjects.Keys)
      {
        TranslateTransObject(transObjectType);
      }
    }

    public static string TranslateEnum(Enum e)
    {
      return MekmLanguages.TranslateEnum(e);
    }

  }
}
