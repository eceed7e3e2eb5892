/*
 * Image border styles numbered from zero in declared order.
 */
namespace DravoTec.WinForms.Adornments
{
    /// <summary>
    /// This enum's namespace is also the prefix of the resource names that BorderResources builds.
    /// </summary>
    public enum ImageBorderType
    {
        Embed,
        Emboss,
        Arch,
        ArchThick,
        ArchStroke,
        ArchStrokeThick,
        Solid,
        SolidRivet,
        SolidLines,
        SolidLinesRivet,
        Open,
        OpenRivet,
        OpenLines,
        OpenLinesRivet,
        Colonial,
        Slide,
        Rounded,
        RoundedCaption,
        RoundedShadow,
        RoundedCaptionShadow,
        Aqua,
        Butterfly,
        Gel,
        Museum,
        Pulsar,
        Glass1,
        Glass2,
        Glass3,
        Glass4
    }
}
