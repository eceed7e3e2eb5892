/*
 * Base for driver events, holding the id of the driver each event concerns; subclasses supply the
 * Type tag.
 */
using System;

namespace SELRONIA.Easykey.IndoorLocator.Events
{
    public abstract class DriverEvent : PanelEvent
    {
        protected DriverEvent(Guid driverId)
        {
            this.DriverId = driverId;
        }

        public Guid DriverId { get; set; }
    }
}
