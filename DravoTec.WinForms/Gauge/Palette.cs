using DravoTec.WinForms.Gauge.Customization;
using DravoTec.WinForms.Gauge.Primitives;
using SysaVo.WinForms.Internal;
using System;
using System.Collections;

namespace DravoTec.WinForms.Gauge
{
  /// <summary>
  /// Describes a Style with predefined.
  /// </summary>
  [System.ComponentModel.TypeConverter(typeof(PaletteEditor))]
  public struct Palette : IStyle, IComparable, IPersistable
  {
    // Implements native and built-in Styles.
    internal enum PaletteId
    {
      Default2, Alternate2, Autumn2, BellTown2, BlackForest2, Breeze2, BrownSugar2, Cardinal2, DravoTec62, Classic2,
      SP_Classic2, Colorful2, Citrus2, AltPastels2, DarkPastels2, SP_DefaultTheme2, Earthtones2, Granite2, HighContrast2, Jet2,
      Lacquer2, Lichen2, LilacsInMist2, Mesa2, ModernBusiness2, NatureAdventure2, NatureSky2, Obsidian2, Oceanica2, Petal2,
      Plastic2, Professional2, RainyDay2, Reflector2, SandAndSky2, SP_Simple2, Simple2, Slate2, SnowyPine2, Verdant2,
      Vintage2, Vivid2, Wheat2, Windows2, DravoTec72, BlackAndBlue2, Blues2, DravoTec52, Grayscale2, Greens2,
      Lite2, Magentas2, Metro2, MobileDark2, MobileLight2, Mocha2, Oranges2, Pastels2, Purples2, Reds2,
      RobotDark2, RobotLight2
    }

    private string name;
    private Enum nativeStyle;

    static Palette()
    {
      // The table starts null on purpose. It is built on the first use of the validating
      // constructor, not when the type loads.
      styleTable = null;
      syncRoot = new object();
    }

