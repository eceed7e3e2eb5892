/*
 * Event for a destroyed driver; it carries only the inherited driver id and the "DriverDestroyed"
 * type tag.
 */
using System;

namespace SELRONIA.Easykey.IndoorLocator.Events
{
    public class DriverDestroyedEvent : DriverEvent
    {
        public DriverDestroyedEvent(Guid id) : base(id)
        {
            // empty
        }

        public override string Type
        {
            get { return "DriverDestroyed"; }
        }
    }
}
