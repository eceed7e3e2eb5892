using System.Xml.Serialization;

using DravoTec.WinForms.Adornments;

namespace DravoTec.WinForms.Internal.Highlight
{
  /// <summary>
  /// Helper class.
  /// </summary>
  public sealed class AxisValue
  {
    /// <summary>
    /// Creates a value on the given axis
    /// </summary>
    /// <param name="axis"></param>
    /// <param name="value"></param>
    public AxisValue( Axis axis, double value )
    {
      Axis = axis;
      Value = value;
    }

    /// <summary>
    /// Creates a value on the given axis
    /// </summary>
    /// <param name="axis"></param>
    public AxisValue(Axis axis)
    {
      // Value keeps its default of zero; callers that only identify an axis use this form.
      Axis = axis;
    }

    /// <summary>
    /// Axis of the value...
    /// </summary>
    public Axis Axis
    {
      get;
      // Settable because the axis resolver overwrites it with its own axis when it accepts the
      // item.
      set;
    }

    /// <summary>
    /// The value.
    /// </summary>
    public double Value
    {
      get;
      set;
    }
  }
}