    private static void BuildStyleTable()
    {
      // Every key must be lowercase and untrimmed-free, because the constructor lowers and trims
      // the caller's name before lookup. Several keys may map to the same id. Besides the plain
      // name, some schemes are also reachable through a dotted, prefixed alias, such as
      // "dravotec6.alternate" for Alternate2. Some of those aliases contain spaces or "&", for
      // example "schemes3.sand & sky".
      Hashtable table = new Hashtable();
      table["default"] = PaletteId.Default2;
      table["alternate"] = PaletteId.Alternate2;
      table["dravotec6.alternate"] = PaletteId.Alternate2;
      table["autumn"] = PaletteId.Autumn2;
      table["schemes2.autumn"] = PaletteId.Autumn2;
      table["belltown"] = PaletteId.BellTown2;
      table["blackforest"] = PaletteId.BlackForest2;
      table["breeze"] = PaletteId.Breeze2;
      table["brownsugar"] = PaletteId.BrownSugar2;
      table["schemes2.brown sugar"] = PaletteId.BrownSugar2;
      table["cardinal"] = PaletteId.Cardinal2;
      table["dravotec6"] = PaletteId.DravoTec62;
      table["dravotec6.dravotec6"] = PaletteId.DravoTec62;
      table["classic"] = PaletteId.Classic2;
      table["schemes.classic"] = PaletteId.Classic2;
      table["sp_classic"] = PaletteId.SP_Classic2;
      table["sharepoint.classic"] = PaletteId.SP_Classic2;
      table["colorful"] = PaletteId.Colorful2;
      table["schemes.colorful"] = PaletteId.Colorful2;
      table["citrus"] = PaletteId.Citrus2;
      table["altpastels"] = PaletteId.AltPastels2;
      table["darkpastels"] = PaletteId.DarkPastels2;
      table["sp_defaulttheme"] = PaletteId.SP_DefaultTheme2;
      table["earthtones"] = PaletteId.Earthtones2;
      table["dravotec6.earthtones"] = PaletteId.Earthtones2;
      table["granite"] = PaletteId.Granite2;
      table["highcontrast"] = PaletteId.HighContrast2;
      table["highcontrast.highcontrast"] = PaletteId.HighContrast2;
      table["jet"] = PaletteId.Jet2;
      table["lacquer"] = PaletteId.Lacquer2;
      table["lichen"] = PaletteId.Lichen2;
      table["lilacsinmist"] = PaletteId.LilacsInMist2;
      table["schemes3.lilacsin mist"] = PaletteId.LilacsInMist2;
      table["mesa"] = PaletteId.Mesa2;
      table["mesa.mesa"] = PaletteId.Mesa2;
      table["modernbusiness"] = PaletteId.ModernBusiness2;
      table["dravotec6.modernbusiness"] = PaletteId.ModernBusiness2;
      table["natureadventure"] = PaletteId.NatureAdventure2;
      table["nature.adventure"] = PaletteId.NatureAdventure2;
      table["naturesky"] = PaletteId.NatureSky2;
      table["nature.sky"] = PaletteId.NatureSky2;
      table["obsidian"] = PaletteId.Obsidian2;
      table["oceanica"] = PaletteId.Oceanica2;
      table["schemes2.oceanica"] = PaletteId.Oceanica2;
      table["petal"] = PaletteId.Petal2;
      table["plastic"] = PaletteId.Plastic2;
      table["professional"] = PaletteId.Professional2;
      table["schemes.professional"] = PaletteId.Professional2;
      table["rainyday"] = PaletteId.RainyDay2;
      table["schemes3.rainy day"] = PaletteId.RainyDay2;
      table["reflector"] = PaletteId.Reflector2;
      table["sandandsky"] = PaletteId.SandAndSky2;
      table["schemes3.sand & sky"] = PaletteId.SandAndSky2;
      table["sp_simple"] = PaletteId.SP_Simple2;
      table["sharepoint.simple"] = PaletteId.SP_Simple2;
      table["simple"] = PaletteId.Simple2;
      table["schemes.simple"] = PaletteId.Simple2;
      table["slate"] = PaletteId.Slate2;
      table["schemes2.slate"] = PaletteId.Slate2;
      table["snowypine"] = PaletteId.SnowyPine2;
      table["schemes3.snowy pine"] = PaletteId.SnowyPine2;
      table["verdant"] = PaletteId.Verdant2;
      table["vintage"] = PaletteId.Vintage2;
      table["vivid"] = PaletteId.Vivid2;
      table["wheat"] = PaletteId.Wheat2;
      table["windows"] = PaletteId.Windows2;
      table["dravotec6.windows"] = PaletteId.Windows2;
      table["dravotec7"] = PaletteId.DravoTec72;
      table["blackandblue"] = PaletteId.BlackAndBlue2;
      table["blues"] = PaletteId.Blues2;
      table["dravotec5"] = PaletteId.DravoTec52;
      table["grayscale"] = PaletteId.Grayscale2;
      table["greens"] = PaletteId.Greens2;
      table["lite"] = PaletteId.Lite2;
      table["magentas"] = PaletteId.Magentas2;
      table["metro"] = PaletteId.Metro2;
      table["mobiledark"] = PaletteId.MobileDark2;
      table["mobilelight"] = PaletteId.MobileLight2;
      table["mocha"] = PaletteId.Mocha2;
      table["oranges"] = PaletteId.Oranges2;
      table["pastels"] = PaletteId.Pastels2;
      table["purples"] = PaletteId.Purples2;
      table["reds"] = PaletteId.Reds2;
      table["robotdark"] = PaletteId.RobotDark2;
      table["robotlight"] = PaletteId.RobotLight2;
      // The table is assigned to the static field only after it is complete. The lock in the
      // constructor relies on this to publish it in one step.
      styleTable = table;
    }

