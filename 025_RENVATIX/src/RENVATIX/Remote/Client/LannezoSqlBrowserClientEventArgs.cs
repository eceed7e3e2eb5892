using System;

namespace RENVATIX.Remote.Client
{
    [Serializable]
    public class LannezoSqlBrowserClientEventArgs : EventArgs
    {
        public string[] Instances;

        public LannezoSqlBrowserClientEventArgs(string Instances)
        {
            // Empty segments are kept, so "A;;B" yields three entries, one of them empty.
            this.Instances = Instances.Split(new char[] { ';' });
        }

        public LannezoSqlBrowserClientEventArgs(string[] Instances)
        {
            this.Instances = Instances;
        }
    }
}
