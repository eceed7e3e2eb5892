/*
 * Event data carrying one driver message string, set by the constructor and read back through the
 * read-only Message property.
 */
using System;
using System.Management.Instrumentation;
using System.Windows.Forms;



namespace MEKM_Communicator
{
    public class DriverMessageEventArgs : EventArgs
    {
        string message;
        /// <summary>
        /// Stores the argument as passed, null included; with no setter, it cannot change
        /// afterwards.
        /// </summary>
        public DriverMessageEventArgs(string Message)
        {
            this.message = Message;
           
        }
        public string Message
        {
            get { return message; }
        }
    }
}