    /// <summary>
    /// Initializes a new instance of the Style structure using the name of a predefined Style.
    /// </summary>
    /// <param name="styleName">The name of the predefined Style. To get a list of supported Styles call the <see cref="Palette.GetBuiltInStyles"/> method.</param>
    /// <remarks>Note that a style name is case insensitive.</remarks>
    /// <exception cref="System.ArgumentNullException">styleName is null</exception>
    /// <exception cref="System.ArgumentException">styleName is empty or styleName is not valid.</exception>
    public Palette(string styleName)
    {
      // A null name throws ArgumentNullException. An empty or whitespace-only name throws
      // ArgumentException. Both checks run before the table is touched.
      if (styleName == null)
        throw new ArgumentNullException("styleName");
      else if (styleName.Trim() == String.Empty)
        throw new ArgumentException("The style name should not be an empty string.", "styleName");
      else {
        // The untrimmed original text is kept as the name, so "Autumn " and "Autumn" give unequal
        // instances.
        name = styleName;
        // Double-checked lazy build of the table. styleTable is volatile, so a thread that sees it
        // non-null also sees the fully filled table. BuildStyleTable fills a local Hashtable and
        // publishes it with one assignment at the end, so other threads never see a partly built
        // table.
        if (styleTable == null)
          lock (syncRoot) { if (styleTable == null) BuildStyleTable(); }

        // Names are trimmed and lower-cased only for the lookup, so " Autumn ", "AUTUMN" and
        // "schemes2.autumn" all resolve to Autumn2. The stored name keeps the caller's original
        // text. A miss in the table yields null, and the cast leaves nativeStyle null, which makes
        // BuiltIn false.
        nativeStyle = (Enum)styleTable[name.Trim().ToLower()];

        // Only names the table does not know go on to the resource library. Any exception from
        // that check is rethrown as ArgumentException with the original as the inner exception, so
        // callers see a single exception type for a bad name.
        if (!BuiltIn)
          try { ResourceLibrary.Current.LoadStyle(this); }
          catch (Exception e) { throw new ArgumentException("The name of the style is not valid.", "styleName", e); }
      }
    }

    /// <summary>
    /// Used by the static properties. It skips validation and table lookup, and pairs a display
    /// name directly with its id.
    /// </summary>
    private Palette(string name, PaletteId id)
    {
      this.name = name;
      nativeStyle = id;
    }

    /// <summary>
    /// Gets a list of supported Styles.
    /// </summary>
    /// <returns>An array of <see cref="Palette"/> structures representing the supported Styles.</returns>
    public static Palette[] GetBuiltInStyles()
    {
      // The list is collected by reflection over Palette's own type, so it is expected to contain
      // the values of the static properties declared here.
      return (Palette[])StyleUtils.CollectStyleValues(typeof(Palette)).ToArray(typeof(Palette));
    }

    /// <summary>
    /// Gets the <b>Default</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>Default</b> Style.</value>
    public static Palette Default { get { return new Palette("Default", PaletteId.Default2); } }

    /// <summary>
    /// Gets the <b>Alternate</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>Alternate</b> Style.</value>
    public static Palette Alternate { get { return new Palette("Alternate", PaletteId.Alternate2); } }

    /// <summary>
    /// Gets the <b>Autumn</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>Autumn</b> Style.</value>
    public static Palette Autumn { get { return new Palette("Autumn", PaletteId.Autumn2); } }

    /// <summary>
    /// Gets the <b>BellTown</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>BellTown</b> Style.</value>
    public static Palette BellTown { get { return new Palette("BellTown", PaletteId.BellTown2); } }

    /// <summary>
    /// Gets the <b>BlackForest</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>BlackForest</b> Style.</value>
    public static Palette BlackForest { get { return new Palette("BlackForest", PaletteId.BlackForest2); } }

    /// <summary>
    /// Gets the <b>Breeze</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>Breeze</b> Style.</value>
    public static Palette Breeze { get { return new Palette("Breeze", PaletteId.Breeze2); } }

    /// <summary>
    /// Gets the <b>BrownSugar</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>BrownSugar</b> Style.</value>
    public static Palette BrownSugar { get { return new Palette("BrownSugar", PaletteId.BrownSugar2); } }

    /// <summary>
    /// Gets the <b>Cardinal</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>Cardinal</b> Style.</value>
    public static Palette Cardinal { get { return new Palette("Cardinal", PaletteId.Cardinal2); } }

    /// <summary>
    /// Gets the <b>DravoTec6</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>DravoTec6</b> Style.</value>
    public static Palette DravoTec6 { get { return new Palette("DravoTec6", PaletteId.DravoTec62); } }

    /// <summary>
    /// Gets the <b>DravoTec7</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>DravoTec7</b> Style.</value>
    public static Palette DravoTec7 { get { return new Palette("DravoTec7", PaletteId.DravoTec72); } }

    /// <summary>
    /// Gets the <b>Classic</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>Classic</b> Style.</value>
    public static Palette Classic { get { return new Palette("Classic", PaletteId.Classic2); } }

    /// <summary>
    /// Gets the <b>SP_Classic</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>SP_Classic</b> Style.</value>
    public static Palette SP_Classic { get { return new Palette("SP_Classic", PaletteId.SP_Classic2); } }

