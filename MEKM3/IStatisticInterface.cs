namespace MEKM3
{
    /// <summary>
    /// A statistic page that works with the tool bar of its ctrlOnlineStatistic host (range,
    /// shifts, export); the host hands the tool bar over before the page is activated.
    /// </summary>
    public interface IStatisticInterface
    {
        ctrlOnlineStatisticToolBar StatToolBar { get; set; }
    }
}
