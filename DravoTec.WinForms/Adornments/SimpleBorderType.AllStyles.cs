/*
 * Members take sequential values from None at zero, so inserting one shifts the number of every
 * later member.
 */
namespace DravoTec.WinForms.Adornments
{
    public enum SimpleBorderType
    {
        None,
        Color,
        Dark,
        Light,
        SunkenOuter,
        SunkenInner,
        RaisedOuter,
        RaisedInner,
        Raised,
        Etched,
        Bump,
        Sunken,
        SimpleSideBySide,
        SimpleFrame,
        SimpleSideIn,
        SimpleEmboss1,
        SimpleEmboss2,
        SimpleEmboss3
    }
}
