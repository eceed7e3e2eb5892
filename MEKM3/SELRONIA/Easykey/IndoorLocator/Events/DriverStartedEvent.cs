/*
 * Event for a driver that has started, with its id and name, tagged "DriverStarted" for JSON
 * decoding.
 */
using System;

namespace SELRONIA.Easykey.IndoorLocator.Events
{
    public class DriverStartedEvent : DriverEvent
    {
        public DriverStartedEvent(Guid id, string name) : base(id)
        {
            this.Name = name;
        }

        public override string Type => "DriverStarted";
        public string Name { get; }

    }
}
