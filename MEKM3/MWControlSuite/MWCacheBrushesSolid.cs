using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections;

namespace MWControlSuite
{
	/// <summary>
	/// All brushes used during runtime are cached in hash tables. Such cached brushes assist with performance since brush
	/// instances are expensive to re-create on every invocation. They should be created once as needed and then re-used.
	/// </summary>
	public class MWCacheBrushesSolid
	{
		#region private member variables
		//hash tables to store previously defined brushes as needed...
		Hashtable htBrushes = new Hashtable();
		#endregion

		#region public methods to work with brushes and their hash table
		//to create a new brush and add it to the hash table...
		public Brush InitializeBrush(Color c)
		{
			// A color that is already cached gets its cached brush back; no new one is built.
			if (htBrushes.Contains(c))
				return htBrushes[c] as Brush;

			SolidBrush brush = new SolidBrush(c);
			htBrushes.Add(c,brush);

			return brush;
		}

		//returns newly created brush if a previously defined brush is not 
		//not found in the hash table...
		public Brush GetBrush(Color c)
		{
			if (htBrushes.Contains(c))
				return htBrushes[c] as Brush;
			else
				return InitializeBrush(c);
		}

		//clears all cached brushes by invoking dispose and clearing the hash tables...
		public void ClearBrushes()
		{
			// Every cached brush is disposed before the table is emptied, so brushes handed out
			// earlier must not be used afterwards.
			foreach (SolidBrush brush in htBrushes.Values)
				brush.Dispose();

			htBrushes.Clear();
		}

		//to clear a brush with the specified color from the corresponding hash table...
		public void ClearBrush(Color c)
		{
			if (htBrushes.Contains(c))
			{
				Brush brush = htBrushes[c] as Brush;

				brush.Dispose();

				htBrushes.Remove(c);
			}
		}

		//to clear the specified brush...
		public void ClearBrush(Brush br)
		{
			// Brushes are keyed by color only as SolidBrush, so any other brush type is ignored.
			if (br is SolidBrush)
				ClearBrush((br as SolidBrush).Color);
		}
		#endregion
	}


}
