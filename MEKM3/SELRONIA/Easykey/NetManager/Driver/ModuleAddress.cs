using System;

namespace SELRONIA.Easykey.NetManager.Driver
{
    /// <summary>
    /// Where a driver reaches a module (Bluetooth or network). Two addresses are equal when their
    /// text is, so an address can key the connect schedule of a driver.
    /// </summary>
    [Serializable]
    public abstract class ModuleAddress
    {
        /// <summary>
        /// The name shown for the module's connection (Bluetooth device name, host name).
        /// </summary>
        public abstract string FriendlyName { get; }

        public override bool Equals(object obj)
        {
            ModuleAddress other = obj as ModuleAddress;
            return other != null && other.GetType() == GetType() && other.ToString() == ToString();
        }

        public override int GetHashCode()
        {
            return ToString().GetHashCode();
        }
    }
}