    /// <summary>
    /// Gets the <b>Colorful</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>Colorful</b> Style.</value>
    public static Palette Colorful { get { return new Palette("Colorful", PaletteId.Colorful2); } }

    /// <summary>
    /// Gets the <b>Citrus</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>Citrus</b> Style.</value>
    public static Palette Citrus { get { return new Palette("Citrus", PaletteId.Citrus2); } }

    /// <summary>
    /// Gets the <b>DarkPastels</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>DarkPastels</b> Style.</value>
    public static Palette DarkPastels { get { return new Palette("DarkPastels", PaletteId.DarkPastels2); } }

    /// <summary>
    /// Gets the <b>AltPastels</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>AltPastels</b> Style.</value>
    public static Palette AltPastels { get { return new Palette("AltPastels", PaletteId.AltPastels2); } }

    /// <summary>
    /// Gets the <b>SP_DefaultTheme</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>SP_DefaultTheme</b> Style.</value>
    public static Palette SP_DefaultTheme { get { return new Palette("SP_DefaultTheme", PaletteId.SP_DefaultTheme2); } }

    /// <summary>
    /// Gets the <b>Earthtones</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>Earthtones</b> Style.</value>
    public static Palette Earthtones { get { return new Palette("Earthtones", PaletteId.Earthtones2); } }

    /// <summary>
    /// Gets the <b>Granite</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>Granite</b> Style.</value>
    public static Palette Granite { get { return new Palette("Granite", PaletteId.Granite2); } }

    /// <summary>
    /// Gets the <b>HighContrast</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>HighContrast</b> Style.</value>
    public static Palette HighContrast { get { return new Palette("HighContrast", PaletteId.HighContrast2); } }

    /// <summary>
    /// Gets the <b>Jet</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>Jet</b> Style.</value>
    public static Palette Jet { get { return new Palette("Jet", PaletteId.Jet2); } }

    /// <summary>
    /// Gets the <b>Lacquer</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>Lacquer</b> Style.</value>
    public static Palette Lacquer { get { return new Palette("Lacquer", PaletteId.Lacquer2); } }

    /// <summary>
    /// Gets the <b>Lichen</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>Lichen</b> Style.</value>
    public static Palette Lichen { get { return new Palette("Lichen", PaletteId.Lichen2); } }

    /// <summary>
    /// Gets the <b>LilacsInMist</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>LilacsInMist</b> Style.</value>
    public static Palette LilacsInMist { get { return new Palette("LilacsInMist", PaletteId.LilacsInMist2); } }

    /// <summary>
    /// Gets the <b>Mesa</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>Mesa</b> Style.</value>
    public static Palette Mesa { get { return new Palette("Mesa", PaletteId.Mesa2); } }

    /// <summary>
    /// Gets the <b>ModernBusiness</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>ModernBusiness</b> Style.</value>
    public static Palette ModernBusiness { get { return new Palette("ModernBusiness", PaletteId.ModernBusiness2); } }

    /// <summary>
    /// Gets the <b>NatureAdventure</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>NatureAdventure</b> Style.</value>
    public static Palette NatureAdventure { get { return new Palette("NatureAdventure", PaletteId.NatureAdventure2); } }

    /// <summary>
    /// Gets the <b>NatureSky</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>NatureSky</b> Style.</value>
    public static Palette NatureSky { get { return new Palette("NatureSky", PaletteId.NatureSky2); } }

    /// <summary>
    /// Gets the <b>Obsidian</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>Obsidian</b> Style.</value>
    public static Palette Obsidian { get { return new Palette("Obsidian", PaletteId.Obsidian2); } }

    /// <summary>
    /// Gets the <b>Oceanica</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>Oceanica</b> Style.</value>
    public static Palette Oceanica { get { return new Palette("Oceanica", PaletteId.Oceanica2); } }

    /// <summary>
    /// Gets the <b>Petal</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>Petal</b> Style.</value>
    public static Palette Petal { get { return new Palette("Petal", PaletteId.Petal2); } }

    /// <summary>
    /// Gets the <b>Plastic</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>Plastic</b> Style.</value>
    public static Palette Plastic { get { return new Palette("Plastic", PaletteId.Plastic2); } }

    /// <summary>
    /// Gets the <b>Professional</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>Professional</b> Style.</value>
    public static Palette Professional { get { return new Palette("Professional", PaletteId.Professional2); } }

