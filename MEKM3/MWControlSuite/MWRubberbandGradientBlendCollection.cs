/*
 * Keeps an ordered list of MWRubberbandGradientBlend items with no repeats, because every add
 * path, including the copy constructor, Add(collection) and AddRange, goes through
 * Add(MWRubberbandGradientBlend), which uses IndexOf to find an equal item and overwrites it in
 * place instead of appending. The change event fires only when a caller invokes
 * OnMWRubberbandGradientBlendChanged.
 */
using System;
using System.Collections;
using System.Drawing.Design;

namespace MWControlSuite
{
	#region class MWRubberbandGradientBlendCollection
	/// <summary>
	/// Collection of MWRubberbandGradientBlend objects.
	/// </summary>
	public class MWRubberbandGradientBlendCollection : System.Collections.CollectionBase
	{
		#region delegates
		public delegate void MWRubberbandGradientBlendEventHandler(object sender, EventArgs e);
		#endregion

		#region constructors
		public MWRubberbandGradientBlendCollection() : base() {}
		public MWRubberbandGradientBlendCollection(MWRubberbandGradientBlendCollection value):this()
		{
			this.Add(value);
		}
		#endregion

		#region events
		public event MWRubberbandGradientBlendEventHandler MWRubberbandGradientBlendChanged;
		public void OnMWRubberbandGradientBlendChanged(EventArgs e)
		{
			if (MWRubberbandGradientBlendChanged != null)
				MWRubberbandGradientBlendChanged(this,e);
		}
		#endregion

		#region public operators
		public virtual MWRubberbandGradientBlend this[int index] 
		{
			get { return List[index] as MWRubberbandGradientBlend; }	
		}
		#endregion

		#region public methods
		/// <summary>
		/// An item already present (by ==) keeps its position, so adding the same item twice leaves
		/// Count at one.
		/// </summary>
		public void Add(MWRubberbandGradientBlend value)
		{
			int index = IndexOf(value);

			if (index == -1)
				List.Add(value);
			else
				List[index] = value;
		}

		public void Add(MWRubberbandGradientBlendCollection value)
		{
			for (int i=0;i<value.Count;i++)
				this.Add(value[i]);
		}

		public void AddRange(MWRubberbandGradientBlend[] value) 
		{
			for (int i = 0; (i < value.Length); i++)
				this.Add(value[i]);
		}

		public void Remove(MWRubberbandGradientBlend value) 
		{
			List.Remove(value);
		}

		public new void Clear()
		{
			// Removes items one at a time from the front instead of calling the base Clear.
			while(this.Count > 0) 
				RemoveAt(0);		
		}

		public bool Contains(MWRubberbandGradientBlend value) 
		{
			return (IndexOf(value) != -1);
		}

		/// <summary>
		/// This is a linear scan with ==, so each Add costs time in proportion to Count.
		/// </summary>
		public int IndexOf(MWRubberbandGradientBlend value) 
		{
			for (int i = 0; i < Count; i++)
				if (this[i] == value)
					return i;
			
			return -1;
		}
		#endregion
	}
	#endregion
}
