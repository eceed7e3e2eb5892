using ValsaRa.DataSetDg;
using LannezoData;
using LANNEZO3;
using ValsaRa.DataSetDsysConfig;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace EvvaRex
{
    /// <summary>
    /// Request body for creating a module; name starts empty rather than null.
    /// </summary>
    public class NewModule
    {
        public string name;
        public NewModule()
        {
            this.name = "";
        }
    }
}
