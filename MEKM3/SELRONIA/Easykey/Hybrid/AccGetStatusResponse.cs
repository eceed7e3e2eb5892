/*
 * Value type grouping the data of a status response; the nullable IpStatus lets it carry no IP
 * status.
 */
namespace SELRONIA.Easykey.Hybrid
{
    public struct AccGetStatusResponse
    {
        public string Version { get; set; }

        public uint ModuleAddress { get; set; }

        public byte EkStatus { get; set; }

        public string SerialNumber { get; set; }

        public AccStatusIpStatus? IpStatus { get; set; }
    }
}
