/*
 * Holds a new module class name, starting as an empty string.
 */
using static ValsaRa.MekmDsys;
using MekmTranslator;

namespace EvvaRex
{
    public class NewModuleClass
    {
        public string name;
        public NewModuleClass()
        {
            this.name = "";
        }
    }
}
