/*
 * Event reporting the position text of one module, which is identified by its address and database
 * id.
 */
using System.Net.NetworkInformation;

namespace SELRONIA.Easykey.IndoorLocator.Events
{
    public class ModulePositionEvent:PanelEvent
    {
        public override string Type => "ModulePosition";
        public ModuleIdentification ModuleId { get; set; }
        public string Position { get; set; }
    }
}
