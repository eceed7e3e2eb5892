using LannezoDsys;
using LannezoError;
using LannezoTranslator;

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
