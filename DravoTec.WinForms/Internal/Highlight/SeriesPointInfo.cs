using System.Xml.Serialization;

using DravoTec.WinForms.Adornments;
using System.Drawing;


using System.Windows.Forms;

using System.Drawing.Design;
using System.Drawing.Drawing2D;

namespace DravoTec.WinForms.Internal.Highlight
{
  /// <summary>
  /// Describes the series point under the cursor for the highlighting resolvers
  /// </summary>
  public sealed class SeriesPointInfo
  {
    /// <summary>
    /// Ctor
    /// </summary>
    public SeriesPointInfo()
    {
    }

    /// <summary>
    /// Zero based index of the series of the current point under the cursor
    /// </summary>
    public int Series
    {
      // Only this index, and only for a section resolver on an x axis without x data, is read by
      // the resolvers shown here.
      get;
      set;
    }

    /// <summary>
    /// Zero based index of the current point under the cursor
    /// </summary>
    public int Point
    {
      // Zero based, whereas section bounds are one based, so the section resolver subtracts one
      // before comparing.
      get;
      set;
    }

    /// <summary>
    /// True, if the requested point lies between sample points
    /// </summary>
    public bool InBetween
    {
      get;
      set;
    }

    /// <summary>
    /// True, if markers are connected
    /// </summary>
    public bool ConnectedMarkers
    {
      get;
      set;
    }

    /// <summary>
    /// True, if individual points are forced
    /// </summary>
    public bool ForcePoint
    {
      get;
      set;
    }
  }
}
