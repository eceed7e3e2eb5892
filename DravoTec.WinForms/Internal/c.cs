/*
 * Declares a source of indexed double values that announces changes through add and remove handler
 * methods. The file also holds an enum for begin, middle and end positions and flag enums for
 * chart parts and view elements, whose values combine; for example, Grid|Ticks is 3.
 */
using System;

namespace DravoTec.WinForms.Internal
{
	internal interface IValueSource
	{
		double GetValue (int index);

		void AddChanged (EventHandler handler);

		void RemoveChanged (EventHandler handler);
	}

	internal enum StepKind
	{
		Begin,
		Middle,
		End
	}

	[Flags]
	internal enum PartFlags
	{
		Series = 1,
		Points = 2,
		Labels = 4,
		Axes = 8,
		Legend = 16,
		Titles = 32
	}

	[Flags]
	internal enum ViewFlags
	{
		Grid = 1,
		Ticks = 2,
		Borders = 4,
		Fills = 8,
		Lines = 16,
		Markers = 32
	}
}
