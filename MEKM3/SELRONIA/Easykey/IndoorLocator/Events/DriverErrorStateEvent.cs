/*
 * Event reporting a driver's error state: the driver id plus a flag, tagged "DriverErrorState" so
 * the JSON decoder rebuilds this class.
 */
using System;

namespace SELRONIA.Easykey.IndoorLocator.Events
{
    public class DriverErrorStateEvent : DriverEvent
    {
        public DriverErrorStateEvent(Guid id, bool errorState) : base(id)
        {
            this.ErrorState = errorState;
        }

        public override string Type
        {
            get { return "DriverErrorState"; }
        }

        public bool ErrorState { get; private set; }
    }
}
