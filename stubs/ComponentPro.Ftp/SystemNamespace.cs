// Stand-in for ComponentPro.Ftp: the namespaces ComponentPro.System, ComponentPro.Ftp and
// ComponentPro.IO, which the program imports without calling anything in them; these markers only
// make the namespaces exist.
namespace ComponentPro.System
{
    internal static class NamespaceMarker
    {
    }
}

namespace ComponentPro.Ftp
{
    internal static class NamespaceMarker
    {
    }
}

namespace ComponentPro.IO
{
    internal static class NamespaceMarker
    {
    }
}
