using System;

namespace DravoTec.WinForms
{
    /// <summary>
    /// Sections a saved chart (or gauge) carries; each flag gates the sections of its name in Save and Load.
    /// </summary>
    [Flags]
    public enum FileContents
    {
        None = 0,
        Personalization = 0x1,
        Text = 0x2,
        ColorsAndStyles = 0x4,
        Fonts = 0x8,
        Data = 0x10,
        DataBind = 0x20,
        ScrollZoomInfo = 0x40,
        Extensions = 0x80,
        SeriesAttributes = 0x100,
        PerPointAttributes = 0x200,
        Titles = 0x400,
        PrinterInfo = 0x800,
        Commands = 0x1000,
        DockableBars = 0x2000,
        Scale = 0x4000,
        AxisSections = 0x8000,
        License = 0x10000,
        Metafile = 0x20000,
        CustomGridlines = 0x40000,
        DataAnalysisViews = 0x80000,
        LocalSettings = 0x100000,
        Internet = 0x200000,
        UndoStack = 0x400000,

        /// <summary>The look of the chart without its values, text, commands and state: what a template and an undo step carry.</summary>
        Template = Personalization | ColorsAndStyles | Fonts | DataBind | Extensions | SeriesAttributes | PerPointAttributes
            | Titles | PrinterInfo | DockableBars | Scale | AxisSections | CustomGridlines | DataAnalysisViews | Internet,

        /// <summary>A template with the values, text, commands and the local state.</summary>
        Settings = Template | Text | Data | ScrollZoomInfo | Commands | LocalSettings,

        /// <summary>What Export and Import carry unless the program asks otherwise.</summary>
        Default = Settings | Metafile,
    }
}
