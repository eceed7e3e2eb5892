namespace SELRONIA.Obdario.IndoorLocator.Model.Areas
{
    /// <summary>
    /// Which counts a footer shows (see ColorizedFooterViewModel for the order of the cells);
    /// NoFooter (0) shows none.
    /// </summary>
    public enum FooterFunction
    {
        NoFooter = 0,
        BasicState,
        ExtendedInformation,
        DrivingInformation,
        Off,
        OnAndDriving,
        Crashed
    }
}
