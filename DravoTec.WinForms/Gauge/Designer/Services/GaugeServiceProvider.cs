/*
 * Supplies the design-time services that a gauge designer asks for. Each service is a thin adapter
 * that turns untyped objects and zero-based indexes into calls on one gauge's scales, indicators,
 * strips, sections, titles, images, fonts, borders and data bindings. GaugeServiceProvider holds
 * that gauge and answers GetService and GetParametrizedService. Four interfaces are built directly
 * after their argument array is checked, and every other request is resolved by reflection over
 * the nested service classes, matched by interface name. A service whose constructor starts with a
 * gauge parameter gets the provider's gauge, and the request returns null when the gauge's runtime
 * type does not fit that parameter. Each request constructs a new service object, so no service
 * object is reused between requests.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DravoTec.WinForms.Gauge;
using DravoTec.WinForms.Gauge.Customization;
using DravoTec.WinForms.Gauge.HitDetection;
using DravoTec.WinForms.Gauge.Primitives;
using DravoTec.WinForms.Gauge.Tree;
using DravoTec.WinForms.Gauge.VectorialEngine;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Gauge.Designer.Services
{
  /// <summary>
  /// Answers the designer's service requests for the single gauge passed at construction. The
  /// nested classes below are both the services built by hand and the pool that the reflection
  /// lookup searches.
  /// </summary>
  class GaugeServiceProvider : IGaugeServiceProvider
  {
    /// <summary>
    /// The gauge handed to any service whose constructor starts with a gauge parameter, and the
    /// source of CoreAssembly. Nothing in this class rejects null here, and a null gauge skips the
    /// type check in GetServiceByType.
    /// </summary>
    private readonly BaseGauge bp;
    
    public GaugeServiceProvider(BaseGauge gauge)
    {
      bp = gauge;
    }
      
    /// <summary>
    /// Resolves a service by scanning the nested classes for one implementing an interface with the
    /// same name as t, matched by name rather than by type identity. The first nested class found
    /// wins, and null is returned when none matches.
    /// </summary>
    private object GetServiceByType(Type t, object[] parameters)
    {
      Type tmpt = null;
      // Non-public types are included because most nested services are declared without an access
      // modifier and are therefore private. GaugeFontService is the only public one.
      foreach (Type tt in this.GetType().GetNestedTypes(BindingFlags.Public|BindingFlags.NonPublic))
      {
        // A nested type qualifies when the helper returns at least one interface named t.Name. An
        // empty array moves the scan on to the next type.
        Type[] interfaces = ShareUtils.FindInterfacesWithSameName(tt, t.Name);
        
        if (interfaces.Length == 0)
          continue;

        tmpt = tt;
        break;
      }

      // An unknown service name yields null rather than an exception, and callers of GetService
      // receive that null directly.
      if (null == tmpt)
        return null;

      //Find the constructor for the type
      ConstructorInfo[] constructors = tmpt.GetConstructors();

      // GetConstructors lists only public instance constructors. GaugeTypeService qualifies
      // through its implicit default constructor. RenderingSystemService has two public
      // constructors and is created directly in GetParametrizedService instead.
      if (constructors.Length != 1)
        throw new ArgumentException("The implementation of the service should have one constructor only.");

      ConstructorInfo ci = constructors[0];

      ParameterInfo[] pis = ci.GetParameters();

      // The constructor may take exactly the caller's parameters, or one extra leading parameter
      // that receives the gauge. For example, two parameters match a constructor of arity 2 or 3,
      // and any other arity throws.
      if (pis.Length != parameters.Length && pis.Length != parameters.Length + 1)
        throw new ArgumentException("Unmatched number of parameter.");

      bool passGauge = false;
      // The offset from a constructor parameter index to the matching caller argument. It is 1
      // when the gauge takes the first slot, and 0 otherwise.
      int first = 0;

      // When the leading parameter is for the gauge, a gauge whose runtime type does not fit it
      // gives null instead of an exception. This is how a service such as GaugeFillerService is
      // offered only for a LinearGauge.
      if (pis.Length == parameters.Length + 1)
      {
        // With no caller arguments, as from GetService, a constructor with one parameter always
        // takes this path. That parameter is treated as the gauge slot whatever its declared type.
        passGauge = true;
        first = 1;

        // With a null gauge the type check is skipped, so the constructor receives null.
        if (bp != null && !pis[0].ParameterType.IsAssignableFrom(bp.GetType()))
          return null;
      }

      // Example: parameters {2.5} against a constructor (Gauge, double) gives first = 1. pis[1] is
      // then compared with parameters[0].GetType(), which is double, so it matches.
      for (int i=first;i<pis.Length;i++)
      {
        // Types must match exactly, so a derived type or a boxed value of another numeric type
        // throws. A null entry in parameters throws NullReferenceException here.
        if (pis[i].ParameterType != parameters[i - first].GetType())
          throw new ArgumentException("Unmatch parameter type.");
      }

      // The gauge, when passed, must come first to line up with pis[0].
      ArrayList args = new ArrayList();

      if (passGauge)
        args.Add(bp);

      // Caller arguments follow the gauge in their original order.
      args.AddRange(parameters);

      // Exceptions thrown inside the constructor reach the caller wrapped in
      // TargetInvocationException, as reflection invocation does.
      return ci.Invoke(args.ToArray());
    }
    
    /// <summary>
    /// Exposes the gauge's license to the designer. It is resolved with no caller arguments and
    /// receives the gauge through its BaseGauge constructor parameter.
    /// </summary>
    class LicensingService : ILicensingService
    {
      private BaseGauge gauge;

      public LicensingService(BaseGauge gauge)
      {
        this.gauge = gauge;
      }

      /// <summary>
      /// Read on every access, so each property reflects the gauge's current License rather than
      /// one captured at construction.
      /// </summary>
      private ILicense License
      {
        get
        {
          return gauge.License;
        }
      }

      bool ILicensingService.Expires
      {
        get
        {
          return License.Expires;
        }
      }
      
      string ILicensingService.Message
      {
        get
        {
          return License.Message;
        }
      }

      bool ILicensingService.Expired
      {
        get
        {
          return License.Expired;
        }
      }

      int ILicensingService.DaysRemaining
      {
        get
        {
          return License.DaysRemaining;
        }
      }

      string ILicensingService.Serial
      {
        get
        {
          return License.Serial;
        }
      }

      bool ILicensingService.CanRetrieveLicense
      {
        get
        {
          // The only member here that tests License for null.
          return License != null;
        }
      }
    }

    /// <summary>
    /// Scale and indicator access for a Gauge. Because its constructor takes Gauge, a request for a
    /// BaseGauge that is not a Gauge receives null.
    /// </summary>
    class GaugeCoreService : IGaugeCoreService
    {
      private readonly Gauge gauge;

      public GaugeCoreService(Gauge gauge)
      {
        this.gauge = gauge;
      }

      double IGaugeCoreService.GetValue(int scale, int index)
      {
        // Both indexes are zero-based positions. GetScale and the Indicators indexer decide what
        // happens when an index is out of range.
        IIndicator indicator = gauge.GetScale(scale).Indicators[index];

        return indicator.NumericalValue;
      }

      string IGaugeCoreService.FormatValue(int scale, int index)
      {
        Indicator indicator = gauge.GetScale(scale).Indicators[index];

        // Each indicator's own Format turns the value into text, so two indicators on one scale
        // may format the same number differently.
        return indicator.Format.FormatValue(((IIndicator)indicator).NumericalValue);
      }

      double IGaugeCoreService.MainValue
      {
        get
        {
          // The gauge itself is read and written as an IIndicator. MainValue is therefore the
          // gauge's own numerical value, not one looked up through a scale.
          return ((IIndicator)gauge).NumericalValue;
        }
        set
        {
          ((IIndicator)gauge).NumericalValue = value;
        }
      }

      bool IGaugeCoreService.IsMainIndicator(int scale, int index)
      {
        Indicator indicator = gauge.GetScale(scale).Indicators[index];

        return indicator.Main;
      }

      int IGaugeCoreService.GetScaleCount()
      {
        return gauge.GetScales().Count;
      }

      int IGaugeCoreService.GetScaleIndex(object scale)
      {
        // scale must be an IElementItem, or the cast throws InvalidCastException. The position
        // comes from the scales collection.
        return gauge.GetScales().IndexOfElement((IElementItem)scale);
      }
      
      void IGaugeCoreService.AllowMainObjectRemoval(bool allow, object scale)
      {
        // The scale argument must be an ElementItemCollection, or the cast throws
        // InvalidCastException. allow is passed straight to its design-time lock.
        ElementItemCollection eic = (ElementItemCollection)scale;
        
        eic.SetDesignTimeLock(allow);
      }

      int IGaugeCoreService.GetIndicatorCount(int scale)
      {
        return gauge.GetScale(scale).Indicators.Count;
      }

      bool IGaugeCoreService.IsDraggableIndicator(object obj)
      {
        Indicator indicator;
        
        // Unlike IsIndicator, this check throws for null or non-indicator input instead of
        // returning false.
        if (obj == null)
          throw new ArgumentNullException("obj");
        
        if (!(obj is Indicator))
          throw new ArgumentException("The object is not an indicator", "obj");
        
        indicator = (Indicator)obj;
        
        return indicator.Draggable;
      }

      /// <summary>
      /// Both indexes are zero-based. When the indicator is not found, both come back as -1.
      /// Matching is by reference.
      /// </summary>
      void IGaugeCoreService.GetIndicatorIndex(object indicator, out int scaleIndex, out int indicatorIndex)
      {
        scaleIndex = 0;
        indicatorIndex = 0;

        // Example: with scales holding two and three indicators, the fourth indicator overall is
        // found as scale 1, indicator 1, because the count restarted after the first scale.
        foreach (Scale scale in gauge.GetScales())
        {
          foreach(Indicator i in scale.Indicators)
          {
            if (indicator == i)
            {
              return;
            }
            
            indicatorIndex++;
          }
          
          // indicatorIndex restarts at 0 for each scale, so it is relative to the scale that holds
          // the match.
          scaleIndex ++;
          
          indicatorIndex = 0;
        }

        scaleIndex = -1;
        indicatorIndex = -1;
      }
      
      object IGaugeCoreService.MainIndicator
      {
        get
        {
          return gauge.MainIndicator;
        }
      }
      
      Type[] IGaugeCoreService.ValidIndicatorTypes
      {
        get
        {
          // Only the runtime type of scale 0 picks the related indicator types, so the answer is
          // the same whichever scale is being edited.
          return GaugeUtilities.GetRelatedTypes(gauge.GetScale(0).GetType());
        }
      }
      
      /// <summary>
      /// Color is copied only when the source reports IsPaletteColor, and Visible only when
      /// IsLinkedVisible. The other listed properties are always copied, and Value is copied last.
      /// </summary>
      void IGaugeCoreService.CopyIndicatorProperties(object from, object to)
      {
        Indicator fi, ti;
        
        // Both arguments must be Indicator instances. A null for either fails the is test and
        // gives ArgumentException, not ArgumentNullException.
        if (!(from is Indicator) || !(to is Indicator))
          throw new ArgumentException("From or To are not indicators.");
        
        fi = (Indicator)from;
        ti = (Indicator)to;
        
        if(fi.IsPaletteColor())
          ti.Color = fi.Color;
        
        ti.Draggable = fi.Draggable;
        ti.DraggableCursor = fi.DraggableCursor;
        ti.AnimationSpan = fi.AnimationSpan;
        ti.Main = fi.Main;
        ti.Snap = fi.Snap;
        ((IHitTestTarget)ti).ToolTip = ((IHitTestTarget)fi).ToolTip;
        ti.UseRangeColor = fi.UseRangeColor;
        ti.Value = fi.Value;
        
        if(fi.IsLinkedVisible())
          ti.Visible = fi.Visible;
      }
      
      bool IGaugeCoreService.IsIndicator(object obj)
      {
        if (obj == null)
          return false;
        
        Type indicatorType = typeof(Indicator);
        
        // IsAssignableFrom accepts Indicator and any type derived from it.
        return indicatorType.IsAssignableFrom(obj.GetType());
      }
    }
    
    /// <summary>
    /// Font helpers that need no gauge. With a parameterless constructor, this service is resolved
    /// only when the caller passes no arguments.
    /// </summary>
    public class GaugeFontService : IGaugeFontService
    {
      public GaugeFontService()
      {
      }

      object IGaugeFontService.CreateFont(string name, object size, object fixedSize, FontStyle style)
      {
        // Only size is checked up front. name and style pass to GaugeFont as given.
        if (!(size is GaugeFontSize))
          throw new ArgumentException("The size is not a gauge font size.");
        
        // fixedSize must be a boxed float, or the unboxing cast throws InvalidCastException.
        return new GaugeFont(name, (GaugeFontSize)size, (float)fixedSize, style);
      }

      object IGaugeFontService.CreateFixedSizeFont(string name, float size, FontStyle style)
      {
        // A size of zero or less is rejected. For example, 0f throws.
        if (size <= 0)
          throw new ArgumentException("Fixed font size cannot be less then or equal to zero.");
        
        // This overload builds a font from a fixed size alone, with no GaugeFontSize.
        return new GaugeFont(name, size, style);
      }
      
      object IGaugeFontService.DefaultFontSize
      {
        get
        {
          // Returned as object, like the size argument of CreateFont.
          return GaugeFont.DefaultFont.Size;
        }
      }
      
      object IGaugeFontService.DefaultFixedFontSize
      {
        get
        {
          return GaugeFont.DefaultFont.FixedSize;
        }
      }
      
      FontStyle IGaugeFontService.DefaultFontStyle
      {
        get
        {
          return GaugeFont.DefaultFont.FontStyle;
        }
      }
      
      FontFamily IGaugeFontService.DefaultFontFamily
      {
        get
        {
          return GaugeFont.DefaultFont.FontFamily;
        }
      }
      
      /// <summary>
      /// This getter and the two after it reject anything that is not a GaugeFont, null included,
      /// with ArgumentException.
      /// </summary>
      FontFamily IGaugeFontService.GetFamily(object gaugeFont)
      {
        if (!(gaugeFont is GaugeFont))
          throw new ArgumentException("The obj is not a gauge font.");
        
        GaugeFont f = (GaugeFont)gaugeFont;
        
        return f.FontFamily;
      }
      
      object IGaugeFontService.GetSize(object gaugeFont)
      {
        if (!(gaugeFont is GaugeFont))
          throw new ArgumentException("The obj is not a gauge font.");
        
        GaugeFont f = (GaugeFont)gaugeFont;
        
        return f.Size;
      }
      
      FontStyle IGaugeFontService.GetStyle(object gaugeFont)
      {
        if (!(gaugeFont is GaugeFont))
          throw new ArgumentException("The obj is not a gauge font.");
        
        GaugeFont f = (GaugeFont)gaugeFont;
        
        return f.FontStyle;
      }
    }

    /// <summary>
    /// Tests value formats without a gauge. Like GaugeFontService, it resolves only when there are
    /// no caller arguments.
    /// </summary>
    class GaugeValueFormatService : IGaugeValueFormatService
    {
      public GaugeValueFormatService()
      {}
      
      bool IGaugeValueFormatService.IsCustomValueFormat(object gaugeValueFormat)
      {
        if (!(gaugeValueFormat is ValueFormat))
        throw new ArgumentException("The obj is not a value format.");
      
        ValueFormat vf = (ValueFormat)gaugeValueFormat;
        
        // True only for the Custom format type. Every other ValueFormatType gives false.
        return vf.FormatType == ValueFormatType.Custom;
      }
    }

    class GaugeFillerService : IGaugeFillerService
    {
      private readonly LinearGauge gauge;
      
      public GaugeFillerService(LinearGauge gauge)
      {
        this.gauge = gauge;
      }
      
      /// <summary>
      /// A plain type test that returns false for null or any other object. IsCustomOriginFiller,
      /// by contrast, throws for non-fillers.
      /// </summary>
      bool IGaugeFillerService.IsFiller(object obj)
      {
        return obj is Filler;
      }
      
      bool IGaugeFillerService.IsCustomOriginFiller(object gaugeFiller)
      {
        if (!(gaugeFiller is Filler))
          throw new ArgumentException("The obj is not a filler.");
      
        Filler f = (Filler)gaugeFiller;
        return f.Origin == FillerOrigin.CustomOrigin;
      }
    }

    /// <summary>
    /// A read-only view of a DigitalPanel's value. It resolves only when the gauge is a
    /// DigitalPanel, since its constructor parameter has that type.
    /// </summary>
    class DigitalGaugeCoreService : IDigitalGaugeCoreService
    {
      private readonly DigitalPanel gauge;
        
      public DigitalGaugeCoreService(DigitalPanel gauge)
      {
        this.gauge = gauge;
      }
      
      object IDigitalGaugeCoreService.Value
      {
        get
        {
          return gauge.Value;
        }
      }
      
      string IDigitalGaugeCoreService.FormattedValue
      {
        get
        {
          // Formats the panel's current Value through the panel's own FormatValue.
          return gauge.FormatValue(gauge.Value, 0);
        }
      }
    }

    /// <summary>
    /// Reads and writes the border's Glare and InsideEffects flags by option name.
    /// GetParametrizedService builds it for the "Border" group. As a nested class with a BaseGauge
    /// constructor, it can also be reached through GetService.
    /// </summary>
    class RenderingOptionService : IRenderingOptionService
    {
      private readonly BaseGauge gauge;
      
      public RenderingOptionService(BaseGauge gauge)
      {
        this.gauge = gauge;
      }
      
      bool IRenderingOptionService.IsOptionInitiallyRendered(string option)
      {
        string s;
        
        // The option names are case-sensitive, and only "Glare" and "InsideEffects" are accepted.
        switch(s = option)
        {
          case "Glare":
            // The border is fetched anew on each call rather than cached.
            return gauge.GetBorder().Glare;
          case "InsideEffects":
            return gauge.GetBorder().InsideEffects;
          default:
            throw new ArgumentException("Invalid Option");
        }
      }
      
      void IRenderingOptionService.SetOption(string option, bool value)
      {
        string s;
        
        // Uses the same two case-sensitive names as IsOptionInitiallyRendered, so a name accepted
        // by one is accepted by the other.
        switch (s = option)
        {
          case "Glare":
            gauge.GetBorder().Glare = value;
            return;
          case "InsideEffects":
            gauge.GetBorder().InsideEffects = value;
            return;
          default:
            throw new ArgumentException("Invalid Option");
        }
      }
    
      /// <summary>
      /// This only hides options. Passing visible as true returns without touching the mask.
      /// </summary>
      void IRenderingOptionService.MakeRenderingOptionVisible(object obj, string option, bool visible)
      {
        // Only objects that implement IMaskSwitch can have options hidden. The option name is
        // checked after this test.
        if (!(obj is IMaskSwitch))
          throw new ArgumentException("obj is not maskable.");
        
        IMaskSwitch m;
        
        m = (IMaskSwitch)obj;
        
        // Example: "Glare" with visible false switches off the Glare mask, and "InsideEffects"
        // with visible false acts on the InsideBorder mask. An unknown name throws even when
        // visible is true.
        switch (option)
        {
          case "Glare":
            if (!visible)
              m.EnableMask(MaskTypes.Glare, false);
            return;
          case "InsideEffects":
            if (!visible)
              m.Disable(MaskTypes.InsideBorder, false);
            return;
          default:
            throw new ArgumentException("Invalid Option");
        }
      }

      /// <summary>
      /// Maps the chosen option set to a style context name. For example, {"Glare","InsideEffects"}
      /// becomes "BorderWithGlareAndInsideEffects", and an empty set becomes "SimpleBorder". A
      /// non-empty set containing neither name throws.
      /// </summary>
      string IRenderingOptionService.GetStylePerformanceContextFromRenderingOptions(StringCollection renderOptions)
      {
        // Names other than the two recognised ones are ignored once one of them is present. For
        // example, {"Glare","Extra"} gives "BorderWithGlare".
        if (renderOptions.Count == 0)
          return "SimpleBorder";
        else if (renderOptions.Contains("Glare"))
        {
          if (renderOptions.Contains("InsideEffects"))
            return "BorderWithGlareAndInsideEffects";
          else
            return "BorderWithGlare";
        }
        else if (renderOptions.Contains("InsideEffects"))
          return "BorderWithInsideEffects";
        else
          throw new InvalidOperationException("Error when generating StylePerformanceContextType");
      }
    }

    /// <summary>
    /// Custom labels per scale, exchanged with the designer as a Hashtable of double keys and
    /// string texts.
    /// </summary>
    class CustomLabelsService : ICustomLabelsService 
	  {
      private readonly Gauge gauge;

      public CustomLabelsService(Gauge gauge)
      {
        this.gauge = gauge;
      }
      
      /// <summary>
      /// Returns a copy keyed by the double label value, so editing the table does not change the
      /// scale.
      /// </summary>
      Hashtable ICustomLabelsService.GetCustomLabels(int scaleIndex)
      {
        CustomLabelHash clh = gauge.GetScale(scaleIndex).CustomLabels;
        Hashtable ht = new Hashtable();
        
        // Enumerating the label hash yields its double keys, and each key is used to look up the
        // text for the copy.
        foreach(double lv in clh)
		{
          ht[lv] = clh[lv];
		}
        
        return ht;
      }
      
      /// <summary>
      /// Replaces every label on the scale. Keys must be boxed doubles and values strings, or the
      /// casts throw.
      /// </summary>
      void ICustomLabelsService.SetCustomLabels(Hashtable customLablesHash, int scaleIndex)
      {
        CustomLabelHash clh = gauge.GetScale(scaleIndex).CustomLabels;
        
        // Clearing first removes labels missing from the table. An empty table leaves the scale
        // with no custom labels.
        clh.Clear();
        
        foreach(DictionaryEntry de in customLablesHash)
		{
          clh[(double)de.Key] = (string)de.Value;
		}
      }
  	}
    
    /// <summary>
    /// Exposes the applied start and sweep angles of a radial scale, and can write the applied
    /// start back into StartAngle.
    /// </summary>
    class RadialScaleAppliedAnglesService : IRadialScaleAppliedAnglesService
    {
      private readonly RadialGauge gauge;
      
      public RadialScaleAppliedAnglesService(RadialGauge gauge)
      {
        this.gauge = gauge;
      }
      float IRadialScaleAppliedAnglesService.AppliedStartAngle(int scaleIndex)
      {
        // scaleIndex indexes gauge.Scales directly and is zero-based.
        return gauge.Scales[scaleIndex].AppliedStartAngle;
      }
      float IRadialScaleAppliedAnglesService.AppliedSweepAngle(int scaleIndex)
      {
        return gauge.Scales[scaleIndex].AppliedSweepAngle;
      }
      /// <summary>
      /// Stores the applied start angle as the start angle. The change is reported only when the
      /// two differ, which avoids marking the designer dirty without cause.
      /// </summary>
      void IRadialScaleAppliedAnglesService.FixStartAngle(int scaleIndex)
      {
        RadialScale rs;
        
        rs = gauge.Scales[scaleIndex];
        
        if (rs.StartAngle != rs.AppliedStartAngle)
        {
          rs.StartAngle = rs.AppliedStartAngle;
          // Reports the change on the gauge only after the new StartAngle is stored.
          ShareUtils.NotifyComponentChange(gauge);
        }
      }
    }
    
    /// <summary>
    /// Radial border metadata for a RadialGauge. The two allowable angles and the ignore flag come
    /// from the current border's metadata.
    /// </summary>
    class RadialBorderService : IRadialBorderService
    {
      private readonly RadialGauge gauge;
      
      public RadialBorderService(RadialGauge gauge)
      {
        this.gauge = gauge;
      }
      
      private MetaDataRadialBorder RadialBorderMetaData
      {
        get
        {
          // The current border's metadata must be a MetaDataRadialBorder, or the cast throws
          // InvalidCastException.
          return (MetaDataRadialBorder)gauge.GetBorder().GetMetaData();
        }
      }
      
      bool IRadialBorderService.IgnoreAllowableStartAndSweepAngle
      {
        get
        {
          return RadialBorderMetaData.IgnoreAllowableStartAndSweepAngle;
        }
      }
      bool IRadialBorderService.Visible
      {
        get
        {
          // Visible is read from the Border property, while the other members go through
          // GetBorder().GetMetaData().
          return gauge.Border.Visible;
        }
      }
      float IRadialBorderService.AllowableStartAngle
      {
        get
        {
          return RadialBorderMetaData.AllowableStartAngle;
        }
      }
      float IRadialBorderService.AllowableSweepAngle
      {
        get
        {
          return RadialBorderMetaData.AllowableSweepAngle;
        }
      }
    }
    
    /// <summary>
    /// Checks a proposed start angle for one radial scale and returns the start angle that the
    /// range calculator settles on.
    /// </summary>
    class AppliedStartAngleService : IAppliedStartAngleService
    {
      private readonly RadialGauge gauge;
      
      public AppliedStartAngleService(RadialGauge gauge)
      {
        this.gauge = gauge;
      }
      
      /// <summary>
      /// The start angle is checked against the scale's current applied sweep. resultStr carries
      /// the text of the result flags.
      /// </summary>
      float IAppliedStartAngleService.AppliedStartAngle(float startAngle, int scaleIndex, out string resultStr)
      {
        RadialScale rs = gauge.Scales[scaleIndex];
        // The sweep is the scale's current applied sweep, not a value from the caller, so only the
        // start angle is being tried.
        AngleRangeCalculator ar = new AngleRangeCalculator(new ScaleBoundsValues(startAngle, rs.AppliedSweepAngle, rs));
        resultStr = ar.Result().ToString();
        
        // Returns the calculator's start angle rather than the requested startAngle.
        return ar.StartAngle();
      }
    }
    
    /// <summary>
    /// The sweep counterpart. Both angles come from the caller, and the result also reports whether
    /// the sweep was in range.
    /// </summary>
    class AppliedSweepAngleService : IAppliedSweepAngleService
    {
      private readonly RadialGauge gauge;
      
      public AppliedSweepAngleService(RadialGauge gauge)
      {
        this.gauge = gauge;
      }
      
      float IAppliedSweepAngleService.AppliedSweepAngle(float startAngle, float sweepAngle, int scaleIndex, out string resultStr, out bool validAngle)
      {
        RadialScale rs = gauge.Scales[scaleIndex];
        AngleRangeCalculator ar = new AngleRangeCalculator(new ScaleBoundsValues(startAngle, sweepAngle, rs));
        // resultStr holds the result flags as text. Result() is called again on the next line to
        // test a single flag.
        resultStr = ar.Result().ToString();

        // validAngle is true only when the SweepAngleInRange flag is set in the result.
        validAngle = (ar.Result() & AllowableAngleResults.SweepAngleInRange) == 0 ? false : true;
        
        // Returns the calculator's sweep rather than the requested one.
        return ar.SweepAngle();        
      }
    } 
    
    /// <summary>
    /// General gauge queries for any BaseGauge: colors, size, export, templates, platform flags,
    /// component roots and data bindings.
    /// </summary>
    class BaseGaugeCoreService : IBaseGaugeCoreService 
	{
      private readonly BaseGauge gauge;

      public BaseGaugeCoreService(BaseGauge gauge)
      {
        this.gauge = gauge;
      }
      
      string IBaseGaugeCoreService.EvaluateMacros(string s, object context)
      {
        // context must be an IHitTestTarget or null, or the cast throws InvalidCastException.
        MacroEvaluator emc = new MacroEvaluator(s, (IHitTestTarget)context);
        
        return emc.Evaluate();
      }
      
      bool IBaseGaugeCoreService.AcceptNeedle
      {
        get
        {
          // The comparison is exact, so a type derived from RadialGauge reports false.
          return gauge.GetType() == typeof(RadialGauge);
        }
      }
    
      void IBaseGaugeCoreService.CopySpacer(string imageName)
      {
        // Always throws in this service. IsWebForms reports false here.
        throw new NotImplementedException("The spacer is only available with WebForms.");
      }

      Color IBaseGaugeCoreService.BackColor
      {
        get
        {
          return gauge.BackColor;
        }
      }
      
      Color IBaseGaugeCoreService.InsideBorderColor
      {
        get
        {
          // Both inside colors come from the current border, not from the gauge's BackColor.
          return gauge.GetBorder().InsideColor;
        }
      }
      
      Color IBaseGaugeCoreService.AlternateInsideBorderColor
      {
        get
        {
          return gauge.GetBorder().AlternateInsideColor;
        }
      }
      
      bool IBaseGaugeCoreService.IsBorderVisible
      {
        get
        {
          return gauge.GetBorder().Visible;
        }
      }
      
      PointF IBaseGaugeCoreService.DefaultAnnotationLocation
      {
        get
        {
          IMetaDataBorder mb = gauge.GetBorder().GetMetaData();
          // The same default location that GaugeTitleService returns for new titles.
          return mb.DefaultDesignTimeAnnotationLocation;
        }
      }
      
      bool IBaseGaugeCoreService.IsBorder(object obj)
      {
        Type borderType = typeof(Border);
        
        // IsAssignableFrom accepts Border and its subclasses. obj must not be null here.
        return borderType.IsAssignableFrom(obj.GetType());
      }
      
      CultureInfo IBaseGaugeCoreService.Culture
      {
        get
        {
          return gauge.Culture;
        }
      }
      
      void IBaseGaugeCoreService.ExportToPng(Stream stream, Size size)
      {
        gauge.Export(ImageFormat.Png, stream, size);
      }
      
      Size IBaseGaugeCoreService.Size
      {
        get
        {
          // The size comes from the rendering system rather than from the control's bounds.
          return gauge.RenderingSystem.GetSize();
        }
      }

      string IBaseGaugeCoreService.BaseGaugeRootNamespace
      {
        get
        {
          // The namespace of BaseGauge itself, which does not depend on the gauge instance.
          return typeof(BaseGauge).Namespace;
        }
      }
      
      bool IBaseGaugeCoreService.HasPosition(object obj)
      {
        return obj is IHasPosition;
      }
      
      bool IBaseGaugeCoreService.HasCustomPosition(object obj)
      {
        // Only IHasPosition objects are accepted. HasPosition is the matching test that does not
        // throw.
        if(!(obj is IHasPosition))
          throw new ArgumentException("The obj needs to have a position.");
        
        IHasPosition ap = (IHasPosition)obj;
        
        return ap.Position == Position.Custom;
      }
    
      bool IBaseGaugeCoreService.IsChildOfInnerGauge(object obj)
      {
        if (!(obj is BaseGauge))
          throw new ArgumentException("obj is not a gauge.");
          
        BaseGauge g = (BaseGauge)obj;
        
        // True when the given gauge has a related inner gauge. obj need not be this service's
        // gauge.
        return g.RelatedInnerGauge != null;
      }
    
      bool IBaseGaugeCoreService.IsTypeBaseGauge(Type t)
      {
        // Accepts any BaseGauge type. It also accepts the control designer type and types derived
        // from it, which are looked up by assembly-qualified name.
        if (typeof(BaseGauge).IsAssignableFrom(t))
          return true;

        // Type.GetType returns null if the designer assembly cannot be loaded, and the call then
        // throws NullReferenceException.
        if (Type.GetType("System.Windows.Forms.Design.ControlDesigner, System.Design").IsAssignableFrom(t))
          return true;

        return false;      
      }

      IComponent IBaseGaugeCoreService.Component
      {
        get
        {
          // The wrapped gauge is exposed as an IComponent.
          return gauge;
        }
      }

      IComponent IBaseGaugeCoreService.RootComponent
      {
        get
        {
          // The loop body returns at once, so only one outer level is climbed, not the outermost
          // gauge.
          while (gauge.OuterGauge != null)
            return gauge.OuterGauge;
          return gauge;
        }
      }

      /// <summary>
      /// The three platform flags are constants: WinForms is true, and WebForms and
      /// ReportingServices are false.
      /// </summary>
      bool IBaseGaugeCoreService.IsWebForms
      {
        get
        {
          return false;
        }
      }
      
      bool IBaseGaugeCoreService.IsWinForms
      {
        get
        {
          return true;
        }
      }
      
      bool IBaseGaugeCoreService.IsReportingServices
      {
        get
        {
          return false;
        }
      }
      
      bool IBaseGaugeCoreService.IsDesignTime
      {
        get
        {
          // Reads the gauge's design-mode flag on each access.
          return gauge.IsDesignMode;
        }
      }
      
      bool IBaseGaugeCoreService.IsBaseColorable(object obj)
      {
        if (obj == null)
          return false;
          
        Type baseColorableType = typeof(BaseColorable);
        
        // Accepts BaseColorable and derived types, and returns false for null.
        return baseColorableType.IsAssignableFrom(obj.GetType());
      }
      
      void IBaseGaugeCoreService.ExportTemplate(object obj, Stream stream)
      {
        if (obj == null)
          throw new ArgumentNullException("obj");
        
        if (!(obj is BaseGauge))
          throw new ArgumentException("Not a gauge.", "obj");
        
        BaseGauge g = (BaseGauge)obj;
        
        // Templates use XmlTemplate on the gauge passed in, which may differ from this service's
        // gauge.
        g.Export(FileFormat.XmlTemplate, stream);
      }
      
      void IBaseGaugeCoreService.ImportTemplate(object obj, Stream stream)
      {
        if (obj == null)
          throw new ArgumentNullException("obj");
        
        if (!(obj is BaseGauge))
          throw new ArgumentException("Not a gauge.", "obj");
        
        BaseGauge g = (BaseGauge)obj;
        
        // Mirrors ExportTemplate with the same argument checks.
        g.Import(FileFormat.XmlTemplate, stream);
      }

      /// <summary>
      /// Bindings go through the binding manager of the element's own gauge, not this service's
      /// gauge.
      /// </summary>
      private static GaugePropertyProvider GetBindingManager(object element)
      {
        if (!(element is IElement))
          throw new ArgumentException(string.Format("The object is not of type \"{0}\".", typeof(IElement).Name), "element");
        
        IElement me = (IElement)element;
        
        return me.RelatedGauge.BindingManager;
      }
      
      void IBaseGaugeCoreService.AddDataBinding(object element, string propertyName, object value, string expression)
      {
        // Stores a binding with both a target value and an expression. AddBindingExpression stores
        // the expression text alone.
        GetBindingManager(element).SetElementValue((IElement)element, propertyName, value, expression);
      }
      
      void IBaseGaugeCoreService.AddBindingExpression(object element, string propertyName, string expression)
      {
        GetBindingManager(element).SetElementText((IElement)element, propertyName, expression);
      }
      
      string IBaseGaugeCoreService.GetDataBindingExpression(object element, string propertyName)
      {
        // The binding's path is reported here, while GetDataBinding reports its name as the
        // expression.
        ReferenceSpec binding = GetBindingManager(element).GetElementView((IElement)element, propertyName);
      
        // Null means the property has no binding.
        if (binding == null)
          return null;
        else
          return binding.GetPath();
      }
      
      /// <summary>
      /// Both outputs are null when the property is unbound, matching the null result of
      /// GetDataBindingExpression.
      /// </summary>
      void IBaseGaugeCoreService.GetDataBinding(object element, string propertyName, out object value, out string expression)
      {
        ReferenceSpec binding = GetBindingManager(element).GetElementView((IElement)element, propertyName);
      
        if (binding != null)
        {
          value = binding.GetTarget();
          expression = binding.GetName();
        }
        else
        {
          value = null;
          expression = null;
        }
      }
      
      /// <summary>
      /// Nothing here checks that t is a gauge type. IsTypeBaseGauge is the separate test.
      /// </summary>
      object IBaseGaugeCoreService.CreateInnerGauge(Type t)
      {
        // t must have a public parameterless constructor. Otherwise ci is null and Invoke throws.
        ConstructorInfo ci = t.GetConstructor(new Type[] {});
        
        return ci.Invoke(new object[] {});
      }
    }
    
    /// <summary>
    /// Strip management per scale of a Gauge. The kind of a new strip follows the kind of gauge,
    /// radial or linear.
    /// </summary>
    class GaugeStripService : IGaugeStripService
    {
      private readonly Gauge gauge;
        
      public GaugeStripService(Gauge gauge)
      {
        this.gauge = gauge;
      }

      int IGaugeStripService.GetStripCount(int scaleIndex)
      {
        return gauge.GetScale(scaleIndex).GetStrips().Count;
      }
      
      int IGaugeStripService.AddNewStrip(int scaleIndex)
      {
        Strip ns;
        
        // A radial gauge gets a radial strip, and any other gauge a linear strip.
        if (gauge is RadialGauge)
          ns = new RadialStrip();
        else
          ns = new LinearStrip();
          
        // The new strip's range is adjusted against the existing strips before it is added. The
        // return value is its index.
        gauge.GetScale(scaleIndex).AdjustNewRange(ns, gauge.GetScale(scaleIndex).GetStrips());
        
        // AddElement returns the new strip's index in the scale's strip collection.
        return gauge.GetScale(scaleIndex).GetStrips().AddElement(ns);
      }
      
      object IGaugeStripService.GetStrip(int scaleIndex, int stripIndex)
      {
        return gauge.GetScale(scaleIndex).GetStrips().GetStripAt(stripIndex);
      }
      
      void IGaugeStripService.GetStripIndex(object strip, out int scaleIndex, out int stripIndex)
      {
        // Both indexes stay -1 when the strip is on no scale of this gauge.
        scaleIndex = -1;
        stripIndex = -1;
        
        foreach (Scale s in gauge.GetScales())
        {
          foreach(Strip st in s.GetStrips())
          {
            // Comparing as object makes this a reference test, so an equal-looking copy is not
            // found.
            if (strip == (object)st)
            {
              // The indexes come from IndexOfElement rather than from counters in the loop.
              scaleIndex = gauge.GetScales().IndexOfElement(s);
              stripIndex = s.GetStrips().IndexOfElement(st);
              return;
            }
          }
        }
      }
      
      float IGaugeStripService.GetStripThickness(int scaleIndex, int stripIndex)
      {
        return gauge.GetScale(scaleIndex).GetStrips().GetStripAt(stripIndex).Thickness;
      }
      
      void IGaugeStripService.SetStripThickness(float thickness, int scaleIndex, int stripIndex)
      {
        gauge.GetScale(scaleIndex).GetStrips().GetStripAt(stripIndex).Thickness = thickness;
      }
      
      /// <summary>
      /// For a linear strip the "radius" is its Offset. Any strip that is not linear is cast to
      /// RadialStrip.
      /// </summary>
      float IGaugeStripService.GetStripRadius(int scaleIndex, int stripIndex)
      {
        Strip s = gauge.GetScale(scaleIndex).GetStrips().GetStripAt(stripIndex);
        
        if (s is LinearStrip)
        {
          return ((LinearStrip)s).Offset;
        }
        else
        {
          return ((RadialStrip)s).Radius;
        }
      }
      
      void IGaugeStripService.SetStripRadius(float radius, int scaleIndex, int stripIndex)
      {
        // Uses the same linear and radial split as GetStripRadius, writing Offset or Radius.
        Strip s = gauge.GetScale(scaleIndex).GetStrips().GetStripAt(stripIndex);
        
        if (s is LinearStrip)
        {
          ((LinearStrip)s).Offset = radius;
        }
        else
        {
          ((RadialStrip)s).Radius = radius;
        }
      }
      
      /// <summary>
      /// Shared by the three fill-type tests. Anything that is not a Strip, null included, throws
      /// ArgumentException.
      /// </summary>
      private bool CheckFillType(object strip, StripFillType fillType)
      {
        if (!(strip is Strip))
          throw new ArgumentException("The object needs to be a trip.");
        
        Strip s = (Strip)strip;
        
        return s.FillType == fillType;
      }
      
      bool IGaugeStripService.IsGradientStrip(object strip)
      {
        return CheckFillType(strip, StripFillType.Gradient);
      }
      
      bool IGaugeStripService.IsSolidStrip(object strip)
      {
        return CheckFillType(strip, StripFillType.Solid);
      }
      
      bool IGaugeStripService.IsPatternStrip(object strip)
      {
        return CheckFillType(strip, StripFillType.Pattern);
      }
    }
    
    /// <summary>
    /// Section management per scale of a Gauge, using the same add and lookup pattern as the strip
    /// service.
    /// </summary>
    class GaugeSectionService : IGaugeSectionService
    {
      private readonly Gauge gauge;
      
      public GaugeSectionService(Gauge gauge)
      {
        this.gauge = gauge;
      }
      int IGaugeSectionService.AddNewSection(int scaleIndex)
      {		
        Section s = new Section();
        
        // The range is adjusted against the existing sections before the section joins them.
        gauge.GetScale(scaleIndex).AdjustNewRange(s, gauge.GetScale(scaleIndex).Sections);
        
        // Sections.Add returns the new section's index.
        return gauge.GetScale(scaleIndex).Sections.Add(s);
      }
      
      void IGaugeSectionService.GetSectionIndex(object section, out int scaleIndex, out int sectionIndex)
      {
        // Both indexes stay -1 when the section is on no scale.
        scaleIndex = -1;
        sectionIndex = -1;
        
        foreach (Scale s in gauge.GetScales())
        {
          foreach(Section st in s.Sections)
          {
            if (section == (object)st)
            {
              scaleIndex = gauge.GetScales().IndexOfElement(s);
              sectionIndex = s.Sections.IndexOf(st);
              return;
            }
          }
        }
      }
      
      object IGaugeSectionService.GetSection(int scaleIndex, int sectionIndex)
      {
        return gauge.GetScale(scaleIndex).Sections[sectionIndex];
      }
    }
    
    /// <summary>
    /// Title management for any BaseGauge. Titles belong to the gauge rather than to a scale, so
    /// one index is enough.
    /// </summary>
    class GaugeTitleService : IGaugeTitleService
    {
      private readonly BaseGauge gauge;
      
      public GaugeTitleService(BaseGauge gauge)
      {
        this.gauge = gauge;
      }
      
      int IGaugeTitleService.AddNewTitle()
      {
        Title t = new Title();
        
        // The new title is created with default settings, and its index in Titles is returned.
        return gauge.Titles.Add(t);
      }
      
      PointF IGaugeTitleService.GetDefaultTitleLocation()
      {
        IMetaDataBorder mb = gauge.GetBorder().GetMetaData();
        return mb.DefaultDesignTimeAnnotationLocation;
      }
      
      /// <summary>
      /// The target switches to AnchorPoint so that the location is used.
      /// </summary>
      void IGaugeTitleService.SetTitleLocation(PointF location, int titleIndex)
      {
        Title t = gauge.Titles[titleIndex];
        
        // After this, LayoutService.HasAnchoredPoint reports true for the title's layout.
        t.Layout.Target = LayoutTarget.AnchorPoint;
        t.Layout.AnchorPoint = location;
      }
      
      int IGaugeTitleService.GetTitleIndex(object title)
      {
        // title must be a Title, or the cast throws InvalidCastException.
        return gauge.Titles.IndexOf((Title)title);
      }
      
      object IGaugeTitleService.GetTitle(int titleIndex)
      {
        return gauge.Titles[titleIndex];
      }
    }
    
    /// <summary>
    /// The gauge parameter is accepted but not stored. Images and the transparent color come from
    /// ToolboxImageCache.
    /// </summary>
    class GaugeToolboxService : IGaugeToolboxService
    {
      public GaugeToolboxService(BaseGauge gauge)
      {}
      
      Image IGaugeToolboxService.GetImage(Type t)
      {
        // A shared cache instance supplies the image for each type.
        return ToolboxImageCache.GetInstance().GetImageForType(t);
      }
      
      Color IGaugeToolboxService.TransparentColor
      {
        get
        {
          return ToolboxImageCache.GetTransparentColor();
        }
      }
    }
    
    /// <summary>
    /// Draws and places gauge images on designer surfaces. BitmapImage and VectorImage are the two
    /// kinds handled.
    /// </summary>
    class ImageService : IImageService
    {
      private readonly BaseGauge gauge;

      public ImageService(BaseGauge gauge)
      {
        this.gauge = gauge;
      }
      
      void IImageService.DrawImage(Graphics g, Rectangle r, object image)
      {
        IGraphicsEx gx;

        if (!(image is BaseImage))
          throw new ArgumentException("The obj is not an image.");

        gx = new GraphicsEx(g);

        // A null image is shown as a frame with a thickness of 2 around r.
        if (((BaseImage)image).IsNullImage)
        {
          GaugeUtilities.PaintRectangleFrame(gx, r, 2f);
          return;
        }

        // Anything that is not a BitmapImage is cast to VectorImage, so any other BaseImage
        // subtype throws InvalidCastException.
        if (image is BitmapImage)
        {
          BitmapImage bi = (BitmapImage)image;

          // The bitmap is stretched to r through the RectangleF overload.
          gx.DrawImage(bi.Image, (RectangleF)r);
        }
        else
        {
          VectorImage vi = (VectorImage)image;
          
          // Draws the vector image's cached tree instead of building a new one.
          GaugeTreeNode tr = vi.CachedImage;
          
          // Saves the graphics state so that the translate and scale for the vector image do not
          // leak to later drawing.
          GraphicsState state = g.Save();

          g.TranslateTransform((float)r.X, (float)r.Y);          
          // The tree is scaled to fill r. For example, a tree 50 wide drawn into r 100 wide gets a
          // scale of 2.
          g.ScaleTransform(r.Width / tr.GetSize().Width, r.Height / tr.GetSize().Height);

          tr.Render(gx, (MaskController)null);
          
          g.Restore(state);
        }
      }
      
      /// <summary>
      /// The image is only shrunk to fit, never enlarged, and is centred in size. For example, a
      /// 200x100 image in 100x100 gets a ratio of 0.5 and ends at 100x50.
      /// </summary>
      void IImageService.DrawCenteredImageFromStream(Graphics g, SizeF size, Stream stream, bool isBitmap)
      {
        Bitmap bm = null;
        // Both stay null until loaded, so the finally block disposes only what was created.
        VectorialImageState vs = null;
        SizeF s;
        float ratio;
          
        try
        {
          if (isBitmap)
          {
            bm = new Bitmap(stream);
            // A stream that decodes to a zero-sized bitmap is rejected before any size is derived
            // from it.
            if (bm.Size == Size.Empty)
              throw new ArgumentException("Empty bitmap");
            
            s = bm.Size;
          }
          else
          {
            vs = new VectorialImageState();
            // Disposing the StreamReader also closes the stream, so the vector path leaves the
            // caller's stream closed.
            using (StreamReader sr = new StreamReader(stream))
            {
              vs.Load(sr);
              s = vs.Size;
            }
          }
        
          GraphicsState gs = g.Save();
          ratio = 1f;
          
          // Example: a 50x40 image in a 100x100 area keeps a ratio of 1 and is drawn at its own
          // size, centred.
          if (s.Width > size.Width || s.Height > size.Height)
            ratio = Math.Min(size.Width / s.Width, size.Height / s.Height);

          // Move to the centre, scale, then offset by half the image, so the image's centre lands
          // on the target centre.
          g.TranslateTransform(size.Width / 2, size.Height / 2);
          g.ScaleTransform(ratio, ratio);
          // Tracing the 200x100 image in 100x100 at ratio 0.5, its corners (0,0) and (200,100)
          // land at (0,25) and (100,75), so it is centred vertically.
          g.TranslateTransform(-s.Width / 2, -s.Height / 2);

          if (bm != null)
          {
            // Drawn at the image's own size, while the transforms above do the scaling and
            // placement.
            g.DrawImage(bm, new RectangleF(PointF.Empty, bm.Size));
          }
          else
          {
            RenderContext bi = vs.Create(false);
            
            try
            {
              IGraphicsEx gx = new GraphicsEx(g);
              bi.Render(gx, null);
            }
            finally
            {
              // The render context is disposed even when rendering throws.
              if (bi != null)
                ((IDisposable)bi).Dispose();
            }
          }
          
          // The state is restored only after success. When drawing throws, the transforms stay on
          // g.
          g.Restore(gs);
        }
        finally
        {
          // Both image sources are disposed whether drawing succeeded or threw.
          if (bm != null)
            bm.Dispose();
          
          if (vs != null)
            vs.Dispose();
        }
      }
      
      void IImageService.SetImageLocation(PointF location, object image)
      {
        if (!(image is BaseImage))
          throw new ArgumentException("The obj is not an image.");
        
        BaseImage im = (BaseImage)image;
        
        // Follows the same pattern as SetTitleLocation, but sets AnchorPoint before Target.
        im.Layout.AnchorPoint = location;
        im.Layout.Target = LayoutTarget.AnchorPoint;        
      }
      
      object IImageService.GetImage(int imageIndex)
      {
        return gauge.Images[imageIndex];
      }
      
      int IImageService.GetImageIndex(object image)
      {
        // image must be a BaseImage, or the cast throws InvalidCastException.
        return gauge.Images.IndexOf((BaseImage)image);
      }
      
      /// <summary>
      /// Shared by IsCustomSize and IsStretch. Non-images, null included, throw ArgumentException.
      /// </summary>
      private bool CheckSizeMode(object image, ImageSizeMode sizeMode)
      {
        if (!(image is BaseImage))
        throw new ArgumentException("The object is not an image.");
        
        BaseImage i = (BaseImage)image;
        
        return i.SizeMode == sizeMode;
      }
      
      bool IImageService.IsCustomSize(object image)
      {
        return CheckSizeMode(image, ImageSizeMode.Custom);
      }
      
      bool IImageService.IsStretch(object image)
      {
        return CheckSizeMode(image, ImageSizeMode.Stretch);
      }
    }
    
    /// <summary>
    /// Layout queries. The gauge is stored, but HasAnchoredPoint reads only the layout passed in.
    /// </summary>
    class LayoutService : ILayoutService
    {
      private readonly BaseGauge gauge;
      
      public LayoutService(BaseGauge gauge)
      {
        this.gauge = gauge;
      }
      
      bool ILayoutService.HasAnchoredPoint(object layout)
      {
        if (!(layout is LayoutAttributes))
          throw new ArgumentException("The obj is not a layout.");
        
        LayoutAttributes l = (LayoutAttributes)layout;
        
        // True after SetTitleLocation or SetImageLocation has set the target to AnchorPoint.
        return l.Target == LayoutTarget.AnchorPoint;
      }
    }
    
    System.Reflection.Assembly IGaugeServiceProvider.CoreAssembly
    {
      get
      {
        // The assembly that defines the gauge's runtime type. bp must be set for this.
        return this.bp.GetType().Assembly;
      }
    }
    
    /// <summary>
    /// Four services are built by hand with checked parameters. Any other name goes through the
    /// reflection lookup with the array used as constructor arguments.
    /// </summary>
    object IGaugeServiceProvider.GetParametrizedService(Type serviceType, object parameter)
    {
      if (null == serviceType)
        throw new ArgumentNullException("type");

      if (null == parameter)
        throw new ArgumentNullException("parameter");
      
      object[] parameters;

      // Through array covariance, a string[] or any other reference-type array also passes this
      // test.
      if (parameter is object[])
        parameters = (object[])parameter;
      else
        throw new ArgumentException("The parameter should be of type object[].");

      // The names are compared rather than the types, consistent with GetServiceByType.
      if (serviceType.Name == typeof(IRenderingSystemService).Name)
      {
        if (parameters.Length != 2)
          throw new ArgumentException("The parameter is not correct.");
          
        if (!(parameters[0] is Control))
          throw new ArgumentException("The parameter is not correct.");
          
        if (!(parameters[1] is bool))
          throw new ArgumentException("The parameter is not correct.");

        // parameters[1] being true selects a rendering system built from a built-in radial border
        // style instead of the gauge's own.
        GaugeSurface host = new GaugeSurface((Control)parameters[0], null);

        // Otherwise a service over the gauge's own rendering system is returned.
        if ((bool)parameters[1])
          return new RadialBorderRenderingSystem(bp, host);

        return new RenderingSystemService(bp, host);
      }
      
      if (serviceType.Name == typeof(IStyleEditorService).Name)
      {
        if (parameters.Length != 3)
          throw new ArgumentException("The parameters are not correct.");
            
        if (!(parameters[0] is Control))
          throw new ArgumentException("The parameters are not correct.");
            
        // A null style editor attribute is accepted.
        if (parameters[1] != null && !(parameters[1] is IStyleEditorAttribute))
          throw new ArgumentException("The parameters are not correct.");
            
        if (!(parameters[2] is IColorable))
          throw new ArgumentException("The parameters are not correct.");

        // The style editor is built from the three checked arguments without the gauge.
        return new StyleEditorService((Control)parameters[0], (IStyleEditorAttribute)parameters[1], (IColorable)parameters[2]);
      }

      if (serviceType.Name == typeof(IRenderingOptionService).Name)
      {
        if (parameters.Length != 1)
          throw new ArgumentException("The parameters are not correct.");
          
        // Only the "Border" option group is supported. A non-string element throws
        // InvalidCastException rather than ArgumentException.
        if ((string)parameters[0] != "Border")
          throw new ArgumentException("The parameters are not correct.");
        
        // Built with the provider's gauge whatever its kind, since RenderingOptionService takes
        // any BaseGauge.
        return new RenderingOptionService(bp);
      }          
      
      if (serviceType.Name == typeof(IStyleCategoryService).Name)
      {
        if (parameters.Length != 1)
          throw new ArgumentException("The parameters are not correct.");
        
        if (!(parameters[0] is Type))
          throw new ArgumentException("The parameters are not correct.");
        
        // The category provider is built from the caller's type alone.
        return new StyleCategoryProvider((Type)parameters[0]);
      }

      // All other names fall through to the reflection lookup, which may return null.
      return GetServiceByType(serviceType, parameters);
    }
    
    object IGaugeServiceProvider.GetService(Type servicetype)
    {
      if (servicetype == null)
        throw new ArgumentNullException();

      // Services asked for here get no caller parameters, so their constructor takes nothing or
      // only the gauge.
      return GetServiceByType(servicetype, new object[] {});
    }
    
    /// <summary>
    /// Type tests on designer objects that need no gauge. This service resolves only with no caller
    /// arguments.
    /// </summary>
    class GaugeTypeService : IGaugeTypeService
    {
      bool IGaugeTypeService.IsIndicator(object gauge)
      {
        return gauge is Indicator;
      }
      
      bool IGaugeTypeService.IsTitle(object gauge)
      {
        return gauge is Title;
      }

      bool IGaugeTypeService.IsRelatedToDigitalPanel(object gauge)
      {
        if (gauge is IElement)
        {
          IElement e = (IElement)gauge;
          // True only for elements whose RelatedGauge is a DigitalPanel. Anything that is not an
          // IElement gives false.
          return e.RelatedGauge is DigitalPanel;
        }
        else
          return false;
      }
    }
    
    /// <summary>
    /// Maps between user and system coordinates through one IGaugeElement. Every member delegates
    /// to that element, and the radial members also read its host's border metadata.
    /// </summary>
    class RenderingSystemService : IRenderingSystemService
    {
      private IGaugeElement element;
      
      /// <summary>
      /// Lets RadialBorderRenderingSystem construct the base first and supply the element
      /// afterwards through SetRenderingSystem.
      /// </summary>
      protected RenderingSystemService()
      {}
      
      public RenderingSystemService(IGaugeElement rs)
      {
        element = rs;
      }
      
      public RenderingSystemService(BaseGauge gauge, ChartSizing p)
      {
        // The element is created by the gauge's own rendering system from p.
        element = gauge.RenderingSystem.CreateElement(p);
      }
      
      internal void SetRenderingSystem(IGaugeElement rs)
      {
        element = rs;
      }

      Matrix IRenderingSystemService.CreateInitialTransform()
      {
        return element.GetFinalTransformation();
      }
      
      Size IRenderingSystemService.ContextSize
      {
        get
        {
          return element.ContentSize;
        }
      }
      
      PointF IRenderingSystemService.UserCenter
      {
        get
        {
          return element.GetOffset();
        }
      }

      RectangleF IRenderingSystemService.UserBoundingBox
      {
        get
        {
          return element.ComputeBounds();
        }
      }

      PointF IRenderingSystemService.ToSystemPoint(PointF p)
      {
        return element.TransformPoint(p);
      }
      
      PointF IRenderingSystemService.ToUserPoint(PointF p)
      {
        return element.TransformInversePoint(p);
      }
      
      float IRenderingSystemService.ToSystemWidth(float w)
      {
        return element.ComputeHorizontalDistance(w);
      }
      float IRenderingSystemService.ToSystemHeight(float h)
      {
        return element.ComputeVerticalDistance(h);
      }

      SizeF IRenderingSystemService.ToUserSize(SizeF size)
      {
        return element.ToInverseLocalSize(size);
      }

      bool IRenderingSystemService.IsVerticalRenderingSystem
      {
        get
        {
          return element.Orientation == DravoTec.WinForms.Gauge.Customization.Orientation.Vertical;
        }
      }

      bool IRenderingSystemService.IsRadialRenderingSystem
      {
        get
        {
          // Radial when the host's border metadata is a MetaDataRadialBorder. When it is not, the
          // three members below throw InvalidOperationException.
          return (element.Host.GetBorder() as MetaDataRadialBorder) != null;
        }
      }
      
      /// <summary>
      /// Returns true when the border metadata ignores the allowable angles. Otherwise it returns
      /// the negation of element.Host.HasBorder(). A non-radial border throws.
      /// </summary>
      bool IRenderingSystemService.IgnoreAllowableStartAndSweepAngle
      {
        get
        {
          MetaDataRadialBorder mrb;
          
          mrb = element.Host.GetBorder() as MetaDataRadialBorder;
          if (mrb == null)
            throw new InvalidOperationException();
          
          // Example: when the metadata does not ignore the angles, a host whose HasBorder is true
          // gives false, and a host without a border gives true.
          if (!mrb.IgnoreAllowableStartAndSweepAngle)
            return !element.Host.HasBorder();
          
          return true;
        }
      }
      
      float IRenderingSystemService.AllowableStartAngle
      {
        get
        {
          MetaDataRadialBorder mrb;
          
          mrb = element.Host.GetBorder() as MetaDataRadialBorder;
          
          if (mrb == null)
            throw new InvalidOperationException();
          
          return mrb.AllowableStartAngle;
        }
      }

      float IRenderingSystemService.AllowableSweepAngle
      {
        get
        {
          MetaDataRadialBorder mrb;
          
          mrb = element.Host.GetBorder() as MetaDataRadialBorder;
          
          if (mrb == null)
            throw new InvalidOperationException();
          
          return mrb.AllowableSweepAngle;
        }
      }
    }
    
    /// <summary>
    /// A rendering system built from a built-in radial border style instead of the gauge's border,
    /// still using the gauge's cache.
    /// </summary>
    class RadialBorderRenderingSystem : RenderingSystemService
    {
      /// <summary>
      /// Uses the first built-in radial border style whose metadata ignores the allowable start and
      /// sweep angles. When none does, mrb stays null.
      /// </summary>
      public RadialBorderRenderingSystem(BaseGauge gauge, ChartSizing p)
      {
        MetaDataRadialBorder mrb = null;
        
        // Built-in styles are scanned in the order StyleUtils returns them, and the first match
        // wins.
        foreach (RadialBorderStyle s in StyleUtils.GetBuiltInStyles(typeof(RadialBorderStyle)))
        {
          MetaDataRadialBorder mrb2 = ResourceLibrary.Current.GetMetaData(s);
          
          if (!mrb2.IgnoreAllowableStartAndSweepAngle)
            continue;

          mrb = mrb2;
          break;
        }
        
        // The builder reads its border and cache through RadialBorderSource rather than through
        // the gauge.
        RadialBorderBuilder builder = new RadialBorderBuilder(new RadialBorderSource(mrb, gauge.Cache));
        
        // Supplies the element that the protected base constructor left unset.
        SetRenderingSystem(builder.CreateElement(p));
      }

      /// <summary>
      /// A minimal IGaugeHost with fixed answers: it always has a border, has no parent, is
      /// horizontal and uses no default margin. GetPreferredSize is not supported.
      /// </summary>
      private class RadialBorderSource : IGaugeHost 
	    {
        private readonly MetaDataRadialBorder border;
        private readonly GaugeCache cache;
        
        public RadialBorderSource(MetaDataRadialBorder border, GaugeCache cache)
        {
          this.border = border;
          this.cache = cache;
        }
        
        bool IGaugeHost.HasBorder()
        {
          return true;
        }
        
        IMetaDataBorder IGaugeHost.GetBorder()
        {
          return border;
        }
        
        GaugeCache IGaugeHost.GetTree()
        {
          return cache;
        }
        
        IGaugeHost IGaugeHost.GetParent()
        {
          return null;
        }
        
        SizeF IGaugeHost.GetPreferredSize()
        {
          throw new NotImplementedException();
        }
        
        DravoTec.WinForms.Gauge.Customization.Orientation IGaugeHost.GetOrientation()
        {
          return DravoTec.WinForms.Gauge.Customization.Orientation.Horizontal;
        }

        bool IGaugeHost.UseDefaultMargin()
        {
          return false;
        }
	    }
    }
  }
}
