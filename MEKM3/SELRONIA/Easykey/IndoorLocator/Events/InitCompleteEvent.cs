/*
 * Event with no data that signals initialisation is complete; its only property is the
 * "InitComplete" tag.
 */
namespace SELRONIA.Easykey.IndoorLocator.Events
{
    public class InitCompleteEvent : PanelEvent
    {
        public override string Type
        {
            get { return "InitComplete"; }
        }
    }
}
