using System;

namespace SELRONIA.Easykey.NetManager.Driver
{
    /// <summary>
    /// A module at a serial port (COM port or FTDI cable).
    /// </summary>
    [Serializable]
    public class SerialAddress : ModuleAddress
    {
        public string PortName { get; }

        public override string FriendlyName
        {
            get { return PortName; }
        }

        public SerialAddress(string portName)
        {
            PortName = portName;
        }

        public override string ToString()
        {
            return PortName ?? "";
        }
    }
}