    /// <summary>
    /// Gets the <b>RainyDay</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>RainyDay</b> Style.</value>
    public static Palette RainyDay { get { return new Palette("RainyDay", PaletteId.RainyDay2); } }

    /// <summary>
    /// Gets the <b>Reflector</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>Reflector</b> Style.</value>
    public static Palette Reflector { get { return new Palette("Reflector", PaletteId.Reflector2); } }

    /// <summary>
    /// Gets the <b>SandAndSky</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>SandAndSky</b> Style.</value>
    public static Palette SandAndSky { get { return new Palette("SandAndSky", PaletteId.SandAndSky2); } }

    /// <summary>
    /// Gets the <b>SP_Simple</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>SP_Simple</b> Style.</value>
    public static Palette SP_Simple { get { return new Palette("SP_Simple", PaletteId.SP_Simple2); } }

    /// <summary>
    /// Gets the <b>Simple</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>Simple</b> Style.</value>
    public static Palette Simple { get { return new Palette("Simple", PaletteId.Simple2); } }

    /// <summary>
    /// Gets the <b>Slate</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>Slate</b> Style.</value>
    public static Palette Slate { get { return new Palette("Slate", PaletteId.Slate2); } }

    /// <summary>
    /// Gets the <b>SnowyPine</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>SnowyPine</b> Style.</value>
    public static Palette SnowyPine { get { return new Palette("SnowyPine", PaletteId.SnowyPine2); } }

    /// <summary>
    /// Gets the <b>Verdant</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>Verdant</b> Style.</value>
    public static Palette Verdant { get { return new Palette("Verdant", PaletteId.Verdant2); } }

    /// <summary>
    /// Gets the <b>Vintage</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>Vintage</b> Style.</value>
    public static Palette Vintage { get { return new Palette("Vintage", PaletteId.Vintage2); } }

    /// <summary>
    /// Gets the <b>Vivid</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>Vivid</b> Style.</value>
    public static Palette Vivid { get { return new Palette("Vivid", PaletteId.Vivid2); } }

    /// <summary>
    /// Gets the <b>Wheat</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>Wheat</b> Style.</value>
    public static Palette Wheat { get { return new Palette("Wheat", PaletteId.Wheat2); } }

    /// <summary>
    /// Gets the <b>Windows</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>Windows</b> Style.</value>
    public static Palette Windows { get { return new Palette("Windows", PaletteId.Windows2); } }

    /// <summary>
    /// Gets the <b>BlackAndBlue</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>BlackAndBlue</b> Style.</value>
    public static Palette BlackAndBlue { get { return new Palette("BlackAndBlue", PaletteId.BlackAndBlue2); } }

    /// <summary>
    /// Gets the <b>Blues</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>Blues</b> Style.</value>
    public static Palette Blues { get { return new Palette("Blues", PaletteId.Blues2); } }

    /// <summary>
    /// Gets the <b>DravoTec5</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>DravoTec5</b> Style.</value>
    public static Palette DravoTec5 { get { return new Palette("DravoTec5", PaletteId.DravoTec52); } }

    /// <summary>
    /// Gets the <b>Grayscale</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>Grayscale</b> Style.</value>
    public static Palette Grayscale { get { return new Palette("Grayscale", PaletteId.Grayscale2); } }

    /// <summary>
    /// Gets the <b>Greens</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>Greens</b> Style.</value>
    public static Palette Greens { get { return new Palette("Greens", PaletteId.Greens2); } }

    /// <summary>
    /// Gets the <b>Lite</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>Lite</b> Style.</value>
    public static Palette Lite { get { return new Palette("Lite", PaletteId.Lite2); } }

    /// <summary>
    /// Gets the <b>Magentas</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>Magentas</b> Style.</value>
    public static Palette Magentas { get { return new Palette("Magentas", PaletteId.Magentas2); } }

    /// <summary>
    /// Gets the <b>Metro</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>Metro</b> Style.</value>
    public static Palette Metro { get { return new Palette("Metro", PaletteId.Metro2); } }

    /// <summary>
    /// Gets the <b>MobileDark</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>MobileDark</b> Style.</value>
    public static Palette MobileDark { get { return new Palette("MobileDark", PaletteId.MobileDark2); } }

    /// <summary>
    /// Gets the <b>MobileLight</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>MobileLight</b> Style.</value>
    public static Palette MobileLight { get { return new Palette("MobileLight", PaletteId.MobileLight2); } }

