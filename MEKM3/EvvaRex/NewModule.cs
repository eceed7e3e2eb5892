/*
 * Carries the name for a new module, initialised to an empty string, not null.
 */
using static ValsaRa.DataSetDg;
using MEKM3;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace EvvaRex
{
    public class NewModule
    {
        public string name;
        public NewModule()
        {
            this.name = "";
        }
    }
}
