using DravoTec.WinForms.Adornments;

namespace DravoTec.WinForms.Internal.Highlight
{
  /// <summary>
  /// Resolves the 'Axis' highlighting.
  /// </summary>
  public class AxisResolver : IHighlightResolver
  {
    // Resolver for the axis highlighting...
    Axis m_axis;

    /// <summary>
    /// Standard ctor
    /// </summary>
    /// <param name="axis"></param>
    public AxisResolver( Axis axis )
    {
      m_axis = axis;
    }

    public override bool Equals( object obj )
    {
      AxisResolver ar = obj as AxisResolver;
      if ( ar == null )
        return false;
      // Reference comparison: two resolvers are equal only when they wrap the very same axis
      // object.
      return (object)(m_axis) == (object)(ar.m_axis);
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    HighlightState IHighlightResolver.GetState( HighlightType itemType, object item )
    {
      switch ( itemType )
      {
        case HighlightType.Axis:
          {
            AxisValue val = (AxisValue)item;

            // The pointed-at axis is our own axis.
            if ( (object)val.Axis == (object)m_axis )
              return HighlightState.Highlighted;

            // Both need to be x or y-Axis
            if ( val.Axis.IsY != m_axis.IsY )
              return HighlightState.Normal;

            // Some other axis of the same dimension is highlighted instead of us
            return HighlightState.Dimmed;
          }
      }
      // We are not highlighted by default...
      return HighlightState.Normal;
    }

    // The axis item type is accepted and the value is assigned our axis.
    Highlightable IHighlightResolver.CanHighlight( HighlightType itemType, object item )
    {
        // Pointing at any axis value makes this resolver's axis the source: the value is rewritten
        // to carry our axis, which GetState later compares by reference.
        if (itemType == HighlightType.Axis)
        {
            AxisValue val = (AxisValue)item;
            val.Axis = m_axis;
            return Highlightable.Yes;
        }

        return Highlightable.No;
    }

    bool IHighlightResolver.OnKey()
    {
      // Key presses never change the axis highlighting.
      return false;
    }

    HighlightingEventArgs IHighlightResolver.GetHighlightingEventArgs()
    {
      return new HighlightingEventArgs( m_axis );
    }
  }
}
