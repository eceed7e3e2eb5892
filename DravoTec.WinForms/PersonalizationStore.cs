namespace DravoTec.WinForms
{
    /// <summary>
    /// PersonalizationStore values used by the chart.
    /// </summary>
    public enum PersonalizationStore
    {
        None,
        IsolatedStorage,
    }
}
