namespace MEKMStatistic
{
    /// <summary>Values shared by all windows of the statistic program.</summary>
    public static class StatGlobals
    {
        /// <summary>
        /// Command timeout of the statistic queries in seconds (60 to 9999; set in the hidden
        /// field of frmStatisticMain, shown with Shift+Ctrl at the start).
        /// </summary>
        public static int Timeout = 60;
    }
}
