namespace SELRONIA.Easykey.NetManager.Driver.Impl.Util
{
    /// <summary>
    /// Store serial port parameters that are not supported by .NET and that need to be
    /// stored here because they are set to SerialPortBase after serial port creation
    /// </summary>
    public struct SerialConfig
    {
        /// <summary>
        /// Holds values that are applied after the port is created.
        /// </summary>
        public int Baudrate { get; set; }

        public double StopBits { get; set; }
    }
}
