namespace MEKMStatistic
{
    /// <summary>
    /// The statistics offered on the first page of frmStatisticMain (their names are the
    /// translated enum names).
    /// </summary>
    public enum StatisticTypes
    {
        _None,
        RuntimeUsers,
        UserCompare,
        RuntimeBatteries,
        BatteryCompare,
        RuntimeGarage,
        RuntimeModules,
        ModuleCompare,
        BtrCompare,
        WorkloadFleet_LineChart,
        Workload_BarChartPerModule,
        DataAvailable
    }
}
