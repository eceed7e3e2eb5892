namespace SELRONIA.Obdario.IndoorLocator.Model.Areas
{
    /// <summary>The statuses the footers and summaries count vehicles under.</summary>
    public enum SummaryStatusTypeEnum
    {
        Off,
        On,
        Driving,
        OutOfRange,
        Crashed
    }
}
