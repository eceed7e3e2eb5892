/*
 * Loads a typed data set from XML, read either from the file at the given path or from the
 * string's own text.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace MEKM_Communicator
{
    public class DaOrder:MekmDataSetDa.DataSetDa, IDisposable
    {
        public DaOrder(String Xml, Boolean FromFile)
        {
            if (FromFile)
                this.ReadXml(Xml);
            else
                using (StringReader r = new StringReader(Xml))
                    this.ReadXml(r);
        }
    }
}
