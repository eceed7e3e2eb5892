namespace SELRONIA.Easykey.NetManager.Driver
{
    /// <summary>
    /// Keys of the values a driver attaches to a connection (IoControllerConnection.SetAttribute).
    /// </summary>
    public static class ConnectionAttribute
    {
        /// <summary>bool: the module reports by cellular network (and has a GPS log).</summary>
        public const string IsCellularModule = "IsCellularModule";

        /// <summary>V6GetInfoResponse of the module's V6 controller.</summary>
        public const string V6GetInfoResponse = "V6GetInfoResponse";

        /// <summary>GprmcData: the last position the module sent.</summary>
        public const string GpsPosition = "GpsPosition";
    }
}
