namespace MEKMStatistic
{
    public partial class frmStatisticMain
    {
        /// <summary>Sort order of the module compare, in the order of the items of cmbSortBy.</summary>
        public enum SortColumns
        {
            Modulname,
            DurationDataAvailable,
            DurationPower,
            DurationLogin,
            DurationEv1,
            DurationEv2,
            DurationGarage,
            DurationCrashActive,
            DurationCrashPassive,
            DurationCrash,
            DurationCrashDeactivation
        }

        /// <summary>Sort order of the operating hours compare, in the order of the items of cmbBtrCompareSortBy.</summary>
        public enum BtrCompareSortColumns
        {
            Modulname,
            DurationBtr,
            DurationEffBtr,
            DurationBtrMin,
            DurationBtrMax,
            DurationBtrAccuracy,
            DurationEffBtrMin,
            DurationEffBtrMax,
            DurationEffBtrAccuracy
        }
    }
}
