namespace SELRONIA.Obdario.IndoorLocator.Model.Areas
{
    /// <summary>
    /// Which vehicles a list shows and in which order of statuses (VehicleComparer ranks them):
    /// the "All..." functions show the statuses they rank, the others one status only.
    /// </summary>
    public enum VehicleListFunction
    {
        /// <summary>Driving, crash, off.</summary>
        AllWithoutPanel,
        /// <summary>Off, crash, driving.</summary>
        AllWithoutPanelAndCrash,
        /// <summary>Driving, crash, off, out of range.</summary>
        AllWithoutPanelAndRange,
        /// <summary>Off, crash, driving, out of range.</summary>
        AllWithoutPanelAndRange2,
        /// <summary>Out of range, driving, crash, off.</summary>
        AllRangeCrashOff,
        /// <summary>Out of range, off, crash, driving.</summary>
        AllRangeOffOn,
        Off,
        On,
        Driving,
        Crash,
        OutOfRange
    }
}
