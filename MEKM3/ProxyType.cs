using ComponentPro.Net;

namespace MEKM3
{
    /// <summary>
    /// One entry of the FTP proxy type list in the global settings: an FtpProxyType, or null for
    /// the automatic choice, with the text shown in the list.
    /// </summary>
    public class ProxyType
    {
        public FtpProxyType? Type { get; private set; }
        public string Text { get; private set; }

        public ProxyType(FtpProxyType? Type, string Text)
        {
            this.Type = Type;
            this.Text = Text;
        }

        public override string ToString()
        {
            return Text;
        }
    }
}
