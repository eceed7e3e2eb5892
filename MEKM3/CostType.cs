/*
 * Pairs an integer ID with a name, both set once in the constructor; ToString returns only the
 * name.
 */
using ValsaRa;
namespace MEKM3
{
    public class CostType
    {
        public readonly int ID;
        public readonly string Name;
        public CostType(int id, string name)
        {
            ID = id;
            Name = name;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
