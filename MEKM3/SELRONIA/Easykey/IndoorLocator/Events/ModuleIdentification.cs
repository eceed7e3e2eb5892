/*
 * Identifies a module by its address together with a database id; two instances are equal only
 * when both values match, so they can serve as dictionary keys.
 */
namespace SELRONIA.Easykey.IndoorLocator.Events
{

    public class ModuleIdentification
    {
        public ModuleIdentification(uint moduleAddress, int dbId)
        {
            this.ModuleAddress = moduleAddress;
            this.DbID = dbId;
        }

        public uint ModuleAddress { get; set; }

        public int DbID { get; set; }

        public override bool Equals(object obj)
        {
            var other = obj as ModuleIdentification;
            if (other == null)
            {
                return false;
            }
            return this.ModuleAddress == other.ModuleAddress && this.DbID == other.DbID;
        }

        public override int GetHashCode()
        {
            // Mixes both parts with small multipliers, consistent with Equals; for example,
            // address 1 and id 2 give 11 * 1 + 3 * 2 = 17.
            return 11 * this.ModuleAddress.GetHashCode() + 3 * this.DbID.GetHashCode();
        }

        public override string ToString()
        {
            return string.Format("{0}: {1:X4}, {2}: {3:X4}]", nameof(this.ModuleAddress), this.ModuleAddress, nameof(this.DbID), this.DbID);
        }
    }

}
