/*
 * Places ticks on an axis whose spacing follows a repeating list of interval lengths, whose sum is
 * one period, and passes range, step and text formatting to a wrapped converter. FindValueTick
 * finds the interval that holds a value, records the origin and sets m_Index to the next interval.
 * AdjustValue then moves tick by tick through the list, and FormatValue reads m_Index, so results
 * depend on calls made in that order.
 */
using System;

namespace DravoTec.WinForms
{
	/// <summary>
	/// Handler for numerical axis with highly fragmented dataset 
	/// (e.g. timing views for one day)
	/// </summary>
	internal sealed class ValueAxis : DataElementLayout, IAxisValueConverter
	{
		double[] m_Rimple;
		double[] m_Offsets;
		int m_Index;
		IAxisValueConverter m_Converter;
		
		bool	 m_Last;
		double	 m_Period;
		double	 m_Origin;
		double	 m_MinimumLoop;

		public ValueAxis( Axis a, double[] times, IAxisValueConverter handler ):
			 base( a, null, 0 )
		{
			m_Rimple = times;
			m_Period = 0;
			int j = 0;
			// m_Offsets holds the start of each interval within a period: times {2,3,5} give
			// offsets {0,2,5} and a period of 10.
			m_Offsets = new double[times.Length];
			foreach (double d in times)
			{
				double v=0d;
				if ( j != 0 )
				{
					v = m_Offsets[j-1]+times[j-1];
				}
				m_Offsets[j] = v;
				j++;
				m_Period += d;
			}
			m_Converter = handler;
			// With more than two intervals and a negative last entry, advancing stops at the
			// next-to-last interval instead of wrapping.
			if ( m_Rimple.Length <= 2 )
				m_Last = true;
			else
				m_Last = times[times.Length-1] >= 0;
		}

		public override double FindValueTick(
			double value,
			double min,
			double step,
			AxisScale scale,
			ref bool isAuto,
			ref double labelIndex )
		{
			m_Origin = min;

			if ( m_Rimple == null )
				return m_Converter.CalculateStep( value, m_Origin, step, scale, ref isAuto, ref labelIndex );

			m_Converter.CalculateStep( value, m_Origin, step, scale, ref isAuto, ref labelIndex );

			// Distance from the origin up to the next whole number, taken off the returned step.
			m_MinimumLoop = Math.Ceiling( m_Origin ) - m_Origin;
			
			// With origin 0, period 10 and value 23, num is 2.3 and position starts at 20.
			double offset = value - min;
			double num = offset/m_Period;
			double position = Math.Floor( num ) * m_Period;

			m_Index = 0;
			step = m_Rimple[m_Index];
			position += step;
			// Continuing the example: 20+2=22 is not past 23, 22+3=25 is, so m_Index is 1 and the
			// step is 25-23=2.
			while ( position <= offset )
			{
				m_Index++;
				step = m_Rimple[m_Index];
				position += step;
			}
			step = position - offset;

			if ( labelIndex != -1d )
				labelIndex = Math.Floor( num ) * m_Rimple.Length + m_Index;

			if ( m_Last )
				m_Index = (m_Index + 1) % m_Rimple.Length;
			else
				m_Index = Math.Min( m_Index+1, m_Rimple.Length-2 );

			return step - m_MinimumLoop;
		}

		public double CalculateMinimum(
			double min,
			double max,
			out bool isAuto,
			out bool isLast,
			ref double remainder )
		{
			isLast = true;
			isAuto = true;
			
			if ( m_Rimple != null )
				return AdjustValue( min ) - min;

			return m_Converter.CalculateMinimum( min, max, out isAuto, out isLast, ref remainder );
		}

		protected override double AdjustValue( double value )
		{
			if ( m_Rimple != null )
			{
				// Keeps the sign of the current factor so that ticks keep their direction.
				ScaleFactor = ScaleFactor < 0d ? -m_Rimple[m_Index] : m_Rimple[m_Index];
				if ( m_Last )
					m_Index = (m_Index + 1) % m_Rimple.Length;
				else
					m_Index = Math.Min( m_Index+1, m_Rimple.Length-2 );
			}
			
			return value + ScaleFactor;
		}

		public void ComputeRange( ref double min, ref double max )
		{
			m_Converter.ComputeRange( ref min, ref max );
		}

		public override void ComputeStep( double value, ref double step, ref double minorStep )
		{
			base.ComputeStep( value, ref step, ref minorStep );
			m_Converter.ComputeStep( value, ref step, ref minorStep );
		}

		public string FormatValue( double value, ValueFormat factory )
		{
			if ( m_Rimple != null )
			{
				double num = (value - m_Origin)/m_Period;
				// A value exactly on a period boundary is formatted unchanged; otherwise it is
				// moved to the start of the interval two before m_Index, wrapped into range, so
				// m_Index 1 with three intervals uses index 2.
				if ( !num.Equals( Math.Floor( num ) ) )
				{
					double start = Math.Floor( num )*m_Period;
					int index = m_Index - 2;
					if ( index < 0 )
						index = ( index % m_Rimple.Length + m_Rimple.Length ) % m_Rimple.Length;
					value = start + m_Rimple[index] + m_Offsets[index];
				}
			}
			return m_Converter.FormatValue( value, factory );
		}
	}
}
