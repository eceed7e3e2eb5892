/*
 * Carries a batch of instance names to SqlInstance event handlers.
 */
using System;

namespace MEKM3.Remote.Client
{
    [Serializable]
    public class MekmSqlBrowserClientEventArgs : EventArgs
    {
        public string[] Instances;

        public MekmSqlBrowserClientEventArgs(string Instances)
        {
            // Splits on ';' and keeps empty entries, so "A;B;" gives "A", "B" and "".
            this.Instances = Instances.Split(new char[] { ';' });
        }

        public MekmSqlBrowserClientEventArgs(string[] Instances)
        {
            this.Instances = Instances;
        }
    }
}
