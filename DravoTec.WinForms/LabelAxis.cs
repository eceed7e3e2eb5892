/*
 * Maps values on a text axis to indices in a label collection and, when the axis style asks for
 * grouping, treats each run of equal consecutive labels as one group so that ticks fall on group
 * ends. ComputeStep scans the labels and sets m_HasGroups. FindLabelTick stores the scale, step
 * and minimum that ToIndex reads, which FormatValue and CalculateMinimum then rely on.
 */
using System;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms
{
	/// <summary>
	/// Handler for text axis containing labels. It converts value
	/// to scaled integer values equal to labels index
	/// </summary>
	internal sealed class LabelAxis : DataElementLayout, IAxisValueConverter
	{
		ILabelCollection	m_Labels;
		double				m_OriginalMinimum;
		bool				m_HasGroups;    // true when consecutive equal labels form groups

		public LabelAxis( Axis a, ILabelCollection labels )
			: base( a, null, 0 )
		{
			m_Labels = labels;
		}

		public void ComputeRange( ref double minimum, ref double maximum )
		{
			AdjustForBaseline( ref minimum, ref maximum );
		}

		public override void ComputeStep( double value, ref double step, ref double minorStep )
		{
			// Check if AxisStyles.GroupLabels is set.
			if ( (DataAxis.Style & AxisStyles.GroupLabels) == 0 )
				return;

			// Measures the shortest and longest run of equal neighbours; for labels A,A,B,C,C,C
			// the runs are 2, 1 and 3, so minRun is 1 and maxRun is 3.
			int minRun = int.MaxValue;
			int maxRun = 0;
			int run = 1;
			string prev = m_Labels[0];
			int count = m_Labels.Count;

			for ( int index = 1; index < count; index++ )
			{
				if ( prev != m_Labels[index] )
				{
					prev = m_Labels[index];
					if ( run < minRun )
						minRun = run;
					if ( run > maxRun )
						maxRun = run;
					run = 1;
				}
				else
					run++;
			}
			// The loop only closes a run when the label changes, so the final run is counted here.
			if ( run < minRun )
				minRun = run;
			if ( run > maxRun )
				maxRun = run;

			// A step no larger than the shortest run is reduced to 1, so each label index gets a
			// tick.
			if ( step <= minRun )
				step = 1d;

			m_HasGroups = maxRun > 1;
		}

		protected override double ComputeAxisOffset(
			double al,
			AxisScale scale,
			ref bool isLast,
			ref double labelValue )
		{
			base.ComputeAxisOffset( al, scale, ref isLast, ref labelValue );

			double position = scale.AdjustTick( al );
			// A value off the scale's adjusted tick gets a zero offset.
			if ( al != position )
				return 0d;

			// Rounds up to a multiple of ScaleFactor: 7 with a factor of 3 gives 9.
			return Math.Ceiling( position / ScaleFactor )*ScaleFactor;
		}

		public override double FindLabelTick(
			double value,
			double minimum,
			double step,
			AxisScale scale,
			ref bool isAuto,
			ref double labelIndex )
		{
			ScaleInfo = scale;
			ScaleFactor = Math.Abs( step );
			m_OriginalMinimum = minimum;

			if ( !m_HasGroups )
				return base.CalculateStep( value, minimum, step, scale, ref isAuto, ref labelIndex );

			// Offset to the nearest integer: 2.3 gives -0.3, while 2.7 first gives -0.7 and then
			// +0.3.
			double offset = Math.Floor( value ) - value;
			if ( offset <= -0.5 )
				offset = Math.Ceiling( value ) - value;

			isAuto = true;
			int first = ToIndex( value + offset );
			int last = FindGroupEnd( first );

			// A value of -1 means no label index is wanted; otherwise label changes are counted
			// from the validated minimum up to the group end.
			if ( labelIndex != -1d )
			{
				int index = ToIndex( scale.ValidatedMin );
				labelIndex = 0d;
				while ( index != last )
				{
					if ( m_Labels[index] != m_Labels[index+1] )
						labelIndex += 1d;
					index++;
				}
			}

			return last - first + offset;
		}

		public double CalculateMinimum(
			double minimum,
			double maximum,
			out bool isAuto,
			out bool isLast,
			ref double remainder )
		{
			isAuto = false;
			isLast = true;

			if ( m_HasGroups )
			{
				int index = ToIndex( remainder );
				// The step spans to the end of the next group, but is never less than ScaleFactor.
				return Math.Max( (double)(FindGroupEnd( index + 1 ) - index), ScaleFactor );
			}

			return ScaleFactor;
		}

		int FindGroupEnd( int index )
		{
			// Stops at an empty label or at the first change of label.
			while ( !string.IsNullOrEmpty( m_Labels[index] ) && m_Labels[index] == m_Labels[index+1] )
				index++;

			return index;
		}

		protected override double AdjustValue( double value )
		{
			return value + ScaleFactor;
		}

		public string FormatValue( double value, ValueFormat labels )
		{
			return m_Labels[ToIndex( value )];
		}

		int ToIndex( double value )
		{
			// Scales by ScaleUnit over LabelValue, then divides the distance from the stored
			// minimum by LabelValue again and rounds.
			value = value * ScaleInfo.ScaleUnit / (double)ScaleInfo.LabelValue;
			return (int)AngleConverter.Round( (value - m_OriginalMinimum) / (double)ScaleInfo.LabelValue );
		}
	};
}
