/*
 * Pairs an integer ID and name with a ShowAltValue flag, all set once in the constructor; ToString
 * returns only the name.
 */
using ValsaRa;

namespace MEKM3
{
    public class SupplyType
    {
        public readonly bool ShowAltValue;
        public readonly int ID;
        public readonly string Name;
        public SupplyType(bool showAltValue, int id, string name)
        {
            ShowAltValue = showAltValue;
            ID = id;
            Name = name;
        }
        public override string ToString()
        {
            return Name;
        }
    }
}
