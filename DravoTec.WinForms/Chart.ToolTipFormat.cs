/*
 * Gathers chart axes, reads data-source values with guards against negative indexes, builds
 * tooltip format strings and expands their macros for a given series and point, and moves a series
 * index back to the start of its group. GetSeriesToolTip returns the custom tooltip format when
 * one is set and otherwise calls ResolveToolTipFormat. That method either asks the series gallery
 * type for a format or looks up a named mask string. ExpandFormatString attaches a delegate from
 * CreateMacroExpander so that each macro is resolved by ExpandPointMacro for one series and point
 * pair.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Resources;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.Design;
using DravoTec.WinForms.Internal;

using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Adornments;
using SysaVo.WinForms.Data.Internal;


namespace DravoTec.WinForms
{
  public partial class Chart : Control, System.ComponentModel.ISupportInitialize, IPropertyManagerContainer, 
                                        IFrameClient, Adornments.Internal.IAdornmentHost, IContainerX,
                                        IDualData, IDataAmbient, IAmbient, IFrameAmbient,
                                        IDisplayAmbient, IStringAmbient,
                                        ILinkHost, IPaintDCHost, IPersistable, IItemSelectionProvider, IToolTipSelectionProvider,
                                        IListSource, SysaVo.WinForms.Data.Internal.IDataFieldContainer, IReversibleOperationProvider, ISerializable,
                                        IHitTestHandler
  {      
    #region Misc helpers unrelated to interfaces

    /// <summary>
    /// Y axes of every pane come first, in pane order, followed by the X axes when includeAxisX is
    /// true, and a new array is built on each call.
    /// </summary>
    internal Axis[] GetAxes(bool includeAxisX)
    {
      List<Axis> axes = new List<Axis>();

      foreach (Pane pane in PaneCollection)
      {
        foreach (AxisY axisY in pane.Axes)
          axes.Add(axisY);
      }

      if (includeAxisX)
      {
        foreach (AxisX axisX in AxisXCollection)
          axes.Add(axisX);
      }

      return axes.ToArray();
    }
        
    private object GetDataSourceValue(int dataPointIndex)
    {
      // A negative index returns null without touching DataSourceSettings.
      if (dataPointIndex < 0)
        return null;

      return DataSourceSettings.a(dataPointIndex);
    }

    private object GetDataSourceValueAt(int dataPointIndex, int fieldIndex)
    {
      if (dataPointIndex < 0)
        return null;
      // A negative value for either index returns null.
      if (fieldIndex < 0)
        return null;

      return DataSourceSettings.a(fieldIndex, dataPointIndex);
    }

    internal string ExpandFormatString(string format, HitType hitType, int series, int point, ExpandMacroStyles styles)
    {
      // Negative indexes are clamped to zero, so a point of -1 expands as point 0.
      series = Math.Max(series, 0);
      point = Math.Max(point, 0);

      FormatStringExpander expander = new FormatStringExpander(format);
      expander.MacroExpander += CreateMacroExpander(series, point);
      return expander.Expand();
    }

    internal FormatStringExpander.MacroExpanderDelegate CreateMacroExpander(int series, int point)
    {
      // The delegate captures series and point, so every macro the expander meets is resolved for
      // that same pair.
      return delegate( FormatStringExpander.ExpandableMacro macro ) { return ExpandPointMacro( macro, series, point ); };
    }

    internal string GetSeriesToolTip(SeriesAttributes series, HitType hitType)
    {
      // A non-empty custom format takes precedence for every series and hit type.
      if (!String.IsNullOrEmpty(customToolTipFormat))
        return customToolTipFormat;

      return ResolveToolTipFormat(series, hitType);
    }

    private string ResolveToolTipFormat(SeriesAttributes series, HitType hitType)
    {
      string mask;
      IData data = dataValues2;
      GalleryProp props = series.TypeProp;

      bool useIniValues = false;
      // Ini values count only when YFrom has data and the gallery sets UseIniValues, and X values
      // count only when X has data and axis X labels are numeric.
      if (data.YFrom.HasData)
        useIniValues = (props & GalleryProp.UseIniValues) != 0;

      bool useXValues = false;
      if (data.X.HasData)
        useXValues = AxisX.LabelsFormat.IsNumeric;

      if ((props & GalleryProp.InfoString) != 0)
      {
        // The hitType value is cast directly into gallery flags, and the XData and IniData bits
        // are then added to it.
        GalleryAttrFlag flags = (GalleryAttrFlag)hitType;
        if (useXValues)
          flags |= GalleryAttrFlag.XData;
        if (useIniValues)
          flags |= GalleryAttrFlag.IniData;

        return (string)series.GalleryType.GetAttr((int)series.Gallery, GalleryAttribute.ToolTipFormat, (int)flags, null);
      }

      // The order of checks sets the priority, so a percentage gallery that also has numeric X
      // data still uses Mask.Percentage.
      if ((props & GalleryProp.Percentage) != 0)
        mask = "Mask.Percentage";
      else if (useIniValues)
        mask = "Mask.Ini";
      else if (useXValues)
        mask = "Mask.XY";
      else if (hitType == HitType.Between)
        mask = "Mask.Between";
      else
        mask = "Mask.Default";

      return LookupString(mask);
    }


    private void SnapIndexToGroup(SeriesAttributes series, ref int index)
    {
      int groupSize = series.GetGroupSize();
      // A group size of 1 or less leaves the index unchanged.
      if (groupSize > 1)
      {
        Gallery gallery = series.Gallery;
        // With the multi-gallery flag, the index moves back while the previous series has the same
        // gallery, and otherwise it rounds down to a multiple of the group size, so index 7 with
        // size 3 becomes 6.
        if (globalAttributes.HasMultiFlag(MultiFlag.Gallery))
        {
          while (index > 0 && this.GetSeries(index - 1).Gallery == gallery)
            --index;
        }
        else
          index -= (index % groupSize);
      }
    }
    #endregion
  }
}
