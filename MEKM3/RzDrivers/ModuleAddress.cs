/*
 * Holds an address string and its display name, both set once by the constructor and read-only
 * afterwards.
 */
namespace RzDrivers
{
    public class ModuleAddress
    {
        public string Address { get; private set; }
        public string Friendlyname { get; private set; }

        public ModuleAddress(string address, string friendlyname)
        {
            this.Address = address;
            this.Friendlyname = friendlyname;
        }
    }
}
