/*
 * Restores a Chart's persisted settings from an IPersistReader, one named entry at a time, in a
 * fixed order. Each entry follows the same pattern. The shared found flag is cleared, and
 * propertyManager.ShouldSerialize(reader, slot) decides whether the entry is read. A value that is
 * read goes through propertyManager.Set with the same slot number before it reaches its field.
 * When the reader style asks for missing entries to be reset, an unread entry falls back to its
 * reset method or to propertyManager.Reset. Bits of reader.Style choose template loading and reset
 * behaviour, bits of reader.FileContents gate whole groups of entries, and several entries depend
 * on values loaded earlier in the same pass, so the order of the blocks matters.
 */
namespace DravoTec.WinForms
{
    using System;
    using System.Drawing;
    using System.Globalization;
    using SysaVo.WinForms.Internal;

    public partial class Chart
    {
        /// <summary>
        /// Overridable load entry point. ReadState gets the first chance at the reader and, by
        /// setting handled to true, takes over the whole load so that nothing below runs. Otherwise
        /// propertyManager.Load(reader) is called before any entry is read, and
        /// LoadComponents(reader) runs last, after every property block.
        /// </summary>
        [CLSCompliant(false)]
        protected virtual void Load(IPersistReader reader)
        {
            bool handled = false;
            // handled is passed by reference, so only ReadState can switch the normal load off.
            ReadState(reader, ref handled);
            if (handled)
                return;

            // propertyManager receives the reader before any of the ShouldSerialize, Set or Reset
            // calls below use it.
            propertyManager.Load(reader);
            // Bit value 2 of the style marks a template load. The AllowDrag through Monochrome
            // entries are read only then, while the string table, Data and Commands are skipped
            // for templates. For example, Style 3 gives 3 & 2 = 2, so isTemplate is true.
            bool isTemplate = ((int)reader.Style & 2) != 0;
            // When bit value 1 is clear, an entry that is not found is reset; when it is set,
            // missing entries keep their current values. Style 0 gives resetMissing true. Style 3
            // gives 3 & 1 = 1, so resetMissing is false and the stream only overlays the chart.
            bool resetMissing = ((int)reader.Style & 1) == 0;
            // contents is a flag set. Each (contents & FileContents.X) != 0 test below skips a
            // whole group of entries, and a skipped group is neither read nor reset.
            FileContents contents = (FileContents)reader.FileContents;
            // found is shared by every block and cleared before each entry. A block whose
            // ShouldSerialize check fails never assigns it, so without the clear it would still
            // hold the previous entry's result and could wrongly suppress a reset.
            bool found = false;

            // The slot number is the same in the ShouldSerialize, Set and Reset calls of each
            // block, running from 0 here to 48 for ActionBar; changing a slot means changing it in
            // every call of that block.
            if (propertyManager.ShouldSerialize(reader, 0))
            {
                bool antialiasing = false;
                // Read returns whether the entry was present. The local keeps false when it is
                // absent, but it is used only when found is true.
                found = reader.Read("Antialiasing", ref antialiasing);
                if (found)
                    Antialiasing = propertyManager.Set<bool>(antialiasing, 0);
            }
            // The reset check sits outside the ShouldSerialize block, so when resetMissing is true
            // an entry that ShouldSerialize excluded is reset as well.
            if (resetMissing && !found)
                ResetAntialiasing();

            found = false;
            if (propertyManager.ShouldSerialize(reader, 1))
            {
                // ReadEnum reports presence through its out parameter, and the cast value is
                // stored only when found is true.
                FileContents templateContents = (FileContents)reader.ReadEnum("TemplateContents", typeof(FileContents), out found);
                if (found)
                    binaryContents = propertyManager.Set<FileContents>(templateContents, 1);
            }
            if (resetMissing && !found)
                ResetTemplateContents();

            found = false;
            if (propertyManager.ShouldSerialize(reader, 2))
            {
                // ReadObject receives the current margins as the existing instance along with the
                // expected type, and its result replaces the field only when found.
                Margins plotAreaMargin = (Margins)reader.ReadObject("PlotAreaMargin", margins, typeof(Margins), out found);
                if (found)
                    margins = propertyManager.Set<Margins>(plotAreaMargin, 2);
            }
            if (resetMissing && !found)
                margins = propertyManager.Reset<Margins>(2, null);

            found = false;
            if (propertyManager.ShouldSerialize(reader, 3))
            {
                // View3D follows the same object pattern, with attributes3D as the existing
                // instance.
                Attributes3D view3D = (Attributes3D)reader.ReadObject("View3D", attributes3D, typeof(Attributes3D), out found);
                if (found)
                    attributes3D = propertyManager.Set<Attributes3D>(view3D, 3);
            }
            if (resetMissing && !found)
                attributes3D = propertyManager.Reset<Attributes3D>(3, null);

            found = false;
            if (propertyManager.ShouldSerialize(reader, 4))
            {
                AxesStyle style = (AxesStyle)reader.ReadEnum("AxesStyle", typeof(AxesStyle), out found);
                if (found)
                    axesStyle = propertyManager.Set<AxesStyle>(style, 4);
            }
            if (resetMissing && !found)
                ResetAxesStyle();

            found = false;
            if (propertyManager.ShouldSerialize(reader, 5))
            {
                // AllowChanges must be loaded before the AllowDrag entry below, which edits the
                // Drag bit of whatever allowChanges holds at that point.
                AllowChanges changes = (AllowChanges)reader.ReadEnum("AllowChanges", typeof(AllowChanges), out found);
                if (found)
                    allowChanges = propertyManager.Set<AllowChanges>(changes, 5);
            }
            if (resetMissing && !found)
                ResetAllowChanges();

            found = false;
            if (propertyManager.ShouldSerialize(reader, 6))
            {
                // ExtraStyle sets the whole chartStyles flag set. The template-only ContextMenus,
                // Crosshairs, ToolTips and Monochrome entries below then each toggle one bit of
                // it.
                ChartStyles extraStyle = (ChartStyles)reader.ReadEnum("ExtraStyle", typeof(ChartStyles), out found);
                if (found)
                    chartStyles = propertyManager.Set<ChartStyles>(extraStyle, 6);
            }
            if (resetMissing && !found)
                ResetExtraStyle();

            // The template-only booleans have no fields of their own. Each one sets or clears a
            // single flag in a value loaded earlier.
            if (isTemplate)
            {
                found = false;
                if (propertyManager.ShouldSerialize(reader, 7))
                {
                    bool allowDrag = false;
                    found = reader.Read("AllowDrag", ref allowDrag);
                    // The merged flags are computed from the current allowChanges whether or not
                    // the entry was found, but they are stored only when found. Example: if
                    // allowChanges holds Drag and the stored AllowDrag is false, allowChanges &
                    // ~AllowChanges.Drag clears only that bit and keeps the rest.
                    AllowChanges changes = allowDrag ? allowChanges | AllowChanges.Drag : allowChanges & ~AllowChanges.Drag;
                    if (found)
                        allowChanges = propertyManager.Set<AllowChanges>(changes, 7);
                }
                if (resetMissing && !found)
                    ResetAllowDrag();

                found = false;
                if (propertyManager.ShouldSerialize(reader, 8))
                {
                    bool contextMenus = false;
                    found = reader.Read("ContextMenus", ref contextMenus);
                    // Builds on chartStyles as ExtraStyle left it, so this entry overrides the
                    // loaded ExtraStyle for one bit. If ContextMenus is true and the bit was
                    // clear, the OR sets it and leaves the other bits unchanged.
                    ChartStyles styles = contextMenus ? chartStyles | ChartStyles.ContextMenus : chartStyles & ~ChartStyles.ContextMenus;
                    if (found)
                        chartStyles = propertyManager.Set<ChartStyles>(styles, 8);
                }
                if (resetMissing && !found)
                    ResetContextMenus();

                found = false;
                if (propertyManager.ShouldSerialize(reader, 9))
                {
                    bool crosshairs = false;
                    found = reader.Read("Crosshairs", ref crosshairs);
                    // Starts from chartStyles after the ContextMenus step, so the single-bit edits
                    // accumulate instead of overwriting one another.
                    ChartStyles styles = crosshairs ? chartStyles | ChartStyles.Crosshairs : chartStyles & ~ChartStyles.Crosshairs;
                    if (found)
                        chartStyles = propertyManager.Set<ChartStyles>(styles, 9);
                }
                if (resetMissing && !found)
                    ResetCrosshairs();

                found = false;
                if (propertyManager.ShouldSerialize(reader, 10))
                {
                    bool toolTips = false;
                    found = reader.Read("ToolTips", ref toolTips);
                    // The same bit edit applies to ToolTips, still working on the chartStyles
                    // value updated by the entries before it.
                    ChartStyles styles = toolTips ? chartStyles | ChartStyles.ToolTips : chartStyles & ~ChartStyles.ToolTips;
                    if (found)
                        chartStyles = propertyManager.Set<ChartStyles>(styles, 10);
                }
                if (resetMissing && !found)
                    ResetToolTips();

                found = false;
                if (propertyManager.ShouldSerialize(reader, 11))
                {
                    bool monochrome = false;
                    found = reader.Read("Monochrome", ref monochrome);
                    // Monochrome is the last of these bit edits and the last template-only entry.
                    ChartStyles styles = monochrome ? chartStyles | ChartStyles.Monochrome : chartStyles & ~ChartStyles.Monochrome;
                    if (found)
                        chartStyles = propertyManager.Set<ChartStyles>(styles, 11);
                }
                if (resetMissing && !found)
                    ResetMonochrome();
            }

            found = false;
            if (propertyManager.ShouldSerialize(reader, 12))
            {
                // A null local stays null when the entry is absent, and it reaches
                // customToolTipFormat only when found.
                string toolTipFormat = null;
                found = reader.Read("ToolTipFormat", ref toolTipFormat);
                if (found)
                    customToolTipFormat = propertyManager.Set<string>(toolTipFormat, 12);
            }
            if (resetMissing && !found)
                ResetToolTipFormat();

            // Personalize is read or reset only when the stream's contents include personalization
            // data.
            if ((contents & FileContents.Personalization) != 0)
            {
                found = false;
                if (propertyManager.ShouldSerialize(reader, 13))
                {
                    PersonalizeAttributes personalize = (PersonalizeAttributes)reader.ReadObject("Personalize", personalizeAttributes, typeof(PersonalizeAttributes), out found);
                    if (found)
                        personalizeAttributes = propertyManager.Set<PersonalizeAttributes>(personalize, 13);
                }
                if (resetMissing && !found)
                    personalizeAttributes = propertyManager.Reset<PersonalizeAttributes>(13, null);
            }

            // The string table is read only for text contents, outside template loads, and when
            // slot 14 passes ShouldSerialize. There is no reset branch here, so this method resets
            // nothing when the table is skipped.
            if ((contents & FileContents.Text) != 0 && !isTemplate && propertyManager.ShouldSerialize(reader, 14))
                ReadStringTable(reader);

            found = false;
            if (propertyManager.ShouldSerialize(reader, 15))
            {
                CultureInfo cultureInfo = null;
                // Culture is read as a CultureInfo object. When it is absent and resetMissing
                // holds, ResetCulture runs instead.
                found = reader.Read("Culture", ref cultureInfo);
                if (found)
                    culture = propertyManager.Set<CultureInfo>(cultureInfo, 15);
            }
            if (resetMissing && !found)
                ResetCulture();

            found = false;
            if (propertyManager.ShouldSerialize(reader, 16))
            {
                // Highlight and Selection below are not gated by any FileContents flag, so they
                // are considered on every load.
                HighlightAttributes highlight = (HighlightAttributes)reader.ReadObject("Highlight", highlightAttributes, typeof(HighlightAttributes), out found);
                if (found)
                    highlightAttributes = propertyManager.Set<HighlightAttributes>(highlight, 16);
            }
            if (resetMissing && !found)
                highlightAttributes = propertyManager.Reset<HighlightAttributes>(16, null);

            found = false;
            if (propertyManager.ShouldSerialize(reader, 17))
            {
                SelectionAttributes selection = (SelectionAttributes)reader.ReadObject("Selection", selectionAttributes, typeof(SelectionAttributes), out found);
                if (found)
                    selectionAttributes = propertyManager.Set<SelectionAttributes>(selection, 17);
            }
            if (resetMissing && !found)
                selectionAttributes = propertyManager.Reset<SelectionAttributes>(17, null);

            // The four colors are gated by ColorsAndStyles. The Palette entry later in the method
            // checks the same flag in a separate block.
            if ((contents & FileContents.ColorsAndStyles) != 0)
            {
                found = false;
                if (propertyManager.ShouldSerialize(reader, 18))
                {
                    Color color = default(Color);
                    found = reader.Read("BackColor", ref color);
                    if (found)
                        backColor = propertyManager.Set<Color>(color, 18);
                }
                if (resetMissing && !found)
                    ResetBackColor();

                found = false;
                if (propertyManager.ShouldSerialize(reader, 19))
                {
                    Color color = default(Color);
                    // PlotAreaColor is stored in backgroundColor and ForeColor in accentColor.
                    // Entry names and field names differ here, so trace by entry name.
                    found = reader.Read("PlotAreaColor", ref color);
                    if (found)
                        backgroundColor = propertyManager.Set<Color>(color, 19);
                }
                if (resetMissing && !found)
                    ResetPlotAreaColor();

                found = false;
                if (propertyManager.ShouldSerialize(reader, 20))
                {
                    Color color = default(Color);
                    found = reader.Read("ForeColor", ref color);
                    if (found)
                        accentColor = propertyManager.Set<Color>(color, 20);
                }
                if (resetMissing && !found)
                    ResetForeColor();

                found = false;
                if (propertyManager.ShouldSerialize(reader, 21))
                {
                    Color color = default(Color);
                    found = reader.Read("PageColor", ref color);
                    if (found)
                        pageColor = propertyManager.Set<Color>(color, 21);
                }
                if (resetMissing && !found)
                    ResetPageColor();
            }

            if ((contents & FileContents.Fonts) != 0)
            {
                found = false;
                if (propertyManager.ShouldSerialize(reader, 22))
                {
                    Font font = null;
                    // Font has its own Fonts flag, so when contents lacks it chartFont is
                    // untouched even if resetMissing is true.
                    found = reader.Read("Font", ref font);
                    if (found)
                        chartFont = propertyManager.Set<Font>(font, 22);
                }
                if (resetMissing && !found)
                    chartFont = propertyManager.Reset<Font>(22, null);
            }

            if ((contents & FileContents.Data) != 0)
            {
                // Data values are loaded only outside template loads, while RandomData below is
                // still read for templates.
                if (!isTemplate)
                {
                    found = false;
                    if (propertyManager.ShouldSerialize(reader, 23))
                    {
                        DataValues data = (DataValues)reader.ReadObject("Data", dataValues, typeof(DataValues), out found);
                        // Unlike most entries, Data is assigned directly instead of through
                        // propertyManager.Set, and a reset clears it to null instead of calling
                        // propertyManager.Reset.
                        if (found)
                            dataValues = data;
                    }
                    if (resetMissing && !found)
                        dataValues = null;
                }

                found = false;
                if (propertyManager.ShouldSerialize(reader, 24))
                {
                    // RandomData uses the normal Set and Reset path with slot 24.
                    RandomData random = (RandomData)reader.ReadObject("RandomData", randomData, typeof(RandomData), out found);
                    if (found)
                        randomData = propertyManager.Set<RandomData>(random, 24);
                }
                if (resetMissing && !found)
                    randomData = propertyManager.Reset<RandomData>(24, null);
            }

            if ((contents & FileContents.DataBind) != 0)
            {
                found = false;
                if (propertyManager.ShouldSerialize(reader, 25))
                {
                    // DataSourceSettings is read only when contents include the DataBind flag.
                    DataSourceSettings settings = (DataSourceSettings)reader.ReadObject("DataSourceSettings", dataSourceSettings, typeof(DataSourceSettings), out found);
                    if (found)
                        dataSourceSettings = propertyManager.Set<DataSourceSettings>(settings, 25);
                }
                if (resetMissing && !found)
                    dataSourceSettings = propertyManager.Reset<DataSourceSettings>(25, null);
            }

            if ((contents & FileContents.ScrollZoomInfo) != 0)
            {
                found = false;
                if (propertyManager.ShouldSerialize(reader, 26))
                {
                    bool zoom = false;
                    found = reader.Read("Zoom", ref zoom);
                    // The Zoom entry is stored in the isInitializing field through slot 26, and
                    // ResetZoom runs when it is missing.
                    if (found)
                        isInitializing = propertyManager.Set<bool>(zoom, 26);
                }
                if (resetMissing && !found)
                    ResetZoom();
            }

            found = false;
            if (propertyManager.ShouldSerialize(reader, 27))
            {
                // ReadCollection takes the current collection, the collection type and the element
                // type, which is Pane here.
                PaneCollection panes = (PaneCollection)reader.ReadCollection("Panes", this.PaneCollection, typeof(PaneCollection), typeof(Pane), out found);
                if (found)
                    this.PaneCollection = propertyManager.Set<PaneCollection>(panes, 27);
            }
            if (resetMissing && !found)
                this.PaneCollection = propertyManager.Reset<PaneCollection>(27, null);

            found = false;
            if (propertyManager.ShouldSerialize(reader, 28))
            {
                // AxesX uses the same collection pattern with AxisX as the element type.
                AxisXCollection axesX = (AxisXCollection)reader.ReadCollection("AxesX", this.AxisXCollection, typeof(AxisXCollection), typeof(AxisX), out found);
                if (found)
                    this.AxisXCollection = propertyManager.Set<AxisXCollection>(axesX, 28);
            }
            if (resetMissing && !found)
                this.AxisXCollection = propertyManager.Reset<AxisXCollection>(28, null);

            // Like Data, extensions bypass propertyManager. The object that is read is stored
            // directly, and a missing entry clears the field to null when resetMissing holds.
            if ((contents & FileContents.Extensions) != 0)
            {
                found = false;
                if (propertyManager.ShouldSerialize(reader, 29))
                {
                    ExtensionCollection loadedExtensions = (ExtensionCollection)reader.ReadObject("Extensions", extensions, typeof(ExtensionCollection), out found);
                    if (found)
                        extensions = loadedExtensions;
                }
                if (resetMissing && !found)
                    extensions = null;
            }

            found = false;
            if (propertyManager.ShouldSerialize(reader, 30))
            {
                // AllSeries is loaded before the per-series Series entry below.
                GlobalAttributes allSeries = (GlobalAttributes)reader.ReadObject("AllSeries", globalAttributes, typeof(GlobalAttributes), out found);
                if (found)
                    globalAttributes = propertyManager.Set<GlobalAttributes>(allSeries, 30);
            }
            if (resetMissing && !found)
                globalAttributes = propertyManager.Reset<GlobalAttributes>(30, null);

            if ((contents & FileContents.SeriesAttributes) != 0)
            {
                found = false;
                if (propertyManager.ShouldSerialize(reader, 31))
                {
                    // Series passes null as the element type, as ConditionalAttributes does below,
                    // unlike the Panes and AxesX reads.
                    SeriesAttributesCollection series = (SeriesAttributesCollection)reader.ReadCollection("Series", this.SeriesAttributes, typeof(SeriesAttributesCollection), null, out found);
                    if (found)
                        this.SeriesAttributes = propertyManager.Set<SeriesAttributesCollection>(series, 31);
                }
                if (resetMissing && !found)
                    this.SeriesAttributes = propertyManager.Reset<SeriesAttributesCollection>(31, null);
            }

            found = false;
            if (propertyManager.ShouldSerialize(reader, 32))
            {
                // ConditionalAttributes must be loaded before the Points block, whose read
                // condition inspects this collection.
                ConditionalAttributesCollection conditional = (ConditionalAttributesCollection)reader.ReadCollection("ConditionalAttributes", this.ConditionalAttributesCollection, typeof(ConditionalAttributesCollection), null, out found);
                if (found)
                    this.ConditionalAttributesCollection = propertyManager.Set<ConditionalAttributesCollection>(conditional, 32);
            }
            if (resetMissing && !found)
                this.ConditionalAttributesCollection = propertyManager.Reset<ConditionalAttributesCollection>(32, null);

            if ((contents & FileContents.PerPointAttributes) != 0)
            {
                found = false;
                // This is captured after the ConditionalAttributes block, so it holds what this
                // load just stored or reset.
                ConditionalAttributesCollection conditions = this.ConditionalAttributesCollection;
                // If slot 33 passes ShouldSerialize, points are read when conditions is null or
                // empty; otherwise they are read only when conditions exists and is empty.
                // Example: a non-null conditions with Count 0 reads points either way, a null one
                // reads only when ShouldSerialize is true, and a non-empty one skips the read,
                // after which resetMissing resets the points.
                bool readPoints = propertyManager.ShouldSerialize(reader, 33)
                    ? conditions == null || conditions.Count == 0
                    : conditions != null && conditions.Count == 0;
                if (readPoints)
                {
                    PointAttributesCollection points = (PointAttributesCollection)reader.ReadCollection("Points", this.PointAttributes, typeof(PointAttributesCollection), typeof(PointAttributes), out found);
                    if (found)
                        this.PointAttributes = propertyManager.Set<PointAttributesCollection>(points, 33);
                }
                if (resetMissing && !found)
                    this.PointAttributes = propertyManager.Reset<PointAttributesCollection>(33, null);
            }

            if ((contents & FileContents.Titles) != 0)
            {
                found = false;
                if (propertyManager.ShouldSerialize(reader, 34))
                {
                    // Titles use TitleDockable as the element type.
                    TitleCollection titles = (TitleCollection)reader.ReadCollection("Titles", this.TitleCollection, typeof(TitleCollection), typeof(TitleDockable), out found);
                    if (found)
                        this.TitleCollection = propertyManager.Set<TitleCollection>(titles, 34);
                }
                if (resetMissing && !found)
                    this.TitleCollection = propertyManager.Reset<TitleCollection>(34, null);
            }

            // Palette shares the ColorsAndStyles flag with the colors above but is loaded after
            // titles, series and points.
            if ((contents & FileContents.ColorsAndStyles) != 0)
            {
                found = false;
                if (propertyManager.ShouldSerialize(reader, 35))
                {
                    // null is passed where the other ReadObject calls pass the current field
                    // value.
                    DravoTec.WinForms.Internal.Palette loadedPalette = (DravoTec.WinForms.Internal.Palette)reader.ReadObject("Palette", null, typeof(DravoTec.WinForms.Internal.Palette), out found);
                    if (found)
                        palette = propertyManager.Set<DravoTec.WinForms.Internal.Palette>(loadedPalette, 35);
                }
                if (resetMissing && !found)
                    ResetPalette();
            }

            if ((contents & FileContents.PrinterInfo) != 0)
            {
                found = false;
                if (propertyManager.ShouldSerialize(reader, 36))
                {
                    // Printer is read only when contents include printer information.
                    Printer loadedPrinter = (Printer)reader.ReadObject("Printer", printer, typeof(Printer), out found);
                    if (found)
                        printer = propertyManager.Set<Printer>(loadedPrinter, 36);
                }
                if (resetMissing && !found)
                    printer = propertyManager.Reset<Printer>(36, null);
            }

            // Commands are skipped for templates. Like Data, they are stored directly and cleared
            // to null on reset.
            if ((contents & FileContents.Commands) != 0 && !isTemplate)
            {
                found = false;
                if (propertyManager.ShouldSerialize(reader, 37))
                {
                    SysaVo.WinForms.CommandCollection loadedCommands = (SysaVo.WinForms.CommandCollection)reader.ReadObject("Commands", commands, typeof(SysaVo.WinForms.CommandCollection), out found);
                    if (found)
                        commands = loadedCommands;
                }
                if (resetMissing && !found)
                    commands = null;
            }

            // The DockableBars flag gates the toolbar, menu bar, legend, data grid, border and
            // background entries together.
            if ((contents & FileContents.DockableBars) != 0)
            {
                found = false;
                if (propertyManager.ShouldSerialize(reader, 38))
                {
                    DockableToolBar bar = (DockableToolBar)reader.ReadObject("ToolBar", toolBar, typeof(DockableToolBar), out found);
                    if (found)
                        toolBar = propertyManager.Set<DockableToolBar>(bar, 38);
                }
                if (resetMissing && !found)
                    toolBar = propertyManager.Reset<DockableToolBar>(38, null);

                found = false;
                if (propertyManager.ShouldSerialize(reader, 39))
                {
                    // The MenuBar entry is stored in the secondaryToolBar field.
                    DockableToolBar menuBar = (DockableToolBar)reader.ReadObject("MenuBar", secondaryToolBar, typeof(DockableToolBar), out found);
                    if (found)
                        secondaryToolBar = propertyManager.Set<DockableToolBar>(menuBar, 39);
                }
                if (resetMissing && !found)
                    secondaryToolBar = propertyManager.Reset<DockableToolBar>(39, null);

                found = false;
                if (propertyManager.ShouldSerialize(reader, 40))
                {
                    // LegendBox and DataGrid below follow the usual object pattern, each with its
                    // own field as the existing instance.
                    LegendBox legend = (LegendBox)reader.ReadObject("LegendBox", legendBox, typeof(LegendBox), out found);
                    if (found)
                        legendBox = propertyManager.Set<LegendBox>(legend, 40);
                }
                if (resetMissing && !found)
                    legendBox = propertyManager.Reset<LegendBox>(40, null);

                found = false;
                if (propertyManager.ShouldSerialize(reader, 41))
                {
                    DataGrid grid = (DataGrid)reader.ReadObject("DataGrid", dataGrid, typeof(DataGrid), out found);
                    if (found)
                        dataGrid = propertyManager.Set<DataGrid>(grid, 41);
                }
                if (resetMissing && !found)
                    dataGrid = propertyManager.Reset<DataGrid>(41, null);

                found = false;
                if (propertyManager.ShouldSerialize(reader, 42))
                {
                    // Border and Background pass null as the expected type and the current frame
                    // adornment as the existing instance, and the result is cast to IAdornment.
                    DravoTec.WinForms.Adornments.Internal.IAdornment border = (DravoTec.WinForms.Adornments.Internal.IAdornment)reader.ReadObject("Border", frame.Border, null, out found);
                    if (found)
                        frame.Border = propertyManager.Set<DravoTec.WinForms.Adornments.Internal.IAdornment>(border, 42);
                }
                if (resetMissing && !found)
                    ResetBorder();

                found = false;
                if (propertyManager.ShouldSerialize(reader, 43))
                {
                    DravoTec.WinForms.Adornments.Internal.IAdornment background = (DravoTec.WinForms.Adornments.Internal.IAdornment)reader.ReadObject("Background", frame.Background, null, out found);
                    if (found)
                        frame.Background = propertyManager.Set<DravoTec.WinForms.Adornments.Internal.IAdornment>(background, 43);
                }
                if (resetMissing && !found)
                    ResetBackground();
            }

            if ((contents & FileContents.DataAnalysisViews) != 0)
            {
                found = false;
                if (propertyManager.ShouldSerialize(reader, 44))
                {
                    // DataAnalysisViews uses DataAnalysisView as the element type. DrillDownType
                    // below belongs to the same group.
                    DataAnalysisViewCollection views = (DataAnalysisViewCollection)reader.ReadCollection("DataAnalysisViews", dataAnalysisViews, typeof(DataAnalysisViewCollection), typeof(DataAnalysisView), out found);
                    if (found)
                        dataAnalysisViews = propertyManager.Set<DataAnalysisViewCollection>(views, 44);
                }
                if (resetMissing && !found)
                    dataAnalysisViews = propertyManager.Reset<DataAnalysisViewCollection>(44, null);

                found = false;
                if (propertyManager.ShouldSerialize(reader, 45))
                {
                    DrillDownType drillDown = (DrillDownType)reader.ReadEnum("DrillDownType", typeof(DrillDownType), out found);
                    if (found)
                        drillDownType = propertyManager.Set<DrillDownType>(drillDown, 45);
                }
                if (resetMissing && !found)
                    ResetDrillDownType();
            }

            if ((contents & FileContents.UndoStack) != 0)
            {
                found = false;
                if (propertyManager.ShouldSerialize(reader, 46))
                {
                    // The undo and redo state is restored only when contents include the UndoStack
                    // flag.
                    UndoRedo loadedUndoRedo = (UndoRedo)reader.ReadObject("UndoRedo", undoRedo, typeof(UndoRedo), out found);
                    if (found)
                        undoRedo = propertyManager.Set<UndoRedo>(loadedUndoRedo, 46);
                }
                if (resetMissing && !found)
                    undoRedo = propertyManager.Reset<UndoRedo>(46, null);
            }

            if ((contents & FileContents.Internet) != 0)
            {
                found = false;
                if (propertyManager.ShouldSerialize(reader, 47))
                {
                    Size size = default(Size);
                    // ExportImageSize goes through SerializationExtenders.Read instead of a reader
                    // method, but it keeps the same found and reset pattern.
                    found = SerializationExtenders.Read(reader, "ExportImageSize", ref size);
                    if (found)
                        exportImageSize = propertyManager.Set<Size>(size, 47);
                }
                if (resetMissing && !found)
                    ResetExportImageSize();
            }

            found = false;
            if (propertyManager.ShouldSerialize(reader, 48))
            {
                // ActionBar is not gated by any FileContents flag and is the last property read.
                ActionBarPanel actionBar = (ActionBarPanel)reader.ReadObject("ActionBar", actionBarCache, typeof(ActionBarPanel), out found);
                if (found)
                    actionBarCache = propertyManager.Set<ActionBarPanel>(actionBar, 48);
            }
            if (resetMissing && !found)
                actionBarCache = propertyManager.Reset<ActionBarPanel>(48, null);

            // This runs after every property block, and only when ReadState did not handle the
            // load.
            LoadComponents(reader);
        }
    }
}
