namespace SELRONIA.Obdario.IndoorLocator.Model
{
    /// <summary>
    /// The status a vehicle is sorted and filtered by: off, switched on (driving), crashed, or
    /// not heard of within the out-of-range time.
    /// </summary>
    public enum MainVehicleStatus
    {
        Off,
        Driving,
        Crash,
        OutOfRange
    }
}
