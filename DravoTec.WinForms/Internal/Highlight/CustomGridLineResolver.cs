/*
 * Specializes axis-value highlighting for one custom grid line and never shows the axis value. The
 * axis, value and condition come from the grid line. Among grid lines only this one is
 * highlighted, and the Series override binds the resolver to the grid line's series. On an X axis
 * without X data, points are compared by index against the grid line's value instead of by data
 * values. Every other case falls back to the base resolver.
 */
using System.Drawing;


namespace DravoTec.WinForms.Internal.Highlight
{
	public sealed class CustomGridLineResolver : AxisValueResolver, IHighlightResolver
	{
		CustomGridLine gridLine;

		public CustomGridLineResolver( Chart chart, CustomGridLine gridLine ) : base( chart, gridLine.Axis, gridLine.NumericValue, gridLine.Highlight.Condition, false )
		{
			this.gridLine = gridLine;
		}

		HighlightState IHighlightResolver.GetState( HighlightType itemType, object item )
		{
			switch( itemType )
			{
				case HighlightType.CustomGridLine:
				{
					if( item == gridLine ) return HighlightState.Highlighted;
					else return HighlightState.Dimmed;
				}
				case HighlightType.SeriesPoint:
				{
					if( gridLine.Axis.IsY ) return base.GetState( itemType, item );
					if( gridLine.Ambient.ScaleInfo.m_data.X.HasData ) return base.GetState( itemType, item );
					if( gridLine.Highlight.Condition == HighlightCondition.All ) return HighlightState.Normal;
					SeriesPointInfo seriesPointInfo = (SeriesPointInfo)item;
					bool highlighted = false;
					switch( gridLine.Highlight.Condition )
					{
						case HighlightCondition.GreaterThan:
							// Indices are compared with Value - 1. With Value 5 and GreaterThan,
							// points with index 4 and up are highlighted; with LessThan, indices 0
							// to 3 are highlighted. When inverse is set, the result is flipped.
							highlighted = seriesPointInfo.Point >= ( gridLine.Value.Value - 1 );
							break;
						case HighlightCondition.LessThan:
							highlighted = seriesPointInfo.Point < ( gridLine.Value.Value - 1 );
							break;
					}
					if( highlighted ^ inverse ) return HighlightState.Highlighted;
					else return HighlightState.Dimmed;
				}
				default:
					return base.GetState( itemType, item );
			}
		}

		HighlightingEventArgs IHighlightResolver.GetHighlightingEventArgs()
		{
			return new HighlightingEventArgs( gridLine );
		}

		protected override int Series => gridLine.Series.SeriesIndex;
	}
}
