/*
 * Root of all panel events; Type names the concrete event and lets the JSON decoder choose the
 * class.
 */
namespace SELRONIA.Easykey.IndoorLocator.Events
{
    public abstract class PanelEvent
    {
        public abstract string Type { get; }
    }
}
