using System;

namespace MEKM_Communicator
{
    /// <summary>
    /// An order answered by the module (its returned data set) for the order file it came from.
    /// The sender disposes the DaOrder after the event, so handlers copy what they keep.
    /// </summary>
    public class OrderUpdateEventArgs : EventArgs
    {
        public readonly DaOrder DaOrder;
        public readonly string XmlFileName;

        public OrderUpdateEventArgs(DaOrder DaOrder, string XmlFileName)
        {
            this.DaOrder = DaOrder;
            this.XmlFileName = XmlFileName;
        }
    }
}
