namespace DravoTec.WinForms
{
    /// <summary>
    /// Which extensions a notification goes to: the near (before the chart), centre (painting), far (input) or end (data) hooks.
    /// </summary>
    public enum PointAlignment
    {
        Near,
        Center,
        Far,
        End,
    }
}
