using System;

namespace SELRONIA.Obdario.IndoorLocator.Model
{
    /// <summary>A driver of the indoor locator service (a panel reporting modules), as its driver events tell.</summary>
    public class Driver
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public bool IsRunning { get; set; }
        public bool ErrorState { get; set; }
    }
}
