/*
 * Writes the chart's persisted state to an IPersistWriter and routes IPersistable loading to the
 * chart's own Load. Save first offers the whole write to WriteState, then lets propertyManager
 * save its own state, and then writes named entries in a fixed order. Most entries are written
 * only when propertyManager.ShouldSerialize agrees for that entry's index. Many groups are further
 * gated by FileContents bits taken from writer.FileContents and by whether writer.Style marks a
 * template. FinishWrite closes the write once every entry has been emitted.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

using SysaVo.WinForms;
using SysaVo.WinForms.Internal;
using SysaVo.WinForms.Data;
using SysaVo.WinForms.Data.Internal;
using DravoTec.WinForms.Adornments.Internal;

using DravoTec.WinForms;
using DravoTec.WinForms.Internal;


namespace DravoTec.WinForms
{
public partial class Chart : 
    Control, 
    IPropertyManagerContainer,
    IFrameClient,
    IAdornmentHost,
    IContainerX,
    IDualData,
    IDataAmbient,
    IAmbient,
    IFrameAmbient,
    IDisplayAmbient,
    IStringAmbient,
    ILinkHost,
    IPaintDCHost,
    IPersistable,
    IItemSelectionProvider,
    IToolTipSelectionProvider,
    IListSource,
    IDataFieldContainer,
    IReversibleOperationProvider,
    ISerializable,
    ISupportInitialize,
    IHitTestHandler
{
    #region IPersistable Members
    /// <summary>
    /// Explicit interface implementation, so callers that hold only an IPersistable reach the same
    /// Load path as code that calls the chart directly.
    /// </summary>
    void IPersistable.Load(IPersistReader reader)
    {
        Load(reader);
    }
    /// <summary>
    /// Protected and virtual, so a derived chart can replace or extend the whole write sequence.
    /// </summary>
    [System.CLSCompliant(false)]
    protected virtual void Save(IPersistWriter writer)
    {
        // WriteState can set handled to true to take over the write; Save then returns at once and
        // skips every entry below, FinishWrite included.
        bool handled = false;
        WriteState(writer, ref handled);
        if (handled)
            return;

        // The property manager saves before any named entry, and its ShouldSerialize answers
        // decide most of the writes that follow.
        propertyManager.Save(writer);
        // Template output adds the interaction options below and leaves out the data values, the
        // string table and the commands.
        bool isTemplateFile = (writer.Style & SysaVo.WinForms.Internal.PersistableStyle.Template) != 0;
        // Each FileContents bit in the writer's contents turns on one group of entries, for
        // example Data, Fonts or Titles.
        FileContents templateContents = (FileContents)writer.FileContents;

        if (propertyManager.ShouldSerialize(writer, 0))
            writer.Write("Antialiasing", Antialiasing);

        // This entry stores the chart's own binaryContents field, not the writer's
        // templateContents. The enum is stored as a ulong together with its type.
        if (propertyManager.ShouldSerialize(writer, 1))
            writer.WriteEnum("TemplateContents", (ulong)(int) binaryContents, typeof(FileContents));

        if (propertyManager.ShouldSerialize(writer, 2))
            writer.WriteObject("PlotAreaMargin", margins, typeof(Margins));

        if (propertyManager.ShouldSerialize(writer, 3))
            writer.WriteObject("View3D", attributes3D, typeof(Attributes3D));

        if (propertyManager.ShouldSerialize(writer, 4))
            writer.WriteEnum("AxesStyle", (ulong) axesStyle, typeof(AxesStyle));

        if (propertyManager.ShouldSerialize(writer, 5))
            writer.WriteEnum("AllowChanges", (ulong) allowChanges, typeof(AllowChanges));

        if (propertyManager.ShouldSerialize(writer, 6))
            writer.WriteEnum("ExtraStyle", (ulong) chartStyles, typeof(ChartStyles));

        // These five interaction flags are written only when the writer's style includes the
        // Template bit.
        if (isTemplateFile)
        {
            if (propertyManager.ShouldSerialize(writer, 7))
                writer.Write("AllowDrag", AllowDrag);

            if (propertyManager.ShouldSerialize(writer, 8))
                writer.Write("ContextMenus", ContextMenus);

            if (propertyManager.ShouldSerialize(writer, 9))
                writer.Write("Crosshairs", Crosshairs);

            if (propertyManager.ShouldSerialize(writer, 10))
                writer.Write("ToolTips", ToolTips);

            if (propertyManager.ShouldSerialize(writer, 11))
                writer.Write("Monochrome", Monochrome);
        }

        if (propertyManager.ShouldSerialize(writer, 12))
            writer.Write("ToolTipFormat", customToolTipFormat);

        if ((templateContents & FileContents.Personalization) != 0 && propertyManager.ShouldSerialize(writer, 13))
            writer.WriteObject("Personalize", personalizeAttributes, typeof(PersonalizeAttributes));

        // The string table ignores ShouldSerialize and depends only on the Text bit being set in a
        // non-template write.
        if ((templateContents & FileContents.Text) != 0 && !isTemplateFile)
            WriteStringTable(writer);

        if (propertyManager.ShouldSerialize(writer, 15))
            writer.Write("Culture", culture);

        if (propertyManager.ShouldSerialize(writer, 16))
            writer.WriteObject("Highlight", highlightAttributes, typeof(HighlightAttributes));

        if (propertyManager.ShouldSerialize(writer, 17))
            writer.WriteObject("Selection", selectionAttributes, typeof(SelectionAttributes));

        // The four chart colors need the ColorsAndStyles bit as well as their own ShouldSerialize
        // check. The palette further down is gated by the same bit.
        if ((templateContents & FileContents.ColorsAndStyles) != 0)
        {
            if (propertyManager.ShouldSerialize(writer, 18))
                writer.Write("BackColor", backColor);

            if (propertyManager.ShouldSerialize(writer, 19))
                writer.Write("PlotAreaColor", backgroundColor);

            if (propertyManager.ShouldSerialize(writer, 20))
                writer.Write("ForeColor", accentColor);

            if (propertyManager.ShouldSerialize(writer, 21))
                writer.Write("PageColor", pageColor);
        }

        if ((templateContents & FileContents.Fonts) != 0 && propertyManager.ShouldSerialize(writer, 22))
            writer.Write("Font", chartFont);

        if ((templateContents & FileContents.Data) != 0)
        {
            // The data values have no ShouldSerialize check, so any non-template write with the
            // Data bit set includes them. A template write keeps only the random-data settings
            // from this group.
            if (!isTemplateFile)
                writer.WriteObject("Data", dataValues, typeof(DataValues));

            if (propertyManager.ShouldSerialize(writer, 24))
                writer.WriteObject("RandomData", randomData, typeof(RandomData));
        }

        if ((templateContents & FileContents.DataBind) != 0 && propertyManager.ShouldSerialize(writer, 25))
            writer.WriteObject("DataSourceSettings", dataSourceSettings, typeof(DataSourceSettings));

        if ((templateContents & FileContents.ScrollZoomInfo) != 0 && propertyManager.ShouldSerialize(writer, 26))
            writer.Write("Zoom", isInitializing);

        // Panes and X axes are not gated by any FileContents bit, so only the property manager can
        // leave them out.
        if (propertyManager.ShouldSerialize(writer, 27))
            writer.WriteCollection("Panes", (ICollection)PaneCollection, typeof(PaneCollection), typeof(Pane));

        if (propertyManager.ShouldSerialize(writer, 28))
            writer.WriteCollection("AxesX", (ICollection)AxisXCollection, typeof(AxisXCollection), typeof(AxisX));

        // Extensions are written whenever the Extensions bit is set, with no ShouldSerialize
        // check.
        if ((templateContents & FileContents.Extensions) != 0)
            writer.WriteObject("Extensions", extensions, typeof(ExtensionCollection));

        if (propertyManager.ShouldSerialize(writer, 30))
            writer.WriteObject("AllSeries", globalAttributes, typeof(GlobalAttributes));

        if ((templateContents & FileContents.SeriesAttributes) != 0 && propertyManager.ShouldSerialize(writer, 31))
            writer.WriteCollection("Series", (ICollection)SeriesAttributes, typeof(SeriesAttributesCollection), (Type)null);

        if (propertyManager.ShouldSerialize(writer, 32))
            writer.WriteCollection("ConditionalAttributes", (ICollection)ConditionalAttributesCollection, typeof(ConditionalAttributesCollection), (Type)null);

        // Point attributes need the PerPointAttributes bit. Past that, a null conditional
        // collection defers to ShouldSerialize(33), while an empty one forces the write even if
        // ShouldSerialize(33) is false. If the conditional collection holds 2 items, the points
        // are never written here.
        if (((templateContents & FileContents.PerPointAttributes) != 0) &&
            ((propertyManager.ShouldSerialize(writer, 33) && (ConditionalAttributesCollection == null)) ||
             ((ConditionalAttributesCollection != null) && (ConditionalAttributesCollection.Count == 0))))
            writer.WriteCollection("Points", (ICollection)PointAttributes, typeof(PointAttributesCollection), typeof(PointAttributes));

        if ((templateContents & FileContents.Titles) != 0 && propertyManager.ShouldSerialize(writer, 34))
            writer.WriteCollection("Titles", (ICollection)TitleCollection, typeof(TitleCollection), typeof(TitleDockable));

        if ((templateContents & FileContents.ColorsAndStyles) != 0 && propertyManager.ShouldSerialize(writer, 35))
            writer.WriteObject("Palette", palette, typeof(DravoTec.WinForms.Internal.Palette));

        if ((templateContents & FileContents.PrinterInfo) != 0 && propertyManager.ShouldSerialize(writer, 36))
            writer.WriteObject("Printer", printer, typeof(Printer));

        // Commands follow the same rule as the string table: the Commands bit must be set and the
        // write must not be a template.
        if ((templateContents & FileContents.Commands) != 0 && !isTemplateFile)
            writer.WriteObject("Commands", commands, typeof(SysaVo.WinForms.CommandCollection));

        // The DockableBars bit covers both toolbars, the legend box, the data grid and the frame's
        // border and background. The last two pass a null type, unlike the typed entries around
        // them.
        if ((templateContents & FileContents.DockableBars) != 0)
        {
            if (propertyManager.ShouldSerialize(writer, 38))
                writer.WriteObject("ToolBar", toolBar, typeof(DockableToolBar));

            if (propertyManager.ShouldSerialize(writer, 39))
                writer.WriteObject("MenuBar", secondaryToolBar, typeof(DockableToolBar));

            if (propertyManager.ShouldSerialize(writer, 40))
                writer.WriteObject("LegendBox", legendBox, typeof(LegendBox));

            if (propertyManager.ShouldSerialize(writer, 41))
                writer.WriteObject("DataGrid", dataGrid, typeof(DataGrid));

            if (propertyManager.ShouldSerialize(writer, 42))
                writer.WriteObject("Border", frame.Border, (Type)null);

            if (propertyManager.ShouldSerialize(writer, 43))
                writer.WriteObject("Background", frame.Background, (Type)null);
        }

        // Analysis views and the drill-down type share the DataAnalysisViews bit but are checked
        // separately.
        if ((templateContents & FileContents.DataAnalysisViews) != 0)
        {
            if (propertyManager.ShouldSerialize(writer, 44))
                writer.WriteCollection("DataAnalysisViews", (ICollection)dataAnalysisViews, typeof(DataAnalysisViewCollection), typeof(DataAnalysisView));

            if (propertyManager.ShouldSerialize(writer, 45))
                writer.WriteEnum("DrillDownType", (ulong)(int) drillDownType, typeof(DrillDownType));
        }

        if ((templateContents & FileContents.UndoStack) != 0 && propertyManager.ShouldSerialize(writer, 46))
            writer.WriteObject("UndoRedo", undoRedo, typeof(UndoRedo));

        // The export image size goes through the SerializationExtenders helper rather than a
        // method on the writer. It needs the Internet bit.
        if ((templateContents & FileContents.Internet) != 0 && propertyManager.ShouldSerialize(writer, 47))
            SysaVo.WinForms.Internal.SerializationExtenders.Write(writer, "ExportImageSize", exportImageSize);

        // The action bar cache depends only on ShouldSerialize, whatever the FileContents bits
        // are.
        if (propertyManager.ShouldSerialize(writer, 48))
            writer.WriteObject("ActionBar", actionBarCache, typeof(ActionBarPanel));

        // Called after every entry so the writer can complete the chart's output. It is not
        // reached when WriteState has handled the write.
        FinishWrite(writer);
    }
    #endregion
}
}
