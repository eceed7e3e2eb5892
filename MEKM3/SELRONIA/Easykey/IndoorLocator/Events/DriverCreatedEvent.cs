/*
 * Event announcing a newly created driver, carrying its id and name; the decoder maps
 * "DriverCreated" to this class.
 */
using System;

namespace SELRONIA.Easykey.IndoorLocator.Events
{
    public class DriverCreatedEvent : DriverEvent
    {
        public DriverCreatedEvent(Guid id, string name) : base(id)
        {
            this.Name = name;
        }

        public override string Type => "DriverCreated";

        public string Name { get; }
    }
}