    /// <summary>
    /// Gets the <b>Mocha</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>Mocha</b> Style.</value>
    public static Palette Mocha { get { return new Palette("Mocha", PaletteId.Mocha2); } }

    /// <summary>
    /// Gets the <b>Oranges</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>Oranges</b> Style.</value>
    public static Palette Oranges { get { return new Palette("Oranges", PaletteId.Oranges2); } }

    /// <summary>
    /// Gets the <b>Pastels</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>Pastels</b> Style.</value>
    public static Palette Pastels { get { return new Palette("Pastels", PaletteId.Pastels2); } }

    /// <summary>
    /// Gets the <b>Purples</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>Purples</b> Style.</value>
    public static Palette Purples { get { return new Palette("Purples", PaletteId.Purples2); } }

    /// <summary>
    /// Gets the <b>Reds</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>Reds</b> Style.</value>
    public static Palette Reds { get { return new Palette("Reds", PaletteId.Reds2); } }

    /// <summary>
    /// Gets the <b>RobotDark</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>RobotDark</b> Style.</value>
    public static Palette RobotDark { get { return new Palette("RobotDark", PaletteId.RobotDark2); } }

    /// <summary>
    /// Gets the <b>RobotLight</b> Style.
    /// </summary>
    /// <value>A <see cref="Palette"/> structure that represents the <b>RobotLight</b> Style.</value>
    public static Palette RobotLight { get { return new Palette("RobotLight", PaletteId.RobotLight2); } }

    /// <summary>
    /// Gets the name of the Style.
    /// </summary>
    /// <value>A <see cref="System.String"/> object representing the name of the Style.</value>
    public string Name {
      // Name and NativeStyleValue both call EnsureName first, so an uninitialised struct reports
      // the Default style through either one.
      get {
        EnsureName();
        return name;
      }
    }

    /// <summary>
    /// This gives the engine the resolved PaletteId, or null when the style is not built in.
    /// </summary>
    Enum IStyle.NativeStyleValue {
      get {
        EnsureName();
        return nativeStyle;
      }
    }

    /// <summary>
    /// Gets a bool value indicating whether this Style is built into DravoTec library.
    /// </summary>
    /// <value>A <see cref="System.Boolean"/> value indicating whether this Style instance represents the Style built into DravoTec library.</value>
    public bool BuiltIn { get { return nativeStyle != null; } }

    /// <summary>
    /// Determines if Styles are equal.
    /// </summary>
    /// <param name="lhs">A variable that represents the first Style object to test for equality.</param>
    /// <param name="rhs">A variable that represents the second Style object to test for equality.</param>
    /// <returns>true if <paramref name="lhs"/> and <paramref name="rhs"/> are equal; otherwise, false.</returns>
    public static bool operator ==(Palette lhs, Palette rhs)
    {
      // Equality compares Name with ordinal, case-sensitive string equality. new Palette("autumn")
      // is therefore not equal to Palette.Autumn, even though both resolve to Autumn2. Name calls
      // EnsureName on both sides, so a default(Palette) compares equal to any Palette whose name
      // is exactly "default".
      return lhs.Name == rhs.Name;
    }

    /// <summary>
    /// Determines if Styles are not equal.
    /// </summary>
    /// <param name="lhs">A variable that represents the first Style object to test for equality.</param>
    /// <param name="rhs">A variable that represents the second Style object to test for equality.</param>
    /// <returns>true if <paramref name="lhs"/> and <paramref name="rhs"/> are not equal; otherwise, false.</returns>
    public static bool operator !=(Palette lhs, Palette rhs)
    {
      // Defined through == so the two operators cannot disagree.
      return !(lhs == rhs);
    }

    void IPersistable.Load(IPersistReader reader)
    {
      bool flag;
      // The value is read as the numeric enum value that Save wrote, then narrowed to int and cast
      // back to PaletteId. "NativeStyle" and "Name" are the same keys Save writes.
      nativeStyle = (PaletteId)(int)reader.ReadEnum("NativeStyle", typeof(PaletteId), out flag);
      reader.Read("Name", ref name);
    }

    void IPersistable.Save(IPersistWriter writer)
    {
      // The style is persisted by its numeric PaletteId value, not by its name. Reordering or
      // inserting members anywhere but at the end of PaletteId would change which scheme
      // previously saved data loads as.
      EnsureName();
      if (nativeStyle != null)
        writer.WriteEnum("NativeStyle", (ulong)(int)((PaletteId)nativeStyle), typeof(PaletteId));
      writer.Write("Name", name);
    }

