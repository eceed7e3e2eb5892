namespace MEKM3
{
    /// <summary>
    /// Debug settings of the running program. OverideLicenseTicks shifts the "now" of the licence
    /// checks forward (frmSimulateLicenseExpiration); zero or less leaves the real date.
    /// </summary>
    public static class MekmDebug
    {
        public static long OverideLicenseTicks;
    }
}
