/*
 * Decides, for one axis and threshold value, whether each chart element is highlighted, dimmed or
 * left normal. The constructor fixes the axis, value, comparison condition and the axis's pane. It
 * also reads the Shift key once to set the inverse flag. GetState judges series points by
 * comparing their data on that axis with the value, and judges axes, axis values, sections and
 * grid lines by whether they share the axis or its pane. CanHighlight reports which element kinds
 * can react and fills AxisValue items with this axis and value. OnKey follows later Shift changes
 * so that LessThan and GreaterThan swap in CheckDataValue.
 */
using System.Windows.Forms;


namespace DravoTec.WinForms.Internal.Highlight
{
	public class AxisValueResolver : IHighlightResolver
	{
		Axis axis;
		double value;
		readonly Chart chart;
		protected bool inverse;
		HighlightCondition valuesTest;
		readonly Pane pane;
		readonly bool showAxisValue;

		public AxisValueResolver(Chart chart, Axis axis, double value, HighlightCondition valuesTest, bool showAxisValue )
		{
			this.chart = chart;
			this.axis = axis;
			this.value = value;
			this.valuesTest = valuesTest;
			this.showAxisValue = showAxisValue;
			inverse = ( Control.ModifierKeys & Keys.Shift ) != 0;
			pane = axis.GetPaneIfPossible();
		}

