// Stand-in for ComponentPro.Ftp: ComponentPro.Net.FtpProxyType, the kinds of proxy an FTP
// connection can go through (listed by the program's settings dialog; stored as their number).
namespace ComponentPro.Net
{
    public enum FtpProxyType
    {
        None = 0,
        Socks4 = 1,
        Socks4a = 2,
        Socks5 = 3,
        HttpConnect = 4,
        FtpSite = 5,
        FtpUser = 6,
        FtpOpen = 7,
    }
}
