using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections;

namespace MWControlSuite
{
	/// <summary>
	/// Provides easy to use member functions to create and use custom pens used in visualization of tree view nodes and all its elements.
	/// </summary>
	/// <remarks>
	/// All pens used during runtime are cached in hash tables. Such cached pens assist with performance since pen
	/// instances are expensive to re-create on every invocation. They should be created once as needed and then re-used.
	/// </remarks>
	public class MWCachePens
	{
		#region private member variables
		//hash tables to store previously defined pens as needed...
		private Hashtable htPens = new Hashtable();
		#endregion

		#region public methods to work with pens and their hash table
		//to create a new pen and add it to the hash table...
		public Pen InitializePen(Pen pen)
		{
			// If the key is already present, the cached pen stays and the passed pen is returned
			// without being stored.
			string strPenHashKey = GetPenHashKey(pen);

			if (!htPens.Contains(strPenHashKey))
				htPens.Add(strPenHashKey,pen);

			return pen;
		}

		public Pen InitializePen(Color c)
		{
			return InitializePen(GetPenHashKey(c));
		}

		public Pen InitializePen(Color c, float fWidth)
		{
			return InitializePen(GetPenHashKey(c,fWidth));
		}

		public Pen InitializePen(Color c, DashStyle ds)
		{
			return InitializePen(GetPenHashKey(c,ds));
		}

		public Pen InitializePen(Color c, float fWidth, DashStyle ds)
		{
			return InitializePen(GetPenHashKey(c,fWidth,ds));
		}

		//to create a new pen using the hash key and add it to the hash table...
		public Pen InitializePen(Pen pen, string strPenHashKey)
		{
			// The key is trusted as given, so a pen cached under a key that does not describe it
			// is still returned for that key.
			if (!htPens.Contains(strPenHashKey))
				htPens.Add(strPenHashKey,pen);

			return pen;
		}

		public Pen InitializePen(string strPenHashKey)
		{
			Pen pen = GetPenUsingHashKey(strPenHashKey);

			return InitializePen(pen,strPenHashKey);
		}

		//returns newly created pen if a previously defined pen is not 
		//not found in the hash table...
		public Pen GetPen(Color c)
		{
			string strPenHashKey = GetPenHashKey(c);

			// A hit returns the shared instance, so callers must not dispose it or later draws
			// with the same key get a disposed pen.
			if (htPens.Contains(strPenHashKey))
				return htPens[strPenHashKey] as Pen;
			else
				return InitializePen(c);
		}

		public Pen GetPen(Color c, float fWidth)
		{
			string strPenHashKey = GetPenHashKey(c,fWidth);

			if (htPens.Contains(strPenHashKey))
				return htPens[strPenHashKey] as Pen;
			else
				return InitializePen(c,fWidth);
		}

		public Pen GetPen(Color c, DashStyle ds)
		{
			string strPenHashKey = GetPenHashKey(c,ds);

			if (htPens.Contains(strPenHashKey))
				return htPens[strPenHashKey] as Pen;
			else
				return InitializePen(c,ds);
		}

		public Pen GetPen(Color c, float fWidth, DashStyle ds)
		{
			string strPenHashKey = GetPenHashKey(c,fWidth,ds);

			if (htPens.Contains(strPenHashKey))
				return htPens[strPenHashKey] as Pen;
			else
				return InitializePen(c,fWidth,ds);
		}

		//clears all cached pens by invoking dispose and clearing the hash tables...
		public void ClearPens()
		{
			// Every cached pen is disposed before the table is emptied, so pens handed out earlier
			// must not be used afterwards.
			foreach (Pen pen in htPens.Values)
				pen.Dispose();

			htPens.Clear();
		}

		//to clear a pen with the specified color from the corresponding hash table...
		public void ClearPen(Color c)
		{
			string strPenHashKey = GetPenHashKey(c);

			if (htPens.Contains(strPenHashKey))
			{
				Pen pen = htPens[strPenHashKey] as Pen;

				pen.Dispose();

				htPens.Remove(strPenHashKey);
			}
		}

