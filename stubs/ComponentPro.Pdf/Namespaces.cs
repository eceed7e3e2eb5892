// Stand-in for ComponentPro.Pdf: the namespaces ComponentProPdf and ComponentPro.Excel, which
// program files import without calling anything in them; these markers only make them exist.
namespace ComponentProPdf
{
    internal static class NamespaceMarker
    {
    }
}

namespace ComponentPro.Excel
{
    internal static class NamespaceMarker
    {
    }
}