    private void EnsureName()
    {
      // A default(Palette) has both fields null. On first use it becomes the Default style. Its
      // name is taken from the table key that maps to Default2, and "default" is the only such
      // key, so Name comes back as "default", not "Default".
      if (name == null) {
        // Running the public constructor makes sure the style table exists before it is enumerated
        // below. The instance it creates is discarded.
        new Palette("Default");
        nativeStyle = PaletteId.Default2;
        // Hashtable enumeration order is unspecified. The result here is still fixed because only
        // one key maps to Default2. If another alias for Default2 is added, the name chosen here
        // could vary.
        IEnumerator enumerator = styleTable.GetEnumerator();
        try {
          while (enumerator.MoveNext())
            if ((PaletteId)((DictionaryEntry)enumerator.Current).Value == PaletteId.Default2) {
              name = (string)((DictionaryEntry)enumerator.Current).Key;
              return;
            }
        } finally {
          // IEnumerator itself is not IDisposable, so the enumerator is disposed only if its
          // runtime type implements the interface.
          IDisposable disposable = enumerator as IDisposable;
          if (disposable != null)
            disposable.Dispose();
        }
      }
    }

    /// <summary>
    /// Returns the hash code for this instance.
    /// </summary>
    /// <returns>A 32-bit signed integer that is the hash code for this instance.</returns>
    public override int GetHashCode()
    {
      // The hash code is derived from Name so that it stays consistent with Equals and ==. Two
      // instances that differ only in the case of their names hash differently.
      return Name.GetHashCode();
    }

    /// <summary>
    /// Converts the specified <b>Style</b> to its equivalent <b>String</b> representation.
    /// </summary>
    /// <param name="style">A <b>Style</b> to convert to a <b>String</b>.</param>
    /// <returns>The <b>String</b> that represents <paramref name="style"/>.</returns>
    public static explicit operator string(Palette style)
    {
      // Because this conversion goes through Name, a default(Palette) converts to "default".
      return style.Name;
    }

    /// <summary>
    /// Converts the specified <b>String</b> to its equivalent <b>Style</b> representation.
    /// </summary>
    /// <param name="styleName">A <b>String</b> to convert to a <b>Style</b>.</param>
    /// <returns>The <b>Style</b> that represents <paramref name="styleName"/>.</returns>
    public static implicit operator Palette(string styleName)
    {
      // This implicit conversion goes through the validating constructor, so assigning a null,
      // empty or unknown string throws at the point of conversion.
      return new Palette(styleName);
    }

    /// <summary>
    /// Determines whether the specified <see cref="System.Object"/> is equal to the current <b>Style</b>.
    /// </summary>
    /// <param name="obj">The <b>Style</b> or <b>String</b> to compare with the current <b>Style</b>.</param>
    /// <returns>true if the specified <b>Style</b> or <b>String</b> is equal to the current <b>Style</b>; otherwise, false.</returns>
    public override bool Equals(object obj)
    {
      // A plain string is accepted and compared against Name with the same case-sensitive rule.
      // The string is not resolved through the style table first.
      if (obj is Palette)
        return Name == ((Palette)obj).Name;
      else if (obj is string)
        return Name == (string)obj;
      else
        return false;
    }

    /// <summary>
    /// Returns a <b>String</b> that represents the current <b>Style</b>.
    /// </summary>
    /// <returns>A <b>String</b> that represents the current <b>Style</b>.</returns>
    public override string ToString()
    {
      // This goes through Name, so an uninitialised struct prints "default".
      return Name;
    }

    int IComparable.CompareTo(object obj)
    {
      // The order is the culture-sensitive string order of the names, not the order of PaletteId.
      // A non-Palette argument goes to String.CompareTo(object). That returns 1 for null and
      // throws ArgumentException for anything that is not a string.
      if (obj is Palette)
        return Name.CompareTo(((Palette)obj).Name);
      else
        return Name.CompareTo(obj);
    }

    private static volatile Hashtable styleTable;
    /// <summary>
    /// Static and initialised in the static constructor, so it exists before any instance can run
    /// the lazy table build.
    /// </summary>
    private static object syncRoot; // guards creation of the style-name table.
  }
}