		public void ClearPen(Color c, float fWidth)
		{
			string strPenHashKey = GetPenHashKey(c,fWidth);

			if (htPens.Contains(strPenHashKey))
			{
				Pen pen = htPens[strPenHashKey] as Pen;

				pen.Dispose();

				htPens.Remove(strPenHashKey);
			}
		}

		//to clear the specified pen...
		public void ClearPen(Pen pen)
		{
			string strPenHashKey = GetPenHashKey(pen);

			if (htPens.Contains(strPenHashKey))
			{
				Pen cachedPen = htPens[strPenHashKey] as Pen;

				cachedPen.Dispose();

				htPens.Remove(strPenHashKey);
			}
		}


		/// <summary>
		/// The key is A, R, G, B, width and dash style joined by newlines, which is the six-field
		/// layout GetPenUsingHashKey splits back. Example: opaque red, width 2, solid gives
		/// "255\n255\n0\n0\n2\nSolid".
		/// </summary>
		public static string GetPenHashKey(Pen pen)
		{
			return pen.Color.A.ToString() + "\n" + 
				   pen.Color.R.ToString() + "\n" + 
				   pen.Color.G.ToString() + "\n" + 
				   pen.Color.B.ToString() + "\n" + 
				   pen.Width.ToString() + "\n" + 
				   pen.DashStyle.ToString();
		}

		/// <summary>
		/// Width 1 and a solid dash are filled in, so GetPen(c) and GetPen(c, 1f, DashStyle.Solid)
		/// share one cache entry.
		/// </summary>
		public static string GetPenHashKey(Color c)
		{
			return c.A.ToString() + "\n" + 
				   c.R.ToString() + "\n" + 
				   c.G.ToString() + "\n" + 
				   c.B.ToString() + "\n" + 
				   (1.0f).ToString() + "\n" + 
				   DashStyle.Solid.ToString();
		}

		public static string GetPenHashKey(Color c, float fWidth)
		{
			return c.A.ToString() + "\n" + 
				c.R.ToString() + "\n" + 
				c.G.ToString() + "\n" + 
				c.B.ToString() + "\n" + 
				fWidth.ToString() + "\n" + 
				DashStyle.Solid.ToString();
		}

		public static string GetPenHashKey(Color c, DashStyle ds)
		{
			return c.A.ToString() + "\n" + 
				c.R.ToString() + "\n" + 
				c.G.ToString() + "\n" + 
				c.B.ToString() + "\n" + 
				(1.0f).ToString() + "\n" + 
				ds.ToString();
		}

		public static string GetPenHashKey(Color c, float fWidth, DashStyle ds)
		{
			return c.A.ToString() + "\n" + 
				c.R.ToString() + "\n" + 
				c.G.ToString() + "\n" + 
				c.B.ToString() + "\n" + 
				fWidth.ToString() + "\n" + 
				ds.ToString();
		}

		/// <summary>
		/// Rebuilds a pen from a key. Returns null if the key does not split into exactly six
		/// fields or any field fails to parse, because the exception is swallowed.
		/// </summary>
		public static Pen GetPenUsingHashKey(string strPenHashKey)
		{
			Pen pen = null;
			string[] strValues = strPenHashKey.Split('\n');

			try
			{
				if (strValues.Length == 6)
				{
					pen = new Pen(Color.FromArgb(int.Parse(strValues[0]),
						int.Parse(strValues[1]),
						int.Parse(strValues[2]),
						int.Parse(strValues[3])
						),float.Parse(strValues[4]));

					// Reads back the enum name that DashStyle.ToString wrote into the key.
					pen.DashStyle = (DashStyle)Enum.Parse(typeof(DashStyle),strValues[5]);
				}				
			}
			catch(Exception)
			{
			}

			return pen;
		}
		#endregion

	}
}
