/*
 * Loads the grid's tool and menu icons from resources embedded in the assembly, each as a square
 * icon with IconHeight as its side.
 */
using System.Drawing;
using System.Reflection;

namespace IxleRia.RwDataGridView
{
  internal static class ToolIcons
  {
    /// <summary>
    /// Changing this affects IconSize and every icon loaded afterwards, but not icons already
    /// created.
    /// </summary>
    internal static int IconHeight = 24;
    /// <summary>
    /// Builds a new Size on each read, so it always reflects the current IconHeight.
    /// </summary>
    public static Size IconSize { get { return new Size(IconHeight, IconHeight); } }
    private static Icon GetIcon(string name)
    {
      // The resource name must be "IxleRia.RwDataGridView.Icons.<name>.ico". Each call creates a
      // new Icon, which the caller then owns and disposes.
      return new Icon(typeof(RwDataGridView).Assembly.GetManifestResourceStream("IxleRia.RwDataGridView.Icons." + name + ".ico"), IconHeight, IconHeight);
    }

    /// <summary>
    /// These getters do no caching: two reads give two separate Icon objects.
    /// </summary>
    public static Icon SelectAll { get { return GetIcon("SelectAll"); } }
    public static Icon SelectNothing { get { return GetIcon("SelectNothing"); } }

    public static Icon ExportExcel { get { return GetIcon("ExportExcel"); } }
    public static Icon ExportCsv { get { return GetIcon("ExportCsv"); } }
    public static Icon CopyClipboard { get { return GetIcon("CopyClipboard"); } }
    public static Icon CopyAsBitmap { get { return GetIcon("CopyAsBitmap"); } }
    public static Icon ExportImage { get { return GetIcon("ExportImage"); } }

    public static Icon AutoSize { get { return GetIcon("AutoSize"); } }
    public static Icon AutoSizeAll { get { return GetIcon("AutoSizeAll"); } }
    public static Icon HideColumn { get { return GetIcon("HideColumn"); } }
    public static Icon ShowColumn { get { return GetIcon("ShowColumn"); } }
    public static Icon ShowHideColumns { get { return GetIcon("ShowHideColumns"); } }
    public static Icon ShowAllColumns { get { return GetIcon("ShowAllColumns"); } }
  }
}