		/// <summary>
		/// Resolvers are equal when they share the axis, the value and the inverse flag; the
		/// condition and showAxisValue are not compared.
		/// </summary>
		public override bool Equals( object obj )
		{
			AxisValueResolver arg = obj as AxisValueResolver;
			if( arg == null )
				return false;
			if( axis != arg.axis )
				return false;
			if( value != arg.value )
				return false;
			return inverse == arg.inverse;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Only LessThan and GreaterThan swap; any other condition, such as All, comes back
		/// unchanged.
		/// </summary>
		static HighlightCondition Opposite( HighlightCondition condition )
		{
			switch( condition )
			{
				case HighlightCondition.LessThan:
					return HighlightCondition.GreaterThan;
				case HighlightCondition.GreaterThan:
					return HighlightCondition.LessThan;
			}
			return condition;
		}

		/// <summary>
		/// Any condition other than GreaterThan is treated as at-or-below the threshold. With
		/// threshold 10 and LessThan, 12 is dimmed while 10 and 7 are highlighted; with
		/// GreaterThan, 7 is dimmed while 10 and 12 are highlighted.
		/// </summary>
		protected virtual HighlightState CheckDataValue( double value )
		{
			HighlightCondition highlightCondition = valuesTest;
			if( inverse )
				highlightCondition = Opposite( highlightCondition );
			switch( highlightCondition )
			{
				case HighlightCondition.GreaterThan:
					if( value < this.value )
						return HighlightState.Dimmed;
					break;
				default:
					if( value > this.value )
						return HighlightState.Dimmed;
					break;
			}
			return HighlightState.Highlighted;
		}

		public virtual HighlightState GetState( HighlightType itemType, object item )
		{
			switch( itemType )
			{
				case HighlightType.Series:
				case HighlightType.SeriesPoint:
				{
					SeriesPointInfo seriesPointInfo = (SeriesPointInfo)item;
					int series = seriesPointInfo.Series;
					if( series < 0 )
						return HighlightState.Normal;
					// When Series is 0 or more, the resolver is bound to one series and every
					// other series is dimmed.
					if( Series >= 0 && series != Series )
						return HighlightState.Dimmed;
					SeriesAttributes attributes = chart.Series[seriesPointInfo.Series];
					// Series on another pane than the axis stay normal rather than dimmed.
					if( pane != null && pane != attributes.Pane )
						return HighlightState.Normal;
					Axis seriesAxis;
					IDataElement data;
					if( axis.IsY )
					{
						seriesAxis = attributes.AxisY;
						data = (IDataElement)(object)chart.Data.Y;
					}
					else
					{
						seriesAxis = attributes.AxisX;
						data = (IDataElement)(object)chart.Data.X;
					}
					if( seriesAxis != axis )
						return HighlightState.Dimmed;
					if( !data.HasData )
						return HighlightState.Normal;
					if( valuesTest == HighlightCondition.All )
						return HighlightState.Normal;
					if( itemType != HighlightType.SeriesPoint )
						return HighlightState.Normal;
					int point = seriesPointInfo.Point;
					// A negative point index stands for the series as a whole, which is
					// highlighted once it has passed the axis checks.
					if( point < 0 )
						return HighlightState.Highlighted;
					HighlightState highlightState = CheckDataValue( data[series, point] );
					// A segment between this point and the next stays highlighted only if both
					// ends pass; when the next index is past the last point, only this point is
					// checked.
					if( seriesPointInfo.InBetween && seriesPointInfo.ConnectedMarkers && highlightState == HighlightState.Highlighted )
					{
						int next = point + 1;
						if( next < chart.Data.Points )
							highlightState = CheckDataValue( data[series, next] );
					}
					return highlightState;
				}
				case HighlightType.Point:
					return HighlightState.Normal;
				case HighlightType.Axis:
				case HighlightType.AxisValue:
				{
					AxisValue axisValue = (AxisValue)item;
					Axis axis = axisValue.Axis;
					// Another axis in the same direction is dimmed only when it shares this axis's
					// pane; axes in the other direction stay normal.
					if( this.axis != axis )
					{
						if( this.axis.IsY != axis.IsY )
							return HighlightState.Normal;
						return this.axis.GetPaneIfPossible() != axis.GetPaneIfPossible() ? HighlightState.Normal : HighlightState.Dimmed;
					}
					if( itemType != HighlightType.AxisValue )
						return HighlightState.Highlighted;
					if( !showAxisValue )
						return HighlightState.Normal;
					// Values match only on exact double equality with the threshold.
					return (this.value == axisValue.Value) ? HighlightState.Highlighted : HighlightState.Dimmed;
				}
				case HighlightType.AxisSection:
					return showAxisValue ? HighlightState.Dimmed : HighlightState.Normal;
				case HighlightType.AxisSectionText:
				{
					AxisSectionTest axisSectionTest = (AxisSectionTest)item;
					if( axis == axisSectionTest.Axis )
						return HighlightState.Normal;
					return HighlightState.Dimmed;
				}
				case HighlightType.CustomGridLine:
				{
					CustomGridLine customGridLine = (CustomGridLine)item;
					if( customGridLine.Axis.GetPaneIfPossible() == axis.GetPaneIfPossible() ) return HighlightState.Dimmed;
					else return HighlightState.Normal;
				}
				default:
					return HighlightState.Normal;
			}
		}

		/// <summary>
		/// -1 means no particular series; CustomGridLineResolver overrides it with its grid line's
		/// series index.
		/// </summary>
		protected virtual int Series => -1;

		public Highlightable CanHighlight( HighlightType itemType, object item )
		{
			switch( itemType )
			{
				case HighlightType.Series:
					// Under any condition except All, a series can react only when the resolver is
					// bound to a series.
					return (valuesTest == HighlightCondition.All) ? (Highlightable.Yes | Highlightable.Unknown) : ((Series < 0) ? Highlightable.No : (Highlightable.Yes | Highlightable.Unknown));
				case HighlightType.SeriesPoint:
					return (valuesTest == HighlightCondition.All) ? Highlightable.No : (Highlightable.Yes | Highlightable.Unknown);
				case HighlightType.AxisValue:
					if( !showAxisValue )
						return Highlightable.No;
					goto case HighlightType.Axis;
				case HighlightType.Axis:
				{
					AxisValue axisValue = (AxisValue)item;
					// Writes this resolver's axis and value into the caller's item, so the item
					// describes what is highlighted.
					axisValue.Axis = axis;
					axisValue.Value = value;
					return Highlightable.Yes;
				}
				default:
					return Highlightable.No;
			}
		}

		/// <summary>
		/// Returns true only when the Shift state changed and the condition has an opposite, so
		/// callers know the states must be recomputed.
		/// </summary>
		bool IHighlightResolver.OnKey()
		{
			bool flag = ( Control.ModifierKeys & Keys.Shift ) != 0;
			if( inverse == flag )
				return false;
			if( valuesTest == Opposite( valuesTest ) )
				return false;
			inverse = flag;
			return true;
		}

		HighlightingEventArgs IHighlightResolver.GetHighlightingEventArgs()
		{
			return new HighlightingEventArgs( axis );
		}
	}
}
